/*
 * Binds the ToggleInternal MonoBehaviour into a Lua state so scripts can call its Start and Update
 * methods, compare instances, and read or assign Object1, Object2, duration1, duration2, mTimer
 * and toggle. Register builds the class table once. Every other method is a static callback that
 * Lua invokes with the script's arguments on its stack, and each returns how many values it pushed
 * back. The callbacks share no state: each takes the component from stack slot 1, and setters take
 * the new value from slot 2. Every exception is caught and turned into a Lua error, so none
 * unwinds through the native Lua call.
 */
using System;
using LuaInterface;
using UnityEngine;

public class ToggleInternalWrap
{
	public static void Register(LuaState L)
	{
		// Declaring MonoBehaviour as the base lets scripts reach inherited members through the
		// base class table. Every RegFunction and RegVar call must sit between this BeginClass and
		// the EndClass below.
		L.BeginClass(typeof(ToggleInternal), typeof(MonoBehaviour), "ToggleInternal");
		L.RegFunction("Start", new LuaCSFunction(Start));
		L.RegFunction("Update", new LuaCSFunction(Update));
		// __eq is the metamethod behind Lua's == operator, so two script references to the same
		// component compare through Unity's equality rather than by reference.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Object1", new LuaCSFunction(get_Object1), new LuaCSFunction(set_Object1));
		L.RegVar("Object2", new LuaCSFunction(get_Object2), new LuaCSFunction(set_Object2));
		L.RegVar("duration1", new LuaCSFunction(get_duration1), new LuaCSFunction(set_duration1));
		L.RegVar("duration2", new LuaCSFunction(get_duration2), new LuaCSFunction(set_duration2));
		L.RegVar("mTimer", new LuaCSFunction(get_mTimer), new LuaCSFunction(set_mTimer));
		L.RegVar("toggle", new LuaCSFunction(get_toggle), new LuaCSFunction(set_toggle));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback, which ahead-of-time builds need
	/// before the method can be handed to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		try
		{
			// With colon call syntax, as in t:Start(), the component itself is argument 1, so
			// exactly one argument is expected and any other count raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			ToggleInternal toggleInternal = (ToggleInternal)ToLua.CheckObject<ToggleInternal>(L, 1);
			// Unity also calls a MonoBehaviour's Start and Update on its own, so a script call
			// runs the method one more time rather than replacing those calls.
			toggleInternal.Start();
			// Returns 0 because nothing is pushed back to Lua.
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ToggleInternal toggleInternal = (ToggleInternal)ToLua.CheckObject<ToggleInternal>(L, 1);
			toggleInternal.Update();
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object3 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's == counts a destroyed object as equal to null, so a destroyed
			// component compares equal to nil. A value that is not a Unity object fails the cast
			// and becomes a Lua error.
			bool o = object2 == object3;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Object1(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever sat in slot 1 to
		// toluaL_exception together with the nil-value message, which covers a script indexing a
		// nil or destroyed reference.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// A value in slot 1 that is not a ToggleInternal makes this cast throw, and a null o
			// makes the member access throw; both end in the catch.
			ToggleInternal obj = (ToggleInternal)o;
			GameObject object1 = obj.Object1;
			ToLua.PushSealed(L, object1);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index Object1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Object2(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ToggleInternal obj = (ToggleInternal)o;
			GameObject object2 = obj.Object2;
			ToLua.PushSealed(L, object2);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index Object2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_duration1(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ToggleInternal toggleInternal = (ToggleInternal)o;
			float n = toggleInternal.duration1;
			// The float widens to a Lua number, so a stored 0.1f reads back as 0.100000001490116
			// rather than 0.1.
			LuaDLL.lua_pushnumber(L, n);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index duration1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_duration2(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ToggleInternal toggleInternal = (ToggleInternal)o;
			float n = toggleInternal.duration2;
			LuaDLL.lua_pushnumber(L, n);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index duration2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mTimer(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ToggleInternal toggleInternal = (ToggleInternal)o;
			float n = toggleInternal.mTimer;
			LuaDLL.lua_pushnumber(L, n);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index mTimer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_toggle(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ToggleInternal toggleInternal = (ToggleInternal)o;
			bool b = toggleInternal.toggle;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index toggle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Object1(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ToggleInternal toggleInternal = (ToggleInternal)o;
			// A value in slot 2 that is not a GameObject raises a Lua error, and Object1 keeps its
			// old value.
			GameObject @object = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			toggleInternal.Object1 = @object;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index Object1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Object2(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ToggleInternal toggleInternal = (ToggleInternal)o;
			GameObject @object = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			toggleInternal.Object2 = @object;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index Object2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_duration1(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ToggleInternal toggleInternal = (ToggleInternal)o;
			// The Lua number is narrowed to float: 1.25 is kept exactly, 0.1 is stored as
			// 0.100000001, and values beyond float range become infinity.
			float num = (float)LuaDLL.luaL_checknumber(L, 2);
			toggleInternal.duration1 = num;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index duration1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_duration2(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ToggleInternal toggleInternal = (ToggleInternal)o;
			float num = (float)LuaDLL.luaL_checknumber(L, 2);
			toggleInternal.duration2 = num;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index duration2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mTimer(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ToggleInternal toggleInternal = (ToggleInternal)o;
			float num = (float)LuaDLL.luaL_checknumber(L, 2);
			// The value is written as given, with no range check and no comparison against
			// duration1 or duration2.
			toggleInternal.mTimer = num;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index mTimer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_toggle(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			ToggleInternal toggleInternal = (ToggleInternal)o;
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			toggleInternal.toggle = flag;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, o, "attempt to index toggle on a nil value");
		}
	}
}
