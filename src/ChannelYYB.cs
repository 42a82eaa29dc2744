/*
 * Empty static entry points for QQ and WC logins, logout, SDK-info recovery, WC login refresh and
 * an amount-only purchase.
 */
using UnityEngine;

public class ChannelYYB
{
    public static void QQLogin()
    {
    }

    public static void WCLogin()
    {
    }

    public static void SDKLogout()
    {
    }

    public static void RecoverSDKInfo()
    {
    }

    public static void WCRefreshLogin()
    {
    }

    public static void PurchaseGoods(int amount)
    {
    }
}
