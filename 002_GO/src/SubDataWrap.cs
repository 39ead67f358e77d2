/// <summary>
/// Exposes SubData to Lua under that name as a plain object type. It offers a zero-argument
/// constructor, a ParseData method, and paired getters and setters for SubLevel, Name, ResourceIDs,
/// ResourceNums, MaxResource and resIdToNum. Register must run against a LuaState before any script
/// touches SubData. Each callback reads the receiver from stack slot 1 and any value from slot 2,
/// touches the managed member, and returns how many results it pushed. Every callback wraps its
/// work in try/catch and turns a managed exception into a Lua error through toluaL_exception, so no
/// exception escapes into the native caller.
/// </summary>
public class SubDataWrap {
	public static void Register(LuaInterface.LuaState L) {
		// BeginClass and EndClass bracket the registrations; every RegFunction and RegVar call
		// must sit between them so the names land on the SubData table.
		L.BeginClass(typeof(SubData), typeof(System.Object), "SubData");
		L.RegFunction("ParseData", ParseData);
		L.RegFunction("New", _CreateSubData);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("SubLevel", get_SubLevel, set_SubLevel);
		L.RegVar("Name", get_Name, set_Name);
		L.RegVar("ResourceIDs", get_ResourceIDs, set_ResourceIDs);
		L.RegVar("ResourceNums", get_ResourceNums, set_ResourceNums);
		L.RegVar("MaxResource", get_MaxResource, set_MaxResource);
		L.RegVar("resIdToNum", get_resIdToNum, set_resIdToNum);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as callable back from native code, which AOT-compiled
	/// Unity builds need for functions handed to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSubData(System.IntPtr L) {
		try {
			// lua_gettop counts the arguments passed; only an empty call such as SubData.New()
			// builds an object, and any argument at all, for example SubData.New(1), raises the
			// ctor error instead.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0) {
				SubData obj = new SubData();
				LuaInterface.ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that exactly one value, the new object, was pushed.
				return 1;
			}
			else {
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SubData.New");
			}
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ParseData(System.IntPtr L) {
		try {
			// CheckArgsCount requires exactly the receiver, so obj:ParseData() passes while
			// obj:ParseData(5) raises an error before ParseData runs.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject<SubData> validates the receiver's type, unlike the property accessors
			// below, which use ToObject and a plain cast.
			SubData obj = (SubData)LuaInterface.ToLua.CheckObject<SubData>(L, 1);
			obj.ParseData();
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SubLevel(System.IntPtr L) {
		object o = null;

		try {
			// ToObject does no type check: a receiver of another type fails at the cast, a nil
			// receiver fails when the member is read, and both land in the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			SubData obj = (SubData)o;
			int ret = obj.SubLevel;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			// The receiver and a message naming the property go to toluaL_exception with the
			// exception, so the Lua error can say which member was being accessed.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SubLevel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Name(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			SubData obj = (SubData)o;
			string ret = obj.Name;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ResourceIDs(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			SubData obj = (SubData)o;
			string ret = obj.ResourceIDs;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ResourceIDs on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ResourceNums(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			SubData obj = (SubData)o;
			string ret = obj.ResourceNums;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ResourceNums on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MaxResource(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			SubData obj = (SubData)o;
			int ret = obj.MaxResource;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxResource on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_resIdToNum(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			SubData obj = (SubData)o;
			System.Collections.Generic.Dictionary<int,int> ret = obj.resIdToNum;
			// PushSealed hands the Dictionary<int,int> to Lua as a userdata object rather than
			// converting it into a Lua table.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index resIdToNum on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SubLevel(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			SubData obj = (SubData)o;
			// luaL_checknumber yields a double that the cast truncates toward zero, so assigning
			// 3.9 stores 3 and -2.5 stores -2; a non-number argument raises an error.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SubLevel = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SubLevel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Name(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			SubData obj = (SubData)o;
			// CheckString reads slot 2 as the new string value; the receiver's type is still only
			// checked by the cast above.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Name = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ResourceIDs(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			SubData obj = (SubData)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.ResourceIDs = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ResourceIDs on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ResourceNums(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			SubData obj = (SubData)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.ResourceNums = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ResourceNums on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_MaxResource(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			SubData obj = (SubData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.MaxResource = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxResource on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_resIdToNum(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			SubData obj = (SubData)o;
			// CheckObject with the dictionary type validates slot 2 before the cast, raising a Lua
			// error on a mismatch instead of storing a wrong value.
			System.Collections.Generic.Dictionary<int,int> arg0 = (System.Collections.Generic.Dictionary<int,int>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int,int>));
			obj.resIdToNum = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index resIdToNum on a nil value");
		}
	}
}
