/*
 * Empty login and two purchase entry points: one takes a long price in fen, the other a goods ID.
 */
using UnityEngine;

public class ChannelWDJ : MonoBehaviour
{
    public static void Login()
    {
    }

    public static void PurchaseGoods(string inputOrderID, string inputProductID, string goodsName, long inputPriceInFen,
        string cpUserInfo)
    {
    }

    public static void PurchaseGoods_UsingAB(int goodsID, string goodsName, float price, string orderID, string cpprivateinfo)
    {
    }
}
