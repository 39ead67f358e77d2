/*
 * Registers Dictionary<int, Task> for Lua as Dictionary_int_Task, base System.Object, no members.
 */
using LuaInterface;

public class System_Collections_Generic_Dictionary_int_TaskWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.Dictionary<int, Task>), typeof(System.Object), "Dictionary_int_Task");
		L.EndClass();
	}
}
