/*
 * Binds the MoveCtrl component to Lua so scripts can call Move, compare two components with ==,
 * and read or write its clouds array and float decay. Register sets up the class and its members.
 * Each callback validates its stack slots, works on the component, and pushes the result or
 * returns 0. Exceptions become Lua errors through toluaL_exception.
 */
using System;
using LuaInterface;

public class MoveCtrlWrap
{
	public static void Register(LuaState L)
	{
        // MoveCtrl is declared in Lua with UnityEngine.MonoBehaviour as its base type.
        L.BeginClass(typeof(MoveCtrl), typeof(UnityEngine.MonoBehaviour), "MoveCtrl");
		L.RegFunction("Move", Move);
		// Binding __eq makes Lua's == on two MoveCtrl values run op_Equality.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("clouds", get_clouds, set_clouds);
		L.RegVar("decay", get_decay, set_decay);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Move(IntPtr L)
	{
		try
		{
			// Move takes only the receiver, so exactly one argument is required.
			ToLua.CheckArgsCount(L, 1);
			MoveCtrl obj = (MoveCtrl)ToLua.CheckObject<MoveCtrl>(L, 1);
			obj.Move();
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
			// A value that is not a UnityEngine.Object fails the cast and is reported by the
			// catch.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's overloaded == is used, so a destroyed component compares equal
			// to null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}	
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_clouds(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoveCtrl obj = (MoveCtrl)o;
			CityMapCloud[] ret = obj.clouds;
			// The array is pushed as one value; Lua receives the C# array object.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clouds on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_decay(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoveCtrl obj = (MoveCtrl)o;
			float ret = obj.decay;
			// The float is widened to a Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index decay on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_clouds(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoveCtrl obj = (MoveCtrl)o;
			// CheckObjectArray raises a Lua error unless slot 2 holds an array of CityMapCloud.
			CityMapCloud[] arg0 = ToLua.CheckObjectArray<CityMapCloud>(L, 2);
			obj.clouds = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clouds on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_decay(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MoveCtrl obj = (MoveCtrl)o;
			// The Lua number is narrowed to float, so the stored decay can lose precision.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.decay = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index decay on a nil value");
		}
	}
}
