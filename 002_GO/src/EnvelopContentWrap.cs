/*
 * Gives Lua access to a component that wraps a background around content. Lua can call Execute and
 * can read or write the target transform and four integer paddings. Setting the fields only stores
 * values. Judging only by these bindings, no recalculation runs until Lua or the component itself
 * calls Execute. Every callback converts exceptions into Lua errors, and the field accessors add a
 * nil-target message naming the field.
 */
using System;
using LuaInterface;

public class EnvelopContentWrap
{
	public static void Register(LuaState L)
	{
		// The padding fields and targetRoot are registered as variables, so Lua reads and writes
		// them with plain field syntax, while Execute must be called with a colon.
		L.BeginClass(typeof(EnvelopContent), typeof(UnityEngine.MonoBehaviour), "EnvelopContent");
		L.RegFunction("Execute", Execute);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("targetRoot", get_targetRoot, set_targetRoot);
		L.RegVar("padLeft", get_padLeft, set_padLeft);
		L.RegVar("padRight", get_padRight, set_padRight);
		L.RegVar("padBottom", get_padBottom, set_padBottom);
		L.RegVar("padTop", get_padTop, set_padTop);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Execute(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Exactly one argument, the component itself, is accepted. Any extra argument fails
			// the count check before Execute runs.
			EnvelopContent obj = (EnvelopContent)ToLua.CheckObject<EnvelopContent>(L, 1);
			obj.Execute();
			return 0;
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
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Equality goes through UnityEngine.Object, so a destroyed component equals nil here
			// even though the Lua userdata still exists.
			bool result = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_targetRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnvelopContent obj = (EnvelopContent)o;
			UnityEngine.Transform ret = obj.targetRoot;
			// The cast selects the UnityEngine.Object overload of Push for the Transform.
			ToLua.Push(L, (UnityEngine.Object)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetRoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_padLeft(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnvelopContent obj = (EnvelopContent)o;
			// The paddings are ints, so Lua always receives whole numbers from these getters.
			int ret = obj.padLeft;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index padLeft on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_padRight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnvelopContent obj = (EnvelopContent)o;
			int ret = obj.padRight;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index padRight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_padBottom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnvelopContent obj = (EnvelopContent)o;
			int ret = obj.padBottom;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index padBottom on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_padTop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnvelopContent obj = (EnvelopContent)o;
			int ret = obj.padTop;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index padTop on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_targetRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnvelopContent obj = (EnvelopContent)o;
			// The Transform type is checked before assignment. A wrong type raises an error and
			// leaves targetRoot unchanged.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.targetRoot = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetRoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_padLeft(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnvelopContent obj = (EnvelopContent)o;
			// The double from Lua is truncated toward zero, so setting padLeft to 10.6 stores 10
			// and -3.2 stores -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.padLeft = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index padLeft on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_padRight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnvelopContent obj = (EnvelopContent)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.padRight = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index padRight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_padBottom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnvelopContent obj = (EnvelopContent)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.padBottom = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index padBottom on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_padTop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EnvelopContent obj = (EnvelopContent)o;
			// This follows the same conversion as the other paddings, so fractional values are
			// truncated toward zero rather than rounded.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.padTop = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index padTop on a nil value");
		}
	}
}
