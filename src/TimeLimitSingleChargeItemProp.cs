/*
 * Shows one single-charge reward tier: the required amount, claims available over claims left, the
 * reward icons, and a claim, not-achieved or claimed state. currentNum counts rewards ready to
 * claim and rewardGotten counts rewards already taken. A confirmed claim moves one from the first
 * count to the second and redraws.
 */
using UnityEngine;

public class TimeLimitSingleChargeItemProp : UICustomProp
{
	public UILabel progressLabel;
	public UILabel consumeLabel;
	public GeneralItem[] rewardGeneralItems;
	private C_ActivitySingleChargeItem itemCache;
	
	public GameObject claimRewardBtn;
	public GameObject notAchievedBtn;
	public GameObject[] claimedMarks;
	
	private int mainIDCache;
	
	private bool waitingForServerConfirmed;
	
	public void ApplyInfo(C_ActivitySingleChargeItem inputItem, int inputMainID)
	{
		itemCache = inputItem;
		mainIDCache = inputMainID;
		consumeLabel.text = string.Format(LSCManager.GetLS(LSInfo.单笔充值_钻石), inputItem.needRechargeNum.ToString());
		// e.g. maxNum 3, rewardGotten 1 and currentNum 1 give "1/2".
		progressLabel.text = inputItem.currentNum.ToString() + "/" + (inputItem.maxNum - inputItem.rewardGotten).ToString();
		// Slots past the reward count are hidden, so icons left over from an earlier use of the
		// prop disappear.
		for(int i = 0; i < rewardGeneralItems.Length; i ++)
		{
			if(i < inputItem.reward.Count)
			{
				rewardGeneralItems[i].ApplyInfo(inputItem.reward[i].GetCItemVersion());
			}
			else
			{
				rewardGeneralItems[i].Hide();
			}
		}
		// Fully claimed means nothing is pending and every allowed reward was taken; the label
		// then shows e.g. "3/3" instead of "0/0".
		if(inputItem.currentNum == 0 && inputItem.rewardGotten == inputItem.maxNum)
		{
			claimRewardBtn.SetActive(false);
			notAchievedBtn.SetActive(false);
			for(int i = 0; i < claimedMarks.Length; i ++)
			{
				claimedMarks[i].SetActive(true);
			}
			progressLabel.text = inputItem.maxNum.ToString() + "/" + inputItem.maxNum.ToString();
		}
		else if(inputItem.currentNum == 0)
		{
			claimRewardBtn.SetActive(false);
			notAchievedBtn.SetActive(true);
			for(int i = 0; i < claimedMarks.Length; i ++)
			{
				claimedMarks[i].SetActive(false);
			}
		}
		else
		{
			claimRewardBtn.SetActive(true);
			notAchievedBtn.SetActive(false);
			for(int i = 0; i < claimedMarks.Length; i ++)
			{
				claimedMarks[i].SetActive(false);
			}
		}
	}
	
	public void OnClaimRewardBtnClicked()
	{
		// The request is sent only when at least one claim is available; otherwise a localized
		// message box is shown.
		if(itemCache.currentNum > 0)
		{
			waitingForServerConfirmed = true;
	        GameMain.instance.EnterWaitServerPanel();
	        NetSender.instance.Send_ActivityOnceRechargeGetReward(mainIDCache, itemCache.id);
		}
		else
		{
			UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.不满足条件), LSCManager.GetLS(LSInfo.所以不能领));
		}
	}
	
	/// <summary>
	/// Unlike the exchange entry, entries that did not send the request do not redraw here.
	/// </summary>
	public void OnServerConfirmed()
	{
		if(waitingForServerConfirmed)
		{
			waitingForServerConfirmed = false;
			// e.g. currentNum 1, rewardGotten 2 and maxNum 3 become 0 and 3, which takes the fully
			// claimed branch.
			itemCache.currentNum --;
			itemCache.rewardGotten ++;
			ApplyInfo(itemCache, mainIDCache);
		}
	}
}
