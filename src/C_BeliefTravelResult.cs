using System.Collections.Generic;
using lanmetia;

/// <summary>
/// A patrol (travel) of the preaching board: every move it made, in order, and the structures it
/// built or upgraded on the way.
/// </summary>
public class C_BeliefTravelResult
{
    public int result;
    public List<C_BeliefGoResult> beliefGoResultList = new List<C_BeliefGoResult>();
    public List<C_BeliefUpgradeStructureResponse> beliefUpgradeStructureList = new List<C_BeliefUpgradeStructureResponse>();

    public C_BeliefTravelResult(BeliefTravelResultProto proto)
    {
        result = proto.result;
        for (int i = 0; i < proto.goResult.Count; i++)
        {
            beliefGoResultList.Add(new C_BeliefGoResult(proto.goResult[i]));
        }
        for (int i = 0; i < proto.upgrade.Count; i++)
        {
            beliefUpgradeStructureList.Add(new C_BeliefUpgradeStructureResponse(proto.upgrade[i]));
        }
    }
}
