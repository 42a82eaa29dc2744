/// <summary>
/// Reasons to hide the main screen's effects, one bit each; the effects show only while no reason
/// is set. The screens also pass their own bits as numbers (256 the VIP pop-up, 2048 the more-button
/// panel).
/// </summary>
public static class FxHideFlag
{
    /// <summary>The black loading screen is up.</summary>
    public const int Blackout = 1;
}
