/*
 * Fills three static tables, keyed by ID, from the shipped preaching config lists and answers
 * lookups into them. Init reads each list through ProtoBase.LoadPoto, wraps every row in the
 * matching nested class and adds it under its ID. It must run before any getter, or every lookup
 * misses. The getters never return null: a miss gives a freshly built empty config, so callers
 * such as the event pop-up can read text and numbers without checks. The dictionaries are public
 * and shared by every caller.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The preaching buildings: the plain structures (Config/ClientProto/BeliefConstructionConfig.bytes)
/// and the special ones of the large plots (Config/ClientProto/BeliefSpecialConstructionConfig.bytes).
/// Each level of a building is its own row, the next level at the next ID. And the events of the
/// event plots (Config/ClientProto/BeliefEventConfig.bytes).
/// </summary>
public class PreachingConfigManager : ProtoBase
{
    /// <summary>
    /// Keys are the table IDs. Add in Init throws on a repeated ID, so the IDs within each table
    /// must be distinct.
    /// </summary>
    public static Dictionary<int, BeliefConstructionConfig> beliefConstructionConfigDic = new Dictionary<int, BeliefConstructionConfig>();
    public static Dictionary<int, BeliefSpecialConstructionConfig> beliefSpecialConstructionConfigDic = new Dictionary<int, BeliefSpecialConstructionConfig>();
    public static Dictionary<int, BeliefEventConfig> beliefEventConfigDic = new Dictionary<int, BeliefEventConfig>();

    public static void Init()
    {
        // A missing table comes back as an empty list, which leaves its dictionary empty instead
        // of failing Init.
        var TempList = LoadPoto<m.BeliefConstructionConfig>("BeliefConstructionConfig");
        for (int i = 0; i < TempList.Count; i++)
        {
            BeliefConstructionConfig newData = new BeliefConstructionConfig(TempList[i]);
            beliefConstructionConfigDic.Add(newData.ID, newData);
        }
        var SpecialList = LoadPoto<m.BeliefSpecialConstructionConfig>("BeliefSpecialConstructionConfig");
        for (int i = 0; i < SpecialList.Count; i++)
        {
            BeliefSpecialConstructionConfig newData = new BeliefSpecialConstructionConfig(SpecialList[i]);
            beliefSpecialConstructionConfigDic.Add(newData.ID, newData);
        }
        var EventList = LoadPoto<m.BeliefEventConfig>("BeliefEventConfig");
        for (int i = 0; i < EventList.Count; i++)
        {
            BeliefEventConfig newData = new BeliefEventConfig(EventList[i]);
            beliefEventConfigDic.Add(newData.ID, newData);
        }
    }

    /// <summary>An unknown ID is logged and gives an empty config with ID 0.</summary>
    public static BeliefConstructionConfig GetBeliefConstructionConfig(int ID)
    {
        if (beliefConstructionConfigDic.ContainsKey(ID))
            return beliefConstructionConfigDic[ID];
        Debug.LogError("GetBeliefConstructionConfig failed ID = " + ID);
        return new BeliefConstructionConfig();
    }

    public static BeliefSpecialConstructionConfig GetBeliefSpecialConstructionConfig(int ID)
    {
        if (beliefSpecialConstructionConfigDic.ContainsKey(ID))
            return beliefSpecialConstructionConfigDic[ID];
        Debug.LogError("GetBeliefSpecialConstructionConfig failed ID = " + ID);
        return new BeliefSpecialConstructionConfig();
    }

    public static BeliefEventConfig GetBeliefEventConfig(int ID)
    {
        if (beliefEventConfigDic.ContainsKey(ID))
            return beliefEventConfigDic[ID];
        Debug.LogError("GetBeliefEventConfig failed ID = " + ID);
        return new BeliefEventConfig();
    }

    /// <summary>
    /// The row after ID; past the last row an empty config, whose type 0 matches no building.
    /// </summary>
    public static BeliefSpecialConstructionConfig GetNextBeliefSpecialConstructionConfig(int ID)
    {
        // Only the key ID+1 is tried. For ID 3001 it looks up 3002, and a row of another type
        // there is returned as is, so callers compare constructionType.
        if (beliefSpecialConstructionConfigDic.ContainsKey(ID + 1))
            return beliefSpecialConstructionConfigDic[ID + 1];
        return new BeliefSpecialConstructionConfig();
    }

    public class BeliefConstructionConfig
    {
        public int ID;
        /// <summary>
        /// These default to empty so that a fallback config still gives labels non-null text.
        /// </summary>
        public string structureName = string.Empty;
        public string structureDescription = string.Empty;

        public BeliefConstructionConfig(m.BeliefConstructionConfig s)
        {
            ID = s.ID;
            structureName = s.StructureName;
            structureDescription = s.StructureDescription;
        }

        /// <summary>
        /// Used for lookup misses: the ID, and in the other classes the type and value fields too,
        /// stay 0.
        /// </summary>
        public BeliefConstructionConfig()
        {
        }
    }

    public class BeliefSpecialConstructionConfig
    {
        public int ID;
        public int constructionType;
        public string constructionName = string.Empty;
        public string constructionDescription = string.Empty;

        public BeliefSpecialConstructionConfig(m.BeliefSpecialConstructionConfig s)
        {
            ID = s.ID;
            // The table's StructureType is kept as constructionType, which the build pop-up
            // matches against the type numbers 1, 2 and so on of its labels.
            constructionType = s.StructureType;
            constructionName = s.StructureName;
            constructionDescription = s.StructureDescription;
        }

        public BeliefSpecialConstructionConfig()
        {
        }
    }

    public class BeliefEventConfig
    {
        public int ID;
        public string description = string.Empty;
        public int eventType;
        public int eventValue;

        public BeliefEventConfig(m.BeliefEventConfig s)
        {
            ID = s.ID;
            // The event pop-up uses description as a format string, with eventValue as argument
            // {0}.
            description = s.Description;
            eventType = s.EventType;
            eventValue = s.EventValue;
        }

        public BeliefEventConfig()
        {
        }
    }
}
