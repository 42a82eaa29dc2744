/*
 * Loads the boss table once into a dictionary by ID and answers lookups from it; GetBossConfig
 * needs Init to have run first.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The boss table (Config/ClientProto/BossConfig.bytes): each boss's name and portrait.
/// </summary>
public class BossConfigManager : ProtoBase
{
    public static Dictionary<int, BossConfig> bossConfigDic = new Dictionary<int, BossConfig>();

    public static void Init()
    {
        var TempList = LoadPoto<m.BossConfig>("BossConfig");
        for (int i = 0; i < TempList.Count; i++)
        {
            BossConfig newData = new BossConfig(TempList[i]);
            // Add throws on a repeated ID, so duplicate rows or a second Init fail here.
            bossConfigDic.Add(newData.ID, newData);
        }
    }

    public static BossConfig GetBossConfig(int ID)
    {
        if (bossConfigDic.ContainsKey(ID))
            return bossConfigDic[ID];
        // A missing ID is logged and gets a blank config (ID 0, empty strings) instead of null.
        Debug.LogError("GetBossConfig failed ID = " + ID);
        return new BossConfig();
    }

    public class BossConfig
    {
        public int ID;
        public string name = string.Empty;
        public string portrait = string.Empty;

        public BossConfig(m.BossConfig s)
        {
            ID = s.ID;
            name = s.Name;
            portrait = s.Portrait;
        }

        public BossConfig()
        {
        }
    }
}
