using System.Collections.Generic;
using lanmetia;

/// <summary>A ranking as the server sent it: element 0 is the player's own row, the ranked rows follow.</summary>
public class C_RankListResponse
{
    public int rankType;
    public List<C_RankListResponseDetail> rankListDetailList = new List<C_RankListResponseDetail>();

    public C_RankListResponse(RankListResponseProto proto)
    {
        rankType = proto.rankType;
        for (int i = 0; i < proto.details.Count; i++)
        {
            rankListDetailList.Add(new C_RankListResponseDetail(proto.details[i]));
        }
    }
}

/// <summary>
/// One ranking row: rank (0: not ranked), the player, the times rewarded for a top rank (reborns)
/// and the damage counted.
/// </summary>
public class C_RankListResponseDetail
{
    public int rank;
    public string playerName = string.Empty;
    public int playerLevel;
    public bool isMale;
    public int peakArenaGrade;
    public int reborns;
    public BigDecimal damage;

    public C_RankListResponseDetail(RankListResponseDetailProto proto)
    {
        rank = proto.rank;
        playerName = proto.playerName;
        playerLevel = proto.playerLevel;
        isMale = proto.isMale;
        peakArenaGrade = proto.peakArenaGrade;
        reborns = proto.reborns;
        damage = proto.damageBig.Length > 0 ? BigDecimal.Parse(proto.damageBig) : (BigDecimal)proto.damage;
    }
}
