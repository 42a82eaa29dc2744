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

namespace m
{
	/// <summary>
	/// One row of the item table.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ItemConfig")]
	public class ItemConfig : global::ProtoBuf.IExtensible
	{
		public ItemConfig() {}

		private int _ID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		private int _ItemType;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="ItemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ItemType
		{
			get { return _ItemType; }
			set { _ItemType = value; }
		}
		private string _Name;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
