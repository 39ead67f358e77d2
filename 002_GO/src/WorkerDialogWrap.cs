/*
 * Exposes WorkerDialog to Lua as a class whose base is FixedDialog. It adds SetWorkerContent,
 * which takes three strings, and SetWorkerHeadSprite, which takes a UISprite and a string and
 * hands back a UISprite. It also adds a read-write workerHeadSprite field and an equality
 * metamethod. Each method wrapper checks the exact argument count, including the dialog in slot 1,
 * then forwards the call to the dialog.
 */
using System;
using LuaInterface;

public class WorkerDialogWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(WorkerDialog), typeof(FixedDialog), "WorkerDialog");
		L.RegFunction("SetWorkerContent", SetWorkerContent);
		L.RegFunction("SetWorkerHeadSprite", SetWorkerHeadSprite);
		// Lua calls __eq when it compares two userdata with ==. The comparison here uses Unity's
		// object equality.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("workerHeadSprite", get_workerHeadSprite, set_workerHeadSprite);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetWorkerContent(IntPtr L)
	{
		try
		{
			// The four arguments are the dialog plus three strings, so calling with dot syntax and
			// no self is rejected.
			ToLua.CheckArgsCount(L, 4);
			WorkerDialog obj = ToLua.CheckObject<WorkerDialog>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			obj.SetWorkerContent(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetWorkerHeadSprite(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			WorkerDialog obj = ToLua.CheckObject<WorkerDialog>(L, 1);
			UISprite arg0 = ToLua.CheckObject<UISprite>(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// The generic method is run with UISprite as its type argument, so the result is typed
			// as a UISprite and pushed as a Unity object.
			UISprite ret = obj.SetWorkerHeadSprite<UISprite>(arg0, arg1);
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of a checked read, so a nil operand still takes part in the
			// comparison. An operand that is not a UnityEngine.Object makes the cast throw.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's == treats a destroyed object as equal to null.
			bool ret = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_workerHeadSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WorkerDialog obj = (WorkerDialog)o;
			UISprite ret = obj.workerHeadSprite;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index workerHeadSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_workerHeadSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WorkerDialog obj = (WorkerDialog)o;
			UISprite arg0 = ToLua.CheckObject<UISprite>(L, 2);
			obj.workerHeadSprite = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index workerHeadSprite on a nil value");
		}
	}
}
