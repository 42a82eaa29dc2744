/*
 * Holds player, order and key strings in shared static fields beside empty login and purchase
 * entry points.
 */
using UnityEngine;

public class ChannelJL : MonoBehaviour
{
    public static string playerID;
    public static string orderID;

    public static string apiKey = "YOUR_API_KEY";

    public static void Login()
    {
    }
    public static void PurchaseGoods(string outOrderNum, string summitTime)
    {
    }
}
