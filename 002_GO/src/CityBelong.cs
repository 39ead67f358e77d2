/// <summary>
/// Three owners, None 0, Self 1, Other 2, in declaration order.
/// </summary>
public enum CityBelong
{
    None,
    Self,
    Other,
}
