/*
 * Exposes the HeroGroupSaveType enum to Lua as read-only constants plus an int-to-enum converter.
 * It also installs check and push hooks, so generic ToLua marshalling can pass this enum as an
 * argument or return value.
 */
using System;
using LuaInterface;

public class HeroGroupSaveTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(HeroGroupSaveType), "HeroGroupSaveType");
		L.RegVar("ForInvade", new LuaCSFunction(get_ForInvade), null);
		L.RegVar("ForAttackCity", new LuaCSFunction(get_ForAttackCity), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		// Generic checking and pushing of HeroGroupSaveType depend on these hooks, so Register
		// must run before such calls.
		TypeTraits<HeroGroupSaveType>.Check = new Func<System.IntPtr, int, bool>(CheckType);
		StackTraits<HeroGroupSaveType>.Push = Push;
	}

	private static void Push(System.IntPtr L, HeroGroupSaveType arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(System.IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(HeroGroupSaveType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ForInvade(System.IntPtr L)
	{
		ToLua.Push(L, HeroGroupSaveType.ForInvade);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ForAttackCity(System.IntPtr L)
	{
		ToLua.Push(L, HeroGroupSaveType.ForAttackCity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber yields 0 for a non-number and the cast truncates, so 1.7 becomes 1. The
		// enum cast checks no range, so any int produces a HeroGroupSaveType.
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		HeroGroupSaveType arg = (HeroGroupSaveType)num;
		ToLua.Push(L, arg);
		return 1;
	}
}
