/*
 * Registers Dictionary<int, NewRechargeData> for Lua as Dictionary_int_NewRechargeData, with base
 * System.Object and no members.
 */
using LuaInterface;

public class System_Collections_Generic_Dictionary_int_NewRechargeDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.Dictionary<int, NewRechargeData>), typeof(System.Object), "Dictionary_int_NewRechargeData");
		L.EndClass();
	}
}
