/*
 * Sets the VIP weekly offer panel's title and description and passes the offer list to its prop
 * root. On a server reply it shows a popup of the reward items and then tells the root to refresh
 * its entries.
 */
using UnityEngine;
using System.Collections.Generic;

public class VIPWeeklyRewardActivity : MonoBehaviour
{
	public UILabel titleLabel;
	public UILabel descriptionLabel;
	public VIPWeeklyRewardPorpRoot thePropRoot;
	
	public void ApplyInfo(C_WeeklyGift response, string inputTitle, string inputDescription)
	{
		titleLabel.text = inputTitle;
		descriptionLabel.text = inputDescription;
		thePropRoot.ApplyInfo(response.itemList);
	}
	
	public void OnServerConfirmed(C_WeeklyGiftResponse response)
	{
		List<C_Item> popUpItemList = new List<C_Item>();
		for(int i = 0; i < response.rewardItemList.Count; i ++)
		{
			popUpItemList.Add(response.rewardItemList[i].GetCItemVersion());
		}
		UIMain.Instance.PopUpSelfDisappearPopUpPanel(popUpItemList);
		
		thePropRoot.OnServerConfirmed(response);
	}
}
