/*
 * Builds the single-charge list, with entries that have more rewards ready to claim first and then
 * by ID. It writes the activity period, taken from the first item, into the description and
 * forwards confirmations to every entry.
 */
using UnityEngine;
using System.Collections.Generic;

public class TimeLimitSingleChargePropRoot : UICustomPropRoot
{
	public UIScrollView theScrollView;
	public UILabel theDescriptionLabel;
	
	public void ApplyInfo(List<C_ActivitySingleChargeItem> inputConsumeItemList, int inputMainID, string inputDescription)
	{
		theScrollView.ResetPosition();
		// Sorted in place on the caller's list.
		inputConsumeItemList.Sort(CompareTLActivityConsume);
		CreateProp(inputConsumeItemList.Count);
		for(int i = 0; i < inputConsumeItemList.Count; i ++)
		{
			customPropList[i].GetComponent<TimeLimitSingleChargeItemProp>().ApplyInfo(inputConsumeItemList[i], inputMainID);
		}
		
		// With an empty list the description label is left unchanged, because the period comes
		// from item 0.
		if(inputConsumeItemList.Count > 0)
		{
		    var startTime = inputConsumeItemList[0].startTime;
            var endTime = inputConsumeItemList[0].endTime;

            if (startTime != string.Empty && endTime != string.Empty)
            {
                theDescriptionLabel.text = inputDescription +"\n" + string.Format(LSCManager.GetLS(LSInfo.活动时间_0____1_), startTime, endTime);
            }
            else
            {
                theDescriptionLabel.text = inputDescription +"\n" + LSCManager.GetLS(LSInfo.活动时间_永久);
            }
		}
	}
	
	public void OnServerConfirmed()
	{
		for(int i = 0; i < customPropList.Count; i ++)
		{
			customPropList[i].GetComponent<TimeLimitSingleChargeItemProp>().OnServerConfirmed();
		}
	}
	
	/// <summary>
	/// Descending currentNum, then ascending id; e.g. an item with currentNum 2 sorts before one
	/// with currentNum 0.
	/// </summary>
	private static int CompareTLActivityConsume(C_ActivitySingleChargeItem a, C_ActivitySingleChargeItem b)
    {
        if(a.currentNum != b.currentNum)
        {
            return b.currentNum.CompareTo(a.currentNum);
        }
        return a.id.CompareTo(b.id);
    }
}
