/*
 * Exposes the MoveDirection enum to Lua as read-only values plus an IntToEnum converter. It also
 * installs check and push hooks so other callbacks can pass MoveDirection across the stack.
 */
using System;
using LuaInterface;

public class MoveDirectionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(MoveDirection), "MoveDirection");
		// A null setter makes each value read-only from Lua.
		L.RegVar("ToLeft", get_ToLeft, null);
		L.RegVar("ToRight", get_ToRight, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks tie MoveDirection to CheckType and Push below for generic stack access.
		TypeTraits<MoveDirection>.Check = CheckType;
		StackTraits<MoveDirection>.Push = Push;
	}

	static void Push(IntPtr L, MoveDirection arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(MoveDirection), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ToLeft(IntPtr L)
	{
		ToLua.Push(L, MoveDirection.ToLeft);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ToRight(IntPtr L)
	{
		ToLua.Push(L, MoveDirection.ToRight);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber gives 0 for a non-number, and any int is cast unchecked, so 7 yields an
		// unnamed MoveDirection value.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		MoveDirection o = (MoveDirection)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
