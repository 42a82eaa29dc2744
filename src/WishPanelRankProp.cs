/*
 * Draws one leaderboard row for a wished item, as either a retinue card or an equipment card. The
 * C_Item overload reads the item's config type and finds the equipment (type 1) or the retinue
 * (type 2) tied to that item. It builds a new object for it and hands it to the matching overload;
 * any other type leaves the row unchanged. Both typed overloads look up the wish counts by the
 * related item's ID in the given list. They show the rank as a mark for ranks 1 to 3, or as a
 * number above 3.
 */
using UnityEngine;
using System.Collections.Generic;

public class WishPanelRankProp : UICustomProp 
{
	public GameObject equipmentVersionRoot;
	public GeneralEquipment theGeneralEquipment;
	
	public GameObject retinueVersionRoot;
	public UISprite retinueIcon;
	public UISprite retinueRarityMark;
	public GeneralItem operatingRetinueGeneralItem;
	
	public UILabel nameLabel;
	
	public UILabel alreadyWishedTimesLabel;
	
	public UILabel totalWishedTimesLabel;
	
	public GameObject firstMark;
	
	public GameObject secondMark;
	
	public GameObject thirdMark;
	
	public UILabel rankingLabel;
	
	public UILabel apptitudeLabel;
	
	GameObject retinueShinningEffect;
	
	public void ApplyInfo(C_Retinue inputRetinue, List<C_WishRankDetail> inputWishRankDetailList, int inputRank)
	{
		equipmentVersionRoot.SetActive(false);
		retinueVersionRoot.SetActive(true);
		
		operatingRetinueGeneralItem.ApplyInfo(inputRetinue);
		
		RetinueConfigManger.RetinueConfig retinueConfig = RetinueConfigManger.GetRetinueConfig(inputRetinue.ItemID);
		nameLabel.text = HelperTools.AssembleRetinueName(inputRetinue.rank, retinueConfig.prefix + retinueConfig.name, inputRetinue.awakeLevel);
		
		// The wish data is keyed by the retinue's related item, not by the retinue ID, so the
		// lookup goes through that item's config.
		ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(retinueConfig.relatedCrackNumID);
		
		bool hadWished = false;
		// Takes the first entry with that ID; when there is none, the own-count label shows the
		// not-wished text and the server total label keeps its previous text.
		for (int i = 0; i < inputWishRankDetailList.Count; i++)
		{
			if (inputWishRankDetailList[i].itemID == itemConfig.ID)
			{
				hadWished = true;
		
				alreadyWishedTimesLabel.text = string.Format(LSCManager.GetLS(LSInfo.我已许愿_次), inputWishRankDetailList[i].myNum);
		
				totalWishedTimesLabel.text = string.Format(LSCManager.GetLS(LSInfo.全服许愿_次), inputWishRankDetailList[i].totalServerWishedTimes);
				
				break;
			}
		}

		if (!hadWished)
		{
			alreadyWishedTimesLabel.text = LSCManager.GetLS(LSInfo.未许愿);
		}
		
		// Rank 2 shows only the second mark; rank 7 hides all three marks and prints 7; rank 0 or
		// less shows neither a mark nor a number.
		firstMark.SetActive(inputRank == 1);
		secondMark.SetActive(inputRank == 2);
		thirdMark.SetActive(inputRank == 3);
		
		if (inputRank > 3)
		{
			rankingLabel.gameObject.SetActive(true);
			rankingLabel.text = inputRank.ToString();
		}
		else
		{
			rankingLabel.gameObject.SetActive(false);
		}
		
		apptitudeLabel.text = retinueConfig.aptitude;
	}
	
	public void ApplyInfo(C_Weapon inputWeapon, List<C_WishRankDetail> inputWishRankDetailList, int inputRank)
	{
		equipmentVersionRoot.SetActive(true);
		retinueVersionRoot.SetActive(false);
		
		// The retinue card item is filled on the equipment path too, alongside the equipment view.
		operatingRetinueGeneralItem.ApplyInfo(inputWeapon);
		
		EquipmentConfigManger.EquipmentConfig equipmentConfig = EquipmentConfigManger.GetEquipmentConfig(inputWeapon.ItemID);
		nameLabel.text = HelperTools.AssembleEquimentName(inputWeapon.rank, equipmentConfig.name, inputWeapon.awakeLevel);
		theGeneralEquipment.ApplyInfo(inputWeapon);
		
		ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(equipmentConfig.crackID);
		
		bool hadWished = false;
		for (int i = 0; i < inputWishRankDetailList.Count; i++)
		{
			if (inputWishRankDetailList[i].itemID == itemConfig.ID)
			{
				hadWished = true;
		
				alreadyWishedTimesLabel.text = string.Format(LSCManager.GetLS(LSInfo.我已许愿_次), inputWishRankDetailList[i].myNum);
		
				totalWishedTimesLabel.text = string.Format(LSCManager.GetLS(LSInfo.全服许愿_次), inputWishRankDetailList[i].totalServerWishedTimes);
				
				break;
			}
		}

		if (!hadWished)
		{
			alreadyWishedTimesLabel.text = LSCManager.GetLS(LSInfo.未许愿);
		}
		
		firstMark.SetActive(inputRank == 1);
		secondMark.SetActive(inputRank == 2);
		thirdMark.SetActive(inputRank == 3);
		
		if (inputRank > 3)
		{
			rankingLabel.gameObject.SetActive(true);
			rankingLabel.text = inputRank.ToString();
		}
		else
		{
			rankingLabel.gameObject.SetActive(false);
		}
		
		apptitudeLabel.text = equipmentConfig.aptitude;
	}
	
	public void ApplyInfo(C_Item inputItem, List<C_WishRankDetail> inputWishRankDetailList, int inputRank)
	{
		ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(inputItem.ItemID);
		
		if (itemConfig.itemType == 1)
		{
			int equipmentID = EquipmentConfigManger.GetEquipmentConfigForTargetCrack(itemConfig.ID).ID;
			
			// A new weapon is built from the found equipment ID only to draw this row; it does not
			// come from the player's inventory.
			C_Weapon weapon = new C_Weapon(equipmentID);
			
			ApplyInfo(weapon, inputWishRankDetailList, inputRank);
		}
		
		else if (itemConfig.itemType == 2)
		{
			int retinueID = RetinueConfigManger.GetRetinueConfigForTargetCrack(itemConfig.ID).ID;
			
			// Likewise, a new retinue is built from the found ID only for display.
			C_Retinue retinue = new C_Retinue(retinueID);
			
			ApplyInfo(retinue, inputWishRankDetailList, inputRank);
		}
	}
}
