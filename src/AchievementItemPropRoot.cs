/*
 * Builds the achievement list with one row per chain. ApplyInfo flattens every series into one
 * list sorted by id and links each item to its successor by nextAchievementID. From each root item
 * it takes the first step of the chain not yet gotten, then sorts these steps for display. When a
 * claim is confirmed, the registered entry is replaced by its successor and all rows are rebuilt.
 */
using UnityEngine;
using System.Collections.Generic;

public class AchievementItemPropRoot : UICustomPropRoot
{
    public AchievementPanel theAchievementPanel;
    public UIScrollView theScrollView;

    List<C_AchievementItem> achievementItemListCache;
    List<C_AchievementItem> rootAchievementItemList;


    /// <summary>
    /// Id of the achievement whose claim is pending, set by a row before its request; -1 until the
    /// first claim.
    /// </summary>
    int _operatingAchievementInfoID = -1;



    public void ApplyInfo(C_AchievementInfo inputAchievementInfo)
    {
        achievementItemListCache = new List<C_AchievementItem>();

        //去掉分组, 然后根据ID进行排序
        for (int i = 0; i < inputAchievementInfo.achievementSeriesList.Count; i++)
        {
            for (int j = 0; j < inputAchievementInfo.achievementSeriesList[i].achievementItemList.Count; j++)
            {
                // Each item records its series type in seriesCatagoryID before the grouping is
                // dropped.
                inputAchievementInfo.achievementSeriesList[i].achievementItemList[j].seriesCatagoryID = inputAchievementInfo.achievementSeriesList[i].type;
                achievementItemListCache.Add(inputAchievementInfo.achievementSeriesList[i].achievementItemList[j]);
            }
        }
        achievementItemListCache.Sort(CompareAchievementItemSimplyByID);

        // Linking must come after the id sort, because the successor search only scans forward.
        PreProcessTheAchievementItemList(achievementItemListCache);

        //从整个列表中找出来各个成就的序列

        rootAchievementItemList = FindOutRootAchievementList(achievementItemListCache);
        rootAchievementItemList.Sort(CompareAchievementItem);

        CreatePropUsingRootAchievementItemList();
    }


    void CreatePropUsingRootAchievementItemList()
    {
        // Rows are filled by index, so CreateProp must leave customPropList with at least one
        // entry per root item.
        CreateProp(rootAchievementItemList.Count);

        for (int i = 0; i < rootAchievementItemList.Count; i++)
        {
            customPropList[i].GetComponent<AchievementItemProp>().ApplyInfo(rootAchievementItemList[i]);
        }

        theScrollView.ResetPosition();
    }


    void PreProcessTheAchievementItemList(List<C_AchievementItem> inputAchievementItemList)
    {
        for(int i = 0; i < inputAchievementItemList.Count; i ++)
        {
            if (inputAchievementItemList[i].nextAchievementID != -1)
            {
                // The scan starts at i, so a successor is found only if its id is no smaller. The
                // first match wins, and an unmatched id leaves nextAchievement as it was.
                for (int j = i; j < inputAchievementItemList.Count; j++)
                {
                    if (inputAchievementItemList[i].nextAchievementID == inputAchievementItemList[j].id)
                    {
                        inputAchievementItemList[i].nextAchievement = inputAchievementItemList[j];
                        break;
                    }
                }
            }
        }
    }





    /// <summary>
    /// Needs at least one row and claims whichever item is first after sorting.
    /// </summary>
    public void Tutorial9_SimulateClickClaimRewardBtnOnFirstProp()
    {
        customPropList[0].GetComponent<AchievementItemProp>().OnClaimRewardBtnClicked();
    }

    public void Tutorial_SimulateClickClaimRewardBtnOnTargetAchievementID(int inputTargetAchievementID)
    {
        // Every row with a matching id is clicked, not only the first.
        for (int i = 0; i < customPropList.Count;i++ )
        {
            if (customPropList[i].GetComponent<AchievementItemProp>().achievementItemCache.id == inputTargetAchievementID)
            {
                customPropList[i].GetComponent<AchievementItemProp>().OnClaimRewardBtnClicked();
            }
        }
    }

    public void RegisterClaimRewardAchievementInfoID(int inputID)
    {
        _operatingAchievementInfoID = inputID;
    }


