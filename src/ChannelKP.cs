/*
 * Static login, tooltip and purchase entry points, all with empty bodies; this class is not a
 * MonoBehaviour.
 */
using UnityEngine;

public class ChannelKP
{
    public static void Login()
    {
    }

    public static void ShowToolTips()
    {
    }
    public static void HideToolTips()
    {
    }

    public static void PurchaseGoods(string orderID, int userID, int cpGoodsID, double price, string extra)
    {
    }
}
