/*
 * Runs the soul transfer screen, where a source and a destination retinue or weapon are picked and
 * diamonds are paid to move 10, 100 or 1000 crack units between them. The two selected-item slots
 * hold each pick's crack ID, aptitude and held amount. Init fills the slots from target list picks
 * and decides whether the transfer buttons appear. CheckThreeBtnVisibility prices the buttons from
 * the aptitude comparison and enables each one only if the source holds enough units. A button
 * sends the request and shows the waiting panel, and OnSoulTransferServerResponse rereads the
 * amounts and reprices.
 */
using UnityEngine;
using System.Collections.Generic;

public class WishPanelSoulTransferPanel : MonoBehaviour {
	public WishPanelSoulTransferSelectedItem transferFromItem;
	public WishPanelSoulTransferSelectedItem transferToItem;
	
	/// <summary>
	/// Sets the crack units moved by the left button; the middle and right buttons move 100 and
	/// 1000.
	/// </summary>
	private const int leftTransferNum = 10;
	public GameObject leftBtn;
	public GameObject leftBtnDisabled;
	public UILabel leftCostLabel;
	public UILabel leftCostLabel2;
	
	private const int middleTransferNum = 100;
	public GameObject middleBtn;
	public GameObject middleBtnDisabled;
	public UILabel middleCostLabel;
	public UILabel middleCostLabel2;
	
	private const int rightTransferNum = 1000;
	public GameObject rightBtn;
	public GameObject rightBtnDisabled;
	public UILabel rightCostLabel;
	public UILabel rightCostLabel2;
	
	/// <summary>
	/// Sets the diamonds per unit moved. Both rates are 10, and the higher-aptitude case is then
	/// multiplied by 5.
	/// </summary>
	private int costForEqualOrLowerApptitude = 10;
	private int costForHigherApptitude = 10;
	
	/// <summary>
	/// Hold the current prices, recomputed by CheckThreeBtnVisibility and read by the click
	/// handlers; these starting values hold only until the first pricing.
	/// </summary>
	private int leftBtnCost = 10;
	private int middleBtnCost = 100;
	private int rightBtnCost = 1000;
	
	/// <summary>
	/// Empties both slots, shows the plus mark only on the source slot, and hides every transfer
	/// button; OnTransferToBtnClicked does nothing while the source is empty.
	/// </summary>
	public void Init(){
		transferFromItem.Clear(true);
		transferToItem.Clear(false);
		
		HideThreeBtn();
	}
	
	public void Init(WishPanelSelectingTargetFSTPPropData inputDataFrom, WishPanelSelectingTargetFSTPPropData inputDataTo){
		if(inputDataFrom != null){
			if(inputDataFrom.relatedRetinue != null){
				transferFromItem.ApplyInfo(inputDataFrom.relatedRetinue);
			}
			else if(inputDataFrom.relatedWeapon != null){
				transferFromItem.ApplyInfo(inputDataFrom.relatedWeapon);
			}
			
			// Choosing a new source empties the destination and shows its plus mark, so no earlier
			// destination is kept against the new source.
			transferToItem.Clear(true);
		}
		
		if(inputDataTo != null){
			if(inputDataTo.relatedRetinue != null){
				transferToItem.ApplyInfo(inputDataTo.relatedRetinue);
			}
			else if(inputDataTo.relatedWeapon != null){
				transferToItem.ApplyInfo(inputDataTo.relatedWeapon);
			}
			
		}
		
		// The buttons are priced and shown only when both slots hold the same kind; a retinue
		// paired with a weapon, or any empty slot, hides them.
		if(transferFromItem.RecentState == WishPanelSoulTransferSelectedItem.State.SelectARetinue &&
			transferToItem.RecentState == WishPanelSoulTransferSelectedItem.State.SelectARetinue){
			CheckThreeBtnVisibility();
		}
		
		else if(transferFromItem.RecentState == WishPanelSoulTransferSelectedItem.State.SelectAWeapon &&
			transferToItem.RecentState == WishPanelSoulTransferSelectedItem.State.SelectAWeapon){
			CheckThreeBtnVisibility();
		}
		
		else{
			HideThreeBtn();
		}
		
		
	}
	
	/// <summary>
	/// Wraps the cost in a colour tag: white when the player's Diamond covers it, red otherwise.
	/// For example, a cost of 100 with 80 diamonds gives [FF0000]x100.
	/// </summary>
	private string AssembleCostString(int cost){
		string result = cost <= GameData.Instance.playerInfo.Diamond ? "[FFFFFF]" : "[FF0000]";
		result = result + "x" + cost.ToString();
		
		return result;
	}
	
