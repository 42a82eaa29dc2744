/*
 * Shows one wish candidate in a scrolling list, either a retinue or a weapon, and remembers which
 * crack item a wish on it would target. The retinue and weapon ApplyInfo overloads switch to the
 * matching version root, fill name and icon, and build a one-unit C_Item for the related crack
 * item. They then look that item up in the wish rank list to fill the ranking, personal wish count
 * and server wish count. The C_Item overload maps a crack item back to the owned weapon or retinue
 * by its item type and delegates. The wish button hands the cached item to the root panel, so
 * ApplyInfo must run before a click.
 */
using UnityEngine;
using System.Collections.Generic;

public class WishPanelSelectingProp : UICustomProp{
	
	//version gameObject switch
	public GameObject equipmentVersionRoot;
	//equipment
	public GeneralEquipment theGeneralEquipment;
	public GameObject equipmentIsEquippedMark;
	public GameObject equipmentIsEquippedInSpecialWeaponMark;
	
	
	//retinue
	public GameObject retinueVersionRoot;
	public UISprite retinueIcon;
	public UISprite retinueRarityMark;
	public UILabel aptitudeLabel;
	public GameObject retinueIsEquippedMark;
	public GameObject retinueIsEquippedInSpecialWeaponMark;
	private GameObject retinueShinningEffect;
	
	
	//general
	public GeneralItem operatingRetinueGeneralItem;
	public UILabel nameLabel;
	public UILabel recentRankingLabel;
	public UILabel alreadyWishedTimesLabel;
	public UILabel serverWishedTimesLabel;
	
	private C_Item operatingItemCache;
	
	/// <summary>
	/// In the retinue version, the crack item named by the retinue config's relatedCrackNumID
	/// becomes both the wish target and the rank lookup key.
	/// </summary>
	public void ApplyInfo(C_Retinue inputRetinue, List<C_WishRankDetail> inputWishRankDetailList){
		equipmentVersionRoot.SetActive(false);
		retinueVersionRoot.SetActive(true);
		
		
		
		operatingRetinueGeneralItem.ApplyInfo(inputRetinue);
		RetinueConfigManger.RetinueConfig theOperatingRetinueConfig = RetinueConfigManger.GetRetinueConfig(inputRetinue.ItemID);
		
		
		aptitudeLabel.text = theOperatingRetinueConfig.aptitude;
		
		nameLabel.text = HelperTools.AssembleRetinueName(inputRetinue.rank, theOperatingRetinueConfig.prefix + theOperatingRetinueConfig.name, inputRetinue.awakeLevel);
		
		// A fresh one-unit item replaces any earlier cache, so a reused prop never keeps a
		// previous target.
		operatingItemCache = new C_Item();
		ItemConfigManager.ItemConfig relatedItemConfig = ItemConfigManager.GetItemConfig(theOperatingRetinueConfig.relatedCrackNumID);
		
		operatingItemCache.ItemID = relatedItemConfig.ID;
		operatingItemCache.type = relatedItemConfig.itemType;
		operatingItemCache.Num = 1;
		
		
		// Linear search for the first rank entry whose itemID matches the crack item, and the
		// break stops there. If nothing matches, the block below shows the 未上榜 text, the 未许愿 text
		// and an empty server count.
		bool rankingFetched = false;
		for(int i = 0; i < inputWishRankDetailList.Count; i++){
			if(inputWishRankDetailList[i].itemID == relatedItemConfig.ID){
				rankingFetched = true;
				
				recentRankingLabel.text = inputWishRankDetailList[i].rank.ToString();
				// A myNum of zero shows the 未许愿 text rather than a formatted count of 0.
				if(inputWishRankDetailList[i].myNum != 0){
					
					alreadyWishedTimesLabel.text = string.Format(LSCManager.GetLS(LSInfo.我已许愿_次), inputWishRankDetailList[i].myNum);
				}
				else{
					alreadyWishedTimesLabel.text = LSCManager.GetLS(LSInfo.未许愿);
				}
				serverWishedTimesLabel.text = string.Format(LSCManager.GetLS(LSInfo.全服许愿_次), inputWishRankDetailList[i].totalServerWishedTimes);
				break;
			}
		}
		
		if(!rankingFetched){
			recentRankingLabel.text = LSCManager.GetLS(LSInfo.未上榜);
			alreadyWishedTimesLabel.text = LSCManager.GetLS(LSInfo.未许愿);
			serverWishedTimesLabel.text = string.Empty;
		}
		
		
		
		//equipment or retinue remark
		List<C_Retinue> specialWeaponRetinueList = GameData.Instance.playerInfo.GetAllRetinueOnRetinue();
		bool checkSpecialWeaponRetinue = false;
		for(int i = 0; i < specialWeaponRetinueList.Count; i++){
			if(inputRetinue.ItemID == specialWeaponRetinueList[i].ItemID){
				checkSpecialWeaponRetinue = true;
			}
		}
		
		// A relatedFormationID of 0 or more shows the equipped mark, and a negative value hides
		// it.
		retinueIsEquippedMark.SetActive((inputRetinue.relatedFormationID >= 0));
		retinueIsEquippedInSpecialWeaponMark.SetActive(checkSpecialWeaponRetinue);
	}
	
