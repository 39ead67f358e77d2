/*
 * Lua-side setters copy a boolean argument into three static GameSystem flags; each rejects a
 * non-boolean with a Lua error and pushes no results back.
 */
using System;
using LuaInterface;

public partial class GameSystemWrap
{
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HasRobber(IntPtr L)
	{
		try
		{
			// The assigned value sits in stack slot 2; slot 1 is not read.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			GameSystem.HasRobber = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsFistTimeEnterGame(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			GameSystem.IsFistTimeEnterGame = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AttackCityMode(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			GameSystem.AttackCityMode = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
