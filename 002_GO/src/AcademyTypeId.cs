// 道场等级，即 AcademyData 的 AcademyLevel
public enum AcademyTypeId
{
    AcademyLevel_1 = 1,
}
