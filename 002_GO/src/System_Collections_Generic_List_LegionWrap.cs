/*
 * Registers List<Legion> for Lua as List_Legion, base System.Object, no members.
 */
using LuaInterface;

public class System_Collections_Generic_List_LegionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.List<Legion>), typeof(System.Object), "List_Legion");
		L.EndClass();
	}
}
