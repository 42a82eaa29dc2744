/*
 * Routes each account and payment step to the channel SDK named by GameDefine.EDITOR_CHANNEL_NAME.
 * Channels with a Channel class are called directly, and EU goes through LoadingManager's
 * channelEu. Other names fall to CallReceiverSDK, which calls the Android activity only when
 * ChannelReceiver finds a receiver for the name. The receivers' callbacks all go into three
 * handlers: login, logout and purchase end. mSDKAccount is set by the login handler, cleared by
 * the logout handler and read by SetLoginInfo, so an SDK login must arrive before SetLoginInfo is
 * called for the SDK account to be the one sent.
 */
using System;
using UnityEngine;

/// <summary>
/// The channel's SDK: GameDefine.EDITOR_CHANNEL_NAME ("ANDROID_" and the channel's name, e.g. ANDROID_EU,
/// ANDROID_UC, ANDROID_CB) chooses where Init, Login, Logout, the purchase and ExitGame go, and the
/// receivers' callbacks (CB_*, DL_*, DTHA_*, DY_*, EU_*, GFan_*) bring the SDK's answers back here.
/// </summary>
public partial class GameMain
{
    // Receivers of the channels that have no Channel class; the SDK answers them by object name.
    public ChuBaoReceiver chuBaoReceiver;
    /// <summary>
    /// Each receiver field is read only by ChannelReceiver. A field left unassigned in the scene
    /// compares equal to null there, so that channel's receiver calls do nothing.
    /// </summary>
    public DLReceiver dlReceiver;
    public DTHAReceiver dthaReceiver;
    public DYReceiver dyReceiver;
    public GFanReceiver gFanReceiver;

    /// <summary>The account the SDK logged in; while set, the login sends it in place of the start screen's.</summary>
    private string mSDKAccount;

    /// <summary>
    /// Only six channels have an init step here. Any other name, including an unknown one, passes
    /// through with nothing done, since this switch has no default.
    /// </summary>
    public void ChannelInit()
    {
        switch (GameDefine.EDITOR_CHANNEL_NAME)
        {
            // EU's SDK object is an instance held by LoadingManager, not a static class, so
            // LoadingManager.Instance and its channelEu must already exist when GameMain's Start
            // runs this.
            case "ANDROID_EU": LoadingManager.Instance.channelEu.Init(); break;
            case "ANDROID_HM": ChannelHM.Init(); break;
            case "ANDROID_MZ": ChannelMZ.Init(); break;
            case "ANDROID_PAPA": ChannelPAPA.Init(); break;
            case "ANDROID_VIVO": ChannelVIVO.Init(); break;
            case "ANDROID_XY": ChannelXY.Init(); break;
        }
    }

