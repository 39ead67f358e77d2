/// <summary>
/// Declares no named values, so a default instance simply holds 0.
/// </summary>
public enum ACArmyLeader
{
}