	private void CheckThreeBtnVisibility(){
		// For example, source aptitude 20 against destination 25 takes the higher case, so the
		// left button costs 10 * 10 * 5 = 500, the middle 5000 and the right 50000. Equal or lower
		// aptitude gives 100, 1000 and 10000.
		if(transferFromItem.recentTargetApptitudeSum >= transferToItem.recentTargetApptitudeSum){
			leftBtnCost = this.costForEqualOrLowerApptitude * leftTransferNum;
			middleBtnCost = this.costForEqualOrLowerApptitude * middleTransferNum;
			rightBtnCost = this.costForEqualOrLowerApptitude * rightTransferNum;
		}
		else{
			leftBtnCost = this.costForHigherApptitude * leftTransferNum;
			middleBtnCost = this.costForHigherApptitude * middleTransferNum;
			rightBtnCost = this.costForHigherApptitude * rightTransferNum;
			
			leftBtnCost *= 5;
			middleBtnCost *= 5;
			rightBtnCost *= 5;
		}
		
		leftCostLabel.text = AssembleCostString(leftBtnCost);
		leftCostLabel2.text = AssembleCostString(leftBtnCost);
		middleCostLabel.text = AssembleCostString(middleBtnCost);
		middleCostLabel2.text = AssembleCostString(middleBtnCost);
		rightCostLabel.text = AssembleCostString(rightBtnCost);
		rightCostLabel2.text = AssembleCostString(rightBtnCost);
			
		
		// Each button is enabled only when the source holds at least its unit count. For example,
		// 150 units enable the left and middle buttons and show the right one in its disabled
		// form.
		if(transferFromItem.numCache >= leftTransferNum){
			leftBtn.SetActive(true);
			leftBtnDisabled.SetActive(false);
		}
		else{
			leftBtn.SetActive(false);
			leftBtnDisabled.SetActive(true);
		}
		
		if(transferFromItem.numCache >= middleTransferNum){
			middleBtn.SetActive(true);
			middleBtnDisabled.SetActive(false);
		}
		else{
			middleBtn.SetActive(false);
			middleBtnDisabled.SetActive(true);
		}
		
		if(transferFromItem.numCache >= rightTransferNum){
			rightBtn.SetActive(true);
			rightBtnDisabled.SetActive(false);
		}
		else{
			rightBtn.SetActive(false);
			rightBtnDisabled.SetActive(true);
		}
	}
	
	/// <summary>
	/// Hides both the enabled and the disabled form of every button, whereas
	/// CheckThreeBtnVisibility always shows one form of each.
	/// </summary>
	private void HideThreeBtn(){
		leftBtn.SetActive(false);
		middleBtn.SetActive(false);
		rightBtn.SetActive(false);
		
		leftBtnDisabled.SetActive(false);
		middleBtnDisabled.SetActive(false);
		rightBtnDisabled.SetActive(false);
	}
	
	#region EventHandler
	
