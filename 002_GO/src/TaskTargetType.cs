/// <summary>
/// Declares thirteen task target kinds, numbered 0 to 12 in declaration order since none sets a
/// value.
/// </summary>
public enum TaskTargetType
{
    OwnedHeroCount,
    FamousHeroCount,
    ArmyLevel,
    ResourcesAmount,
    VassalsCount,
    CityLevel,
    FamilyMemberCount,
    BuildingProductionAmount,
    ClearBanditCount,
    InvadeCount,
    EliminateRandomEventCount,
    UpgradeSpecifyHero,
    HeroCount,
}
