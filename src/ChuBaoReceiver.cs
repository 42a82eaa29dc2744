/*
 * A MonoBehaviour whose public methods take login, logout and purchase events, log each one and
 * forward it to the matching handler on GameMain.instance.
 */
using UnityEngine;

public class ChuBaoReceiver : MonoBehaviour {

	public void LoginEvent(string msg)
	{
		Debug.Log ("CB____LoginEvent!");
        Debug.Log(msg);
        GameMain.instance.CB_LoginEvent(msg);
	}

	//登出成功后，游戏需要退到登录界面
	public void LogoutEvent(string msg)
	{
		Debug.Log ("CB___LogoutEvent msg = " + msg);
        GameMain.instance.CB_Logout();
    }

	/// <summary>
	/// A cancel goes to CB_PurchaseFailed, the same handler as a failure, so the game side handles
	/// both alike.
	/// </summary>
	public void PurchaseCancel()
	{
		Debug.Log ("CB____PurchaseCancel!");
        GameMain.instance.CB_PurchaseFailed();
	}

	public void PurchaseSuccess()
	{
		Debug.Log ("CB____PurchaseSuccess!");
        GameMain.instance.CB_PurchaseSuccess();
	}

	public void PurchaseFailed()
	{
		Debug.Log ("CB____PurchaseFailed!");
        GameMain.instance.CB_PurchaseFailed();
	}
}
