/*
 * Exposes a unit configuration table to Lua scripts. Register binds a no-argument constructor, two
 * lookup methods and a getter and setter for each of the two dictionaries, and it must run on the
 * LuaState before any script uses the class. Each static callback reads its arguments from the Lua
 * stack, calls the matching C# member and pushes the result back. Its return value is the number
 * of values it left on the stack. Any C# exception is caught and turned into a Lua error, so it
 * never crosses into the native runtime.
 */
using System;
using LuaInterface;

public class SoldierDatasWrap
{
	public static void Register(LuaState L)
	{
		// Scripts see only the names registered between BeginClass and EndClass, under the Lua
		// name given as a plain string.
		L.BeginClass(typeof(SoldierDatas), typeof(System.Object), "SoldierDatas");
		L.RegFunction("GetDatas", new LuaCSFunction(GetDatas));
		L.RegFunction("GetData", new LuaCSFunction(GetData));
		L.RegFunction("New", _CreateSoldierDatas);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar makes dict behave as a field: reading obj.dict calls get_dict, and assigning
		// obj.dict = d calls set_dict.
		L.RegVar("dict", get_dict, set_dict);
		L.RegVar("baseDict", get_baseDict, set_baseDict);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method be passed to the native Lua runtime as a callback
	/// under ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSoldierDatas(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a bare SoldierDatas.New() succeeds; New(1) gives a count of 1 and raises the
			// error below instead of constructing.
			if (count == 0)
			{
				SoldierDatas obj = new SoldierDatas();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SoldierDatas.New");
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
			// A colon call obj:GetDatas() supplies exactly one argument, the receiver, in slot 1;
			// any other count raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			SoldierDatas obj = (SoldierDatas)ToLua.CheckObject<SoldierDatas>(L, 1);
			SoldierDatas o = obj.GetDatas();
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
			SoldierDatas obj = (SoldierDatas)ToLua.CheckObject<SoldierDatas>(L, 1);
			// With obj:GetData(5.9), the key in slot 2 is checked to be a number and the cast
			// truncates it to 5 before the lookup.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			SoldierData o = obj.GetData(arg0);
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
			// ToObject does no type check, so a wrong receiver fails at the cast. A nil receiver
			// leaves o null, and the field read then throws; o and a message naming the field go
			// to the handler.
			o = ToLua.ToObject(L, 1);
			SoldierDatas obj = (SoldierDatas)o;
			System.Collections.Generic.Dictionary<int, SoldierData> ret = obj.dict;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_baseDict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierDatas obj = (SoldierDatas)o;
			System.Collections.Generic.Dictionary<int, SoldierData> ret = obj.baseDict;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index baseDict on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierDatas obj = (SoldierDatas)o;
			// The new value must pass a type check against the exact dictionary type, and only
			// then does it replace the field by assignment.
			System.Collections.Generic.Dictionary<int, SoldierData> arg0 = (System.Collections.Generic.Dictionary<int, SoldierData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, SoldierData>));
			obj.dict = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_baseDict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierDatas obj = (SoldierDatas)o;
			System.Collections.Generic.Dictionary<int, SoldierData> arg0 = (System.Collections.Generic.Dictionary<int, SoldierData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, SoldierData>));
			obj.baseDict = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index baseDict on a nil value");
		}
	}
}
