/// <summary>
/// Two directions: ToLeft is 0 and ToRight is 1.
/// </summary>
public enum MoveDirection
{
    ToLeft,
    ToRight,
}
