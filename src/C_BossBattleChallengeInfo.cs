using lanmetia;

/// <summary>The player's boss battle challenges today: bought (buyTimes) and fought (battleTimes).</summary>
public class C_BossBattleChallengeInfo
{
    public int buyTimes;
    public int battleTimes;

    public C_BossBattleChallengeInfo()
    {
    }

    public C_BossBattleChallengeInfo(BossInfoProto proto)
    {
        buyTimes = proto.buyTimes;
        battleTimes = proto.battleTimes;
    }
}
