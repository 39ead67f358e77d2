/*
 * Opens a Lua static library named Application and closes it with nothing bound.
 */
using LuaInterface;

public class UnityEngine_ApplicationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Application");
		L.EndStaticLibs();
	}
}
