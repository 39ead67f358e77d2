/// <summary>
/// Exposes ModuleUnlockDatas to Lua: Register declares a constructor with no arguments, the
/// GetDatas and GetData methods and a dict property. Method callbacks check the argument count and
/// the instance in slot 1 first, then call the C# method and push whatever it returns. GetData
/// forwards an integer id, and GetDatas pushes another ModuleUnlockDatas. dict is read and written
/// as one Dictionary&lt;int, ModuleUnlockData&gt; object.
/// </summary>
public class ModuleUnlockDatasWrap
{
	public ModuleUnlockDatasWrap () {}

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ModuleUnlockDatas), typeof(System.Object),"ModuleUnlockDatas");
		// Both methods expect the instance as the first argument, so Lua calls them as
		// datas:GetDatas() and datas:GetData(id).
		L.RegFunction("GetDatas",GetDatas);
		L.RegFunction("GetData",GetData);
		L.RegFunction("New",_CreateModuleUnlockDatas);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("dict",get_dict,set_dict);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateModuleUnlockDatas(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Any argument makes New raise an error.
			if (count == 0)
			{
				ModuleUnlockDatas obj = new ModuleUnlockDatas();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ModuleUnlockDatas.New");
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetDatas(System.IntPtr L)
	{
		try
		{
			// Exactly one argument, the instance, is allowed, so datas:GetDatas(1) raises an
			// error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ModuleUnlockDatas obj = (ModuleUnlockDatas)LuaInterface.ToLua.CheckObject<ModuleUnlockDatas>(L, 1);
			// The result is pushed unchanged, with no check.
			ModuleUnlockDatas o = obj.GetDatas();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetData(System.IntPtr L)
	{
		try
		{
			// Exactly two arguments are required: the instance and the id.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ModuleUnlockDatas obj = (ModuleUnlockDatas)LuaInterface.ToLua.CheckObject<ModuleUnlockDatas>(L, 1);
			// The id is checked as a number and truncated, so GetData(1001.9) looks up 1001.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// What an unknown id yields is decided by the C# GetData method, and that result is
			// pushed as is.
			ModuleUnlockData o = obj.GetData(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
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
			o = LuaInterface.ToLua.ToObject(L, 1);
			ModuleUnlockDatas obj = (ModuleUnlockDatas)o;
			System.Collections.Generic.Dictionary<int,ModuleUnlockData> ret = obj.dict;
			// The dictionary object is pushed whole, not turned into a Lua table.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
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
			ModuleUnlockDatas obj = (ModuleUnlockDatas)o;
			// CheckObject raises a Lua error unless slot 2 holds this exact dictionary type.
			System.Collections.Generic.Dictionary<int,ModuleUnlockData> arg0 = (System.Collections.Generic.Dictionary<int,ModuleUnlockData>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int,ModuleUnlockData>));
			// Assignment replaces the whole dictionary rather than merging entries.
			obj.dict = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}
}
