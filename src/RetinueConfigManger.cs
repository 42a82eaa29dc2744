using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The follower tables: each follower kind (Config/ClientProto/RetinueConfig.bytes) and each
/// rank's rarity (Config/ClientProto/RetinueRankConfig.bytes).
/// </summary>
public class RetinueConfigManger : ProtoBase
{
    public static Dictionary<int, RetinueConfig> retinueConfigDic = new Dictionary<int, RetinueConfig>();
    public static Dictionary<int, RetinueRankConfig> retinueRankConfigDic = new Dictionary<int, RetinueRankConfig>();

    public static void Init()
    {
        var TempList = LoadPoto<m.RetinueConfig>("RetinueConfig");
        for (int i = 0; i < TempList.Count; i++)
        {
            RetinueConfig newData = new RetinueConfig(TempList[i]);
            retinueConfigDic.Add(newData.ID, newData);
        }
        var RankList = LoadPoto<m.RetinueRankConfig>("RetinueRankConfig");
        for (int i = 0; i < RankList.Count; i++)
        {
            RetinueRankConfig newData = new RetinueRankConfig(RankList[i]);
            retinueRankConfigDic.Add(newData.rank, newData);
        }
    }

    public static RetinueConfig GetRetinueConfig(int ID)
    {
        if (retinueConfigDic.ContainsKey(ID))
            return retinueConfigDic[ID];
        Debug.LogError("GetRetinueConfig failed ID = " + ID);
        return new RetinueConfig();
    }

    /// <summary>The follower kind whose fragment item is crackID.</summary>
    public static RetinueConfig GetRetinueConfigForTargetCrack(int crackID)
    {
        foreach (RetinueConfig config in retinueConfigDic.Values)
        {
            if (config.relatedCrackNumID == crackID)
                return config;
        }
        Debug.LogError("GetRetinueConfigForTargetCrack failed crackID = " + crackID);
        return new RetinueConfig();
    }

    public static RetinueRankConfig GetRetinueRankConfig(int rank)
    {
        if (retinueRankConfigDic.ContainsKey(rank))
            return retinueRankConfigDic[rank];
        Debug.LogError("GetRetinueRankConfig failed rank = " + rank);
        return new RetinueRankConfig();
    }

    public class RetinueConfig
    {
        public int ID;
        public string prefix = string.Empty;
        public string name = string.Empty;
        /// <summary>The rank a fresh follower of this kind starts at.</summary>
        public int rank;
        /// <summary>The item ID of this kind's fragment.</summary>
        public int relatedCrackNumID;
        /// <summary>The aptitude as shown, e.g. "5/5/6".</summary>
        public string aptitude = string.Empty;
        public int totalAptitude;
        public string portrait = string.Empty;

        public RetinueConfig(m.RetinueConfig s)
        {
            ID = s.ID;
            prefix = s.Prefix;
            name = s.Name;
            rank = s.Rank;
            relatedCrackNumID = s.RelatedCrackNumID;
            aptitude = s.Aptitude;
            totalAptitude = s.TotalAptitude;
            portrait = s.Portrait;
        }

        public RetinueConfig()
        {
        }
    }

    public class RetinueRankConfig
    {
        public int rank;
        public int rarityColorID;
        public string suffix = string.Empty;

        public RetinueRankConfig(m.RetinueRankConfig s)
        {
            rank = s.Rank;
            rarityColorID = s.RarityColorID;
            suffix = s.Suffix;
        }

        public RetinueRankConfig()
        {
        }
    }
}

namespace m
{
	/// <summary>
	/// One row of the follower table: one follower kind.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RetinueConfig")]
	public class RetinueConfig : global::ProtoBuf.IExtensible
	{
		public RetinueConfig() {}

		private int _ID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		private string _Prefix;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="Prefix", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Prefix
		{
			get { return _Prefix; }
			set { _Prefix = value; }
		}
		private string _Name;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}
		private int _Rank;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="Rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Rank
		{
			get { return _Rank; }
			set { _Rank = value; }
		}
		private int _RelatedCrackNumID;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="RelatedCrackNumID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RelatedCrackNumID
		{
			get { return _RelatedCrackNumID; }
			set { _RelatedCrackNumID = value; }
		}
		private string _Aptitude;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="Aptitude", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Aptitude
		{
			get { return _Aptitude; }
			set { _Aptitude = value; }
		}
		private int _TotalAptitude;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="TotalAptitude", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int TotalAptitude
		{
			get { return _TotalAptitude; }
			set { _TotalAptitude = value; }
		}
		private string _Portrait;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name="Portrait", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Portrait
		{
			get { return _Portrait; }
			set { _Portrait = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

namespace m
{
	/// <summary>
	/// One row of the follower rank table: the rarity colour and the suffix shown for a rank.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RetinueRankConfig")]
	public class RetinueRankConfig : global::ProtoBuf.IExtensible
	{
		public RetinueRankConfig() {}

		private int _Rank;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="Rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Rank
		{
			get { return _Rank; }
			set { _Rank = value; }
		}
		private int _RarityColorID;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="RarityColorID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RarityColorID
		{
			get { return _RarityColorID; }
			set { _RarityColorID = value; }
		}
		private string _Suffix;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="Suffix", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Suffix
		{
			get { return _Suffix; }
			set { _Suffix = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
