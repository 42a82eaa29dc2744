/*
 * Lists level-reach reward rows with unclaimed items first, then by id. It sets the description
 * label to a default localized text, and when items exist it replaces that with the caller's
 * description plus the first item's time window.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class TimeLimitReachLevelPropRoot : UICustomPropRoot
{
    public UIScrollView theScrollView;
    public UILabel theDescriptionLabel;

    public void ApplyInfo(List<C_TLActivityUpgradeItem> inputItemList, int inputMainID, string inputDescription)
    {
        theScrollView.ResetPosition();
        // Sorts the caller's list in place before building rows, so rows follow the sorted order.
        inputItemList.Sort(CompareTLActivityReachLevel);
        theDescriptionLabel.text = LSCManager.GetLS(LSInfo.活动期间内_等级_转生次数达标_可领取大量奖励);


        CreateProp(inputItemList.Count);

        for (int i = 0; i < inputItemList.Count; i++)
        {
            customPropList[i].GetComponent<TimeLimitReachLevelItemProp>().ApplyInfo(inputItemList[i], inputMainID);
        }

        // With an empty list the default text stays; otherwise the first item's times are used for
        // the whole activity.
        if (inputItemList.Count > 0) 
        {
            string startTime = inputItemList[0].startTime;
            string endTime = inputItemList[0].endTime;

            // Both times must be non-empty to show the range; otherwise a localized text is shown
            // instead.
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
            customPropList[i].GetComponent<TimeLimitReachLevelItemProp>().OnServerConfirmed();
        }
    }

    /// <summary>
    /// Unclaimed sorts before claimed, and ties go by id ascending; for id 2 claimed, id 5
    /// unclaimed and id 1 unclaimed, the order is 1, 5, 2.
    /// </summary>
    private static int CompareTLActivityReachLevel(C_TLActivityUpgradeItem a, C_TLActivityUpgradeItem b)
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
