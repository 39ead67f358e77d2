/*
 * Exposes TaskCallback.DoCallback to Lua, so a Waterfall step run by a script can report
 * completion or an error.
 */
using System;
using LuaInterface;

public class CsAsync_TaskCallbackWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CsAsync.TaskCallback), typeof(System.Object), "TaskCallback");
		L.RegFunction("DoCallback", DoCallback);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoCallback(IntPtr L)
	{
		try
		{
			// Slot 1 holds the callback object, slot 2 the exception.
			ToLua.CheckArgsCount(L, 2);
			CsAsync.TaskCallback obj = (CsAsync.TaskCallback)ToLua.CheckObject<CsAsync.TaskCallback>(L, 1);
			System.Exception arg0 = (System.Exception)ToLua.CheckObject<System.Exception>(L, 2);
			obj.DoCallback(arg0);
			return 0;
		}
		catch (Exception e)
		{
			// Any .NET exception thrown here is turned into a Lua error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
