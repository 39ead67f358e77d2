/*
 * Exposes RealmDatas to Lua through tolua. Register creates a Lua class with New, GetDatas,
 * GetData, __tostring and a dict field, each routed to a static callback that reads the instance
 * from stack index 1 and pushes any result back. GetData passes a Lua number on as an int and
 * pushes the RealmData it gets, whose fields Lua reaches through RealmDataWrap.
 */
using System;
using LuaInterface;

public class RealmDatasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(RealmDatas), typeof(System.Object), "RealmDatas");
		L.RegFunction("GetDatas", GetDatas);
		L.RegFunction("GetData", GetData);
		L.RegFunction("New", _CreateRealmDatas);
		L.RegFunction("__tostring", ToLua.op_ToString);

		L.RegVar("dict", get_dict, set_dict);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRealmDatas(IntPtr L)
	{
		try
		{
			// Only the argument-free call RealmDatas.New() succeeds, and any argument raises a Lua
			// error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				RealmDatas obj = new RealmDatas();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: RealmDatas.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDatas(IntPtr L)
	{
		try
		{
			// The only argument is the instance, so Lua calls this as datas:GetDatas(); the
			// RealmDatas that comes back is pushed as one value.
			ToLua.CheckArgsCount(L, 1);
			RealmDatas obj = (RealmDatas)ToLua.CheckObject<RealmDatas>(L, 1);
			RealmDatas o = obj.GetDatas();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetData(IntPtr L)
	{
		try
		{
			// Two arguments are needed, the instance and a numeric key. The int cast turns a key
			// such as 2.9 into 2 before GetData sees it.
			ToLua.CheckArgsCount(L, 2);
			RealmDatas obj = (RealmDatas)ToLua.CheckObject<RealmDatas>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			RealmData o = obj.GetData(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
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
			o = ToLua.ToObject(L, 1);
			RealmDatas obj = (RealmDatas)o;
			System.Collections.Generic.Dictionary<int,RealmData> ret = obj.dict;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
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
			RealmDatas obj = (RealmDatas)o;
			// Only an object of exactly this dictionary type passes CheckObject, and any other
			// value raises a Lua error before dict is replaced.
			System.Collections.Generic.Dictionary<int,RealmData> arg0 = (System.Collections.Generic.Dictionary<int,RealmData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int,RealmData>));
			obj.dict = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}
}
