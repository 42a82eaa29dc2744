/// <summary>
/// The screen UIMain opens once MainScene has loaded (LoadingManager.StartLoadMainScene).
/// </summary>
public enum FadeToAfterLoadMainScene
{
    None,
    GuildBossState,
    Recharge,
}
