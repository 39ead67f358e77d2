/*
 * Exposes PropEffectCreator to Lua through ToLua. Register declares a Lua class with a static
 * Create, a New constructor and string conversion. Each callback reads its arguments from the Lua
 * stack, calls into C#, pushes one result and turns any exception into a Lua error.
 */
using System;
using LuaInterface;

public class PropEffectCreatorWrap
{
	public PropEffectCreatorWrap()
	{
	}
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PropEffectCreator), typeof(System.Object), "PropEffectCreator");
		L.RegFunction("Create", (LuaCSFunction)Create);
		L.RegFunction("New", (LuaCSFunction)_CreatePropEffectCreator);
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePropEffectCreator(IntPtr L)
	{
		
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			// New accepts only a call with no arguments; any other count raises a Lua error.
			if (count == 0)
			{
				PropEffectCreator obj = new PropEffectCreator();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: PropEffectCreator.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Create(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			PropId arg0 = (PropId)ToLua.CheckObject(L, 1, typeof(PropId));
			// The Lua number is cast to Int32, so a fractional value such as 2.7 is truncated to
			// 2.
			Int32 arg1 = (Int32)LuaDLL.luaL_checknumber(L, 2);
			BasePropEffect o = PropEffectCreator.Create(arg0,arg1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
