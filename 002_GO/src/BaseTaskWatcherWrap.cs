/// <summary>
/// Binds a task watcher to Lua as BaseTaskWatcher, so scripts can read current and target progress
/// as integers, remove its task-complete event, and get or set the onTaskProcessChanged callback.
/// The method callbacks accept only the receiver, call one C# method and push at most one integer.
/// The field callbacks move the delegate between Lua and C#. Current and target progress come from
/// two separate calls, so a script that compares them reads each value at a different moment.
/// </summary>
public class BaseTaskWatcherWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(BaseTaskWatcher), typeof(object), "BaseTaskWatcher");
		L.RegFunction("GetCurrentProcess", new LuaInterface.LuaCSFunction(BaseTaskWatcherWrap.GetCurrentProcess));
		L.RegFunction("GetTargetProcess", new LuaInterface.LuaCSFunction(BaseTaskWatcherWrap.GetTargetProcess));
		L.RegFunction("RemoveEventAfterTaskComplete", new LuaInterface.LuaCSFunction(BaseTaskWatcherWrap.RemoveEventAfterTaskComplete));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("onTaskProcessChanged", new LuaInterface.LuaCSFunction(BaseTaskWatcherWrap.get_onTaskProcessChanged), new LuaInterface.LuaCSFunction(BaseTaskWatcherWrap.set_onTaskProcessChanged));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetCurrentProcess(System.IntPtr L)
	{
		int result;
		try
		{
			// CheckArgsCount(L, 1) rejects any call that passes arguments besides the receiver;
			// for example, watcher:GetCurrentProcess(5) raises a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BaseTaskWatcher baseTaskWatcher = (BaseTaskWatcher)LuaInterface.ToLua.CheckObject<BaseTaskWatcher>(L, 1);
			int currentProcess = baseTaskWatcher.GetCurrentProcess();
			// The returned 1 tells Lua that the single pushed integer is the call's result.
			LuaInterface.LuaDLL.lua_pushinteger(L, currentProcess);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetTargetProcess(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BaseTaskWatcher baseTaskWatcher = (BaseTaskWatcher)LuaInterface.ToLua.CheckObject<BaseTaskWatcher>(L, 1);
			// GetTargetProcess follows the same path as GetCurrentProcess, so the two values
			// arrive through separate Lua calls.
			int targetProcess = baseTaskWatcher.GetTargetProcess();
			LuaInterface.LuaDLL.lua_pushinteger(L, targetProcess);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveEventAfterTaskComplete(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BaseTaskWatcher baseTaskWatcher = (BaseTaskWatcher)LuaInterface.ToLua.CheckObject<BaseTaskWatcher>(L, 1);
			// Nothing is pushed onto the stack, so the Lua call returns no value.
			baseTaskWatcher.RemoveEventAfterTaskComplete();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_onTaskProcessChanged(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// A nil receiver is not type-checked here; the null dereference that follows is caught
			// and reported as indexing a nil value.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			BaseTaskWatcher baseTaskWatcher = (BaseTaskWatcher)obj;
			System.Action onTaskProcessChanged = baseTaskWatcher.onTaskProcessChanged;
			LuaInterface.ToLua.Push(L, (System.Delegate)onTaskProcessChanged);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index onTaskProcessChanged on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_onTaskProcessChanged(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			BaseTaskWatcher baseTaskWatcher = (BaseTaskWatcher)obj;
			// The Lua function becomes a System.Action, and the assignment overwrites any existing
			// handler, so if two scripts each set the field, only the later handler remains.
			System.Action onTaskProcessChanged = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			baseTaskWatcher.onTaskProcessChanged = onTaskProcessChanged;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index onTaskProcessChanged on a nil value");
		}
		return result;
	}
}
