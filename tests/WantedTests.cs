/*
 * Drives the wanted boss screen inside MainScene against a server run in the same process. Each
 * test sets or reads the seeded player's server-side state through ServerPlayer and server.State
 * before and after the action under test. Open enters MainScene and switches UIMain to the wanted
 * state, Tab moves among the screen's list pages, and FightFirstBoss goes from the first boss icon
 * into the loaded battle. The checks then tie each click to both the client view (labels, list
 * rows, popup texts) and the server's items, diamonds and boss lists.
 */
using System;
using lanmetia;
using UnityEngine;
using Xunit;

/// <summary>
/// The wanted boss screen through the running program: the seeded player (player01) enters MainScene
/// against the stand-in server started in-process, opens the screen and plays each job.
/// </summary>
public class WantedTests : InGameTest
{
    /// <summary>Logs the seeded player in, enters MainScene and opens the wanted screen.</summary>
    private WantedBossPanel Open()
    {
        EnterMainScene();
        UIMain.Instance.FadeToUIState(UIState.WantedBossState);
        // The panel is read after the state switch, so callers get it in its opened form.
        return UIMain.Instance.theWantedBossPanel;
    }

    private static bool Idle()
    {
        // Used after a refusal to show that no request went out: the solid waiting panel stays
        // hidden.
        return !GameMain.instance.waitingServerPanel.solidWaitingServerPanel.activeSelf;
    }

