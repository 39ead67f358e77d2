/*
 * Registers LuaFramework.TimerManager with Lua as TimerManager, with Manager as its base.
 */
using LuaInterface;

public class LuaFramework_TimerManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.TimerManager), typeof(Manager), "TimerManager");
		L.EndClass();
	}
}
