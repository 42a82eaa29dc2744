using UnityEngine;

/// <summary>
/// The root of the battle UI (UIBattle): what LoadingManager sets up when a battle scene loads and
/// pauses or clears when it leaves. The battle itself is not part of this code.
/// </summary>
public partial class BattleManager : MonoBehaviour
{
    private static BattleManager instance;
    public static BattleManager Instance { get { return instance; } }

    /// <summary>Pause bit set while a tutorial step holds the battle.</summary>
    private const int TutorialMask = 2;

    public TutorialManager theTutorialManager;
    public AttributeChangeManager theAttributeChangeManager;

    private BattleStageType mBattleStageType;
    private GameObject mLevelConfig;
    private bool mCameraTrack;
    private int mPauseMask;
    private C_PlayerInfo mPlayerInfo;

    void Awake()
    {
        instance = this;
    }

    public void SetBattleStageType(BattleStageType battleStageType)
    {
        mBattleStageType = battleStageType;
    }

    public void InitSceneSettingWithCameraTrack(GameObject levelConfig)
    {
        mLevelConfig = levelConfig;
        mCameraTrack = true;
    }

    public void InitSceneSettingWithSingleCameraNode(GameObject levelConfig)
    {
        mLevelConfig = levelConfig;
        mCameraTrack = false;
    }

    /// <summary>The battle fights with the player as the enter-game data and the screens left it.</summary>
    public void InitAccountInfo()
    {
        mPlayerInfo = GameData.Instance.playerInfo;
    }

    /// <summary>A battle starts unpaused; LoadingManager pauses it until the loading screen is gone.</summary>
    public void InitBattleInfo()
    {
        mPauseMask = 0;
        InitWantedBattle();
    }

    public void Pause(int mask)
    {
        mPauseMask |= mask;
    }

    public void Resume(int mask)
    {
        mPauseMask &= ~mask;
    }

    public void PauseForTutorial()
    {
        Pause(TutorialMask);
    }

    /// <summary>Forgets the scene's settings, before the battle scene is left or set up again.</summary>
    public void Clear()
    {
        mLevelConfig = null;
        mPlayerInfo = null;
        mPauseMask = 0;
    }
}
