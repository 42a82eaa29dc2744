/*
 * Shows one achievement row and passes its button clicks on. ApplyInfo stores the item for later
 * clicks and fills the icon, text, progress, up to two reward slots and the claim button state.
 * Claiming registers the item id with the owning root, opens the server wait panel and sends the
 * request. When the server confirms, RefreshAfterServerConfirmClaimReward changes only the row
 * whose cached id matches.
 */
using UnityEngine;

public class AchievementItemProp : UICustomProp
{
    public UISprite achievmentIconSprite;
    public UILabel titleLabel;
    public UILabel descriptionLabel;
    public UILabel progressLabel;
    public GeneralItem theRewardItem1;
    public GeneralItem theRewardItem2;
    public GameObject gotoBtn;
    public GameObject claimRewardBtn;
    public GameObject claimRewardBtn_Gray;

    public C_AchievementItem achievementItemCache;

    public void ApplyInfo(C_AchievementItem inputInfo)
    {
        achievementItemCache = inputInfo;

        achievmentIconSprite.spriteName = inputInfo.icon;

        titleLabel.text = inputInfo.description;

        // Achievement types 104 and 80 show no progress text; every other type shows current/max,
        // each formatted by HelperTools.
        if (inputInfo.achievementType == 104)
        {
            progressLabel.text = string.Empty;
        }
        else if (inputInfo.achievementType == 80)
        {
            progressLabel.text = string.Empty;
        }
        else
        {
            progressLabel.text = HelperTools.TranslateBigDecimalToGString(inputInfo.currentNum) + "/" + HelperTools.TranslateBigDecimalToGString(inputInfo.maxNum);
        }

        // Only the first two reward items are shown, and each empty slot is hidden.
        if(inputInfo.reward.Items.Count > 0)
        {
            theRewardItem1.ApplyInfo(inputInfo.reward.Items[0]);
        }
        else
        {
            theRewardItem1.Hide();
        }
        if (inputInfo.reward.Items.Count > 1)
        {
            theRewardItem2.ApplyInfo(inputInfo.reward.Items[1]);
        }
        else
        {
            theRewardItem2.Hide();
        }

        // The claim button is active only when the item is achieved but not yet gotten. Unachieved
        // and already claimed items both show the gray button.
        if ((!inputInfo.achieved))
        {
            claimRewardBtn.SetActive(false);
            claimRewardBtn_Gray.SetActive(true);
        }
        else if ((inputInfo.achieved) && (!inputInfo.gotten))
        {
            claimRewardBtn.SetActive(true);
            claimRewardBtn_Gray.SetActive(false);
        }
        else if ((inputInfo.achieved) && (inputInfo.gotten))
        {
            claimRewardBtn.SetActive(false);
            claimRewardBtn_Gray.SetActive(true);
        }
    }


    public void OnGotoBtnClicked()
    {
        HelperTools.HandleAchivementTypeJumpTo(achievementItemCache.achievementType);
    }

    public void OnClaimRewardBtnClicked()
    {
        // The root stores the id before the request goes out, because its confirm refresh finds
        // the entry by that stored id.
        thePropRoot.GetComponent<AchievementItemPropRoot>().RegisterClaimRewardAchievementInfoID(achievementItemCache.id);
        GameMain.instance.EnterWaitServerPanel();

        NetSender.instance.SEND_ACHIEVEMENT_GET_REWARD(achievementItemCache.id);
    }


    public void RefreshAfterServerConfirmClaimReward(int inputOperatingAchievementID)
    {
        if(achievementItemCache.id == inputOperatingAchievementID)
        {
            achievementItemCache.gotten = true;
            // Here both buttons end hidden, while ApplyInfo shows the gray one for claimed items.
            claimRewardBtn.SetActive(false);
            claimRewardBtn_Gray.SetActive(false);
        }
    }
}
