/*
 * Registers Dictionary<ResourceId, Resource> with Lua as Dictionary_ResourceId_Resource, deriving
 * from System.Object, with no members.
 */
using LuaInterface;

public class System_Collections_Generic_Dictionary_ResourceId_ResourceWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.Dictionary<ResourceId, Resource>), typeof(System.Object), "Dictionary_ResourceId_Resource");
		L.EndClass();
	}
}
