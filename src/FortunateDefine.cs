/// <summary>
/// Names shared by the wish (fortune) screens.
/// </summary>
public class FortunateDefine
{
    /// <summary>The functions that open with the player's progress.</summary>
    public enum FunctionType
    {
        soulTransfer,
    }
}
