/*
 * Drives the wanted-boss screen, which has four tabs: the wanted search view, the list of shared
 * bosses, a damage ranking fetched from the server, and the kill-count rewards. OnToggleClick maps
 * the toggles named item1 to item4 onto a state and opens the matching view. The list views
 * rebuild their rows under a fresh parent object, and ClearItemList destroys that parent on each
 * rebuild. Server replies arrive through the Receive methods, which refresh the item count and
 * alert badges and then touch rows only when the matching tab is current. Leaving the boss tab
 * sends cleanup requests for bosses that are over.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class WantedBossPanel : MonoBehaviour
{
    public UILabel Item5Num;
    public List<UIToggle> ToggleList;
    public WantedLabel1 WantedPanel;
    public GameObject ListPanel;
    public GameObject listPanelChild;
    public GameObject MyRankPanel;
    public List<GameObject> ItemPrefabList;
    public WantedStartBattle WantedStartBattlePanel;
    public UILabel MyRankNum;
    public UILabel MyRewardNum;
    public GameObject descriptionRoot;
    public SingleAlertMark singleAlertMarkOnBossListToggle;
    public SingleAlertMark singleAlertMarkOnRewardToggle;

    // 数据层
    private C_Wanted mWanted;

    // 表现层
    enum WANTED_STATE
    {
        NoneState,
        WantedState,
        BossState,
        RankState,
        RewardState
    }
    /// <summary>
    /// Tracks which tab is shown. The Receive handlers compare against it, so replies meant for a
    /// tab that is no longer on screen leave the rows alone.
    /// </summary>
    private WANTED_STATE mWantedState = WANTED_STATE.NoneState;
    /// <summary>
    /// Maps boss instance IDs to their row components so later replies can find, update or remove a
    /// row.
    /// </summary>
    private List<ITEM1> Items1List;
    /// <summary>
    /// Maps reward IDs to their row components so damage-reward replies can update the right row.
    /// </summary>
    private List<ITEM3> Items3List;
    /// <summary>
    /// Root of the current row list; destroying it removes every row at once.
    /// </summary>
    private GameObject mParent;
    /// <summary>
    /// Kept from ReceiveWantedBossStartBattle for UseDiamondStartBossBattle, which runs later from
    /// the message box.
    /// </summary>
    private C_WantedBoss mOperateBoss;
    private int mBattleType;
    private int mNeedDiamondNum;

    public void Init()
    {
        // 数据层
        mWanted = GameData.Instance.playerInfo.wantedInfo;
        Item5NumRefresh();

		RefreshSingleAlertMarkOnRewardToggle();
		RefreshSingleAlertMarkOnBossToggle();

        // 表现层
        if (mWanted.wantedList.Count > 0)
        {
            // Turning the toggle off and then on again makes a real change, so its handlers run
            // even when it was already on. The first toggle is chosen when the wanted list has
            // entries, the second otherwise.
            ToggleList[0].Set(false, true);
            ToggleList[0].Set(true, true);
        }
        else
        {
            ToggleList[1].Set(false, true);
            ToggleList[1].Set(true, true);
        }
    }
	// Use this for initialization
	void Start () 
    {
	
	}

    private void OpenWantedPanel()
    {
        WantedPanel.gameObject.SetActive(true);
        ListPanel.gameObject.SetActive(false);
        MyRankPanel.SetActive(false);
        ClearItemList();
        WantedPanel.Init();
    }

    private void OpenBossPanel()
    {
        WantedPanel.gameObject.SetActive(false);
        ListPanel.gameObject.SetActive(true);
        MyRankPanel.SetActive(false);
        CreateWantedBossList();
    }

    private void OpenRankPanel()
    {
        WantedPanel.gameObject.SetActive(false);
        ListPanel.gameObject.SetActive(true);
        MyRankPanel.SetActive(true);

        // The ranking rows and the own-rank labels are filled later by ReceiveRankList when the
        // reply arrives. Until then the labels show dashes.
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendRankList(3);

        MyRankNum.text = "---";
        MyRewardNum.text = "---";
    }

    private void OpenRewardPanel()
    {
        WantedPanel.gameObject.SetActive(false);
        ListPanel.gameObject.SetActive(true);
        MyRankPanel.SetActive(false);
        CreateRewardList();
    }

    private void CreateWantedBossList()
    {
        ClearItemList();

        mParent = new GameObject("parent");
        mParent.transform.parent = listPanelChild.transform;
        mParent.layer = listPanelChild.layer;
        mParent.transform.localScale = new Vector3(1, 1, 1);
        mParent.transform.localPosition = Vector3.zero;

        Items1List = new List<ITEM1>();
        // The template is switched on while cloning so the copies start active, and switched off
        // again after the loop so the template itself stays hidden.
        ItemPrefabList[0].SetActive(true);
        // Rows start one step below 296 and go down by 148, so row i sits at 148 - 148*i: 148, 0,
        // -148 and so on.
        int posy = 296;
        // Builds one row for each boss in mWanted.shareList.
        for (int i = 0; i < mWanted.shareList.Count; i++)
		{
            posy -= 148;
            C_WantedBoss info = mWanted.shareList[i];
            GameObject newItem = GameObject.Instantiate(ItemPrefabList[0]) as GameObject;
            newItem.name = i.ToString();
            newItem.transform.parent = mParent.transform;
            newItem.transform.localScale = new Vector3(1, 1, 1);
            newItem.transform.localPosition = new Vector3(0, posy, 0);
            WantedItem1 item = newItem.GetComponent<WantedItem1>();
            item.Init(info);
            // Rows are keyed by boss instance ID so boss change, operate and battle end replies
            // can locate them.
            Items1List.Add(new ITEM1(info.instanceID, item));
		}
        ItemPrefabList[0].SetActive(false);

        UIScrollView scrollview = ListPanel.GetComponent<UIScrollView>();
        // Scrolls the list back to its start after the content has changed.
        scrollview.ResetPosition();
    }

    private void CreateRankList(C_RankListResponse result)
    {
        ClearItemList();

        mParent = new GameObject("parent");
        mParent.transform.parent = listPanelChild.transform;
        mParent.layer = listPanelChild.layer;
        mParent.transform.localScale = new Vector3(1, 1, 1);
        mParent.transform.localPosition = Vector3.zero;

        ItemPrefabList[1].SetActive(true);
        int posy = 296;
        // 第一个信息用于提取自己前三名中的排名和奖励次数
        for (int i = 1; i < result.rankListDetailList.Count; i++)
        {
            posy -= 148;
            C_RankListResponseDetail detail = result.rankListDetailList[i];
            GameObject newItem = GameObject.Instantiate(ItemPrefabList[1]) as GameObject;
            // Because the loop starts at 1, the first shown row is named 1 and sits at 148.
            newItem.name = i.ToString();
            newItem.transform.parent = mParent.transform;
            newItem.transform.localScale = new Vector3(1, 1, 1);
            newItem.transform.localPosition = new Vector3(0, posy, 0);
            WantedItem2 item = newItem.GetComponent<WantedItem2>();
            item.Init(detail);
        }
        ItemPrefabList[1].SetActive(false);
        C_RankListResponseDetail my = result.rankListDetailList[0];
        // A rank of 0 shows the localised not-listed text instead of a number.
        MyRankNum.text = my.rank == 0 ? LSCManager.GetLS(LSInfo.未上榜) : my.rank.ToString();
        MyRewardNum.text = my.reborns.ToString();

        UIScrollView scrollview = ListPanel.GetComponent<UIScrollView>();
        scrollview.ResetPosition();
    }

    private void CreateRewardList()
    {
        ClearItemList();

        mParent = new GameObject("parent");
        mParent.transform.parent = listPanelChild.transform;
        mParent.layer = listPanelChild.layer;
        mParent.transform.localScale = new Vector3(1, 1, 1);
        mParent.transform.localPosition = Vector3.zero;

        Items3List = new List<ITEM3>();
        ItemPrefabList[2].SetActive(true);
        // Reward rows are spaced further apart: 214 units, starting at 114, so row i sits at 114 -
        // 214*i.
        int posy = 328;

        // Sorting a new list leaves the order of mWanted.rewardList unchanged.
        List<C_WantedReward> rewards = new List<C_WantedReward>();
        rewards.AddRange(mWanted.rewardList);
        for (int i = 0; i < rewards.Count; i++)
        {
            // hasGot must be set before sorting because the comparer reads it.
            rewards[i].hasGot = mWanted.alreadyGotList.Contains(rewards[i].id);
        }
        rewards.Sort(CompareWantedReward);

        for (int i = 0; i < rewards.Count; i++)
        {
            posy -= 214;
            C_WantedReward reward = rewards[i];
            GameObject newItem = GameObject.Instantiate(ItemPrefabList[2]) as GameObject;
            newItem.name = i.ToString();
            newItem.transform.parent = mParent.transform;
            newItem.transform.localScale = new Vector3(1, 1, 1);
            newItem.transform.localPosition = new Vector3(0, posy, 0);
            WantedItem3 item = newItem.GetComponent<WantedItem3>();
            bool isGotted = mWanted.alreadyGotList.Contains(reward.id);
            item.Init(reward, isGotted, mWanted.killNum);
            Items3List.Add(new ITEM3(reward.id, item));
        }
        ItemPrefabList[2].SetActive(false);

        UIScrollView scrollview = ListPanel.GetComponent<UIScrollView>();
        scrollview.ResetPosition();
    }

    /// <summary>
    /// Puts entries with a value before null ones, then claimed rewards before unclaimed ones, then
    /// orders by ascending killNum. For example, claimed 10, unclaimed 5 and unclaimed 20 sort in
    /// exactly that order.
    /// </summary>
    private static int CompareWantedReward(C_WantedReward a, C_WantedReward b)
    {
        if (a == null && b != null)
            return 1;
        if (a != null && b == null)
            return -1;
        if (a.hasGot == true && b.hasGot == false)
            return -1;
        if (a.hasGot == false && b.hasGot == true)
            return 1;
        if (a.killNum < b.killNum)
            return -1;
        if (a.killNum > b.killNum)
            return 1;
        return 0;
    }

    /// <summary>
    /// Destroy removes the object at the end of the frame, so within the same call the old rows
    /// still exist alongside the new ones.
    /// </summary>
    private void ClearItemList()
    {
        if (mParent != null)
        {
            Destroy(mParent);
        }
        mParent = null;
    }

    /// <summary>
    /// Lays the rows out again with the same 148-unit spacing as CreateWantedBossList, closing the
    /// gap after a row is removed.
    /// </summary>
    void ResortLabel1List()
    {
        int posy = 296;
        for (int i = 0; i < Items1List.Count; ++i)
        {
            posy -= 148;
            ITEM1 it = Items1List[i];
            it.Item.transform.localPosition = new Vector3(0, posy, 0);
        }
    }

    /// <summary>
    /// Shows the count from the first stack with item ID 50006, or 0 when the player has none.
    /// </summary>
    private void Item5NumRefresh()
    {
        int totalNum = 0;
        for (int i = 0; i < GameData.Instance.playerInfo.Items.Items.Count; i++)
        {
            C_Item item = GameData.Instance.playerInfo.Items.Items[i];
            if (item.ItemID == 50006)
            {
                totalNum = (int)item.Num;
                break;
            }
        }
        Item5Num.text = totalNum.ToString();
    }

    /// <summary>
    /// Shows the badge with the count from the wanted data, or hides it when the count is zero or
    /// below.
    /// </summary>
    private void RefreshSingleAlertMarkOnRewardToggle()
    {
        int num = mWanted.AlertNumOnReward();
        if (num > 0)
        {
            singleAlertMarkOnRewardToggle.Show(num);
        } 
        else {
            singleAlertMarkOnRewardToggle.Hide();
        }
    }

	private void RefreshSingleAlertMarkOnBossToggle()
	{
		int num = mWanted.AlertNumOnBossList();
		if (num > 0)
		{
			singleAlertMarkOnBossListToggle.Show(num);
		} 
		else {
			singleAlertMarkOnBossListToggle.Hide();
		}
	}

    /// <summary>
    /// Pairs a boss instance ID with its row component.
    /// </summary>
    private class ITEM1
    {
        public int InstanceID;
        public WantedItem1 Item;
        public ITEM1(int id, WantedItem1 item)
        {
            this.InstanceID = id;
            this.Item = item;
        }
    }

    /// <summary>
    /// Pairs a reward ID with its row component.
    /// </summary>
    private class ITEM3
    {
        public int ID;
        public WantedItem3 Item;
        public ITEM3(int id, WantedItem3 item)
        {
            this.ID = id;
            this.Item = item;
        }
    }

    /// <summary>
    /// Runs from the diamond message box and checks the balance again against the cost computed
    /// earlier. If the player is short, it opens the top-up prompt with the missing amount; for
    /// example, with a cost of 120 and 100 diamonds, it asks for 20.
    /// </summary>
    public void UseDiamondStartBossBattle()
    {
        if (GameData.Instance.playerInfo.Diamond >= mNeedDiamondNum)
        {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SendBeginWantedBoss(mOperateBoss.instanceID, mBattleType, 2);
        }
        else
        {
            UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(mNeedDiamondNum - GameData.Instance.playerInfo.Diamond);
        }
    }

    /// <summary>
    /// Sends an operate request for each boss that is still alive but past its escape time, and for
    /// each dead boss whose isAttack flag is false. Unlike the click path, it raises no wait
    /// overlay.
    /// </summary>
    private void ClearBossList()
    {
        for (int i = 0; i < mWanted.shareList.Count; i++)
        {
            C_WantedBoss boss = mWanted.shareList[i];
            if (boss.curHp > 0)
            {
                if (boss.escapeTime <= GameTimeManager.instance.Local_MS)
                {
                    NetSender.instance.SendBossOperate(boss.instanceID, true);
                }
            }
            else
            {
                if (boss.isAttack == false)
                {
                    NetSender.instance.SendBossOperate(boss.instanceID, true);
                }
            }
        }
    }

    public void Close()
    {
        // Boss cleanup runs only if the boss tab was open. The state is then reset, so late
        // replies fail their state checks.
        if (mWantedState == WANTED_STATE.BossState)
        {
            ClearBossList();
        }
        mWantedState = WANTED_STATE.NoneState;
    }

    public void OnToggleClick(UIToggle item)
    {
        // Calls for a toggle turning off are ignored, so each tab change is handled once.
        if (item.value == false)
        {
            return;
        }
        // The check uses the state of the tab being left, so it runs before the state changes.
        if (mWantedState == WANTED_STATE.BossState)
        {
            ClearBossList();
        }
        switch (item.name)
        {
            case "item1":
                mWantedState = WANTED_STATE.WantedState;
                OpenWantedPanel();
                break;
            case "item2":
                mWantedState = WANTED_STATE.BossState;
                OpenBossPanel();
                break;
            case "item3":
                mWantedState = WANTED_STATE.RankState;
                OpenRankPanel();
                break;
            case "item4":
                mWantedState = WANTED_STATE.RewardState;
                OpenRewardPanel();           
                break;
        }
    }

    public void OnCloseBtnClick()
    {
        UIMain.Instance.ReturnToLastUIState();
    }

    /// <summary>
    /// Treats battleType as the number of ID 50006 items needed. With enough items, the battle
    /// request goes out at once; otherwise the missing count is priced in diamonds.
    /// </summary>
    public void ReceiveWantedBossStartBattle(C_WantedBoss targetBoss, int battleType)
    {
        mOperateBoss = targetBoss;
        mBattleType = battleType;

        int totalNum = 0;
        for (int i = 0; i < GameData.Instance.playerInfo.Items.Items.Count; i++)
        {
            C_Item item = GameData.Instance.playerInfo.Items.Items[i];
            if (item.ItemID == 50006)
            {
                totalNum = (int)item.Num;
                break;
            }
        }
        // 物品足够
        if (battleType <= totalNum)
        {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SendBeginWantedBoss(targetBoss.instanceID, battleType, 1);
        }
        else
        {
            // Each missing item is priced by the consume config for the next diamond purchase
            // count. For example, with diamondTimes 3 and 2 items short, the costs for purchases 4
            // and 5 are added together.
            int needItemCount = battleType - totalNum;
            int needDiamond = 0;
            for (int i = 0; i < needItemCount; i++)
            {
                RechargeConfigManager.ConsumeConfig config = RechargeConfigManager.GetConsumeConfig(mWanted.diamondTimes + 1 + i);
                needDiamond += config.wantedBossConsume;
            }
            mNeedDiamondNum = needDiamond;
            string content = string.Format(LSCManager.GetLS(LSInfo.挑战令不足_是否使用_个钻石进行挑战), needDiamond);
            // The message box has no cancel action. The cost stays in mNeedDiamondNum for the
            // confirm path.
            UIMain.Instance.PopUpMessageBox(
                LSCManager.GetLS(LSInfo.提示),
                content,
                new Action(UseDiamondStartBossBattle),
                null);
            
        }
    }

    public void ReceiveStartBattle(C_WantedBoss boss)
    {
        WantedStartBattlePanel.gameObject.SetActive(true);
        WantedStartBattlePanel.Init(boss);
    }

    public void OnDescriptionBtnClicked()
    {
		descriptionRoot.SetActive (true);
    }

	public void OnCloseDescriptionBtnClicked()
	{
		descriptionRoot.SetActive(false);
	}

    public void ReceiveRefreshWantedList(C_RefreshWanted result)
    {
        // Refresh replies only matter to the wanted tab.
        if (mWantedState != WANTED_STATE.WantedState)
        {
            return;
        }

        WantedPanel.ReceiveRefreshWantedList(result);
    }

    public void ReceiveBossInfoChange(C_BossListChange result)
    {
        if (mWantedState != WANTED_STATE.BossState)
        {
            return;
        }
        // Only change type 2 is handled; it refreshes the matching row in place.
        switch (result.changeType)
        {
            case 2:
                for (int i = 0; i < Items1List.Count; i++)
                {
                    ITEM1 item1 = Items1List[i];
                    if (item1.InstanceID == result.BossInfo.instanceID)
                    {
                        item1.Item.ReceiveBossInfoChange();
                        break;
                    }
                }
                break;
        }
    }

    public void ReceiveBossOparete(C_BossOperate result)
    {
		// Counts and badges are refreshed on every reply, before the tab check, because they sit
		// outside the tab views.
		Item5NumRefresh();
		RefreshSingleAlertMarkOnRewardToggle();
		RefreshSingleAlertMarkOnBossToggle();

        if (mWantedState != WANTED_STATE.BossState)
        {
            return;
        }
        // Removes the row of the operated boss and closes the gap. The reward popup below still
        // shows even when no row matched.
        for (int i = 0; i < Items1List.Count; i++)
        {
            ITEM1 item1 = Items1List[i];
            if (item1.InstanceID == result.instanceID)
            {
                Destroy(item1.Item.gameObject);
                Items1List.RemoveAt(i);
                ResortLabel1List();
                break;
            }
        }

        if (result.rewards.Count > 0)
        {
            UIMain.Instance.PopUpGetItemPanel(result.rewards);
        }
    }

    public void ReceiveRankList(C_RankListResponse result)
    {
        CreateRankList(result);
    }

    public void ReceiveWantedBattleBegin(C_WantedBattleBegin result)
    {
        WantedStartBattlePanel.gameObject.SetActive(false);
        GameData.Instance.recentFightingSecretPlaceDropItemList.Clear();
        // The wanted tab is told about the battle start before the battle scene loads.
        if (mWantedState == WANTED_STATE.WantedState)
        {
            WantedPanel.Handle_BeginWantedBoss();
        }
        LoadingManager.Instance.StartLoadBattleSceneForWantedBoss("Stage001_2");
    }

    public void ReceiveWantedBattleEnd(C_WantedBattleEnd result)
    {
		Item5NumRefresh();
		RefreshSingleAlertMarkOnRewardToggle();
		RefreshSingleAlertMarkOnBossToggle();

        if (mWantedState != WANTED_STATE.BossState)
        {
            return;
        }
        // 击杀boss
        if (result.bossCurHp <= 0)
        {
            // Only killed bosses lose their row here; a lost or escaped fight leaves the list
            // unchanged.
            for (int i = 0; i < Items1List.Count; i++)
            {
                ITEM1 item1 = Items1List[i];
                if (item1.InstanceID == result.instanceID)
                {
                    Destroy(item1.Item.gameObject);
                    Items1List.RemoveAt(i);
                    ResortLabel1List();
                    break;
                }
            }
        }
    }

    public void ReceiveWantedDamageReward(C_WantedDamageReward result)
    {
		Item5NumRefresh();
		RefreshSingleAlertMarkOnRewardToggle();
		RefreshSingleAlertMarkOnBossToggle();

        if (mWantedState != WANTED_STATE.RewardState)
        {
            return;
        }
        // Lets the matching reward row update itself, then shows the received items if there are
        // any.
        for (int i = 0; i < Items3List.Count; i++)
        {
            ITEM3 item3 = Items3List[i];
            if (item3.ID == result.reward.id)
            {
                item3.Item.ReceiveWantedDamageReward(result);
                break;
            }
        }
        if (result.reward.rewards.Count > 0)
        {
            UIMain.Instance.PopUpGetItemPanel(result.reward.rewards);
        }
    }
}
