/*
 * Registers TaskNPCData for Lua with base System.Object and no members.
 */
using LuaInterface;

public class TaskNPCDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TaskNPCData), typeof(System.Object), "TaskNPCData");
		L.EndClass();
	}
}
