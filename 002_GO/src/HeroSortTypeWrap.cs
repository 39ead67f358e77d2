/*
 * Publishes the HeroSortType enum to Lua as a read-only table of named values, plus IntToEnum for
 * converting raw numbers. Register also installs check and push hooks so other bindings can pass
 * the enum across.
 */
using System;
using LuaInterface;

public class HeroSortTypeWrap {
	public static void Register(LuaState L) {
		L.BeginEnum(typeof(HeroSortType), "HeroSortType");
		// A null setter makes each value read-only from Lua.
		L.RegVar("Default", get_Default, null);
		L.RegVar("FirstGroup", get_FirstGroup, null);
		L.RegVar("SecondGroup", get_SecondGroup, null);
		L.RegVar("ThirdGroup", get_ThirdGroup, null);
		L.RegVar("FourthGroup", get_FourthGroup, null);
		L.RegVar("Free", get_Free, null);
		L.RegVar("Building", get_Building, null);
		L.RegVar("S_Hero", get_S_Hero, null);
		L.RegVar("A_Hero", get_A_Hero, null);
		L.RegVar("B_Hero", get_B_Hero, null);
		L.RegVar("C_Hero", get_C_Hero, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
        // These hooks let generic ToLua paths type-check and push HeroSortType through this
        // wrapper's functions, and they are only set once Register has run.
        TypeTraits<HeroSortType>.Check = CheckType;
        StackTraits<HeroSortType>.Push = Push;
	}

	static void Push(IntPtr L, HeroSortType arg) {
		ToLua.Push(L, arg);
	}
	
	/// <summary>
	/// Tests whether the Lua value at pos can be treated as a HeroSortType.
	/// </summary>
	static bool CheckType(IntPtr L, int pos) {
		return TypeChecker.CheckEnumType(typeof(HeroSortType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Default(IntPtr L) {
		ToLua.Push(L, HeroSortType.Default);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FirstGroup(IntPtr L) {
		ToLua.Push(L, HeroSortType.FirstGroup);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SecondGroup(IntPtr L) {
		ToLua.Push(L, HeroSortType.SecondGroup);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ThirdGroup(IntPtr L) {
		ToLua.Push(L, HeroSortType.ThirdGroup);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FourthGroup(IntPtr L) {
		ToLua.Push(L, HeroSortType.FourthGroup);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Free(IntPtr L) {
		ToLua.Push(L, HeroSortType.Free);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Building(IntPtr L) {
		ToLua.Push(L, HeroSortType.Building);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_S_Hero(IntPtr L) {
		ToLua.Push(L, HeroSortType.S_Hero);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_A_Hero(IntPtr L) {
		ToLua.Push(L, HeroSortType.A_Hero);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_B_Hero(IntPtr L) {
		ToLua.Push(L, HeroSortType.B_Hero);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_C_Hero(IntPtr L) {
		ToLua.Push(L, HeroSortType.C_Hero);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L) {
		// lua_tonumber yields 0 for a non-number, and the cast truncates, so 2.9 becomes 2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// C# enum casts do not validate, so a number with no named member still yields a
		// HeroSortType value.
		HeroSortType o = (HeroSortType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
