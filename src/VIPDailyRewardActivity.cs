/*
 * Sets the VIP daily gift panel's title and description and passes the gift list to its prop root.
 * On a server reply it shows a popup of the received items first and then lets the root refresh
 * its entries.
 */
using UnityEngine;
using System.Collections.Generic;

public class VIPDailyRewardActivity : MonoBehaviour
{
	public UILabel titleLabel;
	public UILabel descriptionLabel;
	public VIPDailyRewardPropRoot thePropRoot;
	
	public void ApplyInfo(C_DailyGift inputInfo, string inputTitle, string inputDescription)
	{
		titleLabel.text = inputTitle;
		descriptionLabel.text = inputDescription;
		thePropRoot.ApplyInfo(inputInfo);
	}
	
	public void OnServerConfirmed(C_DailyGiftResponse response)
	{
		// Each reply item is converted with GetCItemVersion before it goes into the popup list.
		List<C_Item> popUpItemList = new List<C_Item>();
		for(int i = 0; i < response.itemList.Count; i ++)
		{
			popUpItemList.Add(response.itemList[i].GetCItemVersion());
		}
		UIMain.Instance.PopUpSelfDisappearPopUpPanel(popUpItemList);

		thePropRoot.OnServerConfirmed(response);
	}
}
