/// <summary>
/// Names which side fights which, hero or soldier, with None as 0.
/// </summary>
public enum FightType
{
    None,
    SoldierToSoldier,
    HeroToSoldier,
    SoldierToHero,
    HeroToHero,
}
