/*
 * Fills the wish target list with one WishPanelSelectingProp per retinue, weapon or item and
 * resets the scroll view afterwards. Weapons are first deduplicated by crack ID and grouped.
 * Equipped weapons come first, then those held by retinues, then the rest, and each group is
 * sorted by rarity.
 */
using UnityEngine;
using System.Collections.Generic;

public class WishPanelSelectingPropRoot : UICustomPropRoot{
	public WishPanel theRootPanel;
	public UIScrollView theScrollview;
	
	public void ApplyInfo(List<C_Retinue> inputRetinueList, List<C_WishRankDetail> inputWishRankDetailList){
		// The player's retinue list is preprocessed first; the list passed in is then sorted in
		// place, so the caller's order changes.
		GameData.Instance.playerInfo.PreProccessRetinueList();
		//list with special weapon retinue dirty fix
		inputRetinueList.Sort(RetinueListPanel.CompareRetinueByRarity);
			
		CreateProp(inputRetinueList.Count);
		for(int i = 0; i < customPropList.Count; i++){
			customPropList[i].GetComponent<WishPanelSelectingProp>().ApplyInfo(inputRetinueList[i], inputWishRankDetailList);
		}
		theScrollview.ResetPosition();
	}
	
	/// <summary>
	/// One crackIDList is shared across all three passes, so a weapon whose crackID already
	/// appeared in an earlier group is skipped. For example, two weapons sharing a crack, one
	/// equipped and one not, yield only the equipped entry.
	/// </summary>
	public void ApplyInfo(List<C_Weapon> inputEquipmentList, List<C_WishRankDetail> inputWishRankDetailList){
		List<C_Weapon> equippedList = new List<C_Weapon>();
		List<C_Weapon> weaponRetinueList = new List<C_Weapon>();
		List<C_Weapon> NotEquippedList = new List<C_Weapon>();
		List<C_Weapon> theReplaceList = new List<C_Weapon>();
		
		List<int> crackIDList = new List<int>();
		
		for(int i = 0; i < GameData.Instance.playerInfo.equippedWeaponList.Count; i++){
			EquipmentConfigManger.EquipmentConfig equipmentConfig = EquipmentConfigManger.GetEquipmentConfig(GameData.Instance.playerInfo.equippedWeaponList[i].ItemID);
			if(!crackIDList.Contains(equipmentConfig.crackID)){
				crackIDList.Add(equipmentConfig.crackID);
				equippedList.Add(GameData.Instance.playerInfo.equippedWeaponList[i]);
			}
		}
		
		List<C_Weapon> allWeaponRetinueEquipped = GameData.Instance.playerInfo.GetAllWeaponOnRetinue();
		for(int i = 0; i < allWeaponRetinueEquipped.Count; i++){
			EquipmentConfigManger.EquipmentConfig relatedConfig = EquipmentConfigManger.GetEquipmentConfig(allWeaponRetinueEquipped[i].ItemID);
			if(!crackIDList.Contains(relatedConfig.crackID)){
				crackIDList.Add(relatedConfig.crackID);
				weaponRetinueList.Add(allWeaponRetinueEquipped[i]);
			}
		}
		
		
		for(int i = 0; i < GameData.Instance.playerInfo.notEquipppedWeaponList.Count; i++){
			EquipmentConfigManger.EquipmentConfig equipmentConfig = EquipmentConfigManger.GetEquipmentConfig(GameData.Instance.playerInfo.notEquipppedWeaponList[i].ItemID);
			if(!crackIDList.Contains(equipmentConfig.crackID)){
				crackIDList.Add(equipmentConfig.crackID);
				NotEquippedList.Add(GameData.Instance.playerInfo.notEquipppedWeaponList[i]);
			}
		}
		
		// Each group is sorted on its own and appended in order, so rarity never moves a weapon
		// into another group.
		equippedList.Sort(EquipmentListPanel.CompareCEquipmentByRarity);
		theReplaceList.AddRange(equippedList);
		
		weaponRetinueList.Sort(EquipmentListPanel.CompareCEquipmentByRarity);
		theReplaceList.AddRange(weaponRetinueList);
		
		NotEquippedList.Sort(EquipmentListPanel.CompareCEquipmentByRarity);
		theReplaceList.AddRange(NotEquippedList);
		
		CreateProp(theReplaceList.Count);
		
		for(int i = 0; i < theReplaceList.Count; i++){
			customPropList[i].GetComponent<WishPanelSelectingProp>().ApplyInfo(theReplaceList[i], inputWishRankDetailList);
		}
		theScrollview.ResetPosition();
	}
	
	/// <summary>
	/// Items are shown in the given order, with no deduplication or sorting.
	/// </summary>
	public void ApplyInfo(List<C_Item> inputItemList, List<C_WishRankDetail> inputWishRankDetailList){
		CreateProp(inputItemList.Count);
		
		for(int i = 0; i < customPropList.Count; i++){
			customPropList[i].GetComponent<WishPanelSelectingProp>().ApplyInfo(inputItemList[i], inputWishRankDetailList);
		}
		theScrollview.ResetPosition();
	}
}
