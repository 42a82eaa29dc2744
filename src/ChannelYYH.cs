/*
 * Static login and purchase entry points with empty bodies, an IsLogined that always returns
 * false, and a private map from game goods IDs to this channel's codes.
 */
using UnityEngine;

public class ChannelYYH
{
    public static void Login()
    {
    }

    public static bool IsLogined()
    {
        return false;
    }

    public static void PurchaseGoods(string OrderID, float Amount, int GoodsID, string GoodsName, string Extra)
    {
    }

    private static int TranslateGoodsIdToYYHs(int goodsID)
    {
        int result = 11; //A4 for this channel

        // The order is reversed: 10001 to 10007 give 7 down to 1 (8 minus the last digit), and
        // 20001 to 20003 give 10 down to 8. For example, 10005 gives 3, and an unlisted ID gives
        // 11.
        switch (goodsID)
        {
            case 10001:
                result = 7;
                break;
            case 10002:
                result = 6;
                break;
            case 10003:
                result = 5;
                break;
            case 10004:
                result = 4;
                break;
            case 10005:
                result = 3;
                break;
            case 10006:
                result = 2;
                break;
            case 10007:
                result = 1;
                break;
            case 20001:
                result = 10;
                break;
            case 20002:
                result = 9;
                break;
            case 20003:
                result = 8;
                break;
        }

        return result;
    }
}
