/*
 * Exposes ArmyTrainDatas to Lua through tolua. Register binds a Lua class table named
 * ArmyTrainDatas to the static callbacks below. Each callback reads its arguments off the Lua
 * stack, calls the matching C# member and pushes any result back. It returns how many values it
 * left on the stack, and it turns any C# exception into a Lua error so the exception never escapes
 * into native code. Register must run on the LuaState before scripts can call ArmyTrainDatas.New
 * or touch its fields.
 */
using System;
using LuaInterface;

public class ArmyTrainDatasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ArmyTrainDatas), typeof(System.Object), "ArmyTrainDatas");
		L.RegFunction("GetDatas", GetDatas);
		L.RegFunction("GetData", GetData);
		L.RegFunction("New", _CreateArmyTrainDatas);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so scripts can both read and assign dict,
		// dicts and exist as if they were plain fields.
		L.RegVar("dict", get_dict, set_dict);
		L.RegVar("dicts", get_dicts, set_dicts);
		L.RegVar("exist", get_exist, set_exist);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateArmyTrainDatas(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New takes no arguments, so ArmyTrainDatas.New(5) reaches the else branch and raises
			// a Lua error.
			if (count == 0)
			{
				ArmyTrainDatas obj = new ArmyTrainDatas();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ArmyTrainDatas.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDatas(IntPtr L)
	{
		try
		{
			// Two stack slots are expected: the instance at 1 and the key at 2, as in
			// datas:GetDatas(3).
			ToLua.CheckArgsCount(L, 2);
			ArmyTrainDatas obj = (ArmyTrainDatas)ToLua.CheckObject<ArmyTrainDatas>(L, 1);
			// The cast truncates the Lua number toward zero, so 3.9 becomes 3.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			ArmyTrainDatas o = obj.GetDatas(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetData(IntPtr L)
	{
		try
		{
			// Three slots are expected here: the instance and two integer keys, so
			// datas:GetData(2, 5.5) calls GetData(2, 5).
			ToLua.CheckArgsCount(L, 3);
			ArmyTrainDatas obj = (ArmyTrainDatas)ToLua.CheckObject<ArmyTrainDatas>(L, 1);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			ArmyTrainData o = obj.GetData(arg0, arg1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dict(IntPtr L)
	{
		// o starts as null outside the try so the catch can tell whether the instance was ever
		// obtained; if it is still null, the nil-index message describes the failure.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyTrainDatas obj = (ArmyTrainDatas)o;
			System.Collections.Generic.Dictionary<System.Int32,ArmyTrainData> ret = obj.dict;
			// The dictionary is pushed as a C# object, not converted into a Lua table.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dicts(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyTrainDatas obj = (ArmyTrainDatas)o;
			// dicts holds one inner dictionary per outer key, each with the same key and value
			// types as dict.
			System.Collections.Generic.Dictionary<System.Int32,System.Collections.Generic.Dictionary<System.Int32,ArmyTrainData>> ret = obj.dicts;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dicts on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_exist(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyTrainDatas obj = (ArmyTrainDatas)o;
			System.Boolean ret = obj.exist;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index exist on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyTrainDatas obj = (ArmyTrainDatas)o;
			// CheckObject raises a Lua error for a value of any other type, so only a matching
			// dictionary reaches the field.
			System.Collections.Generic.Dictionary<System.Int32,ArmyTrainData> arg0 = (System.Collections.Generic.Dictionary<System.Int32,ArmyTrainData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.Int32,ArmyTrainData>));
			obj.dict = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dicts(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyTrainDatas obj = (ArmyTrainDatas)o;
			System.Collections.Generic.Dictionary<System.Int32,System.Collections.Generic.Dictionary<System.Int32,ArmyTrainData>> arg0 = (System.Collections.Generic.Dictionary<System.Int32,System.Collections.Generic.Dictionary<System.Int32,ArmyTrainData>>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.Int32,System.Collections.Generic.Dictionary<System.Int32,ArmyTrainData>>));
			obj.dicts = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dicts on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_exist(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyTrainDatas obj = (ArmyTrainDatas)o;
			// A real boolean is required here; truthy values such as 1 or a string are rejected.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.exist = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index exist on a nil value");
		}
	}
}
