/*
 * Exposes the collection of hiring-cost records to Lua scripts. New builds an instance only when
 * called with no arguments, GetDatas and GetData forward to the C# lookups, and dict can be read
 * and replaced as a field. Each callback reads its inputs from the Lua stack, pushes at most one
 * result and converts any C# exception into a Lua error.
 */
using System;
using LuaInterface;

public class SoldierHireResourceDatasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SoldierHireResourceDatas), typeof(System.Object), "SoldierHireResourceDatas");
		L.RegFunction("GetDatas", new LuaCSFunction(GetDatas));
		L.RegFunction("GetData", new LuaCSFunction(GetData));
		L.RegFunction("New", _CreateSoldierHireResourceDatas);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The one bound dictionary is keyed by int and holds SoldierHireResourceData records.
		L.RegVar("dict", get_dict, set_dict);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSoldierHireResourceDatas(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Any argument, as in New(1), makes the count nonzero and raises a Lua error instead
			// of constructing.
			if (count == 0)
			{
				SoldierHireResourceDatas obj = new SoldierHireResourceDatas();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SoldierHireResourceDatas.New");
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
			// obj:GetDatas() supplies only the receiver, and the SoldierHireResourceDatas it
			// returns is pushed as a general object.
			ToLua.CheckArgsCount(L, 1);
			SoldierHireResourceDatas obj = (SoldierHireResourceDatas)ToLua.CheckObject<SoldierHireResourceDatas>(L, 1);
			SoldierHireResourceDatas o = obj.GetDatas();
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
			ToLua.CheckArgsCount(L, 2);
			SoldierHireResourceDatas obj = (SoldierHireResourceDatas)ToLua.CheckObject<SoldierHireResourceDatas>(L, 1);
			// The numeric key is truncated toward zero, so obj:GetData(7.8) looks up 7, and a
			// non-number raises a Lua error.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			SoldierHireResourceData o = obj.GetData(arg0);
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
		object o = null;

		try
		{
			// The receiver is not type-checked here. A nil receiver leaves o null, so the field
			// read throws and the message naming dict is reported.
			o = ToLua.ToObject(L, 1);
			SoldierHireResourceDatas obj = (SoldierHireResourceDatas)o;
			System.Collections.Generic.Dictionary<int, SoldierHireResourceData> ret = obj.dict;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierHireResourceDatas obj = (SoldierHireResourceDatas)o;
			// The new dictionary must pass a type check against the exact dictionary type before
			// it replaces the field.
			System.Collections.Generic.Dictionary<int, SoldierHireResourceData> arg0 = (System.Collections.Generic.Dictionary<int, SoldierHireResourceData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, SoldierHireResourceData>));
			obj.dict = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}
}
