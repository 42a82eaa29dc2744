/*
 * Static init, login, tooltip, purchase, back-key alert and exit entry points; all have empty
 * bodies, and IsLogined always returns false.
 */
using UnityEngine;

public class ChannelXY
{
    public static void Init()
    {

    }

    public static void Login()
    {
    }

    public static bool IsLogined()
    {
        // No login state is kept, so this stays false even after Login.
        return false;
    }

    public static void ShowToolTips()
    {
    }
    public static void HideToolTips()
    {

    }

    public static void PurchaseGoods(float amount, string productName, string extra, int serverID)
    {
    }

    public static void PurchaseGoods_UsingAB(int goodsID, string goodsName, float price, string orderID, string cpprivateinfo)
    {
    }

    public static void ShowKeyBackAlert(string tips)
    {

    }

    public static void ExitGame()
    {
    }
}
