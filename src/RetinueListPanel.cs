using UnityEngine;

/// <summary>
/// The follower list screen; the other screens that list followers order them by its rule.
/// </summary>
public class RetinueListPanel : MonoBehaviour
{
    /// <summary>
    /// Rarer followers first (their rank's rarity colour), then the higher rank, then the higher
    /// awake level, then the lower kind ID, so equal followers keep one order.
    /// </summary>
    public static int CompareRetinueByRarity(C_Retinue a, C_Retinue b)
    {
        int rarityA = RetinueConfigManger.GetRetinueRankConfig(a.rank).rarityColorID;
        int rarityB = RetinueConfigManger.GetRetinueRankConfig(b.rank).rarityColorID;
        if (rarityA != rarityB)
        {
            return rarityB.CompareTo(rarityA);
        }
        if (a.rank != b.rank)
        {
            return b.rank.CompareTo(a.rank);
        }
        if (a.awakeLevel != b.awakeLevel)
        {
            return b.awakeLevel.CompareTo(a.awakeLevel);
        }
        return a.ItemID.CompareTo(b.ItemID);
    }
}
