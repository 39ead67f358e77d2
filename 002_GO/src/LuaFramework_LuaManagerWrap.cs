/*
 * Registers LuaFramework.LuaManager with Lua as LuaManager, with Manager as its base.
 */
using LuaInterface;

public class LuaFramework_LuaManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.LuaManager), typeof(Manager), "LuaManager");
		L.EndClass();
	}
}