	/// <summary>
	/// Follows the same flow as the retinue overload, but the wish target is the equipment config's
	/// crackID and the GeneralEquipment view is filled too.
	/// </summary>
	public void ApplyInfo(C_Weapon inputWeapon, List<C_WishRankDetail> inputWishRankDetailList){
		equipmentVersionRoot.SetActive(true);
		retinueVersionRoot.SetActive(false);
		
		operatingRetinueGeneralItem.ApplyInfo(inputWeapon);
		
		EquipmentConfigManger.EquipmentConfig theOperatingEquipmentConfig = EquipmentConfigManger.GetEquipmentConfig(inputWeapon.ItemID);
		nameLabel.text = HelperTools.AssembleEquimentName(inputWeapon.rank, theOperatingEquipmentConfig.name, inputWeapon.awakeLevel);
		
		theGeneralEquipment.ApplyInfo(inputWeapon);

		operatingItemCache = new C_Item();
		ItemConfigManager.ItemConfig relatedItemConfig = ItemConfigManager.GetItemConfig(theOperatingEquipmentConfig.crackID);
		
		operatingItemCache.ItemID = relatedItemConfig.ID;
		operatingItemCache.type = relatedItemConfig.itemType;
		operatingItemCache.Num = 1;
		
		bool rankingFetched = false;
		for(int i = 0; i < inputWishRankDetailList.Count; i++){
			if(inputWishRankDetailList[i].itemID == relatedItemConfig.ID){
				rankingFetched = true;
				
				recentRankingLabel.text = inputWishRankDetailList[i].rank.ToString();
				if(inputWishRankDetailList[i].myNum != 0){
					
					alreadyWishedTimesLabel.text = string.Format(LSCManager.GetLS(LSInfo.我已许愿_次), inputWishRankDetailList[i].myNum);
				}
				else{
					alreadyWishedTimesLabel.text = LSCManager.GetLS(LSInfo.未许愿);
				}
				serverWishedTimesLabel.text = string.Format(LSCManager.GetLS(LSInfo.全服许愿_次), inputWishRankDetailList[i].totalServerWishedTimes);
				break;
			}
		}
		
		if(!rankingFetched){
			recentRankingLabel.text = LSCManager.GetLS(LSInfo.未上榜);
			alreadyWishedTimesLabel.text = LSCManager.GetLS(LSInfo.未许愿);
			serverWishedTimesLabel.text = string.Empty;
		}
		
		
		//equipment or retinue remark
		equipmentIsEquippedMark.SetActive(inputWeapon.Equipped);
		
		// Marked when any retinue in the player's list has this weapon's ItemID as its
		// specialWeaponID.
		bool checkSpecialWeapon = false;
		for(int i = 0; i < GameData.Instance.playerInfo.retinueList.Count; i++){
			if(GameData.Instance.playerInfo.retinueList[i].specialWeaponID == inputWeapon.ItemID){
				checkSpecialWeapon = true;
			}
		}
		equipmentIsEquippedInSpecialWeaponMark.SetActive(checkSpecialWeapon);
	}
	
	/// <summary>
	/// Item type 1 resolves to the equipment whose crack is this item, and type 2 resolves to the
	/// retinue. The player's owned weapon or retinue of that kind is then shown. Any other type
	/// leaves the prop unchanged, including its cached item.
	/// </summary>
	public void ApplyInfo(C_Item inputItem, List<C_WishRankDetail> inputWishRankDetailList){
		ItemConfigManager.ItemConfig theItemConfig = ItemConfigManager.GetItemConfig(inputItem.ItemID);
		if(theItemConfig.itemType == 1){			
			int relatedEquipmentKindID = EquipmentConfigManger.GetEquipmentConfigForTargetCrack(theItemConfig.ID).ID;
			C_Weapon relatedC_Equipment = GameData.Instance.playerInfo.GetWeapon(relatedEquipmentKindID);
			
			ApplyInfo(relatedC_Equipment, inputWishRankDetailList);
		}
		else if(theItemConfig.itemType == 2){
			int relatedRetinueKindID = RetinueConfigManger.GetRetinueConfigForTargetCrack(theItemConfig.ID).ID;
			C_Retinue relatedC_Retinue = GameData.Instance.playerInfo.GetRetinue(relatedRetinueKindID);
			
			ApplyInfo(relatedC_Retinue, inputWishRankDetailList);
		}	
	}

	/// <summary>
	/// Reaches the root panel through the owning prop root; before any ApplyInfo the cached item is
	/// still null.
	/// </summary>
	public void OnWishBtnClicked(){
		thePropRoot.GetComponent<WishPanelSelectingPropRoot>().theRootPanel.ShiftToSelectedResultPanel(operatingItemCache);
	}
	
	
}
