/*
 * Registers the ArrowID enum with Lua, exposing ArrowArc, MagicLine and IntToEnum; the trait hooks
 * let tolua's generic code check and push ArrowID.
 */
using System;
using LuaInterface;

public class ArrowIDWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(ArrowID), "ArrowID");
		// No setter is registered, so these names are read-only from Lua.
		L.RegVar("ArrowArc", get_ArrowArc, null);
		L.RegVar("MagicLine", get_MagicLine, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<ArrowID>.Check = CheckType;
		StackTraits<ArrowID>.Push = Push;
	}

	static void Push(IntPtr L, ArrowID arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ArrowID), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ArrowArc(IntPtr L)
	{
		ToLua.Push(L, ArrowID.ARROW_TYPE_1);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MagicLine(IntPtr L)
	{
		ToLua.Push(L, ArrowID.MAGIC_BALL_TYPE_1);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The number is truncated and cast with no range check, just as in ArmyType's IntToEnum.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		ArrowID o = (ArrowID)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
