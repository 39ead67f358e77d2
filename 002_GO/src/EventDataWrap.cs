/*
 * Registers EventData for Lua as a plain object, with no members exposed.
 */
using LuaInterface;

public class EventDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(EventData), typeof(System.Object), "EventData");
		L.EndClass();
	}
}
