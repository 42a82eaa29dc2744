using System.Collections.Generic;
using lanmetia;

/// <summary>
/// The outcome of a preaching move: the steps walked and the block reached, the belief points
/// after it, what the block holds (an event, a boss of a difficulty, a big block waiting to be
/// built), the dice left and the round's buffs and bonuses afterwards.
/// </summary>
public class C_BeliefGoResult
{
    public int result;
    public int step;
    public int currentIndex;
    public int beliefPoint;
    public int beliefThisRound;
    public int eventId;
    public int bossId;
    public int difficulty;
    public bool isWaitingForBuild;
    public int diceNum;
    public List<IntIntProto> buffIDList = new List<IntIntProto>();
    public int beliefAddPct;
    public int battleAddPct;
    public int beliefDecrease;

    public C_BeliefGoResult(BeliefGoResultProto proto)
    {
        result = proto.result;
        step = proto.step;
        currentIndex = proto.currentIndex;
        beliefPoint = proto.beliefPoint;
        beliefThisRound = proto.beliefThisRound;
        eventId = proto.eventId;
        bossId = proto.bossId;
        difficulty = proto.difficulty;
        isWaitingForBuild = proto.isWaitingForBuild;
        diceNum = proto.diceNum;
        buffIDList.AddRange(proto.bufferList);
        beliefAddPct = proto.beliefAddPct;
        battleAddPct = proto.battleAddPct;
        beliefDecrease = proto.beliefDecrease;
    }
}
