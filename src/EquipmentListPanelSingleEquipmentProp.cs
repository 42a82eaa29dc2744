using UnityEngine;

/// <summary>
/// One equipment row as the equipment list shows it: the piece's slot, its name with the awake
/// level, its aptitude, what it adds to the battle power and whether it is equipped.
/// </summary>
public class EquipmentListPanelSingleEquipmentProp : MonoBehaviour
{
    public GeneralItem theGeneralItem;
    public UILabel nameLabel;
    public UILabel aptitudeLabel;
    public UILabel attributeLabel;
    public GameObject equippedMark;

    public void ApplyInfo(C_Weapon inputWeapon)
    {
        EquipmentConfigManger.EquipmentConfig theEquipmentConfig = EquipmentConfigManger.GetEquipmentConfig(inputWeapon.ItemID);

        theGeneralItem.ApplyInfo(inputWeapon);
        nameLabel.text = HelperTools.AssembleEquimentName(inputWeapon.rank, theEquipmentConfig.name, inputWeapon.awakeLevel);
        aptitudeLabel.text = theEquipmentConfig.aptitude;
        attributeLabel.text = BattleLogic.CalculateSingleEquipmentBonus(inputWeapon, false).GetChineseString();
        equippedMark.SetActive(inputWeapon.Equipped);
    }
}
