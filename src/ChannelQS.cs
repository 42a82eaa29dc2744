/*
 * Static login, purchase and exit entry points, each with an empty body.
 */
using UnityEngine;

public class ChannelQS : MonoBehaviour
{
    public static void Login()
    {
    }

    public static void PurchaseGoods(string OrderID, string Amount, string goodsName)
    {
    }

    public static void ExitGame()
    {
    }
}
