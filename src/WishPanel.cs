/*
 * Root of the wish screen. It switches among five sub-panels by turning one on and the other four
 * off, keeps the rank details list that the ranking panel reads, and shows how the next wish will
 * be paid. OnWishBtnClicked pays with one of item 50007 if any is held, then with the free try if
 * no wish has been bought yet, then with diamonds priced by the consume config. The VIP level's
 * wish count limits the free try and the diamond path. Each paying path shows the wait panel and
 * sends the selected item's ID. UpdateList merges new counts and ranks into the cache.
 */
using UnityEngine;
using System.Collections.Generic;

public class WishPanel : MonoBehaviour
{
	public GameObject theSelectedResultPanel;
	public WishPanelSelectingTargetPanel theSelectingTargetPenel;
	public WishPanelRankingPanel theRankingPanel;
	public WishPanelSoulTransferPanel theSoulTransferPanel;
	public WishPanelSelectingTargetForSoulTransferPanel theFSTPanel;
	
	public WishPanelSelectedItem theSelectedItem;
	
	public GameObject costFreeRoot;
	public GameObject costSpecialItemRoot;
	public UILabel specialItemNumLabel;
	public GameObject costDiamondRoot;
	public UILabel diamondNumLabel;
	
	public GameObject descriptionRoot;
	
	public GameObject soulTransferDescriptionRoot;

	/// <summary>
	/// Filled by ApplyInfo and UpdateList; the ranking prop root sorts this same list in place
	/// whenever the leaderboard opens.
	/// </summary>
	public List<C_WishRankDetail> wishRankDetailListCache = new List<C_WishRankDetail>();
	
	public void ApplyInfo(List<C_WishRankDetail> inputWishRankDetailList)
	{
		this.gameObject.SetActive(true);
		
		// Clears any earlier selection, so the panel opens with no wish target and shows the plus
		// mark.
		ShiftToSelectedResultPanel(null);
		
		wishRankDetailListCache.Clear();
		// Copies the entries into the cache, so adding to or removing from the caller's list later
		// does not change it.
		wishRankDetailListCache.AddRange(inputWishRankDetailList);
		
		UpdateCostInfo();
	}
	
	public void UpdateCostInfo()
	{
		double specialNum = GameData.Instance.playerInfo.GetItemNum(50007);
		// The display checks the free try first, then item 50007, then diamonds, while
		// OnWishBtnClicked checks item 50007 before the free try.
		if (GameData.Instance.playerInfo.buyWishTimes == 0)
		{
			costFreeRoot.SetActive(true);
			costSpecialItemRoot.SetActive(false);
			costDiamondRoot.SetActive(false);
		}
		else if (specialNum > 0.0)
		{
			costFreeRoot.SetActive(false);
			costSpecialItemRoot.SetActive(true);
			costDiamondRoot.SetActive(false);
			
			specialItemNumLabel.text = specialNum.ToString() + "/1";
		}
		else
		{
			costFreeRoot.SetActive(false);
			costSpecialItemRoot.SetActive(false);
			costDiamondRoot.SetActive(true);
			
			RechargeConfigManager.ConsumeConfig consumeConfig = RechargeConfigManager.GetConsumeConfig(
				GameData.Instance.playerInfo.buyWishTimes + 1);		// +1 because indexes in Consume config file starts from 1 instead of 0
			// For example, with two wishes already bought the price comes from config row 3.
			diamondNumLabel.text = consumeConfig.wishConsume.ToString();
		}
	}
	
