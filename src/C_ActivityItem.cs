using System.Collections.Generic;

/// <summary>
/// One reward or cost item of an activity tier (the activity screens' reward lists, a sec-kill
/// target and its costs). Its id is the item's id.
/// </summary>
public class C_ActivityItem
{
    public int type;
    public int id;
    public double num;

    /// <summary>The same item as the C_Item that GeneralItem and the pop-ups show.</summary>
    public C_Item GetCItemVersion()
    {
        C_Item item = new C_Item();
        item.type = type;
        item.ItemID = id;
        item.Num = num;
        return item;
    }

    /// <summary>The client's form of a contract's activity item.</summary>
    public static C_ActivityItem CreateFromActivityItemProto(lanmetia.ActivityItemProto proto)
    {
        C_ActivityItem item = new C_ActivityItem();
        item.type = proto.type;
        item.id = proto.id;
        item.num = proto.num;
        return item;
    }

    /// <summary>The same for a list, in order.</summary>
    public static List<C_ActivityItem> CreateFromActivityItemProtos(List<lanmetia.ActivityItemProto> protos)
    {
        List<C_ActivityItem> items = new List<C_ActivityItem>();
        for (int i = 0; i < protos.Count; i++)
        {
            items.Add(CreateFromActivityItemProto(protos[i]));
        }
        return items;
    }
}
