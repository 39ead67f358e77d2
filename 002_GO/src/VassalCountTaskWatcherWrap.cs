/// <summary>
/// Exposes VassalCountTaskWatcher to Lua under that name and registers it as deriving from
/// BaseTaskWatcher, so Lua code can treat it as one. Lua can construct one with New(target,
/// callback), call its four instance methods with the watcher as the only argument, and read or
/// write the integer field mTargetCount. Each callback validates its arguments on the Lua stack,
/// forwards to the C# object, pushes any integer result and returns the count of pushed values.
/// Exceptions are turned into Lua errors.
/// </summary>
public class VassalCountTaskWatcherWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(VassalCountTaskWatcher), typeof(BaseTaskWatcher), "VassalCountTaskWatcher");
		L.RegFunction("OnVassalCountChanged", new LuaInterface.LuaCSFunction(OnVassalCountChanged));
		L.RegFunction("GetCurrentProcess", new LuaInterface.LuaCSFunction(GetCurrentProcess));
		L.RegFunction("GetTargetProcess", new LuaInterface.LuaCSFunction(GetTargetProcess));
		L.RegFunction("RemoveEventAfterTaskComplete", new LuaInterface.LuaCSFunction(RemoveEventAfterTaskComplete));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateVassalCountTaskWatcher));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("mTargetCount", new LuaInterface.LuaCSFunction(get_mTargetCount), new LuaInterface.LuaCSFunction(set_mTargetCount));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateVassalCountTaskWatcher(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				// The Lua number is truncated toward zero by the int cast, so a target of 3.7
				// becomes 3.
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
				// The second argument is converted to a System.Action delegate and passed to the
				// constructor along with the target count.
				System.Action arg1 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
				VassalCountTaskWatcher obj = new VassalCountTaskWatcher(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: VassalCountTaskWatcher.New");
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnVassalCountChanged(System.IntPtr L)
	{
		try
		{
			// Exactly one argument, the watcher itself, is accepted; a Lua call such as
			// w:OnVassalCountChanged() passes w as that argument, and extra arguments are
			// rejected.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			VassalCountTaskWatcher obj = (VassalCountTaskWatcher)LuaInterface.ToLua.CheckObject<VassalCountTaskWatcher>(L, 1);
			obj.OnVassalCountChanged();
			return 0;
		}
		catch(System.Exception e)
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
			VassalCountTaskWatcher obj = (VassalCountTaskWatcher)LuaInterface.ToLua.CheckObject<VassalCountTaskWatcher>(L, 1);
			int o = obj.GetCurrentProcess();
			// The result goes back as a Lua integer, and the 1 returned counts that single value.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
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
			VassalCountTaskWatcher obj = (VassalCountTaskWatcher)LuaInterface.ToLua.CheckObject<VassalCountTaskWatcher>(L, 1);
			int o = obj.GetTargetProcess();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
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
			VassalCountTaskWatcher obj = (VassalCountTaskWatcher)LuaInterface.ToLua.CheckObject<VassalCountTaskWatcher>(L, 1);
			// Nothing is pushed, so the Lua call yields no values.
			obj.RemoveEventAfterTaskComplete();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mTargetCount(System.IntPtr L)
	{
		// o is declared outside the try so the catch can hand it to the error helper with a
		// message naming mTargetCount, which covers a nil receiver.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VassalCountTaskWatcher obj = (VassalCountTaskWatcher)o;
			int ret = obj.mTargetCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mTargetCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mTargetCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VassalCountTaskWatcher obj = (VassalCountTaskWatcher)o;
			// The int cast truncates here as in the constructor, so assigning 5.9 stores 5.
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
