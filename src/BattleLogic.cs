/// <summary>
/// The battle power bonus of single pieces of equipment and single followers.
/// </summary>
public class BattleLogic
{
    /// <summary>
    /// The equipment's bonus: its kind's total aptitude for each rank, star (raise) and awake level
    /// it has. isPeak asks for the peak-arena figure, which no rule sets apart.
    /// </summary>
    public static BonusBattleInfo CalculateSingleEquipmentBonus(C_Weapon weapon, bool isPeak)
    {
        BonusBattleInfo result = new BonusBattleInfo();
        int aptitude = EquipmentConfigManger.GetEquipmentConfig(weapon.ItemID).totalAptitudeNum;
        result.battlePowerPercentage = aptitude * (weapon.rank + weapon.raise + weapon.awakeLevel);
        return result;
    }

    /// <summary>The follower's own bonus, by the same rule as the equipment's.</summary>
    public static BonusBattleInfo CalculateSingleRetinueBonus(C_Retinue retinue, bool isPeak)
    {
        BonusBattleInfo result = new BonusBattleInfo();
        int aptitude = RetinueConfigManger.GetRetinueConfig(retinue.ItemID).totalAptitude;
        result.battlePowerPercentage = aptitude * (retinue.rank + retinue.raise + retinue.awakeLevel);
        return result;
    }
}
