using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The equipment tables: each equipment kind (Config/ClientProto/EquipmentConfig.bytes) and each
/// rank's rarity (Config/ClientProto/EquipmentRankConfig.bytes).
/// </summary>
public class EquipmentConfigManger : ProtoBase
{
    public static Dictionary<int, EquipmentConfig> equipmentConfigDic = new Dictionary<int, EquipmentConfig>();
    public static Dictionary<int, EquipmentRankConfig> equipmentRankConfigDic = new Dictionary<int, EquipmentRankConfig>();

    public static void Init()
    {
        var TempList = LoadPoto<m.EquipmentConfig>("EquipmentConfig");
        for (int i = 0; i < TempList.Count; i++)
        {
            EquipmentConfig newData = new EquipmentConfig(TempList[i]);
            equipmentConfigDic.Add(newData.ID, newData);
        }
        var RankList = LoadPoto<m.EquipmentRankConfig>("EquipmentRankConfig");
        for (int i = 0; i < RankList.Count; i++)
        {
            EquipmentRankConfig newData = new EquipmentRankConfig(RankList[i]);
            equipmentRankConfigDic.Add(newData.rank, newData);
        }
    }

    public static EquipmentConfig GetEquipmentConfig(int ID)
    {
        if (equipmentConfigDic.ContainsKey(ID))
            return equipmentConfigDic[ID];
        Debug.LogError("GetEquipmentConfig failed ID = " + ID);
        return new EquipmentConfig();
    }

    /// <summary>The equipment kind whose fragment item is crackID.</summary>
    public static EquipmentConfig GetEquipmentConfigForTargetCrack(int crackID)
    {
        foreach (EquipmentConfig config in equipmentConfigDic.Values)
        {
            if (config.crackID == crackID)
                return config;
        }
        Debug.LogError("GetEquipmentConfigForTargetCrack failed crackID = " + crackID);
        return new EquipmentConfig();
    }

    public static EquipmentRankConfig GetEquipmentRankConfig(int rank)
    {
        if (equipmentRankConfigDic.ContainsKey(rank))
            return equipmentRankConfigDic[rank];
        Debug.LogError("GetEquipmentRankConfig failed rank = " + rank);
        return new EquipmentRankConfig();
    }

    public class EquipmentConfig
    {
        public int ID;
        public string name = string.Empty;
        /// <summary>The rank a fresh piece of this kind starts at.</summary>
        public int rank;
        /// <summary>The item ID of this kind's fragment.</summary>
        public int crackID;
        /// <summary>The aptitude as shown, e.g. "5/5/6".</summary>
        public string aptitude = string.Empty;
        public int totalAptitudeNum;

        public EquipmentConfig(m.EquipmentConfig s)
        {
            ID = s.ID;
            name = s.Name;
            rank = s.Rank;
            crackID = s.CrackID;
            aptitude = s.Aptitude;
            totalAptitudeNum = s.TotalAptitudeNum;
        }

        public EquipmentConfig()
        {
        }
    }

    public class EquipmentRankConfig
    {
        public int rank;
        public int rarityColorID;
        public string suffix = string.Empty;

        public EquipmentRankConfig(m.EquipmentRankConfig s)
        {
            rank = s.Rank;
            rarityColorID = s.RarityColorID;
            suffix = s.Suffix;
        }

        public EquipmentRankConfig()
        {
        }
    }
}

namespace m
{
	/// <summary>
	/// One row of the equipment table: one equipment kind.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="EquipmentConfig")]
	public class EquipmentConfig : global::ProtoBuf.IExtensible
	{
		public EquipmentConfig() {}

		private int _ID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		private string _Name;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}
		private int _Rank;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="Rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Rank
		{
			get { return _Rank; }
			set { _Rank = value; }
		}
		private int _CrackID;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="CrackID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int CrackID
		{
			get { return _CrackID; }
			set { _CrackID = value; }
		}
		private string _Aptitude;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="Aptitude", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Aptitude
		{
			get { return _Aptitude; }
			set { _Aptitude = value; }
		}
		private int _TotalAptitudeNum;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="TotalAptitudeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int TotalAptitudeNum
		{
			get { return _TotalAptitudeNum; }
			set { _TotalAptitudeNum = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

namespace m
{
	/// <summary>
	/// One row of the equipment rank table: the rarity colour and the suffix shown for a rank.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="EquipmentRankConfig")]
	public class EquipmentRankConfig : global::ProtoBuf.IExtensible
	{
		public EquipmentRankConfig() {}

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
