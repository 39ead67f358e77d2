/*
 * Registers Dictionary<BuildingId, Building> with Lua as Dictionary_BuildingId_Building, deriving
 * from System.Object, with no members.
 */
using LuaInterface;

public class System_Collections_Generic_Dictionary_BuildingId_BuildingWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.Dictionary<BuildingId, Building>), typeof(System.Object), "Dictionary_BuildingId_Building");
		L.EndClass();
	}
}
