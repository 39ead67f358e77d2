/*
 * Exposes the GiftDatas class to Lua by tying a no-argument constructor, two lookup methods,
 * string conversion and a readable and writable dict field to static callbacks. Every callback
 * reads its arguments from the Lua stack, with the receiver in slot 1. It then calls the C#
 * member, pushes any result and returns how many values it left on the stack. C# exceptions are
 * caught and raised as Lua errors so they never cross into native code.
 */
using System;
using System.Collections.Generic;
using LuaInterface;



public class GiftDatasWrap
{
	/// <summary>
	/// Everything registered between BeginClass and EndClass attaches to the GiftDatas table, so
	/// EndClass must close it before another class is begun.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GiftDatas), typeof(System.Object), "GiftDatas");
		L.RegFunction("GetDatas", new LuaCSFunction(GetDatas));
		L.RegFunction("GetData", new LuaCSFunction(GetData));
		L.RegFunction("New", new LuaCSFunction(_CreateGiftDatas));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("dict", new LuaCSFunction(get_dict), new LuaCSFunction(set_dict));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateGiftDatas(IntPtr L)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(L);

			// Only an empty argument list builds an object; GiftDatas.New(x) raises a Lua error
			// instead.
			if (argc == 0)
			{
				GiftDatas obj = new GiftDatas();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GiftDatas.New");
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
			ToLua.CheckArgsCount(L, 1);
			GiftDatas obj = (GiftDatas)ToLua.CheckObject<GiftDatas>(L, 1);
			GiftDatas o = obj.GetDatas();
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
			ToLua.CheckArgsCount(L, 2);
			GiftDatas obj = (GiftDatas)ToLua.CheckObject<GiftDatas>(L, 1);
			// Lua numbers arrive as doubles and the cast truncates toward zero, so GetData(3.9)
			// looks up 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			GiftData o = obj.GetData(arg0);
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
		object obj = null;

		try
		{
			// ToObject does no type check, so a receiver of another type fails the cast below and
			// is reported through the catch.
			obj = ToLua.ToObject(L, 1);
			GiftDatas self = (GiftDatas)obj;
			Dictionary<int, GiftData> ret = self.dict;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// obj is passed so that a nil receiver is reported with the index message rather than
			// a bare exception.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index dict on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dict(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GiftDatas self = (GiftDatas)obj;
			Dictionary<int, GiftData> arg0 = (Dictionary<int, GiftData>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, GiftData>));
			self.dict = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index dict on a nil value");
		}
	}
}
