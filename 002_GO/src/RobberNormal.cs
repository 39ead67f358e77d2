/// <summary>
/// Two values, Left as 0 and Right as 1.
/// </summary>
public enum RobberNormal
{
    Left,
    Right,
}
