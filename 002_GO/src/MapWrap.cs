/*
 * Registers Map with Lua, with System.Object as its base and no members.
 */
using LuaInterface;

public class MapWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Map), typeof(System.Object), "Map");
		L.EndClass();
	}
}
