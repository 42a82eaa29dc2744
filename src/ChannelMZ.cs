/*
 * Keeps the user ID and an exit flag as shared statics and offers two PurchaseGoods overloads: one
 * takes the full order details and only logs them, the other takes a sign string and only logs
 * that. ExitGame raises waitingExit, and nothing in this class lowers it again.
 */
using UnityEngine;

public class ChannelMZ : MonoBehaviour
{
	public static string mUID = string.Empty;

    public static string GAME_ID = "YOUR_GAME_ID";
    public static string GAME_KEY = "YOUR_GAME_KEY";

    public static bool waitingExit = false;

    public static void Init()
    {
    }

    public static void Login()
    {
        
    }

    public static void PurchaseGoods(string inputOrderID, string inputProductID, string inputTitle, string inputTotalPrice, long inputTimeStamp, string inputCpInfo)
    {
        Debug.LogError("PurchaseGoods inputOrderID " + inputOrderID + " inputProductID = " + inputProductID +
            " inputTitle = " + inputTitle +
            " inputTotalPrice = " + inputTotalPrice +
            " inputTimeSteamp = " + inputTimeStamp +
            " inputCPInfo = " + inputCpInfo);
    }

    public static void RegisterPurchasePara(string inputOrderID, string inputProductID, string inputTitle, string inputTotalPrice, long inputTimeStamp, string inputCpInfo)
    {
    }

    //Call From SDK.需要SDK参数
    public static void PurchaseGoods(string inputSign)
    {
        Debug.LogError("PurchaseGoods inputSign "+ inputSign);
    }

    public static void ExitGame()
    {
        // Set only, never reset here; a second ExitGame call leaves it true.
        waitingExit = true;
    }
}
