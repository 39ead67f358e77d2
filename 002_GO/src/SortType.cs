/// <summary>
/// Five values numbered 0 to 4, with ByNull last.
/// </summary>
public enum SortType
{
    ByWisdom,
    ByForce,
    ByLeadership,
    ByAll,
    ByNull,
}
