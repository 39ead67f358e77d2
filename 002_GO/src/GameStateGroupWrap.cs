/*
 * Exposes the GameStateGroup enum to Lua as a table of read-only named values plus an IntToEnum
 * converter. It also installs the type-check and push hooks that ToLua's generic code uses for
 * this enum. Register has to run before scripts or generic marshalling handle GameStateGroup
 * values.
 */
using System;
using LuaInterface;

public class GameStateGroupWrap
{
	public GameStateGroupWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// Each getter is registered with a null setter, so every name is read-only from Lua.
		L.BeginEnum(typeof(GameStateGroup), "GameStateGroup");
		L.RegVar("InitState", new LuaCSFunction(GameStateGroupWrap.get_InitState), null);
		L.RegVar("MainState", new LuaCSFunction(GameStateGroupWrap.get_MainState), null);
		L.RegVar("PackageState", new LuaCSFunction(GameStateGroupWrap.get_PackageState), null);
		L.RegVar("ExtractState", new LuaCSFunction(GameStateGroupWrap.get_ExtractState), null);
		L.RegVar("PreEnterGame", new LuaCSFunction(GameStateGroupWrap.get_PreEnterGame), null);
		L.RegVar("TutorialState", new LuaCSFunction(GameStateGroupWrap.get_TutorialState), null);
		L.RegVar("InGame", new LuaCSFunction(GameStateGroupWrap.get_InGame), null);
		L.RegVar("OtherState", new LuaCSFunction(GameStateGroupWrap.get_OtherState), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(GameStateGroupWrap.IntToEnum));
		L.EndEnum();
		// Storing these delegates in the static TypeTraits and StackTraits slots makes generic
		// code check and push GameStateGroup through CheckType and Push below.
		TypeTraits<GameStateGroup>.Check = new Func<IntPtr, int, bool>(GameStateGroupWrap.CheckType);
		StackTraits<GameStateGroup>.Push = new Action<IntPtr, GameStateGroup>(GameStateGroupWrap.Push);
	}

	private static void Push(IntPtr L, GameStateGroup arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(GameStateGroup), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InitState(IntPtr L)
	{
		ToLua.Push(L, GameStateGroup.InitState);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MainState(IntPtr L)
	{
		ToLua.Push(L, GameStateGroup.MainState);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PackageState(IntPtr L)
	{
		ToLua.Push(L, GameStateGroup.PackageState);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ExtractState(IntPtr L)
	{
		ToLua.Push(L, GameStateGroup.ExtractState);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PreEnterGame(IntPtr L)
	{
		ToLua.Push(L, GameStateGroup.PreEnterGame);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TutorialState(IntPtr L)
	{
		ToLua.Push(L, GameStateGroup.TutorialState);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InGame(IntPtr L)
	{
		ToLua.Push(L, GameStateGroup.InGame);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OtherState(IntPtr L)
	{
		ToLua.Push(L, GameStateGroup.OtherState);
		return 1;
	}

	/// <summary>
	/// Converts a Lua number to the enum. lua_tonumber yields a double and the int cast truncates,
	/// so 3.9 becomes 3, and a non-numeric argument reads as 0. The enum cast does not check
	/// membership, so the pushed value may match no named member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		GameStateGroup arg = (GameStateGroup)num;
		ToLua.Push(L, arg);
		return 1;
	}
}
