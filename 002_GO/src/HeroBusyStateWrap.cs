/*
 * Makes the HeroBusyState enum usable from Lua as the read-only values Team, AttackCity and
 * Prison, plus IntToEnum. Register also installs Push and CheckType into TypeTraits and
 * StackTraits so that generic binding code can check and push this enum.
 */
using System;
using LuaInterface;

public class HeroBusyStateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(HeroBusyState), "HeroBusyState");
		// A null setter makes each enum value read-only from Lua.
		L.RegVar("Team", get_Team, null);
		L.RegVar("AttackCity", get_AttackCity, null);
		L.RegVar("Prison", get_Prison, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<HeroBusyState>.Check = CheckType;
		StackTraits<HeroBusyState>.Push = Push;
	}

	static void Push(IntPtr L, HeroBusyState arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(HeroBusyState), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Team(IntPtr L)
	{
		ToLua.Push(L, HeroBusyState.Team);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AttackCity(IntPtr L)
	{
		ToLua.Push(L, HeroBusyState.AttackCity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Prison(IntPtr L)
	{
		ToLua.Push(L, HeroBusyState.Prison);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber does not check its argument. The cast to the enum does no validation
		// either, so an integer such as 99 yields a HeroBusyState with no named member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		HeroBusyState o = (HeroBusyState)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
