/// <summary>
/// Four values numbered 0 to 3: dispatchable, needSetFree, undispatchable, alright.
/// </summary>
public enum HerpDispatchPossibility
{
    dispatchable,
    needSetFree,
    undispatchable,
    alright,
}
