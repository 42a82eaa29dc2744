using BigInteger = System.Numerics.BigInteger;
using UnityEngine;

/// <summary>
/// Small helpers the screens share: names, rarity sprites, number texts, input checks.
/// </summary>
public partial class HelperTools
{
    /// <summary>
    /// Aptitude total from which equipment and followers are of Dream quality or above, the ones
    /// whose soul can be transferred.
    /// </summary>
    public const int DreamQualityAptitude = 16;

    /// <summary>The player level from which each function opens, by FortunateDefine.FunctionType.</summary>
    private static readonly int[] functionUnlockLevels = { 10 };

    /// <summary>Plain digits are shown below this; from it on, a short form with a unit.</summary>
    private const int ShortFormFrom = 100000;

    /// <summary>Rarity colour IDs 1 to 8 by name, as the "ItemBack_" sprites are named.</summary>
    private static readonly string[] rarityNames = { "White", "Green", "Blue", "Yellow", "Purple", "Orange", "Pink", "Red" };

    /// <summary>The NGUI colour tag of each rarity colour ID 1 to 8 (the screens' own colours).</summary>
    private static readonly string[] rarityColors = { "[FFFFFF]", "[00FF00]", "[00DCFF]", "[FFFF00]", "[B400FF]", "[FF8200]", "[FF6496]", "[FF0000]" };

    /// <summary>Units of the short number form, for thousand, million, billion, trillion.</summary>
    private static readonly string[] units = { "", "K", "M", "B", "T" };

    /// <summary>A new copy of the UI prefab Resources/UIPrefab/UI/&lt;name&gt;.</summary>
    public static GameObject NewUI(string name)
    {
        return UnityEngine.Object.Instantiate(Resources.Load(GameDefine.UIPrefabPath + name)) as GameObject;
    }

    /// <summary>A new copy of the character model Resources/CharacterPrefab/&lt;name&gt;.</summary>
    public static GameObject NewHero(string name)
    {
        return UnityEngine.Object.Instantiate(Resources.Load(GameDefine.HeroModelPath + name)) as GameObject;
    }

    /// <summary>The name part of a rarity sprite: 1 "White" up to 8 "Red"; above 8 "Shinning".</summary>
    public static string GetRarityName(int rarityColorID)
    {
        if (rarityColorID >= 1 && rarityColorID <= rarityNames.Length)
        {
            return rarityNames[rarityColorID - 1];
        }
        return rarityColorID > rarityNames.Length ? "Shinning" : rarityNames[0];
    }

    /// <summary>The frame sprite of an equipment rank: "ItemBack_" and the rank's rarity name.</summary>
    public static string GetEquipmentRaritySpriteName(int rank)
    {
        return "ItemBack_" + GetRarityName(EquipmentConfigManger.GetEquipmentRankConfig(rank).rarityColorID);
    }

    /// <summary>An equipment's name in its rank's colour, with "+N" for an awake level N above 0.</summary>
    public static string AssembleEquimentName(int rank, string name, int awakeLevel)
    {
        return AssembleName(EquipmentConfigManger.GetEquipmentRankConfig(rank).rarityColorID, name, awakeLevel);
    }

    /// <summary>A follower's name in its rank's colour, with "+N" for an awake level N above 0.</summary>
    public static string AssembleRetinueName(int rank, string name, int awakeLevel)
    {
        return AssembleName(RetinueConfigManger.GetRetinueRankConfig(rank).rarityColorID, name, awakeLevel);
    }

    private static string AssembleName(int rarityColorID, string name, int awakeLevel)
    {
        string color = rarityColorID >= 1 && rarityColorID <= rarityColors.Length ? rarityColors[rarityColorID - 1] : "[FFD700]";
        string text = color + name + "[-]";
        if (awakeLevel > 0)
        {
            text += " +" + awakeLevel;
        }
        return text;
    }

    /// <summary>True once the player's level has reached the level the function opens at.</summary>
    public static bool CheckFunctionUnlocked(FortunateDefine.FunctionType function)
    {
        return GameData.Instance.playerInfo.level >= functionUnlockLevels[(int)function];
    }

