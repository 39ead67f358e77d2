/*
 * Opens a Lua static library named Resources and closes it with nothing bound.
 */
using LuaInterface;

public class UnityEngine_ResourcesWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Resources");
		L.EndStaticLibs();
	}
}
