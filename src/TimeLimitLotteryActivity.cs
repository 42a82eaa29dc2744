/*
 * Drives a box-lottery activity screen through three states, BeforeDraw, StartDraw and AfterDraw,
 * where each transition toggles the start, take, take-all and refresh controls. Server data
 * arrives in ApplyInfo and is cached in infoCache, which later handlers mutate and re-apply. The
 * player reveals the prize boxes with Start, clicks one box to send a draw request (or uses Take
 * All), and OnDrawServerConfirmed shows the result. Take then loads the server's next item list
 * and returns to BeforeDraw. A shared special-item list marks rare boxes and feeds the
 * displayed-prop strip, and separate overlays show the leaderboard and the description.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class TimeLimitLotteryActivity : MonoBehaviour
{
    /// <summary>
    /// Activity tab id from the last applied info; every refresh, draw and rank request sends it.
    /// </summary>
    private int mainIDCache = 0;
    /// <summary>
    /// Last applied server info; the draw and refresh handlers mutate it in place and re-apply it,
    /// so it must be set by ApplyInfo before InitStateAndBox or any button handler runs.
    /// </summary>
    private C_ActivityEquipmentResponse infoCache = null;

    /// <summary>
    /// Special items pushed by the server; boxes holding one of these item ids show the rare
    /// effect.
    /// </summary>
    private List<C_Item> specialItemList = new List<C_Item>(); 

    public UILabel titleLabel = null;

    public GameObject leaderBoardRoot = null;
    public TimeLimitLotteryRankingPropRoot theRankingPropRoot = null;

    public GeneralItem[] rewardItems;

    public GameObject descriptionRoot = null;
    public TimeLimitLotteryActivityDescriptionRoot theDescriptionRoot = null;

    public UILabel activityTimeLabel = null;
    public UILabel recentPointLabel = null;
    public UILabel recentRankingLabel = null;

    public GameObject freeDrawRoot = null;
    public GameObject costDrawRoot = null;

    public UILabel RefreshCostLabel = null;
    public UILabel TakeAllCostLabel = null;

    public TimeLimitLotteryActivitySingleBox[] singleBoxes;
    /// <summary>
    /// Starts at BeforeDraw; assign through RecentState so the buttons stay in step with it.
    /// </summary>
    private State _recentState = State.BeforeDraw;
    private State RecentState
    {
        get
        {
            return _recentState;
        }
        // In BeforeDraw start, take-all and refresh are visible; in AfterDraw only Take is
        // visible; in StartDraw all four are hidden, so the only action left is clicking a box.
        set
        {
            _recentState = value;
            Debug.LogError("_recentState = " + _recentState.ToString());
            startBtn.SetActive(_recentState == State.BeforeDraw);
            TakeBtn.SetActive(_recentState == State.AfterDraw);
            takeAllRoot.SetActive(_recentState == State.BeforeDraw);
            refreshRoot.SetActive(_recentState == State.BeforeDraw);
        }
    }

    public GameObject startBtn = null;
    public GameObject TakeBtn = null;

    public GameObject takeAllRoot = null;
    public GameObject refreshRoot = null;

    public TimeLimitLotteryActivityDisplayingPropRoot theDisplayPropRoot = null;

    /// <summary>
    /// The description argument is not used here; the description overlay takes its text from
    /// infoCache instead.
    /// </summary>
    public void ApplyInfo(C_ActivityEquipmentResponse inputInfo, string inputTitle, string inputDescription)
    {
        titleLabel.text = inputTitle;
        ApplyInfo(inputInfo);
    }

    /// <summary>
    /// Re-run after every refresh and draw, so it also closes any open leaderboard or description
    /// overlay.
    /// </summary>
    private void ApplyInfo(C_ActivityEquipmentResponse inputInfo)
    {
        recentPointLabel.text = inputInfo.score.ToString();
        recentRankingLabel.text = inputInfo.rank.ToString();

        Debug.LogError("inputInfo.FreeDrawTims = " + inputInfo.freeDrawTimes.ToString());

        // Exactly one of the free and paid draw roots is shown: free when freeDrawTimes is above
        // zero, paid at zero or below.
        freeDrawRoot.gameObject.SetActive(inputInfo.freeDrawTimes > 0);
        costDrawRoot.gameObject.SetActive(inputInfo.freeDrawTimes <= 0);

        mainIDCache = inputInfo.tabID;
        infoCache = inputInfo;

        // These are fixed texts; the balance checks in OnRefreshBtnClicked and OnTakeAllBtnClicked
        // use 500 and 29995 on their own, so a price change has to be made in both places.
        RefreshCostLabel.text = "500";
        TakeAllCostLabel.text = "29995";

        theDisplayPropRoot.ApplyInfo(specialItemList);

        leaderBoardRoot.SetActive(false);
        descriptionRoot.SetActive(false);

        // Both times must be non-empty to show the range, for example "start -" with the end time
        // on the next line; otherwise a localized string is shown.
        if (inputInfo.startTime != string.Empty
            && inputInfo.endTime != string.Empty)
        {
            activityTimeLabel.text = inputInfo.startTime + " -\n" + inputInfo.endTime;
        }
        else
        {
            activityTimeLabel.text = LSCManager.GetLS(LSInfo.永久);
        }
    }

    /// <summary>
    /// Returns to BeforeDraw and fills boxes in order from infoCache.itemList; with 4 items and 6
    /// boxes, boxes 0 to 3 open showing items and boxes 4 and 5 stay closed.
    /// </summary>
    public void InitStateAndBox()
    {
        RecentState = State.BeforeDraw;
        for (int i = 0; i < singleBoxes.Length; i++)
        {
            if (i < infoCache.itemList.Count)
            {
                singleBoxes[i].ApplyInfo(infoCache.itemList[i], specialItemList);
                singleBoxes[i].SetToOpen();
            }
            else
            {
                singleBoxes[i].SetToClose();
            }
        }
    }

    /// <summary>
    /// Replaces the cached item list with the refreshed one, then re-applies labels and rebuilds
    /// the boxes.
    /// </summary>
    public void OnRefreshServerConfirmed(List<C_Item> newItemList)
    {
        infoCache.itemList.Clear();
        infoCache.itemList.AddRange(newItemList);
        ApplyInfo(infoCache);
        InitStateAndBox();
    }

    /// <summary>
    /// Items for the next round from the draw response; they are held until Take is pressed.
    /// </summary>
    private List<C_Item> nextItemListCache = new List<C_Item>();
    /// <summary>
    /// The 1-based boxSlot of the last clicked box; OnDrawServerConfirmed uses index boxSlotCache -
    /// 1.
    /// </summary>
    int boxSlotCache = 0;

    /// <summary>
    /// Copies counters, score, rank and won items into infoCache, enters AfterDraw, reveals the
    /// result, shows a popup listing every won item, and finally re-applies the labels.
    /// </summary>
    public void OnDrawServerConfirmed(C_DrawActivityEquipmentResponse response)
    {
        infoCache.blockItemList.Clear();
        infoCache.blockItemList.AddRange(response.blockItemList);

        infoCache.freeDrawTimes = response.freeDrawTimes;
        infoCache.roundDrawTimes = response.roundDrawTimes;

        infoCache.score = response.score;
        infoCache.rank = response.rank;

        // Cleared before filling so a second draw response does not append to the first.
        nextItemListCache.Clear();
        nextItemListCache.AddRange(response.nextItemList);

        RecentState = State.AfterDraw;

        Debug.LogError("response.nextItemList.Count = " + response.nextItemList.Count.ToString());


        // With 6 won items every box is opened and keeps the item it was given in InitStateAndBox;
        // otherwise only the clicked box is shown.
        if (response.blockItemList.Count == 6)
        {
            for (int i = 0; i < singleBoxes.Length; i++)
            {
                singleBoxes[i].SetToOpen();
            }
        }
        else
        {
            for (int i = 0; i < singleBoxes.Length; i++)
            {
                // For example, boxSlot 3 maps to index 2; that box shows the first won item and
                // every other box is hidden.
                if (i == boxSlotCache - 1)
                {
                    singleBoxes[i].ApplyInfo(response.blockItemList[0].item, specialItemList);
                    singleBoxes[i].SetToOpen();
                }
                else
                {
                    singleBoxes[i].SetToHidden();
                }
            }
        }

        List<C_Item> newItemList = new List<C_Item>();
        for (int i = 0; i < response.blockItemList.Count; i++)
        {
            newItemList.Add(response.blockItemList[i].item);
        }


        UIMain.Instance.PopUpSelfDisappearPopUpPanel(newItemList);
        ApplyInfo(infoCache);
    }
    /// <summary>
    /// Runs when Take is pressed: the cached next-round items become the current list and the board
    /// resets to BeforeDraw.
    /// </summary>
    private void OnRefreshAfterDrawBtnClicked()
    {
        infoCache.itemList.Clear();
        infoCache.itemList.AddRange(nextItemListCache);
        ApplyInfo(infoCache);
        InitStateAndBox();
    }

    public void OnLeaderBoardBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SEND_ACTIVITY_RANK_INFO(mainIDCache);
        // The callback is registered right after the request is sent; the parameterless overload
        // reads the activity panel's rankInfoCache, so that cache must be filled before the action
        // runs.
        UIMain.Instance.theActivityPanel.OnRankInfoResponseAction = OnLeaderBoardBtnClickedImpl;
    }

    public void OnLeaderBoardBtnClickedImpl()
    {
        OnLeaderBoardBtnClickedImpl(UIMain.Instance.theActivityPanel.rankInfoCache);
    }

    private void OnLeaderBoardBtnClickedImpl(C_ActivityRankInfo inputRankInfo)
    {
        leaderBoardRoot.SetActive(true);
        theRankingPropRoot.ApplyInfo(inputRankInfo);
    }

    public void OnLeaderBoardCloseBtnClicked()
    {
        leaderBoardRoot.SetActive(false);
    }

    /// <summary>
    /// The overlay gets the whole cached info and takes its start and end times and its reward
    /// tiers from it.
    /// </summary>
    public void OnDescriptionBtnClicked()
    {
        descriptionRoot.SetActive(true);
        theDescriptionRoot.ApplyInfo(infoCache);
        
    }
    public void OnDescriptionCloseBtnClicked()
    {
        descriptionRoot.SetActive(false);
    }

    public void OnRefreshBtnClicked()
    {
        // A refresh needs at least 500 Diamond; with 320 the popup reports a shortfall of 180.
        if (GameData.Instance.playerInfo.Diamond >= 500)
        {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SEND_REFRESH_ACTIVITY_EQUIP(mainIDCache);
        }
        else
        {
            UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(500 - GameData.Instance.playerInfo.Diamond);
        }
    }
    /// <summary>
    /// Only acts in BeforeDraw; the request sends slot 0 instead of a box slot.
    /// </summary>
    public void OnTakeAllBtnClicked()
    {
        if (RecentState == State.BeforeDraw)
        {
            if (GameData.Instance.playerInfo.Diamond >= 29995)
            {
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.SEND_DRAW_ACTIVITY_EQUIP(mainIDCache, 0);
            }
            else
            {
                UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(29995 - GameData.Instance.playerInfo.Diamond);
            }
        }
    }

    /// <summary>
    /// The slot is recorded before the state check, so every click updates boxSlotCache.
    /// </summary>
    public void OnDrawBtnClicked(TimeLimitLotteryActivitySingleBox inputBox)
    {
        boxSlotCache = inputBox.boxSlot;

        // Draw requests are sent only in StartDraw; a draw is free while freeDrawTimes is above
        // zero, otherwise it needs 200 Diamond (with 150, the shortfall shown is 50).
        if (RecentState == State.StartDraw)
        {
            if (infoCache.freeDrawTimes > 0)
            {
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.SEND_DRAW_ACTIVITY_EQUIP(mainIDCache, inputBox.boxSlot);
            }
            else
            {
                if (GameData.Instance.playerInfo.Diamond >= 200)
                {
                    GameMain.instance.EnterWaitServerPanel();
                    NetSender.instance.SEND_DRAW_ACTIVITY_EQUIP(mainIDCache, inputBox.boxSlot);
                }
                else
                {
                    UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(200 - GameData.Instance.playerInfo.Diamond);
                }
                
            }
            
        }
        else if (RecentState == State.BeforeDraw)
        {
            // Outside StartDraw, clicking a box forwards the click to its item view.
            inputBox.theGeneralItem.OnClick();
        }
        else if (RecentState == State.AfterDraw)
        {
            inputBox.theGeneralItem.OnClick();
        }
    }

    /// <summary>
    /// Closes every box and enters StartDraw; it has no effect in any other state.
    /// </summary>
    public void OnStartBtnClicked()
    {
        if (RecentState == State.BeforeDraw)
        {
            for (int i = 0; i < singleBoxes.Length; i++)
            {
                singleBoxes[i].SetToClose();
            }
            RecentState = State.StartDraw;
        }
    }

    public void OnTakeBtnClicked()
    {
        OnRefreshAfterDrawBtnClicked();
    }


    /// <summary>
    /// Replaces the whole special list, then updates every box's rare effect and rebuilds the
    /// displayed strip.
    /// </summary>
    public void OnSpecialItemChange_Total(C_ActivitySepcialItemChange response)
    {
        specialItemList.Clear();
        specialItemList.AddRange(response.specialItemList);

        for (int i = 0; i < singleBoxes.Length; i++)
        {
            singleBoxes[i].UpdateRareEffect(specialItemList);
        }

        theDisplayPropRoot.ApplyInfo(specialItemList);
    }
    /// <summary>
    /// Merges by ItemID: matching entries take the new Num and unmatched ones are appended; box
    /// effects and the strip are not refreshed here.
    /// </summary>
    public void OnSpecialItemChange(C_ActivitySepcialItemChange response)
    {
        for (int i = 0; i < response.specialItemList.Count; i++)
        {
            bool alreadyPresent = false;
            for (int j = 0; j < specialItemList.Count; j++)
            {
                // The inner loop does not stop at the first match, so every entry with that id
                // gets the new count.
                if (specialItemList[j].ItemID == response.specialItemList[i].ItemID)
                {
                    alreadyPresent = true;
                    specialItemList[j].Num = response.specialItemList[i].Num;
                }
            }

            if (!alreadyPresent)
            {
                specialItemList.Add(response.specialItemList[i]);
            }
        }
    }


    private enum State
    {
        BeforeDraw,
        StartDraw,
        AfterDraw
    }
}
