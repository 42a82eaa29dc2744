using lanmetia;

/// <summary>
/// The server's answer to the end of a wanted boss battle: the boss (instanceID) and its HP left, the
/// player's HP left, the damage counted, the player's kill count, whether the boss is shared (and by
/// whom it was found), and the rewards of the battle (an empty item when not given).
/// </summary>
public class C_WantedBattleEnd
{
    public int result;
    public int instanceID;
    public BigDecimal bossCurHp;
    public BigDecimal playerHp;
    public BigDecimal newDamage;
    public bool hasShared;
    public int finderID;
    public int killNum;
    public C_Item findReward;
    public C_Item attackReward;
    public C_Item killReward;
    public C_Item attendReward;

    public C_WantedBattleEnd(WantedBattleEndResponseProto proto)
    {
        result = proto.result;
        instanceID = proto.instanId;
        // The text twins carry values a double cannot hold; they win when sent.
        bossCurHp = proto.curHPBig.Length > 0 ? BigDecimal.Parse(proto.curHPBig) : (BigDecimal)proto.curHP;
        playerHp = proto.playerCurHPBig.Length > 0 ? BigDecimal.Parse(proto.playerCurHPBig) : (BigDecimal)proto.playerCurHP;
        newDamage = proto.newDamageBig.Length > 0 ? BigDecimal.Parse(proto.newDamageBig) : (BigDecimal)proto.newDamage;
        hasShared = proto.hasShared;
        finderID = proto.finderId;
        killNum = proto.killNum;
        findReward = Reward(proto.findReward);
        attackReward = Reward(proto.attackReward);
        killReward = Reward(proto.killReward);
        attendReward = Reward(proto.attendReward);
    }

    private static C_Item Reward(ItemProto proto)
    {
        return proto == null ? new C_Item() : C_Item.CreateFromItemProto(proto);
    }
}
