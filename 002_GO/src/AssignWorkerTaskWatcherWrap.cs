/*
 * Binds AssignWorkerTaskWatcher into Lua through ToLua. Register declares the class as derived
 * from BaseTaskWatcher and maps each Lua-side name to one of the static callbacks below. Each
 * callback reads its arguments from the Lua stack, calls the matching watcher member, pushes any
 * result and returns how many values it pushed. Exceptions are caught in every callback and turned
 * into Lua errors so they never cross back into native code. Register must run on a LuaState
 * before scripts there can call AssignWorkerTaskWatcher.New or index these members.
 */
using System;
using LuaInterface;

public class AssignWorkerTaskWatcherWrap
{
	public AssignWorkerTaskWatcherWrap()
	{
	}

	/// <summary>
	/// Every RegFunction and RegVar call must fall between BeginClass and EndClass so the names
	/// land in this class's table and not in the enclosing one.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AssignWorkerTaskWatcher), typeof(BaseTaskWatcher), "AssignWorkerTaskWatcher");
		L.RegFunction("OnPopulationCountChanged", new LuaCSFunction(AssignWorkerTaskWatcherWrap.OnPopulationCountChanged));
		L.RegFunction("GetCurrentProcess", new LuaCSFunction(AssignWorkerTaskWatcherWrap.GetCurrentProcess));
		L.RegFunction("GetTargetProcess", new LuaCSFunction(AssignWorkerTaskWatcherWrap.GetTargetProcess));
		L.RegFunction("RemoveEventAfterTaskComplete", new LuaCSFunction(AssignWorkerTaskWatcherWrap.RemoveEventAfterTaskComplete));
		// Scripts construct watchers with AssignWorkerTaskWatcher.New(processID, targetCount,
		// callback).
		L.RegFunction("New", new LuaCSFunction(AssignWorkerTaskWatcherWrap._CreateAssignWorkerTaskWatcher));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each field gets a getter and a setter, so scripts can both read and assign
		// watcher.mTargetCount and watcher.mPopulation.
		L.RegVar("mTargetCount", new LuaCSFunction(AssignWorkerTaskWatcherWrap.get_mTargetCount), new LuaCSFunction(AssignWorkerTaskWatcherWrap.set_mTargetCount));
		L.RegVar("mPopulation", new LuaCSFunction(AssignWorkerTaskWatcherWrap.get_mPopulation), new LuaCSFunction(AssignWorkerTaskWatcherWrap.set_mPopulation));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateAssignWorkerTaskWatcher(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only the three-argument form is accepted. Any other argument count reaches the else
			// branch.
			if (num == 3)
			{
				// luaL_checknumber returns a double, and the cast to int truncates toward zero, so
				// 4.9 becomes 4.
				int processID = (int)LuaDLL.luaL_checknumber(L, 1);
				int targetCount = (int)LuaDLL.luaL_checknumber(L, 2);
				// The third argument must be a Lua function or delegate convertible to Action. It
				// becomes the watcher's completion callback.
				Action onAfterComplete = (Action)ToLua.CheckDelegate<Action>(L, 3);
				AssignWorkerTaskWatcher obj = new AssignWorkerTaskWatcher(processID, targetCount, onAfterComplete);
				ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one value, the new watcher, is on the stack.
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AssignWorkerTaskWatcher.New");
			}
		}
		catch (Exception e)
		{
			// Converts the exception into a Lua error raised at the script call site.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPopulationCountChanged(IntPtr L)
	{
		int result;
		try
		{
			// Stack index 1 is the watcher the method was called on and index 2 the Population, so
			// colon-call syntax is required.
			ToLua.CheckArgsCount(L, 2);
			AssignWorkerTaskWatcher obj = (AssignWorkerTaskWatcher)ToLua.CheckObject<AssignWorkerTaskWatcher>(L, 1);
			Population population = (Population)ToLua.CheckObject<Population>(L, 2);
			obj.OnPopulationCountChanged(population);
			// Returns 0 because nothing is pushed.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCurrentProcess(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AssignWorkerTaskWatcher obj = (AssignWorkerTaskWatcher)ToLua.CheckObject<AssignWorkerTaskWatcher>(L, 1);
			int currentProcess = obj.GetCurrentProcess();
			// The int result widens to long for lua_pushinteger without loss.
			LuaDLL.lua_pushinteger(L, (long)currentProcess);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTargetProcess(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AssignWorkerTaskWatcher obj = (AssignWorkerTaskWatcher)ToLua.CheckObject<AssignWorkerTaskWatcher>(L, 1);
			int targetProcess = obj.GetTargetProcess();
			LuaDLL.lua_pushinteger(L, (long)targetProcess);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveEventAfterTaskComplete(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AssignWorkerTaskWatcher obj = (AssignWorkerTaskWatcher)ToLua.CheckObject<AssignWorkerTaskWatcher>(L, 1);
			// Detaches the callback given to New, so later completion no longer invokes it.
			obj.RemoveEventAfterTaskComplete();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mTargetCount(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass whatever object was read to
		// toluaL_exception when building its error.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AssignWorkerTaskWatcher assignWorkerTaskWatcher = (AssignWorkerTaskWatcher)obj;
			int mTargetCount = assignWorkerTaskWatcher.mTargetCount;
			LuaDLL.lua_pushinteger(L, (long)mTargetCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mTargetCount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mPopulation(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AssignWorkerTaskWatcher assignWorkerTaskWatcher = (AssignWorkerTaskWatcher)obj;
			Population mPopulation = assignWorkerTaskWatcher.mPopulation;
			ToLua.PushObject(L, mPopulation);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mPopulation on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mTargetCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AssignWorkerTaskWatcher assignWorkerTaskWatcher = (AssignWorkerTaskWatcher)obj;
			// Fractional numbers are truncated before they are stored, so 2.5 stores 2.
			int mTargetCount = (int)LuaDLL.luaL_checknumber(L, 2);
			assignWorkerTaskWatcher.mTargetCount = mTargetCount;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mTargetCount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mPopulation(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AssignWorkerTaskWatcher assignWorkerTaskWatcher = (AssignWorkerTaskWatcher)obj;
			// CheckObject raises an error unless argument 2 converts to a Population.
			Population mPopulation = (Population)ToLua.CheckObject<Population>(L, 2);
			assignWorkerTaskWatcher.mPopulation = mPopulation;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mPopulation on a nil value");
		}
		return result;
	}
}
