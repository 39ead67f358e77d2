/*
 * Registers BattlePageFlow with a Lua state, exposing only Result, which is read through a getter
 * that pushes it.
 */
using System;
using LuaInterface;

public class BattlePageFlowWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(BattlePageFlow), "BattlePageFlow");
		L.RegVar("Result", get_Result, null);
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Result(IntPtr L)
	{
		ToLua.Push(L, BattlePageFlow.Result);
		return 1;
	}
}
