/*
 * Registers NGUIToolsAddon with Lua, with System.Object as its base and no members.
 */
using LuaInterface;

public class NGUIToolsAddonWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NGUIToolsAddon), typeof(System.Object), "NGUIToolsAddon");
		L.EndClass();
	}
}
