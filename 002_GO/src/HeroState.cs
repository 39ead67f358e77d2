/// <summary>
/// Twelve values numbered 0 to 11, FamilyTeamIdle through FamilyTeamFinished in declared order.
/// </summary>
public enum HeroState
{
    FamilyTeamIdle,
    AttackCityDispatched,
    InPrison,
    AttackCityPrepared,
    Free,
    InBuilding,
    InArmy,
    Recovering,
    Training,
    InTask,
    FamilyTeamProcess,
    FamilyTeamFinished,
}
