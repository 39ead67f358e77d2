/// <summary>
/// Names ten dynamic atlases, numbered 0 for Login through 9 for Main.
/// </summary>
public enum DynamicAtlasEnum
{
    Login,
    Activity,
    Building,
    LessUsed,
    Family,
    WorldMap,
    City,
    AttackCity,
    Faction,
    Main,
}
