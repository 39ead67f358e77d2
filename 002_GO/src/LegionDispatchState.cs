/// <summary>
/// Three states numbered 0 to 2; none is 0 and so the default.
/// </summary>
public enum LegionDispatchState
{
    none,
    attackCity,
    invade,
}
