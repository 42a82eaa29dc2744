/*
 * Static login and purchase entry points with empty bodies; price is passed as a long.
 */
using UnityEngine;

public  class ChannelMYY:MonoBehaviour
{
    public static void Login()
    {
    }

    public static void PurchaseGoods(string orderID, long goodsPrice, string goodsName)
    {
    }
}
