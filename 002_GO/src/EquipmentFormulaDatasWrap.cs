/*
 * Binds EquipmentFormulaDatas to ToLua so Lua scripts can construct it, call GetDatas and GetData,
 * and read or assign its dict field. Register must run on the LuaState before scripts use the
 * class. Each callback reads its arguments from the Lua stack, calls the C# object, pushes any
 * result and returns how many values it pushed. C# exceptions are turned into Lua errors instead
 * of escaping into native code.
 */
using System;
using LuaInterface;

public class EquipmentFormulaDatasWrap
{
	/// <summary>
	/// BeginClass and EndClass must bracket every registration, and dict becomes a Lua property
	/// backed by the getter and setter callbacks.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(EquipmentFormulaDatas), typeof(System.Object), "EquipmentFormulaDatas");
		L.RegFunction("GetDatas", new LuaCSFunction(GetDatas));
		L.RegFunction("GetData", new LuaCSFunction(GetData));
		L.RegFunction("New", new LuaCSFunction(_CreateEquipmentFormulaDatas));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("dict", new LuaCSFunction(get_dict), new LuaCSFunction(set_dict));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateEquipmentFormulaDatas(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the no-argument form exists, so New(x) raises a Lua error.
			if (count == 0)
			{
				EquipmentFormulaDatas obj = new EquipmentFormulaDatas();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: EquipmentFormulaDatas.New");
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
			// The one argument is the instance that Lua passes for t:GetDatas().
			ToLua.CheckArgsCount(L, 1);
			EquipmentFormulaDatas obj = (EquipmentFormulaDatas)ToLua.CheckObject<EquipmentFormulaDatas>(L, 1);
			EquipmentFormulaDatas o = obj.GetDatas();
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
			EquipmentFormulaDatas obj = (EquipmentFormulaDatas)ToLua.CheckObject<EquipmentFormulaDatas>(L, 1);
			// The Lua number is cast to Int32, so 3.7 looks up key 3.
			Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
			EquipmentFormulaData o = obj.GetData(arg0);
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
			// ToObject does not check the type, so a wrong or nil value fails in the cast or in
			// obj.dict, and the catch reports it with o.
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaDatas obj = (EquipmentFormulaDatas)o;
			System.Collections.Generic.Dictionary<int,EquipmentFormulaData> ret = obj.dict;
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
			EquipmentFormulaDatas obj = (EquipmentFormulaDatas)o;
			System.Collections.Generic.Dictionary<int,EquipmentFormulaData> arg0 = (System.Collections.Generic.Dictionary<int,EquipmentFormulaData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int,EquipmentFormulaData>));
			obj.dict = arg0;
			// Assignment pushes nothing back to Lua.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}
}
