using System.Collections.Generic;
using lanmetia;

/// <summary>The VIP gifts of each level, made from the reply as rows of type T.</summary>
public class C_VipGiftLevels<T> where T : C_DailyGiftItem, new()
{
    public List<T> itemList = new List<T>();

    public C_VipGiftLevels(VipGiftProto proto)
    {
        for (int i = 0; i < proto.items.Count; i++)
        {
            T item = new T();
            item.level = proto.items[i].level;
            item.hasGot = proto.items[i].hasGot;
            item.itemList = C_ActivityItem.CreateFromActivityItemProtos(proto.items[i].items);
            itemList.Add(item);
        }
    }
}

/// <summary>The VIP daily gifts, one a VIP level.</summary>
public class C_DailyGift : C_VipGiftLevels<C_DailyGiftItem>
{
    public C_DailyGift(VipGiftProto proto) : base(proto)
    {
    }
}

/// <summary>The daily gift of a VIP level and whether it was taken today (hasGot 0: no).</summary>
public class C_DailyGiftItem
{
    public int level;
    public int hasGot;
    public List<C_ActivityItem> itemList;
}

/// <summary>What a daily gift claim gave.</summary>
public class C_DailyGiftResponse
{
    public int level;
    public List<C_ActivityItem> itemList;

    public C_DailyGiftResponse(VipGiftClaimResponseProto proto)
    {
        level = proto.level;
        itemList = C_ActivityItem.CreateFromActivityItemProtos(proto.items);
    }
}

/// <summary>The VIP one-time gifts, one a VIP level.</summary>
public class C_OnceGift : C_VipGiftLevels<C_OnceGiftItem>
{
    public C_OnceGift(VipGiftProto proto) : base(proto)
    {
    }
}

/// <summary>The one-time gift of a VIP level and whether it was taken (hasGot 0: no).</summary>
public class C_OnceGiftItem : C_DailyGiftItem
{
}

/// <summary>What a one-time gift claim gave.</summary>
public class C_OnceGiftResponse : C_DailyGiftResponse
{
    public C_OnceGiftResponse(VipGiftClaimResponseProto proto) : base(proto)
    {
    }
}

/// <summary>The VIP weekly packs, one a VIP level, bought with diamonds.</summary>
public class C_WeeklyGift
{
    public List<C_WeeklyGiftItem> itemList = new List<C_WeeklyGiftItem>();

    public C_WeeklyGift(VipGiftProto proto)
    {
        for (int i = 0; i < proto.items.Count; i++)
        {
            C_WeeklyGiftItem item = new C_WeeklyGiftItem();
            item.level = proto.items[i].level;
            item.hasGot = proto.items[i].hasGot;
            item.oldPrice = proto.items[i].oldPrice;
            item.newPrice = proto.items[i].newPrice;
            item.activityItemList = C_ActivityItem.CreateFromActivityItemProtos(proto.items[i].items);
            itemList.Add(item);
        }
    }
}

/// <summary>
/// The weekly pack of a VIP level: its items, its former and present price and whether it was bought
/// this week (hasGot 0: no).
/// </summary>
public class C_WeeklyGiftItem
{
    public int level;
    public int hasGot;
    public int oldPrice;
    public int newPrice;
    public List<C_ActivityItem> activityItemList;
}

/// <summary>What a weekly pack gave and the diamonds left after paying for it.</summary>
public class C_WeeklyGiftResponse
{
    public int level;
    public int diamond;
    public List<C_ActivityItem> rewardItemList;

    public C_WeeklyGiftResponse(VipGiftClaimResponseProto proto)
    {
        level = proto.level;
        diamond = proto.diamond;
        rewardItemList = C_ActivityItem.CreateFromActivityItemProtos(proto.items);
    }
}
