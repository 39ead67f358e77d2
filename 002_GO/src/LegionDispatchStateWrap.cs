/*
 * Publishes the LegionDispatchState enum to Lua as read-only members none, attackCity and invade,
 * plus IntToEnum for turning numbers back into the enum. It also installs the Check and Push hooks
 * that generic ToLua code uses for this type.
 */
using System;
using LuaInterface;

public class LegionDispatchStateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(LegionDispatchState), "LegionDispatchState");
		L.RegVar("none", new LuaCSFunction(LegionDispatchStateWrap.get_none), null);
		L.RegVar("attackCity", new LuaCSFunction(LegionDispatchStateWrap.get_attackCity), null);
		L.RegVar("invade", new LuaCSFunction(LegionDispatchStateWrap.get_invade), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(LegionDispatchStateWrap.IntToEnum));
		L.EndEnum();
		TypeTraits<LegionDispatchState>.Check = new Func<IntPtr, int, bool>(LegionDispatchStateWrap.CheckType);
		// Both hooks are set only when Register runs, so it must run before generic ToLua code
		// handles LegionDispatchState.
		StackTraits<LegionDispatchState>.Push = new Action<IntPtr, LegionDispatchState>(LegionDispatchStateWrap.Push);
	}

	static void Push(IntPtr L, LegionDispatchState arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(LegionDispatchState), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_none(IntPtr L)
	{
		ToLua.Push(L, LegionDispatchState.none);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_attackCity(IntPtr L)
	{
		ToLua.Push(L, LegionDispatchState.attackCity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_invade(IntPtr L)
	{
		ToLua.Push(L, LegionDispatchState.invade);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// A non-number in slot 1 reads as 0 and fractions truncate, so IntToEnum(1.5) gives the
		// state whose integer value is 1.
		int arg = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast does no range check: a number matching none of the three members still produces
		// a LegionDispatchState.
		LegionDispatchState o = (LegionDispatchState)arg;
		ToLua.Push(L, o);
		return 1;
	}
}
