/*
 * Draws one row of an accumulated-login list. ApplyInfo shows the required day count, the
 * progress, the rewards and one of three states: claimed, not reached or claimable. Clicking claim
 * sends a reward request with the cached main ID and item id and sets a waiting flag. The root
 * forwards every confirmation to every row, so OnServerConfirmed acts only on the row that set the
 * flag.
 */
using UnityEngine;

public class AccumulatedLogInItemProp : UICustomProp
{
    public UILabel progressLabel;
    public UILabel loginDayCountLabel;

    public GeneralItem[] rewardGeneralItems;

    public GameObject claimRewardBtn;

    public GameObject notAchievedBtn;

    public GameObject[] claimedMarks;

    C_TLActivityLoginItem itemCache;
    int mainIDCache;

    /// <summary>
    /// True only on the row that sent the pending request.
    /// </summary>
    bool waitingForServerConfirmed;

    public void ApplyInfo(C_TLActivityLoginItem inputItem, int inputMainID)
    {
        itemCache = inputItem;
        mainIDCache = inputMainID;

        loginDayCountLabel.text = string.Format(LSCManager.GetLS(LSInfo.累计登录_天), inputItem.maxNum.ToString());
        //累计登录 {0} 天

        progressLabel.text = inputItem.currentNum.ToString() + "/" + inputItem.maxNum.ToString();
        // Reward slots past the item's reward count are hidden; for example, 4 slots and 2 rewards
        // fill slots 0 and 1 and hide slots 2 and 3.
        for (int i = 0; i < rewardGeneralItems.Length; i++)
        {
            if (i < inputItem.reward.Count)
            {
                rewardGeneralItems[i].ApplyInfo(inputItem.reward[i].GetCItemVersion());
            }
            else
            {
                rewardGeneralItems[i].Hide();
            }
        }

        if (inputItem.rewardGotten)
        {
            claimRewardBtn.SetActive(false);
            notAchievedBtn.SetActive(false);

            for (int i = 0; i < claimedMarks.Length; i++)
            {
                claimedMarks[i].SetActive(true);
            }
        }
        else
        {
            // A claim is offered once currentNum reaches maxNum, for example 7/7; at 6/7 the
            // not-achieved button shows instead.
            if (inputItem.currentNum < inputItem.maxNum)
            {
                claimRewardBtn.SetActive(false);
                notAchievedBtn.SetActive(true);

                for (int i = 0; i < claimedMarks.Length; i++)
                {
                    claimedMarks[i].SetActive(false);
                }
            }
            else
            {
                claimRewardBtn.SetActive(true);
                notAchievedBtn.SetActive(false);

                for (int i = 0; i < claimedMarks.Length; i++)
                {
                    claimedMarks[i].SetActive(false);
                }
            }
        }
    }

    public void OnClaimRewardBtnClicked()
    {
        // Uses the same threshold as ApplyInfo, checked again on the cached item.
        if (itemCache.currentNum >= itemCache.maxNum)
        {
            waitingForServerConfirmed = true;

            GameMain.instance.EnterWaitServerPanel();

            NetSender.instance.
                SEND_ACTIVITY_TLALOGIN_GET_REWARD(mainIDCache, itemCache.id);
        }
        else
        {
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.不满足条件), LSCManager.GetLS(LSInfo.所以不能领));
        }
    }

    public void OnServerConfirmed()
    {
        if (waitingForServerConfirmed) //可能收到别人的确认包
        {
            waitingForServerConfirmed = false;

            // Only the widgets change here; itemCache keeps its earlier rewardGotten value.
            claimRewardBtn.SetActive(false);

            for (int i = 0; i < claimedMarks.Length; i++)
            {
                claimedMarks[i].SetActive(true);
            }
        }
    }
}
