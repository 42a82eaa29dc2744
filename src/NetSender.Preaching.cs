using lanmetia;

/// <summary>The preaching board's requests.</summary>
public partial class NetSender
{
    /// <summary>diceType 1: one of the dice; 2: a controlled die showing mobileDiceValue (1..6).</summary>
    public void Send_BeliefGo(int diceType, int mobileDiceValue)
    {
        BeliefGoRequestProto request = new BeliefGoRequestProto();
        request.diceType = diceType;
        request.mobileDiceValue = mobileDiceValue;
        Send(MessageID.BELIEF_GO, request);
    }

    /// <summary>diceType 1: a die; 2: a controlled die.</summary>
    public void SendBeliefBuyDice(int diceType)
    {
        IntIntProto request = new IntIntProto();
        request.intValue1 = diceType;
        Send(MessageID.BELIEF_BUY_DICE, request);
    }

    /// <summary>Builds on the block: the special structure type on a big block, 0 on a plain plot.</summary>
    public void SendBeliefBuild(int index, int specialStructureType)
    {
        BeliefUpgradeSturctureRequestProto request = new BeliefUpgradeSturctureRequestProto();
        request.index = index;
        request.specialSturctureType = specialStructureType;
        Send(MessageID.BELIEF_BUILD, request);
    }

    /// <summary>travelType 1: a patrol; 2: an advanced patrol.</summary>
    public void SendBeliefTravel(int travelType)
    {
        IntIntProto request = new IntIntProto();
        request.intValue1 = travelType;
        Send(MessageID.BELIEF_TRAVEL, request);
    }

    /// <summary>The end of the fight with the boss of the block: the battle fought, or a bribe.</summary>
    public void SendBeliefFightEnd(int index, C_BattleDetailInfo battleInfo, bool isBribe)
    {
        BeliefFightEndRequestProto request = new BeliefFightEndRequestProto();
        request.index = index;
        request.battleInfo = new BattleDetailInfoProto();
        request.battleInfo.battleBeginTime = battleInfo.battleBeginTime;
        request.battleInfo.battleEndTime = battleInfo.battleEndTime;
        request.battleInfo.enemyId = battleInfo.enemyId;
        request.battleInfo.enemyLevel = battleInfo.enemyLevel;
        request.battleInfo.battleResult = battleInfo.battleResult;
        request.battleInfo.remainingHP = battleInfo.remainingHP;
        request.isBribe = isBribe;
        Send(MessageID.BELIEF_FIGHT_END, request);
    }
}
