/*
 * Opens and closes a static Lua library named NGUIMath with nothing registered.
 */
using LuaInterface;

public class NGUIMathWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("NGUIMath");
		L.EndStaticLibs();
	}
}
