/*
 * Sets the panel title and passes the charge items, activity ID and description to its prop root,
 * which also receives each server confirmation.
 */
using UnityEngine;
using System.Collections.Generic;

public class TimeLimitSingleChargeActivityPanel : MonoBehaviour
{
	public TimeLimitSingleChargePropRoot thePropRoot;
	
	public UILabel titleLabel;
	
	public void ApplyInfo(List<C_ActivitySingleChargeItem> inputConsumeItemList, int inputMainID, string inputTitle, string inputDescription)
	{
		thePropRoot.ApplyInfo(inputConsumeItemList,inputMainID, inputDescription);
		titleLabel.text = inputTitle;
	}
	
	public void OnServerConfirm()
	{
		thePropRoot.OnServerConfirmed();
	}
}
