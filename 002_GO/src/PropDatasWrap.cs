/*
 * Lets Lua scripts use PropDatas: Register names each static callback on the Lua class, and each
 * callback reads its arguments from the Lua stack, calls into PropDatas and pushes the result.
 * Callbacks return how many values they pushed, and exceptions become Lua errors rather than
 * escaping into native code. Register must run on a LuaState before scripts touch PropDatas.
 */
using System;
using LuaInterface;

public class PropDatasWrap
{
	public PropDatasWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PropDatas), typeof(object), "PropDatas");
		L.RegFunction("GetDatas", GetDatas);
		L.RegFunction("GetData", GetData);
		L.RegFunction("New", _CreatePropDatas);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// dict is exposed as a property, so reading it calls get_dict and assigning it calls
		// set_dict.
		L.RegVar("dict", get_dict, set_dict);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreatePropDatas(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds an object; any other argument count is rejected
			// with a Lua error.
			if (count == 0)
			{
				PropDatas obj = new PropDatas();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: PropDatas.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDatas(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PropDatas obj = (PropDatas)ToLua.CheckObject<PropDatas>(L, 1);
			PropDatas o = obj.GetDatas();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			PropDatas obj = (PropDatas)ToLua.CheckObject<PropDatas>(L, 1);
			// The Lua number is cast to an int, which truncates it, so 3.7 looks up id 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			PropData o = obj.GetData(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dict(IntPtr L)
	{
		object o = null;

		try
		{
			// Argument 1 is not type-checked here, so a nil or non-PropDatas value ends up in the
			// catch below.
			o = ToLua.ToObject(L, 1);
			PropDatas obj = (PropDatas)o;
			System.Collections.Generic.Dictionary<int,PropData> ret = obj.dict;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PropDatas obj = (PropDatas)o;
			System.Collections.Generic.Dictionary<int,PropData> arg0 = (System.Collections.Generic.Dictionary<int,PropData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int,PropData>));
			obj.dict = arg0;
			// Zero results, since an assignment returns nothing to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}
}
