/*
 * Exposes the Race enumeration to Lua as a read-only table of four named values plus an IntToEnum
 * converter. It also installs type-check and push hooks so other bound methods can take and return
 * Race values.
 */
using System;
using LuaInterface;

public class RaceWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(Race), "Race");
		// A null setter makes these entries read-only from script.
		L.RegVar("Human", new LuaCSFunction(get_Human), null);
		L.RegVar("Elf", new LuaCSFunction(get_Elf), null);
		L.RegVar("Orc", new LuaCSFunction(get_Orc), null);
		L.RegVar("Dwarf", new LuaCSFunction(get_Dwarf), null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// The hooks are set after EndEnum so that generic ToLua checks and pushes of Race go
		// through CheckType and Push.
		LuaInterface.TypeTraits<Race>.Check = CheckType;
		LuaInterface.StackTraits<Race>.Push = Push;
	}
	static void Push(System.IntPtr L, Race arg)
	{
		ToLua.Push(L, arg);
	}
	
	static bool CheckType(System.IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(Race), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Human(System.IntPtr L)
	{
		ToLua.Push(L, Race.Human);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Elf(System.IntPtr L)
	{
		ToLua.Push(L, Race.Elf);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Orc(System.IntPtr L)
	{
		ToLua.Push(L, Race.Orc);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Dwarf(System.IntPtr L)
	{
		ToLua.Push(L, Race.Dwarf);
		return 1;
	}

	/// <summary>
	/// lua_tonumber yields 0 for a non-number, and the int cast truncates, so 2.9 becomes 2. There
	/// is no range check, so an integer outside the declared values still becomes a Race and is
	/// pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		Race o = (Race)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
