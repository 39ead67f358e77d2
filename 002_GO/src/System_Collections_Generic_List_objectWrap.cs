/*
 * Registers List<object> for Lua as List_object, base System.Object, no members.
 */
using LuaInterface;

public class System_Collections_Generic_List_objectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.List<object>), typeof(System.Object), "List_object");
		L.EndClass();
	}
}
