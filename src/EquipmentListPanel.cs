using UnityEngine;

/// <summary>
/// The equipment list screen; the other screens that list equipment order it by its rule.
/// </summary>
public class EquipmentListPanel : MonoBehaviour
{
    /// <summary>
    /// Rarer equipment first (its rank's rarity colour), then the higher rank, then the higher awake
    /// level, then the lower kind ID, so equal pieces keep one order.
    /// </summary>
    public static int CompareCEquipmentByRarity(C_Weapon a, C_Weapon b)
    {
        int rarityA = EquipmentConfigManger.GetEquipmentRankConfig(a.rank).rarityColorID;
        int rarityB = EquipmentConfigManger.GetEquipmentRankConfig(b.rank).rarityColorID;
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
