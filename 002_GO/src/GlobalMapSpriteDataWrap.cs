/*
 * Registers GlobalMapSpriteData with Lua as an Object-derived class, adding no members.
 */
using LuaInterface;

public class GlobalMapSpriteDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GlobalMapSpriteData), typeof(System.Object), "GlobalMapSpriteData");
		L.EndClass();
	}
}
