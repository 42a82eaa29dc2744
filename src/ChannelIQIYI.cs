/*
 * Static login, purchase, exit and user-data entry points for this channel, each with an empty
 * body.
 */
using UnityEngine;

public class ChannelIQIYI : MonoBehaviour
{
    public static void Login()
    {
    }

    public static void PurchaseGoods(int Amount, string UserID, int ServerID, string Extra)
    {
    }

    public static void ExitGame()
    {
    }
    public static void SubmitUserData(int type, int serverID) //	1-创建角色；2-升级角色
    {
    }
}
