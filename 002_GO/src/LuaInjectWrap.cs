/// <summary>
/// Makes LuaInject usable from Lua. Apart from a constructor that takes no arguments, its members
/// here are static: AddHotfixLuaFile registers a file from two strings, HasPatch checks a pair of
/// strings, and CallPatch runs a patch with any further arguments. Each callback reads its
/// arguments from the Lua stack and reports C# exceptions as Lua errors.
/// </summary>
public class LuaInjectWrap
{
	//Register Method
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaInject), typeof(System.Object), "LuaInject");
		L.RegFunction("AddHotfixLuaFile", AddHotfixLuaFile);
		L.RegFunction("HasPatch", HasPatch);
		L.RegFunction("CallPatch", CallPatch);
		L.RegFunction("New", _CreateLuaInject);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	//Static New Method
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateLuaInject(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			// An instance is built only when New is called with no arguments; anything else raises
			// the named ctor error.
			if (count == 0)
			{
				LuaInject obj = new LuaInject();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LuaInject.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	//Object Event Method
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddHotfixLuaFile(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			LuaInject.AddHotfixLuaFile(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HasPatch(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Both slots must hold strings, and exactly two arguments are allowed; the boolean is
			// the only result.
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			bool o = LuaInject.HasPatch(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CallPatch(System.IntPtr L)
	{
		try
		{
			// No fixed count is enforced here. Slots 1 and 2 must be strings, and the remaining
			// count - 2 values are packed into an object array. For CallPatch("a", "b", 1, true),
			// count is 4 and the array holds two values; with only two arguments the array is
			// empty.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			object[] arg2 = LuaInterface.ToLua.ToParamsObject(L, 3, count - 2);
			object o = LuaInject.CallPatch(arg0, arg1, arg2);
			// On success exactly one value is returned, and Push converts it according to the
			// runtime type of the result.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
