/// <summary>
/// The kind of battle a battle scene is loaded for; it decides how LoadingManager sets the battle up.
/// </summary>
public enum BattleStageType
{
    NormalStage,
    BossStage,
    DModeBossStage,
    GoblinBattleStage,
    LadderStage,
    SkillBattle,
    SecretPlace,
    WantedStage,
    GuildBoss,
    PreachingBattle,
    SurvivorTrial,
}
