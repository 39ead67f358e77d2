/// <summary>
/// Three values, numbered 0 to 2 in declared order: Team, AttackCity, Prison.
/// </summary>
public enum HeroBusyState
{
    Team,
    AttackCity,
    Prison,
}
