/*
 * Holds and shows the item chosen as the wish target; null shows the plus mark instead, and a
 * click opens the target picker.
 */
using UnityEngine;

public class WishPanelSelectedItem : MonoBehaviour 
{
	public WishPanel theRootPanel;
	public GeneralItem theGeneralItem;
	public UILabel recentItemNumLabel;
	public GameObject greenPlusMark;
	
	C_Item recentOperatingCItem;
	/// <summary>
	/// Read-only; WishPanel.OnWishBtnClicked treats null as no target chosen.
	/// </summary>
	public C_Item RecentOperatingCItem
	{
		get
		{
			return recentOperatingCItem;
		}
	}
	
	public void ApplyInfo(C_Item targetItem)
	{
		recentOperatingCItem = targetItem;
		
		if (targetItem != null)
		{
			theGeneralItem.ApplyInfo(targetItem);
			greenPlusMark.SetActive(false);
		}
		else
		{
			theGeneralItem.Hide();
			greenPlusMark.SetActive(true);
		}
	}
	
	public void OnClick()
	{
		theRootPanel.ShiftToSelectingTargetPanel();
	}
}
