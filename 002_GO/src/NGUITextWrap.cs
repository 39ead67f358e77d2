/*
 * Opens and closes a static Lua library named NGUIText with nothing registered.
 */
using LuaInterface;

public class NGUITextWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("NGUIText");
		L.EndStaticLibs();
	}
}
