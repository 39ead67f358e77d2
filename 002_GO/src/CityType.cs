/// <summary>
/// Five city kinds, numbered 0 to 4 in declaration order.
/// </summary>
public enum CityType
{
    Capital,
    StateCapital,
    City,
    Pass,
    Castle,
}
