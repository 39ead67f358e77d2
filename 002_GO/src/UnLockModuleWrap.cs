/*
 * Exposes the UnLockModule enum to Lua scripts through tolua. Register builds a Lua enum table
 * with fourteen named entries, each a read-only property backed by a get_ callback, plus an
 * IntToEnum function. Each callback pushes one enum value onto the Lua stack and returns 1, the
 * number of results Lua receives. After the table is closed, Register installs CheckType and Push
 * as the generic type-check and push hooks for UnLockModule, so other wrapped methods can accept
 * and return this enum.
 */
using System;
using LuaInterface;

public class UnLockModuleWrap
{
	public static void Register(LuaState L)
	{
		// Every RegVar and RegFunction call must sit between BeginEnum and EndEnum so its entry
		// lands in this enum's table. The null setter leaves each entry with no way to be assigned
		// from Lua.
		L.BeginEnum(typeof(UnLockModule), "UnLockModule");
		L.RegVar("Idle", get_Idle, null);
		L.RegVar("Building", get_Building, null);
		L.RegVar("Task", get_Task, null);
		L.RegVar("TigerMachine", get_TigerMachine, null);
		L.RegVar("AttackRobber", get_AttackRobber, null);
		L.RegVar("Gift", get_Gift, null);
		L.RegVar("Training", get_Training, null);
		L.RegVar("Family", get_Family, null);
		L.RegVar("Invade", get_Invade, null);
		L.RegVar("Institute", get_Institute, null);
		L.RegVar("Levy", get_Levy, null);
		L.RegVar("Trader", get_Trader, null);
		L.RegVar("Activity", get_Activity, null);
		L.RegVar("EventPersonTip", get_EventPersonTip, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks are set after the table exists. They let generic marshalling code test a
		// stack slot for this enum and push a value of it without going through this wrapper by
		// name.
		TypeTraits<UnLockModule>.Check = CheckType;
		StackTraits<UnLockModule>.Push = Push;
	}

	static void Push(IntPtr L, UnLockModule arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Passes the check for slot pos on to TypeChecker.CheckEnumType with this enum's type.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnLockModule), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Idle(IntPtr L)
	{
		ToLua.Push(L, UnLockModule.Idle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Building(IntPtr L)
	{
		ToLua.Push(L, UnLockModule.Building);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Task(IntPtr L)
	{
		ToLua.Push(L, UnLockModule.Task);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TigerMachine(IntPtr L)
	{
		ToLua.Push(L, UnLockModule.TigerMachine);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AttackRobber(IntPtr L)
	{
		ToLua.Push(L, UnLockModule.AttackRobber);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Gift(IntPtr L)
	{
		ToLua.Push(L, UnLockModule.Gift);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Training(IntPtr L)
	{
		ToLua.Push(L, UnLockModule.Training);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Family(IntPtr L)
	{
		ToLua.Push(L, UnLockModule.Family);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Invade(IntPtr L)
	{
		ToLua.Push(L, UnLockModule.Invade);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Institute(IntPtr L)
	{
		ToLua.Push(L, UnLockModule.Institute);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Levy(IntPtr L)
	{
		ToLua.Push(L, UnLockModule.Levy);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Trader(IntPtr L)
	{
		ToLua.Push(L, UnLockModule.Trader);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Activity(IntPtr L)
	{
		ToLua.Push(L, UnLockModule.Activity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EventPersonTip(IntPtr L)
	{
		ToLua.Push(L, UnLockModule.EventPersonTip);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber reads argument 1 as a double, and a non-numeric value reads as 0. The int
		// cast truncates toward zero, so 3.7 becomes 3. The enum cast then keeps whatever integer
		// results, whether or not it matches a named member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnLockModule o = (UnLockModule)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
