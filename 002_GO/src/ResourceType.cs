/// <summary>
/// Ten values numbered 0 to 9; Food and FOOD, Oil and OIL are separate values.
/// </summary>
public enum ResourceType
{
    Equipment,
    Gold,
    Military,
    Charm,
    HeroSoul,
    Food,
    Oil,
    FOOD,
    OIL,
    GOLDORE,
}
