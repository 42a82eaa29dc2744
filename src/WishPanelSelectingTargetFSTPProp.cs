/*
 * Represents one entry in the soul transfer target list: it shows either the equipment or the
 * retinue sub-view for its data and, when clicked, passes that same data back to the target
 * selection panel.
 */
using UnityEngine;

public class WishPanelSelectingTargetFSTPProp : UICustomProp{
	public EquipmentListPanelSingleEquipmentProp theEquipmentPart;
	public RetinueListRetinueProp theRetinuePart;
	
	private WishPanelSelectingTargetFSTPPropData dataCache;
	
	public void ApplyInfo(WishPanelSelectingTargetFSTPPropData inputData){
		dataCache = inputData;
		// A weapon takes precedence if both references are set; with neither set, an error is
		// logged and both sub-views are hidden.
		if(inputData.relatedWeapon != null){
			theEquipmentPart.gameObject.SetActive(true);
			theRetinuePart.gameObject.SetActive(false);
			
			theEquipmentPart.ApplyInfo(inputData.relatedWeapon);
		}
		else if (inputData.relatedRetinue != null){
			theEquipmentPart.gameObject.SetActive(false);
			theRetinuePart.gameObject.SetActive(true);
			
			theRetinuePart.ApplyInfo(inputData.relatedRetinue, false);
		}
		else {
			Debug.LogError("EpicFail");
			theEquipmentPart.gameObject.SetActive(false);
			theRetinuePart.gameObject.SetActive(false);
		}
	}
	
	
	/// <summary>
	/// dataCache stays null until ApplyInfo has run.
	/// </summary>
	public void OnClick(){
		UIMain.Instance.theWishPanel.theFSTPanel.SelectTarget(dataCache);
	}
}
