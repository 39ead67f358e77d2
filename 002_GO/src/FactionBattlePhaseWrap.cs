/*
 * Exposes the FactionBattlePhase enum to Lua. Register builds an enum table with five read-only
 * members and an IntToEnum function, then installs this type's check and push methods in the
 * generic trait tables.
 */
using System;
using LuaInterface;

public class FactionBattlePhaseWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(FactionBattlePhase), "FactionBattlePhase");
		// A null setter leaves each member readable but not assignable from Lua.
		L.RegVar("Join", get_Join, null);
		L.RegVar("Fight", get_Fight, null);
		L.RegVar("Operate", get_Operate, null);
		L.RegVar("Reward", get_Reward, null);
		L.RegVar("Rest", get_Rest, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// After this, generic code using TypeTraits or StackTraits for this enum calls CheckType
		// and Push below.
		TypeTraits<FactionBattlePhase>.Check = CheckType;
		StackTraits<FactionBattlePhase>.Push = Push;
	}

	static void Push(IntPtr L, FactionBattlePhase arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(FactionBattlePhase), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Join(IntPtr L)
	{
		ToLua.Push(L, FactionBattlePhase.Join);
		// Lua C functions return how many values they pushed, here one.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Fight(IntPtr L)
	{
		ToLua.Push(L, FactionBattlePhase.Fight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Operate(IntPtr L)
	{
		ToLua.Push(L, FactionBattlePhase.Operate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Reward(IntPtr L)
	{
		ToLua.Push(L, FactionBattlePhase.Reward);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Rest(IntPtr L)
	{
		ToLua.Push(L, FactionBattlePhase.Rest);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double, and the int cast truncates toward zero, so 2.9 becomes 2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast accepts any int, even one matching no declared member.
		FactionBattlePhase o = (FactionBattlePhase)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
