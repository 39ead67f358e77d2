/*
 * Exposes the ArrowState enum to Lua. Register builds an enum table with four read-only constants
 * and an IntToEnum converter, then installs hooks so ArrowState values are pushed and type-checked
 * as enums. Each getter pushes one constant and returns 1, the number of Lua results.
 */
using System;
using LuaInterface;

public class ArrowStateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(ArrowState), "ArrowState");
		L.RegVar("init", get_init, null);
		L.RegVar("hidding", get_hidding, null);
		L.RegVar("showing", get_showing, null);
		L.RegVar("loop", get_loop, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks let generic ToLua marshalling handle ArrowState arguments and results.
		TypeTraits<ArrowState>.Check = CheckType;
		StackTraits<ArrowState>.Push = Push;
	}

	static void Push(IntPtr L, ArrowState arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ArrowState), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_init(IntPtr L)
	{
		ToLua.Push(L, ArrowState.init);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hidding(IntPtr L)
	{
		ToLua.Push(L, ArrowState.hidding);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_showing(IntPtr L)
	{
		ToLua.Push(L, ArrowState.showing);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_loop(IntPtr L)
	{
		ToLua.Push(L, ArrowState.loop);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The int cast truncates the Lua number, so 2.7 becomes 2. An integer with no named member
		// is still cast and pushed.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		ArrowState o = (ArrowState)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
