/// <summary>
/// Eight values numbered 0 to 7 in declared order, BGMoveIn through BGMoveOut.
/// </summary>
public enum HeroPKState
{
    BGMoveIn,
    Enter,
    Shout1,
    Shout2,
    Run,
    Fight,
    End,
    BGMoveOut,
}
