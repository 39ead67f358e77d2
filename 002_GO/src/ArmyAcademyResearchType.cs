/// <summary>
/// Four research stages, locked 0 through finished 3, in declaration order.
/// </summary>
public enum ArmyAcademyResearchType
{
    locked,
    available,
    process,
    finished,
}
