using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The VIP and shop tables: VIP levels (Config/ClientProto/VipConfig.bytes), the price of the n-th
/// purchase of the day (Config/ClientProto/ConsumeConfig.bytes) and the recharge packs
/// (Config/ClientProto/RechargeConfig.bytes).
/// </summary>
public class RechargeConfigManager : ProtoBase
{
    /// <summary>Keyed by VIP level, 0 up to topVIPLevel.</summary>
    public static Dictionary<int, VipConfig> vipConfigDic = new Dictionary<int, VipConfig>();
    /// <summary>Keyed by the purchase number of the day, from 1.</summary>
    public static Dictionary<int, ConsumeConfig> consumeConfigDic = new Dictionary<int, ConsumeConfig>();
    /// <summary>Keyed by pack ID, in table order.</summary>
    public static Dictionary<int, RechargeConfig> rechargeConfigDic = new Dictionary<int, RechargeConfig>();
    public static int topVIPLevel;

    public static void Init()
    {
        var VipList = LoadPoto<m.VipConfig>("VipConfig");
        for (int i = 0; i < VipList.Count; i++)
        {
            VipConfig newData = new VipConfig(VipList[i]);
            vipConfigDic.Add(newData.vipLevel, newData);
            if (newData.vipLevel > topVIPLevel)
                topVIPLevel = newData.vipLevel;
        }
        var ConsumeList = LoadPoto<m.ConsumeConfig>("ConsumeConfig");
        for (int i = 0; i < ConsumeList.Count; i++)
        {
            ConsumeConfig newData = new ConsumeConfig(ConsumeList[i]);
            consumeConfigDic.Add(newData.times, newData);
        }
        var RechargeList = LoadPoto<m.RechargeConfig>("RechargeConfig");
        for (int i = 0; i < RechargeList.Count; i++)
        {
            RechargeConfig newData = new RechargeConfig(RechargeList[i]);
            rechargeConfigDic.Add(newData.id, newData);
        }
    }

    /// <summary>A level past the table is logged and gives an empty config (all zero).</summary>
    public static VipConfig GetVipConfig(int vipLevel)
    {
        if (vipConfigDic.ContainsKey(vipLevel))
            return vipConfigDic[vipLevel];
        Debug.LogError("GetVipConfig failed vipLevel = " + vipLevel);
        return new VipConfig();
    }

    /// <summary>The level's config, or the top level's for a level past the table.</summary>
    public static VipConfig GetVipConfigOrTopVIP(int vipLevel)
    {
        if (vipConfigDic.ContainsKey(vipLevel))
            return vipConfigDic[vipLevel];
        return GetVipConfig(topVIPLevel);
    }

    /// <summary>The price of the purchase with this number today (the first is 1).</summary>
    public static ConsumeConfig GetConsumeConfig(int times)
    {
        if (consumeConfigDic.ContainsKey(times))
            return consumeConfigDic[times];
        Debug.LogError("GetConsumeConfig failed times = " + times);
        return new ConsumeConfig();
    }

    /// <summary>The lowest VIP level allowing more stamina purchases than times; -1 if none.</summary>
    public static int GetHigherBuyStaminaTimesVIPConfigLevel(int times)
    {
        return GetHigherVIPLevel(times, c => c.buyStaminaTimes);
    }

    /// <summary>The lowest VIP level allowing more fate dice purchases than times; -1 if none.</summary>
    public static int GetHigherBuyDiceTimesVIPConfigLevel(int times)
    {
        return GetHigherVIPLevel(times, c => c.buyDiceTimes);
    }

    /// <summary>The lowest VIP level allowing more control dice purchases than times; -1 if none.</summary>
    public static int GetHigherBuyControlledDiceTimesVIPConfigLevel(int times)
    {
        return GetHigherVIPLevel(times, c => c.buyControlledDiceTimes);
    }

    /// <summary>The lowest VIP level allowing more wishes than times; -1 if none.</summary>
    public static int GetHigherBuyWishTimesVIPConfigLevel(int times)
    {
        return GetHigherVIPLevel(times, c => c.wishTimes);
    }

    private static int GetHigherVIPLevel(int times, System.Func<VipConfig, int> allowedTimes)
    {
        for (int level = 0; level <= topVIPLevel; level++)
        {
            if (vipConfigDic.ContainsKey(level) && allowedTimes(vipConfigDic[level]) > times)
                return level;
        }
        return -1;
    }

    public class VipConfig
    {
        public int vipLevel;
        /// <summary>The total recharge (VIP experience) the level needs.</summary>
        public int vipExp;
        public int buyStaminaTimes;
        public int buyDiceTimes;
        public int buyControlledDiceTimes;
        public int wishTimes;
        public string description = string.Empty;

        public VipConfig(m.VipConfig s)
        {
            vipLevel = s.VipLevel;
            vipExp = s.VipExp;
            buyStaminaTimes = s.BuyStaminaTimes;
            buyDiceTimes = s.BuyDiceTimes;
            buyControlledDiceTimes = s.BuyControlledDiceTimes;
            wishTimes = s.WishTimes;
            description = s.Description;
        }

