/*
 * Shows a boss encounter for a preaching block and caches the block index and go result for its
 * buttons. Fighting copies the boss id, difficulty and current battle bonus into GameData and
 * loads the battle scene. Bribing sends a fight-end request for the cached block with an empty
 * battle detail and the flag true.
 */
using UnityEngine;
public class PreachingPanelBattleMonsterPopUp : UIBasePopUpPanel
{
	private int indexCache; 
	public UILabel contentLabel; 
	
	private C_BeliefGoResult goResultCache; 
	
	private void PopUp()
	{
		gameObject.SetActive(true); 
		PlayPopUpAnimation(); 
	}
	
	public void ApplyInfo(int inputIndex, C_BeliefGoResult inputGoResult)
	{
		PopUp(); 
		indexCache = inputIndex; 
		goResultCache = inputGoResult; 

		contentLabel.text = string.Format(LSCManager.GetLS(LSInfo.有一位_审视此地), BossConfigManager.GetBossConfig(inputGoResult.bossId).name); 
	}

	public void OnCloseBtnClickd()
	{
		PlayCloseAnimation(); 
	}
	
	/// <summary>
	/// The object is deactivated only after the close animation finishes, so the animation stays
	/// visible.
	/// </summary>
	public override void OnCloseAnimationFinished ()
	{
		gameObject.SetActive(false); 
	}
	
	public void OnFightBtnClicked()
	{
		GameData.Instance.preachingBossID = goResultCache.bossId; 
		GameData.Instance.preachingBossDifficulty = goResultCache.difficulty; 
		
		GameData.Instance.preachingBattleExtraBuffValue = GameData.Instance.playerInfo.beliefInfo.battleAddPct; 
		
		LoadingManager.Instance.StartLoadBattleSceneForPreaching("Stage001_2"); 
	}
	
	public void OnBribeBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel(); 
		NetSender.instance.SendBeliefFightEnd(indexCache, new C_BattleDetailInfo(), true); 
	}
}
