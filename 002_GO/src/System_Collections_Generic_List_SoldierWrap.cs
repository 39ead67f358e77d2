/*
 * Registers List<Soldier> for Lua as List_Soldier, base System.Object, no members.
 */
using LuaInterface;

public class System_Collections_Generic_List_SoldierWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.List<Soldier>), typeof(System.Object), "List_Soldier");
		L.EndClass();
	}
}
