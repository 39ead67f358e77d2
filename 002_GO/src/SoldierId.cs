/// <summary>
/// Fourteen values numbered 0 to 13: ten named entries, then InfantryElvMax, GeneralElvMax, NULL
/// and Unknown.
/// </summary>
public enum SoldierId
{
    QiangBing,
    GongBing,
    DunBing,
    QingQingQi,
    FangShi,
    JiBing,
    NuBing,
    GangJia,
    ZhongQiBing,
    MiShuShi,
    InfantryElvMax,
    GeneralElvMax,
    NULL,
    Unknown,
}
