/*
 * Registers List<CityBuildingItem> for Lua as List_CityBuildingItem, with base System.Object, no
 * members.
 */
using LuaInterface;

public class System_Collections_Generic_List_CityBuildingItemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.List<CityBuildingItem>), typeof(System.Object), "List_CityBuildingItem");
		L.EndClass();
	}
}
