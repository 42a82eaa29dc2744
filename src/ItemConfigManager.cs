/*
 * Loads every row of the item table into a static dictionary keyed by ID, and answers lookups from
 * that dictionary. Init must run before any GetItemConfig call. A duplicate ID in the table makes
 * Add throw, and so does a second Init call.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The item table (Config/ClientProto/ItemConfig.bytes): what kind each item is.
/// </summary>
public class ItemConfigManager : ProtoBase
{
    public static Dictionary<int, ItemConfig> itemConfigDic = new Dictionary<int, ItemConfig>();

    public static void Init()
    {
        var TempList = LoadPoto<m.ItemConfig>("ItemConfig");
        for (int i = 0; i < TempList.Count; i++)
        {
            ItemConfig newData = new ItemConfig(TempList[i]);
            itemConfigDic.Add(newData.ID, newData);
        }
    }

    public static ItemConfig GetItemConfig(int ID)
    {
        if (itemConfigDic.ContainsKey(ID))
            return itemConfigDic[ID];
        Debug.LogError("GetItemConfig failed ID = " + ID);
        // Unknown IDs get a new, unstored empty config (ID 0, itemType 0, empty name) instead of
        // null, so callers can read its fields.
        return new ItemConfig();
    }

    public class ItemConfig
    {
        public int ID;
        /// <summary>1 equipment fragment, 2 follower fragment; other values are other items.</summary>
        public int itemType;
        public string name = string.Empty;

        public ItemConfig(m.ItemConfig s)
        {
            ID = s.ID;
            itemType = s.ItemType;
            name = s.Name;
        }

        public ItemConfig()
        {
        }
    }
}
