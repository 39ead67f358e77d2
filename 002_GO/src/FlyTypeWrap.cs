/*
 * Registers the FlyType enum with the Lua state, binding no values.
 */
using LuaInterface;

public class FlyTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(FlyType), "FlyType");
		L.EndEnum();
	}
}
