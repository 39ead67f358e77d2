/*
 * Exposes the SortType enum to Lua as a read-only table holding the four members and an IntToEnum
 * converter. Register must run once on the LuaState before any script reads SortType; it also
 * installs the type-check and push hooks that other bridge code uses for SortType values.
 */
using System;
using LuaInterface;

public class SortTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(SortType), "SortType");
		L.RegVar("ByWisdom", new LuaCSFunction(SortTypeWrap.get_ByWisdom), null);
		L.RegVar("ByForce", new LuaCSFunction(SortTypeWrap.get_ByForce), null);
		L.RegVar("ByLeadership", new LuaCSFunction(SortTypeWrap.get_ByLeadership), null);
		L.RegVar("ByAll", new LuaCSFunction(SortTypeWrap.get_ByAll), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(SortTypeWrap.IntToEnum));
		L.EndEnum();
		// Setting these traits after EndEnum makes generic marshalling of SortType go through
		// CheckType and Push below, so Lua values are checked and pushed as enum objects, not
		// plain numbers.
		TypeTraits<SortType>.Check = new Func<IntPtr, int, bool>(SortTypeWrap.CheckType);
		StackTraits<SortType>.Push = new Action<IntPtr, SortType>(SortTypeWrap.Push);
	}

	private static void Push(IntPtr L, SortType arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(SortType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ByWisdom(IntPtr L)
	{
		ToLua.Push(L, SortType.ByWisdom);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ByForce(IntPtr L)
	{
		ToLua.Push(L, SortType.ByForce);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ByLeadership(IntPtr L)
	{
		ToLua.Push(L, SortType.ByLeadership);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ByAll(IntPtr L)
	{
		ToLua.Push(L, SortType.ByAll);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber truncates toward zero through the int cast, so 2.9 becomes 2. The enum cast
		// checks no range, so an integer matching no member is still pushed as a SortType.
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		SortType sortType = (SortType)num;
		ToLua.Push(L, sortType);
		return 1;
	}
}
