/// <summary>
/// Five team event kinds numbered 0 to 4 in order, nothing being 0.
/// </summary>
public enum TeamEventType
{
    nothing,
    robber,
    army,
    package,
    civilian,
}
