/*
 * Registers UISpriteData with Lua, based on System.Object, adding no members.
 */
using LuaInterface;

public class UISpriteDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UISpriteData), typeof(System.Object), "UISpriteData");
		L.EndClass();
	}
}
