/*
 * Lists retinues and then weapons as soul transfer candidates and reports the clicked one back to
 * the wish panel. The pick becomes the transfer source or the destination, depending on the flag
 * given when the list was built.
 */
using UnityEngine;
using System.Collections.Generic;

public class WishPanelSelectingTargetForSoulTransferPanel : MonoBehaviour {
	public WishPanelSelectingTargetFSTPPropRoot theFSTPPropRoot;
	
	/// <summary>
	/// Set on every ApplyInfo and read on selection: true routes the pick into the source slot,
	/// false into the destination slot.
	/// </summary>
	private bool isForFromSlotCache;
	
	public void ApplyInfo(List<C_Retinue> inputRetinueList, List<C_Weapon> inputWeaponList, bool inputIsForFromSlot){
		isForFromSlotCache = inputIsForFromSlot;
		
		// Retinues are placed before weapons in the resulting list.
		List<WishPanelSelectingTargetFSTPPropData> dataList = new List<WishPanelSelectingTargetFSTPPropData>();
		for(int i = 0; i < inputRetinueList.Count; i++){
			dataList.Add(new WishPanelSelectingTargetFSTPPropData(inputRetinueList[i]));
		}
		
		for(int j = 0; j < inputWeaponList.Count; j++){
			dataList.Add(new WishPanelSelectingTargetFSTPPropData(inputWeaponList[j]));
		}
		
		theFSTPPropRoot.ApplyInfo(dataList);
	}
	
	//callback for UIProp(s)
	public void SelectTarget(WishPanelSelectingTargetFSTPPropData dataCache){
		if(isForFromSlotCache){
			UIMain.Instance.theWishPanel.SelectTargetFromFSTP(dataCache, null);
		}
		else{
			UIMain.Instance.theWishPanel.SelectTargetFromFSTP(null, dataCache);
		}
	}

	public void OnReturnBtnClicked(){
		UIMain.Instance.theWishPanel.ShiftToSoulTransferPanel();
	}
}
