/*
 * Opens and closes a HOTween static library table in Lua, adding no functions.
 */
using LuaInterface;

public class Holoville_HOTween_HOTweenWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("HOTween");
		L.EndStaticLibs();
	}
}
