using System.Collections.Generic;

/// <summary>
/// The loading tips (Config/ClientProto/TipsConfig.bytes), one shown at random on each loading screen.
/// </summary>
public class TipsConfigManager : ProtoBase
{
    public static List<TipsConfig> tipsConfigList = new List<TipsConfig>();

    private static System.Random random = new System.Random();

    public static void Init()
    {
        var TempList = LoadPoto<m.TipsConfig>("TipsConfig");
        for (int i = 0; i < TempList.Count; i++)
        {
            tipsConfigList.Add(new TipsConfig(TempList[i]));
        }
    }

    /// <summary>Any one tip; with no tips loaded, an empty one.</summary>
    public static TipsConfig GetRandomTips()
    {
        if (tipsConfigList.Count == 0)
            return new TipsConfig();
        return tipsConfigList[random.Next(tipsConfigList.Count)];
    }

    public class TipsConfig
    {
        public int ID;
        public string tipsString = string.Empty;

        public TipsConfig(m.TipsConfig s)
        {
            ID = s.ID;
            tipsString = s.TipsString;
        }

        public TipsConfig()
        {
        }
    }
}

namespace m
{
	/// <summary>
	/// One loading tip.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TipsConfig")]
	public class TipsConfig : global::ProtoBuf.IExtensible
	{
		public TipsConfig() {}

		private int _ID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		private string _TipsString;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="TipsString", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string TipsString
		{
			get { return _TipsString; }
			set { _TipsString = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
