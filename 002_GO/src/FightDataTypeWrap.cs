/*
 * Exposes the FightDataType enum to Lua. Register declares the enum table, binds fight, skill and
 * events as read-only constants plus IntToEnum, and installs CheckType and Push as the TypeTraits
 * and StackTraits hooks that ToLua uses when FightDataType values move between C# and Lua.
 */
using System;
using LuaInterface;

public class FightDataTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(FightDataType), "FightDataType");
		L.RegVar("fight", new LuaCSFunction(FightDataTypeWrap.get_fight), null);
		L.RegVar("skill", new LuaCSFunction(FightDataTypeWrap.get_skill), null);
		L.RegVar("events", new LuaCSFunction(FightDataTypeWrap.get_events), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(FightDataTypeWrap.IntToEnum));
		L.EndEnum();
		TypeTraits<FightDataType>.Check = new Func<IntPtr, int, bool>(FightDataTypeWrap.CheckType);
		StackTraits<FightDataType>.Push = new Action<IntPtr, FightDataType>(FightDataTypeWrap.Push);
	}

	private static void Push(IntPtr L, FightDataType arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(FightDataType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fight(IntPtr L)
	{
		ToLua.Push(L, FightDataType.fight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skill(IntPtr L)
	{
		ToLua.Push(L, FightDataType.skill);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_events(IntPtr L)
	{
		ToLua.Push(L, FightDataType.events);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a non-numeric argument, and the enum cast accepts any int, so
		// IntToEnum(99) returns a FightDataType value with no named member.
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		FightDataType arg = (FightDataType)num;
		ToLua.Push(L, arg);
		return 1;
	}
}
