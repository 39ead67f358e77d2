using System;
using LuaInterface;

/// <summary>
/// Exposes the enum's three members to Lua as read-only values, plus IntToEnum for converting
/// numbers.
/// </summary>
public class HerpDispatchPossibilityWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(HerpDispatchPossibility),"HerpDispatchPossibility");
		// Passing null as the setter makes each member read-only from Lua.
		L.RegVar("dispatchable",get_dispatchable,null);
		L.RegVar("needSetFree",get_needSetFree,null);
		L.RegVar("undispatchable",get_undispatchable,null);
		L.RegFunction("IntToEnum",IntToEnum);
		L.EndEnum();
        // These hooks let generic tolua code type-check and push HerpDispatchPossibility values.
        // They are set after EndEnum, once the enum table is registered.
        TypeTraits<HerpDispatchPossibility>.Check = CheckType;
        StackTraits<HerpDispatchPossibility>.Push = Push;
    }

    static void Push(IntPtr L, HerpDispatchPossibility arg)
    {
        ToLua.Push(L, arg);
    }

    static bool CheckType(IntPtr L, int pos)
    {
        return TypeChecker.CheckEnumType(typeof(HerpDispatchPossibility), L, pos);
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dispatchable(IntPtr L)
	{
		ToLua.Push(L, HerpDispatchPossibility.dispatchable);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needSetFree(IntPtr L)
	{
		ToLua.Push(L, HerpDispatchPossibility.needSetFree);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_undispatchable(IntPtr L)
	{
		ToLua.Push(L, HerpDispatchPossibility.undispatchable);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber does not check the argument type, and a value that cannot be converted
		// yields 0. The enum cast does not check range, so 7 still becomes a
		// HerpDispatchPossibility value even though no named member has that number.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		HerpDispatchPossibility o = (HerpDispatchPossibility)arg0;
		ToLua.Push(L,o);
		return 1;
	}
}