	public void UpdateList(int targetItemID, int playerWishTimes, int serverWishTimes, List<int> newItemIDList, List<int> newItemRankList)
	{
		bool itemHasBeenContained = false;
		// There is no break here, so every cache entry with this item ID gets the new counts.
		for (int i = 0; i < wishRankDetailListCache.Count; i++)
		{
			if (wishRankDetailListCache[i].itemID == targetItemID)
			{
				itemHasBeenContained = true;
				
				wishRankDetailListCache[i].myNum = playerWishTimes;
				wishRankDetailListCache[i].totalServerWishedTimes = serverWishTimes;
			}
		}
		
		if (!itemHasBeenContained)
		{
			// A new entry keeps its default rank until the loop below sets one.
			C_WishRankDetail tmpDetail = new C_WishRankDetail();
			tmpDetail.itemID = targetItemID;
			tmpDetail.myNum = playerWishTimes;
			tmpDetail.totalServerWishedTimes = serverWishTimes;
			
			wishRankDetailListCache.Add(tmpDetail);
		}
		
		// newItemIDList and newItemRankList are read in parallel by index, so the rank list needs
		// at least as many entries; IDs not found in the cache are skipped, and only the first
		// matching entry gets the rank.
		for (int i = 0; i < newItemIDList.Count; i++)
		{
			for (int j = 0; j < wishRankDetailListCache.Count; j++)
			{
				if (wishRankDetailListCache[j].itemID == newItemIDList[i])
				{
					wishRankDetailListCache[j].rank = newItemRankList[i];
					
					break;
				}
			}
		}
	}
	
	public void Close()
	{
		this.gameObject.SetActive(false);
	}
	
	public void ShiftToSelectingTargetPanel()
	{
		theSelectedResultPanel.SetActive(false);
		theSelectingTargetPenel.gameObject.SetActive(true);
		theRankingPanel.gameObject.SetActive(false);
		theSoulTransferPanel.gameObject.SetActive(false);
		theFSTPanel.gameObject.SetActive(false);
		
		// Builds the equipment list only after the picker panel is active.
		theSelectingTargetPenel.CreateEquipmentList();
	}
	
	/// <summary>
	/// Keeps the current selection, while the overload below replaces it.
	/// </summary>
	public void ShiftToSelectedResultPanel()
	{
		theSelectedResultPanel.SetActive(true);
		theSelectingTargetPenel.gameObject.SetActive(false);
		theRankingPanel.gameObject.SetActive(false);
		theSoulTransferPanel.gameObject.SetActive(false);
		theFSTPanel.gameObject.SetActive(false);
	}
	
	public void ShiftToSelectedResultPanel(C_Item inputItem)
	{
		ShiftToSelectedResultPanel();
		theSelectedItem.ApplyInfo(inputItem);
	}
	
	public void ShiftToRankPanel()
	{
		theSelectedResultPanel.SetActive(false);
		theSelectingTargetPenel.gameObject.SetActive(false);
		theRankingPanel.gameObject.SetActive(true);
		theSoulTransferPanel.gameObject.SetActive(false);
		theFSTPanel.gameObject.SetActive(false);
		
		theRankingPanel.ApplyInfo();
	}
	
	public void ShiftToSoulTransferPanel()
	{
		theSelectedResultPanel.SetActive(false);
		theSelectingTargetPenel.gameObject.SetActive(false);
		theRankingPanel.gameObject.SetActive(false);
		theSoulTransferPanel.gameObject.SetActive(true);
		theFSTPanel.gameObject.SetActive(false);
	}
	
	public void ShiftToFSTP(List<C_Retinue> inputRetinueList, List<C_Weapon> inputWeaponList, bool isForFromSlot)
	{
		theSelectedResultPanel.SetActive(false);
		theSelectingTargetPenel.gameObject.SetActive(false);
		theRankingPanel.gameObject.SetActive(false);
		theSoulTransferPanel.gameObject.SetActive(false);
		theFSTPanel.gameObject.SetActive(true);
		
		theFSTPanel.ApplyInfo(inputRetinueList, inputWeaponList, isForFromSlot);
	}
	
