/// <summary>
/// Thirteen jump targets numbered 0 to 12; NoJumper is 0 and so the default.
/// </summary>
public enum JumpType
{
    NoJumper,
    BuildingJumper,
    HeroList,
    TrainingPanel,
    Workshop,
    VassalPanel,
    CityDetail,
    Family,
    Production,
    AttackRobber,
    InvadeMainUI,
    RandowEvent,
    HeroDetail,
}
