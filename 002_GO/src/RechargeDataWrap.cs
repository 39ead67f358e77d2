/*
 * Registers RechargeData with Lua under its own name, deriving from System.Object, with no
 * members.
 */
using LuaInterface;

public class RechargeDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(RechargeData), typeof(System.Object), "RechargeData");
		L.EndClass();
	}
}
