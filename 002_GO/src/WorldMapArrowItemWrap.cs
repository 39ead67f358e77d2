/*
 * Exposes the WorldMapArrowItem component to Lua through ToLua. Register binds each script-visible
 * name to one of the static callbacks below. Every callback reads the component from stack slot 1
 * and any further arguments from the slots after it. It then calls or reads the matching member,
 * pushes any result and returns how many values it left on the Lua stack. Exceptions never escape
 * into native code; each one is turned into a Lua error through toluaL_exception.
 */
using System;
using LuaInterface;

public class WorldMapArrowItemWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket all registrations. RegFunction names become methods, called
	/// from Lua as obj:Init(...). RegVar names become fields that Lua reads and assigns as
	/// obj.arrowNum, each routed to its get_ or set_ callback.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(WorldMapArrowItem), typeof(UnityEngine.MonoBehaviour), "WorldMapArrowItem");
		L.RegFunction("aaa", new LuaCSFunction(WorldMapArrowItemWrap.aaa));
		L.RegFunction("Init", new LuaCSFunction(WorldMapArrowItemWrap.Init));
		L.RegFunction("SetArrowNum", new LuaCSFunction(WorldMapArrowItemWrap.SetArrowNum));
		L.RegFunction("ResetArrowList", new LuaCSFunction(WorldMapArrowItemWrap.ResetArrowList));
		// Routes Lua's == between two wrapped components to op_Equality, so they are compared by
		// Unity object equality instead of userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(WorldMapArrowItemWrap.op_Equality));
		// Printing the component from Lua uses ToLua's shared string conversion rather than a
		// wrapper-specific one.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("arrow", new LuaCSFunction(WorldMapArrowItemWrap.get_arrow), new LuaCSFunction(WorldMapArrowItemWrap.set_arrow));
		L.RegVar("arrowRoot", new LuaCSFunction(WorldMapArrowItemWrap.get_arrowRoot), new LuaCSFunction(WorldMapArrowItemWrap.set_arrowRoot));
		L.RegVar("arrowSprite", new LuaCSFunction(WorldMapArrowItemWrap.get_arrowSprite), new LuaCSFunction(WorldMapArrowItemWrap.set_arrowSprite));
		L.RegVar("arrowList", new LuaCSFunction(WorldMapArrowItemWrap.get_arrowList), new LuaCSFunction(WorldMapArrowItemWrap.set_arrowList));
		L.RegVar("arrowNum", new LuaCSFunction(WorldMapArrowItemWrap.get_arrowNum), new LuaCSFunction(WorldMapArrowItemWrap.set_arrowNum));
		L.RegVar("tempPos", new LuaCSFunction(WorldMapArrowItemWrap.get_tempPos), new LuaCSFunction(WorldMapArrowItemWrap.set_tempPos));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method be handed to native Lua code as a callback in
	/// ahead-of-time builds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int aaa(IntPtr L)
	{
		int result;
		try
		{
			// Raises a Lua error unless exactly one argument is present: the component itself,
			// which obj:aaa() supplies.
			ToLua.CheckArgsCount(L, 1);
			WorldMapArrowItem worldMapArrowItem = (WorldMapArrowItem)ToLua.CheckObject<WorldMapArrowItem>(L, 1);
			worldMapArrowItem.aaa();
			// Returning 0 tells Lua the call produces no values.
			result = 0;
		}
		catch (Exception e)
		{
			// The exception becomes a Lua error, and the value toluaL_exception returns is passed
			// back as this callback's result.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		int result;
		try
		{
			// Four arguments in fixed order: the component, then target and point as Transforms,
			// then a boolean flag. Lua must pass them in this order.
			ToLua.CheckArgsCount(L, 4);
			WorldMapArrowItem worldMapArrowItem = (WorldMapArrowItem)ToLua.CheckObject<WorldMapArrowItem>(L, 1);
			UnityEngine.Transform target = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			UnityEngine.Transform point = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 3);
			// Slot 4 must hold a real boolean, so passing nil or a number raises a Lua error here
			// instead of being coerced.
			bool flag = LuaDLL.luaL_checkboolean(L, 4);
			worldMapArrowItem.Init(target, point, flag);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetArrowNum(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			WorldMapArrowItem worldMapArrowItem = (WorldMapArrowItem)ToLua.CheckObject<WorldMapArrowItem>(L, 1);
			// Lua numbers arrive as doubles, and the cast truncates toward zero. For example, 2.7
			// becomes mode 2 and -1.5 becomes -1.
			int arrowMode = (int)LuaDLL.luaL_checknumber(L, 2);
			int index = (int)LuaDLL.luaL_checknumber(L, 3);
			worldMapArrowItem.SetArrowNum(arrowMode, index);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetArrowList(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			WorldMapArrowItem worldMapArrowItem = (WorldMapArrowItem)ToLua.CheckObject<WorldMapArrowItem>(L, 1);
			worldMapArrowItem.ResetArrowList();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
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
			// ToObject does no type check, so either side may be nil, which becomes null. A
			// non-Unity object makes the cast throw, and that is reported as a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, so two nulls compare equal.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			// One boolean is left on the stack as the comparison result.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_arrow(IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever was read from slot 1 to the
		// error report.
		object obj = null;
		int result;
		try
		{
			// Reads self without a type check. If self is nil, the cast yields null and the field
			// access throws, which ends in the "attempt to index" error below.
			obj = ToLua.ToObject(L, 1);
			WorldMapArrowItem worldMapArrowItem = (WorldMapArrowItem)obj;
			UnityEngine.GameObject arrow = worldMapArrowItem.arrow;
			// GameObject is a sealed class, so it is pushed under its declared type.
			ToLua.PushSealed(L, arrow);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index arrow on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_arrowRoot(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WorldMapArrowItem worldMapArrowItem = (WorldMapArrowItem)obj;
			UnityEngine.Transform arrowRoot = worldMapArrowItem.arrowRoot;
			// The cast picks ToLua's Push overload for Unity objects.
			ToLua.Push(L, (UnityEngine.Object)arrowRoot);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index arrowRoot on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_arrowSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WorldMapArrowItem worldMapArrowItem = (WorldMapArrowItem)obj;
			UISprite arrowSprite = worldMapArrowItem.arrowSprite;
			ToLua.Push(L, (UnityEngine.Object)arrowSprite);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index arrowSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_arrowList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WorldMapArrowItem worldMapArrowItem = (WorldMapArrowItem)obj;
			System.Collections.Generic.List<UnityEngine.GameObject> arrowList = worldMapArrowItem.arrowList;
			// The list is pushed as a reference, so adding or removing entries from Lua changes
			// the component's own arrowList.
			ToLua.PushSealed(L, arrowList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index arrowList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_arrowNum(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WorldMapArrowItem worldMapArrowItem = (WorldMapArrowItem)obj;
			int arrowNum = worldMapArrowItem.arrowNum;
			// The int field is pushed back as a Lua integer.
			LuaDLL.lua_pushinteger(L, arrowNum);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index arrowNum on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tempPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WorldMapArrowItem worldMapArrowItem = (WorldMapArrowItem)obj;
			UnityEngine.Vector3 tempPos = worldMapArrowItem.tempPos;
			// Vector3 is a struct, so Lua receives a copy. Changing x, y or z on it in Lua does
			// not move tempPos until the value is assigned back through set_tempPos.
			ToLua.Push(L, tempPos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index tempPos on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_arrow(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WorldMapArrowItem worldMapArrowItem = (WorldMapArrowItem)obj;
			// Slot 1 is the component being assigned to and slot 2 is the new value, the order
			// Lua's field assignment passes them. A value that is not a GameObject raises a Lua
			// error.
			UnityEngine.GameObject arrow = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			worldMapArrowItem.arrow = arrow;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index arrow on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_arrowRoot(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WorldMapArrowItem worldMapArrowItem = (WorldMapArrowItem)obj;
			UnityEngine.Transform arrowRoot = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			worldMapArrowItem.arrowRoot = arrowRoot;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index arrowRoot on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_arrowSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WorldMapArrowItem worldMapArrowItem = (WorldMapArrowItem)obj;
			UISprite arrowSprite = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			worldMapArrowItem.arrowSprite = arrowSprite;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index arrowSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_arrowList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WorldMapArrowItem worldMapArrowItem = (WorldMapArrowItem)obj;
			// Stores the passed list object itself, so Lua and the component then share the same
			// list instance.
			System.Collections.Generic.List<UnityEngine.GameObject> arrowList = (System.Collections.Generic.List<UnityEngine.GameObject>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
			worldMapArrowItem.arrowList = arrowList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index arrowList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_arrowNum(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WorldMapArrowItem worldMapArrowItem = (WorldMapArrowItem)obj;
			// Same truncation as SetArrowNum: assigning 3.9 stores 3.
			int arrowNum = (int)LuaDLL.luaL_checknumber(L, 2);
			worldMapArrowItem.arrowNum = arrowNum;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index arrowNum on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tempPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WorldMapArrowItem worldMapArrowItem = (WorldMapArrowItem)obj;
			// Builds a new Vector3 from the Lua value in slot 2 and overwrites the whole field.
			UnityEngine.Vector3 tempPos = ToLua.ToVector3(L, 2);
			worldMapArrowItem.tempPos = tempPos;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index tempPos on a nil value");
		}
		return result;
	}
}
