/*
 * Sets the VIP one-time gift panel's title and description and passes the gift data to its prop
 * root. On a server reply it shows a popup of the received items and then tells the root to
 * refresh its entries.
 */
using UnityEngine;
using System.Collections.Generic;

public class VIPSingleTimeRewardActivity : MonoBehaviour
{
	public UILabel titleLabel;
	public UILabel descriptionLabel;
	public VIPSingleTimeRewardPropRoot theRewardPropRoot;
	
	public void ApplyInfo(C_OnceGift inputInfo, string inputTitle, string inputDescription)
	{
		titleLabel.text = inputTitle;
		descriptionLabel.text = inputDescription;
		theRewardPropRoot.ApplyInfo(inputInfo);
	}
	
	public void OnServerConfirmed(C_OnceGiftResponse response)
	{
		List<C_Item> popUpItemList = new List<C_Item>();
		for(int i = 0; i < response.itemList.Count; i ++)
		{
			popUpItemList.Add(response.itemList[i].GetCItemVersion());
		}
		UIMain.Instance.PopUpSelfDisappearPopUpPanel(popUpItemList);

		theRewardPropRoot.OnServerConfirmed(response);
	}
}
