/// <summary>
/// Three sources numbered 0 to 2; FromRank is 0 and so the default.
/// </summary>
public enum PKType
{
    FromRank,
    FromFamily,
    FromTournament,
}
