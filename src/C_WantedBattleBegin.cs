using lanmetia;

/// <summary>The server's go for a wanted boss battle: the boss fought and the kind of battle.</summary>
public class C_WantedBattleBegin
{
    public int result;
    public int battleType;
    public C_WantedBossInfo bossInfo;

    public C_WantedBattleBegin(WantedBattleBeginResponseProto proto)
    {
        result = proto.result;
        battleType = proto.battleType;
        if (proto.bossInfo != null)
        {
            bossInfo = new C_WantedBossInfo(proto.bossInfo);
        }
    }
}

/// <summary>The boss of a wanted battle: which one, who found it and whether it was shared.</summary>
public class C_WantedBossInfo
{
    public int instanceID;
    public int finderID;
    public bool hasShared;

    public C_WantedBossInfo(WantedBossInfoProto proto)
    {
        instanceID = proto.instId;
        finderID = proto.finderId;
        hasShared = proto.hasShare;
    }
}
