/*
 * Static init, login, purchase, exit and user-data entry points, all with empty bodies.
 */
using UnityEngine;

//SDK文档：http://audenim.garena.com/
public class ChannelPAPA : MonoBehaviour
{
    public static void Init()
    {

    }

    public static void Login()
    {
    }

    /// <summary>
    /// Money and Order arrive as strings, so any numeric formatting is left to the caller.
    /// </summary>
    public static void PurchaseGoods(string goodsID, string goodsName, string Money, string Order, string Extra)
    {
    }

    public static void ExitGame()
    {
    }

    public static void SubmitUserData(int type, string userName, int serverID) //	1-登出接口；2-升级接口
    {
    }
}
