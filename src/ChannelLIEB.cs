using UnityEngine;

public class ChannelLIEB : MonoBehaviour
{
    public static void Login()
    {
    }
    public static void Logout()
    {
    }

    /// <summary>
    /// Two purchase paths: this one takes a price and server; the _UsingAB variant takes a goods ID
    /// and order ID.
    /// </summary>
    public static void PurchaseGoods(string userId, float goodsPrice, int serverID, string goodsName, string cpProInfo)
    {
    }

    public static void PurchaseGoods_UsingAB(int goodsID, string goodsName, float price, string orderID, string cpprivateinfo)
    {
    }

    public static void ExitGame()
    {
    }

    /*
     * dataType: 类型
            1 角色创建 玩家选择角色直接点击开始游戏进入游戏场景后调用
            2 等级改变 玩家角色升级后调用
            3 退出游戏界面 玩家点击设置菜单上的退出游戏

        userName	string	2014	角色名称
        serverID	string	2013	区服id
        userLevel	string	2012	角色等级
        money	string	7225	玩家身上总的元宝数量
        gildName	string	2009	角色所属的帮派名称
        roleID	string	2014	角色id
     */
    public static void SubmitUserData(int dataType, int money, string roleID, string roleLV, string roleName, string serverID, string serverName)
    {
        // Only the data type is logged; the other arguments are accepted but not used in this
        // body.
        Debug.Log("SubmitUserData,dataType = " + dataType);
    }
}
