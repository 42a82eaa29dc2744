/// <summary>
/// Pause bits of BattleManager.Pause/Resume: the battle runs only while no bit is set.
/// </summary>
public class BattleState
{
    /// <summary>Set while a battle scene is being set up, cleared when the loading screen has faded out.</summary>
    public const int InitMask = 1;
    /// <summary>Every bit: pauses the battle whatever else holds it.</summary>
    public const int AllPausedMask = -1;
}
