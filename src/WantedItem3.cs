/*
 * Shows one damage-reward tier of a bounty. Init fills in the target count, up to two reward
 * items, their claimed marks and the progress text, and sets whether the claim button shows and
 * which sprite it uses. A click sends the claim to the server only when the player's count has
 * reached the target. ReceiveWantedDamageReward then marks the tier as claimed on screen.
 */
using UnityEngine;

public class WantedItem3 : MonoBehaviour 
{
	public UILabel TargetDamageNum;
	public UILabel CurDamageNum;
	public UISprite BtnIcon;
	public UIButton GetRewardBtn;
	public GameObject GetIcon1;
	public GameObject GetIcon2;
	public GeneralItem RewardItem1;
	public GeneralItem RewardItem2;
	
	private C_WantedReward mWantedReward;
	private int mRewardItemNum;
	
	/// <summary>
	/// Set only in Init and read by OnGetRewardBtnClick, so Init must run before the button can be
	/// clicked.
	/// </summary>
	private bool mIsFinish;		//是否已经完成了（是否可以领取奖励）
	
	public void Init(C_WantedReward rewardItem, bool hasGot, int killNum)	//hasGot是否已经领过奖了
	{
		mWantedReward = rewardItem;
		
		string damageStr = HelperTools.TranslateLongToGString(rewardItem.killNum);
		TargetDamageNum.text = damageStr;
		
		mRewardItemNum = rewardItem.rewards.Count;
		if(mRewardItemNum > 0)
		{
			RewardItem1.gameObject.SetActive(true);
			RewardItem1.ApplyInfo(rewardItem.rewards[0]);
			GetIcon1.SetActive(hasGot);
		}
		if(mRewardItemNum > 1)
		{
			RewardItem2.gameObject.SetActive(true);
			RewardItem2.ApplyInfo(rewardItem.rewards[1]);
			GetIcon2.SetActive(hasGot);
		}
		
		mIsFinish = killNum >= rewardItem.killNum;
		if(hasGot)
		{
			GetRewardBtn.gameObject.SetActive(false);
		}
		else
		{
			GetRewardBtn.gameObject.SetActive(true);
			GetRewardBtn.normalSprite = mIsFinish ? "btn1" : "btn2";
		}
		
		// The progress text never shows more than the target: with killNum 150 and a target of 100
		// it shows the target string twice, as 100/100, while killNum 40 gives 40/100, both in
		// TranslateLongToGString format.
		string thisPanelDamageStr = string.Empty;
		if (mIsFinish)
		{
			thisPanelDamageStr = damageStr;
		}
		else
		{
			thisPanelDamageStr = HelperTools.TranslateLongToGString(killNum);
		}
		thisPanelDamageStr = thisPanelDamageStr + "/" + damageStr;
		CurDamageNum.text = thisPanelDamageStr;
	}
	
	void Start () 
	{
	}
	
	void Update () 
	{
	}
	
	public void OnGetRewardBtnClick()
	{
		if (mIsFinish)
		{
			GameMain.instance.EnterWaitServerPanel();
		
			NetSender.instance.SendWantedDamageReward(mWantedReward.id);
		}
		else
		{
			UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.您的伤害不足_不能领取奖励));
		}
	}
	
	public void ReceiveWantedDamageReward(C_WantedDamageReward result)
	{
		GetRewardBtn.gameObject.SetActive(false);
		
		// Marks only the slots that Init filled, using the reward count it stored.
		if(mRewardItemNum > 0)
		{
			GetIcon1.SetActive(true);
		}
		if(mRewardItemNum > 1)
		{
			GetIcon2.SetActive(true);
		}
	}
}
