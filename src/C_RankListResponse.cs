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
