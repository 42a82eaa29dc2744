using lanmetia;

/// <summary>
/// A structure built or upgraded on a block of the preaching board: the block, the structure it now
/// holds (the special structure on a big block), and the round's belief and belief lost afterwards.
/// </summary>
public class C_BeliefUpgradeStructureResponse
{
    public int result;
    public int index;
    public int structureId;
    public int beliefThisRound;
    public int beliefDecrease;

    public C_BeliefUpgradeStructureResponse(BeliefUpgradeSturctureResponseProto proto)
    {
        result = proto.result;
        index = proto.index;
        structureId = proto.structureId;
        beliefThisRound = proto.beliefThisRound;
        beliefDecrease = proto.beliefDecrease;
    }
}
