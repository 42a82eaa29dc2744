/*
 * Reads difficulty tiers from a serialized table into a static dictionary keyed by ID. Each raw
 * m.DifficultyConfig becomes a runtime DifficultyConfig, with parsed drop lists and, for some
 * tiers, monster multipliers computed from expected player stats. Init must run before
 * GetDifficultyConfig is used. ReceiveNewData later replaces entries that share an ID.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using m;
public class DifficultyConfigManager : ProtoBase
{
    /// <summary>
    /// Shared by every caller. It is filled with Add, so a repeated ID in the table, or a second
    /// call to Init, throws ArgumentException.
    /// </summary>
    public static Dictionary<int, DifficultyConfig> difficultyConfigDic = new Dictionary<int, DifficultyConfig>();

    void Start()
    {
    }

    public static void Init()
    {
        ReadData();
    }

    private static void ReadData()
    {
        // Builds one runtime entry per row in the list returned by LoadPoto, in list order.
        var TempList = LoadPoto<m.DifficultyConfig>("DifficultyConfig");

        for (int i = 0; i < TempList.Count; i++)
        {
            var S = TempList[i];
            DifficultyConfig newData = new DifficultyConfig(S);
            difficultyConfigDic.Add(newData.ID, newData);
        }
    }

    /// <summary>
    /// A missing ID logs an error and returns a fresh instance built with the empty constructor.
    /// That instance has ID 0, empty drop lists, and a null relicDropInfoList, so callers get no
    /// exception.
    /// </summary>
    public static DifficultyConfig GetDifficultyConfig(int ID)
    {
        if (difficultyConfigDic.ContainsKey(ID))
            return difficultyConfigDic[ID];
        else {
            Debug.LogError("GetDifficultyConfig failed ID = " + ID);
            return new DifficultyConfig();
        }
    }

    /// <summary>
    /// Works in two passes. The first removes every incoming ID. The second adds the new entries.
    /// Entries with other IDs stay untouched. A null array changes nothing. Two entries with the
    /// same ID in one array still throw on the second Add.
    /// </summary>
    public static void ReceiveNewData(m.DifficultyConfig[] difficultyConfig)
    {
        if (difficultyConfig != null)
        {
            for (int i = 0; i < difficultyConfig.Length; ++i)
            {
                var difficultyData = difficultyConfig[i];
                if (difficultyConfigDic.ContainsKey(difficultyData.ID))
                {
                    difficultyConfigDic.Remove(difficultyData.ID);
                }
            }
            for (int i = 0; i < difficultyConfig.Length; ++i)
            {
                DifficultyConfig newData = new DifficultyConfig(difficultyConfig[i]);
                difficultyConfigDic.Add(newData.ID, newData);
            }
        }
    }

    public class DifficultyConfig
    {

        public int ID;
        public int monsterLevelBonous;
        public BigDecimal monsterHPMultiplier;
        public BigDecimal monsterAbilityMultiplier;
        public BigDecimal monsterCriticalParryRateMultiplier;
        public BigDecimal monsterHPMultiplier_DMode;
        public BigDecimal monsterAbilityMultiplier_DMode;
        public BigDecimal monsterCriticalParryRateMultiplier_DMode;
        public double goldMultiplier;
        public List<C_Item> runeDropItemList = new List<C_Item>();

        public List<List<C_Item>> dropGroupIDListList = new List<List<C_Item>>();

        public int relicDropRate;
        public List<string> relicDropInfoList;

        public List<C_Item> dropItemList_DMode = new List<C_Item>();

        public C_Item runeEnergyDrop;

        public C_Item starNumReward1;
        public C_Item starNumReward2;
        public C_Item starNumReward3;

        public double extraMultiplier;

        public DifficultyConfig(m.DifficultyConfig s)
        {
            ID = s.ID;
            monsterLevelBonous = s.MonsterLevelBonous;
            monsterHPMultiplier = s.MonsterHpMultiplier;
            monsterAbilityMultiplier = s.MonsterAbilityMultiplier;
            monsterCriticalParryRateMultiplier = s.MonsterCriticalParryRateMultiplier;
            monsterHPMultiplier_DMode = s.MonsterHpMultiplierDMode;
            monsterAbilityMultiplier_DMode = s.MonsterAbilityMultiplierDMode;
            monsterCriticalParryRateMultiplier_DMode = s.MonsterCriticalParryRateMultiplierDMode;
            // For IDs above 10, any multiplier whose configured value is exactly 1 is replaced by
            // a value derived from the row's expected player stats and factors. IDs up to 10 keep
            // the table values as given.
            if (ID > 10)
            {
                if (monsterHPMultiplier == 1)
                {
                    // HP multiplier = 0.03 × attack F × the factors J, K, L, N, M ×
                    // ExtraMultiplier. For example, F = 1000 with every factor and ExtraMultiplier
                    // at 1 gives 30.
                    monsterHPMultiplier = (BigDecimal)0.03 * s.ExpectedPlayerAttackF * s.ExpectedRankFactorJ * s.ExpectedStarFactorK * s.ExpectedEqRetFactorL * s.ExpectedTalentFactorN * s.ExpectedFixSoulFactorM * s.ExtraMultiplier;
                }
                if (monsterAbilityMultiplier == 1)
                {
                    // Ability multiplier = (defend G × factors × 0.5 + HP H × factors × 0.75) ×
                    // ExtraMultiplier, since 300d/400d is 0.75. For example, G = 200 and H = 4000
                    // with unit factors gives 100 + 3000 = 3100.
                    monsterAbilityMultiplier = ((BigDecimal)s.ExpectedPlayerDefendG * s.ExpectedRankFactorJ * s.ExpectedStarFactorK * s.ExpectedEqRetFactorL * s.ExpectedTalentFactorN * s.ExpectedFixSoulFactorM * (BigDecimal)0.5
                        + (BigDecimal)s.ExpectedPlayerHPH * s.ExpectedRankFactorJ * s.ExpectedStarFactorK * s.ExpectedEqRetFactorL * s.ExpectedTalentFactorN * s.ExpectedFixSoulFactorM * 300d / 400d) * s.ExtraMultiplier;
                }
                if (monsterCriticalParryRateMultiplier == 1)
                {
                    monsterCriticalParryRateMultiplier = (BigDecimal)s.ExpectedPlayerAgilityI * s.ExpectedRankFactorJ * s.ExpectedStarFactorK * s.ExpectedEqRetFactorL * s.ExpectedTalentFactorN * s.ExpectedFixSoulFactorM * s.ExtraMultiplier;
                }
                // The DMode values use their own stat columns (S, T, U, V) and factor set (W–AC)
                // and do not apply ExtraMultiplier. Their HP coefficient is 0.3 rather than 0.03.
                if (monsterHPMultiplier_DMode == 1)
                {
                    monsterHPMultiplier_DMode = (BigDecimal)0.3 * s.ExpectedPlayerAttackS * s.ExpectedRankFactorW * s.ExpectedStarFactorX * s.ExpectedEqRetFactorY * s.ExpectedTalentFactorAA * s.ExpectedFixSoulFactorZ * s.ExpectedRuleFactorAB * s.ExpectedShinningFactorAC;
                }
                if (monsterAbilityMultiplier_DMode == 1)
                {
                    monsterAbilityMultiplier_DMode = (BigDecimal)s.ExpectedPlayerDefendT * s.ExpectedRankFactorW * s.ExpectedStarFactorX * s.ExpectedEqRetFactorY * s.ExpectedTalentFactorAA * s.ExpectedFixSoulFactorZ * s.ExpectedRuleFactorAB * s.ExpectedShinningFactorAC * (BigDecimal)0.5
                        + (BigDecimal)s.ExpectedPlayerHPU * s.ExpectedRankFactorW * s.ExpectedStarFactorX * s.ExpectedEqRetFactorY * s.ExpectedTalentFactorAA * s.ExpectedFixSoulFactorZ * s.ExpectedRuleFactorAB * s.ExpectedShinningFactorAC * 300d / 400d;
                }
                if (monsterCriticalParryRateMultiplier_DMode == 1)
                {
                    monsterCriticalParryRateMultiplier_DMode = (BigDecimal)s.ExpectedPlayerAgilityV * s.ExpectedRankFactorW * s.ExpectedStarFactorX * s.ExpectedEqRetFactorY * s.ExpectedTalentFactorAA * s.ExpectedFixSoulFactorZ * s.ExpectedRuleFactorAB * s.ExpectedShinningFactorAC;
                }

            }
            goldMultiplier = s.GoldMultiplier;

            // Always adds exactly eight lists, so index 0–7 matches DropGroupID1–8. An empty
            // column adds an empty list, which keeps the positions stable.
            dropGroupIDListList.Add(TranslateConfigToDropGroupIDList(s.DropGroupID1));
            dropGroupIDListList.Add(TranslateConfigToDropGroupIDList(s.DropGroupID2));
            dropGroupIDListList.Add(TranslateConfigToDropGroupIDList(s.DropGroupID3));
            dropGroupIDListList.Add(TranslateConfigToDropGroupIDList(s.DropGroupID4));
            dropGroupIDListList.Add(TranslateConfigToDropGroupIDList(s.DropGroupID5));
            dropGroupIDListList.Add(TranslateConfigToDropGroupIDList(s.DropGroupID6));
            dropGroupIDListList.Add(TranslateConfigToDropGroupIDList(s.DropGroupID7));
            dropGroupIDListList.Add(TranslateConfigToDropGroupIDList(s.DropGroupID8));
            // Unlike the eight groups, the DMode items are flattened into a single list.
            dropItemList_DMode.AddRange(TranslateConfigToDropGroupIDList(s.DropGroupIDd));
            relicDropRate = s.RelicDropRate;
            relicDropInfoList = new List<string>();
            // Splitting on ';' and skipping empty pieces means a trailing ';' or an empty column
            // adds nothing. A null RelicDropInfo would throw here.
            foreach (string itemInfo in s.RelicDropInfo.Split(';'))
            {
                if (!string.IsNullOrEmpty(itemInfo))
                {
                    relicDropInfoList.Add(itemInfo);
                }
            }

            // The rune energy drop always uses the fixed ItemID 13 and type 5. Only the quantity
            // comes from the row.
            runeEnergyDrop = new C_Item();
            runeEnergyDrop.ItemID = 13;
            runeEnergyDrop.type = 5;
            runeEnergyDrop.Num = s.RuneEnergyDrop;

            // An empty string means no reward and leaves the field null. Any other string is
            // passed to the C_Item string constructor.
            if (s.StarNumReward1 != string.Empty)
            {
                starNumReward1 = new C_Item(s.StarNumReward1);
            }
            else
            {
                starNumReward1 = null;
            }
            if (s.StarNumReward2 != string.Empty)
            {
                starNumReward2 = new C_Item(s.StarNumReward2);
            }
            else
            {
                starNumReward2 = null;
            }
            // With no else branch, an empty third reward leaves the field at its default of null,
            // which matches the first two.
            if (s.StarNumReward3 != string.Empty)
            {
                starNumReward3 = new C_Item(s.StarNumReward3);
            }
            extraMultiplier = s.ExtraMultiplier;
        }

        /// <summary>
        /// Parses "type:id;type:id" into items with Num 1, skipping pieces whose id is 0. For
        /// example, "2:105;3:0" yields one item of type 2 with ID 105. A piece without ':' throws
        /// IndexOutOfRangeException, and a non-numeric or empty piece throws FormatException. This
        /// includes the empty piece after a trailing ';'.
        /// </summary>
        private List<C_Item> TranslateConfigToDropGroupIDList(string inputDropGroupIDString)
        {
            List<C_Item> outputDropItemList = new List<C_Item>();
            if (inputDropGroupIDString != string.Empty)
            {
                string[] stringArray = inputDropGroupIDString.Split(';');
                for (int i = 0; i < stringArray.Length; ++i)
                {
                    int itemType = Convert.ToInt32(stringArray[i].Split(':')[0]);
                    int itemID = Convert.ToInt32(stringArray[i].Split(':')[1]);
                    if (itemID != 0)
                    {
                        C_Item addItem = new C_Item();
                        addItem.type = itemType;
                        addItem.ItemID = itemID;
                        addItem.Num = 1;
                        outputDropItemList.Add(addItem);
                    }
                }
            }
            return outputDropItemList;
        }

        /// <summary>
        /// Used by GetDifficultyConfig as the fallback for unknown IDs. It leaves every field at
        /// its initializer or default value.
        /// </summary>
        public DifficultyConfig()
        {

        }
    }
}
