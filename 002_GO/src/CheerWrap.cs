/*
 * Registers Cheer with Lua as an enum, with no values added.
 */
using LuaInterface;

public class CheerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(Cheer), "Cheer");
		L.EndEnum();
	}
}
