/*
 * Exposes the GateId enum to Lua as a read-only table of five members plus an IntToEnum converter.
 * Register has to run before scripts use GateId: it binds each getter with no setter, then
 * installs the check and push hooks that tolua uses whenever a GateId crosses to or from Lua
 * elsewhere.
 */
using System;
using LuaInterface;

public class GateIdWrap
{
	public GateIdWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(GateId), "GateId");
		L.RegVar("EastGate", get_EastGate, null);
		L.RegVar("SouthGate", get_SouthGate, null);
		L.RegVar("WestGate", get_WestGate, null);
		L.RegVar("NorthGate", get_NorthGate, null);
		L.RegVar("InnerCity", get_InnerCity, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<GateId>.Check = CheckType;
		StackTraits<GateId>.Push = Push;
	}

	static void Push(IntPtr L, GateId arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(GateId), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EastGate(IntPtr L)
	{
		ToLua.Push(L, GateId.EastGate);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SouthGate(IntPtr L)
	{
		ToLua.Push(L, GateId.SouthGate);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WestGate(IntPtr L)
	{
		ToLua.Push(L, GateId.WestGate);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NorthGate(IntPtr L)
	{
		ToLua.Push(L, GateId.NorthGate);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InnerCity(IntPtr L)
	{
		ToLua.Push(L, GateId.InnerCity);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber gives 0 for a non-number, and the cast truncates, so 2.7 becomes 2; the
		// integer is cast as is, whether or not it matches one of the five members.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		GateId o = (GateId)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
