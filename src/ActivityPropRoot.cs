/*
 * Builds the activity tab strip from the enter-activity response. It puts a local sign-in entry
 * with main ID 101 first, creates one ActivityProp per entry, works out each tab's alert and picks
 * which tab to highlight and open. When GameData flags a special event, one tab is opened through
 * ApplySpecialEvent and the strip scrolls to it. That tab is one in the special ID range,
 * otherwise main ID 20010100, otherwise main ID 5. Without the flag the first tab is highlighted
 * and the strip scrolls back to the start. Title and description lookups search only the cached
 * response.
 */
using UnityEngine;
using System.Collections.Generic;

public class ActivityPropRoot : UICustomPropRoot
{
    public ActivityPanel theActivityPanel;

    /// <summary>
    /// Main IDs of the displayed entries in order, with sign-in first; it is used here only to
    /// check for main ID 20010100.
    /// </summary>
    List<int> mainIDList = new List<int>();

    C_EnterActivityResponse enterActivityResponseCache;
    /// <summary>
    /// Tab index of the tab opened as the special event; it is also copied to
    /// GameData.Instance.specialEventID.
    /// </summary>
    int specialEventListId;
    bool hasSpecialEvent;
    bool hasTextEvent;

    public void ApplyInfo(C_EnterActivityResponse inputInfo)
    {
        enterActivityResponseCache = inputInfo;

        // Position 0 is the sign-in entry, so each tab index is one more than the entry's index in
        // inputInfo.activityDetailList.
        List<C_EnterActivityDetail> listAfterInsert= new List<C_EnterActivityDetail>();

        C_EnterActivityDetail signInDetail = new C_EnterActivityDetail();
        signInDetail.mainID = 101;
        signInDetail.activityIcon = "Activity_SignIn";
        signInDetail.activityTitle = LSCManager.GetLS(LSInfo.签到);
        signInDetail.activityType = 101;
        listAfterInsert.Add(signInDetail);

        listAfterInsert.AddRange(inputInfo.activityDetailList);

        CreateProp(listAfterInsert.Count);
        // This first pass only records IDs and whether any entry lies in the special range. The
        // second pass therefore knows this before it reaches that entry, so IDs 20010100 and 5 are
        // picked only when no ranged entry exists.
        for (int i = 0; i < listAfterInsert.Count; i++)
        {
            if (CheckInSpecialEventRange(listAfterInsert[i].mainID))
            {
                hasSpecialEvent = true;
            }

            mainIDList.Add(listAfterInsert[i].mainID);
        }

        if(mainIDList.Contains(20010100))
        {
            hasTextEvent = true;
        }

        for (int i = 0; i < listAfterInsert.Count; i++)
        {
            bool showAlert = false;
            // Alerts are decided in this order: sign-in by whether its reward can be claimed; main
            // ID 15 never; types 5 and 6 until their ID is in the matching already-alerted list;
            // anything else by the status packet's alert count for that ID.
            if (listAfterInsert[i].mainID == 101)
            {
                showAlert = GameData.Instance.theSasayakiSystem.CanClaimSignInReward();
            }
            else if (listAfterInsert[i].mainID == 15)
            {
                showAlert = false;
            }
            //限时兑换活动,判断内存中是否有当前活动的ID,如果没有则显示红色叹号
            else if (listAfterInsert[i].activityType == 5)
            {
                showAlert = !GameData.Instance.activityExchangeAlreadyAlertIDList.Contains(listAfterInsert[i].mainID);
            }
            //限时秒杀活动,判断内存中是否有当前活动的ID,如果没有则显示红色叹号
            else if (listAfterInsert[i].activityType == 6)
            {
                showAlert = !GameData.Instance.activitySecKillAlreadyAlertIDList.Contains(listAfterInsert[i].mainID);
            }
            else
            {
                for (int j = 0; j < GameData.Instance.timeLimitActivityStatus.bigIDList.Count; j++)
                {
                    if (listAfterInsert[i].mainID == GameData.Instance.timeLimitActivityStatus.bigIDList[j])
                    {
                        showAlert = GameData.Instance.timeLimitActivityStatus.alertNumList[j] > 0;
                    }
                }
            }

            if (!GameData.Instance.isSpecialEvent)
            {
                customPropList[i].GetComponent<ActivityProp>().ApplyInfo(listAfterInsert[i], showAlert);

                // Highlights are reset on every pass, and after the last pass only tab 0 is
                // highlighted.
                HideHighLight();

                customPropList[0].GetComponent<ActivityProp>().     //设置默认界面activity 第1个
                    highLightMark.SetActive(true);

                // Moves the strip's parent to x = -220 and clears the clip offset, which scrolls
                // the strip to its start.
                customPropList[0].transform.parent.transform.localPosition = new Vector3(-220, 0, 0);
                customPropList[0].transform.parent.GetComponent<UIPanel>().clipOffset = new Vector3(0, 0, 0);  //设置 Panel掩模的Clip Offset XY
            }

            else
            {
                if (CheckInSpecialEventRange(listAfterInsert[i].mainID))
                {
                    hasSpecialEvent = true;
                    customPropList[i].GetComponent<ActivityProp>().ApplySpecialEvent(listAfterInsert[i]);
                    specialEventListId = i;
                    GameData.Instance.specialEventID = specialEventListId;

                    // Scrolls tab i into view, treating each tab as 130 units wide; for example, i
                    // = 3 gives position -610 and clip offset 390, so position plus offset stays
                    // at -220.
                    customPropList[i].transform.parent.transform.localPosition = new Vector3(-220 - i * 130, 0, 0);
                    customPropList[i].transform.parent.GetComponent<UIPanel>().clipOffset = new Vector3(i * 130, 0, 0);  //设置 Panel掩模的Clip Offset XY
                }
                else if(!hasSpecialEvent && listAfterInsert[i].mainID == 20010100)
                {
                    customPropList[i].GetComponent<ActivityProp>().ApplySpecialEvent(listAfterInsert[i]);
                    specialEventListId = i;
                    GameData.Instance.specialEventID = specialEventListId;

                    customPropList[i].transform.parent.transform.localPosition = new Vector3(-220 - i * 130, 0, 0);
                    customPropList[i].transform.parent.GetComponent<UIPanel>().clipOffset = new Vector3(i * 130, 0, 0);  //设置 Panel掩模的Clip Offset XY
                }
                else if(!hasSpecialEvent && !hasTextEvent && listAfterInsert[i].mainID == 5)
                {
                    customPropList[i].GetComponent<ActivityProp>().ApplySpecialEvent(listAfterInsert[i]);
                    specialEventListId = i;
                    GameData.Instance.specialEventID = specialEventListId;

                    customPropList[i].transform.parent.transform.localPosition = new Vector3(-220 - i * 130, 0, 0);
                    customPropList[i].transform.parent.GetComponent<UIPanel>().clipOffset = new Vector3(i * 130, 0, 0);  //设置 Panel掩模的Clip Offset XY
                }
                else
                {
                    customPropList[i].GetComponent<ActivityProp>().ApplyInfo(listAfterInsert[i], showAlert);
                }
                HideHighLight();
                // This checks the shared GameData value, not the local index; when that value is
                // -1, tab 0 is highlighted.
                if (GameData.Instance.specialEventID != -1)
                {
                    customPropList[specialEventListId].GetComponent<ActivityProp>().
                        highLightMark.SetActive(true);
                }
                else
                {
                    customPropList[0].GetComponent<ActivityProp>().     //设置默认界面activity 第1个
                        highLightMark.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Inclusive range from 20010101 to 20999999; for example, 20010100 falls just outside it and
    /// has its own branch in ApplyInfo.
    /// </summary>
    public bool CheckInSpecialEventRange(int id)
    {
        int min = 20010101;
        int max = 20999999;

        if(id>= min && id <= max)
        {
            return true;
        }
        return false;
    }

    public void HideHighLight()
    {
        for (int i = 0; i < customPropList.Count; i++)
        {
            customPropList[i].GetComponent<ActivityProp>().
                highLightMark.SetActive(false);
        }
    }

    public void UpdateAlert()
    {
        for (int i = 0; i < customPropList.Count; i++)
        {
            customPropList[i].GetComponent<ActivityProp>().
                UpdateAlert();
        }
    }

    /// <summary>
    /// Only the server's detail list is searched and the first match is returned, so the locally
    /// added sign-in entry is never found here.
    /// </summary>
    public string GetActivityTitleByMainID(int inputMainID)
    {
        for (int i = 0; i < enterActivityResponseCache.activityDetailList.Count; i++)
        {
            if (enterActivityResponseCache.activityDetailList[i].mainID == inputMainID)
            {
                return enterActivityResponseCache.activityDetailList[i].activityTitle;
            }
        }
        return string.Empty;
    }

    public string GetActivityDescriptionByMainID(int inputMainID)
    {
        for (int i = 0; i < enterActivityResponseCache.activityDetailList.Count; i++)
        {
            if (enterActivityResponseCache.activityDetailList[i].mainID == inputMainID)
            {
                return enterActivityResponseCache.activityDetailList[i].activityDescription;
            }
        }
        return string.Empty;
    }
}
