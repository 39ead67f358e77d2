/// <summary>
/// Exposes SubDatas to Lua: a zero-argument constructor, GetDatas, GetData by integer key, and a
/// get/set pair for dict, a Dictionary&lt;int,SubData&gt;. It follows the same call pattern as the
/// SubData bindings, with method entries checking the argument count and receiver type while the
/// dict accessors use an unchecked cast. GetData's results are SubData objects, whose members
/// scripts reach through the SubData bindings.
/// </summary>
public class SubDatasWrap {
	public static void Register(LuaInterface.LuaState L) {
		L.BeginClass(typeof(SubDatas), typeof(System.Object), "SubDatas");
		L.RegFunction("GetDatas", GetDatas);
		L.RegFunction("GetData", GetData);
		L.RegFunction("New", _CreateSubDatas);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("dict", get_dict, set_dict);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSubDatas(System.IntPtr L) {
		try {
			// Only a call with no arguments constructs; SubDatas.New(x) raises the ctor error.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0) {
				SubDatas obj = new SubDatas();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else {
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SubDatas.New");
			}
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetDatas(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SubDatas obj = (SubDatas)LuaInterface.ToLua.CheckObject<SubDatas>(L, 1);
			// The returned SubDatas goes back to Lua through PushObject as the single result.
			SubDatas o = obj.GetDatas();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetData(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SubDatas obj = (SubDatas)LuaInterface.ToLua.CheckObject<SubDatas>(L, 1);
			// The key arrives as a double and is truncated, so obj:GetData(2.7) looks up key 2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			SubData o = obj.GetData(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_dict(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			SubDatas obj = (SubDatas)o;
			System.Collections.Generic.Dictionary<int,SubData> ret = obj.dict;
			// The dictionary is pushed as userdata, so scripts index it through its own bindings
			// rather than as a Lua table.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_dict(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			SubDatas obj = (SubDatas)o;
			// Slot 2 must hold a Dictionary<int,SubData>; CheckObject raises a Lua error
			// otherwise.
			System.Collections.Generic.Dictionary<int,SubData> arg0 = (System.Collections.Generic.Dictionary<int,SubData>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int,SubData>));
			obj.dict = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}
}
