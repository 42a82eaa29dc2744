/*
 * Lists recharge reward rows with unclaimed items first, then by id, and appends the first item's
 * time window, or a localized permanent text, to the caller's description.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class TimeLimitRechargePropRoot : UICustomPropRoot
{
    public UIScrollView theScrollView;
    public UILabel theDescriptionLabel;

    public void ApplyInfo(List<C_TLRechargeItem> inputItemList, int inputMainID, string inputDescription)
    {
        theScrollView.ResetPosition();
        // The sort is in place on the caller's list, so rows and list share one order.
        inputItemList.Sort(CompareTLActivityRecharge);


        CreateProp(inputItemList.Count);

        for (int i = 0; i < inputItemList.Count; i++)
        {
            customPropList[i].GetComponent<TimeLimitRechargeItemProp>().ApplyInfo(inputItemList[i], inputMainID);
        }

        // With no items the description label is left unchanged.
        if (inputItemList.Count > 0)
        {
            string startTime = inputItemList[0].startTime;
            string endTime = inputItemList[0].endTime;

            if (startTime != string.Empty
                && endTime != string.Empty)
            {
                theDescriptionLabel.text = inputDescription + "\n" + string.Format(LSCManager.GetLS(LSInfo.活动时间_0____1_), startTime, endTime);
            }
            else
            {
                theDescriptionLabel.text = inputDescription + "\n" + LSCManager.GetLS(LSInfo.活动时间_永久);
            }
        }
    }

    public void OnServerConfirmed()
    {
        for (int i = 0; i < customPropList.Count; i++)
        {
            customPropList[i].GetComponent<TimeLimitRechargeItemProp>().OnServerConfirmed();
        }
    }

    /// <summary>
    /// Same order as the level-reach root: unclaimed before claimed, then id ascending.
    /// </summary>
    private static int CompareTLActivityRecharge(C_TLRechargeItem a, C_TLRechargeItem b)
    {
        if (!a.rewardGotten && b.rewardGotten)
        {
            return -1;
        }

        if (a.rewardGotten && !b.rewardGotten)
        {
            return 1;
        }

        return a.id.CompareTo(b.id);
    }

}
