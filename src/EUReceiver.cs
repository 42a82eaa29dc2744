/*
 * Static login, logout and purchase event methods log each event and forward it to an EU_ handler
 * on GameMain.instance; being static, they need no component instance, and Start is empty.
 */
using UnityEngine;

public class EUReceiver : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	public static void LoginEvent(string msg)
	{
		Debug.Log ("EU____LoginEvent!");
        Debug.Log(msg);
        GameMain.instance.EU_LoginEvent(msg);
	}

	/// <summary>
	/// A login failure is only logged; nothing is forwarded to GameMain.
	/// </summary>
	public static void LoginFailed(string msg)
	{
		Debug.Log ("EU____LoginFailed!");
	}

	public static void LogoutEvent()
	{
        Debug.Log ("EU____LogoutEvent!");
        GameMain.instance.EU_LogoutEvent();
    }

	public static void PurchaseCancel()
	{
		Debug.Log ("EU____PurchaseCancel!");
        GameMain.instance.EU_PurchaseCancel();
    }

	public static void PurchaseSuccess()
	{
		Debug.Log ("EU____PurchaseSuccess!");
        GameMain.instance.EU_PurchaseSuccess();
    }

	public static void PurchaseFailed()
	{
		Debug.Log ("EU____PurchaseFailed!");
        GameMain.instance.EU_PurchaseFailed();
    }
}
