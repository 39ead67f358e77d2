/// <summary>
/// Two alignments, Top as 0 and Bottom as 1 by declaration order.
/// </summary>
public enum AlignPrivot
{
    Top,
    Bottom,
}
