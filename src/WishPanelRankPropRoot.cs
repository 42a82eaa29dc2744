using UnityEngine;
using System.Collections.Generic;

public class WishPanelRankPropRoot : UICustomPropRoot 
{
	public void ApplyInfo(List<C_WishRankDetail> inputWishRankDetailList)
	{
		// Sorts the caller's list in place, which is the wish panel cache itself.
		inputWishRankDetailList.Sort(CompareWishRankDetail);
		
		CreateProp(inputWishRankDetailList.Count);
		
		for (int i = 0; i < inputWishRankDetailList.Count; i++)
		{
			ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(inputWishRankDetailList[i].itemID);
			
			C_Item tmpItem = new C_Item();
			tmpItem.ItemID = itemConfig.ID;
			tmpItem.type = itemConfig.itemType;
			tmpItem.Num = 1;
			
			// Each row gets the whole list so it can find its own counts.
			customPropList[i].GetComponent<WishPanelRankProp>().ApplyInfo(
				tmpItem, inputWishRankDetailList, inputWishRankDetailList[i].rank);
		}
	}
	
	/// <summary>
	/// Nulls go last, unranked rows (rank 0) before them, the rest by ascending rank, then ascending
	/// item ID, giving a stable order for equal ranks.
	/// </summary>
	static int CompareWishRankDetail(C_WishRankDetail a, C_WishRankDetail b)
	{
		if (a == null && b != null)
		{
			return 1;
		}
		if (a != null && b == null)
		{
			return -1;
		}
		
		// Unranked rows (rank 0) go after the ranked ones.
		if ((a.rank <= 0) != (b.rank <= 0))
		{
			return a.rank <= 0 ? 1 : -1;
		}
		
		if (a.rank < b.rank)
		{
			return -1;
		}
		if (a.rank > b.rank)
		{
			return 1;
		}
		
		if (a.itemID < b.itemID)
		{
			return -1;
		}
		if (a.itemID > b.itemID)
		{
			return 1;
		}
		
		return 0;
	}
}
