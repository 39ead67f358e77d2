/// <summary>
/// Exposes EquipPlaneMgr to Lua through the ToLua binding layer, so scripts can construct it and
/// read or write its static members by name. Register must run against a LuaState before any script
/// touches the class; it opens a class table, binds a constructor, a string conversion and a
/// getter/setter pair per member, then closes the table. Every callback follows the Lua C function
/// contract: it reads arguments from the stack behind L, returns how many results it pushed, and
/// turns any C# exception into a Lua error. The getters and setters work on static members, so
/// every Lua caller sees and changes the same shared values.
/// </summary>
public class EquipPlaneMgrWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Everything registered until the matching EndClass is placed in this class table, with
		// object as its base, so the Begin/End pair must stay balanced.
		L.BeginClass(typeof(EquipPlaneMgr), typeof(object), "EquipPlaneMgr");
		// Lua code calls EquipPlaneMgr.New() to reach _CreateEquipPlaneMgr.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateEquipPlaneMgr));
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar ties a Lua field name to a getter that runs on reads and a setter that runs
		// on assignments; the Lua names match the C# member names exactly.
		L.RegVar("ListPanel", new LuaInterface.LuaCSFunction(get_ListPanel), new LuaInterface.LuaCSFunction(set_ListPanel));
		L.RegVar("list_count", new LuaInterface.LuaCSFunction(get_list_count), new LuaInterface.LuaCSFunction(set_list_count));
		L.RegVar("list_currentIndex", new LuaInterface.LuaCSFunction(get_list_currentIndex), new LuaInterface.LuaCSFunction(set_list_currentIndex));
		L.RegVar("list_offset", new LuaInterface.LuaCSFunction(get_list_offset), new LuaInterface.LuaCSFunction(set_list_offset));
		L.RegVar("list_go_name", new LuaInterface.LuaCSFunction(get_list_go_name), new LuaInterface.LuaCSFunction(set_list_go_name));
		L.RegVar("rightnum", new LuaInterface.LuaCSFunction(get_rightnum), new LuaInterface.LuaCSFunction(set_rightnum));
		L.RegVar("rightcount", new LuaInterface.LuaCSFunction(get_rightcount), new LuaInterface.LuaCSFunction(set_rightcount));
		L.RegVar("gridparentnum", new LuaInterface.LuaCSFunction(get_gridparentnum), new LuaInterface.LuaCSFunction(set_gridparentnum));
		L.RegVar("TimeLong", new LuaInterface.LuaCSFunction(get_TimeLong), new LuaInterface.LuaCSFunction(set_TimeLong));
		L.RegVar("istimeon", new LuaInterface.LuaCSFunction(get_istimeon), new LuaInterface.LuaCSFunction(set_istimeon));
		L.RegVar("equipMaxNum", new LuaInterface.LuaCSFunction(get_equipMaxNum), new LuaInterface.LuaCSFunction(set_equipMaxNum));
		L.EndClass();
	}
	/// <summary>
	/// Native Lua calls back into these static methods, and the attribute lets AOT platforms
	/// produce the entry point for that.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateEquipPlaneMgr(System.IntPtr L)
	{
		try
		{
			// The stack height equals the number of arguments passed to New.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the argument-free form is accepted: New() gives a count of 0 and builds an
			// object, while New(5) gives a count of 1 and raises an error.
			if (count == 0)
			{
				EquipPlaneMgr obj = new EquipPlaneMgr();
				LuaInterface.ToLua.PushObject(L, obj);
				// One result, the new object, is now on the stack.
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error naming the call rather than returning nil.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: EquipPlaneMgr.New");
			}
		}
		catch(System.Exception e)
		{
			// Catching here keeps a C# exception from unwinding through native Lua frames; it is
			// reported to the script as a Lua error instead.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ListPanel(System.IntPtr L)
	{
		try
		{
			// ListPanel is a GameObject, pushed to Lua as a userdata reference to the shared
			// object.
			LuaInterface.ToLua.PushSealed(L, EquipPlaneMgr.ListPanel);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_list_count(System.IntPtr L)
	{
		try
		{
			// The int is pushed as a Lua integer; the getters for the other int members below
			// follow the same pattern.
			LuaInterface.LuaDLL.lua_pushinteger(L, EquipPlaneMgr.list_count);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_list_currentIndex(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, EquipPlaneMgr.list_currentIndex);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_list_offset(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, EquipPlaneMgr.list_offset);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_list_go_name(System.IntPtr L)
	{
		try
		{
			// The member is pushed as a Lua string.
			LuaInterface.LuaDLL.lua_pushstring(L, EquipPlaneMgr.list_go_name);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_rightnum(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, EquipPlaneMgr.rightnum);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_rightcount(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, EquipPlaneMgr.rightcount);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_gridparentnum(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, EquipPlaneMgr.gridparentnum);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TimeLong(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, EquipPlaneMgr.TimeLong);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_istimeon(System.IntPtr L)
	{
		try
		{
			// Pushed as a Lua boolean, so scripts can test it directly in conditions.
			LuaInterface.LuaDLL.lua_pushboolean(L, EquipPlaneMgr.istimeon);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_equipMaxNum(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, EquipPlaneMgr.equipMaxNum);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ListPanel(System.IntPtr L)
	{
		try
		{
			// In a field assignment, stack slot 1 holds the table being written and slot 2 holds
			// the new value. CheckObject raises a Lua error if that value is not a GameObject.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			EquipPlaneMgr.ListPanel = arg0;
			// Returning 0 tells Lua the setter pushed no results.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_list_count(System.IntPtr L)
	{
		try
		{
			// luaL_checknumber errors on a value that is not a number, then returns a double; the
			// cast truncates toward zero, so 3.7 becomes 3 and -2.5 becomes -2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			EquipPlaneMgr.list_count = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_list_currentIndex(System.IntPtr L)
	{
		try
		{
			// The same truncation applies here, so an index written as 1.9 is stored as 1.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			EquipPlaneMgr.list_currentIndex = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_list_offset(System.IntPtr L)
	{
		try
		{
			// The offset is truncated to an int the same way as list_count.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			EquipPlaneMgr.list_offset = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_list_go_name(System.IntPtr L)
	{
		try
		{
			// CheckString requires a string-compatible value in slot 2 and raises a Lua error
			// otherwise.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			EquipPlaneMgr.list_go_name = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_rightnum(System.IntPtr L)
	{
		try
		{
			// luaL_checknumber rejects values that are not numbers, and the fractional part is
			// dropped before the value is stored.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			EquipPlaneMgr.rightnum = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_rightcount(System.IntPtr L)
	{
		try
		{
			// As with rightnum, 4.5 from Lua is stored as 4.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			EquipPlaneMgr.rightcount = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_gridparentnum(System.IntPtr L)
	{
		try
		{
			// The value is read from slot 2 and truncated to an int.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			EquipPlaneMgr.gridparentnum = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TimeLong(System.IntPtr L)
	{
		try
		{
			// A fractional time value from Lua loses its fraction here, so 2.9 is stored as 2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			EquipPlaneMgr.TimeLong = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_istimeon(System.IntPtr L)
	{
		try
		{
			// The value in slot 2 is read as a boolean before it is stored.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			EquipPlaneMgr.istimeon = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_equipMaxNum(System.IntPtr L)
	{
		try
		{
			// The value is truncated to an int the same way as the other numeric setters; no range
			// check is made before it is stored.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			EquipPlaneMgr.equipMaxNum = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
