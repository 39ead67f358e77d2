/*
 * Opens and closes a Lua static library named Convert with no functions in it.
 */
using LuaInterface;

public class System_ConvertWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Convert");
		L.EndStaticLibs();
	}
}
