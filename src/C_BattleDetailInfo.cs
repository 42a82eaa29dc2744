/// <summary>
/// What a battle reports to the server when it ends: when it began and ended (milliseconds since
/// 1970), the enemy fought and its level, the result (1 won, 0 lost) and the enemy's HP left. A
/// bribe sends an empty one.
/// </summary>
public class C_BattleDetailInfo
{
    public long battleBeginTime;
    public long battleEndTime;
    public int enemyId;
    public int enemyLevel;
    public int battleResult;
    public double remainingHP;
}
