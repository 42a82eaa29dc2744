/*
 * Builds one ranking row per entry in the rank list, fills each row, then resets the scroll view
 * so the list starts at its top.
 */
using UnityEngine;
using System;

public class TimeLimitLotteryRankingPropRoot : UICustomPropRoot
{
    public UIScrollView theScrollView;

    public void ApplyInfo(C_ActivityRankInfo inputRankInfo)
    {
        CreateProp(inputRankInfo.rankDetailList.Count);
        for (int i = 0; i < customPropList.Count; i++)
        {
            customPropList[i].GetComponent<TimeLimitLotteryRankingProp>().ApplyInfo(inputRankInfo.rankDetailList[i]);
        }

        // Runs after the rows are filled, so the reset takes the new rows into account.
        theScrollView.ResetPosition();
    }
}
