/*
 * Static login and purchase entry points with empty bodies; the purchase amount is a double.
 */
using UnityEngine;

public class ChannelSAYPLAY : MonoBehaviour
{
    public static void Login()
    {
    }

    public static void PurchaseGoods(double Amount, string UserID, string ServerID, string GoodsName, string GoodsDesc, string Extra)
    {
    }
}
