/// <summary>
/// The screens of the main scene; UIMain.FadeToUIState shows one and hides the others.
/// </summary>
public enum UIState
{
    MainState,
    ActivityState,
    WishState,
    WantedBossState,
    PreachingState,
    AchievementState,
    RechargeState,
    RelicPackageState,
}
