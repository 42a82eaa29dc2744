using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// The activity centre (UIState.ActivityState): the list of running activities on one side and the
/// screen of the chosen activity on the other. A click on a row opens its screen: the sign-in and the
/// redeem code at once from the player's data, every other kind once the server sent its state
/// (NetReceiver then calls the matching ApplyActivityInfo).
/// </summary>
public class ActivityPanel : MonoBehaviour
{
    /// <summary>
    /// The kinds of activity, numbered as the server's activityType; 101 is the sign-in row the list
    /// puts first itself.
    /// </summary>
    public enum ActivityType
    {
        AccumulatedLogInActivity = 1,
        TimeLimitReachLevelActivity = 2,
        TimeLimitRechargeActivity = 3,
        TimeLimitSingleChargeActivity = 4,
        TimeLimitExchangeActivity = 5,
        TimeLimitSecKillActivity = 6,
        TimeLimitLotteryActivity = 7,
        AccestorAltarActivity = 8,
        FoundationActivity = 9,
        CouponActivity = 10,
        VIPDailyRewardActivity = 11,
        VIPSingleTimeRewardActivity = 12,
        VIPWeeklyRewardActivity = 13,
        SignInActivity = 101,
    }

    public ActivityPropRoot theActivityPropRoot;

    public SignInPanel theSignInPanel;
    public AccumulatedLogInActivityPanel theAccumulatedLogInActivityPanel;
    public TimeLimitReachLevelActivityPanel theTimeLimitReachLevelActivityPanel;
    public TimeLimitRechargeActivityPanel theTimeLimitRechargeActivityPanel;
    public TimeLimitSingleChargeActivityPanel theTimeLimitSingleChargeActivityPanel;
    public TimeLimitSecKillActivityPanel theTimeLimitSecKillActivityPanel;
    public TimeLimitLotteryActivity theTimeLimitLotteryActivity;
    public AccestorAltarActivityPanel theAccestorAltarActivityPanel;
    public FoundationActivityPanel theFoundationActivityPanel;
    public CouponActivity theCouponActivity;
    public VIPDailyRewardActivity theVIPDailyRewardActivity;
    public VIPSingleTimeRewardActivity theVIPSingleTimeRewardActivity;
    public VIPWeeklyRewardActivity theVIPWeeklyRewardActivity;

    /// <summary>The last ranking the server sent, and what runs when the next one comes.</summary>
    [NonSerialized]
    public C_ActivityRankInfo rankInfoCache;
    [NonSerialized]
    public Action OnRankInfoResponseAction;

    /// <summary>The activity whose screen was asked for last.</summary>
    private int recentMainID;

    void Awake()
    {
        // What the scene sets and the views here cannot: the list's clipping panel on the list's own
        // object, and the lottery's boxes numbered 1 to 6.
        theActivityPropRoot.gameObject.AddComponent<UIPanel>();
        for (int i = 0; i < theTimeLimitLotteryActivity.singleBoxes.Length; i++)
        {
            theTimeLimitLotteryActivity.singleBoxes[i].boxSlot = i + 1;
        }
        HideSubPanels();
    }

    /// <summary>
    /// The server's activity list: fills the rows and, unless a special event opened its own screen,
    /// opens the first row's (the sign-in).
    /// </summary>
    public void ApplyInfo(C_EnterActivityResponse response)
    {
        HideSubPanels();
        theActivityPropRoot.ApplyInfo(response);
        if (!GameData.Instance.isSpecialEvent)
        {
            OnActivityPropClicked(ActivityType.SignInActivity, 101);
        }
    }

    public void OnActivityPropClicked(ActivityType type, int mainID)
    {
        recentMainID = mainID;
        switch (type)
        {
            case ActivityType.SignInActivity:
                ShowSubPanel(theSignInPanel.gameObject);
                theSignInPanel.ApplyInfo(GameData.Instance.playerInfo.ContSign);
                break;
            case ActivityType.CouponActivity:
                ShowSubPanel(theCouponActivity.gameObject);
                theCouponActivity.ApplyInfo();
                break;
            case ActivityType.TimeLimitExchangeActivity:
                // The program has no exchange screen: its alert is seen, no more.
                MarkAlertSeen(GameData.Instance.activityExchangeAlreadyAlertIDList, mainID);
                break;
            default:
                if (type == ActivityType.TimeLimitSecKillActivity)
                {
                    MarkAlertSeen(GameData.Instance.activitySecKillAlreadyAlertIDList, mainID);
                }
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.SEND_ACTIVITY_INFO(mainID);
                break;
        }
    }

    public void ApplyActivityInfo(List<C_TLActivityLoginItem> itemList, int mainID)
    {
        ShowSubPanel(theAccumulatedLogInActivityPanel.gameObject);
        theAccumulatedLogInActivityPanel.ApplyInfo(itemList, mainID, Title(mainID), Description(mainID));
    }

