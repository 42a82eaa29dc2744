using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Root of the main scene. It opens the screens (FadeToUIState, ReturnToLastUIState), pops up the
/// shared message box, notices and reward panel, and holds the managers the screens reach through
/// Instance.
/// </summary>
public class UIMain : MonoBehaviour
{
    static private UIMain instance;
    public static UIMain Instance { get { return instance; } }

    // The screen of each UIState (GetUIStatePanel).
    public GameObject mainStatePanel;
    public ActivityPanel theActivityPanel;
    public WishPanel theWishPanel;
    public WantedBossPanel theWantedBossPanel;
    public PreachingPanel thePreachingPanel;
    public AchievementPanel theAchievementPanel;
    public RechargePanel theRechargePanel;
    public RelicPackagePanel theRelicPackagePanel;

    public VIPHoneyTrapPanel theVIPHoneyTrapPanel;
    public QuickBuyStaminaPopUp theQuickBuyStaminaPopUp;
    public BindingPanel theBindingPanel;
    public GeneralPopUpPanel theGeneralPopUpPanel;
    public SelfDisappearPopUpPanel theSelfDisappearPopUpPanel;
    public GetItemPanel theGetItemPanel;

    /// <summary>Blocks every touch on the main screen while it is shown.</summary>
    public GameObject bafflePlate;

    public PopUpManager thePopUpManager;
    public FxHideFlagManager theFxHideFlagManager;
    public AttributeChangeManager theAttributeChangeManager;
    public TutorialManager theTutorialManager;

    private UIState recentUIState = UIState.MainState;

    /// <summary>The states left for the recent one, the last on top; going home empties it.</summary>
    private Stack<UIState> lastUIStateStack = new Stack<UIState>();

    /// <summary>Time spent in the main state since the player last did something there.</summary>
    private float accumulatedTimeInMainState;

    private Action buyTimesServerResponseAction;

    void Awake()
    {
        instance = this;

        // Every screen and pop-up starts hidden; Init opens the main state.
        foreach (UIState state in Enum.GetValues(typeof(UIState)))
        {
            SetPanelActive(GetUIStatePanel(state), false);
        }
        theVIPHoneyTrapPanel.gameObject.SetActive(false);
        theQuickBuyStaminaPopUp.gameObject.SetActive(false);
        theBindingPanel.gameObject.SetActive(false);
        theGeneralPopUpPanel.gameObject.SetActive(false);
        theSelfDisappearPopUpPanel.gameObject.SetActive(false);
        theGetItemPanel.gameObject.SetActive(false);
        bafflePlate.SetActive(false);
    }

    void Update()
    {
        if (recentUIState == UIState.MainState)
        {
            accumulatedTimeInMainState += Time.deltaTime;
        }
    }

    /// <summary>
    /// Called by LoadingManager once the main scene is loaded: the main state, then the screen the
    /// load was for.
    /// </summary>
    public void Init(FadeToAfterLoadMainScene targetPanel)
    {
        lastUIStateStack.Clear();
        ShowUIState(UIState.MainState);

        if (targetPanel == FadeToAfterLoadMainScene.Recharge)
        {
            FadeToUIState(UIState.RechargeState);
        }
        // GuildBossState: the program has no guild boss screen, so the main state stays.
    }

    /// <summary>
    /// Opens that screen and hides the others; ReturnToLastUIState comes back to the one left.
    /// Going to the main state forgets the way back.
    /// </summary>
    public void FadeToUIState(UIState targetState)
    {
        if (targetState == UIState.MainState)
        {
            lastUIStateStack.Clear();
        }
        else if (targetState != recentUIState)
        {
            lastUIStateStack.Push(recentUIState);
        }

        ShowUIState(targetState);
        ApplyUIStateInfo(targetState);
    }

    /// <summary>Back to the screen left for the recent one (the main state if none).</summary>
    public void ReturnToLastUIState()
    {
        ShowUIState(lastUIStateStack.Count > 0 ? lastUIStateStack.Pop() : UIState.MainState);
    }

    /// <summary>
    /// The one place where a screen gets its data as it opens. A screen whose data came with the
    /// enter-game data fills itself from GameData here; one whose data the server keeps sends its
    /// request here, and the reply fills it (through the response dispatcher).
    /// </summary>
    private void ApplyUIStateInfo(UIState targetState)
    {
        switch (targetState)
        {
            case UIState.MainState:
                accumulatedTimeInMainState = 0.0f;
                break;
            case UIState.ActivityState:
                // The reply calls ActivityPropRoot.ApplyInfo(C_EnterActivityResponse) through the panel.
                NetSender.instance.SEND_ENTER_ACTIVITY();
                break;
            case UIState.WishState:
                // The reply (NetReceiver.RECEIVE_WISH_RANK) calls theWishPanel.ApplyInfo.
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.SendWishRank();
                break;
            case UIState.WantedBossState:
                theWantedBossPanel.Init();
                break;
            case UIState.PreachingState:
                thePreachingPanel.ApplyInfo();
                break;
            case UIState.AchievementState:
                // The reply calls AchievementPanel.ApplyInfo(C_AchievementInfo).
                NetSender.instance.SEND_ACHIEVEMENT_INFO();
                break;
            case UIState.RechargeState:
                theRechargePanel.ApplyInfo();
                break;
            case UIState.RelicPackageState:
                // The relic screen that opens it calls RelicPackagePanel.ApplyInfo(slotID).
                break;
        }
    }

