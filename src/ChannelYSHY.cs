/*
 * Static login, purchase, exit and user-data entry points with empty bodies; SubmitUserData passes
 * every value, including type and money, as a string.
 */
using UnityEngine;

public class ChannelYSHY : MonoBehaviour
{
    public static void Login()
    {
    }

    public static void PurchaseGoods(int Amount, int GoodsID, string GoodsName, string Extra)
    {

    }

    public static void ExitGame()
    {
    }

    public static void SubmitUserData(string type, string userID, string userName, string userLevel, string serverID, string serverName, string money, string vip, string GuildName) //1-创建角色；2-升级角色
    {
    }
}
