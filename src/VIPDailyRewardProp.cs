/*
 * Shows one VIP daily gift tier: its level, its rewards, and either a claimed mark, a claim button
 * or a button that leads to the recharge screen. Claiming sends the tier level and sets a pending
 * flag. The confirmation marks the cached tier as got and redraws it.
 */
using UnityEngine;

public class VIPDailyRewardProp : UICustomProp
{
	public UILabel nameLabel;
	public MailDetailRewardPropRoot theRewardPropRoot;
	
	public GameObject claimRewardBtn;
	public GameObject BecomeVIPBtn;
	
	private C_DailyGiftItem infoCache;
	
	private bool waitingForServerConfirmed;
	
	public void ApplyInfo(C_DailyGiftItem inputInfo)
	{
		infoCache = inputInfo;
		nameLabel.text = string.Format(LSCManager.GetLS(LSInfo.达到VIP_0_), inputInfo.level);
		theRewardPropRoot.ApplyInfo(inputInfo.itemList);
		// Any nonzero hasGot counts as claimed and hides both buttons.
		if(inputInfo.hasGot != 0)
		{
			theRewardPropRoot.SetClaimedMarkVisibility(true);
			claimRewardBtn.SetActive(false);
			BecomeVIPBtn.SetActive(false);
		}
		else
		{
			theRewardPropRoot.SetClaimedMarkVisibility(false);
			// Claiming is offered when the player's VIP level is at least the tier level, e.g. VIP
			// 5 can claim tier 4.
			if(GameData.Instance.playerInfo.vipLevel >= inputInfo.level)
			{
				claimRewardBtn.SetActive(true);
				BecomeVIPBtn.SetActive(false);
			}
			else
			{
				claimRewardBtn.SetActive(false);
				BecomeVIPBtn.SetActive(true);
			}
		}
	}
	
	public void OnClaimRewardBtnClicked()
	{
        GameMain.instance.EnterWaitServerPanel();
		waitingForServerConfirmed = true;
		NetSender.instance.SEND_ACTIVITY_DAILY_GIFT_CLAIM(infoCache.level);
	}
	
	public void OnBecomeVIPBtnClicked()
	{
		UIMain.Instance.FadeToUIState(UIState.RechargeState);
	}
	
	/// <summary>
	/// The response content is not read here; the panel has already shown the reward popup.
	/// </summary>
	public void OnServerConfirmed(C_DailyGiftResponse response)
	{
		if(waitingForServerConfirmed)
		{
			infoCache.hasGot = 1;
			ApplyInfo(infoCache);
		}
	}
}
