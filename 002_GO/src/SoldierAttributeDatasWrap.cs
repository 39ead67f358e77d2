/// <summary>
/// Exposes SoldierAttributeDatas to Lua. Register binds a no-argument constructor, the GetDatas and
/// GetData methods, string conversion, and a read-write dict field that maps int keys to
/// SoldierAttributeData records. The method wrappers check the argument count and check the
/// receiver type with CheckObject before calling into C#. The dict accessors instead fetch the
/// receiver with ToObject and report a nil receiver through the field message.
/// </summary>
public class SoldierAttributeDatasWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(SoldierAttributeDatas), typeof(System.Object), "SoldierAttributeDatas");
		L.RegFunction("GetDatas", new LuaInterface.LuaCSFunction(GetDatas));
		L.RegFunction("GetData", new LuaInterface.LuaCSFunction(GetData));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateSoldierAttributeDatas));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("dict", new LuaInterface.LuaCSFunction(get_dict), new LuaInterface.LuaCSFunction(set_dict));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSoldierAttributeDatas(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				SoldierAttributeDatas obj = new SoldierAttributeDatas();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument to New, including the class table passed by a colon call, leads to
				// this error.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SoldierAttributeDatas.New");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetDatas(System.IntPtr L)
	{
		try
		{
			// Exactly one slot, the receiver, is allowed, so the call must be written as
			// datas:GetDatas(); a dot call without self fails the count check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SoldierAttributeDatas obj = (SoldierAttributeDatas)LuaInterface.ToLua.CheckObject<SoldierAttributeDatas>(L, 1);
			SoldierAttributeDatas o = obj.GetDatas();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetData(System.IntPtr L)
	{
		try
		{
			// Two slots are needed, the receiver and the key. In datas:GetData(7), 7 lands in slot
			// 2 and is truncated to int before the lookup.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SoldierAttributeDatas obj = (SoldierAttributeDatas)LuaInterface.ToLua.CheckObject<SoldierAttributeDatas>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			SoldierAttributeData o = obj.GetData(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_dict(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierAttributeDatas obj = (SoldierAttributeDatas)o;
			System.Collections.Generic.Dictionary<int, SoldierAttributeData> ret = obj.dict;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_dict(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierAttributeDatas obj = (SoldierAttributeDatas)o;
			// CheckObject validates slot 2 against the exact Dictionary type before the field is
			// replaced, so the current dictionary stays in place when the argument is rejected.
			System.Collections.Generic.Dictionary<int, SoldierAttributeData> arg0 = (System.Collections.Generic.Dictionary<int, SoldierAttributeData>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, SoldierAttributeData>));
			obj.dict = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}
}
