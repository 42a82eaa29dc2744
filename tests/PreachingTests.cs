using System;
using lanmetia;
using UnityEngine;
using Xunit;

/// <summary>
/// The preaching board through the running program: the seeded player (VIP 0, 3 dice, a controlled
/// die, standing on block 2 of 7) logs in, opens the board and plays it against the stand-in server.
/// </summary>
public class PreachingTests : InGameTest
{
    private BeliefProto ServerBelief
    {
        get { return ServerPlayer.belief; }
    }

    private static C_BeliefInfo Belief
    {
        get { return GameData.Instance.playerInfo.beliefInfo; }
    }

    /// <summary>Logs the seeded player in from the start program and opens the board.</summary>
    private PreachingPanel OpenBoard()
    {
        EnterMainScene();
        UIMain.Instance.FadeToUIState(UIState.PreachingState);
        return UIMain.Instance.thePreachingPanel;
    }

    /// <summary>Opens the board and moves the controlled die's value, until the popup of the block reached opens.</summary>
    private PreachingPanel OpenBoardAndMove(int value, Func<PreachingPanel, GameObject> popUp)
    {
        PreachingPanel panel = OpenBoard();
        panel.OnControlledDiceBtnClicked();
        panel.theControlledDicePopUp.OnDiceValueBtnClicked(value);
        RunUntil(() => popUp(panel).activeSelf);
        return panel;
    }

    /// <summary>
    /// Waits until the server has moved the player (every move gains belief) and the move has played
    /// out on the board: the mark where the server says and the belief points shown.
    /// </summary>
    private void RunUntilMoved(PreachingPanel panel, int beliefBefore)
    {
        RunUntil(() => ServerBelief.beliefPoint != beliefBefore && Belief.beliefPoint == ServerBelief.beliefPoint && !panel.theRollDiceManager.theDice.gameObject.activeSelf
            && panel.thePreachingAreaRoot.playerMark.transform.parent == panel.thePreachingAreaRoot.singlePreachingAreas[ServerBelief.currentBlockIndex].transform
            && panel.recentBeliefPtLabel.text == ServerBelief.beliefPoint.ToString());
    }

