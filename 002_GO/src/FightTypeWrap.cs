/*
 * Publishes the FightType enum to Lua as a read-only table of its five named values, plus
 * IntToEnum for converting numbers. Register also installs FightType-specific type-check and push
 * hooks into the generic TypeTraits and StackTraits slots, so other bindings can move FightType
 * values across the Lua boundary.
 */
using System;

public class FightTypeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(FightType), "FightType");
		// The setter argument is null, so Lua can read these enum members but cannot assign them.
		L.RegVar("None", new LuaInterface.LuaCSFunction(FightTypeWrap.get_None), null);
		L.RegVar("SoldierToSoldier", new LuaInterface.LuaCSFunction(FightTypeWrap.get_SoldierToSoldier), null);
		L.RegVar("HeroToSoldier", new LuaInterface.LuaCSFunction(FightTypeWrap.get_HeroToSoldier), null);
		L.RegVar("SoldierToHero", new LuaInterface.LuaCSFunction(FightTypeWrap.get_SoldierToHero), null);
		L.RegVar("HeroToHero", new LuaInterface.LuaCSFunction(FightTypeWrap.get_HeroToHero), null);
		L.RegFunction("IntToEnum", new LuaInterface.LuaCSFunction(FightTypeWrap.IntToEnum));
		L.EndEnum();
		// These hooks are installed after EndEnum. Generic bindings that take or return FightType
		// rely on them, so they must be in place before such calls run.
		LuaInterface.TypeTraits<FightType>.Check = new Func<System.IntPtr, int, bool>(FightTypeWrap.CheckType);
		LuaInterface.StackTraits<FightType>.Push = new Action<System.IntPtr, FightType>(FightTypeWrap.Push);
	}
	private static void Push(System.IntPtr L, FightType arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}
	private static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(FightType), L, pos);
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_None(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, FightType.None);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_SoldierToSoldier(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, FightType.SoldierToSoldier);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_HeroToSoldier(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, FightType.HeroToSoldier);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_SoldierToHero(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, FightType.SoldierToHero);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_HeroToHero(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, FightType.HeroToHero);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber yields 0 for a non-numeric argument, so IntToEnum("x") returns
		// FightType.None only if None's underlying value is 0. Fractions are truncated, so 2.9
		// becomes 2.
		int arg = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// A C# enum cast does not check the value, so 99 becomes a FightType with value 99 even if
		// no named member has that value.
		FightType obj = (FightType)arg;
		LuaInterface.ToLua.Push(L, obj);
		return 1;
	}
}
