/// <summary>
/// Binds ActivityIndexData into the Lua state so scripts can construct it with no arguments, call
/// Arrange on it, and read or write ID, Name and Status as properties. Register must run on the
/// LuaState before scripts use the type, and each Lua-visible name maps to one static callback.
/// Each callback reads its arguments by stack index, returns how many values it pushed, and turns
/// any managed exception into a Lua error through toluaL_exception.
/// </summary>
public class ActivityIndexDataWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Members registered from here until EndClass attach to the Lua class named
		// ActivityIndexData.
		L.BeginClass(typeof(ActivityIndexData), typeof(object), "ActivityIndexData");
		L.RegFunction("Arrange", Arrange);
		L.RegFunction("New", _CreateActivityIndexData);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each property is a getter/setter pair: reading obj.ID in Lua calls get_ID, and obj.ID =
		// 5 calls set_ID.
		L.RegVar("ID", get_ID, set_ID);
		L.RegVar("Name", get_Name, set_Name);
		L.RegVar("Status", get_Status, set_Status);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateActivityIndexData(System.IntPtr L)
	{
		try
		{
			// The constructor accepts only an empty argument list. ActivityIndexData.New() pushes
			// one new object, while New(1) leaves one value on the stack and takes the error
			// branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ActivityIndexData obj = new ActivityIndexData();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ActivityIndexData.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Arrange(System.IntPtr L)
	{
		try
		{
			// Exactly one argument, the receiver, is required, so scripts call obj:Arrange();
			// calling obj.Arrange() without self fails this check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ActivityIndexData obj = (ActivityIndexData)LuaInterface.ToLua.CheckObject<ActivityIndexData>(L, 1);
			obj.Arrange();
			// Zero means no values are returned to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ID(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Index 1 is the receiver. A nil receiver leaves o null, so reading the property
			// throws and the catch reports the nil-index message; a value of another type fails
			// the cast instead.
			o = LuaInterface.ToLua.ToObject(L, 1);
			ActivityIndexData obj = (ActivityIndexData)o;
			int ret = obj.ID;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ActivityIndexData obj = (ActivityIndexData)o;
			string ret = obj.Name;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Status(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ActivityIndexData obj = (ActivityIndexData)o;
			int ret = obj.Status;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Status on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ActivityIndexData obj = (ActivityIndexData)o;
			// Lua numbers arrive as double and the cast truncates toward zero, so obj.ID = 3.7
			// stores 3; a non-number raises a Lua error inside luaL_checknumber.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.ID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ActivityIndexData obj = (ActivityIndexData)o;
			// The new name is read from index 2, the value on the right of the Lua assignment.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Name = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Status(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ActivityIndexData obj = (ActivityIndexData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Status = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Status on a nil value");
		}
	}
}
