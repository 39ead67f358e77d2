/*
 * Makes the C# enum AlertMsg usable from Lua. Register builds a Lua table named AlertMsg whose
 * fields are read-only getters, one per member, plus an IntToEnum converter. It then hooks the
 * Push and CheckType helpers into the generic TypeTraits and StackTraits slots, so other wrapped
 * code can pass and test AlertMsg values. Every getter and IntToEnum follows the Lua C-function
 * convention: push results onto the stack at L and return how many were pushed.
 */
using System;
using LuaInterface;

public class AlertMsgWrap
{
	public static void Register(LuaState L)
	{
		// Each RegVar and RegFunction below attaches to the table opened by BeginEnum, so they
		// must stay between it and EndEnum.
		L.BeginEnum(typeof(AlertMsg), "AlertMsg");
		// The null setter makes each field read-only from Lua, and the getter runs on every read
		// to push the matching enum value.
		L.RegVar("OK", get_OK, null);
		L.RegVar("InputReachLowerLimitButTransformed", get_InputReachLowerLimitButTransformed, null);
		L.RegVar("InputReachUpperLimitButTransformed", get_InputReachUpperLimitButTransformed, null);
		L.RegVar("OutputReachLowerLimitButTransformed", get_OutputReachLowerLimitButTransformed, null);
		L.RegVar("OutputReachUpperLimitButTransformed", get_OutputReachUpperLimitButTransformed, null);
		L.RegVar("InputReachLowerLimitAndDoNothing", get_InputReachLowerLimitAndDoNothing, null);
		L.RegVar("InputReachUpperLimitAndDoNothing", get_InputReachUpperLimitAndDoNothing, null);
		L.RegVar("OutputReachLowerLimitAndDoNothing", get_OutputReachLowerLimitAndDoNothing, null);
		L.RegVar("OutputReachUpperLimitAndDoNothing", get_OutputReachUpperLimitAndDoNothing, null);
		L.RegVar("MaxInputReachLowerLimitAndDoNothing", get_MaxInputReachLowerLimitAndDoNothing, null);
		L.RegVar("MaxInputReachUpperLimitAndDoNothing", get_MaxInputReachUpperLimitAndDoNothing, null);
		L.RegVar("MaxOutputReachLowerLimitAndDoNothing", get_MaxOutputReachLowerLimitAndDoNothing, null);
		L.RegVar("MaxOutputReachUpperLimitAndDoNothing", get_MaxOutputReachUpperLimitAndDoNothing, null);
		L.RegVar("NotReversibleAndBreak", get_NotReversibleAndBreak, null);
		L.RegVar("AdjustNumberUpgraded", get_AdjustNumberUpgraded, null);
		L.RegVar("AdjustNumberResumed", get_AdjustNumberResumed, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These are set after the table is closed, so generic ToLua code that calls
		// TypeTraits<AlertMsg>.Check or StackTraits<AlertMsg>.Push lands in the two private
		// methods below.
		TypeTraits<AlertMsg>.Check = CheckType;
		StackTraits<AlertMsg>.Push = Push;
	}

	private static void Push(IntPtr L, AlertMsg arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		// Reports whether the Lua value at stack index pos can be read as an AlertMsg.
		return TypeChecker.CheckEnumType(typeof(AlertMsg), L, pos);
	}

	/// <summary>
	/// MonoPInvokeCallback lets this static method be handed to native Lua code as a LuaCSFunction
	/// under ahead-of-time compilation, and the return of 1 tells Lua that one value was pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OK(IntPtr L)
	{
		ToLua.Push(L, AlertMsg.OK);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InputReachLowerLimitButTransformed(IntPtr L)
	{
		ToLua.Push(L, AlertMsg.InputReachLowerLimitButTransformed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InputReachUpperLimitButTransformed(IntPtr L)
	{
		ToLua.Push(L, AlertMsg.InputReachUpperLimitButTransformed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OutputReachLowerLimitButTransformed(IntPtr L)
	{
		ToLua.Push(L, AlertMsg.OutputReachLowerLimitButTransformed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OutputReachUpperLimitButTransformed(IntPtr L)
	{
		ToLua.Push(L, AlertMsg.OutputReachUpperLimitButTransformed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InputReachLowerLimitAndDoNothing(IntPtr L)
	{
		ToLua.Push(L, AlertMsg.InputReachLowerLimitAndDoNothing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InputReachUpperLimitAndDoNothing(IntPtr L)
	{
		ToLua.Push(L, AlertMsg.InputReachUpperLimitAndDoNothing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OutputReachLowerLimitAndDoNothing(IntPtr L)
	{
		ToLua.Push(L, AlertMsg.OutputReachLowerLimitAndDoNothing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OutputReachUpperLimitAndDoNothing(IntPtr L)
	{
		ToLua.Push(L, AlertMsg.OutputReachUpperLimitAndDoNothing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MaxInputReachLowerLimitAndDoNothing(IntPtr L)
	{
		ToLua.Push(L, AlertMsg.MaxInputReachLowerLimitAndDoNothing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MaxInputReachUpperLimitAndDoNothing(IntPtr L)
	{
		ToLua.Push(L, AlertMsg.MaxInputReachUpperLimitAndDoNothing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MaxOutputReachLowerLimitAndDoNothing(IntPtr L)
	{
		ToLua.Push(L, AlertMsg.MaxOutputReachLowerLimitAndDoNothing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MaxOutputReachUpperLimitAndDoNothing(IntPtr L)
	{
		ToLua.Push(L, AlertMsg.MaxOutputReachUpperLimitAndDoNothing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NotReversibleAndBreak(IntPtr L)
	{
		ToLua.Push(L, AlertMsg.NotReversibleAndBreak);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AdjustNumberUpgraded(IntPtr L)
	{
		ToLua.Push(L, AlertMsg.AdjustNumberUpgraded);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AdjustNumberResumed(IntPtr L)
	{
		ToLua.Push(L, AlertMsg.AdjustNumberResumed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// Reads the first Lua argument as a double and truncates it toward zero, so 2.7 becomes 2
		// and -1.5 becomes -1; under Lua's lua_tonumber, a non-numeric argument reads as 0.
		int arg = (int)LuaDLL.lua_tonumber(L, 1);
		// C# enum casts keep any int, so a number matching no member still comes back as an
		// AlertMsg holding that raw value.
		AlertMsg o = (AlertMsg)arg;
		ToLua.Push(L, o);
		return 1;
	}
}
