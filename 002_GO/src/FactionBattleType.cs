/// <summary>
/// Declares the FactionBattleType enum type, which has no named values.
/// </summary>
public enum FactionBattleType
{
}
