/*
 * Loads the follower tables into two static dictionaries, kinds by ID and rank rows by rank, and
 * serves lookups from them. Init has to run once before any getter. A second run throws, because
 * Dictionary.Add rejects a key that is already there. Each getter that finds nothing logs an error
 * and returns an empty config (zeros and empty strings) rather than null, so callers can read its
 * fields without a null check.
 */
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
        // A repeated ID in the table throws here and stops the load.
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
            // Rows are keyed by rank, so a duplicated rank throws just as a duplicated ID does.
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
        // Linear scan over every kind, returning the first whose fragment ID matches.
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
        // The empty row has rarityColorID 0, so CompareRetinueByRarity sorts a follower with an
        // unknown rank after any follower whose colour ID is higher.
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
