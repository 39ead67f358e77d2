/// <summary>
/// Six word categories, buy (0) through refresh (5), in declaration order.
/// </summary>
public enum WordsType
{
    buy,
    click,
    count,
    idle,
    rap,
    refresh,
}
