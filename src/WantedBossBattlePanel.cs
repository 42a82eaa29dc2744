/*
 * Shows the result of a wanted-boss fight and sends the player home afterwards. Init picks one of
 * three panels from the end result: the win panel when the boss HP is at or below zero, the death
 * panel when the player HP is at or below zero, and the escape panel otherwise. The click handlers
 * close the panel and call the BattleManager home action. On escape, a boss that this player found
 * and has not shared yet first brings up a share prompt. Its two choices either send a share
 * request to the server or go home.
 */
using UnityEngine;

public class WantedBossBattlePanel : MonoBehaviour {

    public GameObject WinPanel;
    public GameObject EscapePanel;
    public GameObject DiePanel;

    public GameObject WinReward1;
    public GameObject WinReward2;
    public GameObject WinReward3;
    public GameObject WinReward4;
    public GeneralItem WinRewardItem1;
    public GeneralItem WinRewardItem2;
    public GeneralItem WinRewardItem3;
    public GeneralItem WinRewardItem4;
    public GeneralItem EscapeItem;

	// Use this for initialization
    public void Init(C_WantedBattleEnd result)
    {
        // Boss HP is checked first, so a fight where both sides reach zero HP counts as a win.
        if (result.bossCurHp <= 0)
        {
            WinPanel.SetActive(true);
            EscapePanel.SetActive(false);
            DiePanel.SetActive(false);
            // Rows stack downward from 189 in 86-unit steps, and only rewards with a positive
            // count take a slot, so the shown rows leave no gaps. For example, with only the
            // attack and kill rewards, they land at 103 and 17.
            int posY = 189;
            if (result.findReward.Num > 0)
            {
                posY -= 86;
                WinReward1.transform.localPosition = new Vector3(0, posY, 0);
                WinReward1.SetActive(true);
                WinRewardItem1.ApplyInfo(result.findReward);
            }
            else
            {
                WinReward1.SetActive(false);
            }

            if (result.attackReward.Num > 0)
            {
                posY -= 86;
                WinReward2.transform.localPosition = new Vector3(0, posY, 0);
                WinReward2.SetActive(true);
                WinRewardItem2.ApplyInfo(result.attackReward);
            }
            else
            {
                WinReward2.SetActive(false);
            }

            if (result.killReward.Num > 0)
            {
                posY -= 86;
                WinReward3.transform.localPosition = new Vector3(0, posY, 0);
                WinReward3.SetActive(true);
                WinRewardItem3.ApplyInfo(result.killReward);
            }
            else
            {
                WinReward3.SetActive(false);
            }

            if (result.attendReward.Num > 0)
            {
                posY -= 86;
                WinReward4.transform.localPosition = new Vector3(0, posY, 0);
                WinReward4.SetActive(true);
                WinRewardItem4.ApplyInfo(result.attendReward);
            }
            else
            {
                WinReward4.SetActive(false);
            }

        }
        else if (result.playerHp <= 0)
        {
            WinPanel.SetActive(false);
            EscapePanel.SetActive(false);
            DiePanel.SetActive(true);
        }
        else
        {
            WinPanel.SetActive(false);
            EscapePanel.SetActive(true);
            DiePanel.SetActive(false);

            // The escape panel reuses the attack reward as its single item.
            EscapeItem.ApplyInfo(result.attackReward);
        }
    }

	void Start () 
    {
	}
	
	// Update is called once per frame
	void Update () 
    {
	
	}

    public void ShareBoss()
    {
        int instanceID = GameData.Instance.wantedBattleBegin.bossInfo.instanceID;
        // Raises the wait-for-server overlay before sending the share request for the boss
        // instance that started this fight.
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendShareWanted(instanceID);
    }

    public void DoNotShareBoss()
    {
        DiePanel.SetActive(false);
        EscapePanel.SetActive(false);
        BattleManager.Instance.OnHomeBtnClicked();
    }

    public void OnWinPanelClick()
    {
        WinPanel.SetActive(false);
        BattleManager.Instance.OnHomeBtnClicked();
    }

    public void OnEscapePanelClick()
    {
        C_WantedBossInfo bossInfo = GameData.Instance.wantedBattleBegin.bossInfo;
        // Only the finder of the boss who has not shared it yet gets the share prompt; everyone
        // else goes straight home.
        if (bossInfo.finderID == GameData.Instance.playerInfo.ID && bossInfo.hasShared == false)
        {
            BattleManager.Instance.PopUpMessageBox(
                LSCManager.GetLS(LSInfo.分享BOSS),
                LSCManager.GetLS(LSInfo.您未能击杀悬赏BOSS_是否要邀请好友一同击杀呢),
                new System.Action(ShareBoss),
                new System.Action(DoNotShareBoss));
        }
        else
        {
            DiePanel.SetActive(false);
            EscapePanel.SetActive(false);
            BattleManager.Instance.OnHomeBtnClicked();
        }
    }

    public void ReceiveBossShare(int result)
    {
        DiePanel.SetActive(false);
        EscapePanel.SetActive(false);
        BattleManager.Instance.OnHomeBtnClicked();
    }

}
