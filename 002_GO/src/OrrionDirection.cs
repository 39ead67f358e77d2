/// <summary>
/// Two directions: Left is 0 and Right is 1.
/// </summary>
public enum OrrionDirection
{
    Left,
    Right,
}
