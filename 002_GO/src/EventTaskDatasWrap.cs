/*
 * Registers EventTaskDatas with the Lua state as a class, binding no members.
 */
using LuaInterface;

public class EventTaskDatasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(EventTaskDatas), typeof(System.Object), "EventTaskDatas");
		L.EndClass();
	}
}
