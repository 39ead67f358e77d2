/// <summary>
/// Three page steps: End 0, Battle 1, Result 2.
/// </summary>
public enum BattlePageFlow
{
    End,
    Battle,
    Result,
}
