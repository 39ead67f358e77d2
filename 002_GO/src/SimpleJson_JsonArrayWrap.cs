/// <summary>
/// Binds SimpleJson.JsonArray for Lua with List&lt;object&gt; as its base, so list members come
/// from the base binding. This class adds the constructors and string conversion. New accepts
/// either no argument or one initial capacity, and ToString returns the array's text to Lua as a
/// string.
/// </summary>
public class SimpleJson_JsonArrayWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(SimpleJson.JsonArray), typeof(System.Collections.Generic.List<object>), "JsonArray");
		L.RegFunction("ToString", ToString);
		L.RegFunction("New", _CreateSimpleJson_JsonArray);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSimpleJson_JsonArray(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				SimpleJson.JsonArray obj = new SimpleJson.JsonArray();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1)
			{
				// The capacity only reserves room and adds no elements. 3.9 truncates to 3, and a
				// negative value makes the List constructor throw, which the catch reports to Lua.
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
				SimpleJson.JsonArray obj = new SimpleJson.JsonArray(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SimpleJson.JsonArray.New");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ToString(System.IntPtr L)
	{
		try
		{
			// Registered as a plain function, so scripts call it as arr:ToString() with the array
			// as the only argument.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SimpleJson.JsonArray obj = (SimpleJson.JsonArray)LuaInterface.ToLua.CheckObject<SimpleJson.JsonArray>(L, 1);
			string o = obj.ToString();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
