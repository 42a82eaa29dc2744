/*
 * Creates one entry per one-time gift tier, ordered by ascending level, and forwards confirmations
 * to each entry.
 */
using UnityEngine;
using System.Collections.Generic;

public class VIPSingleTimeRewardPropRoot : UICustomPropRoot
{
	public void ApplyInfo(C_OnceGift inputInfo)
	{
		CreateProp(inputInfo.itemList.Count);
		// This is the same list instance, so the sort reorders inputInfo.itemList itself.
		List<C_OnceGiftItem> tempInfoList = inputInfo.itemList;
		tempInfoList.Sort(SortByLevel);
		// Items are indexed by prop count, so the loop expects exactly as many props as items.
		for(int i = 0; i < customPropList.Count; i ++)
		{
			customPropList[i].GetComponent<VIPSingleTimeRewardProp>().ApplyInfo(tempInfoList[i]);
		}
	}
	
	public static int SortByLevel(C_OnceGiftItem a, C_OnceGiftItem b)
	{
		return a.level.CompareTo(b.level);
	}
	
	public void OnServerConfirmed(C_OnceGiftResponse response)
	{
		for(int i = 0; i < customPropList.Count; i ++)
		{
			customPropList[i].GetComponent<VIPSingleTimeRewardProp>().OnServerConfirmed(response);
		}
	}
}
