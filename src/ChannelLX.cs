/*
 * Static login, purchase and exit entry points with empty bodies, plus a private table that turns
 * the game's goods IDs into this channel's product IDs.
 */
using UnityEngine;

public class ChannelLX : MonoBehaviour
{
    public static void Login()
    {
    }

    public static void PurchaseGoods(string orderID, int inputGoodsID, int priceInFen, string extra)
    {
    }

    public static void Exit()
    {
    }

    private static int TranslateGoodsIDToLenovoID(int goodsID)
    {
        // Writes the incoming ID at error level so each lookup shows in the log.
        Debug.LogError(goodsID);
        // Fallback for any ID not listed below; for example 10008 or 0 both yield 82930.
        int result = 82930;

        switch (goodsID)
        {
            // IDs 10001 to 10007 map to consecutive values 78080 to 78086, that is the ID plus
            // 68079; 20001 to 20003 do not follow that rule.
            case 10001:
                result = 78080;
                break;
            case 10002:
                result = 78081;
                break;
            case 10003:
                result = 78082;
                break;
            case 10004:
                result = 78083;
                break;
            case 10005:
                result = 78084;
                break;
            case 10006:
                result = 78085;
                break;
            case 10007:
                result = 78086;
                break;
            case 20001:
                result = 78974;
                break;
            case 20002:
                result = 78078;
                break;
            case 20003:
                result = 78079;
                break;
        }

        return result;
    }
}
