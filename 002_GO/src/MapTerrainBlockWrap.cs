/*
 * Registers MapTerrainBlock with Lua, with System.Object as its base and no members.
 */
using LuaInterface;

public class MapTerrainBlockWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MapTerrainBlock), typeof(System.Object), "MapTerrainBlock");
		L.EndClass();
	}
}
