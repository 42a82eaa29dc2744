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

    /// <summary>Pause bits set while a pop-up over the battle holds it.</summary>
    public static class PauseType
    {
        /// <summary>Held at a node of the route until the battle may go on to the next one.</summary>
        public const int PAUSE_SPECIAL = 4;
        /// <summary>Held while a purchase (stamina, recharge) waits for the player and the server.</summary>
        public const int PAUSE_WAIT_BUY_SUCCESS_RESPONSE = 8;
    }

    public TutorialManager theTutorialManager;
    public AttributeChangeManager theAttributeChangeManager;

    private BattleStageType mBattleStageType;
    private GameObject mLevelConfig;
    private bool mCameraTrack;
    private int mPauseMask;
    private C_PlayerInfo mPlayerInfo;
    private int mRouteNode;
    private bool mFightingBoss;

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

    public bool IsPause(int mask)
    {
        return (mPauseMask & mask) != 0;
    }

    /// <summary>The server let the battle go on: the camera track moves to its next node.</summary>
    public void OnTrackRouteToNextNodeAndServerAlreadyConfirmed()
    {
        mRouteNode++;
    }

    /// <summary>The player (with stamina enough now) starts the stage's boss fight.</summary>
    public void OnFightBossBtnClicked()
    {
        mFightingBoss = true;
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
        mRouteNode = 0;
        mFightingBoss = false;
    }
}
