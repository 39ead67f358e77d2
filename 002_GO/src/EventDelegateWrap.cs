/*
 * Registers EventDelegate for Lua and exposes only its static Set method.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class EventDelegateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(EventDelegate), typeof(System.Object), "EventDelegate");
		L.RegFunction("Set", Set);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Set(IntPtr L)
	{
		try
		{
			// Set needs exactly two Lua arguments: the EventDelegate list, then a Callback. It
			// pushes no results.
			ToLua.CheckArgsCount(L, 2);
			List<EventDelegate> arg0 = (List<EventDelegate>)ToLua.CheckObject<List<EventDelegate>>(L, 1);
			EventDelegate.Callback arg1 = (EventDelegate.Callback)ToLua.CheckDelegate<EventDelegate.Callback>(L, 2);
			EventDelegate.Set(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			// Any exception, including a bad argument, is raised as a Lua error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
