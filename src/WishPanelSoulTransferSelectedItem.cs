/*
 * Holds one slot of the soul transfer screen. It records whether the slot is empty or holds a
 * retinue or a weapon. For a held one it caches the item ID, total aptitude, related crack item ID
 * and the player's amount of that crack item. The transfer panel reads these for pricing, button
 * enabling and the server request.
 */
using UnityEngine;

public class WishPanelSoulTransferSelectedItem : MonoBehaviour {

	public enum State{
		EmptyWithNoGreenPlus = 0,
		EmptyWithGreenPlus = 1,
		SelectARetinue = 2,
		SelectAWeapon = 3
	}
	
	public GameObject greenPlusMark;
	public GeneralItem theGeneralItem;
	
	public State RecentState;
	public int recentContainingID;
	public int realtedRetinueOrWeaponID;
	/// <summary>
	/// Stores the total aptitude from config, compared between source and destination to choose the
	/// cost rate.
	/// </summary>
	public float recentTargetApptitudeSum;
	/// <summary>
	/// Stores the player's count of the crack item, read when the slot is applied or refreshed and
	/// shown through HelperTools.TranslateDoubleToGString.
	/// </summary>
	public double numCache;
	
	/// <summary>
	/// Hides the item view and records through the state whether the plus mark is shown; the cached
	/// IDs and amount are left as they were.
	/// </summary>
	public void Clear(bool ShowGreenMark){
		greenPlusMark.SetActive(ShowGreenMark);
		theGeneralItem.Hide();
		if(ShowGreenMark){
			RecentState = State.EmptyWithGreenPlus;
		}
		else{
			RecentState = State.EmptyWithNoGreenPlus;
		}
	}
	
	public void ApplyInfo(C_Weapon inputWeapon){
		greenPlusMark.gameObject.SetActive(false);
		
		theGeneralItem.ApplyInfo(inputWeapon);
		RecentState = State.SelectAWeapon;
		
		realtedRetinueOrWeaponID = inputWeapon.ItemID;
		recentTargetApptitudeSum = EquipmentConfigManger.GetEquipmentConfig(inputWeapon.ItemID).totalAptitudeNum;
		// recentContainingID is the crack item, not the weapon itself; it is what the transfer
		// request sends and what the held amount counts.
		recentContainingID = EquipmentConfigManger.GetEquipmentConfig(inputWeapon.ItemID).crackID;
		
		numCache = GameData.Instance.playerInfo.GetItemNum(recentContainingID);
		theGeneralItem.generalItemNumLabel.text = HelperTools.TranslateDoubleToGString(numCache);
	}
	
	public void ApplyInfo(C_Retinue inputRetinue){
		greenPlusMark.gameObject.SetActive(false);
		
		theGeneralItem.ApplyInfo(inputRetinue);
		RecentState = State.SelectARetinue;
		
		realtedRetinueOrWeaponID = inputRetinue.ItemID;
		recentTargetApptitudeSum = RetinueConfigManger.GetRetinueConfig(inputRetinue.ItemID).totalAptitude;
		recentContainingID = RetinueConfigManger.GetRetinueConfig(inputRetinue.ItemID).relatedCrackNumID;
		
		numCache = GameData.Instance.playerInfo.GetItemNum(recentContainingID);
		theGeneralItem.generalItemNumLabel.text = HelperTools.TranslateDoubleToGString(numCache);
	}
	
	/// <summary>
	/// Only a slot holding a retinue or weapon rereads its amount; an empty slot keeps its old
	/// numCache.
	/// </summary>
	public void Refresh(){
		if(RecentState == State.SelectARetinue || RecentState == State.SelectAWeapon){
			
			numCache = GameData.Instance.playerInfo.GetItemNum(recentContainingID);
			theGeneralItem.generalItemNumLabel.text = HelperTools.TranslateDoubleToGString(numCache);
		}
	}
}
