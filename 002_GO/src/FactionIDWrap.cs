/*
 * Registers the FactionID enum with the Lua state, binding no values.
 */
using LuaInterface;

public class FactionIDWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(FactionID), "FactionID");
		L.EndEnum();
	}
}
