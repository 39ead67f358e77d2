/// <summary>
/// Two research names, numbered 0 and 1 in declaration order.
/// </summary>
public enum ArmyAcademyResearchName
{
    Research_SoldierTransfer,
    Research_SoldierSkill,
}
