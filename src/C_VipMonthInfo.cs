using lanmetia;

/// <summary>
/// One month card of the player: its id (1 month card, 2 luxury month card, 4 lifelong) and the
/// time it runs until, in milliseconds since 1970.
/// </summary>
public class C_VipMonthInfo
{
    public int id;
    public long vipLastDate;

    public C_VipMonthInfo(VipMonthInfoProto proto)
    {
        id = proto.id;
        vipLastDate = proto.vipLastDate;
    }
}