    /// <summary>
    /// Shows an awake level N above 0 as "+N" right after the rarity label, and hides the label at
    /// 0. Without an awake label yet, one is made as a copy of the rarity label beside it; the label
    /// used is returned, for the caller to keep.
    /// </summary>
    public static UILabel SetAwakeLevelLabel(UILabel awakeLevelLabel, UILabel rarityLabel, int awakeLevel)
    {
        if (awakeLevelLabel == null)
        {
            GameObject copy = UnityEngine.Object.Instantiate(rarityLabel.gameObject, rarityLabel.transform.parent);
            copy.name = "AwakeLevelLabel";
            awakeLevelLabel = copy.GetComponent<UILabel>();
        }
        awakeLevelLabel.text = awakeLevel > 0 ? "+" + awakeLevel : string.Empty;
        awakeLevelLabel.gameObject.SetActive(awakeLevel > 0);
        UpdateAwakeLevelLabelAndPlusValue(awakeLevelLabel, rarityLabel);
        return awakeLevelLabel;
    }

    /// <summary>Keeps the awake label ("+N") just after the rarity label's printed text.</summary>
    public static void UpdateAwakeLevelLabelAndPlusValue(UILabel awakeLevelLabel, UILabel rarityLabel)
    {
        awakeLevelLabel.transform.localPosition = rarityLabel.transform.localPosition + new Vector3(rarityLabel.printedSize.x, 0, 0);
    }

    /// <summary>One star slot at level starLevel (0 empty): the sprite "Star" and the level.</summary>
    public static void SetStarSprite(UISprite star, int starLevel)
    {
        star.spriteName = "Star" + starLevel;
    }

    /// <summary>Tints the shining glow of an item frame in its rarity's colour (above 8 gold).</summary>
    public static void SetShinningEffectColor(GameObject shinningEffect, int rarityColorID)
    {
        string tag = rarityColorID >= 1 && rarityColorID <= rarityColors.Length ? rarityColors[rarityColorID - 1] : "[FFD700]";
        int rgb = System.Convert.ToInt32(tag.Substring(1, 6), 16);
        shinningEffect.GetComponent<UISprite>().color = new Color((rgb >> 16) / 255f, ((rgb >> 8) & 0xFF) / 255f, (rgb & 0xFF) / 255f);
    }

    /// <summary>True for an aptitude total of Dream quality or above.</summary>
    public static bool TargetAptitudeValueCanUseTransferSoulFunction(int totalAptitude)
    {
        return totalAptitude >= DreamQualityAptitude;
    }

    /// <summary>
    /// True if the text holds an emoji: a character from the emoji and pictograph blocks, the
    /// dingbats and miscellaneous symbols, or the emoji joiner and presentation selector.
    /// </summary>
    public static bool ContainsUsualEmoji(string text)
    {
        for (int i = 0; i < text.Length; i++)
        {
            int code = char.ConvertToUtf32(text, i);
            if (char.IsSurrogatePair(text, i))
            {
                i++;
            }
            if ((code >= 0x1F000 && code <= 0x1FAFF)
                || (code >= 0x2300 && code <= 0x23FF)
                || (code >= 0x2600 && code <= 0x27BF)
                || (code >= 0x2B00 && code <= 0x2BFF)
                || code == 0x200D || code == 0xFE0F || code == 0x20E3)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// A game number as shown: whole digits below 100000, else at most two decimals and a unit per
    /// thousand: K, M, B, T, then aa, ab ... az, ba ... (123456 is "123.45K", 1.5E+20 is "150ab").
    /// </summary>
    public static string TranslateBigDecimalToGString(BigDecimal value)
    {
        BigInteger whole = value.Truncate();
        string sign = whole.Sign < 0 ? "-" : string.Empty;
        whole = BigInteger.Abs(whole);
        if (whole < ShortFormFrom)
        {
            return sign + whole.ToString();
        }
        int group = (whole.ToString().Length - 1) / 3;
        BigInteger hundredths = whole / BigInteger.Pow(10, 3 * group - 2);
        string text = (hundredths / 100).ToString();
        int fraction = (int)(hundredths % 100);
        if (fraction != 0)
        {
            text += "." + fraction.ToString("D2").TrimEnd('0');
        }
        return sign + text + UnitName(group);
    }

    public static string TranslateDoubleToGString(double value)
    {
        return TranslateBigDecimalToGString(value);
    }

    public static string TranslateLongToGString(long value)
    {
        return TranslateBigDecimalToGString(value);
    }

    private static string UnitName(int group)
    {
        if (group < units.Length)
        {
            return units[group];
        }
        int n = group - units.Length;
        string name = string.Empty;
        for (int i = 0; i < 2 || n > 0; i++)
        {
            name = (char)('a' + n % 26) + name;
            n /= 26;
        }
        return name;
    }
}
