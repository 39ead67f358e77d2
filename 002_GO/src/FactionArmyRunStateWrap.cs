/*
 * Registers the FactionArmyRunState enum with the Lua state, binding no values.
 */
using LuaInterface;

public class FactionArmyRunStateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(FactionArmyRunState), "FactionArmyRunState");
		L.EndEnum();
	}
}
