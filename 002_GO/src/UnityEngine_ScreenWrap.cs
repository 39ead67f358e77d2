/*
 * Opens a Lua static library named Screen and closes it with nothing bound.
 */
using LuaInterface;

public class UnityEngine_ScreenWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Screen");
		L.EndStaticLibs();
	}
}
