/*
 * Makes the HeroState enum readable from Lua as a table of named values, plus an IntToEnum
 * converter. Register must run on the LuaState before scripts use HeroState. It opens the enum
 * table, attaches one getter per name and installs the check and push hooks that other wrappers
 * rely on. Each getter and IntToEnum pushes one value and returns 1, the number of results Lua
 * receives.
 */
using System;
using LuaInterface;

public class HeroStateWrap
{
	public static void Register(LuaState L)
	{
		// Each name is paired with a getter and a null setter, so only a read handler is
		// registered.
		L.BeginEnum(typeof(HeroState), "HeroState");
		L.RegVar("FamilyTeamIdle", _GetFamilyTeamIdle, null);
		L.RegVar("AttackCityDispatched", _GetAttackCityDispatched, null);
		L.RegVar("InPrison", _GetInPrison, null);
		L.RegVar("AttackCityPrepared", _GetAttackCityPrepared, null);
		L.RegVar("Free", _GetFree, null);
		L.RegVar("InBuilding", _GetInBuilding, null);
		L.RegVar("InArmy", _GetInArmy, null);
		L.RegVar("Recovering", _GetRecovering, null);
		L.RegVar("Training", _GetTraining, null);
		L.RegVar("InTask", _GetInTask, null);
		L.RegVar("FamilyTeamProcess", _GetFamilyTeamProcess, null);
		L.RegVar("FamilyTeamFinished", _GetFamilyTeamFinished, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Generic tolua code calls these hooks whenever a HeroState argument must be checked or a
		// HeroState result pushed.
		TypeTraits<HeroState>.Check = CheckType;
		StackTraits<HeroState>.Push = Push;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _GetFamilyTeamIdle(IntPtr L)
	{
		ToLua.Push(L, HeroState.FamilyTeamIdle);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _GetAttackCityDispatched(IntPtr L)
	{
		ToLua.Push(L, HeroState.AttackCityDispatched);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _GetInPrison(IntPtr L)
	{
		ToLua.Push(L, HeroState.InPrison);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _GetAttackCityPrepared(IntPtr L)
	{
		ToLua.Push(L, HeroState.AttackCityPrepared);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _GetFree(IntPtr L)
	{
		ToLua.Push(L, HeroState.Free);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _GetInBuilding(IntPtr L)
	{
		ToLua.Push(L, HeroState.InBuilding);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _GetInArmy(IntPtr L)
	{
		ToLua.Push(L, HeroState.InArmy);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _GetRecovering(IntPtr L)
	{
		ToLua.Push(L, HeroState.Recovering);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _GetTraining(IntPtr L)
	{
		ToLua.Push(L, HeroState.Training);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _GetInTask(IntPtr L)
	{
		ToLua.Push(L, HeroState.InTask);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _GetFamilyTeamProcess(IntPtr L)
	{
		ToLua.Push(L, HeroState.FamilyTeamProcess);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _GetFamilyTeamFinished(IntPtr L)
	{
		ToLua.Push(L, HeroState.FamilyTeamFinished);
		return 1;
	}

	static void Push(IntPtr L, HeroState arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(HeroState), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double, or 0 for a non-number argument, and the int cast truncates
		// it, so 3.9 becomes 3.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast does no range check, so a number that matches no named member still becomes a
		// HeroState and is pushed unchanged.
		HeroState o = (HeroState)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
