/*
 * Static login, purchase and exit entry points; each body is empty, so calls have no effect.
 */
using UnityEngine;

public class ChannelITOOLS : MonoBehaviour
{
    public static void Login()
    {

    }

    public static void PurchaseGoods(string GoodsName, float Amount, string OrderID)
    {
    }

    public static void ExitGame()
    {
    }
}
