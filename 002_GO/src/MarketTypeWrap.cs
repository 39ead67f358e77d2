/*
 * Exposes the MarketType enum to Lua under the same name.
 */
using LuaInterface;

public class MarketTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(MarketType), "MarketType");
		L.EndEnum();
	}
}
