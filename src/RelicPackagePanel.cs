/*
 * Forwards slot setup, filter reapplication and target refresh to its package root component, and
 * the return button goes back to the previous UI state.
 */
using UnityEngine;

public class RelicPackagePanel : MonoBehaviour {
	public int slotID;
	
	public RPPanelRelicPackageRoot theRelicPackageRoot;
	
	public void ApplyInfo(int inputSlotID){
		// The slot is cached here before the root is filled for the same ID.
		slotID = inputSlotID;
		
		theRelicPackageRoot.ApplyInfo(inputSlotID);
	}
	
	public void ApplyRecentFilter(){
		theRelicPackageRoot.ApplyRecentFilter();
	}
	
	public void SimplyRefreshTargetInstID(int targetRelicInstID){
		theRelicPackageRoot.SimplyRefreshTargetInstID(targetRelicInstID);
	}
	
	public void OnReturnBtnClicked(){
		UIMain.Instance.ReturnToLastUIState();
	}
}
