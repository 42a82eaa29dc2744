using System.Collections.Generic;
using lanmetia;

/// <summary>
/// The player's preaching board: its blocks, where the player stands, the dice left, the belief
/// points (in all and this round), the buffs of the round (eventIds: type in intValue1), the round's
/// belief and battle bonus in percent, the belief lost to events, the dice bought today and the big
/// block waiting to be built (0: none).
/// </summary>
public class C_BeliefInfo
{
    public List<C_BeliefBlockInfo> blockList = new List<C_BeliefBlockInfo>();
    public int currentBlockIndex;
    public int diceNum;
    public int beliefPoint;
    public int beliefThisRound;
    public List<IntIntProto> eventIds = new List<IntIntProto>();
    public int beliefAddPct;
    public int battleAddPct;
    public int beliefDecreasePt;
    public int buyDiceTimes;
    public int buyControlledDiceTimes;
    public int waitingForBuildIndex;

    public C_BeliefInfo()
    {
    }

    public C_BeliefInfo(BeliefProto proto)
    {
        for (int i = 0; i < proto.blocks.Count; i++)
        {
            blockList.Add(new C_BeliefBlockInfo(proto.blocks[i]));
        }
        currentBlockIndex = proto.currentBlockIndex;
        diceNum = proto.diceNum;
        beliefPoint = proto.beliefPoint;
        beliefThisRound = proto.beliefThisRound;
        eventIds.AddRange(proto.eventIds);
        beliefAddPct = proto.beliefAddPct;
        battleAddPct = proto.battleAddPct;
        beliefDecreasePt = proto.beliefDecrease;
        buyDiceTimes = proto.buyDiceNumToday;
        buyControlledDiceTimes = proto.buyMobileDiceNumToday;
        waitingForBuildIndex = proto.waitingForBuildIndex;
    }
}

/// <summary>
/// One block of the preaching board: its index, its type (0 start, 1 building plot, 2 event, 3 dice
/// bonus), what is built on it, its boss and whether it is a big block.
/// </summary>
public class C_BeliefBlockInfo
{
    public int index;
    public int type;
    public int structureId;
    public int specialStructureId;
    public int bossId;
    public int bossDifficulty;
    public bool isBigBlock;
    public int brotherIndex;

    public C_BeliefBlockInfo(BeliefBlockProto proto)
    {
        index = proto.index;
        type = proto.type;
        structureId = proto.structureId;
        specialStructureId = proto.specialStructureId;
        bossId = proto.bossId;
        bossDifficulty = proto.bossDifficulty;
        isBigBlock = proto.isBigBlock;
        brotherIndex = proto.brotherIndex;
    }
}
