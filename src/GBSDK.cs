/*
 * Bridges to a Java SDK class through AndroidJavaClass: each public method calls a method by name
 * on the Java object returned by that class's static getInstance. The Java class, Unity player
 * class, activity and SDK object are cached in static fields on first use, so every GBSDK object
 * shares them. Instance simply returns a new wrapper on each access.
 */
using UnityEngine;

public class GBSDK
{
	private static GBSDK instance = null;
	
	private static AndroidJavaClass agent = null;
	private static  AndroidJavaClass unityClass = null;
	private static  AndroidJavaObject activity = null;
	private static  AndroidJavaObject sdkInstance = null;

	/// <summary>
	/// Language codes for SetLanguage to pass through to the Java side.
	/// </summary>
	public static string LANG_ZH_CN = "zh-cn";
	public static string LANG_ZH_HK = "zh-hk";
	public static string LANG_EN = "en";
	public static string LANG_JA = "ja";
	public static string LANG_TH = "th";
	public static string LANG_VI = "vi";
	public static string LANG_ID = "id";
	public static string LANG_DE = "de";

	public static string JAVA_CLASS = "com.gamebegin.unitysdk.GBSDKActivity";
	private static string UNTIFY_CLASS = "com.unity3d.player.UnityPlayer";
	public static GBSDK Instance {
		get {
			// Each access allocates a new object, yet all of them share the static caches below.
			return new GBSDK();
		}
	} 
	
	
	private static AndroidJavaClass getAgent() {
		// Created on the first call and reused afterwards, so later calls skip the Java class
		// lookup.
		if(agent == null) {
			agent = new AndroidJavaClass (JAVA_CLASS);
		}
		return agent;
	}
	
	private static AndroidJavaClass getUnityClass() {
		if (unityClass == null) {
			unityClass = new AndroidJavaClass (UNTIFY_CLASS);
		}
		return unityClass;
	}
	
	private static AndroidJavaObject getUnityActivity() {
		if (activity == null) {
			activity = getUnityClass().GetStatic<AndroidJavaObject> ("currentActivity");
		}
		return activity;
	}
	private static AndroidJavaObject getJavaInstance() {
		if (sdkInstance == null) {
			// getInstance runs once; the returned Java object is cached, so every bridged call
			// reaches the same SDK instance.
			sdkInstance = getAgent().CallStatic<AndroidJavaObject> ("getInstance");
		}
		return sdkInstance;
	}
    
    private static void GBSDK_nativeInit(string gameId, string sdkSecret, bool isDebug)
    {
        // Java method names and argument order are resolved by name at run time, so they must
        // match the Java side exactly.
        getJavaInstance().Call("init", gameId, sdkSecret, isDebug);
    }
	
	public void InitSDK(string gameId, string sdkSecret, bool isDebug) {
        GBSDK_nativeInit(gameId, sdkSecret, isDebug);
	}

	public void Login(string name) {
		
		getJavaInstance().Call("login", name);
		
	}

	public void Logout(string name) {
		
		getJavaInstance().Call("logout", name);
		
	}

	public void ServerInfo(string serverId, string roleId, string roleName, string level) {
		getJavaInstance().Call("serverInfo", serverId, roleId, roleName, level);
	}

	public void UserInfo(string name) {
		
		getJavaInstance().Call("userInfo", name);
		
	}
	
	public void Buy(string name, string productId, string extraData) {
		
		getJavaInstance().Call("buy", name, productId, extraData);
		
	}
	
	public void SetLanguage(string languageString)
	{
		getJavaInstance().Call("setLanguage", languageString);
	}
	
	public void FloatButton(int x, int y)
	{
		// Coordinates are turned into strings by concatenation; for example, x = 10 is sent as
		// "10".
		getJavaInstance().Call("floatingButton", "" + x, "" + y);
	}

	public void back() {
		getJavaInstance().Call("back");
	}
}
