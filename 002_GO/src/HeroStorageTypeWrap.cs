/*
 * Exposes HeroStorageType to Lua as a table of named values, plus an IntToEnum function that turns
 * a number into the enum. Register must run before any script uses the type. After the table is
 * closed, it sets the check and push hooks that generated wrappers use to accept or return
 * HeroStorageType values. Every callback pushes exactly one value and returns 1.
 */
using System;
using LuaInterface;

public class HeroStorageTypeWrap
{
	public static void Register(LuaState L)
	{
		// Only getters are registered; the setter slot for every name is null.
		L.BeginEnum(typeof(HeroStorageType), "HeroStorageType");
		L.RegVar("invadeSoldier", _GetinvadeSoldier, null);
		L.RegVar("building", _Getbuilding, null);
		L.RegVar("armyGroup", _GetarmyGroup, null);
		L.RegVar("training", _Gettraining, null);
		L.RegVar("familyTeam", _GetfamilyTeam, null);
		L.RegVar("attackCityPreparedSoldier", _GetattackCityPreparedSoldier, null);
		L.RegVar("attackCityDispatchedSoldier", _GetattackCityDispatchedSoldier, null);
		L.RegVar("heroGroup", _GetheroGroup, null);
		L.RegVar("familyFightTeam", _GetfamilyFightTeam, null);
		L.RegVar("tempSoldier", _GettempSoldier, null);
		L.RegVar("activityRecharge", _GetactivityRecharge, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// With these set, other bound methods taking or returning HeroStorageType can be checked
		// and pushed through the generic traits.
		TypeTraits<HeroStorageType>.Check = CheckType;
		StackTraits<HeroStorageType>.Push = Push;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _GetinvadeSoldier(IntPtr L)
	{
		ToLua.Push(L, HeroStorageType.invadeSoldier);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Getbuilding(IntPtr L)
	{
		ToLua.Push(L, HeroStorageType.building);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _GetarmyGroup(IntPtr L)
	{
		ToLua.Push(L, HeroStorageType.armyGroup);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Gettraining(IntPtr L)
	{
		ToLua.Push(L, HeroStorageType.training);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _GetfamilyTeam(IntPtr L)
	{
		ToLua.Push(L, HeroStorageType.familyTeam);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _GetattackCityPreparedSoldier(IntPtr L)
	{
		ToLua.Push(L, HeroStorageType.attackCityPreparedSoldier);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _GetattackCityDispatchedSoldier(IntPtr L)
	{
		ToLua.Push(L, HeroStorageType.attackCityDispatchedSoldier);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _GetheroGroup(IntPtr L)
	{
		ToLua.Push(L, HeroStorageType.heroGroup);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _GetfamilyFightTeam(IntPtr L)
	{
		ToLua.Push(L, HeroStorageType.familyFightTeam);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _GettempSoldier(IntPtr L)
	{
		ToLua.Push(L, HeroStorageType.tempSoldier);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _GetactivityRecharge(IntPtr L)
	{
		ToLua.Push(L, HeroStorageType.activityRecharge);
		return 1;
	}

	static void Push(IntPtr L, HeroStorageType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(HeroStorageType), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Truncation toward zero applies, so -1.5 becomes -1; a non-numeric argument reads as 0
		// rather than raising an error.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// Any int is accepted, and values outside the named members still pass through as
		// HeroStorageType.
		HeroStorageType o = (HeroStorageType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
