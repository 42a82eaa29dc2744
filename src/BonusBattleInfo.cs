/// <summary>
/// What a piece of equipment or a follower adds to the battle power, in percent.
/// </summary>
public class BonusBattleInfo
{
    public double battlePowerPercentage;

    public void Add(BonusBattleInfo other)
    {
        battlePowerPercentage += other.battlePowerPercentage;
    }

    /// <summary>The bonus as the detail cards show it, e.g. "Battle power +36%".</summary>
    public string GetChineseString()
    {
        return string.Format(LSCManager.GetLS(LSInfo.战斗力_), "+" + battlePowerPercentage.ToString());
    }
}
