/*
 * Applies the wanted boss replies to GameData and hands each one to its screen. Every handler
 * except the boss change first leaves the waiting screen, then stops on a result below 0 before
 * touching any data. Otherwise it wraps the reply in its client type and writes diamonds, items
 * and wanted info into the player's data. Only then does it call the panel, so the panel reads the
 * new state. The battle-begin reply keeps its result in GameData.wantedBattleBegin, which the
 * share reply later marks. Battle end and share go to BattleManager's battle panel rather than the
 * main screen.
 */
using lanmetia;

/// <summary>
/// The wanted boss replies: each updates GameData first, then calls the screen waiting for it (the
/// wanted panel through UIMain, the battle's result panel through BattleManager). A refused request
/// (result below 0) shows the error code's text.
/// </summary>
public partial class NetReceiver
{
    private void RECEIVE_WANTED_REFRESH_RESULT(WantedRefreshResponseProto response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result < 0)
        {
            PopUpServerError(response.result, LSInfo.提示);
            return;
        }
        C_RefreshWanted result = new C_RefreshWanted(response);
        C_PlayerInfo player = GameData.Instance.playerInfo;
        player.Diamond = response.diamond;
        player.UpdateItems(response.items);
        // The wanted list is replaced whole by the reply's list, not merged with the old one.
        player.wantedInfo.wantedList = result.wantedList;
        UIMain.Instance.theWantedBossPanel.ReceiveRefreshWantedList(result);
    }

    private void RECEIVE_WANTED_BATTLE_BEGIN_RESULT(WantedBattleBeginResponseProto response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result < 0)
        {
            PopUpServerError(response.result, LSInfo.提示);
            return;
        }
        C_WantedBattleBegin result = new C_WantedBattleBegin(response);
        C_PlayerInfo player = GameData.Instance.playerInfo;
        player.Diamond = response.diamond;
        player.UpdateItems(response.items);
        player.wantedInfo.diamondTimes = response.diamondTimes;
        // Marks this boss instance as in battle. The begin result is also kept in GameData on the
        // next line, where the share reply later updates it.
        player.wantedInfo.BeginBattle(result.bossInfo.instanceID);
        GameData.Instance.wantedBattleBegin = result;
        UIMain.Instance.theWantedBossPanel.ReceiveWantedBattleBegin(result);
    }

    private void RECEIVE_WANTED_BATTLE_END_RESULT(WantedBattleEndResponseProto response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        // A refusal here is shown through BattleManager's box rather than PopUpServerError, which
        // only logs when no main screen is loaded. The result is negated into the error ID the
        // same way.
        if (response.result < 0)
        {
            // The battle has nothing to show: back home once the player has read why.
            BattleManager.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示),
                ErrorCodeConfigManager.GetErrorCode(-response.result), BattleManager.Instance.OnHomeBtnClicked, null);
            return;
        }
        C_WantedBattleEnd result = new C_WantedBattleEnd(response);
        C_PlayerInfo player = GameData.Instance.playerInfo;
        player.UpdateItems(response.items);
        player.wantedInfo.EndBattle(result);
        // The battle result panel is switched on and filled from the same result the wanted info
        // just took.
        BattleManager.Instance.theWantedBossBattlePanel.gameObject.SetActive(true);
        BattleManager.Instance.theWantedBossBattlePanel.Init(result);
        // The main screen is gone while the battle scene is up, unless it was kept.
        if (UIMain.Instance != null)
        {
            UIMain.Instance.theWantedBossPanel.ReceiveWantedBattleEnd(result);
        }
    }

    private void RECEIVE_WANTED_SHARE_RESULT(WantedBossShareResponseProto response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        // Only a success marks the boss as shared, but the panel gets the raw result either way,
        // refusals included. This reads GameData.wantedBattleBegin, so it depends on the
        // battle-begin reply having been stored first.
        if (response.result >= 0)
        {
            GameData.Instance.wantedBattleBegin.bossInfo.hasShared = true;
        }
        BattleManager.Instance.theWantedBossBattlePanel.ReceiveBossShare(response.result);
    }

    private void RECEIVE_BOSS_OPERATE_RESULT(BossOperateResponseProto response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result < 0)
        {
            PopUpServerError(response.result, LSInfo.提示);
            return;
        }
        C_BossOperate result = new C_BossOperate(response);
        C_PlayerInfo player = GameData.Instance.playerInfo;
        player.UpdateItems(response.items);
        // Every shared boss with the operated instance ID is dropped; if none matches, the list
        // stays as it was.
        player.wantedInfo.shareList.RemoveAll(boss => boss.instanceID == result.instanceID);
        UIMain.Instance.theWantedBossPanel.ReceiveBossOparete(result);
    }

    private void RECEIVE_WANTED_DAMAGE_REWARD_RESULT(WantedDamageRewardResponseProto response)
    {
        GameMain.instance.LeaveWaitServerPanel();
        if (response.result < 0)
        {
            PopUpServerError(response.result, LSInfo.提示);
            return;
        }
        C_WantedDamageReward result = new C_WantedDamageReward(response);
        C_PlayerInfo player = GameData.Instance.playerInfo;
        player.UpdateItems(response.items);
        // The reward's ID is appended without a duplicate check, so the same ID arriving twice is
        // listed twice.
        player.wantedInfo.alreadyGotList.Add(result.reward.id);
        UIMain.Instance.theWantedBossPanel.ReceiveWantedDamageReward(result);
    }

    private void RECEIVE_RANK_LIST_RESULT(RankListResponseProto response)
    {
        // There is no result check here: the ranking reply always goes straight to the panel.
        GameMain.instance.LeaveWaitServerPanel();
        UIMain.Instance.theWantedBossPanel.ReceiveRankList(new C_RankListResponse(response));
    }

    /// <summary>A boss on the player's lists changed: the boss the lists hold takes the new values.</summary>
    private void RECEIVE_BOSS_INFO_CHANGE(BossInfoChangeProto response)
    {
        C_BossListChange result = new C_BossListChange(response);
        // GetBoss returns null when no list holds this boss. In that case the boss object built
        // from the reply goes to the panels unchanged.
        C_WantedBoss boss = GameData.Instance.playerInfo.wantedInfo.GetBoss(result.BossInfo.instanceID);
        if (boss != null)
        {
            boss.ApplyInfo(response.bossListInfo);
            // Swapping in the held boss means the panels and the lists share one updated object.
            result.BossInfo = boss;
        }
        if (UIMain.Instance != null)
        {
            WantedBossPanel panel = UIMain.Instance.theWantedBossPanel;
            panel.ReceiveBossInfoChange(result);
            // The fight pop-up shows one boss while it is open.
            if (panel.WantedStartBattlePanel.gameObject.activeSelf)
            {
                panel.WantedStartBattlePanel.ReceiveBossInfoChange(result);
            }
        }
    }
}
