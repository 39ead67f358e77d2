/// <summary>
/// Thirteen values numbered 0 to 12, with None first and Null last as separate values.
/// </summary>
public enum RoadType
{
    None,
    I_Left,
    I_Right,
    L_Left,
    L_Right,
    L_Up,
    L_Down,
    T_Left,
    T_Right,
    T_Up,
    T_Down,
    Cross,
    Null,
}
