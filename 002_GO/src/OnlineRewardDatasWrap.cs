/// <summary>
/// Binds OnlineRewardDatas to Lua: Register builds its class table, and each callback reads
/// arguments off the Lua stack, calls the matching C# member and pushes the result. Each callback
/// returns how many values it pushed, and it catches C# exceptions so they become Lua errors
/// instead of escaping into native code.
/// </summary>
public class OnlineRewardDatasWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Everything registered from here up to EndClass goes onto this class table.
		L.BeginClass(typeof(OnlineRewardDatas), typeof(object), "OnlineRewardDatas");
		L.RegFunction("GetDatas", GetDatas);
		L.RegFunction("GetData", GetData);
		L.RegFunction("New", _CreateOnlineRewardDatas);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("dict", get_dict, set_dict);
		L.EndClass();
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateOnlineRewardDatas(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Only the empty constructor is exposed, so a call with any argument, for example
			// New(5), raises a Lua error instead of ignoring the extra value.
			if (count == 0)
			{
				OnlineRewardDatas obj = new OnlineRewardDatas();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: OnlineRewardDatas.New");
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
			// Exactly one argument, the instance, is required. Calling obj.GetDatas() with a dot
			// instead of a colon passes zero arguments and fails here.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			OnlineRewardDatas obj = (OnlineRewardDatas)LuaInterface.ToLua.CheckObject<OnlineRewardDatas>(L, 1);
			OnlineRewardDatas o = obj.GetDatas();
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
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			OnlineRewardDatas obj = (OnlineRewardDatas)LuaInterface.ToLua.CheckObject<OnlineRewardDatas>(L, 1);
			// The index must be a number, or luaL_checknumber raises a Lua error. The int cast
			// truncates, so 2.7 becomes 2.
			int index = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			OnlineRewardData o = obj.GetData(index);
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
		// This is declared outside the try so the catch can pass whatever was read as self to the
		// error handler, along with the nil-index message. That value is null when self was nil.
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			OnlineRewardDatas obj = (OnlineRewardDatas)o;
			System.Collections.Generic.Dictionary<int, OnlineRewardData> ret = obj.dict;
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<int, OnlineRewardData>>(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_dict(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			OnlineRewardDatas obj = (OnlineRewardDatas)o;
			// The second argument is checked against the exact dictionary type before it replaces
			// the field.
			System.Collections.Generic.Dictionary<int, OnlineRewardData> arg0 = (System.Collections.Generic.Dictionary<int, OnlineRewardData>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, OnlineRewardData>));
			obj.dict = arg0;
			// The setter returns zero because it leaves nothing on the stack.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}
}
