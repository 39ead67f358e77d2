/*
 * Exposes the TutorialDatas collection to Lua with the same tolua callback pattern. Besides a
 * constructor and a read/write dict property holding TutorialData values keyed by int, it binds
 * two methods, GetDatas and GetData. Register must run during Lua setup, before any script uses
 * the class.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class TutorialDatasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TutorialDatas), typeof(System.Object), "TutorialDatas");
		// Lua calls functions registered with RegFunction with the instance passed explicitly,
		// usually through colon syntax, so slot 1 holds the receiver.
		L.RegFunction("GetDatas", GetDatas);
		L.RegFunction("GetData", GetData);
		L.RegFunction("New", _CreateTutorialDatas);
		L.RegFunction("__tostring",ToLua.op_ToString);
		L.RegVar("dict", get_dict, set_dict);
		L.EndClass();
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateTutorialDatas(IntPtr L)
	{
		try
		{
		    int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				TutorialDatas obj = new TutorialDatas();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TutorialDatas.New");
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
			// Exactly one argument, the instance itself, is accepted; a call with any other number
			// of arguments raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			TutorialDatas obj = (TutorialDatas)ToLua.CheckObject<TutorialDatas>(L, 1);
			TutorialDatas o = obj.GetDatas();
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
			TutorialDatas obj = (TutorialDatas)ToLua.CheckObject<TutorialDatas>(L, 1);
			// The key is read as a number and truncated to int, so GetData(2.9) looks up key 2.
			// What comes back for a missing key depends on TutorialDatas.GetData.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			TutorialData o = obj.GetData(arg0);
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
			o = ToLua.ToObject(L, 1);
			TutorialDatas obj = (TutorialDatas)o;
			Dictionary<int, TutorialData> ret = obj.dict;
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
			TutorialDatas obj = (TutorialDatas)o;
			// CheckObject checks that slot 2 holds a Dictionary<int, TutorialData> before the
			// assignment replaces the instance's dict.
			Dictionary<int, TutorialData> arg0 = (Dictionary<int, TutorialData>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, TutorialData>));
			obj.dict = arg0;
		    return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}
}
