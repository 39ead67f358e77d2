/*
 * Opens and closes a static Lua library named Debugger with nothing registered.
 */
using LuaInterface;

public class LuaInterface_DebuggerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Debugger");
		L.EndStaticLibs();
	}
}
