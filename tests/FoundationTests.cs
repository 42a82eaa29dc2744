/*
 * Unit checks on the program's helpers: difficulty rows and recharge VIP lookups from the config
 * tables, BigDecimal arithmetic beyond double precision, HelperTools' number text and emoji
 * checks, LSCManager texts, and RankRaiseItemStarRoot's star display built on bare GameObjects.
 * The config test classes call ConfigTables.Init in their constructors, which xUnit runs once for
 * each test, so the tables are loaded before every test.
 */
using System.Collections.Generic;
using Xunit;

public class DifficultyConfigManagerTests
{
    public DifficultyConfigManagerTests()
    {
        ConfigTables.Init();
    }

    [Fact]
    public void InitDerivesStoredOneAboveIdTenKeepsItBelowAndParsesDropsAndRewards()
    {
        // Id 11, above ten, is checked for derived multipliers, while id 5 keeps the 1 stored for
        // it.
        var derived = DifficultyConfigManager.GetDifficultyConfig(11);
        Assert.Equal((BigDecimal)30, derived.monsterHPMultiplier);
        Assert.Equal((BigDecimal)350, derived.monsterAbilityMultiplier);
        Assert.Equal((BigDecimal)300, derived.monsterHPMultiplier_DMode);
        Assert.Equal((BigDecimal)1, DifficultyConfigManager.GetDifficultyConfig(5).monsterHPMultiplier);

        // "1:1001;1:0;2:2001": the id 0 entry is skipped; all eight slots are kept.
        Assert.Equal(8, derived.dropGroupIDListList.Count);
        // The leading number of each entry becomes the item's type, so 2:2001 gives type 2.
        var group = derived.dropGroupIDListList[0];
        Assert.Equal(new[] { 1001, 2001 }, group.ConvertAll(i => i.ItemID).ToArray());
        Assert.Equal(2, group[1].type);
        Assert.Empty(derived.dropGroupIDListList[1]);
        Assert.Equal(new[] { "3001", "3002" }, derived.relicDropInfoList.ToArray());
        Assert.Equal(50007, derived.starNumReward3.ItemID);
        Assert.Equal(2, (int)derived.starNumReward3.Num);
        // A star reward that is not set for a row comes back as null.
        Assert.Null(DifficultyConfigManager.GetDifficultyConfig(5).starNumReward2);
    }

    [Fact]
    public void ReceiveNewDataReplacesOnlyTheNamedIds()
    {
        // Rows are loaded straight from the table data, changed and passed in: id 12 gets a new
        // multiplier, and the id 10 row is renamed so that it arrives under id 99.
        var rows = ProtoBase.LoadPoto<m.DifficultyConfig>("DifficultyConfig");
        m.DifficultyConfig changed = rows.Find(r => r.ID == 12);
        changed.MonsterHpMultiplier = 7;
        m.DifficultyConfig added = rows.Find(r => r.ID == 10);
        added.ID = 99;
        // Taken before the update, so that Assert.Same can show the id 11 entry is the very same
        // object, kept rather than rebuilt.
        var untouched = DifficultyConfigManager.GetDifficultyConfig(11);

        DifficultyConfigManager.ReceiveNewData(new[] { changed, added });

        Assert.Equal((BigDecimal)7, DifficultyConfigManager.GetDifficultyConfig(12).monsterHPMultiplier);
        Assert.Equal(99, DifficultyConfigManager.GetDifficultyConfig(99).ID);
        Assert.Same(untouched, DifficultyConfigManager.GetDifficultyConfig(11));
    }
}

public class BigDecimalTests
{
    [Fact]
    public void KeepsEveryDigitPastDoubleRangeThroughArithmeticComparisonAndText()
    {
        BigDecimal hp = BigDecimal.Parse("123456789012345678901234567890.25");
        // Doubling the .25 gives exactly .5, while a double keeps only about 17 significant digits
        // of this 32-digit value.
        Assert.Equal("246913578024691357802469135780.5", (hp * 2d).ToString());
        Assert.Equal("30864197253086419725308641972.5625", (hp / 4).ToString());
        // Adding 1 and taking hp away leaves exactly 1; in double arithmetic at this size the 1
        // would be lost.
        Assert.Equal((BigDecimal)1, hp + 1 - hp);
        Assert.True(hp > 1e29 && hp < BigDecimal.Parse("123456789012345678901234567890.26") && hp > 0);
        // One third never ends, so only the first eight characters are compared.
        Assert.Equal("0.333333", ((BigDecimal)1 / 3).ToString().Substring(0, 8));
        Assert.Equal(1.2345678901234568E+29, (double)hp);
        Assert.Equal("150000000000000000000", BigDecimal.Parse("1.5E+20").ToString());
        // 0.03 has no exact double, yet the product must still equal 30.
        Assert.Equal((BigDecimal)30, (BigDecimal)0.03 * 1000d);
    }
}

