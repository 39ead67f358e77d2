/*
 * Exposes the ResourceNumberType enum to Lua through ToLua. Register builds an enum table with
 * three members and an IntToEnum converter. It then installs CheckType and Push as the type's
 * check and push hooks, so other wrapped methods can take and return this enum.
 */
using System;
using LuaInterface;

public class ResourceNumberTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(ResourceNumberType), "ResourceNumberType");
		// No setter is passed, so Lua can read these members but not assign them.
		L.RegVar("SyncCount", new LuaCSFunction(ResourceNumberTypeWrap.get_SyncCount), null);
		L.RegVar("SyncProduceRate", new LuaCSFunction(ResourceNumberTypeWrap.get_SyncProduceRate), null);
		L.RegVar("Custom", new LuaCSFunction(ResourceNumberTypeWrap.get_Custom), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(ResourceNumberTypeWrap.IntToEnum));
		L.EndEnum();
		TypeTraits<ResourceNumberType>.Check = new Func<IntPtr, int, bool>(ResourceNumberTypeWrap.CheckType);
		StackTraits<ResourceNumberType>.Push = new Action<IntPtr, ResourceNumberType>(ResourceNumberTypeWrap.Push);
	}

	private static void Push(IntPtr L, ResourceNumberType arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ResourceNumberType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SyncCount(IntPtr L)
	{
		ToLua.Push(L, ResourceNumberType.SyncCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SyncProduceRate(IntPtr L)
	{
		ToLua.Push(L, ResourceNumberType.SyncProduceRate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Custom(IntPtr L)
	{
		ToLua.Push(L, ResourceNumberType.Custom);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// A non-numeric argument yields 0 and a fractional one is truncated, so 2.7 becomes 2; any
		// int is cast, including values with no named member.
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		ResourceNumberType arg = (ResourceNumberType)num;
		ToLua.Push(L, arg);
		return 1;
	}
}
