/// <summary>
/// Exposes the terrain cell record to Lua with a zero-argument New constructor, a __tostring hook
/// and three integer properties: cellX, cellY and textureIndex. Register must run on a LuaState
/// before scripts can use the name GlobalMapTerrainData. After that, each property callback reads
/// the target object from stack slot 1 and, for setters, the new value from slot 2. Getters push
/// one integer and return 1. Setters push nothing and return 0. Every callback catches .NET
/// exceptions and reports them as Lua errors.
/// </summary>
public class GlobalMapTerrainDataWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Lua sees this type with plain object as its base, so no Unity members are inherited on
		// the Lua side.
		L.BeginClass(typeof(GlobalMapTerrainData), typeof(object), "GlobalMapTerrainData");
		L.RegFunction("New", _CreateGlobalMapTerrainData);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so reading or assigning the field in Lua runs
		// the matching callback below.
		L.RegVar("cellX", get_cellX, set_cellX);
		L.RegVar("cellY", get_cellY, set_cellY);
		L.RegVar("textureIndex", get_textureIndex, set_textureIndex);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateGlobalMapTerrainData(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments on the stack, and New accepts only zero of
			// them.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				GlobalMapTerrainData obj = new GlobalMapTerrainData();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// A call such as GlobalMapTerrainData.New(1) is rejected here rather than silently
				// ignoring the extra argument.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GlobalMapTerrainData.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_cellX(System.IntPtr L)
	{
		object o = null;

		try
		{
			// When slot 1 holds nil, o stays null and the field read below throws
			// NullReferenceException, which the catch turns into the nil-index message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapTerrainData obj = (GlobalMapTerrainData)o;
			int ret = obj.cellX;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// The catch passes the object it looked up along with a message naming this field.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index cellX on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_cellY(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapTerrainData obj = (GlobalMapTerrainData)o;
			int ret = obj.cellY;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index cellY on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_textureIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapTerrainData obj = (GlobalMapTerrainData)o;
			int ret = obj.textureIndex;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index textureIndex on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_cellX(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapTerrainData obj = (GlobalMapTerrainData)o;
			// luaL_checknumber raises a Lua error for a non-number, and the int cast truncates
			// toward zero, so assigning 3.7 stores 3 and assigning -2.5 stores -2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.cellX = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index cellX on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_cellY(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapTerrainData obj = (GlobalMapTerrainData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.cellY = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index cellY on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_textureIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapTerrainData obj = (GlobalMapTerrainData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.textureIndex = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index textureIndex on a nil value");
		}
	}
}
