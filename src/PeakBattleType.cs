/// <summary>
/// Why PeakScene is loaded (LoadingManager.recentPeakBattleType).
/// </summary>
public enum PeakBattleType
{
    Test,
}
