/*
 * Exposes WorkerData to Lua as a class named WorkerData, with a no-argument New, a tostring
 * metamethod and five read-write fields. Register must run on the LuaState before any script uses
 * WorkerData, because it binds each Lua name to one static callback here. Each callback finds the
 * instance in stack slot 1 and any new value in slot 2, and returns the number of values it pushed
 * back. The callbacks catch exceptions and hand them to toluaL_exception, which reports them to
 * the script as Lua errors.
 */
using System;
using LuaInterface;

public class WorkerDataWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar between BeginClass and EndClass is attached to the
		// WorkerData class. Each RegVar pairs a getter with a setter, so scripts can both read and
		// assign that field.
		L.BeginClass(typeof(WorkerData), typeof(object), "WorkerData");
		L.RegFunction("New", _CreateWorkerData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("ID", get_ID, set_ID);
		L.RegVar("Name", get_Name, set_Name);
		L.RegVar("ConsumeFood", get_ConsumeFood, set_ConsumeFood);
		L.RegVar("ProduceResource", get_ProduceResource, set_ProduceResource);
		L.RegVar("Image", get_Image, set_Image);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets these static methods be called back from native Lua code on ahead-of-time
	/// compiled platforms such as IL2CPP.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateWorkerData(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed. Only a call with none builds an
			// object, so WorkerData.New(5) reaches the throw below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				WorkerData obj = new WorkerData();
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: WorkerData.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ID(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does not check the type. If slot 1 holds nil, the cast gives null and
			// reading ID throws. If it holds some other object, the cast throws. Either way the
			// catch passes o along with the nil-index message.
			o = ToLua.ToObject(L, 1);
			WorkerData obj = (WorkerData)o;
			int ret = obj.ID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WorkerData obj = (WorkerData)o;
			string ret = obj.Name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ConsumeFood(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WorkerData obj = (WorkerData)o;
			int ret = obj.ConsumeFood;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeFood on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ProduceResource(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WorkerData obj = (WorkerData)o;
			int ret = obj.ProduceResource;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProduceResource on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Image(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WorkerData obj = (WorkerData)o;
			string ret = obj.Image;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Image on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WorkerData obj = (WorkerData)o;
			// luaL_checknumber raises a Lua error for a non-number. The cast to int drops the
			// fraction toward zero, so 3.7 stores 3 and -3.7 stores -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ID = arg0;
			// A setter pushes nothing, so it returns 0 results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WorkerData obj = (WorkerData)o;
			// CheckString makes slot 2 a string before it is stored. The same check guards Image
			// below.
			string arg0 = ToLua.CheckString(L, 2);
			obj.Name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ConsumeFood(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WorkerData obj = (WorkerData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ConsumeFood = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConsumeFood on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ProduceResource(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WorkerData obj = (WorkerData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ProduceResource = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProduceResource on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Image(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WorkerData obj = (WorkerData)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.Image = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Image on a nil value");
		}
	}
}
