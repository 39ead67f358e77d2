/// <summary>
/// Exposes a UILocalize component to Lua. Register builds a Lua class derived from MonoBehaviour,
/// and its equality metamethod, string metamethod and key/value properties all route to the static
/// callbacks below. Each callback reads its arguments from the Lua stack at L, acts on the
/// component, pushes any result and returns how many values it pushed. Exceptions become Lua errors
/// through toluaL_exception. Lua can both read and write key, but it can only write value.
/// </summary>
public class UILocalizeWrap
{
	public UILocalizeWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UILocalize), typeof(UnityEngine.MonoBehaviour), "UILocalize");
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(UILocalizeWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("key", new LuaInterface.LuaCSFunction(UILocalizeWrap.get_key), new LuaInterface.LuaCSFunction(UILocalizeWrap.set_key));
		// A null getter leaves Lua with no read access to value, while assignments still reach
		// set_value.
		L.RegVar("value", (LuaInterface.LuaCSFunction)null, new LuaInterface.LuaCSFunction(UILocalizeWrap.set_value));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		int result;

		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object o1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object o2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so two destroyed or missing objects compare equal
			// instead of being compared by reference alone.
			bool o = o1 == o2;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_key(System.IntPtr L)
	{
		object o = null;

		try
		{
			// o is assigned before the cast so the catch block has it and can report a missing
			// instance with the nil-index message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILocalize obj = (UILocalize)o;
			string ret = obj.key;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index key on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_key(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILocalize obj = (UILocalize)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.key = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index key on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_value(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILocalize obj = (UILocalize)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.value = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index value on a nil value");
		}
	}
}
