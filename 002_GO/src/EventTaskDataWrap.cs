/*
 * Registers EventTaskData with the Lua state as a class, binding no members.
 */
using LuaInterface;

public class EventTaskDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(EventTaskData), typeof(System.Object), "EventTaskData");
		L.EndClass();
	}
}