    /// <summary>
    /// Listed channels log in through their own class. Every other name goes to the receiver path,
    /// which sends "login" to the activity for CB, DL, DTHA, DY and GFan and does nothing
    /// otherwise. For those receiver channels the answer comes back later through their
    /// *_LoginEvent callback, not as a return value.
    /// </summary>
    public void ChannelLogin()
    {
        switch (GameDefine.EDITOR_CHANNEL_NAME)
        {
            case "ANDROID_EU": LoadingManager.Instance.channelEu.Login(); break;
            case "ANDROID_HM": ChannelHM.Login(); break;
            case "ANDROID_HW": ChannelHW.Login(); break;
            case "ANDROID_IQIYI": ChannelIQIYI.Login(); break;
            case "ANDROID_ITOOLS": ChannelITOOLS.Login(); break;
            case "ANDROID_JL": ChannelJL.Login(); break;
            case "ANDROID_JZ": ChannelJZ.Login(); break;
            case "ANDROID_KAOPU": ChannelKAOPU.Login(); break;
            case "ANDROID_KP": ChannelKP.Login(); break;
            case "ANDROID_LIEB": ChannelLIEB.Login(); break;
            case "ANDROID_LL": ChannelLL.Login(); break;
            case "ANDROID_LX": ChannelLX.Login(); break;
            case "ANDROID_MMY": ChannelMMY.Login(); break;
            case "ANDROID_MYY": ChannelMYY.Login(); break;
            case "ANDROID_MZ": ChannelMZ.Login(); break;
            case "ANDROID_NUBIA": ChannelNubia.Login(); break;
            case "ANDROID_OPPO": ChannelOPPO.Login(); break;
            case "ANDROID_PAPA": ChannelPAPA.Login(); break;
            case "ANDROID_PAW": ChannelPAW.Login(); break;
            case "ANDROID_PJ": ChannelPJ.Login(); break;
            case "ANDROID_PYW": ChannelPYW.Login(); break;
            case "ANDROID_QS": ChannelQS.Login(); break;
            case "ANDROID_QUICK": ChannelQuick.Login(); break;
            case "ANDROID_RH185": ChannelRH185.Login(); break;
            case "ANDROID_SAYPLAY": ChannelSAYPLAY.Login(); break;
            case "ANDROID_SW": ChannelSW.Login(); break;
            case "ANDROID_TT": ChannelTT.Login(); break;
            case "ANDROID_TWANDROID": ChannelTWAndroid.Login(); break;
            case "ANDROID_TWMYCARD": ChannelTWMyCard.Login(); break;
            case "ANDROID_U8": ChannelU8.Login(); break;
            case "ANDROID_UC": ChannelUC.Login(); break;
            case "ANDROID_VIVO": ChannelVIVO.Login(); break;
            case "ANDROID_WDJ": ChannelWDJ.Login(); break;
            case "ANDROID_XM": ChannelXM.Login(); break;
            case "ANDROID_XW": ChannelXW.Login(); break;
            case "ANDROID_XY": ChannelXY.Login(); break;
            case "ANDROID_YJ": ChannelYJ.Login(); break;
            case "ANDROID_YSHY": ChannelYSHY.Login(); break;
            // YYB's login entry is QQLogin, and its logout below is SDKLogout, not the
            // Login/Logout pair the other classes use.
            case "ANDROID_YYB": ChannelYYB.QQLogin(); break;
            case "ANDROID_YYH": ChannelYYH.Login(); break;
            default: CallReceiverSDK("login"); break;
        }
    }

    /// <summary>
    /// This only asks the SDK to log out. mSDKAccount is cleared when a receiver's logout callback
    /// reaches ReceiveSDKLogout, not here.
    /// </summary>
    public void ChannelLogout()
    {
        switch (GameDefine.EDITOR_CHANNEL_NAME)
        {
            case "ANDROID_EU": LoadingManager.Instance.channelEu.Logout(); break;
            case "ANDROID_HM": ChannelHM.Logout(); break;
            case "ANDROID_LIEB": ChannelLIEB.Logout(); break;
            case "ANDROID_MMY": ChannelMMY.Logout(); break;
            case "ANDROID_PAW": ChannelPAW.Logout(); break;
            case "ANDROID_PJ": ChannelPJ.Logout(); break;
            case "ANDROID_QUICK": ChannelQuick.Logout(); break;
            case "ANDROID_RH185": ChannelRH185.Logout(); break;
            case "ANDROID_U8": ChannelU8.Logout(); break;
            case "ANDROID_UC": ChannelUC.Logout(); break;
            case "ANDROID_YJ": ChannelYJ.Logout(); break;
            case "ANDROID_YYB": ChannelYYB.SDKLogout(); break;
            default: CallReceiverSDK("logout"); break;
        }
    }

