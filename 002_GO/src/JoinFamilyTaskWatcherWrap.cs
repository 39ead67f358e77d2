/*
 * Lets Lua create and drive a JoinFamilyTaskWatcher, registered as a subclass of BaseTaskWatcher
 * so that inherited members resolve through that class. Lua constructs the watcher with a
 * callback. Each method then takes the watcher as its only argument. The two process getters
 * return integers, while OnFamilyChanged and RemoveEventAfterTaskComplete return nothing to Lua.
 */
using System;
using LuaInterface;

public class JoinFamilyTaskWatcherWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(JoinFamilyTaskWatcher), typeof(BaseTaskWatcher), "JoinFamilyTaskWatcher");
		L.RegFunction("OnFamilyChanged", new LuaCSFunction(JoinFamilyTaskWatcherWrap.OnFamilyChanged));
		L.RegFunction("GetCurrentProcess", new LuaCSFunction(JoinFamilyTaskWatcherWrap.GetCurrentProcess));
		L.RegFunction("GetTargetProcess", new LuaCSFunction(JoinFamilyTaskWatcherWrap.GetTargetProcess));
		L.RegFunction("RemoveEventAfterTaskComplete", new LuaCSFunction(JoinFamilyTaskWatcherWrap.RemoveEventAfterTaskComplete));
		L.RegFunction("New", new LuaCSFunction(JoinFamilyTaskWatcherWrap._CreateJoinFamilyTaskWatcher));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateJoinFamilyTaskWatcher(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Exactly one argument is required, so both JoinFamilyTaskWatcher.New() and New(f, g)
			// reach the throw branch.
			if (num == 1)
			{
				// CheckDelegate converts the Lua function in slot 1 into an Action and raises a
				// Lua error if the slot holds anything else.
				Action arg = (Action)ToLua.CheckDelegate<Action>(L, 1);
				JoinFamilyTaskWatcher o = new JoinFamilyTaskWatcher(arg);
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: JoinFamilyTaskWatcher.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnFamilyChanged(IntPtr L)
	{
		int result;
		try
		{
			// The count includes the watcher itself, so watcher:OnFamilyChanged() passes. Calling
			// it with no self gives a count of 0 and fails.
			ToLua.CheckArgsCount(L, 1);
			JoinFamilyTaskWatcher joinFamilyTaskWatcher = (JoinFamilyTaskWatcher)ToLua.CheckObject<JoinFamilyTaskWatcher>(L, 1);
			joinFamilyTaskWatcher.OnFamilyChanged();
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
			JoinFamilyTaskWatcher joinFamilyTaskWatcher = (JoinFamilyTaskWatcher)ToLua.CheckObject<JoinFamilyTaskWatcher>(L, 1);
			// The integer is pushed exactly as the watcher returns it, with no conversion in
			// between.
			int i = joinFamilyTaskWatcher.GetCurrentProcess();
			LuaDLL.lua_pushinteger(L, i);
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
			JoinFamilyTaskWatcher joinFamilyTaskWatcher = (JoinFamilyTaskWatcher)ToLua.CheckObject<JoinFamilyTaskWatcher>(L, 1);
			int i = joinFamilyTaskWatcher.GetTargetProcess();
			LuaDLL.lua_pushinteger(L, i);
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
			// Same one-argument rule as the other methods; extra arguments cause a Lua error
			// before the watcher is touched.
			ToLua.CheckArgsCount(L, 1);
			JoinFamilyTaskWatcher joinFamilyTaskWatcher = (JoinFamilyTaskWatcher)ToLua.CheckObject<JoinFamilyTaskWatcher>(L, 1);
			joinFamilyTaskWatcher.RemoveEventAfterTaskComplete();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
