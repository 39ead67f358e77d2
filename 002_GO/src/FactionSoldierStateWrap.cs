/*
 * Exposes the FactionSoldierState enum to Lua as four read-only named values plus an IntToEnum
 * converter. Register also installs CheckType and Push into TypeTraits and StackTraits, so generic
 * ToLua code checks and pushes this enum through these functions.
 */
using System;
using LuaInterface;

public class FactionSoldierStateWrap
{
	public FactionSoldierStateWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(FactionSoldierState), "FactionSoldierState");
		L.RegVar("Idle", get_Idle, null);
		L.RegVar("MoveLeft", get_MoveLeft, null);
		L.RegVar("MoveRight", get_MoveRight, null);
		L.RegVar("Fight", get_Fight, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks are set after the enum table is built, and later generic checks and pushes
		// of this type depend on them.
		TypeTraits<FactionSoldierState>.Check = CheckType;
		StackTraits<FactionSoldierState>.Push = Push;
	}

	static void Push(IntPtr L, FactionSoldierState arg)
	{
		ToLua.Push(L, (Enum)arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(FactionSoldierState), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Idle(IntPtr L)
	{
		ToLua.Push(L, (Enum)FactionSoldierState.Idle);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MoveLeft(IntPtr L)
	{
		ToLua.Push(L, (Enum)FactionSoldierState.MoveLeft);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MoveRight(IntPtr L)
	{
		ToLua.Push(L, (Enum)FactionSoldierState.MoveRight);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Fight(IntPtr L)
	{
		ToLua.Push(L, (Enum)FactionSoldierState.Fight);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The argument is not validated, and C# casts any int to the enum, so 99 yields a value
		// with no named member.
		int arg0=(int)LuaDLL.lua_tonumber(L,1);
		FactionSoldierState o = (FactionSoldierState)arg0;
		ToLua.Push(L, (Enum)o);
		return 1;
	}
}
