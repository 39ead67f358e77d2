/*
 * Registers Dictionary<WorkerId, ResourceId> for Lua as Dictionary_WorkerId_ResourceId, with base
 * System.Object and no members.
 */
using LuaInterface;

public class System_Collections_Generic_Dictionary_WorkerId_ResourceIdWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.Dictionary<WorkerId, ResourceId>), typeof(System.Object), "Dictionary_WorkerId_ResourceId");
		L.EndClass();
	}
}
