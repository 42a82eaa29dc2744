/*
 * Empty login, purchase and exit entry points; purchase takes a yuan price and a game-currency
 * count.
 */
using UnityEngine;

public class ChannelPYW : MonoBehaviour
{
    public static void Login()
    {
    }

    public static void PurchaseGoods(float RMBinYuan, long gameCurrency, string orderID, string productID,
        string cpInfo)
    {
    }

    public static void ExitGame()
    {
    }
}
