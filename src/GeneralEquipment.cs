using UnityEngine;

/// <summary>
/// An equipment piece as a card: icon, rarity frame and its name in the rank's colour with the
/// awake level.
/// </summary>
public class GeneralEquipment : MonoBehaviour
{
    public UISprite equipmentIconSprite;
    public UISprite equipmentRaritySprite;
    public UILabel equipmentNameLabel;

    public void ApplyInfo(C_Weapon inputWeapon)
    {
        gameObject.SetActive(true);

        EquipmentConfigManger.EquipmentConfig theEquipmentConfig = EquipmentConfigManger.GetEquipmentConfig(inputWeapon.ItemID);
        equipmentIconSprite.spriteName = inputWeapon.ItemID.ToString();
        equipmentRaritySprite.spriteName = HelperTools.GetEquipmentRaritySpriteName(inputWeapon.rank);
        equipmentNameLabel.text = HelperTools.AssembleEquimentName(inputWeapon.rank, theEquipmentConfig.name, inputWeapon.awakeLevel);
    }
}
