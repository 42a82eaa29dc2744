/*
 * Logs login and purchase events and forwards successful logins and purchase results to GFan_
 * handlers on GameMain.instance; a login failure is only logged.
 */
using UnityEngine;

public class GFanReceiver : MonoBehaviour {
	public void LoginEvent(string msg)
	{
		Debug.Log ("GFan____LoginEvent! msg = " + msg);
        Debug.Log(msg);
        GameMain.instance.GFan_LoginEvent(msg);
	}

	public void LoginFailed(string msg)
	{
		Debug.Log ("GFan____LoginFailed!");
	}

	/// <summary>
	/// The purchase message is logged but not passed to GameMain.
	/// </summary>
	public void PurchaseSuccess(string msg)
	{
		Debug.Log ("GFan___PurchaseSuccess msg = " + msg);
        GameMain.instance.GFan_PurchaseSuccess();
    }

	public void PurchaseFailed(string msg)
	{
		Debug.Log ("GFan___PurchaseFailed msg = " + msg);
        GameMain.instance.GFan_PurchaseFailed();
    }
}
