/// <summary>
/// Binds the Worker type into a tolua LuaState so Lua scripts can construct workers, call Init and
/// read or write their fields and properties. Register maps each Lua name to one of the static
/// callbacks below, and it has to run before any script uses those names. Every callback follows
/// the same shape: it reads the receiver and arguments from the Lua stack, touches one Worker
/// member, pushes any result and returns how many values it pushed. Managed exceptions are caught
/// in each callback and turned into Lua errors through toluaL_exception.
/// </summary>
public class WorkerWrap {
	public WorkerWrap() {
	}
	/// <summary>
	/// Everything registered between BeginClass and EndClass goes into the Worker class table, so
	/// new entries must sit inside that pair. A RegVar with null as its setter makes that name
	/// read-only from Lua.
	/// </summary>
	public static void Register(LuaInterface.LuaState L) {
		// Population is named as the base type, so the Worker class table is tied to the one
		// registered for Population rather than standing alone.
		L.BeginClass(typeof(Worker), typeof(Population), "Worker");
		L.RegFunction("Init", Init);
		// Scripts create workers with Worker.New(id), because the constructor callback is
		// registered under the Lua name New.
		L.RegFunction("New", _CreateWorker);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// The lower-case members and the capitalised ones further down are each exposed under
		// their own name, so a script can reach either spelling of each value.
		L.RegVar("intId", get_intId, set_intId);
		L.RegVar("id", get_id, set_id);
		L.RegVar("workerData", get_workerData, set_workerData);
		L.RegVar("building", get_building, set_building);
		L.RegVar("resource", get_resource, set_resource);
		L.RegVar("nameText", get_nameText, set_nameText);
		L.RegVar("spriteNameText", get_spriteNameText, set_spriteNameText);
		L.RegVar("descriptionText", get_descriptionText, set_descriptionText);
		L.RegVar("Id", get_Id, set_Id);
		// WorkerData, NameText, SpriteNameText and DescriptionText get no setter, so they cannot
		// be assigned from Lua, while their lower-case counterparts above stay writable.
		L.RegVar("WorkerData", get_WorkerData, null);
		L.RegVar("NameText", get_NameText, null);
		L.RegVar("SpriteNameText", get_SpriteNameText, null);
		L.RegVar("DescriptionText", get_DescriptionText, null);
		L.RegVar("Building", get_Building, set_Building);
		L.RegVar("Resource", get_Resource, set_Resource);
		L.EndClass();
	}
	/// <summary>
	/// Accepts exactly one argument, the WorkerId, because a dot call passes no self.
	/// Worker.New(id) pushes one new Worker and returns 1, while Worker:New(id) (two slots) or
	/// Worker.New() (none) reaches the throw below. CheckObject raises a Lua error when the
	/// argument is not a WorkerId.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateWorker(System.IntPtr L) {
		try {
			// lua_gettop gives the number of values on the stack, which here is the argument
			// count.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 1) {
				WorkerId arg0 = (WorkerId)LuaInterface.ToLua.CheckObject(L, 1, typeof(WorkerId));
				Worker obj = new Worker(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Worker.New");
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Expects two stack slots, the worker and the WorkerId, so scripts call worker:Init(id). A dot
	/// call such as worker.Init(id) fills only one slot, so CheckArgsCount rejects it. Init returns
	/// 0 because nothing is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Init(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// CheckObject<Worker> type-checks the receiver, unlike ToObject in the accessors, so a
			// self that is not a Worker raises a Lua error here.
			Worker obj = (Worker)LuaInterface.ToLua.CheckObject<Worker>(L, 1);
			WorkerId arg0 = (WorkerId)LuaInterface.ToLua.CheckObject(L, 2, typeof(WorkerId));
			obj.Init(arg0);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Getters read the receiver with ToObject, which does no type check. A nil receiver casts to
	/// null and the member access then throws, and the catch hands o and the nil-index message to
	/// toluaL_exception. A receiver of another type fails the cast instead. Each getter pushes one
	/// value and returns 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_intId(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Worker obj = (Worker)o;
			int ret = obj.intId;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index intId on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_id(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Worker obj = (Worker)o;
			WorkerId ret = obj.id;
			// Push is picked by overload resolution on the static type WorkerId, unlike the
			// PushObject calls used for the class-typed members.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_workerData(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Worker obj = (Worker)o;
			WorkerData ret = obj.workerData;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index workerData on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_building(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Worker obj = (Worker)o;
			Building ret = obj.building;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index building on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_resource(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Worker obj = (Worker)o;
			Resource ret = obj.resource;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index resource on a nil value");
		}
	}
	/// <summary>
	/// String members are pushed through lua_pushstring, so Lua receives a plain Lua string rather
	/// than a userdata that wraps the C# string.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_nameText(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Worker obj = (Worker)o;
			string ret = obj.nameText;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index nameText on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_spriteNameText(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Worker obj = (Worker)o;
			string ret = obj.spriteNameText;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index spriteNameText on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_descriptionText(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Worker obj = (Worker)o;
			string ret = obj.descriptionText;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index descriptionText on a nil value");
		}
	}
	/// <summary>
	/// Reads the Id member, which is separate from the id read by get_id; each is registered under
	/// its own Lua name.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Id(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Worker obj = (Worker)o;
			WorkerId ret = obj.Id;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Id on a nil value");
		}
	}
	/// <summary>
	/// WorkerData has only this getter, so writes from Lua must go through workerData and
	/// set_workerData.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_WorkerData(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Worker obj = (Worker)o;
			WorkerData ret = obj.WorkerData;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index WorkerData on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_NameText(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Worker obj = (Worker)o;
			string ret = obj.NameText;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NameText on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_SpriteNameText(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Worker obj = (Worker)o;
			string ret = obj.SpriteNameText;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SpriteNameText on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DescriptionText(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Worker obj = (Worker)o;
			string ret = obj.DescriptionText;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DescriptionText on a nil value");
		}
	}
	/// <summary>
	/// Building and building are both readable and writable from Lua, each through its own getter
	/// and setter pair.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Building(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Worker obj = (Worker)o;
			Building ret = obj.Building;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Building on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Resource(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Worker obj = (Worker)o;
			Resource ret = obj.Resource;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Resource on a nil value");
		}
	}
	/// <summary>
	/// Setters handle a nil receiver the same way the getters do. They read the new value from slot
	/// 2 and return 0, since they push nothing. luaL_checknumber raises a Lua error for a
	/// non-number and returns a double, which the cast truncates toward zero, so 3.9 is stored as 3
	/// and -2.5 as -2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_intId(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Worker obj = (Worker)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.intId = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index intId on a nil value");
		}
	}
	/// <summary>
	/// The value in slot 2 must be a WorkerId, or CheckObject raises a Lua error before id is
	/// touched.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_id(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Worker obj = (Worker)o;
			WorkerId arg0 = (WorkerId)LuaInterface.ToLua.CheckObject(L, 2, typeof(WorkerId));
			obj.id = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}
	/// <summary>
	/// CheckObject&lt;WorkerData&gt; rejects a value of another type with a Lua error, and the
	/// assignment happens only after that check passes.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_workerData(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Worker obj = (Worker)o;
			WorkerData arg0 = (WorkerData)LuaInterface.ToLua.CheckObject<WorkerData>(L, 2);
			obj.workerData = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index workerData on a nil value");
		}
	}
	/// <summary>
	/// Writes only the building member; the capitalised Building has its own callback,
	/// set_Building.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_building(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Worker obj = (Worker)o;
			Building arg0 = (Building)LuaInterface.ToLua.CheckObject<Building>(L, 2);
			obj.building = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index building on a nil value");
		}
	}
	/// <summary>
	/// A value that fails CheckObject&lt;Resource&gt; raises a Lua error before the assignment, so
	/// the worker keeps its old resource.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_resource(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Worker obj = (Worker)o;
			Resource arg0 = (Resource)LuaInterface.ToLua.CheckObject<Resource>(L, 2);
			obj.resource = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index resource on a nil value");
		}
	}
	/// <summary>
	/// CheckString raises a Lua error when slot 2 cannot be read as a string, which leaves nameText
	/// unchanged on bad input.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_nameText(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Worker obj = (Worker)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.nameText = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index nameText on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_spriteNameText(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Worker obj = (Worker)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.spriteNameText = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index spriteNameText on a nil value");
		}
	}
	/// <summary>
	/// Only the lower-case descriptionText is writable, because DescriptionText was registered
	/// without a setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_descriptionText(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Worker obj = (Worker)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.descriptionText = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index descriptionText on a nil value");
		}
	}
	/// <summary>
	/// Id is writable from Lua, even though WorkerData and the capitalised text members are not.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Id(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Worker obj = (Worker)o;
			WorkerId arg0 = (WorkerId)LuaInterface.ToLua.CheckObject(L, 2, typeof(WorkerId));
			obj.Id = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Id on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Building(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Worker obj = (Worker)o;
			Building arg0 = (Building)LuaInterface.ToLua.CheckObject<Building>(L, 2);
			obj.Building = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Building on a nil value");
		}
	}
	/// <summary>
	/// Like the other setters, it assigns only after the argument check succeeds, and it returns 0
	/// because it leaves nothing for Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Resource(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Worker obj = (Worker)o;
			Resource arg0 = (Resource)LuaInterface.ToLua.CheckObject<Resource>(L, 2);
			obj.Resource = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Resource on a nil value");
		}
	}
}
