/// <summary>
/// Seven army ids, numbered 0 to 6 in declaration order.
/// </summary>
public enum ArmyId
{
    MingBingArmy,
    TouMaoBingArmy,
    DunPaiBingArmy,
    QiangBingArmy,
    GongBingArmy,
    DaoDunBingArmy,
    QingQiBingArmy,
}
