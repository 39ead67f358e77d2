/*
 * Opens and closes a static Lua library named Localization with nothing registered.
 */
using LuaInterface;

public class LocalizationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Localization");
		L.EndStaticLibs();
	}
}
