/*
 * Opens a Lua static library named RenderSettings and closes it with nothing bound.
 */
using LuaInterface;

public class UnityEngine_RenderSettingsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("RenderSettings");
		L.EndStaticLibs();
	}
}
