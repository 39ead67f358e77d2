/*
 * Exposes the AttackCityState enum to Lua through ToLua. Register builds a Lua enum table whose
 * seven members are read through getter callbacks, adds an IntToEnum conversion function, then
 * installs type-check and push hooks so generic marshalling handles AttackCityState values.
 * Register must run on a LuaState before Lua scripts use AttackCityState.
 */
using System;
using LuaInterface;
public class AttackCityStateWrap
{
	public AttackCityStateWrap()
	{
	}
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(AttackCityState), "AttackCityState");
		// Each member gets only a getter; the setter argument is null.
		L.RegVar("Close", new LuaCSFunction(AttackCityStateWrap.get_Close), null);
		L.RegVar("Declare", new LuaCSFunction(AttackCityStateWrap.get_Declare), null);
		L.RegVar("SendArmy", new LuaCSFunction(AttackCityStateWrap.get_SendArmy), null);
		L.RegVar("PreWar", new LuaCSFunction(AttackCityStateWrap.get_PreWar), null);
		L.RegVar("InWar", new LuaCSFunction(AttackCityStateWrap.get_InWar), null);
		L.RegVar("Result", new LuaCSFunction(AttackCityStateWrap.get_Result), null);
		L.RegVar("Truce", new LuaCSFunction(AttackCityStateWrap.get_Truce), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(AttackCityStateWrap.IntToEnum));
		L.EndEnum();
		// These static hooks are what generic TypeTraits and StackTraits calls use for this enum,
		// so they apply to every LuaState.
		TypeTraits<AttackCityState>.Check = new Func<IntPtr, int, bool>(AttackCityStateWrap.CheckType);
		StackTraits<AttackCityState>.Push = new Action<IntPtr, AttackCityState>(AttackCityStateWrap.Push);
	}
	private static void Push(IntPtr L, AttackCityState arg)
	{
		ToLua.Push(L, arg);
	}
	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(AttackCityState), L, pos);
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Close(IntPtr L)
	{
		// Each getter pushes one value and returns 1, the count of results left on the Lua stack.
		ToLua.Push(L, AttackCityState.Close);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Declare(IntPtr L)
	{
		ToLua.Push(L, AttackCityState.Declare);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SendArmy(IntPtr L)
	{
		ToLua.Push(L, AttackCityState.SendArmy);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PreWar(IntPtr L)
	{
		ToLua.Push(L, AttackCityState.PreWar);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InWar(IntPtr L)
	{
		ToLua.Push(L, AttackCityState.InWar);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Result(IntPtr L)
	{
		ToLua.Push(L, AttackCityState.Result);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Truce(IntPtr L)
	{
		ToLua.Push(L, AttackCityState.Truce);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// Argument 1 is read as a double and truncated by the cast, so 2.7 becomes 2.
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		// The C# cast does not check the value, so an integer with no named member still produces
		// an AttackCityState.
		AttackCityState o = (AttackCityState)num;
		ToLua.Push(L, o);
		return 1;
	}
}
