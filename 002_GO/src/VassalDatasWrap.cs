/// <summary>
/// Binds VassalDatas to Lua as a class with a parameterless New, a tostring hook, two lookup
/// methods and a read/write dict property. GetDatas and GetData take the instance at index 1 and
/// push back the C# object they return, while dict exposes the Dictionary&lt;int, VassalData&gt;
/// directly. Each callback catches exceptions and raises them as Lua errors.
/// </summary>
public class VassalDatasWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(VassalDatas), typeof(System.Object), "VassalDatas");
		L.RegFunction("GetDatas", GetDatas);
		L.RegFunction("GetData", GetData);
		L.RegFunction("New", _CreateVassalDatas);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("dict", get_dict, set_dict);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateVassalDatas(System.IntPtr L)
	{
		try
		{
			// New accepts no arguments; any argument count other than zero raises the ctor error
			// below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				VassalDatas obj = new VassalDatas();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: VassalDatas.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetDatas(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			VassalDatas obj = (VassalDatas)LuaInterface.ToLua.CheckObject<VassalDatas>(L, 1);
			// GetDatas returns a VassalDatas, so the pushed result has this same wrapped type and
			// can be chained, as in c:GetDatas():GetData(7).
			VassalDatas o = obj.GetDatas();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetData(System.IntPtr L)
	{
		try
		{
			// Two arguments are required, the instance and the key, as in c:GetData(7).
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			VassalDatas obj = (VassalDatas)LuaInterface.ToLua.CheckObject<VassalDatas>(L, 1);
			// The key arrives as a double and is truncated, so GetData(7.9) looks up 7.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			VassalData o = obj.GetData(arg0);
			// Whatever GetData returns is pushed unchanged; this wrapper does no check for a
			// missing entry.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_dict(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VassalDatas obj = (VassalDatas)o;
			System.Collections.Generic.Dictionary<int, VassalData> ret = obj.dict;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_dict(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VassalDatas obj = (VassalDatas)o;
			// The new dict must be a Dictionary<int, VassalData> at index 2; CheckObject tests the
			// type before the assignment.
			System.Collections.Generic.Dictionary<int, VassalData> arg0 = (System.Collections.Generic.Dictionary<int, VassalData>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, VassalData>));
			obj.dict = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}
}
