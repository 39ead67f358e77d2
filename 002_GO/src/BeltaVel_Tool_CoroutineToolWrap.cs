/*
 * Exposes the coroutine helper's static members to Lua: Register binds each callback to a
 * Lua-visible name, and each callback reads its arguments from the Lua stack, calls the helper and
 * returns how many results it pushed. Exceptions become Lua errors rather than escaping into
 * native code.
 */
using System;
using LuaInterface;

public class BeltaVel_Tool_CoroutineToolWrap
{
	public static void Register(LuaState L)
	{
		// MonoBehaviour is given as the base so inherited members resolve through it; every
		// registration must sit between BeginClass and EndClass.
		L.BeginClass(typeof(BeltaVel.Tool.CoroutineTool), typeof(UnityEngine.MonoBehaviour), "CoroutineTool");
		L.RegFunction("DoCoroutine", new LuaCSFunction(BeltaVel_Tool_CoroutineToolWrap.DoCoroutine));
		L.RegFunction("__eq", new LuaCSFunction(BeltaVel_Tool_CoroutineToolWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// The null setter makes HasDestroyed read-only from Lua.
		L.RegVar("HasDestroyed", new LuaCSFunction(BeltaVel_Tool_CoroutineToolWrap.get_HasDestroyed), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoCoroutine(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The argument count picks the overload: one runs the routine with no callback, two
			// adds a completion Action, and any other count raises a Lua error.
			if (num == 1)
			{
				System.Collections.IEnumerator routine = ToLua.CheckIter(L, 1);
				BeltaVel.Tool.CoroutineTool.DoCoroutine(routine, null);
				// Returns 0 because nothing is pushed back to Lua.
				result = 0;
			}
			else if (num == 2)
			{
				System.Collections.IEnumerator routine2 = ToLua.CheckIter(L, 1);
				Action fin = (Action)ToLua.CheckDelegate<Action>(L, 2);
				BeltaVel.Tool.CoroutineTool.DoCoroutine(routine2, fin);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: BeltaVel.Tool.CoroutineTool.DoCoroutine");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, so a destroyed object compares equal to
			// nil.
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HasDestroyed(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushboolean(L, BeltaVel.Tool.CoroutineTool.HasDestroyed);
			// One boolean was pushed, so one result is reported.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
