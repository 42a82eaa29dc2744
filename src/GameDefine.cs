/// <summary>
/// Holds the game's shared settings as static members: resource folder prefixes, millisecond
/// durations, channel and build identifiers, URL fields, a scene list, loader switches and reborn
/// thresholds for slots. Host and port come from environment variables when set, and every URL
/// field is concatenated from them once, during static initialization. Fields that are not const
/// can be reassigned at run time, but the URL strings will not follow such changes.
/// </summary>
public class GameDefine {

    /// <summary>
    /// Each prefix ends in a slash, so a name is appended directly, e.g. UIIconPath + "x" gives
    /// "UIPrefab/Icon/x".
    /// </summary>
    public const string HeroModelPath  = "CharacterPrefab/";
    public const string MasterModelPath = "MasterPrefab/";
    public const string SceneObjPath = "ScenePrefab/";
    public const string EquipObjPath = "WeaponPrefab/";
    public const string SkillParticlePath = "SkillParticlePrefab/";
    public const string BuffParticlePath = "BuffParticle_new/";
    public const string UIParticlePath = "UI_ParticlePrefab/";
    public const string UIPrefabPath = "UIPrefab/UI/";
    public const string UIIconPath = "UIPrefab/Icon/";
    public const string UIChapterMapPath = "UIPrefab/ChapterUI/";
    public const string UIGuidePath = "UIPrefab/GuideUI/";
    public const string StageScenePath = "Map/";
    public const string ProtoPath = "Config/ClientProto/";
    public const string SystemPath = "System/";

    /// <summary>
    /// Each constant builds on the one before: 60 × 1000 = 60000, 60 × 60000 = 3600000, 24 ×
    /// 3600000 = 86400000, 7 × 86400000 = 604800000, which still fits in an int.
    /// </summary>
    public const int MILSECOND_1SECOND = 1000;
    public const int MILSECOND_1MINITE = 60000;
    public const int MILSECOND_1HOUR = 3600000;
    public const int MILSECOND_ONE_DAY = 86400000;
    public const int MILSECOND_ONE_WEEK = 604800000;

/// <summary>
/// Read once at type initialization; the fallback applies only when GAME_CHANNEL is unset.
/// </summary>
public static string EDITOR_CHANNEL_NAME = System.Environment.GetEnvironmentVariable("GAME_CHANNEL") ?? "ANDROID_EU"; 
public static int THIRD_PARTY_ID = 139;

public static string GAME_NAME = "Battle of Darkness";
public static string BUNDLE_IDENTIFIER = "com.pelmeria.dark";

public static string VERSION		= "3.0.4";
/// <summary>
/// Nothing ties this to VERSION, so both must be edited together.
/// </summary>
public static int	VERSION_CODE	= 304; 

public static string HOST = System.Environment.GetEnvironmentVariable("GAME_HOST") ?? "login-eu.game.example";
/// <summary>
/// TryParse fails on an unset or non-numeric value, so "abc" gives 8088 while "9000" gives 9000.
/// </summary>
public static int PORT = int.TryParse(System.Environment.GetEnvironmentVariable("GAME_PORT"), out int port) ? port : 8088;
/// <summary>
/// Static initializers run in textual order, so HOST and PORT must stay above these lines; moved
/// below, this would read null and 0 and build a URL with an empty host and port 0.
/// </summary>
public static string LOGIN_ADDRESS = "http://"+ GameDefine.HOST + ":" + GameDefine.PORT + "/projectg_login/pc";
public static string COLLECT_ADDRESS = "http://" + GameDefine.HOST + ":" + GameDefine.PORT + "/projectg_info";
public static string REGISTER_ADDRESS = "http://" + GameDefine.HOST + ":" + GameDefine.PORT + "/register/tryRegister"; 
public static string BINDING_ADDRESS = "http://" + GameDefine.HOST + ":" + GameDefine.PORT + "/register/tryRegisterAndBind"; 



public static string START_SCENE = "StartScene";
public static string LOADING_SCENE = "LoadingScene";

public static string TDGA_Prefix           = "EU";
// アセットバンドル設定
public static int ClientTypeForAssetBundle                       = 1;
// リソース確認先アドレス
public static string ResVersion_ADDRESS = "http://" + GameDefine.HOST+":"+GameDefine.PORT+"/ResVersion"; 
// ダウンロード対象PATH
public static string ResList_ADDRESS = "http://" + GameDefine.HOST + ":" + GameDefine.PORT + "/ResList";
public static string CHANGEPW_ADDRESS                = "http://" + GameDefine.HOST+":"+GameDefine.PORT+"/register/resetPwd"; 
public static string IOS_ShuaBangStateADDRESS      = "http://"+ GameDefine.HOST +":"+ GameDefine.PORT + "/SBZB" ;
public static int ZBID                                 = 1;
public static int ZBState                              = -1;
// ビルド対象シーン
public static System.Collections.Generic.List<string> BUILD_SECENE_LIST = new System.Collections.Generic.List<string>(){
        "MainScene/BattleScene",
        "MainScene/MainScene",
        "MainScene/MainScene_Empty",
        "MainScene/RestartScene",
        "Map/PeakScene",
        "Map/Stage01",
        "Map/Stage001",
        "Map/Stage001_2",
        "Map/Stage002",
        "Map/Stage003",
        "Map/Stage004",
        "Map/Stage005",
        "Map/Stage006",
        "Map/Stage007",
        "Map/Stage008",
        "Map/Stage009",
        "Map/Stage010",
        "Map/Stage011",
        "Map/Stage012",
        "Map/Stage013",
    };


public static bool DEBUG_MODE = false;

    // AssetBundleAssetLoaderを使用するか
    public static bool assetbundleMode			= false;  
    // AssetBundleファイルを使用するか(どちらもfalseの場合はAssetsリソースを使用する)
    public static bool haveLocalAssets			= false;


    // アカウントIDなどの暗号化に使う暗号キー
    public static string AESpassword = "YOUR_AES_KEY_16B";

    /// <summary>
    /// These start as 0 and null; nothing in this class sets them.
    /// </summary>
    public static int SERVER_ID;
    public static string SERVER_NAME;
    // タワースタミナ上限
    public static int FULL_STAMINA          = 200;
    // 自然回復時間(6分)
    public static long STAMINA_TIME  = 360000L;

    public static int[] rebornTimesNeededToUnlockMainForceSlot = { 0, 0, 1, 4, 7 };
    public static int[] rebornTimesNeededToUnlockAuxForceSlot = { 10, 12, 14, 17, 20 };
    /// <summary>
    /// Equals the main-slot array followed by the aux-slot array, so index 3 needs 4 reborns and
    /// index 5 needs 10; all three arrays must be changed together.
    /// </summary>
    public static int[] rebornTimesNeededToUnlockSlot = { 0, 0, 1, 4, 7, 10, 12, 14, 17, 20 };
}
