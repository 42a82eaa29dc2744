/*
 * Static OBB, login, player-report, exit and purchase entry points, plus U8PayParams, a plain
 * holder for pay fields that serializes itself to JSON.
 */
using UnityEngine;

public class ChannelTWMyCard : MonoBehaviour
{
    static bool isCheckObb;

    public static bool CheckDownloadObb(GeneralPopUpPanel inputPopUpPanel)
    {
        // Always true, and the panel argument is ignored.
        return true;
    }

    public static void DownloadObb()
    {
        // Only logs at error level; no download is started.
        Debug.LogError("DownloadObb called");
    }

    public static void Login()
    {
    }

    public static void ReportPlayerInfo(string inputRoleName, string inputRoleId, string inputServerId, string inputRoleLevel)
    {
    }

    public static void ExitGame()
    {
    }

    public static void PurchaseGoods(string ServerID, string UserName, int GoodsID, string OrderID, string Extra)
    {
    }
}

//uc快速支付信息类目
//Unity中C#类；java中（U8PayParams）
public class U8PayParams
{
    //商品id,游戏中提供的param
    public string productId;
    //商品名称
    public string productName;
    //商品描述信息
    public string productDesc;
    //商品价格
    public int price;
    //商品数量
    public int buyNum;

	//一个元宝的价格，为玩家购买数量返回了 返充值元宝数目，在游戏中提交给接口的，不需要玩家自己填定
    public int coinNum;
    //服务器id
    public string serverId;
    //服务器名称
    public string serverName;
    //角色id
    public string roleId;
    //角色名称
    public string roleName;
    //角色级别
    public int roleLevel;
    //VIP等级
    public string vip;
    //透传参数
    public string orderID;
    //支付扩展信息，建议是json格式
    public string extension;

    /// <summary>
    /// 将所有值序列化到一个字符串
    /// </summary>
    public string SaveToString()
    {
        // JsonUtility.ToJson writes the public fields, so adding a public field here adds it to
        // the JSON.
        return JsonUtility.ToJson(this);
    }
}