    /// <summary>
    /// There is no default, so unlisted channels, the receiver ones among them, have no exit step
    /// here. LX, RH185 and YJ name their exit method Exit rather than ExitGame.
    /// </summary>
    public void ChannelExitGame()
    {
        switch (GameDefine.EDITOR_CHANNEL_NAME)
        {
            case "ANDROID_EU": LoadingManager.Instance.channelEu.ExitGame(); break;
            case "ANDROID_HM": ChannelHM.ExitGame(); break;
            case "ANDROID_IQIYI": ChannelIQIYI.ExitGame(); break;
            case "ANDROID_ITOOLS": ChannelITOOLS.ExitGame(); break;
            case "ANDROID_LIEB": ChannelLIEB.ExitGame(); break;
            case "ANDROID_LL": ChannelLL.ExitGame(); break;
            case "ANDROID_LX": ChannelLX.Exit(); break;
            case "ANDROID_MZ": ChannelMZ.ExitGame(); break;
            case "ANDROID_OPPO": ChannelOPPO.ExitGame(); break;
            case "ANDROID_PAPA": ChannelPAPA.ExitGame(); break;
            case "ANDROID_PJ": ChannelPJ.ExitGame(); break;
            case "ANDROID_PYW": ChannelPYW.ExitGame(); break;
            case "ANDROID_QS": ChannelQS.ExitGame(); break;
            case "ANDROID_QUICK": ChannelQuick.ExitGame(); break;
            case "ANDROID_RH185": ChannelRH185.Exit(); break;
            case "ANDROID_TT": ChannelTT.ExitGame(); break;
            case "ANDROID_TWANDROID": ChannelTWAndroid.ExitGame(); break;
            case "ANDROID_TWMYCARD": ChannelTWMyCard.ExitGame(); break;
            case "ANDROID_U8": ChannelU8.ExitGame(); break;
            case "ANDROID_XY": ChannelXY.ExitGame(); break;
            case "ANDROID_YJ": ChannelYJ.Exit(); break;
            case "ANDROID_YSHY": ChannelYSHY.ExitGame(); break;
        }
    }

