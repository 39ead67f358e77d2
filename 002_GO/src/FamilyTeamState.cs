/// <summary>
/// Three family team states, from Ready (0) to Finished (2).
/// </summary>
public enum FamilyTeamState
{
    Ready,
    Process,
    Finished,
}
