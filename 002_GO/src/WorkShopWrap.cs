/*
 * Exposes the WorkShop class to Lua through ToLua's LuaInterface. Register builds a Lua class
 * table named WorkShop and binds a constructor, a __tostring metamethod, the instance methods, and
 * getter/setter callbacks for the fields and properties. Each callback reads its inputs from the
 * Lua stack, calls the matching WorkShop member, pushes any results and returns how many values it
 * pushed. Every callback catches C# exceptions and turns them into Lua errors with
 * toluaL_exception, so a failing WorkShop call never unwinds through native Lua frames. Register
 * must run on a LuaState before any script uses WorkShop.
 */
using System;
using LuaInterface;

public class WorkShopWrap
{
	public static void Register(LuaState L)
	{
		// Opens the class definition with object as the Lua-side base. Every RegFunction and
		// RegVar until EndClass attaches to this table, so a new binding must be added between the
		// two calls.
		L.BeginClass(typeof(WorkShop), typeof(object), "WorkShop");
		L.RegFunction("InitEventRegister", (LuaCSFunction)InitEventRegister);
		L.RegFunction("CancelProduceEquip", (LuaCSFunction)CancelProduceEquip);
		L.RegFunction("ResumeChangeAfterResourceSync", (LuaCSFunction)ResumeChangeAfterResourceSync);
		L.RegFunction("ProduceEquip", (LuaCSFunction)ProduceEquip);
		L.RegFunction("RecordNewEquip", (LuaCSFunction)RecordNewEquip);
		L.RegFunction("BeginBuildEquipment", (LuaCSFunction)BeginBuildEquipment);
		L.RegFunction("RecordNewEquipConsumes", (LuaCSFunction)RecordNewEquipConsumes);
		L.RegFunction("UploadNewEquipToServer", (LuaCSFunction)UploadNewEquipToServer);
		L.RegFunction("HandleMakeEquipmentFinish", (LuaCSFunction)HandleMakeEquipmentFinish);
		L.RegFunction("ClearChange", (LuaCSFunction)ClearChange);
		L.RegFunction("ClearChangeAfterReenterGameFinish", (LuaCSFunction)ClearChangeAfterReenterGameFinish);
		// Lua code creates objects with WorkShop.New(), which is routed to _CreateWorkShop rather
		// than to a member of WorkShop.
		L.RegFunction("New", (LuaCSFunction)_CreateWorkShop);
		// Supplies the __tostring metamethod, so tostring(obj) in Lua produces the C# ToString
		// text instead of a raw userdata address.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Both the lowercase field and the capitalised property are bound. Only the field can be
		// assigned from Lua, through set_instance.
		L.RegVar("instance", (LuaCSFunction)get_instance, (LuaCSFunction)set_instance);
		L.RegVar("Event_EquipCountChanged", (LuaCSFunction)get_Event_EquipCountChanged, (LuaCSFunction)set_Event_EquipCountChanged);
		L.RegVar("builEquips", (LuaCSFunction)get_builEquips, (LuaCSFunction)set_builEquips);
		L.RegVar("newEquips", (LuaCSFunction)get_newEquips, (LuaCSFunction)set_newEquips);
		L.RegVar("newEquipConsumes", (LuaCSFunction)get_newEquipConsumes, (LuaCSFunction)set_newEquipConsumes);
		L.RegVar("Event_EquipitemBuild", (LuaCSFunction)get_Event_EquipitemBuild, (LuaCSFunction)set_Event_EquipitemBuild);
		L.RegVar("mFinalChangedDict", (LuaCSFunction)get_mFinalChangedDict, (LuaCSFunction)set_mFinalChangedDict);
		L.RegVar("cdEndTime", (LuaCSFunction)get_cdEndTime, (LuaCSFunction)set_cdEndTime);
		L.RegVar("mBuildCD", (LuaCSFunction)get_mBuildCD, (LuaCSFunction)set_mBuildCD);
		// A null setter makes Instance read-only in Lua, so an assignment to it raises an error
		// instead of reaching C#.
		L.RegVar("Instance", (LuaCSFunction)get_Instance, null);
		L.RegVar("CdEndTime", (LuaCSFunction)get_CdEndTime, (LuaCSFunction)set_CdEndTime);
		L.RegVar("BuildCD", (LuaCSFunction)get_BuildCD, (LuaCSFunction)set_BuildCD);
		// LeftTime is read-only for the same reason, and it is pushed as a float.
		L.RegVar("LeftTime", (LuaCSFunction)get_LeftTime, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateWorkShop(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, which for a constructor call is
			// the number of arguments passed to New.
			int count = LuaDLL.lua_gettop(L);

			// Only the zero-argument form is accepted. For example, WorkShop.New(1) leaves a count
			// of 1 and reaches the throw below.
			if (count == 0)
			{
				WorkShop obj = new WorkShop();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: WorkShop.New");
			}
		}
		catch (Exception e)
		{
			// Converts the C# exception into a Lua error, so the calling script sees an error
			// rather than a crash.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int InitEventRegister(IntPtr L)
	{
		try
		{
			// A colon call such as ws:InitEventRegister() puts the object in slot 1, so a count of
			// 1 means self and no other arguments.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Raises a Lua error if slot 1 is not a WorkShop, so the call below never runs on a
			// wrong type.
			WorkShop obj = (WorkShop)LuaInterface.ToLua.CheckObject<WorkShop>(L, 1);
			obj.InitEventRegister();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CancelProduceEquip(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			WorkShop obj = (WorkShop)LuaInterface.ToLua.CheckObject<WorkShop>(L, 1);
			obj.CancelProduceEquip();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ResumeChangeAfterResourceSync(IntPtr L)
	{
		try
		{
			// Expects self plus one argument. The list must already be a C# List<ResourceId>
			// object, because CheckObject rejects other types.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			WorkShop obj = (WorkShop)LuaInterface.ToLua.CheckObject<WorkShop>(L, 1);
			System.Collections.Generic.List<ResourceId> arg0 = (System.Collections.Generic.List<ResourceId>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ResourceId>));
			obj.ResumeChangeAfterResourceSync(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ProduceEquip(IntPtr L)
	{
		try
		{
			// Four values must be on the stack, although only slots 1 to 3 are read below.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			WorkShop obj = (WorkShop)LuaInterface.ToLua.CheckObject<WorkShop>(L, 1);
			ResourceId arg0 = (ResourceId)LuaInterface.ToLua.CheckObject(L, 2, typeof(ResourceId));
			// luaL_checknumber returns a double and the cast truncates toward zero. For example,
			// 2.9 becomes 2 and -1.5 becomes -1.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			// Gives the out parameter a starting value before the call. WorkShop.ProduceEquip
			// fills it in.
			Resource arg2 = null;
			int o = obj.ProduceEquip(arg0, arg1, out arg2);
			// The int return value is pushed first and the out Resource second. Lua therefore gets
			// two results in that order, as in local r, res = ws:ProduceEquip(id, n, x).
			LuaDLL.lua_pushinteger(L, o);
			LuaInterface.ToLua.PushObject(L, arg2);
			// Returning 2 tells Lua to take both pushed values as results.
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int RecordNewEquip(IntPtr L)
	{
		try
		{
			// Expects self, a ResourceId and a count. The count is truncated to an int as in
			// ProduceEquip.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			WorkShop obj = (WorkShop)LuaInterface.ToLua.CheckObject<WorkShop>(L, 1);
			ResourceId arg0 = (ResourceId)LuaInterface.ToLua.CheckObject(L, 2, typeof(ResourceId));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.RecordNewEquip(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int BeginBuildEquipment(IntPtr L)
	{
		try
		{
			// Has the same argument shape as RecordNewEquip: self, a ResourceId and a truncated
			// int count.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			WorkShop obj = (WorkShop)LuaInterface.ToLua.CheckObject<WorkShop>(L, 1);
			ResourceId arg0 = (ResourceId)LuaInterface.ToLua.CheckObject(L, 2, typeof(ResourceId));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.BeginBuildEquipment(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int RecordNewEquipConsumes(IntPtr L)
	{
		try
		{
			// Again expects self, a ResourceId and a truncated int count, all checked before
			// WorkShop is touched.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			WorkShop obj = (WorkShop)LuaInterface.ToLua.CheckObject<WorkShop>(L, 1);
			ResourceId arg0 = (ResourceId)LuaInterface.ToLua.CheckObject(L, 2, typeof(ResourceId));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.RecordNewEquipConsumes(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int UploadNewEquipToServer(IntPtr L)
	{
		try
		{
			// Takes only self. Any extra Lua argument makes CheckArgsCount raise an error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			WorkShop obj = (WorkShop)LuaInterface.ToLua.CheckObject<WorkShop>(L, 1);
			obj.UploadNewEquipToServer();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int HandleMakeEquipmentFinish(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			WorkShop obj = (WorkShop)LuaInterface.ToLua.CheckObject<WorkShop>(L, 1);
			// Slot 2 must hold a SimpleJson.JsonObject userdata. A plain Lua table fails the
			// check.
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)LuaInterface.ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			obj.HandleMakeEquipmentFinish(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ClearChange(IntPtr L)
	{
		try
		{
			// Takes only self, like the other parameterless methods above.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			WorkShop obj = (WorkShop)LuaInterface.ToLua.CheckObject<WorkShop>(L, 1);
			obj.ClearChange();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ClearChangeAfterReenterGameFinish(IntPtr L)
	{
		try
		{
			// Takes only self and passes no data into WorkShop.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			WorkShop obj = (WorkShop)LuaInterface.ToLua.CheckObject<WorkShop>(L, 1);
			obj.ClearChangeAfterReenterGameFinish();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_instance(IntPtr L)
	{
		try
		{
			// This is a static member, so slot 1 is never read and no WorkShop object is needed to
			// call it.
			LuaInterface.ToLua.PushObject(L, WorkShop.instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Event_EquipCountChanged(IntPtr L)
	{
		// o is declared outside the try block so the catch can pass it to toluaL_exception. That
		// call reports the nil-index message when slot 1 is nil.
		object o = null;

		try
		{
			// The slot is not type-checked here. A nil self leaves o null and the member access
			// throws, while a value of another type fails the cast. Both cases reach the catch.
			o = ToLua.ToObject(L, 1);
			WorkShop obj = (WorkShop)o;
			Action<ResourceId> ret = obj.Event_EquipCountChanged;
			// Pushes the delegate currently stored in the field, so Lua receives what C# has
			// subscribed.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_EquipCountChanged on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_builEquips(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WorkShop obj = (WorkShop)o;
			System.Collections.Generic.Dictionary<ResourceId, int> ret = obj.builEquips;
			// PushSealed is used for the Dictionary type. The same pattern repeats for newEquips,
			// newEquipConsumes and mFinalChangedDict.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index builEquips on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_newEquips(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WorkShop obj = (WorkShop)o;
			System.Collections.Generic.Dictionary<ResourceId, int> ret = obj.newEquips;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index newEquips on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_newEquipConsumes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WorkShop obj = (WorkShop)o;
			System.Collections.Generic.Dictionary<ResourceId, int> ret = obj.newEquipConsumes;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index newEquipConsumes on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Event_EquipitemBuild(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WorkShop obj = (WorkShop)o;
			// The delegate takes a bool and an int and is pushed with Push, just like
			// Event_EquipCountChanged.
			Action<bool, int> ret = obj.Event_EquipitemBuild;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_EquipitemBuild on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_mFinalChangedDict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WorkShop obj = (WorkShop)o;
			System.Collections.Generic.Dictionary<ResourceId, int> ret = obj.mFinalChangedDict;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mFinalChangedDict on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_cdEndTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WorkShop obj = (WorkShop)o;
			long ret = obj.cdEndTime;
			// Pushes the long through tolua_pushint64 rather than as a plain Lua number, so values
			// beyond 2^53 keep their exact digits.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cdEndTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_mBuildCD(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WorkShop obj = (WorkShop)o;
			int ret = obj.mBuildCD;
			// The int field is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mBuildCD on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		try
		{
			// Read-only static access. Like get_instance, it ignores slot 1.
			LuaInterface.ToLua.PushObject(L, WorkShop.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_CdEndTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WorkShop obj = (WorkShop)o;
			// Reads the property, as opposed to the field that get_cdEndTime reads.
			long ret = obj.CdEndTime;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CdEndTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_BuildCD(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WorkShop obj = (WorkShop)o;
			int ret = obj.BuildCD;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BuildCD on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_LeftTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WorkShop obj = (WorkShop)o;
			float ret = obj.LeftTime;
			// The float widens to a Lua number without loss.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LeftTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_instance(IntPtr L)
	{
		try
		{
			// A static field assignment from Lua arrives with the class table in slot 1 and the
			// new value in slot 2. Only slot 2 is read, and it must be a WorkShop.
			WorkShop arg0 = (WorkShop)LuaInterface.ToLua.CheckObject<WorkShop>(L, 2);
			WorkShop.instance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Event_EquipCountChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WorkShop obj = (WorkShop)o;
			// CheckDelegate converts the Lua value into an Action<ResourceId>, so a Lua function
			// can be assigned as the handler.
			Action<ResourceId> arg0 = (Action<ResourceId>)LuaInterface.ToLua.CheckDelegate<Action<ResourceId>>(L, 2);
			obj.Event_EquipCountChanged = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_EquipCountChanged on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_builEquips(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WorkShop obj = (WorkShop)o;
			// The new value must already be a C# Dictionary<ResourceId, int>. CheckObject raises a
			// Lua error for any other type, and the field is then left unchanged.
			System.Collections.Generic.Dictionary<ResourceId, int> arg0 = (System.Collections.Generic.Dictionary<ResourceId, int>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<ResourceId, int>));
			obj.builEquips = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index builEquips on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_newEquips(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WorkShop obj = (WorkShop)o;
			System.Collections.Generic.Dictionary<ResourceId, int> arg0 = (System.Collections.Generic.Dictionary<ResourceId, int>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<ResourceId, int>));
			obj.newEquips = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index newEquips on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_newEquipConsumes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WorkShop obj = (WorkShop)o;
			System.Collections.Generic.Dictionary<ResourceId, int> arg0 = (System.Collections.Generic.Dictionary<ResourceId, int>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<ResourceId, int>));
			obj.newEquipConsumes = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index newEquipConsumes on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Event_EquipitemBuild(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WorkShop obj = (WorkShop)o;
			// The value must convert to Action<bool, int>, or the assignment fails before the
			// field is touched.
			Action<bool, int> arg0 = (Action<bool, int>)LuaInterface.ToLua.CheckDelegate<Action<bool, int>>(L, 2);
			obj.Event_EquipitemBuild = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_EquipitemBuild on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_mFinalChangedDict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WorkShop obj = (WorkShop)o;
			// Replaces the whole dictionary reference instead of merging entries into the existing
			// one.
			System.Collections.Generic.Dictionary<ResourceId, int> arg0 = (System.Collections.Generic.Dictionary<ResourceId, int>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<ResourceId, int>));
			obj.mFinalChangedDict = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mFinalChangedDict on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_cdEndTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WorkShop obj = (WorkShop)o;
			// tolua_checkint64 accepts the 64-bit value that get_cdEndTime pushes, so a read
			// followed by a write keeps full precision.
			long arg0 = (long)LuaDLL.tolua_checkint64(L, 2);
			obj.cdEndTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cdEndTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_mBuildCD(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WorkShop obj = (WorkShop)o;
			// A fractional Lua number is truncated here. For example, setting mBuildCD to 3.7
			// stores 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.mBuildCD = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mBuildCD on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_CdEndTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WorkShop obj = (WorkShop)o;
			long arg0 = (long)LuaDLL.tolua_checkint64(L, 2);
			// Assigns through the property rather than the field, so any logic in the property's
			// setter runs.
			obj.CdEndTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CdEndTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_BuildCD(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			WorkShop obj = (WorkShop)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Assigns through the BuildCD property, with the same int truncation as set_mBuildCD.
			obj.BuildCD = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BuildCD on a nil value");
		}
	}
}
