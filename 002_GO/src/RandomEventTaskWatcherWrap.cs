/// <summary>
/// Exposes RandomEventTaskWatcher to Lua as a class whose parent is BaseTaskWatcher. Register
/// declares the class name, its methods, a New constructor and two integer fields. Each callback
/// reads its arguments from the Lua stack, calls the matching member, pushes any result and returns
/// how many values it pushed. Methods check their exact argument count and self type first, while
/// field accessors fetch self without checks so that a nil self shows up as a named indexing error.
/// Every callback turns a thrown .NET exception into a Lua error rather than letting it escape.
/// </summary>
public class RandomEventTaskWatcherWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass and EndClass must bracket every RegFunction and RegVar call, and passing
		// BaseTaskWatcher registers it as the parent type of this Lua class.
		L.BeginClass(typeof(RandomEventTaskWatcher), typeof(BaseTaskWatcher), "RandomEventTaskWatcher");
		L.RegFunction("OnRandomEventCountChanged", OnRandomEventCountChanged);
		L.RegFunction("GetCurrentProcess", GetCurrentProcess);
		L.RegFunction("GetTargetProcess", GetTargetProcess);
		L.RegFunction("RemoveEventAfterTaskComplete", RemoveEventAfterTaskComplete);
		// New is how Lua constructs a watcher, and it accepts only the two-argument form handled
		// below.
		L.RegFunction("New", _CreateRandomEventTaskWatcher);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// RegVar pairs a getter with a setter, so Lua can both read and assign these fields with
		// plain field syntax.
		L.RegVar("mLastStrollCount", get_mLastStrollCount, set_mLastStrollCount);
		L.RegVar("mTargetCount", get_mTargetCount, set_mTargetCount);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateRandomEventTaskWatcher(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The count must be exactly two; for example, New(3) leaves one value on the stack and
			// takes the throw branch.
			if (count == 2)
			{
				// A non-numeric first argument raises a Lua error, and the int cast truncates a
				// fraction toward zero, so 2.9 becomes 2.
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
				// The second argument must convert to a System.Action, which is passed straight to
				// the constructor.
				System.Action arg1 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
				RandomEventTaskWatcher obj = new RandomEventTaskWatcher(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: RandomEventTaskWatcher.New");
			}
		}
		catch (System.Exception e)
		{
			// Reports any .NET exception from the steps above, including a failed argument
			// conversion, as a Lua error.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnRandomEventCountChanged(System.IntPtr L)
	{
		try
		{
			// Self is the only argument: a colon call such as w:GetCurrentProcess() supplies it,
			// while a dot call without self fails this check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			RandomEventTaskWatcher obj = (RandomEventTaskWatcher)LuaInterface.ToLua.CheckObject<RandomEventTaskWatcher>(L, 1);
			obj.OnRandomEventCountChanged();
			// Returns zero because the call leaves no value for Lua.
			return 0;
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
			RandomEventTaskWatcher obj = (RandomEventTaskWatcher)LuaInterface.ToLua.CheckObject<RandomEventTaskWatcher>(L, 1);
			int o = obj.GetCurrentProcess();
			// The int result is pushed as a Lua integer, and the 1 below tells Lua to take that
			// one value.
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
			RandomEventTaskWatcher obj = (RandomEventTaskWatcher)LuaInterface.ToLua.CheckObject<RandomEventTaskWatcher>(L, 1);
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
			RandomEventTaskWatcher obj = (RandomEventTaskWatcher)LuaInterface.ToLua.CheckObject<RandomEventTaskWatcher>(L, 1);
			obj.RemoveEventAfterTaskComplete();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mLastStrollCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does not type-check self, so a nil self gives a null obj and the field read
			// throws, which the catch reports with the nil-indexing message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventTaskWatcher obj = (RandomEventTaskWatcher)o;
			int ret = obj.mLastStrollCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mLastStrollCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mTargetCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventTaskWatcher obj = (RandomEventTaskWatcher)o;
			int ret = obj.mTargetCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mTargetCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mLastStrollCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventTaskWatcher obj = (RandomEventTaskWatcher)o;
			// The new value sits in slot 2 because self always occupies slot 1 on a field
			// assignment.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.mLastStrollCount = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mLastStrollCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mTargetCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventTaskWatcher obj = (RandomEventTaskWatcher)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.mTargetCount = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mTargetCount on a nil value");
		}
	}
}
