/*
 * Opens and closes a static Lua library named NGUITools with nothing registered.
 */
using LuaInterface;

public class NGUIToolsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("NGUITools");
		L.EndStaticLibs();
	}
}
