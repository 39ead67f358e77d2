/*
 * Exposes MonthCardGroupPurchaseDatas to Lua scripts through tolua. Register declares the Lua
 * class with its methods and the dict field, and each static callback reads its arguments off the
 * Lua stack, calls into the C# object and pushes any result back. Every callback returns the
 * number of values it left on the stack. Any C# exception is caught and handed to tolua as a Lua
 * error, so none escapes through the native callback.
 */
using System;
using LuaInterface;

public class MonthCardGroupPurchaseDatasWrap
{
	public static void Register(LuaState L)
	{
        // Every RegFunction and RegVar call between BeginClass and EndClass attaches to this
        // class, so these calls must stay in this order.
        L.BeginClass(typeof(MonthCardGroupPurchaseDatas), typeof(System.Object), "MonthCardGroupPurchaseDatas");
		L.RegFunction("GetDatas", GetDatas);
		L.RegFunction("GetData", GetData);
		// New takes no arguments, and any other count raises a Lua error instead of building an
		// object.
		L.RegFunction("New", _CreateMonthCardGroupPurchaseDatas);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("dict", get_dict, set_dict);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateMonthCardGroupPurchaseDatas(IntPtr L)
	{
		try
		{
			// lua_gettop returns how many arguments Lua passed to New.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				MonthCardGroupPurchaseDatas obj = new MonthCardGroupPurchaseDatas();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MonthCardGroupPurchaseDatas.New");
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
			// With colon syntax the object itself is the only argument, so any other count is
			// rejected.
			ToLua.CheckArgsCount(L, 1);
			MonthCardGroupPurchaseDatas obj = (MonthCardGroupPurchaseDatas)ToLua.CheckObject<MonthCardGroupPurchaseDatas>(L, 1);
			MonthCardGroupPurchaseDatas o = obj.GetDatas();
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
			MonthCardGroupPurchaseDatas obj = (MonthCardGroupPurchaseDatas)ToLua.CheckObject<MonthCardGroupPurchaseDatas>(L, 1);
			// The Lua number is truncated to int, so a key of 2.7 looks up 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			MonthCardGroupPurchaseData o = obj.GetData(arg0);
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
			// ToObject does not check the type; a nil receiver gives null here, and the field
			// access throws into the catch below.
			o = ToLua.ToObject(L, 1);
			MonthCardGroupPurchaseDatas obj = (MonthCardGroupPurchaseDatas)o;
			System.Collections.Generic.Dictionary<System.Int32,MonthCardGroupPurchaseData> ret = obj.dict;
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
			MonthCardGroupPurchaseDatas obj = (MonthCardGroupPurchaseDatas)o;
			// CheckObject raises a Lua error unless the value is this exact dictionary type.
			System.Collections.Generic.Dictionary<System.Int32,MonthCardGroupPurchaseData> arg0 = (System.Collections.Generic.Dictionary<System.Int32,MonthCardGroupPurchaseData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.Int32,MonthCardGroupPurchaseData>));
			obj.dict = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}
}
