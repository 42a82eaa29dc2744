using System;

/// <summary>The end of a preaching boss battle.</summary>
public partial class BattleManager
{
    /// <summary>
    /// The preaching boss battle is over, won or lost: the battle goes to the server for the boss's
    /// block (the one the player stands on); the reply takes the game back to the main scene. The
    /// combat itself is not in this code, so whoever plays it (typed input, a test) calls this.
    /// </summary>
    public void EndPreachingBattle(bool isWin)
    {
        if (mBattleStageType != BattleStageType.PreachingBattle)
        {
            return;
        }
        C_BattleDetailInfo _battleInfo = new C_BattleDetailInfo();
        _battleInfo.battleEndTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        _battleInfo.enemyId = GameData.Instance.preachingBossID;
        _battleInfo.enemyLevel = GameData.Instance.preachingBossDifficulty;
        _battleInfo.battleResult = isWin ? 1 : 0;

        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendBeliefFightEnd(GameData.Instance.playerInfo.beliefInfo.currentBlockIndex, _battleInfo, false);
    }
}
