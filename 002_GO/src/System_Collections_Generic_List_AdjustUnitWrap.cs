/*
 * Registers List<AdjustUnit> for Lua as List_AdjustUnit, base System.Object, no members.
 */
using LuaInterface;

public class System_Collections_Generic_List_AdjustUnitWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.List<AdjustUnit>), typeof(System.Object), "List_AdjustUnit");
		L.EndClass();
	}
}
