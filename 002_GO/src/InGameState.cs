/// <summary>
/// Five values numbered 0 to 4, from ProduccingSoldier to OpenCityUI.
/// </summary>
public enum InGameState
{
    ProduccingSoldier,
    BackPackUIOpen,
    OpenHeroUI,
    ArmyUIOpen,
    OpenCityUI,
}
