using System;

/// <summary>
/// The wanted boss battle's part of the battle UI: its result panel, the message box, the way home,
/// and the HP values the battle holds. The combat that would lower them is not part of this code; the
/// battle ends (EndWantedBattle) with the damage whoever plays it (typed input, a test) names.
/// </summary>
public partial class BattleManager
{
    public WantedBossBattlePanel theWantedBossBattlePanel;
    public GeneralPopUpPanel theGeneralPopUpPanel;

    /// <summary>The boss's HP when the battle began and now.</summary>
    public BigDecimal wantedBossHpBeforeBattle;
    public BigDecimal wantedBossCurHp;
    /// <summary>The player's HP as a share of full: 1 standing unhurt, 0 fallen.</summary>
    public BigDecimal playerCurHp;

    /// <summary>
    /// A battle starts with the result panel and the message box hidden; a wanted battle with the
    /// boss's HP as the player's lists hold it.
    /// </summary>
    private void InitWantedBattle()
    {
        theWantedBossBattlePanel.gameObject.SetActive(false);
        theGeneralPopUpPanel.gameObject.SetActive(false);
        if (mBattleStageType == BattleStageType.WantedStage)
        {
            C_WantedBoss boss = GameData.Instance.playerInfo.wantedInfo.GetBoss(GameData.Instance.wantedBattleBegin.bossInfo.instanceID);
            wantedBossHpBeforeBattle = boss.curHp;
            wantedBossCurHp = boss.curHp;
            playerCurHp = 1;
        }
    }

    /// <summary>
    /// Ends the wanted battle with that much damage dealt to the boss, at most its HP: the server
    /// applies the damage and answers with the result.
    /// </summary>
    public void EndWantedBattle(double damage)
    {
        wantedBossCurHp = damage < wantedBossHpBeforeBattle ? wantedBossHpBeforeBattle - damage : 0;
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendWantedBattleEnd(GameData.Instance.wantedBattleBegin.bossInfo.instanceID,
            wantedBossHpBeforeBattle, wantedBossCurHp, playerCurHp);
    }

    /// <summary>Leaves the battle for the main scene.</summary>
    public void OnHomeBtnClicked()
    {
        LoadingManager.Instance.StartLoadMainScene();
    }

    /// <summary>A message box with a confirm and a cancel button (a null action only closes).</summary>
    public void PopUpMessageBox(string title, string content, Action confirmAction, Action cancelAction)
    {
        theGeneralPopUpPanel.PopUpMessageBox(title, content, null, null, confirmAction, cancelAction);
    }
}
