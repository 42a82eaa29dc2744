using System;

/// <summary>
/// The client's form of an item stack: what kind (type), which item (ItemID) and how many (Num).
/// </summary>
public class C_Item
{
    public int ItemID;
    public int type;
    public double Num;

    public C_Item()
    {
    }

    /// <summary>
    /// Reads the config form "type:id:num", e.g. "5:13:100" is 100 of item 13 of type 5.
    /// </summary>
    public C_Item(string configString)
    {
        string[] parts = configString.Split(':');
        type = Convert.ToInt32(parts[0]);
        ItemID = Convert.ToInt32(parts[1]);
        Num = Convert.ToDouble(parts[2], System.Globalization.CultureInfo.InvariantCulture);
    }

    /// <summary>A bag stack (id, num); its type is the item's type in the item table.</summary>
    public static C_Item CreateFromItemProto(lanmetia.ItemProto proto)
    {
        C_Item item = new C_Item();
        item.ItemID = proto.id;
        item.type = ItemConfigManager.GetItemConfig(proto.id).itemType;
        item.Num = proto.num;
        return item;
    }

    /// <summary>A reward entry (type, id and num, or dNum when the amount is sent as a double).</summary>
    public static C_Item CreateFromRewardItemProto(lanmetia.RewardItemProto proto)
    {
        C_Item item = new C_Item();
        item.ItemID = proto.id;
        item.type = proto.type;
        item.Num = proto.dNum != 0 ? proto.dNum : proto.num;
        return item;
    }
}
