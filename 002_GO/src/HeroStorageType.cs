/// <summary>
/// Eleven values numbered 0 to 10, invadeSoldier through activityRecharge in declared order.
/// </summary>
public enum HeroStorageType
{
    invadeSoldier,
    building,
    armyGroup,
    training,
    familyTeam,
    attackCityPreparedSoldier,
    attackCityDispatchedSoldier,
    heroGroup,
    familyFightTeam,
    tempSoldier,
    activityRecharge,
}
