/*
 * Popup for a single bounty boss. Init draws the portrait, level, finder name, rarity-colored
 * name, HP and the held count of item 50006, and stores the boss for the two battle buttons. Those
 * buttons pass the boss to the bounty boss panel with mode 1 or mode 3. ReceiveBossInfoChange
 * keeps the HP bar current while the popup is open.
 */
using UnityEngine;

public class WantedStartBattle : MonoBehaviour 
{
	public UISprite Icon;
	public UISprite Border;
	public UILabel BossName;
	public UILabel BossLV;
	public UILabel FinderName;
	
	public UISlider BossHpBar;
	public UILabel BossHp;
	
	public UILabel recentChallengeTicketNumLabel;
	
	private C_WantedBoss mWantedBoss;
	
	public void Init(C_WantedBoss boss)
	{
		mWantedBoss = boss;
		
		BossConfigManager.BossConfig bossConfig = BossConfigManager.GetBossConfig(boss.bossID);
		
		BossLV.text = boss.level.ToString();
		Icon.spriteName = bossConfig.portrait;
		Border.spriteName = "ItemBack_" + HelperTools.GetRarityName(boss.rarity);
		FinderName.text = boss.finderName;
		
		SetBossBlood(boss.curHp, boss.maxHp);
		
		string rarityColorStr = "[FFFFFF]";
		// Same rarity-to-color mapping as the boss list; values outside 1 to 8 keep the first
		// prefix.
		switch(boss.rarity)
		{
		case 1:
			rarityColorStr = "[FFFFFF]";
			break;
		case 2:
			rarityColorStr = "[00FF00]";
			break;
		case 3:
			rarityColorStr = "[00DCFF]";
			break;
		case 4:
			rarityColorStr = "[FFFF00]";
			break;
		case 5:
			rarityColorStr = "[B400FF]";
			break;
		case 6:
			rarityColorStr = "[FF8200]";
			break;
		case 7:
			rarityColorStr = "[FF6496]";
			break;
		case 8:
			rarityColorStr = "[FF0000]";
			break;
		}
		
		BossName.text = rarityColorStr + bossConfig.name;
		
		recentChallengeTicketNumLabel.text = GameData.Instance.playerInfo.GetItemNum(50006).ToString ();
	}
	
	void Start () 
	{
	}
	
	void Update () 
	{
	}
	
	private void SetBossBlood(BigDecimal hp, BigDecimal fullHp)
	{
		// The fill is current HP over max HP, so 250 of 1000 gives 0.25.
		BossHpBar.value = (float)(hp / fullHp);
		BossHp.text = HelperTools.TranslateBigDecimalToGString(hp) + "/" + HelperTools.TranslateBigDecimalToGString(fullHp);
	}
	
	public void OnCloseBtnClick()
	{
		gameObject.SetActive(false);
	}
	
	public void OnNormalBtnClick()
	{
		UIMain.Instance.theWantedBossPanel.ReceiveWantedBossStartBattle(
			mWantedBoss, 
			1
			);
	}
	
	public void OnForceBtnClick()
	{
		UIMain.Instance.theWantedBossPanel.ReceiveWantedBossStartBattle(
			mWantedBoss, 
			3);
	}
	
	/// <summary>
	/// Receives the boss info change.
	/// </summary>
	/// <param name='result'>
	/// Result.
	/// </param>
	public void ReceiveBossInfoChange(C_BossListChange result)
	{
		// Changes for other boss instances are ignored, so the bar follows only the boss passed to
		// Init.
		if (mWantedBoss.instanceID != result.BossInfo.instanceID)
		{
			return;
		}
		
		// update hp bar accordingly
		mWantedBoss.curHp = result.BossInfo.curHp;
		mWantedBoss.maxHp = result.BossInfo.maxHp;
		SetBossBlood(
			mWantedBoss.curHp,
			mWantedBoss.maxHp);
	}
}
