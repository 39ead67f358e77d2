/*
 * Exposes the MarketItemType enum to Lua under the same name.
 */
using LuaInterface;

public class MarketItemTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(MarketItemType), "MarketItemType");
		L.EndEnum();
	}
}
