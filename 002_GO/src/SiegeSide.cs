/// <summary>
/// Attacker is 1 and Defender is 2, so zero has no name.
/// </summary>
public enum SiegeSide
{
    Attacker = 1,
    Defender = 2,
}
