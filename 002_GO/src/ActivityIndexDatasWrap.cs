/// <summary>
/// Binds the ActivityIndexDatas collection into Lua. Scripts construct it with no arguments, call
/// GetDatas to get an ActivityIndexDatas object, call GetData with an integer identifier to fetch
/// one record, and read or replace the dict field that maps identifiers to records. The callbacks
/// use the same stack convention as the single-record wrapper, and each one converts exceptions
/// into Lua errors.
/// </summary>
public class ActivityIndexDatasWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ActivityIndexDatas), typeof(object), "ActivityIndexDatas");
		L.RegFunction("GetDatas", GetDatas);
		L.RegFunction("GetData", GetData);
		L.RegFunction("New", _CreateActivityIndexDatas);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("dict", get_dict, set_dict);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateActivityIndexDatas(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ActivityIndexDatas obj = new ActivityIndexDatas();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ActivityIndexDatas.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetDatas(System.IntPtr L)
	{
		try
		{
			// Only the receiver is expected, so the call is datas:GetDatas(); the
			// ActivityIndexDatas it returns is pushed as one result.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ActivityIndexDatas obj = (ActivityIndexDatas)LuaInterface.ToLua.CheckObject<ActivityIndexDatas>(L, 1);
			ActivityIndexDatas o = obj.GetDatas();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetData(System.IntPtr L)
	{
		try
		{
			// Two arguments are required, the receiver and the identifier, so scripts write
			// datas:GetData(7).
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ActivityIndexDatas obj = (ActivityIndexDatas)LuaInterface.ToLua.CheckObject<ActivityIndexDatas>(L, 1);
			// The identifier is truncated to int, so GetData(7.9) passes 7 to GetData.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ActivityIndexData o = obj.GetData(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_dict(System.IntPtr L)
	{
		object o = null;

		try
		{
			// A nil receiver leaves o null, so reading dict throws and the catch reports it as an
			// attempt to index nil.
			o = LuaInterface.ToLua.ToObject(L, 1);
			ActivityIndexDatas obj = (ActivityIndexDatas)o;
			System.Collections.Generic.Dictionary<int, ActivityIndexData> ret = obj.dict;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_dict(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ActivityIndexDatas obj = (ActivityIndexDatas)o;
			// CheckObject with the explicit type rejects any value at index 2 that is not a
			// Dictionary<int, ActivityIndexData>, raising a Lua error before the field is
			// assigned.
			System.Collections.Generic.Dictionary<int, ActivityIndexData> arg0 = (System.Collections.Generic.Dictionary<int, ActivityIndexData>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, ActivityIndexData>));
			obj.dict = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}
}
