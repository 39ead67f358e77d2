/// <summary>
/// Gives Lua scripts the SoldierTrainingResourceDatas collection: New creates one, GetDatas and
/// GetData call through to the C# object, and dict exposes the underlying Dictionary&lt;int,
/// SoldierTrainingResourceData&gt; for reading or replacement. GetData is the path from a script to
/// a single record, whose fields are then read through the SoldierTrainingResourceData wrapper.
/// Each callback checks its arguments on the Lua stack, calls the C# member and pushes at most one
/// result. Caught C# exceptions become Lua errors.
/// </summary>
public class SoldierTrainingResourceDatasWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(SoldierTrainingResourceDatas), typeof(object), "SoldierTrainingResourceDatas");
		L.RegFunction("GetDatas", (LuaInterface.LuaCSFunction)GetDatas);
		L.RegFunction("GetData", (LuaInterface.LuaCSFunction)GetData);
		L.RegFunction("New", (LuaInterface.LuaCSFunction)_CreateSoldierTrainingResourceDatas);
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		L.RegVar("dict", (LuaInterface.LuaCSFunction)get_dict, (LuaInterface.LuaCSFunction)set_dict);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateSoldierTrainingResourceDatas(System.IntPtr L)
	{
		try
		{
			int luaTop = LuaInterface.LuaDLL.lua_gettop(L);

			// As with the other constructors, any argument to New is refused with a Lua error
			// rather than ignored.
			if (luaTop == 0)
			{
				SoldierTrainingResourceDatas obj = new SoldierTrainingResourceDatas();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SoldierTrainingResourceDatas.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetDatas(System.IntPtr L)
	{
		try
		{
			// GetDatas takes only the receiver. Its result is pushed with PushObject, so
			// d:GetDatas() gives Lua back a SoldierTrainingResourceDatas object.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SoldierTrainingResourceDatas obj = (SoldierTrainingResourceDatas)LuaInterface.ToLua.CheckObject<SoldierTrainingResourceDatas>(L, 1);
			SoldierTrainingResourceDatas o = obj.GetDatas();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetData(System.IntPtr L)
	{
		try
		{
			// Exactly two stack slots are required, the collection and the key. So d:GetData(5)
			// passes, while d:GetData() raises a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SoldierTrainingResourceDatas obj = (SoldierTrainingResourceDatas)LuaInterface.ToLua.CheckObject<SoldierTrainingResourceDatas>(L, 1);
			// The key is truncated to int before the lookup, so 2003.6 reads entry 2003.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			SoldierTrainingResourceData o = obj.GetData(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_dict(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierTrainingResourceDatas arg0 = (SoldierTrainingResourceDatas)obj;
			System.Collections.Generic.Dictionary<int, SoldierTrainingResourceData> o = arg0.dict;
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index dict on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_dict(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierTrainingResourceDatas arg0 = (SoldierTrainingResourceDatas)obj;
			// Assigning dict swaps the whole dictionary reference. The new value must pass the
			// type check for Dictionary<int, SoldierTrainingResourceData> on the C# side.
			System.Collections.Generic.Dictionary<int, SoldierTrainingResourceData> arg1 = (System.Collections.Generic.Dictionary<int, SoldierTrainingResourceData>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, SoldierTrainingResourceData>));
			arg0.dict = arg1;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index dict on a nil value");
		}
	}
}