	/// <summary>
	/// Offers every retinue and weapon whose config aptitude passes
	/// HelperTools.TargetAptitudeValueCanUseTransferSoulFunction; when there are none, a
	/// self-closing popup is shown instead of the list.
	/// </summary>
	public void OnTransferFromBtnClicked(){
		List<C_Retinue> allRetinueForTransferFrom = new List<C_Retinue>();
		List<C_Weapon> allEquipmentForTransferFrom = new List<C_Weapon>();
		
		for(int i = 0; i < GameData.Instance.playerInfo.retinueList.Count; i++){
			RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfig(GameData.Instance.playerInfo.retinueList[i].ItemID);
			if(HelperTools.TargetAptitudeValueCanUseTransferSoulFunction(config.totalAptitude)){
				allRetinueForTransferFrom.Add(GameData.Instance.playerInfo.retinueList[i]);
			}
		}
		
		for(int i = 0; i < GameData.Instance.playerInfo.Weapons.Weapons.Count; i++){
			EquipmentConfigManger.EquipmentConfig config = EquipmentConfigManger.GetEquipmentConfig(GameData.Instance.playerInfo.Weapons.Weapons[i].ItemID);
			if(HelperTools.TargetAptitudeValueCanUseTransferSoulFunction(config.totalAptitudeNum)){
				allEquipmentForTransferFrom.Add(GameData.Instance.playerInfo.Weapons.Weapons[i]);
			}
		}
		
		if(allRetinueForTransferFrom.Count > 0 || allEquipmentForTransferFrom.Count > 0){
			UIMain.Instance.theWishPanel.ShiftToFSTP(allRetinueForTransferFrom, allEquipmentForTransferFrom, true);
		}
		else{
			UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.没有梦幻或以上品质的装备或随从));
		}
	}
	
	/// <summary>
	/// Limits the destination list to the source's kind and applies the same aptitude check. It
	/// leaves out entries whose config ID equals the source's item ID, and does nothing while the
	/// source slot is empty.
	/// </summary>
	public void OnTransferToBtnClicked(){
		List<C_Retinue> allRetinueForTransferFrom = new List<C_Retinue>();
		List<C_Weapon> allEquipmentForTransferFrom = new List<C_Weapon>();
		
		if(transferFromItem.RecentState == WishPanelSoulTransferSelectedItem.State.SelectARetinue){
			for(int i = 0; i < GameData.Instance.playerInfo.retinueList.Count; i++){
				RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfig(GameData.Instance.playerInfo.retinueList[i].ItemID);
				if(HelperTools.TargetAptitudeValueCanUseTransferSoulFunction(config.totalAptitude) && transferFromItem.realtedRetinueOrWeaponID != config.ID){
					allRetinueForTransferFrom.Add(GameData.Instance.playerInfo.retinueList[i]);
				}
			}
			
			if(allRetinueForTransferFrom.Count > 0){
				UIMain.Instance.theWishPanel.ShiftToFSTP(allRetinueForTransferFrom, allEquipmentForTransferFrom, false);
			}
			else{
				UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.没有符合条件的随从));
			}
		}
		else if(transferFromItem.RecentState == WishPanelSoulTransferSelectedItem.State.SelectAWeapon){
			for(int i = 0; i < GameData.Instance.playerInfo.Weapons.Weapons.Count; i++){
				EquipmentConfigManger.EquipmentConfig config = EquipmentConfigManger.GetEquipmentConfig(GameData.Instance.playerInfo.Weapons.Weapons[i].ItemID);
				if(HelperTools.TargetAptitudeValueCanUseTransferSoulFunction(config.totalAptitudeNum) && transferFromItem.realtedRetinueOrWeaponID != config.ID){
					allEquipmentForTransferFrom.Add(GameData.Instance.playerInfo.Weapons.Weapons[i]);
				}
			}
			
			if(allEquipmentForTransferFrom.Count > 0){
				UIMain.Instance.theWishPanel.ShiftToFSTP(allRetinueForTransferFrom, allEquipmentForTransferFrom, false);
			}
			else{
				UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.没有符合条件的装备));
			}
		}
	}
	
	/// <summary>
	/// With enough diamonds, shows the waiting panel and sends both slots' crack item IDs with the
	/// unit count. Otherwise the shortfall, the cost minus the current Diamond, goes to the diamond
	/// popup.
	/// </summary>
	public void OnLeftSoulTransferBtnClicked(){
		if(GameData.Instance.playerInfo.Diamond >= leftBtnCost){
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SEND_SOUL_CONVERT(transferFromItem.recentContainingID, transferToItem.recentContainingID, leftTransferNum);
			
		}
		else{
			// For example, a cost of 500 with 320 diamonds reports 180 missing.
			UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(leftBtnCost - GameData.Instance.playerInfo.Diamond);
		}
	}
	
	public void OnMiddleSoulTransferBtnClicked(){
		if(GameData.Instance.playerInfo.Diamond >= middleBtnCost){
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SEND_SOUL_CONVERT(transferFromItem.recentContainingID, transferToItem.recentContainingID, middleTransferNum);
		}
		else{
			UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(middleBtnCost - GameData.Instance.playerInfo.Diamond);
		}
	}

	public void OnRightSoulTransferBtnClicked(){
		if(GameData.Instance.playerInfo.Diamond >= rightBtnCost){
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SEND_SOUL_CONVERT(transferFromItem.recentContainingID, transferToItem.recentContainingID, rightTransferNum);
		}
		else{
			UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(rightBtnCost - GameData.Instance.playerInfo.Diamond);
		}
	}
	
	/// <summary>
	/// Rereads both slots' held amounts, then reprices and re-enables the buttons, since the source
	/// may now hold fewer units than a button needs.
	/// </summary>
	public void OnSoulTransferServerResponse(){
		transferFromItem.Refresh();
		transferToItem.Refresh();
		CheckThreeBtnVisibility();
	}
	
	
	public void OnReturnBtnClicked(){
		UIMain.Instance.theWishPanel.ShiftToSelectedResultPanel();
	}
	
	#endregion
}
