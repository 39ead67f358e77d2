/*
 * Opens a Lua static library named Time and closes it with nothing bound.
 */
using LuaInterface;

public class UnityEngine_TimeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Time");
		L.EndStaticLibs();
	}
}
