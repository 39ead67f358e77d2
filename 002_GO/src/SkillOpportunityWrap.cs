/*
 * Publishes the SkillOpportunity enumeration to Lua as read-only constants plus an IntToEnum
 * converter. It also sets the type-check and push hooks ToLua uses for this enum.
 */
using System;
using LuaInterface;

public class SkillOpportunityWrap
{
	public SkillOpportunityWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(SkillOpportunity), "SkillOpportunity");
		// Each constant is registered with a getter only, so scripts can read it but cannot assign
		// to it.
		L.RegVar("BeatBackEnemyArmy", get_BeatBackEnemyArmy, null);
		L.RegVar("HeroBeDefeated", get_HeroBeDefeated, null);
		L.RegVar("ArmyReturnOnce", get_ArmyReturnOnce, null);
		L.RegVar("ArmyReturn", get_ArmyReturn, null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		// These hooks exist only after Register runs, so generic checks and pushes of
		// SkillOpportunity depend on Register having been called first.
		TypeTraits<SkillOpportunity>.Check = CheckType;
		StackTraits<SkillOpportunity>.Push = Push;
	}

	private static void Push(IntPtr L, SkillOpportunity arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(SkillOpportunity), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BeatBackEnemyArmy(IntPtr L)
	{
		ToLua.Push(L, SkillOpportunity.BeatBackEnemyArmy);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HeroBeDefeated(IntPtr L)
	{
		ToLua.Push(L, SkillOpportunity.HeroBeDefeated);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ArmyReturnOnce(IntPtr L)
	{
		ToLua.Push(L, SkillOpportunity.ArmyReturnOnce);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ArmyReturn(IntPtr L)
	{
		ToLua.Push(L, SkillOpportunity.ArmyReturn);
		return 1;
	}

	/// <summary>
	/// A non-numeric argument yields 0 from lua_tonumber, and fractions are truncated; the enum
	/// cast accepts any int, so an unnamed value such as 99 is still pushed back as a
	/// SkillOpportunity.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		SkillOpportunity arg = (SkillOpportunity)num;
		ToLua.Push(L, arg);
		return 1;
	}
}
