/*
 * Exposes ArmyTrainJumper to Lua as a subclass of BaseTaskJumper, so scripts can build one with
 * New(targetID), read or set targetID, and call Jump. Each callback reads the Lua stack, calls the
 * C# member and returns the number of values it pushed, turning exceptions into Lua errors.
 */
using System;
using LuaInterface;

public class ArmyTrainJumperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ArmyTrainJumper), typeof(BaseTaskJumper), "ArmyTrainJumper");
		L.RegFunction("Jump", Jump);
		L.RegFunction("New", _CreateArmyTrainJumper);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("targetID", get_targetID, set_targetID);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateArmyTrainJumper(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The constructor needs exactly one argument, the target id; both New() and New(1, 2)
			// raise a Lua error.
			if (count == 1)
			{
				System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				ArmyTrainJumper obj = new ArmyTrainJumper(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ArmyTrainJumper.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Jump(IntPtr L)
	{
		try
		{
			// Only the instance is expected, as in jumper:Jump(). Jump returns nothing, so zero
			// values are pushed.
			ToLua.CheckArgsCount(L, 1);
			ArmyTrainJumper obj = (ArmyTrainJumper)ToLua.CheckObject<ArmyTrainJumper>(L, 1);
			obj.Jump();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_targetID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyTrainJumper obj = (ArmyTrainJumper)o;
			System.Int32 ret = obj.targetID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_targetID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyTrainJumper obj = (ArmyTrainJumper)o;
			// The cast drops any fraction, so setting targetID to 12.6 stores 12.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.targetID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetID on a nil value");
		}
	}
}