    private void ShowUIState(UIState targetState)
    {
        if (recentUIState == UIState.WantedBossState && targetState != UIState.WantedBossState)
        {
            theWantedBossPanel.Close();
        }
        recentUIState = targetState;
        foreach (UIState state in Enum.GetValues(typeof(UIState)))
        {
            SetPanelActive(GetUIStatePanel(state), state == targetState);
        }
    }

    /// <summary>The screen object of a state.</summary>
    public GameObject GetUIStatePanel(UIState state)
    {
        switch (state)
        {
            case UIState.ActivityState:
                return theActivityPanel.gameObject;
            case UIState.WishState:
                return theWishPanel.gameObject;
            case UIState.WantedBossState:
                return theWantedBossPanel.gameObject;
            case UIState.PreachingState:
                return thePreachingPanel.gameObject;
            case UIState.AchievementState:
                return theAchievementPanel.gameObject;
            case UIState.RechargeState:
                return theRechargePanel.gameObject;
            case UIState.RelicPackageState:
                return theRelicPackagePanel.gameObject;
            default:
                return mainStatePanel;
        }
    }

    private static void SetPanelActive(GameObject panel, bool active)
    {
        if (panel != null)
        {
            panel.SetActive(active);
        }
    }

    /// <summary>A message box with a confirm and a cancel button (a null action only closes).</summary>
    public void PopUpMessageBox(string title, string content, Action confirmAction, Action cancelAction)
    {
        theGeneralPopUpPanel.PopUpMessageBox(title, content, null, null, confirmAction, cancelAction);
    }

    /// <summary>The same with the buttons' own texts.</summary>
    public void PopUpMessageBox(string title, string content, string confirmBtnText, string cancelBtnText,
        Action confirmAction, Action cancelAction)
    {
        theGeneralPopUpPanel.PopUpMessageBox(title, content, confirmBtnText, cancelBtnText, confirmAction, cancelAction);
    }

    public void PopUpSingelBtnMessageBox(string title, string content)
    {
        theGeneralPopUpPanel.PopUpSingleBtnMessageBox(title, content);
    }

    public void PopUpSelfDisappearPopUpPanel(string content)
    {
        theSelfDisappearPopUpPanel.PopUp(content);
    }

    public void PopUpSelfDisappearPopUpPanel(List<C_Item> itemList)
    {
        theSelfDisappearPopUpPanel.PopUp(itemList);
    }

    public void PopUpGetItemPanel(List<C_Item> itemList)
    {
        theGetItemPanel.PopUp(itemList);
    }

    /// <summary>
    /// Where the player lacks stamina: offers a stamina potion or a purchase with diamonds;
    /// onSuccess runs once the server confirms either.
    /// </summary>
    public void PopUpQuickBuyStaminaPopUp(Action onSuccess)
    {
        theQuickBuyStaminaPopUp.PopUp(onSuccess);
    }

    /// <summary>The same with nothing more to do after (typed input: call UIMain.PopUpQuickBuyStaminaPopUp).</summary>
    public void PopUpQuickBuyStaminaPopUp()
    {
        PopUpQuickBuyStaminaPopUp(null);
    }

    public void ShowBafflePlate()
    {
        bafflePlate.SetActive(true);
    }

    public void HideBafflePlate()
    {
        bafflePlate.SetActive(false);
    }

    /// <summary>Keeps the action the next buy-times reply runs (OnBuyTimesServerResponse).</summary>
    public void RegisterBuyTimesServerResponse(Action inputAction)
    {
        buyTimesServerResponseAction = inputAction;
    }

    /// <summary>The buy-times reply: runs the registered action once.</summary>
    public void OnBuyTimesServerResponse()
    {
        Action action = buyTimesServerResponseAction;
        buyTimesServerResponseAction = null;
        if (action != null)
        {
            action();
        }
    }

    public void ClearAccumulatedTimeInMainState()
    {
        accumulatedTimeInMainState = 0.0f;
    }

    /// <summary>
    /// Frees the main screen's atlases before a battle: LoadingManager starts the battle scene's
    /// load once this reports them unloaded. The engine stand-in keeps no atlas textures, so there
    /// is nothing to free and it reports on the next frame.
    /// </summary>
    public IEnumerator UnloadUIAtlas()
    {
        LoadingManager.Instance.UIMainStartUnload();

        yield return null;

        LoadingManager.Instance.UIMainUnloadFinished();
    }
}
