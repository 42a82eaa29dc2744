/*
 * Switches the wish target list among three tabs: all weapons, all retinues, and items already
 * wished for. It turns on the chosen tab's check sprite and fills the shared prop root using the
 * root panel's cached wish rank list.
 */
using UnityEngine;
using System.Collections.Generic;

public class WishPanelSelectingTargetPanel : MonoBehaviour {
	public WishPanel theRootPanel;
	
	public WishPanelSelectingPropRoot theSelectingPropRoot;
	
	public GameObject checkSpriteOnEquimentBtn;
	public GameObject checkSpriteOnRetinueBtn;
	public GameObject checkSpriteOnMyWishBtn;
	
	public void CreateEquipmentList(){
		checkSpriteOnEquimentBtn.SetActive(true);
		checkSpriteOnRetinueBtn.SetActive(false);
		checkSpriteOnMyWishBtn.SetActive(false);
		
		// Passes the player's whole weapon list; deduplication and grouping happen in the prop
		// root.
		theSelectingPropRoot.ApplyInfo(GameData.Instance.playerInfo.Weapons.Weapons, theRootPanel.wishRankDetailListCache);
	}
	
	public void CreateRetinueList(){
		checkSpriteOnEquimentBtn.SetActive(false);
		checkSpriteOnRetinueBtn.SetActive(true);
		checkSpriteOnMyWishBtn.SetActive(false);
		
		theSelectingPropRoot.ApplyInfo(GameData.Instance.playerInfo.retinueList, theRootPanel.wishRankDetailListCache);
	}
	
	public void CreateMyWishList(){
		List<C_Item> theMyWishList = new List<C_Item>();
		for(int i = 0; i < theRootPanel.wishRankDetailListCache.Count; i++){
			// Only rank entries the player has wished for at least once are listed, each as a
			// one-unit C_Item built from its config. The item type later decides whether the prop
			// shows a weapon or a retinue.
			if(theRootPanel.wishRankDetailListCache[i].myNum > 0){
				ItemConfigManager.ItemConfig relatedItem = ItemConfigManager.GetItemConfig(theRootPanel.wishRankDetailListCache[i].itemID);
				C_Item targetItem = new C_Item();
				targetItem.ItemID = relatedItem.ID;
				targetItem.type = relatedItem.itemType;
				targetItem.Num = 1;
				
				theMyWishList.Add(targetItem);
			}
		}
		
		checkSpriteOnEquimentBtn.SetActive(false);
		checkSpriteOnRetinueBtn.SetActive(false);
		checkSpriteOnMyWishBtn.SetActive(true);
		
		theSelectingPropRoot.ApplyInfo(theMyWishList, theRootPanel.wishRankDetailListCache);
	}
	

	
	#region EventHandler
	
	public void OnEquipmentBtnClicked(){
		CreateEquipmentList();
		
	}
	
	public void OnRetinueBtnClicked(){
		CreateRetinueList();
		
	}
	
	public void OnMyWishBtnClicked(){
		CreateMyWishList();
	}
	
	/// <summary>
	/// Calls the parameterless overload, so no new wish target is passed, unlike the prop's wish
	/// button.
	/// </summary>
	public void OnReturnBtnClicked(){
		theRootPanel.ShiftToSelectedResultPanel();
	}
	
	#endregion
}
