public enum NoticeType
{
    News,
    Herald,
    Activity,
    Connect,
    Not,
}
