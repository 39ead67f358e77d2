/*
 * Exposes the enum AlignPrivot to Lua in the same way: a read-only table with Top and Bottom
 * getters and an IntToEnum converter, plus CheckType and Push hooked into TypeTraits and
 * StackTraits.
 */
using System;
using LuaInterface;

public class AlignPrivotWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(AlignPrivot), "AlignPrivot");
		L.RegVar("Top", get_Top, null);
		L.RegVar("Bottom", get_Bottom, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<AlignPrivot>.Check = CheckType;
		StackTraits<AlignPrivot>.Push = Push;
	}

	private static void Push(IntPtr L, AlignPrivot arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(AlignPrivot), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Top(IntPtr L)
	{
		ToLua.Push(L, AlignPrivot.Top);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Bottom(IntPtr L)
	{
		ToLua.Push(L, AlignPrivot.Bottom);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// Truncates the first argument to int, and the cast below passes through any value, even
		// one that is not Top's or Bottom's.
		int arg = (int)LuaDLL.lua_tonumber(L, 1);
		AlignPrivot o = (AlignPrivot)arg;
		ToLua.Push(L, o);
		return 1;
	}
}