    /// <summary>
    /// Buys the goods through the channel's SDK; its answer (a receiver's Purchase* callback) closes the
    /// wait panel the caller opened. The order is this player's on this server; the extra data (the CP
    /// info the SDK passes back to the game server) names the server and the player.
    /// </summary>
    public void StartToPay(int goodsID, float price, double virtualCurrency, string goodsName)
    {
        // The player is read at the moment of paying, so the order names whichever character
        // GameData holds now.
        C_PlayerInfo player = GameData.Instance.playerInfo;
        // Milliseconds since the Unix epoch in UTC. It makes order ids for the same goods differ
        // unless two purchases fall in the same millisecond.
        long timeStamp = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        string serverID = GameDefine.SERVER_ID.ToString();
        // Joins the server id and the player id with an underscore: server 12 and player 3456 give
        // "12_3456".
        string extra = GameDefine.SERVER_ID + "_" + player.ID;
        // Extends extra with the goods id and the timestamp: goods 7 at time T gives
        // "12_3456_7_T". Every order id therefore starts with the text of extra.
        string orderID = extra + "_" + goodsID + "_" + timeStamp;
        // The signature of a signed purchase comes from the channel's pay server, which is not here.
        string sign = string.Empty;

        // Each channel takes its own argument shape and price unit. Most take price as given, and
        // some cast it to int (6.5 becomes 6). LX, OPPO and WDJ multiply it by 100 before the cast
        // (6 becomes 600). HW, MZ and Nubia format it with two decimals (6 becomes "6.00").
        switch (GameDefine.EDITOR_CHANNEL_NAME)
        {
            case "ANDROID_EU": LoadingManager.Instance.channelEu.PurchaseGoods(serverID, player.ID.ToString(), player.name, player.level.ToString(), goodsID.ToString(), extra); break;
            case "ANDROID_HM": ChannelHM.PurchaseGoods(orderID, goodsName, price, extra); break;
            case "ANDROID_HW": ChannelHW.PurchaseGoods(orderID, price.ToString("F2"), goodsName, goodsName, extra); break;
            // IQIYI, JZ, LIEB, LL, SAYPLAY and Nubia send mAccount. That is the account GameMain
            // holds, which is the SDK account when SetLoginInfo took mSDKAccount, or the one from
            // the last ReceiveLoginAccount.
            case "ANDROID_IQIYI": ChannelIQIYI.PurchaseGoods((int)price, mAccount, GameDefine.SERVER_ID, extra); break;
            case "ANDROID_ITOOLS": ChannelITOOLS.PurchaseGoods(goodsName, price, orderID); break;
            // JL, JZ, Nubia and VIVO take most of the order through the class's static fields, set
            // here just before their PurchaseGoods call, which itself gets few or no order values
            // as arguments.
            case "ANDROID_JL":
                ChannelJL.playerID = player.ID.ToString();
                ChannelJL.orderID = orderID;
                ChannelJL.PurchaseGoods(orderID, timeStamp.ToString());
                break;
            case "ANDROID_JZ":
                ChannelJZ.uID = mAccount;
                ChannelJZ.orderID = orderID;
                ChannelJZ.serverID = serverID;
                ChannelJZ.userName = player.name;
                ChannelJZ.gameUID = player.ID.ToString();
                ChannelJZ.goodsID = goodsID.ToString();
                ChannelJZ.goodsPrice = (int)price;
                ChannelJZ.PurchaseGoods(sign);
                break;
            case "ANDROID_KAOPU": ChannelKAOPU.PurchaseGoods(serverID, player.name, price, orderID); break;
            case "ANDROID_KP": ChannelKP.PurchaseGoods(orderID, player.ID, goodsID, price, extra); break;
            case "ANDROID_LIEB": ChannelLIEB.PurchaseGoods(mAccount, price, GameDefine.SERVER_ID, goodsName, extra); break;
            case "ANDROID_LL": ChannelLL.PurchaseGoods(goodsName, serverID, price, mAccount, player.name, extra); break;
            case "ANDROID_LX": ChannelLX.PurchaseGoods(orderID, goodsID, (int)(price * 100), extra); break;
            case "ANDROID_MMY": ChannelMMY.PurchaseGoods(GameDefine.SERVER_ID, player.name, player.level, goodsName, price, goodsName); break;
            case "ANDROID_MYY": ChannelMYY.PurchaseGoods(orderID, (long)price, goodsName); break;
            case "ANDROID_MZ": ChannelMZ.PurchaseGoods(orderID, goodsID.ToString(), goodsName, price.ToString("F2"), timeStamp, extra); break;
            case "ANDROID_NUBIA":
                ChannelNubia.amountInYuanF2 = price.ToString("F2");
                ChannelNubia.cpOrderID = orderID;
                ChannelNubia.timeStamp = timeStamp.ToString();
                ChannelNubia.number = "1";
                ChannelNubia.productDes = goodsName;
                ChannelNubia.productName = goodsName;
                ChannelNubia.productID = goodsID.ToString();
                ChannelNubia.uID = mAccount;
                ChannelNubia.PurchaseGoods(sign);
                break;
            case "ANDROID_OPPO": ChannelOPPO.PurchaseGoods(orderID, (int)(price * 100), goodsName, goodsName, extra); break;
            case "ANDROID_PAPA": ChannelPAPA.PurchaseGoods(goodsID.ToString(), goodsName, price.ToString(), orderID, extra); break;
            case "ANDROID_PAW": ChannelPAW.PurchaseGoods((long)price, goodsName, orderID); break;
            case "ANDROID_PJ": ChannelPJ.PurchaseGoods(goodsName, orderID, price, extra); break;
            // virtualCurrency reaches only PYW, SW and U8, cast to long or int, so any fraction is
            // dropped.
            case "ANDROID_PYW": ChannelPYW.PurchaseGoods(price, (long)virtualCurrency, orderID, goodsID.ToString(), extra); break;
            case "ANDROID_QS": ChannelQS.PurchaseGoods(orderID, price.ToString(), goodsName); break;
            case "ANDROID_QUICK":
                // QUICK also receives the server name, the player's VIP level and Diamond count,
                // and a fixed count of 1 ahead of the int price.
                ChannelQuick.PurchaseGoods(serverID, GameDefine.SERVER_NAME, player.name, player.ID.ToString(), player.level.ToString(),
                    player.vipLevel.ToString(), player.Diamond.ToString(), string.Empty, orderID, 1, (int)price, goodsID.ToString(), extra, goodsName);
                break;
            case "ANDROID_RH185": ChannelRH185.PurchaseGoods(goodsID, goodsName, (int)price, 1, extra); break;
            case "ANDROID_SAYPLAY": ChannelSAYPLAY.PurchaseGoods(price, mAccount, serverID, goodsName, goodsName, extra); break;
            case "ANDROID_SFT": ChannelSFT.PurchaseGoods(orderID, price.ToString(), goodsName, extra); break;
            case "ANDROID_SW": ChannelSW.PurchaseGoods((int)virtualCurrency, price, goodsName, extra); break;
            case "ANDROID_TT": ChannelTT.PurchaseGoods(serverID, orderID, goodsName, price, extra); break;
            case "ANDROID_TWANDROID": ChannelTWAndroid.PurchaseGoods(goodsID, extra); break;
            case "ANDROID_TWMYCARD": ChannelTWMyCard.PurchaseGoods(serverID, player.name, goodsID, orderID, extra); break;
            case "ANDROID_U8":
                // U8 gets every order field in one U8PayParams, turned into a single string
                // argument by SaveToString. buyNum is fixed at 1 and price is cast to int.
                U8PayParams u8Params = new U8PayParams();
                u8Params.productId = goodsID.ToString();
                u8Params.productName = goodsName;
                u8Params.productDesc = goodsName;
                u8Params.price = (int)price;
                u8Params.buyNum = 1;
                u8Params.coinNum = (int)virtualCurrency;
                u8Params.serverId = serverID;
                u8Params.serverName = GameDefine.SERVER_NAME;
                u8Params.roleId = player.ID.ToString();
                u8Params.roleName = player.name;
                u8Params.roleLevel = player.level;
                u8Params.vip = player.vipLevel.ToString();
                u8Params.orderID = orderID;
                u8Params.extension = extra;
                ChannelU8.PurchaseGoods(u8Params.SaveToString());
                break;
            case "ANDROID_UC": ChannelUC.PurchaseGoods(player.ID.ToString(), player.name, player.level.ToString(), price, orderID, extra); break;
            case "ANDROID_VIVO":
                ChannelVIVO.ProductName = goodsName;
                ChannelVIVO.ProductDes = goodsName;
                ChannelVIVO.ProductPrice = (int)price;
                ChannelVIVO.Extra = extra;
                ChannelVIVO.PurchaseGoods(orderID, sign);
                break;
            case "ANDROID_WDJ": ChannelWDJ.PurchaseGoods(orderID, goodsID.ToString(), goodsName, (long)(price * 100), extra); break;
            case "ANDROID_XM":
                ChannelXM.PurchaseGoods(orderID, goodsName, goodsID.ToString(), extra, player.Diamond.ToString(), player.vipLevel.ToString(),
                    string.Empty, player.level.ToString(), player.name, GameDefine.SERVER_NAME);
                break;
            case "ANDROID_XW": ChannelXW.PurchaseGoods(goodsID.ToString(), orderID); break;
            case "ANDROID_XY": ChannelXY.PurchaseGoods(price, goodsName, extra, GameDefine.SERVER_ID); break;
            case "ANDROID_YJ": ChannelYJ.PurchaseGoods((int)price, goodsName, 1, extra); break;
            case "ANDROID_YSHY": ChannelYSHY.PurchaseGoods((int)price, goodsID, goodsName, extra); break;
            // YYB receives only the price cast to int: no order id, goods or extra goes with it.
            case "ANDROID_YYB": ChannelYYB.PurchaseGoods((int)price); break;
            case "ANDROID_YYH": ChannelYYH.PurchaseGoods(orderID, price, goodsID, goodsName, extra); break;
            // Any other name, the five receiver channels among them, goes to the receiver path
            // with the goods id as text followed by extra.
            default: CallReceiverSDK("buy", goodsID.ToString(), extra); break;
        }
    }

