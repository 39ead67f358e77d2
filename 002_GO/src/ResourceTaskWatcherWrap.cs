/*
 * Binds ResourceTaskWatcher to Lua through ToLua, registering it with BaseTaskWatcher as its base
 * type, along with a constructor, four methods, a tostring hook and two read-write fields. Each
 * callback reads its arguments from the Lua stack, calls the matching member on the C# object,
 * pushes any result and returns how many values it pushed. Exceptions are caught inside every
 * callback and passed to toluaL_exception, so they surface as Lua errors. Methods expect the
 * watcher in the first stack slot, so Lua calls them with the colon syntax.
 */
using System;
using LuaInterface;

public class ResourceTaskWatcherWrap
{
	public static void Register(LuaState L)
	{
		// BaseTaskWatcher is passed as the base type when this class table is opened.
		L.BeginClass(typeof(ResourceTaskWatcher), typeof(BaseTaskWatcher), "ResourceTaskWatcher");
		L.RegFunction("OnResourceCountChanged", new LuaCSFunction(ResourceTaskWatcherWrap.OnResourceCountChanged));
		L.RegFunction("GetCurrentProcess", new LuaCSFunction(ResourceTaskWatcherWrap.GetCurrentProcess));
		L.RegFunction("GetTargetProcess", new LuaCSFunction(ResourceTaskWatcherWrap.GetTargetProcess));
		L.RegFunction("RemoveEventAfterTaskComplete", new LuaCSFunction(ResourceTaskWatcherWrap.RemoveEventAfterTaskComplete));
		L.RegFunction("New", new LuaCSFunction(ResourceTaskWatcherWrap._CreateResourceTaskWatcher));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("mTargetCount", new LuaCSFunction(ResourceTaskWatcherWrap.get_mTargetCount), new LuaCSFunction(ResourceTaskWatcherWrap.set_mTargetCount));
		L.RegVar("mResource", new LuaCSFunction(ResourceTaskWatcherWrap.get_mResource), new LuaCSFunction(ResourceTaskWatcherWrap.set_mResource));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateResourceTaskWatcher(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only the three-argument form is accepted: id, target count and a completion
			// callback. Any other count raises a Lua error that names the ctor.
			if (num == 3)
			{
				int id_ = (int)LuaDLL.luaL_checknumber(L, 1);
				int targetCount = (int)LuaDLL.luaL_checknumber(L, 2);
				// CheckDelegate turns the Lua value at position 3 into an Action, which is handed
				// to the watcher's constructor.
				Action action = (Action)ToLua.CheckDelegate<Action>(L, 3);
				ResourceTaskWatcher o = new ResourceTaskWatcher(id_, targetCount, action);
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ResourceTaskWatcher.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnResourceCountChanged(IntPtr L)
	{
		int result;
		try
		{
			// Two stack slots are required, the watcher at 1 and the resource at 2, as in
			// watcher:OnResourceCountChanged(res).
			ToLua.CheckArgsCount(L, 2);
			ResourceTaskWatcher resourceTaskWatcher = (ResourceTaskWatcher)ToLua.CheckObject<ResourceTaskWatcher>(L, 1);
			IResrouce res = (IResrouce)ToLua.CheckObject<IResrouce>(L, 2);
			resourceTaskWatcher.OnResourceCountChanged(res);
			// Returning 0 tells Lua that no values were pushed.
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
			ResourceTaskWatcher resourceTaskWatcher = (ResourceTaskWatcher)ToLua.CheckObject<ResourceTaskWatcher>(L, 1);
			int currentProcess = resourceTaskWatcher.GetCurrentProcess();
			// The value is pushed as a Lua integer, and the 1 set below is the count of results.
			LuaDLL.lua_pushinteger(L, currentProcess);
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
			ResourceTaskWatcher resourceTaskWatcher = (ResourceTaskWatcher)ToLua.CheckObject<ResourceTaskWatcher>(L, 1);
			int targetProcess = resourceTaskWatcher.GetTargetProcess();
			LuaDLL.lua_pushinteger(L, targetProcess);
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
			ResourceTaskWatcher resourceTaskWatcher = (ResourceTaskWatcher)ToLua.CheckObject<ResourceTaskWatcher>(L, 1);
			resourceTaskWatcher.RemoveEventAfterTaskComplete();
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
		// obj is declared outside the try so the catch can pass it to toluaL_exception along with
		// the nil-index message.
		object obj = null;
		int result;
		try
		{
			// Unlike CheckObject, the value is cast directly. A nil or mistyped self therefore
			// throws inside the try and is reported through the catch below.
			obj = ToLua.ToObject(L, 1);
			ResourceTaskWatcher resourceTaskWatcher = (ResourceTaskWatcher)obj;
			int mTargetCount = resourceTaskWatcher.mTargetCount;
			LuaDLL.lua_pushinteger(L, mTargetCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mTargetCount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mResource(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResourceTaskWatcher resourceTaskWatcher = (ResourceTaskWatcher)obj;
			Resource mResource = resourceTaskWatcher.mResource;
			ToLua.PushObject(L, mResource);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mResource on a nil value");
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
			ResourceTaskWatcher resourceTaskWatcher = (ResourceTaskWatcher)obj;
			// The new value is read from slot 2 and truncated to int, so 4.9 stores 4; a
			// non-number raises a Lua error through luaL_checknumber.
			int mTargetCount = (int)LuaDLL.luaL_checknumber(L, 2);
			resourceTaskWatcher.mTargetCount = mTargetCount;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mTargetCount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mResource(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ResourceTaskWatcher resourceTaskWatcher = (ResourceTaskWatcher)obj;
			// The value in slot 2 is checked to be a Resource before it is assigned, while the
			// self slot is only cast.
			Resource mResource = (Resource)ToLua.CheckObject<Resource>(L, 2);
			resourceTaskWatcher.mResource = mResource;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mResource on a nil value");
		}
		return result;
	}
}
