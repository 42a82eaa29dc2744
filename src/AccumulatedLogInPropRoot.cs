/*
 * Builds the accumulated-login row list. It sorts the incoming items in place, creates one prop
 * per item and fills each row. It then adds the activity time span, taken from the first item
 * after sorting, to the description. Server confirmations go to every row, and each row decides
 * whether the confirmation is its own.
 */
using UnityEngine;
using System.Collections.Generic;

public class AccumulatedLogInPropRoot : UICustomPropRoot
{
    public UILabel theDescriptionLabel;

    public void ApplyInfo(List<C_TLActivityLoginItem> inputLogInItemList, int inputMainID, string inputDescription)
    {
        // The caller's list is reordered in place.
        inputLogInItemList.Sort(CompareTLActivityLogIn);

        CreateProp(inputLogInItemList.Count);

        for (int i = 0; i < inputLogInItemList.Count; i++)
        {
            customPropList[i].GetComponent<AccumulatedLogInItemProp>().
                ApplyInfo(inputLogInItemList[i], inputMainID);
        }

        // With an empty list the description label is not updated at all.
        if (inputLogInItemList.Count > 0)
        {
            string startTime = inputLogInItemList[0].startTime;
            string endTime = inputLogInItemList[0].endTime;

            // A time range is shown only when both strings are non-empty; otherwise the
            // permanent-time text is used.
            if (startTime != string.Empty  && endTime != string.Empty)
            {
                theDescriptionLabel.text = inputDescription + "\n" + string.Format(LSCManager.GetLS(LSInfo.活动时间_0____1_), startTime, endTime);
            }
            else
            {
                theDescriptionLabel.text = inputDescription + "\n" + LSCManager.GetLS(LSInfo.活动时间_永久);
                //活动时间:永久

                
            }
        }
    }

    public void OnServerConfirmed()
    {
        for (int i = 0; i < customPropList.Count; i++)
        {
            customPropList[i].GetComponent<AccumulatedLogInItemProp>().
                OnServerConfirmed();
        }
    }

    /// <summary>
    /// Unclaimed items sort before claimed ones, and ties go by ascending id; for example, ids 3
    /// (claimed), 1 and 2 (unclaimed) sort to 1, 2, 3.
    /// </summary>
    static int CompareTLActivityLogIn(C_TLActivityLoginItem a, C_TLActivityLoginItem b)
    {
        if (a.rewardGotten == false && b.rewardGotten == true)
        {
            return -1;
        }
        else if (a.rewardGotten == true && b.rewardGotten == false)
        {
            return 1;
        }
        else
        {
            return a.id.CompareTo(b.id);
        }
    }
}