    [Fact]
    public void RefreshTakesATokenThenDiamondsAndWithNeitherPromptsForDiamonds()
    {
        // One refresh token (item 22) and 150 diamonds: the first refresh uses the token, the
        // second costs 100 diamonds leaving 50, and the third falls 50 short of 100.
        ServerPlayer.items.items.Find(i => i.id == 22).num = 1;
        ServerPlayer.diamond = 150;
        WantedLabel1 list = Open().WantedPanel;
        Assert.True(list.WantedPart.activeSelf);
        Assert.Equal("[00DCFF]Goblin Chief", list.BossNameList[0].text);
        Assert.Equal("[FFFF00]Iron Golem", list.BossNameList[2].text);

        list.OnRefreshBtnClick();
        // The token count reaching "0" marks the first reply, and the boss names change along with
        // their color prefixes.
        RunUntil(() => list.Item22Num.text == "0");
        Assert.Equal("[FFFF00]Shadow Witch", list.BossNameList[0].text);
        Assert.Equal("[FF8200]Demon Lord", list.BossNameList[2].text);

        list.OnRefreshBtnClick();
        GeneralPopUpPanel box = UIMain.Instance.theGeneralPopUpPanel;
        Assert.Equal(LSCManager.GetLS(LSInfo.刷新令不足_是否使用100个钻石进行刷新), box.contentLabel.text);
        box.OnConfirmBtnClicked();
        // Waiting on the client's diamonds, then checking the server's, confirms both sides
        // charged 100.
        RunUntil(() => GameData.Instance.playerInfo.Diamond == 50);
        Assert.Equal("[00DCFF]Goblin Chief", list.BossNameList[0].text);
        Assert.Equal(50, ServerPlayer.diamond);

        // With 50 diamonds against 100 the confirm is refused, so the VIP panel opens showing the
        // missing 50 and no request is sent.
        list.OnRefreshBtnClick();
        box.OnConfirmBtnClicked();
        Assert.True(UIMain.Instance.theVIPHoneyTrapPanel.gameObject.activeSelf);
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.您还需要_钻石_可以通过充值获得更多钻石), 50),
            UIMain.Instance.theVIPHoneyTrapPanel.contentLabel.text);
    }

    /// <summary>Clicks one of the screen's tabs (item1-item4), as the player's tap switches its toggle on.</summary>
    private static void Tab(WantedBossPanel panel, int index)
    {
        // Switching the toggle on through Set with the second argument true is how these tests tap
        // a tab, so the panel fills the chosen list.
        panel.ToggleList[index].Set(true, true);
    }

    /// <summary>Fights the first boss of the wanted tab with one ticket, up to the loaded battle scene.</summary>
    private static void FightFirstBoss(WantedBossPanel panel)
    {
        // Boss icon 0 opens the start panel for that boss, and the normal button spends one
        // ticket. The wait lasts until both the stage scene and its BattleManager exist.
        panel.WantedPanel.OnWantedBossClick(panel.WantedPanel.BossIconList[0].gameObject);
        panel.WantedStartBattlePanel.OnNormalBtnClick();
        RunUntil(() => LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StageScene && BattleManager.Instance != null);
    }

    [Fact]
    public void AFightTakesATicketIntoTheWantedBattleAndWithoutTicketsOrDiamondsPrompts()
    {
        // One ticket (item 50006) and 10 diamonds: the forced start needs 3 tickets, the 2 missing
        // cost 40, and 10 held against 40 leaves 30 missing.
        ServerPlayer.items.items.Find(i => i.id == 50006).num = 1;
        ServerPlayer.diamond = 10;
        WantedBossPanel panel = Open();

        panel.WantedPanel.OnWantedBossClick(panel.WantedPanel.BossIconList[0].gameObject);
        Assert.Equal("1", panel.WantedStartBattlePanel.recentChallengeTicketNumLabel.text);
        // A forced start takes 3 tickets: the 2 missing are the 1st and 2nd diamond purchases of the day.
        panel.WantedStartBattlePanel.OnForceBtnClick();
        GeneralPopUpPanel box = UIMain.Instance.theGeneralPopUpPanel;
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.挑战令不足_是否使用_个钻石进行挑战), 40), box.contentLabel.text);
        box.OnConfirmBtnClicked();
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.您还需要_钻石_可以通过充值获得更多钻石), 30),
            UIMain.Instance.theVIPHoneyTrapPanel.contentLabel.text);

        // The normal start needs only the one ticket held, so it goes through; the count drops to
        // 0 and boss 101 leaves the server's wanted list.
        panel.WantedStartBattlePanel.OnNormalBtnClick();
        RunUntil(() => LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StageScene && BattleManager.Instance != null);
        Assert.Equal("Stage001_2", PlayerLoop.SceneName);
        // The wanted stage's battle holds the boss's HP.
        Assert.Equal((BigDecimal)50000, BattleManager.Instance.wantedBossCurHp);
        Assert.Equal(0, GameData.Instance.playerInfo.GetItemNum(50006));
        Assert.DoesNotContain(ServerPlayer.wantedInfo.wantedList, b => b.bossId == 101);
    }

    [Fact]
    public void AKillRewardIsRefusedBelowItsTargetAndGivenOnceAbove()
    {
        WantedBossPanel panel = Open();
        // Tab index 3 shows the kill reward rows.
        Tab(panel, 3);
        WantedItem3[] rows = panel.listPanelChild.GetComponentsInChildren<WantedItem3>();
        // Claimed first, then by kill count: reward 1 (claimed), 2 (3 kills), 3 (10 kills); the player has 4.
        Assert.Equal(new[] { "1/1", "3/3", "4/10" }, Array.ConvertAll(rows, r => r.CurDamageNum.text));
        Assert.False(rows[2].GetIcon2.activeSelf);

        // Claiming row 3 with 4 of 10 kills is refused on the spot: the popup appears and Idle
        // shows nothing is waiting on the server.
        rows[2].OnGetRewardBtnClick();
        Assert.Equal(LSCManager.GetLS(LSInfo.您的伤害不足_不能领取奖励), UIMain.Instance.theGeneralPopUpPanel.contentLabel.text);
        Assert.True(Idle());

        // Row 2 meets its 3 kills. After the reply its claimed icon shows, its button hides and
        // the item panel opens. The server then lists rewards 1 and 2 as got, leaving no reward
        // alert.
        rows[1].OnGetRewardBtnClick();
        RunUntil(() => rows[1].GetIcon1.activeSelf);
        Assert.False(rows[1].GetRewardBtn.gameObject.activeSelf);
        Assert.True(UIMain.Instance.theGetItemPanel.gameObject.activeSelf);
        Assert.Equal(7, GameData.Instance.playerInfo.GetItemNum(50007));
        Assert.Equal(0, GameData.Instance.playerInfo.wantedInfo.AlertNumOnReward());
        Assert.Equal(new[] { 1, 2 }, ServerPlayer.wantedInfo.alreadyGotList);
    }

    [Fact]
    public void ABossLeftAliveEscapesAndIsSharedAndAKilledSharedBossPaysWhenCollected()
    {
        FightFirstBoss(Open());
        BattleManager battle = BattleManager.Instance;
        // 20000 damage against the boss's 50000 HP leaves 30000, so the result shows the escape
        // part, not the win part.
        battle.EndWantedBattle(20000);
        WantedBossBattlePanel result = battle.theWantedBossBattlePanel;
        RunUntil(() => result.gameObject.activeSelf);
        Assert.True(result.EscapePanel.activeSelf);
        Assert.False(result.WinPanel.activeSelf);

        // Clicking the escape part asks whether to share the boss; confirming returns to MainScene
        // with the boss marked shared on the server at 30000 HP.
        result.OnEscapePanelClick();
        Assert.Equal(LSCManager.GetLS(LSInfo.分享BOSS), battle.theGeneralPopUpPanel.titleLabel.text);
        battle.theGeneralPopUpPanel.OnConfirmBtnClicked();
        RunUntil(() => LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene && UIMain.Instance != null);
        WantedBossDetailProto fought = ServerPlayer.wantedInfo.shareList.Find(b => b.bossId == 101);
        Assert.True(fought.hasShare);
        Assert.Equal(30000, fought.curHP);

        UIMain.Instance.FadeToUIState(UIState.WantedBossState);
        WantedBossPanel panel = UIMain.Instance.theWantedBossPanel;
        // Tab 1 lists shared bosses, and the one just fought is the third row at 30000/50000.
        Tab(panel, 1);
        WantedItem1[] rows = panel.listPanelChild.GetComponentsInChildren<WantedItem1>();
        Assert.Equal(new[] { "Mirela", "Tobin", "Aldric" }, Array.ConvertAll(rows, r => r.FinderName.text));
        Assert.Equal("30000/50000", rows[2].BossHp.text);
        Assert.True(rows[0].RewardBtn.activeSelf);

        Assert.False(UIMain.Instance.theGetItemPanel.gameObject.activeSelf);
        // The first row shows its reward button, so its boss is already killed. Collecting brings
        // item 30002 to 9 and opens the item panel.
        rows[0].OnBossItemClick();
        RunUntil(() => GameData.Instance.playerInfo.GetItemNum(30002) == 9);
        Assert.True(UIMain.Instance.theGetItemPanel.gameObject.activeSelf);
        // One more step lets the list drop the collected row: 2 rows remain and the server no
        // longer holds instance 3.
        PlayerLoop.Step(1);
        Assert.Equal(2, panel.listPanelChild.GetComponentsInChildren<WantedItem1>().Length);
        Assert.DoesNotContain(ServerPlayer.wantedInfo.shareList, b => b.instId == 3);
    }

    [Fact]
    public void AKillingBlowDealsAtMostTheBossHpAndPaysTheFindAndKillRewards()
    {
        FightFirstBoss(Open());
        // 80000 damage is above the boss's 50000 HP, yet the server records only 50000 for the
        // player, and both the find and kill rewards show.
        BattleManager.Instance.EndWantedBattle(80000);
        WantedBossBattlePanel result = BattleManager.Instance.theWantedBossBattlePanel;
        RunUntil(() => result.gameObject.activeSelf);
        Assert.True(result.WinPanel.activeSelf && result.WinReward1.activeSelf && result.WinReward3.activeSelf);
        Assert.Equal(6, GameData.Instance.playerInfo.GetItemNum(50007));
        Assert.Equal(50000, server.State.wantedDamage[ServerPlayer.cid]);
    }

    [Fact]
    public void ABossSharedShowsInAnotherPlayersListWhereItCanBeKilledForAll()
    {
        // A second account and character are added to the server state before the first player
        // fights, so they can log in after the reset.
        server.State.CreateChar(server.State.AddAccount("player02", "secret02", false), 1, "Brenna", true);
        FightFirstBoss(Open());
        BattleManager.Instance.EndWantedBattle(20000);
        RunUntil(() => BattleManager.Instance.theWantedBossBattlePanel.gameObject.activeSelf);
        // ShareBoss is called on the result panel directly instead of through the escape click and
        // popup.
        BattleManager.Instance.theWantedBossBattlePanel.ShareBoss();
        RunUntil(() => LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene && UIMain.Instance != null);

        PlayerLoop.Reset();
        // After the reset, the second account logs in fresh and reads the same server state.
        EnterMainScene("player02", "secret02");
        UIMain.Instance.FadeToUIState(UIState.WantedBossState);
        WantedBossPanel panel = UIMain.Instance.theWantedBossPanel;
        Tab(panel, 1);
        // The shared boss is the third row, found by the first player, with 30000 of 50000 HP
        // left.
        WantedItem1 shared = panel.listPanelChild.GetComponentsInChildren<WantedItem1>()[2];
        Assert.Equal("Aldric", shared.FinderName.text);
        Assert.Equal("30000/50000", shared.BossHp.text);

        shared.OnBossItemClick();
        panel.WantedStartBattlePanel.OnNormalBtnClick();
        RunUntil(() => LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StageScene && BattleManager.Instance != null);
        // 30000 damage equals the HP left, so the boss ends at 0 in the first player's share list
        // with the second character as killer.
        BattleManager.Instance.EndWantedBattle(30000);
        RunUntil(() => BattleManager.Instance.theWantedBossBattlePanel.gameObject.activeSelf);
        WantedBossDetailProto boss = ServerPlayer.wantedInfo.shareList.Find(b => b.bossId == 101);
        Assert.Equal("Brenna", boss.killerName);
        Assert.Equal(0, boss.curHP);
    }

    [Fact]
    public void TheRankingTabShowsThePlayersRankAndTheRowsSent()
    {
        // 100000 recorded damage places the player second in the ranking.
        server.State.wantedDamage[ServerPlayer.cid] = 100000;
        WantedBossPanel panel = Open();
        Tab(panel, 2);
        // "---" is the rank label before the ranking reply, so waiting for it to change waits for
        // the reply.
        RunUntil(() => panel.MyRankNum.text != "---");

        Assert.Equal("2", panel.MyRankNum.text);
        WantedItem2[] rows = panel.listPanelChild.GetComponentsInChildren<WantedItem2>();
        Assert.Equal(new[] { "Mirela", "Aldric", "Tobin", "Sable" }, Array.ConvertAll(rows, r => r.Name.text));
        // The top row carries the first rank icon and a reward of 5.
        Assert.Equal("icon1", rows[0].RankIcon.spriteName);
        Assert.Equal("5", rows[0].Reward.text);
    }
}
