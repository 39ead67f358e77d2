/// <summary>
/// A class with no members; MapWrap registers it with Lua as Map.
/// </summary>
public class Map
{
}
