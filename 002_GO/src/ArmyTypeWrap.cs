/*
 * Registers the ArmyType enum with Lua, so scripts can read its five named values and convert
 * integers to it. The trait hooks set at the end let tolua's generic code type-check and push
 * ArmyType values.
 */
using System;
using LuaInterface;

public class ArmyTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(ArmyType), "ArmyType");
		L.RegVar("QiangBing", get_QiangBing, null);
		L.RegVar("Archer", get_Archer, null);
		L.RegVar("DunBing", get_DunBing, null);
		L.RegVar("Knight", get_Knight, null);
		L.RegVar("Mage", get_Mage, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks route tolua's generic checks and pushes for ArmyType through CheckType and
		// Push below.
		TypeTraits<ArmyType>.Check = CheckType;
		StackTraits<ArmyType>.Push = Push;
	}

	static void Push(IntPtr L, ArmyType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ArmyType), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_QiangBing(IntPtr L)
	{
		ToLua.Push(L, ArmyType.QiangBing);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Archer(IntPtr L)
	{
		ToLua.Push(L, ArmyType.Archer);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DunBing(IntPtr L)
	{
		ToLua.Push(L, ArmyType.DunBing);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Knight(IntPtr L)
	{
		ToLua.Push(L, ArmyType.Knight);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Mage(IntPtr L)
	{
		ToLua.Push(L, ArmyType.Mage);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a non-number, and the cast accepts any integer. IntToEnum(2)
		// gives the value 2, and an integer with no named member passes through unchanged.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		ArmyType o = (ArmyType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
