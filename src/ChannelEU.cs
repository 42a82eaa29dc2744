using UnityEngine;

/// <summary>
/// The bridge to the SDK of this build's channel (GameDefine.EDITOR_CHANNEL_NAME "ANDROID_EU"), on the
/// object LoadingManager holds as channelEu. Its calls go through GBSDK with this object's name, and the
/// SDK answers this object by name (LoginEvent, LogoutEvent, Purchase...); each answer is forwarded to
/// EUReceiver, whose handlers are static.
/// </summary>
public class ChannelEU : MonoBehaviour
{
    /// <summary>
    /// Literal defaults; both must be set to the real values before this channel is used.
    /// </summary>
    public static string GAME_ID = "YOUR_GAME_ID";
    public static string SDK_SECRET = "YOUR_SDK_SECRET";

    public void Init()
    {
        GBSDK.Instance.InitSDK(GAME_ID, SDK_SECRET, GameDefine.DEBUG_MODE);
        GBSDK.Instance.SetLanguage(GBSDK.LANG_EN);
    }

    public void Login()
    {
        GBSDK.Instance.Login(gameObject.name);
    }

    public void Logout()
    {
        GBSDK.Instance.Logout(gameObject.name);
    }

    /// <summary>
    /// Tells the SDK the server and role the purchase is for, then buys the product.
    /// </summary>
    public void PurchaseGoods(string serverID, string roleID, string roleName, string roleLevel, string productID, string extraData)
    {
        GBSDK.Instance.ServerInfo(serverID, roleID, roleName, roleLevel);
        GBSDK.Instance.Buy(gameObject.name, productID, extraData);
    }

    public void ExitGame()
    {
        GBSDK.Instance.back();
    }

    //SDK answers, sent to this object by name.
    public void LoginEvent(string msg)
    {
        EUReceiver.LoginEvent(msg);
    }

    public void LoginFailed(string msg)
    {
        EUReceiver.LoginFailed(msg);
    }

    public void LogoutEvent(string msg)
    {
        EUReceiver.LogoutEvent();
    }

    public void PurchaseCancel(string msg)
    {
        EUReceiver.PurchaseCancel();
    }

    public void PurchaseSuccess(string msg)
    {
        EUReceiver.PurchaseSuccess();
    }

    public void PurchaseFailed(string msg)
    {
        EUReceiver.PurchaseFailed();
    }
}
