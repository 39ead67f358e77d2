/*
 * Registers EventDatas for Lua as a plain object, with no members exposed.
 */
using LuaInterface;

public class EventDatasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(EventDatas), typeof(System.Object), "EventDatas");
		L.EndClass();
	}
}
