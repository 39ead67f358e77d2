/*
 * Opens a Lua static library named Input and closes it with nothing bound.
 */
using LuaInterface;

public class UnityEngine_InputWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Input");
		L.EndStaticLibs();
	}
}
