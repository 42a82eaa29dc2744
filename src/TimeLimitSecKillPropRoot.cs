/*
 * Fills a scroll list with one exchange entry per item, unbought items first and then by ID, and
 * appends the activity period to the description. Server results go to every entry, and each entry
 * decides for itself whether the result is its own.
 */
using UnityEngine;
using System.Collections.Generic;

public class TimeLimitSecKillPropRoot : UICustomPropRoot
{
	public UIScrollView theScrollView;
	public UILabel theDescriptionLabel;
	
	public void ApplyInfo(List<C_TLSecKillItem> inputSecKillItemList, int inputMainID, string inputDescription,
	                      string inputStartTime, string inputEndTime)
	{
		theScrollView.ResetPosition();
		// Sorts the caller's list in place, so its order also changes for the caller.
		inputSecKillItemList.Sort(CompareTLActivitySecKill);
		CreateProp(inputSecKillItemList.Count);
		for(int i = 0; i < inputSecKillItemList.Count; i ++)
		{
			// Prop i receives sorted item i, so the list on screen follows the comparer's order.
			customPropList[i].GetComponent<TimeLimitSecKillItemProp>().ApplyInfo(inputSecKillItemList[i], inputMainID);
		}

		var startTime = inputStartTime;
		var endTime = inputEndTime;
		// The dated text is used only when both times are non-empty; otherwise a separate
		// localized string without dates is appended.
		if (startTime != string.Empty && endTime != string.Empty)
        {
		    theDescriptionLabel.text = inputDescription +"\n" + string.Format(LSCManager.GetLS(LSInfo.活动时间_0____1_), startTime, endTime);
        }
        else
        {
            theDescriptionLabel.text = inputDescription +"\n" + LSCManager.GetLS(LSInfo.活动时间_永久);
        }
	}
	
	public void OnServerConfirmed()
	{
		for(int i = 0; i < customPropList.Count; i ++)
		{
			customPropList[i].GetComponent<TimeLimitSecKillItemProp>().OnServerConfirmed();
		}
	}
	
	public void OnServerFailedConfirm()
	{
		for(int i = 0; i < customPropList.Count; i ++)
		{
			customPropList[i].GetComponent<TimeLimitSecKillItemProp>().OnServerFailedConfirmed();
		}
	}
	
	/// <summary>
	/// Unbought items come before bought ones, with ties in ascending id; e.g. a bought id 1 sorts
	/// after an unbought id 5.
	/// </summary>
	private static int CompareTLActivitySecKill(C_TLSecKillItem a, C_TLSecKillItem b)
	{
		if(a.bought == false && b.bought)
		{
			return -1;
		}
		if(a.bought && b.bought == false)
		{
			return 1;
		}
		return a.id.CompareTo(b.id);
	}
}
