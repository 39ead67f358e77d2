/// <summary>
/// Five notice kinds numbered 0 to 4; Not is 0 and so the default.
/// </summary>
public enum NoticeType
{
    Not,
    News,
    Herald,
    Activity,
    Connect,
}
