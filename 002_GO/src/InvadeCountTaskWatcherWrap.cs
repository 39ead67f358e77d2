/*
 * Registers InvadeCountTaskWatcher with Lua, with BaseTaskWatcher as its base and no members.
 */
using LuaInterface;

public class InvadeCountTaskWatcherWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(InvadeCountTaskWatcher), typeof(BaseTaskWatcher), "InvadeCountTaskWatcher");
		L.EndClass();
	}
}
