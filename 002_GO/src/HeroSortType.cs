/// <summary>
/// Eleven values numbered 0 to 10, with Default first and C_Hero last.
/// </summary>
public enum HeroSortType
{
    Default,
    FirstGroup,
    SecondGroup,
    ThirdGroup,
    FourthGroup,
    Free,
    Building,
    S_Hero,
    A_Hero,
    B_Hero,
    C_Hero,
}
