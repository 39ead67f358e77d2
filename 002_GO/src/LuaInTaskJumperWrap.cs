/// <summary>
/// Makes LuaInTaskJumper usable from Lua as a subclass of BaseTaskJumper. Scripts build one from
/// three numbers, ask the static HasImplementsInLua about the same three numbers, call Jump, and
/// read or replace mLuaTable. Each callback reads positional arguments from the Lua stack, returns
/// the count of values it pushed, and reports C# exceptions as Lua errors.
/// </summary>
public class LuaInTaskJumperWrap
{
	//Register Method
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaInTaskJumper), typeof(BaseTaskJumper), "LuaInTaskJumper");
		L.RegFunction("HasImplementsInLua", HasImplementsInLua);
		L.RegFunction("Jump", Jump);
		L.RegFunction("New", _CreateLuaInTaskJumper);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("mLuaTable", get_mLuaTable, set_mLuaTable);
		L.EndClass();
	}

	//Static New Method
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateLuaInTaskJumper(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count. Only exactly three builds an object; any other
			// count raises the named ctor error.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			if (count == 3)
			{
				// luaL_checknumber returns a double and the cast truncates toward zero, so 4.9
				// becomes 4 and -1.5 becomes -1. An argument that is not a number raises a Lua
				// error.
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				LuaInTaskJumper obj = new LuaInTaskJumper(arg0, arg1, arg2);
				// PushObject gives the new object to Lua as the single value New returns.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LuaInTaskJumper.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	//Object Event Method
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HasImplementsInLua(System.IntPtr L)
	{
		try
		{
			// There is no self argument, so this is called on the class with a dot; each number is
			// truncated to int as in New.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			bool o = LuaInTaskJumper.HasImplementsInLua(arg0, arg1, arg2);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Jump(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The receiver must be a LuaInTaskJumper in slot 1, so scripts write obj:Jump();
			// nothing is returned to Lua.
			LuaInTaskJumper obj = (LuaInTaskJumper)LuaInterface.ToLua.CheckObject<LuaInTaskJumper>(L, 1);
			obj.Jump();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	//Lua Field Event Method
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mLuaTable(System.IntPtr L)
	{
		object obj = null;
			
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			LuaInTaskJumper o = (LuaInTaskJumper)obj;
			var ret = o.mLuaTable;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mLuaTable on a nil value");
		}
	}

	//Lua Field Event Method
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mLuaTable(System.IntPtr L)
	{
		object obj = null;
			
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			LuaInTaskJumper o = (LuaInTaskJumper)obj;
			// Argument 2 is checked as a Lua table before the stored table is replaced.
			LuaInterface.LuaTable arg0 = LuaInterface.ToLua.CheckLuaTable(L, 2);
			o.mLuaTable = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mLuaTable on a nil value");
		}
	}
}
