/*
 * Fills one slot from an item stack, an equipment piece or a follower, and answers a click with
 * that thing's name. Each ApplyInfo overload shows the slot, keeps its argument in its own cache
 * field and clears the other two. OnClick checks the caches in the order equipment, follower,
 * item, and builds the pop-up text from the first one set. Before any ApplyInfo call all three
 * caches are null, so a click does nothing.
 */
using UnityEngine;

/// <summary>
/// One item slot: icon, rarity frame and count of an item stack, an equipment piece or a follower.
/// Clicking it shows what it is.
/// </summary>
public class GeneralItem : MonoBehaviour
{
    public UISprite itemIconSprite;
    public UISprite itemRaritySprite;
    public UILabel generalItemNumLabel;

    /// <summary>The item stack shown last; null while an equipment piece or a follower is shown.</summary>
    public C_Item OperatingItemCache;

    private C_Weapon operatingWeaponCache;
    private C_Retinue operatingRetinueCache;

    public void ApplyInfo(C_Item inputItem)
    {
        gameObject.SetActive(true);
        OperatingItemCache = inputItem;
        operatingWeaponCache = null;
        operatingRetinueCache = null;

        itemIconSprite.spriteName = inputItem.ItemID.ToString();
        // Item stacks always get the plain frame; equipment and followers get a frame coloured by
        // their rank's rarity.
        itemRaritySprite.spriteName = "ItemBack";
        generalItemNumLabel.text = HelperTools.TranslateDoubleToGString(inputItem.Num);
    }

    public void ApplyInfo(C_Weapon inputWeapon)
    {
        gameObject.SetActive(true);
        OperatingItemCache = null;
        operatingWeaponCache = inputWeapon;
        operatingRetinueCache = null;

        itemIconSprite.spriteName = inputWeapon.ItemID.ToString();
        itemRaritySprite.spriteName = HelperTools.GetEquipmentRaritySpriteName(inputWeapon.rank);
        // The label is emptied so that a count from a stack shown earlier in this slot does not
        // stay visible.
        generalItemNumLabel.text = string.Empty;
    }

    public void ApplyInfo(C_Retinue inputRetinue)
    {
        gameObject.SetActive(true);
        OperatingItemCache = null;
        operatingWeaponCache = null;
        operatingRetinueCache = inputRetinue;

        RetinueConfigManger.RetinueConfig theRetinueConfig = RetinueConfigManger.GetRetinueConfig(inputRetinue.ItemID);
        itemIconSprite.spriteName = theRetinueConfig.portrait;
        // The frame is taken from the follower rank's rarityColorID; for example, colour ID 3
        // gives "ItemBack_Blue", and an ID above 8 gives "ItemBack_Shinning".
        itemRaritySprite.spriteName = "ItemBack_" + HelperTools.GetRarityName(
            RetinueConfigManger.GetRetinueRankConfig(inputRetinue.rank).rarityColorID);
        generalItemNumLabel.text = string.Empty;
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Shows the name (and count) of what the slot holds in the main screen's self-disappearing
    /// pop-up.
    /// </summary>
    public void OnClick()
    {
        string description;
        if (operatingWeaponCache != null)
        {
            EquipmentConfigManger.EquipmentConfig theEquipmentConfig = EquipmentConfigManger.GetEquipmentConfig(operatingWeaponCache.ItemID);
            description = HelperTools.AssembleEquimentName(operatingWeaponCache.rank, theEquipmentConfig.name, operatingWeaponCache.awakeLevel);
        }
        else if (operatingRetinueCache != null)
        {
            RetinueConfigManger.RetinueConfig theRetinueConfig = RetinueConfigManger.GetRetinueConfig(operatingRetinueCache.ItemID);
            description = HelperTools.AssembleRetinueName(operatingRetinueCache.rank, theRetinueConfig.name, operatingRetinueCache.awakeLevel);
        }
        else if (OperatingItemCache != null)
        {
            // The count uses the short number form; for example, Num 123456 appends " x123.45K".
            description = ItemConfigManager.GetItemConfig(OperatingItemCache.ItemID).name
                + " x" + HelperTools.TranslateDoubleToGString(OperatingItemCache.Num);
        }
        else
        {
            // Every cache is null here, either because nothing has been applied yet or because the
            // public item cache was cleared, so no pop-up is shown.
            return;
        }

        UIMain.Instance.PopUpSelfDisappearPopUpPanel(description);
    }
}