    public void RefreshAfterServerConfirmClaimReward()
    {
        int needRemoveItemIndex = -1;
        C_AchievementItem needAddItem = null;
        for (int i = 0; i < rootAchievementItemList.Count; i ++)
        { 
            if (rootAchievementItemList[i].id == _operatingAchievementInfoID)
            {
                // A successor is queued only when the item names one. If that id was never linked,
                // nextAchievement is null and nothing is added.
                if (rootAchievementItemList[i].nextAchievementID != -1)
                {
                    needAddItem = rootAchievementItemList[i].nextAchievement;
                }
                needRemoveItemIndex = i;
                break;
            }
        }

        // If no row matches the pending id, nothing is removed; the list is just re-sorted and
        // rebuilt.
        if (needRemoveItemIndex != -1)
        {
            rootAchievementItemList.RemoveAt(needRemoveItemIndex);
        }

        if (needAddItem != null)
        {
            rootAchievementItemList.Add(needAddItem);
        }

        rootAchievementItemList.Sort(CompareAchievementItem);

        CreatePropUsingRootAchievementItemList();
    }



    List<C_AchievementItem> FindOutRootAchievementList(List<C_AchievementItem> inputAchievementItemList)
    {
        List<C_AchievementItem> rootAchievementItemList = new List<C_AchievementItem>();

        for (int i = 0; i < inputAchievementItemList.Count; i++)
        {
            C_AchievementItem theCIT = inputAchievementItemList[i];
            if (theCIT.isRootAchievement)
            {
                // A chain in which every step is already gotten yields null and gets no row.
                C_AchievementItem nextNotGottenAchievement = FindNextNotGottenAchievement(theCIT);
                if (nextNotGottenAchievement != null)
                {
                    rootAchievementItemList.Add(nextNotGottenAchievement);
                }
            }
        }

        return rootAchievementItemList;
    }

    /// <summary>
    /// Recurses along nextAchievement: for 1 gotten → 2 gotten → 3 not gotten it returns 3, and a
    /// null link returns null.
    /// </summary>
    C_AchievementItem FindNextNotGottenAchievement(C_AchievementItem inputAchievementItem)
    {
        if (inputAchievementItem == null)
        {
            return null;
        }

        if (inputAchievementItem.gotten == false)
        {
            return inputAchievementItem;
        }
        else
        {
            return FindNextNotGottenAchievement(inputAchievementItem.nextAchievement);
        }
    }



    static int CompareAchievementItemSimplyByID(C_AchievementItem a, C_AchievementItem b)
    {
        if (a.id < b.id)
        {
            return -1;
        }
        else if (a.id > b.id)
        {
            return 1;
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// Scores 1 if achieved, plus 0.5 for the six listed ids, and puts higher scores first, then
    /// lower ids. Achieved 100 (1) precedes unachieved 3501 (0.5), which precedes unachieved 50
    /// (0).
    /// </summary>
    static int CompareAchievementItem(C_AchievementItem a, C_AchievementItem b)
    {
        if (a == null && b != null)
        {
            return 1;
        }
        else if (a != null && b == null)
        {
            return -1;
        }
        else
        {
            float achieveScoreA = a.achieved == true ? 1 : 0;
            float achieveScoreB = b.achieved == true ? 1 : 0;

            if (a.id == 901
                || a.id == 905
                || a.id == 907
                || a.id == 2201
                || a.id == 2501
                || a.id == 3501)
            {
                achieveScoreA = achieveScoreA + 0.5f;
            }

            if (b.id == 901
                || b.id == 905
                || b.id == 907
                || b.id == 2201
                || b.id == 2501
                || b.id == 3501)
            {
                achieveScoreB = achieveScoreB + 0.5f;
            }


            if (achieveScoreA > achieveScoreB)
            {
                return -1;
            }
            else if (achieveScoreA < achieveScoreB)
            {
                return 1;
            }
            else
            {
                if (a.id < b.id)
                {
                    return -1;
                }
                else if (a.id > b.id)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
        }
    }


    /// <summary>
    /// Returns the claim button of the row with this achievement id, or the root's own transform
    /// when none matches.
    /// </summary>
    public Transform GetTransformForTutorialID(int inputTutorialID)
    {
        for (int i = 0; i < customPropList.Count; i++)
        {
            if (customPropList[i].GetComponent<AchievementItemProp>().achievementItemCache.id == inputTutorialID)
            {
                return customPropList[i].GetComponent<AchievementItemProp>().claimRewardBtn.transform;
            }
        }
        return transform;
    }
}
