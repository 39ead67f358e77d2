/// <summary>
/// Seven codes, none (0) through unknown (6), naming states that block dispatch.
/// </summary>
public enum UndispatchableCode
{
    none,
    noHero,
    heroInAttackCity,
    heroInFamilyTeamProcess,
    heroInFamilyTeamFinished,
    heroInDispatchedLegion,
    unknown,
}
