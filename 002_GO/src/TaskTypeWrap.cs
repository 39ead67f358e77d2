/*
 * Registers the TaskType enum for Lua under that name with no entries added.
 */
using LuaInterface;

public class TaskTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(TaskType), "TaskType");
		L.EndEnum();
	}
}
