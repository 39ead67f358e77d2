/// <summary>
/// Exposes TaskDatas to Lua under the same name, with a zero-argument New, two lookup methods, and
/// a readable and writable dict field holding the Int32-to-TaskData dictionary. Each callback reads
/// its receiver from argument 1 and turns managed exceptions into Lua errors.
/// </summary>
public class TaskDatasWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(TaskDatas), typeof(System.Object), "TaskDatas");
		L.RegFunction("GetDatas", new LuaInterface.LuaCSFunction(TaskDatasWrap.GetDatas));
		L.RegFunction("GetData", new LuaInterface.LuaCSFunction(TaskDatasWrap.GetData));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(TaskDatasWrap._CreateTaskDatas));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("dict", new LuaInterface.LuaCSFunction(TaskDatasWrap.get_dict), new LuaInterface.LuaCSFunction(TaskDatasWrap.set_dict));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateTaskDatas(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only TaskDatas.New() with no arguments constructs; a colon call passes the class
			// table and is rejected.
			if (count == 0)
			{
				TaskDatas obj = new TaskDatas();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TaskDatas.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetDatas(System.IntPtr L)
	{
		try
		{
			// GetDatas takes only the receiver, so it is called as obj:GetDatas(), and the
			// TaskDatas it returns is pushed as one result.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			TaskDatas obj = (TaskDatas)LuaInterface.ToLua.CheckObject<TaskDatas>(L, 1);
			TaskDatas o = obj.GetDatas();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			TaskDatas obj = (TaskDatas)LuaInterface.ToLua.CheckObject<TaskDatas>(L, 1);
			// The key arrives as a Lua number and is truncated to Int32 before the lookup, so
			// obj:GetData(3.7) asks for key 3.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			TaskData o = obj.GetData(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_dict(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaskDatas obj = (TaskDatas)o;
			System.Collections.Generic.Dictionary<System.Int32, TaskData> ret = obj.dict;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_dict(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaskDatas obj = (TaskDatas)o;
			// CheckObject with an explicit type rejects an argument 2 that is not a
			// Dictionary<int, TaskData> before anything is assigned.
			System.Collections.Generic.Dictionary<System.Int32, TaskData> arg0 = (System.Collections.Generic.Dictionary<System.Int32, TaskData>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.Int32, TaskData>));
			// Replaces the reference TaskDatas holds; the previous dictionary is not cleared or
			// merged.
			obj.dict = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}
}
