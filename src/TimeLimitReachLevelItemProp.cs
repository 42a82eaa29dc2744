/*
 * Shows one level-reach reward row with progress, reward items and a button state taken from the
 * item. A claim sends a request and raises a waiting flag. When the confirmation is broadcast to
 * all rows, only the flagged row switches to the claimed look.
 */
using UnityEngine;
using System;

public class TimeLimitReachLevelItemProp : UICustomProp
{
    public UILabel progressLabel = null;
    public UILabel reachLevelCountLabel = null;

    public GeneralItem[] rewardGeneralItems;

    public GameObject claimRewardBtn = null;
    public GameObject notAchievedBtn = null;

    public GameObject[] claimedMarks;

    private C_TLActivityUpgradeItem itemCache = null;
    private int mainIDCache = 0;

    private bool waitingForServerConfirmed = false;

    public void ApplyInfo(C_TLActivityUpgradeItem inputItem, int inputMainID)
    {
        itemCache = inputItem;
        mainIDCache = inputMainID;

        // The row shows current/max as progress, for example 3/5.
        Debug.Log("TimeLimitReachLevelItemProp inputItem : " + inputItem.id);

        reachLevelCountLabel.text = string.Format(LSCManager.GetLS(LSInfo.主角达到_转), inputItem.maxNum.ToString());
        progressLabel.text = inputItem.currentNum.ToString() + "/" + inputItem.maxNum.ToString();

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

        // Three visual states: claimed marks when rewardGotten is true; the claim button when
        // currentNum >= maxNum; otherwise the not-achieved button.
        if (inputItem.rewardGotten)
        {
            claimRewardBtn.SetActive(false);
            notAchievedBtn.SetActive(false);
            for (int j = 0; j < claimedMarks.Length; j++)
            {
                claimedMarks[j].SetActive(true);
            }
        }
        else
        {
            for (int j = 0; j < claimedMarks.Length; j++)
            {
                claimedMarks[j].SetActive(false);
            }

            if (inputItem.currentNum >= inputItem.maxNum)
            {
                claimRewardBtn.SetActive(true);
                notAchievedBtn.SetActive(false);
            }
            else
            {
                claimRewardBtn.SetActive(false);
                notAchievedBtn.SetActive(true);
            }
        }
    }

    public void OnClaimRewardBtnClicked()
    {
        // Checks the condition again before sending; when it is not met, a message box is shown
        // and no request is made.
        if (itemCache.currentNum >= itemCache.maxNum)
        {
            waitingForServerConfirmed = true;
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SEND_ACTIVITY_UPGRADE_GET_REWARD(mainIDCache, itemCache.id);
        }
        else
        {
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.不满足条件), LSCManager.GetLS(LSInfo.所以不能领));
        }
    }

    /// <summary>
    /// Ignores the call unless this row sent the claim, because the root forwards each confirmation
    /// to every row.
    /// </summary>
    public void OnServerConfirmed()
    {
        if (waitingForServerConfirmed)
        {
            waitingForServerConfirmed = false;
            claimRewardBtn.SetActive(false);
            notAchievedBtn.SetActive(false);
            for (int j = 0; j < claimedMarks.Length; j++)
            {
                claimedMarks[j].SetActive(true);
            }
        }
    }
}
