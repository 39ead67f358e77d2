/// <summary>
/// An enum with no members; MarketTypeWrap exposes it to Lua.
/// </summary>
public enum MarketType
{
}
