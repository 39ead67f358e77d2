/// <summary>
/// An enum with no members; MarketItemTypeWrap exposes it to Lua.
/// </summary>
public enum MarketItemType
{
}
