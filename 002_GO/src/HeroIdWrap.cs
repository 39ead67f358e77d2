/*
 * Exposes the HeroId enum to Lua with its Unknow member and an integer converter. It also installs
 * the HeroId type-check and push delegates used by ToLua's generic code.
 */
using System;
using LuaInterface;

public class HeroIdWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(HeroId), "HeroId");
		L.RegVar("Unknow", new LuaCSFunction(get_Unknow), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		TypeTraits<HeroId>.Check = new Func<IntPtr, int, bool>(CheckType);
		StackTraits<HeroId>.Push = new Action<IntPtr, HeroId>(Push);
	}

	private static void Push(IntPtr L, HeroId arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(HeroId), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Unknow(IntPtr L)
	{
		ToLua.Push(L, HeroId.Unknow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// There is no range check: lua_tonumber yields 0 for a non-number, and any integer is cast
		// even if no HeroId member has that value.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		HeroId o = (HeroId)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
