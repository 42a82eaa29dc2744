/*
 * Static login, logout, purchase and exit entry points with empty bodies; Init only sets a one-way
 * flag.
 */
using UnityEngine;

public class ChannelHM : MonoBehaviour
{
    static private bool isInit = false;

    public static void Init()
    {
        // Repeat calls return here, so the flag is set once and never cleared.
        if (isInit)
        {
            return;
        }
        isInit = true;
    }

    public static void Login()
    {
    }

    public static void Logout()
    {
    }

    public static void PurchaseGoods(string inputOrderNum, string inputGoodsName, float inputGoodsPriceInYuan, string cpInfo)
    {
    }

    public static void ExitGame()
    {
    }
}
