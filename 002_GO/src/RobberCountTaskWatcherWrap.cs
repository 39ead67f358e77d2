/// <summary>
/// Exposes RobberCountTaskWatcher to Lua through ToLua, as a class deriving from BaseTaskWatcher.
/// Register binds a constructor, four instance methods and two int fields to static callbacks. Each
/// callback reads its arguments from the Lua stack, calls the C# object, pushes any result and
/// returns how many values it pushed. Exceptions are caught and turned into Lua errors.
/// </summary>
public class RobberCountTaskWatcherWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing BaseTaskWatcher as the base type lets Lua look up inherited members on the base
		// class's table. All registrations must sit between BeginClass and EndClass.
		L.BeginClass(typeof(RobberCountTaskWatcher), typeof(BaseTaskWatcher), "RobberCountTaskWatcher");
		L.RegFunction("OnRobberWinTimesChanged", OnRobberWinTimesChanged);
		L.RegFunction("GetCurrentProcess", GetCurrentProcess);
		L.RegFunction("GetTargetProcess", GetTargetProcess);
		L.RegFunction("RemoveEventAfterTaskComplete", RemoveEventAfterTaskComplete);
		// Lua calls RobberCountTaskWatcher.New(count, callback), which is routed to the
		// constructor wrapper.
		L.RegFunction("New", _CreateRobberCountTaskWatcher);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("mRobberWinTimes", get_mRobberWinTimes, set_mRobberWinTimes);
		L.RegVar("mTargetCount", get_mTargetCount, set_mTargetCount);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as one native code can call back into, which Mono's
	/// AOT builds need.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateRobberCountTaskWatcher(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the two-argument form is accepted; any other count raises a Lua error instead
			// of building an object.
			if (count == 2)
			{
				// The Lua number is truncated by the cast, so 3.7 becomes 3.
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
				// A Lua function or a null value at index 2 becomes the System.Action passed to
				// the constructor.
				System.Action arg1 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
				RobberCountTaskWatcher obj = new RobberCountTaskWatcher(arg0,arg1);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: RobberCountTaskWatcher.New");
			}
		}
		catch(System.Exception e)
		{
			// The exception becomes a Lua error, so it does not unwind through the native Lua
			// frames.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnRobberWinTimesChanged(System.IntPtr L)
	{
		try
		{
			// The count includes self at index 1, so 2 means the object plus one number.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			RobberCountTaskWatcher obj = (RobberCountTaskWatcher)LuaInterface.ToLua.CheckObject<RobberCountTaskWatcher>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.OnRobberWinTimesChanged(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetCurrentProcess(System.IntPtr L)
	{
		try
		{
			// Only self is expected; extra arguments are rejected.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			RobberCountTaskWatcher obj = (RobberCountTaskWatcher)LuaInterface.ToLua.CheckObject<RobberCountTaskWatcher>(L, 1);
			int o = obj.GetCurrentProcess();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetTargetProcess(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			RobberCountTaskWatcher obj = (RobberCountTaskWatcher)LuaInterface.ToLua.CheckObject<RobberCountTaskWatcher>(L, 1);
			int o = obj.GetTargetProcess();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveEventAfterTaskComplete(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			RobberCountTaskWatcher obj = (RobberCountTaskWatcher)LuaInterface.ToLua.CheckObject<RobberCountTaskWatcher>(L, 1);
			obj.RemoveEventAfterTaskComplete();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mRobberWinTimes(System.IntPtr L)
	{
		object o = null;
		try
		{
			// ToObject does no type check. A wrong type fails at the cast, and nil leaves o null,
			// so reading the field throws.
			o = LuaInterface.ToLua.ToObject(L, 1);
			RobberCountTaskWatcher obj = (RobberCountTaskWatcher)o;
			int ret = obj.mRobberWinTimes;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// Passing o lets the error report a nil receiver with this message rather than the raw
			// exception.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mRobberWinTimes on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mTargetCount(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RobberCountTaskWatcher obj = (RobberCountTaskWatcher)o;
			int ret = obj.mTargetCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mTargetCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mRobberWinTimes(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RobberCountTaskWatcher obj = (RobberCountTaskWatcher)o;
			// The new value is read from index 2 and truncated to int, just as in the constructor.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.mRobberWinTimes = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mRobberWinTimes on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mTargetCount(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RobberCountTaskWatcher obj = (RobberCountTaskWatcher)o;
			// A non-number at index 2 raises a Lua error before the field is touched.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.mTargetCount = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mTargetCount on a nil value");
		}
	}
}
