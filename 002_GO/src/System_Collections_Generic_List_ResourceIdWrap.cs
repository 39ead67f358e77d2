/*
 * Registers List<ResourceId> for Lua as List_ResourceId, base System.Object, no members.
 */
using LuaInterface;

public class System_Collections_Generic_List_ResourceIdWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.List<ResourceId>), typeof(System.Object), "List_ResourceId");
		L.EndClass();
	}
}
