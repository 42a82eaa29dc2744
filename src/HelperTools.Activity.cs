/// <summary>
/// The achievement screen's helper: where an achievement's "go" button leads.
/// </summary>
public partial class HelperTools
{
    /// <summary>Achievement kinds counted on a screen of their own: wishes made.</summary>
    public const int WishAchievementType = 2;

    /// <summary>
    /// Opens the screen where the achievement's kind is done: the wish screen for wishes, the main
    /// screen (its stages) for the others, such as levels.
    /// </summary>
    public static void HandleAchivementTypeJumpTo(int achievementType)
    {
        if (achievementType == WishAchievementType)
        {
            UIMain.Instance.FadeToUIState(UIState.WishState);
        }
        else
        {
            UIMain.Instance.FadeToUIState(UIState.MainState);
        }
    }
}
