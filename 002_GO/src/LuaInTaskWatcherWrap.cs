/// <summary>
/// Makes LuaInTaskWatcher usable from Lua as a subclass of BaseTaskWatcher. Scripts create one from
/// three numbers and a Lua function. They can then read its current and target values as integers,
/// call RemoveEventAfterTaskComplete, and read or replace mLuaTable. The static HasImplementsInLua
/// takes the same three numbers as the constructor. Every callback reads positional arguments from
/// the Lua stack, returns how many values it pushed, and reports C# exceptions as Lua errors.
/// </summary>
public class LuaInTaskWatcherWrap
{
	//Register Method
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaInTaskWatcher), typeof(BaseTaskWatcher), "LuaInTaskWatcher");
		L.RegFunction("HasImplementsInLua", HasImplementsInLua);
		L.RegFunction("GetCurrentProcess", GetCurrentProcess);
		L.RegFunction("GetTargetProcess", GetTargetProcess);
		L.RegFunction("RemoveEventAfterTaskComplete", RemoveEventAfterTaskComplete);
		L.RegFunction("New", _CreateLuaInTaskWatcher);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("mLuaTable", get_mLuaTable, set_mLuaTable);
		L.EndClass();
	}

	//Static New Method
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateLuaInTaskWatcher(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			// Exactly four arguments are needed: three numbers and the callback. Any other count
			// raises the named ctor error.
			if (count == 4)
			{
				// Each number is truncated toward zero, so 12.8 is passed as 12.
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				// CheckDelegate turns the Lua function in slot 4 into a System.Action, which is
				// passed to the constructor.
				System.Action arg3 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 4);
				LuaInTaskWatcher obj = new LuaInTaskWatcher(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LuaInTaskWatcher.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	//Object Event Method
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HasImplementsInLua(System.IntPtr L)
	{
		try
		{
			// These are the constructor's first three arguments without a self argument, so
			// scripts call it on the class with a dot; the boolean is its only result.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			bool o = LuaInTaskWatcher.HasImplementsInLua(arg0, arg1, arg2);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetCurrentProcess(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaInTaskWatcher obj = (LuaInTaskWatcher)LuaInterface.ToLua.CheckObject<LuaInTaskWatcher>(L, 1);
			// lua_pushinteger hands the value to scripts as a Lua integer. GetTargetProcess below
			// returns its value the same way.
			int o = obj.GetCurrentProcess();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetTargetProcess(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaInTaskWatcher obj = (LuaInTaskWatcher)LuaInterface.ToLua.CheckObject<LuaInTaskWatcher>(L, 1);
			int o = obj.GetTargetProcess();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveEventAfterTaskComplete(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaInTaskWatcher obj = (LuaInTaskWatcher)LuaInterface.ToLua.CheckObject<LuaInTaskWatcher>(L, 1);
			// Only the receiver is accepted, and nothing is returned to Lua.
			obj.RemoveEventAfterTaskComplete();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	//Lua Field Event Method
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mLuaTable(System.IntPtr L)
	{
		object obj = null;
			
		try
		{
			// If slot 1 is nil, obj stays null and the catch reports the nil-index message.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			LuaInTaskWatcher o = (LuaInTaskWatcher)obj;
			var ret = o.mLuaTable;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mLuaTable on a nil value");
		}
	}

	//Lua Field Event Method
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mLuaTable(System.IntPtr L)
	{
		object obj = null;
			
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			LuaInTaskWatcher o = (LuaInTaskWatcher)obj;
			// Argument 2 must pass CheckLuaTable before the field changes, so a failed check keeps
			// the old table.
			LuaInterface.LuaTable arg0 = LuaInterface.ToLua.CheckLuaTable(L, 2);
			o.mLuaTable = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mLuaTable on a nil value");
		}
	}
}
