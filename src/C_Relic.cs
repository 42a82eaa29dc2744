/// <summary>
/// One relic the player holds: its instance (instID), kind (type), rank (its rarity, as the
/// rarity colour IDs count), level and the slot it fits (position).
/// </summary>
public class C_Relic
{
    public int instID;
    public int type;
    public int rank;
    public int lv;
    public int position;

    /// <summary>A relic as the enter-game data carries it.</summary>
    public static C_Relic CreateFromRelicProto(lanmetia.RelicProto proto)
    {
        C_Relic relic = new C_Relic();
        relic.instID = proto.instId;
        relic.type = proto.type;
        relic.rank = proto.rank;
        relic.lv = proto.lv;
        relic.position = proto.position;
        return relic;
    }
}
