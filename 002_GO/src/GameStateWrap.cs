/*
 * Exposes the GameState enum to Lua as seven read-only named values and an IntToEnum converter. It
 * also registers the CheckType and Push hooks in TypeTraits and StackTraits for generic
 * marshalling.
 */
using System;
using LuaInterface;

public class GameStateWrap
{
	public GameStateWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// The member names here are the Lua keys. A member added to GameState stays invisible to
		// scripts until it gets its own getter and RegVar line.
		L.BeginEnum(typeof(GameState), "GameState");
		L.RegVar("All", new LuaCSFunction(GameStateWrap.get_All), null);
		L.RegVar("None", new LuaCSFunction(GameStateWrap.get_None), null);
		L.RegVar("Login", new LuaCSFunction(GameStateWrap.get_Login), null);
		L.RegVar("City", new LuaCSFunction(GameStateWrap.get_City), null);
		L.RegVar("GlobalMap", new LuaCSFunction(GameStateWrap.get_GlobalMap), null);
		L.RegVar("Battle", new LuaCSFunction(GameStateWrap.get_Battle), null);
		L.RegVar("AttackCity", new LuaCSFunction(GameStateWrap.get_AttackCity), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(GameStateWrap.IntToEnum));
		L.EndEnum();
		// These hooks are assigned only when Register runs, after EndEnum, so any code relying on
		// them must run after registration.
		TypeTraits<GameState>.Check = new Func<IntPtr, int, bool>(GameStateWrap.CheckType);
		StackTraits<GameState>.Push = new Action<IntPtr, GameState>(GameStateWrap.Push);
	}

	private static void Push(IntPtr L, GameState arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(GameState), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_All(IntPtr L)
	{
		ToLua.Push(L, GameState.All);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_None(IntPtr L)
	{
		ToLua.Push(L, GameState.None);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Login(IntPtr L)
	{
		ToLua.Push(L, GameState.Login);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_City(IntPtr L)
	{
		ToLua.Push(L, GameState.City);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GlobalMap(IntPtr L)
	{
		ToLua.Push(L, GameState.GlobalMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Battle(IntPtr L)
	{
		ToLua.Push(L, GameState.Battle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AttackCity(IntPtr L)
	{
		ToLua.Push(L, GameState.AttackCity);
		return 1;
	}

	/// <summary>
	/// Truncates the Lua number to int before casting, so 1.5 gives the value 1. No range check is
	/// made, so the result may be no named member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		GameState arg = (GameState)num;
		ToLua.Push(L, arg);
		return 1;
	}
}
