/*
 * Shows only the daily gift tiers for the player's current VIP level and the next level, sorted by
 * level, and forwards confirmations to each entry.
 */
using UnityEngine;
using System.Collections.Generic;

public class VIPDailyRewardPropRoot : UICustomPropRoot
{
	
	public void ApplyInfo(C_DailyGift inputInfo)
	{
		List<C_DailyGiftItem> tempInfoList = new List<C_DailyGiftItem>();
		for(int i = 0; i < inputInfo.itemList.Count; i ++)
		{
			// e.g. at VIP 3 only tiers 3 and 4 are kept.
			if(inputInfo.itemList[i].level == GameData.Instance.playerInfo.vipLevel 
			   || inputInfo.itemList[i].level == GameData.Instance.playerInfo.vipLevel + 1)
			{
				tempInfoList.Add(inputInfo.itemList[i]);
			}
		}
		// Props are created before sorting; the sort only changes which item each prop receives.
		CreateProp(tempInfoList.Count);
		tempInfoList.Sort(SortByLevel);
		for(int i = 0; i < tempInfoList.Count; i ++)
		{
			customPropList[i].GetComponent<VIPDailyRewardProp>().ApplyInfo(tempInfoList[i]);
		}
	}
	
	public static int SortByLevel(C_DailyGiftItem a, C_DailyGiftItem b)
	{
		return a.level.CompareTo(b.level);
	}
	
	public void OnServerConfirmed(C_DailyGiftResponse response)
	{
		for(int i = 0; i < customPropList.Count; i ++)
		{
			customPropList[i].GetComponent<VIPDailyRewardProp>().OnServerConfirmed(response);
		}
	}
}
