/// <summary>
/// A single value, SpaceBattle, which is 0 and so also the default.
/// </summary>
public enum OfficialLegionIndex
{
    SpaceBattle,
}
