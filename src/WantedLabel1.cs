/*
 * Lists the player's current bounty bosses from the wanted info in GameData, or shows an
 * empty-state panel when there are none, and shows how many of item 22 the player holds. A refresh
 * uses item 22 when any is held, or else offers to spend 100 diamonds. Both paths show the wait
 * panel and send a request, and ReceiveRefreshWantedList redraws the list. Clicking a boss entry
 * passes that boss to the bounty boss panel. Init must run first, since every method reads
 * mWanted.
 */
using UnityEngine;
using System.Collections.Generic;

public class WantedLabel1 : MonoBehaviour 
{
	public GameObject WantedPart;		//悬赏内容panel
	public GameObject NonePart;			//悬赏为空panel
	
	public UILabel Item22Num;		//悬赏刷新令的数量
	
	public List<UILabel> BossNameList;
	public List<UILabel> BossLVList;
	public List<UISprite> BossIconList;
	public List<UISprite> BossBorderList;
	
	private C_Wanted mWanted;
	
	private int mItem22Num;
	
	public void Init()
	{
		mWanted = GameData.Instance.playerInfo.wantedInfo;
		
		RefreshWantedBoss();
	}
	
	void Start () 
	{
	}

	private void RefreshWantedBoss()
	{
		if(mWanted.wantedList.Count <= 0)
		{
			WantedPart.SetActive(false);		//此panel关闭
			NonePart.SetActive(true);			//悬赏内容为空的panel开启
			return;
		}
		
		WantedPart.SetActive(true);		//此panel开启
		NonePart.SetActive(false);			//悬赏内容为空的panel关闭
		
		// Boss i fills the i-th entry of each UI list, so those lists need at least as many
		// entries as wantedList.
		for(int i = 0; i < mWanted.wantedList.Count; i++)
		{
			C_WantedBoss wb = mWanted.wantedList[i];
			
			BossConfigManager.BossConfig bossConfig = BossConfigManager.GetBossConfig(wb.bossID);
			
			BossLVList[i].text = wb.level.ToString();
			BossIconList[i].spriteName = bossConfig.portrait;
			BossBorderList[i].spriteName = "ItemBack_" + HelperTools.GetRarityName(wb.rarity);
			
			string rarityColorStr = "[FFFFFF]";
			// Rarities 1 to 8 each pick an NGUI color prefix; any other value keeps the default,
			// which matches rarity 1.
			switch(wb.rarity)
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
			
			BossNameList[i].text = rarityColorStr + bossConfig.name;
		}
		
		// Takes the first stack of item 22 it finds and truncates its count to int; the count
		// stays 0 when the player has none.
		mItem22Num = 0;
		for(int i = 0; i < GameData.Instance.playerInfo.Items.Items.Count; i++)
		{
			C_Item item = GameData.Instance.playerInfo.Items.Items[i];
			if(item.ItemID == 22)
			{
				mItem22Num = (int)item.Num;
				break;
			}
		}
		Item22Num.text = mItem22Num.ToString();
	}
	
	private void StartABossBattle(int index)
	{
		UIMain.Instance.theWantedBossPanel.ReceiveStartBattle(mWanted.wantedList[index]);
	}
	
	/// <summary>
	/// 使用钻石刷新列表（实际调用刷新的地方）
	/// </summary>
	public void UseDiamondRefreshWantedList()
	{
		if (GameData.Instance.playerInfo.Diamond >= 100)
		{
			GameMain.instance.EnterWaitServerPanel();
			
			NetSender.instance.SendRefreshWantedList(0);
		}
		else
		{
			// Passes the shortfall, so a player with 30 diamonds is told 70 are missing.
			UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(100 - GameData.Instance.playerInfo.Diamond);
		}
	}
	
	public void OnRefreshBtnClick()
	{
		// Uses the count taken at the last redraw, not a fresh inventory lookup.
		if(mItem22Num > 0)
		{
			GameMain.instance.EnterWaitServerPanel();
			
			NetSender.instance.SendRefreshWantedList(22);
		}
		else
		{
			UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.刷新令不足_是否使用100个钻石进行刷新), UseDiamondRefreshWantedList, null);
		}
	}
	
	public void OnWantedBossClick(GameObject go)
	{
		// Any name other than the three listed falls back to the first boss.
		int index = 0;
		switch(go.name)
		{
		case "WantedBoss1":
			index = 0;
			break;
		case "WantedBoss2":
			index = 1;
			break;
		case "WantedBoss3":
			index = 2;
			break;
		}
		
		StartABossBattle(index);
	}
	
	public void ReceiveRefreshWantedList(C_RefreshWanted result)
	{
		RefreshWantedBoss();
	}
	
	public void Handle_BeginWantedBoss()
	{
		RefreshWantedBoss();
	}
}
