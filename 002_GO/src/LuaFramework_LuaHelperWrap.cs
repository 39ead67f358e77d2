/*
 * Opens and closes a static Lua library named LuaHelper with nothing registered.
 */
using LuaInterface;

public class LuaFramework_LuaHelperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("LuaHelper");
		L.EndStaticLibs();
	}
}
