/*
 * Registers NewRechargeData with Lua, with System.Object as its base and no members.
 */
using LuaInterface;

public class NewRechargeDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NewRechargeData), typeof(System.Object), "NewRechargeData");
		L.EndClass();
	}
}
