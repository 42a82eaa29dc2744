/*
 * Shows one VIP one-time gift tier: the level, its rewards, and a claimed mark, a claim button or
 * a button to the recharge screen. A claim sends the tier level and sets a pending flag. The
 * confirmation sets hasGot on the cached tier and redraws it.
 */
using UnityEngine;

public class VIPSingleTimeRewardProp : UICustomProp
{
	public UILabel nameLabel;
	
	public MailDetailRewardPropRoot theRewardPropRoot;
	
	public GameObject claimRewardBtn;
	public GameObject becomeVIPBtn;
	
	private C_OnceGiftItem infoCache;
	
	private bool waitingForServerConfirmed;
	
	public void ApplyInfo(C_OnceGiftItem inputInfo)
	{
		infoCache = inputInfo;
		nameLabel.text = string.Format(LSCManager.GetLS(LSInfo.VIP_0_级), inputInfo.level);
		theRewardPropRoot.ApplyInfo(inputInfo.itemList);
		// Any nonzero hasGot counts as claimed and hides both buttons.
		if(inputInfo.hasGot != 0)
		{
			theRewardPropRoot.SetClaimedMarkVisibility(true);
			claimRewardBtn.SetActive(false);
			becomeVIPBtn.SetActive(false);
		}
		else
		{
			theRewardPropRoot.SetClaimedMarkVisibility(false);
			// The claim button appears when the player's VIP level is at least the tier level;
			// otherwise the recharge button appears.
			if(GameData.Instance.playerInfo.vipLevel >= inputInfo.level)
			{
				claimRewardBtn.SetActive(true);
				becomeVIPBtn.SetActive(false);
			}
			else
			{
				claimRewardBtn.SetActive(false);
				becomeVIPBtn.SetActive(true);
			}
		}
	}
	
	public void OnClaimRewardBtnClicked()
	{
        GameMain.instance.EnterWaitServerPanel();
		waitingForServerConfirmed = true;
		NetSender.instance.SEND_ACTIVITY_ONCE_GIFT_CLAIM(infoCache.level);
	}
	
	public void OnBecomeVIPBtnClicked()
	{
		UIMain.Instance.FadeToUIState(UIState.RechargeState);
	}
	
	/// <summary>
	/// The response is not read here; the panel shows the reward popup itself.
	/// </summary>
	public void OnServerConfirmed(C_OnceGiftResponse response)
	{
		if(waitingForServerConfirmed)
		{
			infoCache.hasGot = 1;
			ApplyInfo(infoCache);
		}
	}
}
