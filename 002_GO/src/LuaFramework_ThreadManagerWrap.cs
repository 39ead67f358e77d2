/*
 * Registers LuaFramework.ThreadManager with Lua as ThreadManager, with Manager as its base.
 */
using LuaInterface;

public class LuaFramework_ThreadManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.ThreadManager), typeof(Manager), "ThreadManager");
		L.EndClass();
	}
}
