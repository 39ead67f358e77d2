/*
 * Exposes the battle-kind enum to Lua in the same shape as the battle phases. Register builds a
 * BattleType table of named values and an IntToEnum function, then stores check and push delegates
 * in the generic traits so typed marshalling finds them. The getters and IntToEnum are native
 * callbacks that each leave exactly one value on the Lua stack.
 */
using System;
using LuaInterface;

public class BattleTypeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(BattleType), "BattleType");
		// Passing null as the setter registers only a getter, so each name reads back its
		// constant.
		L.RegVar("Tutorial", get_Tutorial, null);
		L.RegVar("AttackCity", get_AttackCity, null);
		L.RegVar("Invade", get_Invade, null);
		L.RegVar("Arena", get_Arena, null);
		L.RegVar("AttackRobber", get_AttackRobber, null);
		L.RegVar("AttackRobberBoss", get_AttackRobberBoss, null);
		L.RegVar("PK", get_PK, null);
		L.RegVar("PreAttackCity", get_PreAttackCity, null);
		L.RegVar("MailPKLog", get_MailPKLog, null);
		L.RegVar("FactionBattlePKLog", get_FactionBattlePKLog, null);
		L.RegVar("EventPersonal", get_EventPersonal, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These are per-type statics set after EndEnum, so calling Register again overwrites them
		// with the same delegates.
		TypeTraits<BattleType>.Check = CheckType;
		StackTraits<BattleType>.Push = Push;
	}

	static void Push(IntPtr L, BattleType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		// pos is the Lua stack index the caller wants tested against the BattleType enum type.
		return TypeChecker.CheckEnumType(typeof(BattleType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Tutorial(IntPtr L)
	{
		ToLua.Push(L, BattleType.Tutorial);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AttackCity(IntPtr L)
	{
		ToLua.Push(L, BattleType.AttackCity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Invade(IntPtr L)
	{
		ToLua.Push(L, BattleType.Invade);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Arena(IntPtr L)
	{
		ToLua.Push(L, BattleType.Arena);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AttackRobber(IntPtr L)
	{
		ToLua.Push(L, BattleType.AttackRobber);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AttackRobberBoss(IntPtr L)
	{
		ToLua.Push(L, BattleType.AttackRobberBoss);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PK(IntPtr L)
	{
		ToLua.Push(L, BattleType.PK);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PreAttackCity(IntPtr L)
	{
		ToLua.Push(L, BattleType.PreAttackCity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MailPKLog(IntPtr L)
	{
		ToLua.Push(L, BattleType.MailPKLog);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FactionBattlePKLog(IntPtr L)
	{
		ToLua.Push(L, BattleType.FactionBattlePKLog);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EventPersonal(IntPtr L)
	{
		ToLua.Push(L, BattleType.EventPersonal);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Reads argument 1 as a number; a value Lua cannot convert gives 0 before the cast.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// No range check is made: 99, for example, becomes a BattleType with no named member.
		BattleType o = (BattleType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
