/// <summary>
/// Five army types, numbered 0 to 4 in declaration order.
/// </summary>
public enum ArmyType
{
    QiangBing,
    Archer,
    DunBing,
    Knight,
    Mage,
}
