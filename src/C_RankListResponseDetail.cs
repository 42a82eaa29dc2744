using lanmetia;

/// <summary>
/// One ranked player: rank, name, level, sex, rebirths, arena grade and the ranked amount (damage,
/// or an activity's score).
/// </summary>
public class C_RankListResponseDetail
{
    public int rank;
    public string playerName;
    public int playerLevel;
    public bool isMale;
    public int reborns;
    public int peakArenaGrade;
    public BigDecimal damage;

    public C_RankListResponseDetail(RankInfoProto proto)
    {
        rank = proto.rank;
        playerName = proto.playerName;
        playerLevel = proto.playerLevel;
        isMale = proto.isMale;
        reborns = proto.reborns;
        peakArenaGrade = proto.peakArenaGrade;
        damage = proto.score;
    }

    public C_RankListResponseDetail(RankListResponseDetailProto proto)
    {
        rank = proto.rank;
        playerName = proto.playerName;
        playerLevel = proto.playerLevel;
        isMale = proto.isMale;
        reborns = proto.reborns;
        peakArenaGrade = proto.peakArenaGrade;
        damage = proto.damageBig.Length > 0 ? BigDecimal.Parse(proto.damageBig) : (BigDecimal)proto.damage;
    }
}
