/// <summary>
/// The screen UIMain opens once LoadingManager has loaded the main scene.
/// </summary>
public enum FadeToAfterLoadMainScene
{
    None,
    Recharge,
    GuildBossState,
}
