/*
 * Static wrappers for login, binding, sharing, store, purchase, consumption, price and purchase
 * queries, back-key alerts, exit and event tracking, all with empty bodies. CheckAndroid5 is the
 * exception: it lazily fills SDKVersion and compares it.
 */
using UnityEngine;

public class ChannelTWAndroid
{
    private static int SDKVersion = 0;
    private static bool isStart = false;

    public static bool CheckAndroid5()
    {
        // Zero means not yet queried; since QuerySDKVersion leaves the value unchanged, every call
        // queries again and the check returns false.
        if( SDKVersion == 0)
        {
            QuerySDKVersion();
        }
        // Strict comparison: 20 or more passes, 19 fails.
        return SDKVersion > 19;
    }

    public static void QuerySDKVersion()
    {
    }

    public static void Login()
    {
    }

    public static void Binding()
    {
    }

    public static void FBShare(string name, string caption, string description, string url)
    {
    }

    public static void RMBStore(string userID, string serverID)
    {
    }

    public static void PurchaseGoods(int goodID, string extraData = null)
    {
    }

    public static void ConsumeGoods(int goodID)
    {
    }

    public static void QueryPrice()
    {

    }

    public static void QueryPurchase()
    {
    }

    public static void ShowKeyBackAlert(string tips)
    {

    }

    public static void ExitGame()
    {
    }

    public static void EventTracking(string eventName, string eventValue)
    {
    }

    public static void TrackingUserID(string userID)
    {
    }

    public static void StartTracking()
    {
    }
}
