/*
 * Exposes the TeamEventObject component to Lua. Register declares it under the same name with
 * MonoBehaviour as its base. It then maps two methods, equality, string conversion and three
 * read-write fields to the static callbacks below. Each callback takes the object from stack index
 * 1 and its arguments from the following slots, then calls or assigns. It returns how many values
 * it pushed back. Exceptions are caught and turned into Lua errors so they do not escape into
 * native code.
 */
using System;
using LuaInterface;

public class TeamEventObjectWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar between BeginClass and EndClass attaches to this class, and
		// naming MonoBehaviour as base lets scripts reach inherited members.
		L.BeginClass(typeof(TeamEventObject), typeof(UnityEngine.MonoBehaviour), "TeamEventObject");
		L.RegFunction("Reset", Reset);
		L.RegFunction("FinishEvent", FinishEvent);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("objectSprite", get_objectSprite, set_objectSprite);
		L.RegVar("doneSprite", get_doneSprite, set_doneSprite);
		L.RegVar("mHasEvent", get_mHasEvent, set_mHasEvent);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			// Exactly three slots are required, in order the object, a boolean and a UISprite; any
			// other count raises a Lua error before Reset runs.
			ToLua.CheckArgsCount(L, 3);
			TeamEventObject obj = (TeamEventObject)ToLua.CheckObject<TeamEventObject>(L, 1);
			// A non-boolean here, including nil or a number, is rejected rather than coerced.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			UISprite arg1 = (UISprite)ToLua.CheckObject<UISprite>(L, 3);
			obj.Reset(arg0,arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FinishEvent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TeamEventObject obj = (TeamEventObject)ToLua.CheckObject<TeamEventObject>(L, 1);
			obj.FinishEvent();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, so a destroyed component compares equal to
			// nil; a non-Unity value fails the cast and surfaces as a Lua error.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_objectSprite(IntPtr L)
	{
		// Held outside the try so the handler can tell a nil target, reported with the "attempt to
		// index" message, from a failure on a real object.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TeamEventObject obj = (TeamEventObject)o;
			UISprite ret = obj.objectSprite;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index objectSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_doneSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TeamEventObject obj = (TeamEventObject)o;
			UISprite ret = obj.doneSprite;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index doneSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHasEvent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TeamEventObject obj = (TeamEventObject)o;
			Boolean ret = obj.mHasEvent;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mHasEvent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_objectSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TeamEventObject obj = (TeamEventObject)o;
			// A non-UISprite value raises a Lua error, while nil is accepted and clears the field.
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.objectSprite = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index objectSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_doneSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TeamEventObject obj = (TeamEventObject)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.doneSprite = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index doneSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHasEvent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TeamEventObject obj = (TeamEventObject)o;
			// Unlike the sprite setters, nil is refused; only true or false is stored.
			Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.mHasEvent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mHasEvent on a nil value");
		}
	}
}
