/*
 * Creates one weekly offer entry per item, ordered by ascending level, and forwards confirmations
 * to each entry.
 */
using UnityEngine;
using System.Collections.Generic;

public class VIPWeeklyRewardPorpRoot : UICustomPropRoot
{
	public void ApplyInfo(List<C_WeeklyGiftItem> inputInfoList)
	{
		CreateProp(inputInfoList.Count);
		// This aliases the caller's list, so the sort reorders it in place.
		List<C_WeeklyGiftItem> tempInfoList = inputInfoList;
		tempInfoList.Sort(SortByLevel);
		for(int i = 0; i < customPropList.Count; i ++)
		{
			customPropList[i].GetComponent<VIPWeeklyRewardPorp>().ApplyInfo(tempInfoList[i]);
		}
	}
	
	public static int SortByLevel(C_WeeklyGiftItem a, C_WeeklyGiftItem b)
	{
		return a.level.CompareTo(b.level);
	}
	
	public void OnServerConfirmed(C_WeeklyGiftResponse response)
	{
		for(int i = 0; i < customPropList.Count; i ++)
		{
			customPropList[i].GetComponent<VIPWeeklyRewardPorp>().OnServerConfirmed(response);
		}
	}
}
