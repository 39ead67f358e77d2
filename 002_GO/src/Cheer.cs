/// <summary>
/// Two states, NoCheer as 0 and Cheering as 1.
/// </summary>
public enum Cheer
{
    NoCheer,
    Cheering,
}
