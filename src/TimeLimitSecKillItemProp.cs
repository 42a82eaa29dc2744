/*
 * Renders one time-limited exchange entry: remaining stock, the target reward, the items paid for
 * it, and which action button or mark is visible. ApplyInfo caches the item and activity ID and
 * derives all UI state from them. OnClaimRewardBtnClicked sends a request and sets a pending flag,
 * and OnServerConfirmed later updates the cached item and calls ApplyInfo again. Before the
 * entry's start time a countdown is shown, and Update swaps the disabled countdown button for the
 * enabled one once a stored local time has passed.
 */
using UnityEngine;
using System.Collections.Generic;

public class TimeLimitSecKillItemProp : UICustomProp
{
	public UILabel restTimeLabel;
	public UILabel progressLabel;
	public GeneralItem[] rewardGeneralItems;
	public TimeLimitExchangeActivityExchangeItemCount[] secKillItemCountLabel;
	public UISprite secKillBtnIcon;
	public GameObject claimRewardBtn;
	public GameObject soldOutBtn;
	public GameObject notAchievedBtn;
	public GameObject claimedMark;
	
	public GameObject openTimeRoot;
	public SelfUpdateTimeLabel openTimeLabel;
	public GameObject claimRewardBtnWhenCountingDown;
	public GameObject cannotClaimRewardBtnWhenCoutingDown;
	
	/// <summary>
	/// Kept by reference, so OnServerConfirmed edits the same object the caller passed in.
	/// </summary>
	private C_TLSecKillItem itemCache;
	private int mainIDCache;
	private bool isCanSecKill;
	
	/// <summary>
	/// IDs of the provide items that are sent with the exchange request; rebuilt on every
	/// ApplyInfo.
	/// </summary>
	private List<int> idcacheList = new List<int>();
	
	private bool waitingForServerConfirmed;

    /// <summary>
    /// Local time at which Update enables the countdown claim button; -1 means nothing is
    /// scheduled.
    /// </summary>
    private long waitToShowClaimBtnTime = -1;

    public void Update()
    {
        // Checked every frame; resetting to -1 before the swap makes it happen only once per
        // schedule.
        if (waitToShowClaimBtnTime > 0 && GameTimeManager.instance.Local_MS > waitToShowClaimBtnTime)
        {
            waitToShowClaimBtnTime = -1;
            ShiftToClaimRewardBtnWhenCountingDown();
        }
    }
	
