/// <summary>
/// Declares no named values, so a RoundState comes only from a cast or the default zero.
/// </summary>
public enum RoundState
{
}
