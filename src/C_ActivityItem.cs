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
}
