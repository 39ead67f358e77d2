/*
 * Registers TaskWatcherCreator for Lua with base System.Object and no members.
 */
using LuaInterface;

public class TaskWatcherCreatorWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TaskWatcherCreator), typeof(System.Object), "TaskWatcherCreator");
		L.EndClass();
	}
}
