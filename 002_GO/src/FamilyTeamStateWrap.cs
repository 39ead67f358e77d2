/*
 * Publishes the FamilyTeamState values to Lua as read-only constants Ready, Process and Finished,
 * along with an IntToEnum converter. Register also installs the type-check and push hooks that let
 * other bindings pass FamilyTeamState values across the Lua boundary.
 */
using LuaInterface;
using System;

public class FamilyTeamStateWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(FamilyTeamState), "FamilyTeamState");
		L.RegVar("Ready", new LuaInterface.LuaCSFunction(get_Ready), null);
		L.RegVar("Process", new LuaInterface.LuaCSFunction(get_Process), null);
		L.RegVar("Finished", new LuaInterface.LuaCSFunction(get_Finished), null);
		L.RegFunction("IntToEnum", new LuaInterface.LuaCSFunction(IntToEnum));
		L.EndEnum();
		// These two assignments set the process-wide hooks used when FamilyTeamState values are
		// checked or pushed, so they take effect only after Register has run.
		TypeTraits<FamilyTeamState>.Check = CheckType;
		StackTraits<FamilyTeamState>.Push = Push;
	}
	static void Push(IntPtr L, FamilyTeamState arg)
	{
		ToLua.Push(L, arg);
	}
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(FamilyTeamState), L, pos);
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Ready(IntPtr L)
	{
		ToLua.Push(L, FamilyTeamState.Ready);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Process(IntPtr L)
	{
		ToLua.Push(L, FamilyTeamState.Process);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Finished(IntPtr L)
	{
		ToLua.Push(L, FamilyTeamState.Finished);
		return 1;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a value that is not a number, and the int cast truncates. The
		// enum cast accepts any integer, including ones that match no named member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		FamilyTeamState o = (FamilyTeamState)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
