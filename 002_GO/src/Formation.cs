/// <summary>
/// Names six formations, with Square as the default value 0.
/// </summary>
public enum Formation
{
    Square,
    SmallSquare,
    ReverseArrow,
    Arrow,
    Fan,
    Moon,
}