    [Fact]
    public void RollUsesADieMovesTheMarkByTheServersStepAndWithNoDiceLeftOffersToBuyOne()
    {
        PreachingPanel panel = OpenBoard();
        Assert.Equal("x3", panel.recentDiceNumLabel.text);
        Assert.Equal("450", panel.recentBeliefPtLabel.text);

        panel.OnDiceBtnClicked();
        RunUntilMoved(panel, 450);

        Assert.InRange((ServerBelief.currentBlockIndex + 7 - 2) % 7, 1, 6);
        // Each block walked gains belief; the dice plot (block 4) gives two dice more.
        Assert.True(ServerBelief.beliefPoint > 450);
        Assert.Equal(ServerBelief.currentBlockIndex == 4 ? 4 : 2, ServerBelief.diceNum);
        Assert.Equal("x" + ServerBelief.diceNum, panel.recentDiceNumLabel.text);

        Belief.diceNum = 0;
        panel.OnDiceBtnClicked();
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.是否花费_钻石购买命运骰子), 20), UIMain.Instance.theGeneralPopUpPanel.contentLabel.text);
    }

    [Fact]
    public void DiceAreBoughtAtTheConsumeTablesPriceTheDiamondsLeftFollowAndPastTheVipLimitThePromptOpens()
    {
        PreachingPanel panel = OpenBoard();
        GeneralPopUpPanel popUp = UIMain.Instance.theGeneralPopUpPanel;

        // VIP 0 buys one die a day, at 20 diamonds; the player's diamonds come unasked beside the reply.
        panel.OnDicePlusBtnClicked();
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.是否花费_钻石购买命运骰子), 20), popUp.contentLabel.text);
        popUp.OnConfirmBtnClicked();
        RunUntil(() => panel.recentDiceNumLabel.text == "x4");
        Assert.Equal(300 - 20, ServerPlayer.diamond);
        Assert.Equal(300 - 20, GameData.Instance.playerInfo.Diamond);
        Assert.Equal(1, Belief.buyDiceTimes);

        panel.OnDicePlusBtnClicked();
        Assert.True(UIMain.Instance.theVIPHoneyTrapPanel.gameObject.activeSelf);
        Assert.StartsWith(string.Format(LSCManager.GetLS(LSInfo.您的VIP等级不够_需要VIP_), 1), UIMain.Instance.theVIPHoneyTrapPanel.contentLabel.text);
    }

    [Fact]
    public void ControlledDieMovesExactlyTheChosenNumberOntoTheBigBlockWhichIsBuilt()
    {
        PreachingPanel panel = OpenBoard();
        Assert.Equal("x1", panel.controlledDiceNumLabel.text);

        panel.OnControlledDiceBtnClicked();
        Assert.True(panel.theControlledDicePopUp.gameObject.activeSelf);
        panel.theControlledDicePopUp.OnDiceValueBtnClicked(4);
        RunUntilMoved(panel, 450);

        Assert.Equal(6, ServerBelief.currentBlockIndex);
        Assert.Equal("x0", panel.controlledDiceNumLabel.text);
        Assert.Equal("x3", panel.recentDiceNumLabel.text);
        Assert.False(panel.theControlledDicePopUp.gameObject.activeSelf);

        // Block 6 is a big empty block: the build pop-up opens; a temple goes up on it and its brother.
        Assert.True(panel.theBuildBigStructurePopUp.gameObject.activeSelf);
        panel.theBuildBigStructurePopUp.OnBuildBtnClicked(1);
        RunUntil(() => !panel.theBuildBigStructurePopUp.gameObject.activeSelf);
        Assert.Equal("Temple Lv1", panel.thePreachingAreaRoot.singlePreachingAreas[6].structureNameLabel.text);
        Assert.Equal("Temple Lv1", panel.thePreachingAreaRoot.singlePreachingAreas[5].structureNameLabel.text);
        Assert.Equal(1, ServerBelief.blocks[5].specialStructureId);
    }

    [Fact]
    public void ABuildClosedUnbuiltIsOfferedAgainWhenTheBoardReopens()
    {
        PreachingPanel panel = OpenBoardAndMove(4, p => p.theBuildBigStructurePopUp.gameObject);
        panel.theBuildBigStructurePopUp.OnCloseBtnClickd();
        RunUntil(() => !panel.theBuildBigStructurePopUp.gameObject.activeSelf);

        UIMain.Instance.ReturnToLastUIState();
        UIMain.Instance.FadeToUIState(UIState.PreachingState);
        Assert.True(panel.theBuildBigStructurePopUp.gameObject.activeSelf);
    }

    [Fact]
    public void DiceCountsAreShownAfterAMoveOntoTheEventPlot()
    {
        // From block 1 the controlled die's 1 reaches the event plot (block 2).
        ServerBelief.currentBlockIndex = 1;
        PreachingPanel panel = OpenBoardAndMove(1, p => p.theEventPopUp.gameObject);
        Assert.Equal("x0", panel.controlledDiceNumLabel.text);
        Assert.Equal("x" + ServerBelief.diceNum, panel.recentDiceNumLabel.text);
    }

    [Fact]
    public void ADiceMinusOneBuffShowsAsAPenaltyOnly()
    {
        ServerBelief.eventIds.Add(new IntIntProto { intValue1 = 6 });
        PreachingPanel panel = OpenBoard();
        Assert.EndsWith("\n[FF0000]" + LSCManager.GetLS(LSInfo.事件减益) + LSCManager.GetLS(LSInfo.锁定13步), panel.recentBuffLabel.text);
        Assert.DoesNotContain(LSCManager.GetLS(LSInfo.锁定46步), panel.recentBuffLabel.text);
    }

    [Fact]
    public void TravelIsRefusedBelowVip1AndAtVip1ThePatrolsStepsPlayOut()
    {
        PreachingPanel panel = OpenBoard();
        panel.OnTravelBtnClicked();
        Assert.True(UIMain.Instance.theVIPHoneyTrapPanel.gameObject.activeSelf);
        Assert.False(UIMain.Instance.theGeneralPopUpPanel.gameObject.activeSelf);

        // VIP 1: a paid 60-diamond pack.
        Pay(10001);
        panel.OnTravelBtnClicked();
        UIMain.Instance.theGeneralPopUpPanel.OnConfirmBtnClicked();
        RunUntilMoved(panel, 450);

        // The patrol rolls every die, stopping early only at a boss or a big block to build.
        Assert.True(ServerBelief.diceNum == 0 || ServerBelief.blocks[ServerBelief.currentBlockIndex].bossId > 0 || ServerBelief.waitingForBuildIndex > 0);
        Assert.Equal("x" + ServerBelief.diceNum, panel.recentDiceNumLabel.text);
    }

    [Fact]
    public void BribingTheBossClosesItsPopUpAndShowsItsItems()
    {
        PreachingPanel panel = OpenBoard();
        panel.OnControlledDiceBtnClicked();
        panel.theControlledDicePopUp.OnDiceValueBtnClicked(1);
        RunUntil(() => panel.theBattleMonsterPopUp.gameObject.activeSelf);
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.有一位_审视此地), "Goblin Chief"), panel.theBattleMonsterPopUp.contentLabel.text);
        double tokens = GameData.Instance.playerInfo.GetItemNum(22);

        panel.theBattleMonsterPopUp.OnBribeBtnClicked();
        RunUntil(() => !panel.theBattleMonsterPopUp.gameObject.activeSelf);

        // The difficulty 2 boss gives a wanted ticket and two refresh tokens; a bribe costs 100 belief.
        Assert.True(UIMain.Instance.theSelfDisappearPopUpPanel.gameObject.activeSelf);
        Assert.Equal(tokens + 2, GameData.Instance.playerInfo.GetItemNum(22));
        Assert.Equal(0, ServerBelief.blocks[3].bossId);
        Assert.Equal(ServerBelief.beliefPoint.ToString(), panel.recentBeliefPtLabel.text);
    }

    [Fact]
    public void TheBossFightLoadsTheBattleSceneAndItsEndIsPlayedOnTheBoardBackInTheMainScene()
    {
        PreachingPanel panel = OpenBoard();
        panel.OnControlledDiceBtnClicked();
        panel.theControlledDicePopUp.OnDiceValueBtnClicked(1);
        RunUntil(() => panel.theBattleMonsterPopUp.gameObject.activeSelf);

        panel.theBattleMonsterPopUp.OnFightBtnClicked();
        RunUntil(() => LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StageScene && BattleManager.Instance != null);
        Assert.Equal("Stage001_2", PlayerLoop.SceneName);
        Assert.Equal(101, GameData.Instance.preachingBossID);

        BattleManager.Instance.EndPreachingBattle(true);
        RunUntil(() => LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene && UIMain.Instance != null);
        Assert.Equal(0, ServerBelief.blocks[3].bossId);
        Assert.NotNull(GameData.Instance.goResult);

        // The board plays the fight's end as it opens: the boss is gone from block 3; its items are in the bag.
        UIMain.Instance.FadeToUIState(UIState.PreachingState);
        panel = UIMain.Instance.thePreachingPanel;
        Assert.Null(GameData.Instance.goResult);
        RunUntil(() => !panel.thePreachingAreaRoot.singlePreachingAreas[3].bossNameLabel.gameObject.activeSelf);
        Assert.Equal(3 + 2, GameData.Instance.playerInfo.GetItemNum(22));
    }
}
