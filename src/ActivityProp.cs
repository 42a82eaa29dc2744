/*
 * One tab in the activity list. ApplyInfo fills the name, icon, type and main ID and sets the
 * alert mark. ApplySpecialEvent fills the same fields, highlights the tab and at once asks the
 * owning panel to open that activity. A click clears every tab's highlight through the root, then
 * highlights this tab and opens its activity. UpdateAlert works out the alert again from GameData
 * using the stored type and main ID.
 */
using UnityEngine;

public class ActivityProp : UICustomProp
{
    public UILabel activityNameLabel;

    public ActivityPanel.ActivityType relatedActivityType;
    /// <summary>
    /// Set by ApplyInfo or ApplySpecialEvent and read by UpdateAlert and OnBtnClicked.
    /// </summary>
    private int relatedMainID;

    public UISprite activityIconSprite;

    public GameObject highLightMark;

    public SingleAlertMark theAlertMark;

    public void ApplyInfo(C_EnterActivityDetail inputEnterActivityDetail, bool showAlert)
    {
        activityNameLabel.gameObject.SetActive(true);

        activityNameLabel.text = inputEnterActivityDetail.activityTitle;
        activityIconSprite.spriteName = inputEnterActivityDetail.activityIcon;
        // The packet's integer type is cast straight to the enum with no range check.
        relatedActivityType = (ActivityPanel.ActivityType)inputEnterActivityDetail.activityType;
        relatedMainID = inputEnterActivityDetail.mainID;
        theAlertMark.ApplyInfo(showAlert);
    }

    public void ApplySpecialEvent(C_EnterActivityDetail specialActivityDetail)
    {
        activityNameLabel.gameObject.SetActive(true);

        activityNameLabel.text = specialActivityDetail.activityTitle;
        activityIconSprite.spriteName = specialActivityDetail.activityIcon;
        relatedActivityType = (ActivityPanel.ActivityType)specialActivityDetail.activityType;
        relatedMainID = specialActivityDetail.mainID;
        highLightMark.SetActive(true);

        // thePropRoot is inherited from UICustomProp; its object must carry an ActivityPropRoot
        // component.
        thePropRoot.GetComponent<ActivityPropRoot>().theActivityPanel.
            OnActivityPropClicked(relatedActivityType, specialActivityDetail.mainID);
        
    }

    public void UpdateAlert()
    {
        // Main ID 101 is the sign-in tab that ActivityPropRoot inserts itself; its alert follows
        // whether the sign-in reward can be claimed.
        if (relatedMainID == 101)
        {
            theAlertMark.ApplyInfo(GameData.Instance.theSasayakiSystem.CanClaimSignInReward());
            return;
        }
        //限时兑换活动,判断内存中是否有当前活动的ID,如果没有则显示红色叹号
        if (relatedActivityType ==  ActivityPanel.ActivityType.TimeLimitExchangeActivity)
        {
            theAlertMark.ApplyInfo(!GameData.Instance.activityExchangeAlreadyAlertIDList.Contains(relatedMainID));
        }
        //限时秒杀活动,判断内存中是否有当前活动的ID,如果没有则显示红色叹号
        else if (relatedActivityType == ActivityPanel.ActivityType.TimeLimitSecKillActivity)
        {
            theAlertMark.ApplyInfo(!GameData.Instance.activitySecKillAlreadyAlertIDList.Contains(relatedMainID));
        }

        else
        {
            bool hasItemInStatusPacket = false;
            // If the main ID appears more than once in bigIDList, the last match's alert count
            // decides.
            for (int i = 0; i < GameData.Instance.timeLimitActivityStatus.bigIDList.Count; i++)
            {
                if (GameData.Instance.timeLimitActivityStatus.bigIDList[i] == relatedMainID)
                {
                    hasItemInStatusPacket = true;
                    theAlertMark.ApplyInfo(GameData.Instance.timeLimitActivityStatus.alertNumList[i] > 0);
                }
            }

            // An ID missing from the status packet means no alert.
            if (!hasItemInStatusPacket)
            {
                theAlertMark.ApplyInfo(false);
            }
        }
    }

    public void OnBtnClicked()
    {
        thePropRoot.GetComponent<ActivityPropRoot>().HideHighLight();
        highLightMark.SetActive(true);
        thePropRoot.GetComponent<ActivityPropRoot>().theActivityPanel.
            OnActivityPropClicked(relatedActivityType, relatedMainID);
    }
}
