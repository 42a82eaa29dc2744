/*
 * Shows one recharge reward row: progress, reward items, and either claimed marks, a claim button
 * or a recharge button. A claim sets a waiting flag, so only this row reacts when the root
 * broadcasts the confirmation.
 */
using UnityEngine;
using System;

public class TimeLimitRechargeItemProp : UICustomProp
{
    public UILabel progressLabel = null;
    public UILabel rechargeCountLabel = null;

    public GeneralItem[] rewardGeneralItems;

    public GameObject claimRewardBtn = null;
    public GameObject rechargeBtn = null;

    public GameObject[] claimedMarks;

    private int idCache = 0;
    private int mainIDCache = 0;

    private bool waitingForServerConfirmed = false;

    public void ApplyInfo(C_TLRechargeItem inputItem, int inputMainID)
    {
        idCache = inputItem.id;
        mainIDCache = inputMainID;

        rechargeCountLabel.text = string.Format(LSCManager.GetLS(LSInfo.累计充值_元), inputItem.maxNum.ToString());
        progressLabel.text = inputItem.currentNum.ToString() + "/" + inputItem.maxNum.ToString();

        // Claimed marks appear only when rewardGotten is true; otherwise currentNum below maxNum
        // shows the recharge button, and reaching maxNum shows the claim button.
        if (inputItem.rewardGotten)
        {
            claimRewardBtn.SetActive(false);
            rechargeBtn.SetActive(false);
            for (int j = 0; j < claimedMarks.Length; j++)
            {
                claimedMarks[j].SetActive(true);
            }
        }
        else
        {
            if (inputItem.currentNum < inputItem.maxNum)
            {
                claimRewardBtn.SetActive(false);
                rechargeBtn.SetActive(true);
                for (int j = 0; j < claimedMarks.Length; j++)
                {
                    claimedMarks[j].SetActive(false);
                }
            }
            else
            {
                claimRewardBtn.SetActive(true);
                rechargeBtn.SetActive(false);
                for (int j = 0; j < claimedMarks.Length; j++)
                {
                    claimedMarks[j].SetActive(false);
                }
            }
        }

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
    }

    /// <summary>
    /// No progress check is made here; the request goes out whenever the button is clicked.
    /// </summary>
    public void OnClaimRewardBtnClicked()
    {
        waitingForServerConfirmed = true;
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SEND_ACTIVITY_RECHARGE_GET_REWARD(mainIDCache, idCache);
    }

    /// <summary>
    /// Leaves the activity and moves the UI to the recharge screen.
    /// </summary>
    public void OnReChargeClicked()
    {
        UIMain.Instance.FadeToUIState(UIState.RechargeState);
    }

    /// <summary>
    /// The flag limits the claimed look to the row that sent the request.
    /// </summary>
    public void OnServerConfirmed()
    {
        if (waitingForServerConfirmed)
        {
            waitingForServerConfirmed = false;
            claimRewardBtn.SetActive(false);
            rechargeBtn.SetActive(false);
            for (int j = 0; j < claimedMarks.Length; j++)
            {
                claimedMarks[j].SetActive(true);
            }
        }
    }
}
