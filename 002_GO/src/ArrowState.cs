/// <summary>
/// Four arrow states, init 0 through loop 3, in declaration order.
/// </summary>
public enum ArrowState
{
    init,
    hidding,
    showing,
    loop,
}
