/*
 * Registers TaskNPCDatas for Lua with base System.Object and no members.
 */
using LuaInterface;

public class TaskNPCDatasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TaskNPCDatas), typeof(System.Object), "TaskNPCDatas");
		L.EndClass();
	}
}
