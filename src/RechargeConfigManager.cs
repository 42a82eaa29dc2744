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
