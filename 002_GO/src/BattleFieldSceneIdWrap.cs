/*
 * Exposes the BattleFieldSceneId enum to Lua as the read-only constants Hill, Arena and
 * AttackCity, plus an IntToEnum converter. It also hooks ToLua's generic type-check and push paths
 * so this enum crosses between C# and Lua as an enum value.
 */
using System;
using LuaInterface;

public class BattleFieldSceneIdWrap
{
	public BattleFieldSceneIdWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(BattleFieldSceneId), "BattleFieldSceneId");
		// The setter is null, so each constant can be read from Lua but not assigned.
		L.RegVar("Hill", (LuaCSFunction)get_Hill, (LuaCSFunction)null);
		L.RegVar("Arena", (LuaCSFunction)get_Arena, (LuaCSFunction)null);
		L.RegVar("AttackCity", (LuaCSFunction)get_AttackCity, (LuaCSFunction)null);
		L.RegFunction("IntToEnum", (LuaCSFunction)IntToEnum);
		L.EndEnum();
		// These delegates route ToLua's generic checking and pushing of BattleFieldSceneId through
		// CheckType and Push below.
		TypeTraits<BattleFieldSceneId>.Check = CheckType;
		StackTraits<BattleFieldSceneId>.Push = Push;
	}

	private static void Push(IntPtr L, BattleFieldSceneId arg)
	{
		ToLua.Push(L, (Enum)arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(BattleFieldSceneId), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Hill(IntPtr L)
	{
		ToLua.Push(L, (Enum)BattleFieldSceneId.Hill);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Arena(IntPtr L)
	{
		ToLua.Push(L, (Enum)BattleFieldSceneId.Arena);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AttackCity(IntPtr L)
	{
		ToLua.Push(L, (Enum)BattleFieldSceneId.AttackCity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a non-number, and the int cast truncates, so 2.7 becomes 2.
		// The enum cast does no range check, so an int matching no named value still passes
		// through.
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		BattleFieldSceneId e = (BattleFieldSceneId)num;
		ToLua.Push(L, (Enum)e);
		return 1;
	}
}
