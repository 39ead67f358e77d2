/*
 * Registers GlobalMapData with Lua as an Object-derived class, adding no members.
 */
using LuaInterface;

public class GlobalMapDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GlobalMapData), typeof(System.Object), "GlobalMapData");
		L.EndClass();
	}
}
