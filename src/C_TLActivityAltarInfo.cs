using System.Collections.Generic;
using lanmetia;

/// <summary>The altar's opening windows.</summary>
public class C_TLActivityAltarInfo
{
    public List<C_TLActivityAltarItem> itemList = new List<C_TLActivityAltarItem>();

    public C_TLActivityAltarInfo(ActivityAltarInfoProto proto)
    {
        for (int i = 0; i < proto.items.Count; i++)
        {
            C_TLActivityAltarItem item = new C_TLActivityAltarItem();
            item.id = proto.items[i].id;
            item.beginTime = proto.items[i].beginTime;
            item.endTime = proto.items[i].endTime;
            item.rewardGotten = proto.items[i].rewardGotten;
            itemList.Add(item);
        }
    }
}

/// <summary>One altar window, open from beginTime to endTime (ms since 1970, both included).</summary>
public class C_TLActivityAltarItem
{
    public int id;
    public long beginTime;
    public long endTime;
    public bool rewardGotten;
}

/// <summary>What an offering at the altar gave: stamina (bossBattleTimes) and diamonds.</summary>
public class C_TLActivityAltarPrayResponse
{
    public int bossBattleTimes;
    public int getDiamond;

    public C_TLActivityAltarPrayResponse(ActivityAltarResponseProto proto)
    {
        bossBattleTimes = proto.BossBattleTimes;
        getDiamond = proto.getDiamond;
    }
}
