/*
 * Registers List<EventDelegate> for Lua as List_EventDelegate, base System.Object, no members.
 */
using LuaInterface;

public class System_Collections_Generic_List_EventDelegateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.List<EventDelegate>), typeof(System.Object), "List_EventDelegate");
		L.EndClass();
	}
}
