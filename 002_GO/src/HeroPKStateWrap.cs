/*
 * Exposes the HeroPKState enum to Lua as a table named HeroPKState, with one read-only entry per
 * member and an IntToEnum function. Register must run against the LuaState before scripts use that
 * table; it also installs Push and CheckType so other wrapped methods can pass HeroPKState values
 * to and from Lua.
 */
using System;
using LuaInterface;

public class HeroPKStateWrap
{
	public static void Register(LuaState L)
	{
		// Everything registered between BeginEnum and EndEnum becomes a member of the HeroPKState
		// table.
		L.BeginEnum(typeof(HeroPKState), "HeroPKState");
		// Each entry gets a getter and a null setter, so Lua can read these values but cannot
		// assign to them.
		L.RegVar("BGMoveIn", new LuaCSFunction(HeroPKStateWrap.get_BGMoveIn), null);
		L.RegVar("Enter", new LuaCSFunction(HeroPKStateWrap.get_Enter), null);
		L.RegVar("Shout1", new LuaCSFunction(HeroPKStateWrap.get_Shout1), null);
		L.RegVar("Shout2", new LuaCSFunction(HeroPKStateWrap.get_Shout2), null);
		L.RegVar("Run", new LuaCSFunction(HeroPKStateWrap.get_Run), null);
		L.RegVar("Fight", new LuaCSFunction(HeroPKStateWrap.get_Fight), null);
		L.RegVar("End", new LuaCSFunction(HeroPKStateWrap.get_End), null);
		L.RegVar("BGMoveOut", new LuaCSFunction(HeroPKStateWrap.get_BGMoveOut), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(HeroPKStateWrap.IntToEnum));
		L.EndEnum();
		// These hooks are set after EndEnum so generic marshalling code can check and push
		// HeroPKState without going through this table.
		TypeTraits<HeroPKState>.Check = new Func<IntPtr, int, bool>(HeroPKStateWrap.CheckType);
		StackTraits<HeroPKState>.Push = new Action<IntPtr, HeroPKState>(HeroPKStateWrap.Push);
	}

	private static void Push(IntPtr L, HeroPKState arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(HeroPKState), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BGMoveIn(IntPtr L)
	{
		ToLua.Push(L, HeroPKState.BGMoveIn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Enter(IntPtr L)
	{
		ToLua.Push(L, HeroPKState.Enter);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Shout1(IntPtr L)
	{
		ToLua.Push(L, HeroPKState.Shout1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Shout2(IntPtr L)
	{
		ToLua.Push(L, HeroPKState.Shout2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Run(IntPtr L)
	{
		ToLua.Push(L, HeroPKState.Run);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Fight(IntPtr L)
	{
		ToLua.Push(L, HeroPKState.Fight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_End(IntPtr L)
	{
		ToLua.Push(L, HeroPKState.End);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BGMoveOut(IntPtr L)
	{
		ToLua.Push(L, HeroPKState.BGMoveOut);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// Under the Lua C API, a non-numeric argument reads as 0, and a fraction is truncated by
		// the cast, so 4.9 becomes 4.
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		// A C# enum cast does not check the value, so any integer yields a HeroPKState, including
		// ones with no named member.
		HeroPKState obj = (HeroPKState)num;
		ToLua.Push(L, obj);
		return 1;
	}
}
