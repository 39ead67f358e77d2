/*
 * Registers the battle-phase enum with the Lua state as a table of named read-only values plus an
 * IntToEnum converter. It also installs the check and push delegates that generic ToLua
 * marshalling uses for this type. Register must run before scripts read these names; each getter
 * then runs as a native callback that pushes one value.
 */
using System;
using LuaInterface;

public class BattleStateWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegVar and RegFunction call must sit between BeginEnum and EndEnum so it lands in
		// the BattleState table.
		L.BeginEnum(typeof(BattleState), "BattleState");
		L.RegVar("None", get_None, null);
		L.RegVar("EnterBattleField", get_EnterBattleField, null);
		L.RegVar("BattleStart", get_BattleStart, null);
		L.RegVar("DoFormation", get_DoFormation, null);
		L.RegVar("LaunchSkill", get_LaunchSkill, null);
		L.RegVar("StartMoveToEnemy", get_StartMoveToEnemy, null);
		L.RegVar("Battle", get_Battle, null);
		L.RegVar("BackAfterFight", get_BackAfterFight, null);
		L.RegVar("RoundReady", get_RoundReady, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These static trait delegates let other wrappers check and push BattleState arguments
		// without referring to this class.
		TypeTraits<BattleState>.Check = CheckType;
		StackTraits<BattleState>.Push = Push;
	}

	static void Push(IntPtr L, BattleState arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(BattleState), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		ToLua.Push(L, BattleState.None);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EnterBattleField(IntPtr L)
	{
		ToLua.Push(L, BattleState.EnterBattleField);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BattleStart(IntPtr L)
	{
		ToLua.Push(L, BattleState.BattleStart);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DoFormation(IntPtr L)
	{
		ToLua.Push(L, BattleState.DoFormation);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LaunchSkill(IntPtr L)
	{
		ToLua.Push(L, BattleState.LaunchSkill);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StartMoveToEnemy(IntPtr L)
	{
		ToLua.Push(L, BattleState.StartMoveToEnemy);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Battle(IntPtr L)
	{
		ToLua.Push(L, BattleState.Battle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BackAfterFight(IntPtr L)
	{
		ToLua.Push(L, BattleState.BackAfterFight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoundReady(IntPtr L)
	{
		ToLua.Push(L, BattleState.RoundReady);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double, so the cast truncates toward zero: 2.9 becomes 2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The enum cast accepts any int, so a number with no named member still yields a
		// BattleState value.
		BattleState o = (BattleState)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
