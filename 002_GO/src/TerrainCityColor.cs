/// <summary>
/// Six city colours numbered 0 to 5 in order, None being 0.
/// </summary>
public enum TerrainCityColor
{
    None,
    Blue,
    Red,
    Yellow,
    Green,
    White,
}
