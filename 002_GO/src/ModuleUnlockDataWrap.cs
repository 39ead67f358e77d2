/// <summary>
/// Exposes ModuleUnlockData to Lua through ToLua: Register declares the class, a constructor that
/// takes no arguments and four integer properties, and each property is served by one getter and
/// one setter callback in this class. Lua calls reach these static callbacks with only the raw
/// state pointer. Each callback reads the target object from stack slot 1, and each setter reads
/// the new value from slot 2. Register must run on a LuaState before scripts can use
/// ModuleUnlockData. Every callback catches C# exceptions and returns them as Lua errors.
/// </summary>
public class ModuleUnlockDataWrap
{
	public ModuleUnlockDataWrap () {}

	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass and EndClass bracket the registration, so every RegFunction and RegVar for
		// this class must sit between them.
		L.BeginClass(typeof(ModuleUnlockData), typeof(System.Object),"ModuleUnlockData");
		L.RegFunction("New",_CreateModuleUnlockData);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Pairing a getter with a setter routes Lua reads of obj.ID to get_ID and assignments to
		// set_ID.
		L.RegVar("ID",get_ID,set_ID);
		L.RegVar("Module",get_Module,set_Module);
		L.RegVar("CityLevel",get_CityLevel,set_CityLevel);
		L.RegVar("Expression",get_Expression,set_Expression);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a callback under
	/// ahead-of-time compiled Mono.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateModuleUnlockData(System.IntPtr L)
	{
		try
		{
			// Only a call with no arguments builds an object, so ModuleUnlockData.New() succeeds
			// and New(5) raises the error below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ModuleUnlockData obj = new ModuleUnlockData();
				LuaInterface.ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one value, the new object, was pushed.
				return 1;
			}
			else
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ModuleUnlockData.New");
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ID(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass it, with the nil-index message, to
		// toluaL_exception.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If slot 1 is nil, o is null and the cast succeeds, so the read below throws and
			// control reaches the catch.
			ModuleUnlockData obj = (ModuleUnlockData)o;
			int ret = obj.ID;
			// The value goes back as a Lua integer, and the return of 1 counts that single result.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Module(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ModuleUnlockData obj = (ModuleUnlockData)o;
			// Follows the same steps as get_ID for the Module field.
			int ret = obj.Module;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Module on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CityLevel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ModuleUnlockData obj = (ModuleUnlockData)o;
			// Follows the same steps as get_ID for the CityLevel field.
			int ret = obj.CityLevel;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CityLevel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Expression(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ModuleUnlockData obj = (ModuleUnlockData)o;
			// Follows the same steps as get_ID for the Expression field.
			int ret = obj.Expression;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Expression on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ModuleUnlockData obj = (ModuleUnlockData)o;
			// luaL_checknumber raises a Lua error when slot 2 is not a number, and the int cast
			// truncates toward zero, so obj.ID = 3.7 stores 3.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.ID = arg0;
			// A setter pushes nothing, so it reports zero results.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Module(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ModuleUnlockData obj = (ModuleUnlockData)o;
			// Gets the same number check and truncation as set_ID.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Module = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Module on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_CityLevel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ModuleUnlockData obj = (ModuleUnlockData)o;
			// Gets the same number check and truncation as set_ID.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.CityLevel = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CityLevel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Expression(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ModuleUnlockData obj = (ModuleUnlockData)o;
			// Gets the same number check and truncation as set_ID.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Expression = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Expression on a nil value");
		}
	}
}
