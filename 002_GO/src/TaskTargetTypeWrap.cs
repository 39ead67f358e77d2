/*
 * Registers the TaskTargetType enum for Lua under that name with no entries added.
 */
using LuaInterface;

public class TaskTargetTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(TaskTargetType), "TaskTargetType");
		L.EndEnum();
	}
}
