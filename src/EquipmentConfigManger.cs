/*
 * Loads the equipment kind table and the rank table into static dictionaries keyed by kind ID and
 * by rank, then answers lookups from them. Init must run before any getter, and only once:
 * ConfigTables.Init guards that, since a second run would Add keys already present and throw. Each
 * getter logs a miss and returns an empty config, so callers get zero values and never null.
 */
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
            // Dictionary.Add throws on a repeated key, so each ID may appear only once in the
            // table.
            equipmentConfigDic.Add(newData.ID, newData);
        }
        var RankList = LoadPoto<m.EquipmentRankConfig>("EquipmentRankConfig");
        for (int i = 0; i < RankList.Count; i++)
        {
            EquipmentRankConfig newData = new EquipmentRankConfig(RankList[i]);
            // Keyed by rank, so two rows of the same rank would throw here.
            equipmentRankConfigDic.Add(newData.rank, newData);
        }
    }

    public static EquipmentConfig GetEquipmentConfig(int ID)
    {
        if (equipmentConfigDic.ContainsKey(ID))
            return equipmentConfigDic[ID];
        Debug.LogError("GetEquipmentConfig failed ID = " + ID);
        // The empty config has ID, rank and crackID 0, so C_Weapon built for an unknown kind
        // starts at rank 0.
        return new EquipmentConfig();
    }

    /// <summary>The equipment kind whose fragment item is crackID.</summary>
    public static EquipmentConfig GetEquipmentConfigForTargetCrack(int crackID)
    {
        // Linear scan over every kind; if several kinds share a crackID, which one returns depends
        // on the dictionary's enumeration order.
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
        // The empty config's rarityColorID is 0, so CompareCEquipmentByRarity puts an unknown rank
        // after any rank with a higher colour ID.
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
