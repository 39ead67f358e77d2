/*
 * Exposes the UndispatchableCode enum to Lua through tolua. Register fills a Lua enum table with
 * seven read-only entries, each backed by a get_ callback that pushes one value and returns 1. It
 * then adds IntToEnum and installs CheckType and Push as the generic hooks for marshalling this
 * enum.
 */
using System;
using LuaInterface;

public class UndispatchableCodeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UndispatchableCode), "UndispatchableCode");
		L.RegVar("none", get_none, null);
		L.RegVar("noHero", get_noHero, null);
		L.RegVar("heroInAttackCity", get_heroInAttackCity, null);
		L.RegVar("heroInFamilyTeamProcess", get_heroInFamilyTeamProcess, null);
		L.RegVar("heroInFamilyTeamFinished", get_heroInFamilyTeamFinished, null);
		L.RegVar("heroInDispatchedLegion", get_heroInDispatchedLegion, null);
		L.RegVar("unknown", get_unknown, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These assignments come after EndEnum and overwrite any hook already stored for
		// UndispatchableCode. Calling Register again therefore just points them at the same two
		// methods.
		TypeTraits<UndispatchableCode>.Check = CheckType;
		StackTraits<UndispatchableCode>.Push = Push;
	}

	static void Push(IntPtr L, UndispatchableCode arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UndispatchableCode), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_none(IntPtr L)
	{
		ToLua.Push(L, UndispatchableCode.none);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_noHero(IntPtr L)
	{
		ToLua.Push(L, UndispatchableCode.noHero);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroInAttackCity(IntPtr L)
	{
		ToLua.Push(L, UndispatchableCode.heroInAttackCity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroInFamilyTeamProcess(IntPtr L)
	{
		ToLua.Push(L, UndispatchableCode.heroInFamilyTeamProcess);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroInFamilyTeamFinished(IntPtr L)
	{
		ToLua.Push(L, UndispatchableCode.heroInFamilyTeamFinished);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroInDispatchedLegion(IntPtr L)
	{
		ToLua.Push(L, UndispatchableCode.heroInDispatchedLegion);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_unknown(IntPtr L)
	{
		ToLua.Push(L, UndispatchableCode.unknown);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// A Lua number such as -1.5 truncates to -1 before the enum cast. The cast does not check
		// that the integer matches one of the seven members.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UndispatchableCode o = (UndispatchableCode)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
