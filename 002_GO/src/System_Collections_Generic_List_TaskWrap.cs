/*
 * Registers List<Task> for Lua as List_Task, base System.Object, no members.
 */
using LuaInterface;

public class System_Collections_Generic_List_TaskWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.List<Task>), typeof(System.Object), "List_Task");
		L.EndClass();
	}
}
