/*
 * Publishes the TeamEventType enum to Lua as read-only named values plus an integer converter.
 * Register also installs the type check and push hooks that other bindings use for this enum.
 */
using System;
using LuaInterface;

public class TeamEventTypeWrap
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nothing(IntPtr L)
	{
		ToLua.Push(L, TeamEventType.nothing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_robber(IntPtr L)
	{
		ToLua.Push(L, TeamEventType.robber);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_army(IntPtr L)
	{
		ToLua.Push(L, TeamEventType.army);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_package(IntPtr L)
	{
		ToLua.Push(L, TeamEventType.package);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_civilian(IntPtr L)
	{
		ToLua.Push(L, TeamEventType.civilian);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// A non-number reads as 0 and fractions truncate, so 2.7 becomes 2; no range check is
		// made, so integers without a named member pass through as-is.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		TeamEventType o = (TeamEventType)arg0;
		ToLua.Push(L, o);
		return 1;
	}

	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(TeamEventType), "TeamEventType");
		// A null setter makes each name read-only from Lua.
		L.RegVar("nothing", get_nothing, null);
		L.RegVar("robber", get_robber, null);
		L.RegVar("army", get_army, null);
		L.RegVar("package", get_package, null);
		L.RegVar("civilian", get_civilian, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Hooking these traits lets generic argument checks and pushes for TeamEventType go
		// through CheckEnumType and ToLua.Push.
		TypeTraits<TeamEventType>.Check = CheckType;
		StackTraits<TeamEventType>.Push = Push;
	}

	static void Push(IntPtr L, TeamEventType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(TeamEventType), L, pos);
	}
}
