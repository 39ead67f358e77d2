/*
 * Binds the camera drag component to Lua as a class. Each callback checks its arguments on the Lua
 * stack, calls the component and returns how many values it pushed. Any exception becomes a Lua
 * error instead of crossing into native code.
 */
using System;
using LuaInterface;

public class GlobalMapCameraDragWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GlobalMapCameraDrag), typeof(UnityEngine.MonoBehaviour), "GlobalMapCameraDrag");
		L.RegFunction("OnDrag", new LuaCSFunction(GlobalMapCameraDragWrap.OnDrag));
		L.RegFunction("OnDragEnd", new LuaCSFunction(GlobalMapCameraDragWrap.OnDragEnd));
		L.RegFunction("OnDragStart", new LuaCSFunction(GlobalMapCameraDragWrap.OnDragStart));
		// Routing == through UnityEngine.Object equality makes a destroyed component compare equal
		// to null, as it does in C#.
		L.RegFunction("__eq", new LuaCSFunction(GlobalMapCameraDragWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnDrag(IntPtr L)
	{
		int result;
		try
		{
			// The call must pass exactly two values: the component at index 1 and the Vector2 at
			// index 2.
			ToLua.CheckArgsCount(L, 2);
			GlobalMapCameraDrag globalMapCameraDrag = (GlobalMapCameraDrag)ToLua.CheckObject<GlobalMapCameraDrag>(L, 1);
			UnityEngine.Vector2 vec = ToLua.ToVector2(L, 2);
			globalMapCameraDrag.OnDrag(vec);
			// Returning 0 tells Lua nothing was pushed, so the script call yields no values.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnDragEnd(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GlobalMapCameraDrag globalMapCameraDrag = (GlobalMapCameraDrag)ToLua.CheckObject<GlobalMapCameraDrag>(L, 1);
			globalMapCameraDrag.OnDragEnd();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnDragStart(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GlobalMapCameraDrag globalMapCameraDrag = (GlobalMapCameraDrag)ToLua.CheckObject<GlobalMapCameraDrag>(L, 1);
			globalMapCameraDrag.OnDragStart();
			result = 0;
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
			// ToObject does no type check, so a non-Unity value makes this cast throw, and the
			// catch reports it as a Lua error.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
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
}
