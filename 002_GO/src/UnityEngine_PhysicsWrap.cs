/*
 * Opens a Lua static library named Physics and closes it with nothing bound.
 */
using LuaInterface;

public class UnityEngine_PhysicsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Physics");
		L.EndStaticLibs();
	}
}
