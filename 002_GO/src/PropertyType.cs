/// <summary>
/// An enum with no members; PropertyTypeWrap exposes it to Lua.
/// </summary>
public enum PropertyType
{
}
