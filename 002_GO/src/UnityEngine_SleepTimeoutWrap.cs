/*
 * Opens a Lua static library named SleepTimeout and closes it with nothing bound.
 */
using LuaInterface;

public class UnityEngine_SleepTimeoutWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("SleepTimeout");
		L.EndStaticLibs();
	}
}
