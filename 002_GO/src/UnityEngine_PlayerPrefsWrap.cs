/*
 * Opens a Lua static library named PlayerPrefs and closes it with nothing bound.
 */
using LuaInterface;

public class UnityEngine_PlayerPrefsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("PlayerPrefs");
		L.EndStaticLibs();
	}
}
