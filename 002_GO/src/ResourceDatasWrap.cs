using System;
using LuaInterface;

public class ResourceDatasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ResourceDatas), typeof(System.Object), "ResourceDatas");
		L.RegFunction("GetDatas", GetDatas);
		L.RegFunction("GetData", GetData);
		L.RegFunction("New", _CreateResourceDatas);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("dict", get_dict, set_dict);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateResourceDatas(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ResourceDatas obj = new ResourceDatas();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ResourceDatas.New");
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
            ToLua.CheckArgsCount(L, 1);
            ResourceDatas obj = (ResourceDatas)ToLua.CheckObject<ResourceDatas>(L, 1);
			ResourceDatas o = obj.GetDatas();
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
            ResourceDatas obj = (ResourceDatas)ToLua.CheckObject<ResourceDatas>(L, 1);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			ResourceData o = obj.GetData(arg0);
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
			ResourceDatas obj = (ResourceDatas)o;
			System.Collections.Generic.Dictionary<int, ResourceData> ret = obj.dict;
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
			ResourceDatas obj = (ResourceDatas)o;
			System.Collections.Generic.Dictionary<int, ResourceData> arg0 = (System.Collections.Generic.Dictionary<int, ResourceData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, ResourceData>));
			obj.dict = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}
}