public class HelperToolsTests
{
    [Fact]
    public void ContainsUsualEmojiFindsEmojiButNotLettersOfAnyScript()
    {
        Assert.False(HelperTools.ContainsUsualEmoji("Hero_01"));
        Assert.False(HelperTools.ContainsUsualEmoji("勇者ジーク"));
        // U+1F600 lies outside the Basic Multilingual Plane and sits in the string as a surrogate
        // pair, while U+2600 is a single UTF-16 unit, so both forms are found.
        Assert.True(HelperTools.ContainsUsualEmoji("Hero\U0001F600"));
        Assert.True(HelperTools.ContainsUsualEmoji("\u2600sun"));
    }

    [Fact]
    public void BigNumberTextShowsDigitsThenUnits()
    {
        Assert.Equal("99999", HelperTools.TranslateLongToGString(99999));
        // 123456.7 is 123.4567 thousands, shown as 123.45K: the third decimal is cut off, not
        // rounded.
        Assert.Equal("123.45K", HelperTools.TranslateDoubleToGString(123456.7));
        // 1.5E+20 is 150 times 10^18, and that step is shown with the unit ab.
        Assert.Equal("150ab", HelperTools.TranslateBigDecimalToGString(BigDecimal.Parse("1.5E+20")));
    }
}

public class LSCManagerTests
{
    [Fact]
    public void TextsComeFromTheTableWithPlaceholdersAndLineBreaks()
    {
        Assert.Equal("Event time: 1 May - 7 May", string.Format(LSCManager.GetLS(LSInfo.活动时间_0____1_), "1 May", "7 May"));
        Assert.Equal("Recharge 100 more to reach VIP 3", string.Format(LSCManager.GetLS(LSInfo.升级至VIP_还需要充值_元), 3, 100));
        Assert.StartsWith("\n", LSCManager.GetLS(LSInfo.还需充值_元));
    }
}

public class RechargeConfigManagerTests
{
    public RechargeConfigManagerTests()
    {
        ConfigTables.Init();
    }

    [Fact]
    public void HigherVipLevelIsTheLowestAllowingMoreOrMinusOne()
    {
        Assert.Equal(12, RechargeConfigManager.topVIPLevel);
        Assert.Equal(3, RechargeConfigManager.GetHigherBuyControlledDiceTimesVIPConfigLevel(1));
        Assert.Equal(1, RechargeConfigManager.GetHigherBuyWishTimesVIPConfigLevel(1));
        // -1 is the answer when no level allows more, as here from 10.
        Assert.Equal(-1, RechargeConfigManager.GetHigherBuyStaminaTimesVIPConfigLevel(10));
        Assert.Equal(12, RechargeConfigManager.GetVipConfigOrTopVIP(20).vipLevel);
    }
}

public class RankRaiseItemStarRootTests
{
    [Fact]
    public void SharesStarsOverFiveSlotsAndSwitchesToTheNumberAboveForty()
    {
        RankRaiseItemStarRoot root = new UnityEngine.GameObject("stars").AddComponent<RankRaiseItemStarRoot>();
        root.stars = new UISprite[5];
        for (int i = 0; i < 5; i++)
        {
            root.stars[i] = new UnityEngine.GameObject("star" + i).AddComponent<UISprite>();
        }
        root.fiveStarVersionRoot = new UnityEngine.GameObject("five");
        root.starNumVersionRoot = new UnityEngine.GameObject("number");
        root.starNumLabel = root.starNumVersionRoot.AddComponent<UILabel>();

        // Seven stars over five slots: the first 7 - 5 = 2 slots show Star2 and the other three
        // show Star1, with the number view hidden.
        root.SetStarNum(7);
        Assert.Equal(new[] { "Star2", "Star2", "Star1", "Star1", "Star1" }, System.Array.ConvertAll(root.stars, s => s.spriteName));
        Assert.False(root.starNumVersionRoot.activeSelf);

        // Above forty the five slots give way to the number view, labelled with the count.
        root.SetStarNum(41);
        Assert.True(root.starNumVersionRoot.activeSelf);
        Assert.False(root.fiveStarVersionRoot.activeSelf);
        Assert.Equal("x 41", root.starNumLabel.text);
    }
}