    public void ApplyActivityInfo(List<C_TLActivityUpgradeItem> itemList, int mainID)
    {
        ShowSubPanel(theTimeLimitReachLevelActivityPanel.gameObject);
        theTimeLimitReachLevelActivityPanel.ApplyInfo(itemList, mainID, Title(mainID), Description(mainID));
    }

    public void ApplyActivityInfo(List<C_TLRechargeItem> itemList, int mainID)
    {
        ShowSubPanel(theTimeLimitRechargeActivityPanel.gameObject);
        theTimeLimitRechargeActivityPanel.ApplyInfo(itemList, mainID, Title(mainID), Description(mainID));
    }

    public void ApplyActivityInfo(List<C_ActivitySingleChargeItem> itemList, int mainID)
    {
        ShowSubPanel(theTimeLimitSingleChargeActivityPanel.gameObject);
        theTimeLimitSingleChargeActivityPanel.ApplyInfo(itemList, mainID, Title(mainID), Description(mainID));
    }

    public void ApplyActivityInfo(List<C_TLSecKillItem> itemList, int mainID, string startTime, string endTime)
    {
        ShowSubPanel(theTimeLimitSecKillActivityPanel.gameObject);
        theTimeLimitSecKillActivityPanel.ApplyInfo(itemList, mainID, Title(mainID), Description(mainID), startTime, endTime);
    }

    public void ApplyActivityInfo(C_ActivityEquipmentResponse info)
    {
        ShowSubPanel(theTimeLimitLotteryActivity.gameObject);
        theTimeLimitLotteryActivity.ApplyInfo(info, Title(info.tabID), Description(info.tabID));
        theTimeLimitLotteryActivity.InitStateAndBox();
    }

    public void ApplyActivityInfo(C_TLActivityAltarInfo info)
    {
        ShowSubPanel(theAccestorAltarActivityPanel.gameObject);
        theAccestorAltarActivityPanel.ApplyInfo(info);
    }

    /// <summary>The growth fund's own page (on opening, on its tab and after buying the fund).</summary>
    public void ApplyActivityInfo(C_ActivityFoundationInfo info)
    {
        ShowSubPanel(theFoundationActivityPanel.gameObject);
        theFoundationActivityPanel.ApplyInfo(info, Title(info.mainID), Description(info.mainID));
    }

    public void ApplyActivityInfo(C_ActivityFoundationNumProto info)
    {
        ShowSubPanel(theFoundationActivityPanel.gameObject);
        theFoundationActivityPanel.ApplyInfo(info, Title(info.mainID), Description(info.mainID));
    }

    public void ApplyActivityInfo(C_DailyGift info)
    {
        ShowSubPanel(theVIPDailyRewardActivity.gameObject);
        theVIPDailyRewardActivity.ApplyInfo(info, Title(recentMainID), Description(recentMainID));
    }

    public void ApplyActivityInfo(C_OnceGift info)
    {
        ShowSubPanel(theVIPSingleTimeRewardActivity.gameObject);
        theVIPSingleTimeRewardActivity.ApplyInfo(info, Title(recentMainID), Description(recentMainID));
    }

    public void ApplyActivityInfo(C_WeeklyGift info)
    {
        ShowSubPanel(theVIPWeeklyRewardActivity.gameObject);
        theVIPWeeklyRewardActivity.ApplyInfo(info, Title(recentMainID), Description(recentMainID));
    }

    private string Title(int mainID)
    {
        return theActivityPropRoot.GetActivityTitleByMainID(mainID);
    }

    private string Description(int mainID)
    {
        return theActivityPropRoot.GetActivityDescriptionByMainID(mainID);
    }

    private void MarkAlertSeen(List<int> seenIDList, int mainID)
    {
        if (!seenIDList.Contains(mainID))
        {
            seenIDList.Add(mainID);
        }
        theActivityPropRoot.UpdateAlert();
    }

    private void ShowSubPanel(GameObject subPanel)
    {
        HideSubPanels();
        subPanel.SetActive(true);
    }

    private void HideSubPanels()
    {
        theSignInPanel.gameObject.SetActive(false);
        theAccumulatedLogInActivityPanel.gameObject.SetActive(false);
        theTimeLimitReachLevelActivityPanel.gameObject.SetActive(false);
        theTimeLimitRechargeActivityPanel.gameObject.SetActive(false);
        theTimeLimitSingleChargeActivityPanel.gameObject.SetActive(false);
        theTimeLimitSecKillActivityPanel.gameObject.SetActive(false);
        theTimeLimitLotteryActivity.gameObject.SetActive(false);
        theAccestorAltarActivityPanel.gameObject.SetActive(false);
        theFoundationActivityPanel.gameObject.SetActive(false);
        theCouponActivity.gameObject.SetActive(false);
        theVIPDailyRewardActivity.gameObject.SetActive(false);
        theVIPSingleTimeRewardActivity.gameObject.SetActive(false);
        theVIPWeeklyRewardActivity.gameObject.SetActive(false);
    }
}
