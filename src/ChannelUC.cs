/*
 * Static login, logout, purchase, back-key and player-info entry points, plus a public table that
 * maps game goods IDs to small integer codes. The login, purchase and back-key bodies are empty,
 * and SetPlayerInfo only logs.
 */
using UnityEngine;

public class ChannelUC
{
    public static void Login()
    {
    }

    public static void Logout()
    {
    }

    public static void PurchaseGoods(string characterID, string characterName, string characterLevel, float rechargeValueInYuan, string orderID, string inputCPInfo)
    {
    }

    public static void PurchaseGoods_UsingAB(int goodsID, string goodsName, float price, string orderID, string cpprivateinfo)
    {
    }

    public static int TranslateGoodsIdToABs(int goodsID)
    {
        Debug.LogError(goodsID);
        int result = 1; //default to A4

        // IDs 10001 to 10007 map to the ID minus 9996 (5 to 11), and 20001 to 20003 map to the ID
        // minus 19999 (2 to 4). For example, 10004 gives 8, and an unlisted ID such as 30001 keeps
        // the default 1.
        switch (goodsID)
        {
            case 10001:
                result = 5;
                break;
            case 10002:
                result = 6;
                break;
            case 10003:
                result = 7;
                break;
            case 10004:
                result = 8;
                break;
            case 10005:
                result = 9;
                break;
            case 10006:
                result = 10;
                break;
            case 10007:
                result = 11;
                break;
            case 20001:
                result = 2;
                break;
            case 20002:
                result = 3;
                break;
            case 20003:
                result = 4;
                break;
        }

        return result;
    }

    public static void BackKeyDown()
    {
    }

    public static void SetPlayerInfo(string playerID, string playerName, string playerLv, int serverID, string serverName,
        long characterCreateTime)

    {
        // Only the creation time is logged; the other arguments are ignored.
        Debug.Log("UC_SubmitExtendData characterCreateTime = " + characterCreateTime);
    }
}