        public VipConfig()
        {
        }

        /// <summary>The privileges text, with each written backslash-n turned into a line break.</summary>
        public string GetProcessedDescription()
        {
            return description.Replace("\\n", "\n");
        }
    }

    public class ConsumeConfig
    {
        public int times;
        public int buyStaminaConsume;
        public int buyDicePrice;
        public int buyControlledDicePrice;
        public int wantedBossConsume;
        public int wishConsume;

        public ConsumeConfig(m.ConsumeConfig s)
        {
            times = s.Times;
            buyStaminaConsume = s.BuyStaminaConsume;
            buyDicePrice = s.BuyDicePrice;
            buyControlledDicePrice = s.BuyControlledDicePrice;
            wantedBossConsume = s.WantedBossConsume;
            wishConsume = s.WishConsume;
        }

        public ConsumeConfig()
        {
        }
    }

    public class RechargeConfig
    {
        /// <summary>1xxxx for diamond packs.</summary>
        public int id;
        public string name = string.Empty;
        public int price;
        public double getCryStal;
        public string description = string.Empty;
        public string descriptionForFirstCharge = string.Empty;
        public string mark = string.Empty;

        public RechargeConfig(m.RechargeConfig s)
        {
            id = s.ID;
            name = s.Name;
            price = s.Price;
            getCryStal = s.GetCryStal;
            description = s.Description;
            descriptionForFirstCharge = s.DescriptionForFirstCharge;
            mark = s.Mark;
        }

        public RechargeConfig()
        {
        }
    }
}

namespace m
{
	/// <summary>
	/// One row of the VIP table: what a VIP level needs and allows.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="VipConfig")]
	public class VipConfig : global::ProtoBuf.IExtensible
	{
		public VipConfig() {}

		private int _VipLevel;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="VipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int VipLevel
		{
			get { return _VipLevel; }
			set { _VipLevel = value; }
		}
		private int _VipExp;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="VipExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int VipExp
		{
			get { return _VipExp; }
			set { _VipExp = value; }
		}
		private int _BuyStaminaTimes;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="BuyStaminaTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BuyStaminaTimes
		{
			get { return _BuyStaminaTimes; }
			set { _BuyStaminaTimes = value; }
		}
		private int _BuyDiceTimes;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="BuyDiceTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BuyDiceTimes
		{
			get { return _BuyDiceTimes; }
			set { _BuyDiceTimes = value; }
		}
		private int _BuyControlledDiceTimes;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="BuyControlledDiceTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BuyControlledDiceTimes
		{
			get { return _BuyControlledDiceTimes; }
			set { _BuyControlledDiceTimes = value; }
		}
		private int _WishTimes;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="WishTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WishTimes
		{
			get { return _WishTimes; }
			set { _WishTimes = value; }
		}
		private string _Description;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="Description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Description
		{
			get { return _Description; }
			set { _Description = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

namespace m
{
	/// <summary>
	/// One row of the consume table: the diamond prices of the purchase with this number today.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ConsumeConfig")]
	public class ConsumeConfig : global::ProtoBuf.IExtensible
	{
		public ConsumeConfig() {}

		private int _Times;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="Times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Times
		{
			get { return _Times; }
			set { _Times = value; }
		}
		private int _BuyStaminaConsume;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="BuyStaminaConsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BuyStaminaConsume
		{
			get { return _BuyStaminaConsume; }
			set { _BuyStaminaConsume = value; }
		}
		private int _BuyDicePrice;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="BuyDicePrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BuyDicePrice
		{
			get { return _BuyDicePrice; }
			set { _BuyDicePrice = value; }
		}
		private int _BuyControlledDicePrice;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="BuyControlledDicePrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BuyControlledDicePrice
		{
			get { return _BuyControlledDicePrice; }
			set { _BuyControlledDicePrice = value; }
		}
		private int _WantedBossConsume;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="WantedBossConsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WantedBossConsume
		{
			get { return _WantedBossConsume; }
			set { _WantedBossConsume = value; }
		}
		private int _WishConsume;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="WishConsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WishConsume
		{
			get { return _WishConsume; }
			set { _WishConsume = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

namespace m
{
	/// <summary>
	/// One row of the recharge table: one diamond pack.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RechargeConfig")]
	public class RechargeConfig : global::ProtoBuf.IExtensible
	{
		public RechargeConfig() {}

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
		private int _Price;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="Price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Price
		{
			get { return _Price; }
			set { _Price = value; }
		}
		private double _GetCryStal;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="GetCryStal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double GetCryStal
		{
			get { return _GetCryStal; }
			set { _GetCryStal = value; }
		}
		private string _Description;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="Description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Description
		{
			get { return _Description; }
			set { _Description = value; }
		}
		private string _DescriptionForFirstCharge;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="DescriptionForFirstCharge", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string DescriptionForFirstCharge
		{
			get { return _DescriptionForFirstCharge; }
			set { _DescriptionForFirstCharge = value; }
		}
		private string _Mark;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="Mark", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Mark
		{
			get { return _Mark; }
			set { _Mark = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