    /// <summary>The receiver of a channel that has no Channel class (null for the others).</summary>
    private MonoBehaviour ChannelReceiver()
    {
        // Only these five names have a receiver. Every other name gets null, which makes
        // CallReceiverSDK return without sending.
        switch (GameDefine.EDITOR_CHANNEL_NAME)
        {
            case "ANDROID_CB": return chuBaoReceiver;
            case "ANDROID_DL": return dlReceiver;
            case "ANDROID_DTHA": return dthaReceiver;
            case "ANDROID_DY": return dyReceiver;
            case "ANDROID_GFAN": return gFanReceiver;
        }
        return null;
    }

    /// <summary>
    /// A channel without a Channel class: the call goes to the game's Android activity, with the name of
    /// the receiver's object that the SDK answers.
    /// </summary>
    private void CallReceiverSDK(string method, params object[] args)
    {
        MonoBehaviour receiver = ChannelReceiver();
        // No receiver means no Java call is made, so no receiver callback will come back for this
        // request either.
        if (receiver == null)
        {
            return;
        }
        // The receiver's object name goes first, so the SDK can answer that object; the caller's
        // arguments follow in order. "buy" for goods 7 with extra "12_3456" becomes [name, "7",
        // "12_3456"].
        object[] callArgs = new object[args.Length + 1];
        callArgs[0] = receiver.gameObject.name;
        args.CopyTo(callArgs, 1);
        // Looks up Unity's current Android activity through the UnityPlayer Java class and invokes
        // the named Java method on it with the built array.
        new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity").Call(method, callArgs);
    }

