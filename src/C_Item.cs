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
}
