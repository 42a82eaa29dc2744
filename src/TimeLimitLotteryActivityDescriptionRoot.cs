/*
 * Fills the lottery description overlay with the activity time window and up to five rank-reward
 * tiers. Both ApplyInfo overloads pass their start time, end time and reward list to one shared
 * routine. That routine sorts the rewards by rank and derives each tier's rank-range label from
 * the previous tier's rank.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class TimeLimitLotteryActivityDescriptionRoot : MonoBehaviour
{
    public UILabel activityTimeLabel = null;

    // rankRewardItem1
    public GameObject rankRewardItem1 = null;
    public UILabel rankLabel1 = null;
    public GeneralItem[] rankGeneralItems1;

    // rankRewardItem2
    public GameObject rankRewardItem2 = null;
    public UILabel rankLabel2 = null;
    public GeneralItem[] rankGeneralItems2;

    // rankRewardItem3
    public GameObject rankRewardItem3 = null;
    public UILabel rankLabel3 = null;
    public GeneralItem[] rankGeneralItems3;

    // rankRewardItem4
    public GameObject rankRewardItem4 = null;
    public UILabel rankLabel4 = null;
    public GeneralItem[] rankGeneralItems4;

    // rankRewardItem5
    public GameObject rankRewardItem5 = null;
    public UILabel rankLabel5 = null;
    public GeneralItem[] rankGeneralItems5;

    /// <summary>
    /// The equipment and retinue responses have the same three fields, so both overloads end in
    /// ApplyInfoImpl.
    /// </summary>
    public void ApplyInfo(C_ActivityEquipmentResponse inputInfo)
    {
        ApplyInfoImpl(inputInfo.startTime, inputInfo.endTime, inputInfo.rewardList);
    }

    public void ApplyInfo(C_ActivityRetinueResponse inputInfo)
    {
        ApplyInfoImpl(inputInfo.startTime, inputInfo.endTime, inputInfo.rewardList);
    }

    /// <summary>
    /// Orders by rank ascending; a null entry sorts after a non-null one.
    /// </summary>
    private static int CompareRankRewardDetail(C_ActivityRankRewardDetail a, C_ActivityRankRewardDetail b)
    {
        if (a == null && b != null)
        {
            return 1;
        }

        if (a != null && b == null)
        {
            return -1;
        }

        return a.rank.CompareTo(b.rank);
    }

    /// <summary>
    /// Sorts the caller's list in place, so the response object itself ends up reordered.
    /// </summary>
    private void ApplyInfoImpl(string startTime, string endTime, List<C_ActivityRankRewardDetail> rankRewardDetailList)
    {
        activityTimeLabel.text = string.Format(LSCManager.GetLS(LSInfo.活动时间_0____1_), startTime, endTime);

        rankRewardDetailList.Sort(CompareRankRewardDetail);

        // Each tier shows its reward items in order, and item slots beyond the tier's reward count
        // are hidden; a tier with no matching entry is turned off.
        if (rankRewardDetailList.Count > 0)
        {
            rankRewardItem1.gameObject.SetActive(true);
            // The first tier is always labelled rank 1, whatever rank the first entry holds.
            rankLabel1.text = string.Format(LSCManager.GetLS(LSInfo.第_名奖励), 1) + ":";

            for (int i = 0; i < rankGeneralItems1.Length; i++)
            {
                if (i < rankRewardDetailList[0].reward.Items.Count)
                {
                    rankGeneralItems1[i].ApplyInfo(rankRewardDetailList[0].reward.Items[i]);
                }
                else
                {
                    rankGeneralItems1[i].Hide();
                }
            }
        }
        else
        {
            rankRewardItem1.gameObject.SetActive(false);
        }

        if (rankRewardDetailList.Count > 1)
        {
            rankRewardItem2.gameObject.SetActive(true);
            // Each later tier starts one past the previous tier's rank; with ranks 1, 3 and 10 the
            // labels read 1, 2-3 and 4-10.
            string readingRange = string.Format(
                "{0}-{1}", 
                rankRewardDetailList[0].rank + 1, 
                rankRewardDetailList[1].rank);
            rankLabel2.text = string.Format(LSCManager.GetLS(LSInfo.第_名奖励), readingRange) + ":";

            for (int i = 0; i < rankGeneralItems2.Length; i++)
            {
                if (i < rankRewardDetailList[1].reward.Items.Count)
                {
                    rankGeneralItems2[i].ApplyInfo(rankRewardDetailList[1].reward.Items[i]);
                }
                else
                {
                    rankGeneralItems2[i].Hide();
                }
            }
        }
        else
        {
            rankRewardItem2.gameObject.SetActive(false);
        }

        if (rankRewardDetailList.Count > 2)
        {
            rankRewardItem3.gameObject.SetActive(true);
            string readingRange = string.Format("{0}-{1}", rankRewardDetailList[1].rank + 1, rankRewardDetailList[2].rank);
            rankLabel3.text = string.Format(LSCManager.GetLS(LSInfo.第_名奖励), readingRange) + ":";

            for (int i = 0; i < rankGeneralItems3.Length; i++)
            {
                if (i < rankRewardDetailList[2].reward.Items.Count)
                {
                    rankGeneralItems3[i].ApplyInfo(rankRewardDetailList[2].reward.Items[i]);
                }
                else
                {
                    rankGeneralItems3[i].Hide();
                }
            }
        }
        else
        {
            rankRewardItem3.gameObject.SetActive(false);
        }

        if (rankRewardDetailList.Count > 3)
        {
            rankRewardItem4.gameObject.SetActive(true);
            string readingRange = string.Format("{0}-{1}", rankRewardDetailList[2].rank + 1, rankRewardDetailList[3].rank);
            rankLabel4.text = string.Format(LSCManager.GetLS(LSInfo.第_名奖励), readingRange) + ":";

            for (int i = 0; i < rankGeneralItems4.Length; i++)
            {
                if (i < rankRewardDetailList[3].reward.Items.Count)
                {
                    rankGeneralItems4[i].ApplyInfo(rankRewardDetailList[3].reward.Items[i]);
                }
                else
                {
                    rankGeneralItems4[i].Hide();
                }
            }
        }
        else
        {
            rankRewardItem4.gameObject.SetActive(false);
        }

        // Entries beyond the fifth sorted entry are not shown.
        if (rankRewardDetailList.Count > 4)
        {
            rankRewardItem5.gameObject.SetActive(true);
            string readingRange = string.Format("{0}-{1}", rankRewardDetailList[3].rank + 1, rankRewardDetailList[4].rank);
            rankLabel5.text = string.Format(LSCManager.GetLS(LSInfo.第_名奖励), readingRange) + ":";

            for (int i = 0; i < rankGeneralItems5.Length; i++)
            {
                if (i < rankRewardDetailList[4].reward.Items.Count)
                {
                    rankGeneralItems5[i].ApplyInfo(rankRewardDetailList[4].reward.Items[i]);
                }
                else
                {
                    rankGeneralItems5[i].Hide();
                }
            }
        }
        else
        {
            rankRewardItem5.gameObject.SetActive(false);
        }

    }
}