	public void ApplyInfo(C_TLSecKillItem inputItem, int inputMainID)
	{
		itemCache = inputItem;
		mainIDCache = inputMainID;
		
		restTimeLabel.text = inputItem.endTime;
		// Shows remaining stock over total, e.g. maxNum 10 and currentNum 3 give "7/10".
		progressLabel.text = (inputItem.maxNum - inputItem.currentNum).ToString() + "/" + (inputItem.maxNum).ToString();
		// Slot 0 always holds the target reward, so provide items start at slot 1.
		rewardGeneralItems[0].ApplyInfo(inputItem.target.GetCItemVersion());
		if(inputItem.maxNum - inputItem.currentNum < 1)
		{
			secKillBtnIcon.spriteName = "DarkBtn";
			isCanSecKill = false;
		}
		else
		{
			secKillBtnIcon.spriteName = "UsualBtn";
			isCanSecKill = true;
		}
		
		idcacheList.Clear();
		bool canClickExchangeIcon = true;
		
		// Provide item i goes to slot i + 1 and to count label i, so at most
		// rewardGeneralItems.Length - 1 provide items are shown and sent, and extra ones are
		// skipped. One unaffordable item is enough to block the claim button.
		for(int i = 0; i < rewardGeneralItems.Length; i++)
		{
			if(i < inputItem.provide.Count)
			{
				if(i + 1 < rewardGeneralItems.Length)
				{
					idcacheList.Add(inputItem.provide[i].id);
					rewardGeneralItems[i + 1].ApplyInfo(inputItem.provide[i].GetCItemVersion());
					bool isAffordable = secKillItemCountLabel[i].ApplyInfo(inputItem.provide[i].GetCItemVersion());
					if(isAffordable == false)
					{
						canClickExchangeIcon = false;
					}
				}
			}
		}

        // Cleared first so that a reapply after the start time cancels any schedule left from an
        // earlier call.
        waitToShowClaimBtnTime = -1;
        if (GameTimeManager.instance.Local_MS < inputItem.singleStartTime)
        {
            claimRewardBtn.SetActive(false);
            soldOutBtn.SetActive(false);
            notAchievedBtn.SetActive(false);
            claimedMark.SetActive(false);

            openTimeRoot.gameObject.SetActive(true);
            openTimeLabel.Init(inputItem.singleStartTime, SelfUpdateTimeLabel.TimeFormatType.BasicVersion, CountDownFinished);
            // Within 60000 of the start, the enabled button shows at once; earlier than that, the
            // disabled one shows and Update switches it later. Example: start 1,000,000 and local
            // 900,000 give 900,000 < 940,000, so the switch is scheduled for 940,000.
            if (GameTimeManager.instance.Local_MS < inputItem.singleStartTime - 60000)
            {
                waitToShowClaimBtnTime = inputItem.singleStartTime - 60000;

                claimRewardBtnWhenCountingDown.SetActive(false);
                cannotClaimRewardBtnWhenCoutingDown.SetActive(true);
            }
            else
            {
                claimRewardBtnWhenCountingDown.SetActive(true);
                cannotClaimRewardBtnWhenCoutingDown.SetActive(false);
            }
        }
        else
        {
            openTimeRoot.gameObject.SetActive(false);
            claimRewardBtnWhenCountingDown.SetActive(false);
            cannotClaimRewardBtnWhenCoutingDown.SetActive(false);
            // Order of checks: already bought shows the claimed mark, otherwise no stock shows
            // sold out, otherwise missing cost items show not achieved, else the claim button
            // shows.
            if (inputItem.bought == false)
            {
                if (inputItem.maxNum - inputItem.currentNum > 0)
                {
                    if (canClickExchangeIcon)
                    {
                        claimRewardBtn.SetActive(true);
                        soldOutBtn.SetActive(false);
                        notAchievedBtn.SetActive(false);
                        claimedMark.SetActive(false);
                    }
                    else
                    {
                        claimRewardBtn.SetActive(false);
                        soldOutBtn.SetActive(false);
                        notAchievedBtn.SetActive(true);
                        claimedMark.SetActive(false);
                    }
                }
                else
                {
                    claimRewardBtn.SetActive(false);
                    soldOutBtn.SetActive(true);
                    notAchievedBtn.SetActive(false);
                    claimedMark.SetActive(false);
                }
            }
            else
            {
                claimRewardBtn.SetActive(false);
                soldOutBtn.SetActive(false);
                notAchievedBtn.SetActive(false);
                claimedMark.SetActive(true);
            }
        }
	}
	
	/// <summary>
	/// Passed to the label as its finish callback; it only hides the countdown, and the main
	/// buttons stay as they are until ApplyInfo runs again.
	/// </summary>
	private void CountDownFinished()
	{
		openTimeRoot.gameObject.SetActive(false);
	}
	
	public void ShiftToClaimRewardBtnWhenCountingDown()
	{
		claimRewardBtnWhenCountingDown.SetActive(true);
		cannotClaimRewardBtnWhenCoutingDown.SetActive(false);
	}
	
	public void OnClaimRewardBtnClicked()
	{
		// isCanSecKill reflects stock only; bought state and affordability show up only through
		// which button is visible.
		if(isCanSecKill)
		{
            waitingForServerConfirmed = true;
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SEND_ACTIVITY_SECKILL(itemCache.id, idcacheList, mainIDCache);
		}
		else
		{
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示),
                LSCManager.GetLS(LSInfo.购买次数已用完));
		}
	}
	
	/// <summary>
	/// The root forwards each confirmation to every entry, so only the entry that sent the request
	/// counts a purchase and marks itself bought; the others just redraw.
	/// </summary>
	public void OnServerConfirmed()
	{
		if(waitingForServerConfirmed)
		{
			waitingForServerConfirmed = false;
			// Raising currentNum lowers the remaining stock shown, e.g. "7/10" becomes "6/10".
			itemCache.currentNum ++;
			itemCache.bought = true;
			ApplyInfo(itemCache, mainIDCache);
		}
		else
		{
			ApplyInfo(itemCache, mainIDCache);
		}
	}
	
	/// <summary>
	/// Clearing the flag keeps a later confirmation from counting a purchase on this entry.
	/// </summary>
	public void OnServerFailedConfirmed()
	{
		waitingForServerConfirmed = false;
	}
}