	public void SelectTargetFromFSTP(WishPanelSelectingTargetFSTPPropData inputDataForFrom, WishPanelSelectingTargetFSTPPropData inputDataForTo)
	{
		theSelectedResultPanel.SetActive(false);
		theSelectingTargetPenel.gameObject.SetActive(false);
		theRankingPanel.gameObject.SetActive(false);
		theSoulTransferPanel.gameObject.SetActive(true);
		theFSTPanel.gameObject.SetActive(false);
		
		theSoulTransferPanel.Init(inputDataForFrom, inputDataForTo);
	}
	
	public void OnReturnBtnClicked()
	{
		UIMain.Instance.ReturnToLastUIState();
	}
	
	public void OnDescriptionBtnClicked()
	{
		descriptionRoot.SetActive(true);
	}
	
	public void OnDescriptionCloseBtnClicked()
	{
		descriptionRoot.SetActive(false);
	}
	
	public void OnSoulTransferDescriptionBtnClicked()
	{
		soulTransferDescriptionRoot.SetActive(true);
	}
	
	public void OnSoulTransferDescriptionCloseBtnClicked()
	{
		soulTransferDescriptionRoot.SetActive(false);
	}
	
	public void OnLeaderBoardBtnClicked()
	{
		ShiftToRankPanel();
	}
	
	public void OnSoulTransferBtnClicked()
	{
		if (HelperTools.CheckFunctionUnlocked(FortunateDefine.FunctionType.soulTransfer))
		{
			ShiftToSoulTransferPanel();
			// Init runs only after the panel is switched on, and only when the soul transfer
			// function is unlocked.
			theSoulTransferPanel.Init();
		}
	}
	
	public void OnWishBtnClicked()
	{
		if (theSelectedItem.RecentOperatingCItem != null)
		{
			double specialNum = GameData.Instance.playerInfo.GetItemNum(50007);
			// Item 50007 is used whenever any is held, before the VIP limit and the free try are
			// checked.
			if (specialNum > 0.0)
			{
				GameMain.instance.EnterWaitServerPanel();
				
				NetSender.instance.SendWishItem(theSelectedItem.RecentOperatingCItem.ItemID);
			}
			else
			{
				RechargeConfigManager.VipConfig vipConfig = RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel);
				
				// The limit is checked before the free case, so with a VIP wish count of 0 even
				// the first wish lands here; a result of -1 shows the daily-limit message instead
				// of the VIP prompt.
				if (GameData.Instance.playerInfo.buyWishTimes >= vipConfig.wishTimes)
				{
					int higherVIPLevelToPromote = RechargeConfigManager.GetHigherBuyWishTimesVIPConfigLevel(
						GameData.Instance.playerInfo.buyWishTimes);
					if (higherVIPLevelToPromote != -1)
					{
						UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(higherVIPLevelToPromote);
					}
					else
					{
						UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.今日次数已满), LSCManager.GetLS(LSInfo.明天再来));
					}
				}
				else if (GameData.Instance.playerInfo.buyWishTimes == 0)
				{
					GameMain.instance.EnterWaitServerPanel();
					
					NetSender.instance.SendWishItem(theSelectedItem.RecentOperatingCItem.ItemID);
				}
				else
				{
					RechargeConfigManager.ConsumeConfig consumeConfig = RechargeConfigManager.GetConsumeConfig(
						GameData.Instance.playerInfo.buyWishTimes + 1);		// +1 because indexes in Consume config file starts from 1 instead of 0
					// With 40 diamonds and a price of 50, the popup reports 10 missing.
					if (GameData.Instance.playerInfo.Diamond >= consumeConfig.wishConsume)
					{
						GameMain.instance.EnterWaitServerPanel();
						
						NetSender.instance.SendWishItem(theSelectedItem.RecentOperatingCItem.ItemID);
					}
					else
					{
						UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(consumeConfig.wishConsume - GameData.Instance.playerInfo.Diamond);
					}
				}
			}
		}
		else
		{
			// Nothing is sent until a target has been picked through WishPanelSelectedItem.
			UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS (LSInfo.请先选择许愿目标));
		}
	}
}
