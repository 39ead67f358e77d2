/// <summary>
/// Exposes CondiEquipmentProducer to Lua through ToLua. Register builds a Lua class table that
/// binds the static callbacks below to method, constructor and field names. Each callback reads its
/// arguments off the Lua stack L, calls the C# object, pushes any result and returns how many
/// values it pushed. Register must run on a LuaState before Lua code can use the type. Every
/// callback catches C# exceptions and turns them into Lua errors through toluaL_exception, so none
/// crosses the native boundary.
/// </summary>
public class CondiEquipmentProducerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegFunction and RegVar call between BeginClass and EndClass attaches to this class
		// table, so they must stay inside that pair.
		L.BeginClass(typeof(CondiEquipmentProducer), typeof(System.Object), "CondiEquipmentProducer");
		L.RegFunction("Reset", Reset);
		L.RegFunction("TakeEquipment", TakeEquipment);
		L.RegFunction("CondiProduce", CondiProduce);
		// In Lua, New takes no arguments; see _CreateCondiEquipmentProducer.
		L.RegFunction("New", _CreateCondiEquipmentProducer);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("condiEquipmentList", get_condiEquipmentList, set_condiEquipmentList);
		L.RegVar("consumingResourceList", get_consumingResourceList, set_consumingResourceList);
		// A null setter makes CondiCanProducedCount and ConsumingResourceList read-only from Lua.
		// ConsumingResourceList differs from the writable consumingResourceList only by case, and
		// Lua keeps the two apart as separate keys.
		L.RegVar("CondiCanProducedCount", get_CondiCanProducedCount, null);
		L.RegVar("ConsumingResourceList", get_ConsumingResourceList, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateCondiEquipmentProducer(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed, for example 0 for
			// CondiEquipmentProducer.New().
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				CondiEquipmentProducer obj = new CondiEquipmentProducer();
				LuaInterface.ToLua.PushObject(L, obj);
				// Returns 1 because one value, the new object, was pushed.
				return 1;
			}
			else
			{
				// Any argument at all, such as New(5), is rejected with a Lua error rather than
				// ignored.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CondiEquipmentProducer.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Reset(System.IntPtr L)
	{
		try
		{
			// Only the instance itself is accepted, which a colon call like p:Reset() supplies; a
			// wrong count throws and reaches the catch.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			CondiEquipmentProducer obj = (CondiEquipmentProducer)LuaInterface.ToLua.CheckObject<CondiEquipmentProducer>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int TakeEquipment(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			CondiEquipmentProducer obj = (CondiEquipmentProducer)LuaInterface.ToLua.CheckObject<CondiEquipmentProducer>(L, 1);
			// Argument 2 is checked to be a Resource before the call.
			Resource arg0 = (Resource)LuaInterface.ToLua.CheckObject<Resource>(L, 2);
			obj.TakeEquipment(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CondiProduce(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			CondiEquipmentProducer obj = (CondiEquipmentProducer)LuaInterface.ToLua.CheckObject<CondiEquipmentProducer>(L, 1);
			// luaL_checknumber yields a double and the cast truncates toward zero, so 2.9 becomes
			// 2 and -1.5 becomes -1.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = obj.CondiProduce(arg0);
			// The int result of CondiProduce is the single value returned to Lua.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_condiEquipmentList(System.IntPtr L)
	{
		// obj is declared outside the try so that the catch can pass it to toluaL_exception along
		// with the nil-index message.
		object obj = null;

		try
		{
			// ToObject does no type check. A wrong type fails at the cast below, and a nil
			// receiver fails on the member access; both end in the catch.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CondiEquipmentProducer o = (CondiEquipmentProducer)obj;
			System.Collections.Generic.List<CondiEquipmentProducer.EquipmentToEquipmentCount> ret = o.condiEquipmentList;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index condiEquipmentList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_consumingResourceList(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CondiEquipmentProducer o = (CondiEquipmentProducer)obj;
			System.Collections.Generic.List<CondiEquipmentProducer.ResourceToResourceRate> ret = o.consumingResourceList;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index consumingResourceList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CondiCanProducedCount(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CondiEquipmentProducer o = (CondiEquipmentProducer)obj;
			int ret = o.CondiCanProducedCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index CondiCanProducedCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ConsumingResourceList(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CondiEquipmentProducer o = (CondiEquipmentProducer)obj;
			// Same pattern as get_consumingResourceList, but it reads the capitalised member,
			// which has no setter registered.
			System.Collections.Generic.List<CondiEquipmentProducer.ResourceToResourceRate> ret = o.ConsumingResourceList;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumingResourceList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_condiEquipmentList(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CondiEquipmentProducer o = (CondiEquipmentProducer)obj;
			// Argument 2, the value assigned in Lua as in p.condiEquipmentList = list, is checked
			// against the exact List type before the field is replaced.
			System.Collections.Generic.List<CondiEquipmentProducer.EquipmentToEquipmentCount> arg0 = (System.Collections.Generic.List<CondiEquipmentProducer.EquipmentToEquipmentCount>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<CondiEquipmentProducer.EquipmentToEquipmentCount>));
			o.condiEquipmentList = arg0;
			// Setters push nothing, hence 0.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index condiEquipmentList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_consumingResourceList(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CondiEquipmentProducer o = (CondiEquipmentProducer)obj;
			// Assignment replaces the whole list reference; nothing is merged into the old list.
			System.Collections.Generic.List<CondiEquipmentProducer.ResourceToResourceRate> arg0 = (System.Collections.Generic.List<CondiEquipmentProducer.ResourceToResourceRate>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<CondiEquipmentProducer.ResourceToResourceRate>));
			o.consumingResourceList = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index consumingResourceList on a nil value");
		}
	}
}
