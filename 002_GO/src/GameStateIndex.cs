/// <summary>
/// Holds integer indices for the tutorial's start (0) and end (1).
/// </summary>
public static class GameStateIndex
{
    public const int Tutorial_Start = 0;
    public const int Tutorial_End = 1;
}
