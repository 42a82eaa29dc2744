using lanmetia;

/// <summary>
/// The server's word that a boss on the player's lists changed (changeType 2: its HP, killer or
/// attack mark) and the boss with its new values.
/// </summary>
public class C_BossListChange
{
    public int changeType;
    public C_WantedBoss BossInfo;

    public C_BossListChange(BossInfoChangeProto proto)
    {
        changeType = proto.changeType;
        BossInfo = new C_WantedBoss(proto.bossListInfo);
    }
}