    //Receivers' callbacks.
    public void CB_LoginEvent(string msg) { ReceiveSDKLogin(msg); }
    /// <summary>
    /// Each channel's callbacks feed the same three handlers. Success, failure and cancel differ
    /// only in which LSInfo message the box shows, and DTHA and GFan have only login and purchase
    /// callbacks.
    /// </summary>
    public void CB_Logout() { ReceiveSDKLogout(); }
    public void CB_PurchaseSuccess() { ReceiveSDKPurchaseEnd(LSInfo.支付成功); }
    public void CB_PurchaseFailed() { ReceiveSDKPurchaseEnd(LSInfo.支付失败); }

    public void DL_LoginEvent(string msg) { ReceiveSDKLogin(msg); }
    public void DL_LogoutEvent() { ReceiveSDKLogout(); }
    public void DL_PurchaseCancel() { ReceiveSDKPurchaseEnd(LSInfo.支付已取消); }
    public void DL_PurchaseSuccess() { ReceiveSDKPurchaseEnd(LSInfo.支付成功); }
    public void DL_PurchaseFailed() { ReceiveSDKPurchaseEnd(LSInfo.支付失败); }

    public void DTHA_LoginEvent(string msg) { ReceiveSDKLogin(msg); }
    public void DTHA_PurchaseSuccess() { ReceiveSDKPurchaseEnd(LSInfo.支付成功); }
    public void DTHA_PurchaseFailed() { ReceiveSDKPurchaseEnd(LSInfo.支付失败); }

    public void DY_LoginEvent(string msg) { ReceiveSDKLogin(msg); }
    public void DY_LogoutEvent() { ReceiveSDKLogout(); }
    public void DY_PurchaseCancel() { ReceiveSDKPurchaseEnd(LSInfo.支付已取消); }
    public void DY_PurchaseSuccess() { ReceiveSDKPurchaseEnd(LSInfo.支付成功); }
    public void DY_PurchaseFailed() { ReceiveSDKPurchaseEnd(LSInfo.支付失败); }

    public void EU_LoginEvent(string msg) { ReceiveSDKLogin(msg); }
    public void EU_LogoutEvent() { ReceiveSDKLogout(); }
    public void EU_PurchaseCancel() { ReceiveSDKPurchaseEnd(LSInfo.支付已取消); }
    public void EU_PurchaseSuccess() { ReceiveSDKPurchaseEnd(LSInfo.支付成功); }
    public void EU_PurchaseFailed() { ReceiveSDKPurchaseEnd(LSInfo.支付失败); }

    public void GFan_LoginEvent(string msg) { ReceiveSDKLogin(msg); }
    public void GFan_PurchaseSuccess() { ReceiveSDKPurchaseEnd(LSInfo.支付成功); }
    public void GFan_PurchaseFailed() { ReceiveSDKPurchaseEnd(LSInfo.支付失败); }

    /// <summary>The SDK's account (the login event's message) enters through the start screen's login.</summary>
    private void ReceiveSDKLogin(string account)
    {
        // Stored before the start screen is told, so the next SetLoginInfo call replaces the type
        // with 1, the account with this one and the password with an empty string. With no start
        // screen open, the account is only kept until then.
        mSDKAccount = account;
        if (UIStart.instance != null)
        {
            UIStart.instance.ReceiveSDKLoginOK();
        }
    }

    private void ReceiveSDKLogout()
    {
        // Cleared first, so a later SetLoginInfo keeps the type, account and password it is given.
        // Then the game goes back to the start scene.
        mSDKAccount = null;
        LoadingManager.Instance.BackToStartScene();
    }

    private void ReceiveSDKPurchaseEnd(LSInfo message)
    {
        // Every purchase ending, whether success, failure or cancel, closes the wait panel opened
        // through EnterWaitServerPanel. It then shows a one-button box titled with LSInfo.提示's
        // text and carrying the callback's message.
        LeaveWaitServerPanel();
        UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(message));
    }
}
