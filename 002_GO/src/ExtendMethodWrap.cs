/*
 * Opens and closes an ExtendMethod static library in Lua, registering no functions.
 */
using LuaInterface;

public class ExtendMethodWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("ExtendMethod");
		L.EndStaticLibs();
	}
}
