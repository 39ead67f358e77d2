/// <summary>
/// Four values numbered 0 to 3, from BeatBackEnemyArmy to ArmyReturn in declared order.
/// </summary>
public enum SkillOpportunity
{
    BeatBackEnemyArmy,
    HeroBeDefeated,
    ArmyReturnOnce,
    ArmyReturn,
}
