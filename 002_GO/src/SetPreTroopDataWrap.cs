/// <summary>
/// Exposes SetPreTroopData to Lua as a class named SetPreTroopData, with a constructor that takes
/// no arguments and four read/write fields. Register links each Lua name to a static callback in
/// this class. Every callback takes its target from stack slot 1, reads or writes one field, and
/// returns how many values it pushed back to Lua. Any .NET exception is turned into a Lua error
/// instead of escaping to the host.
/// </summary>
public class SetPreTroopDataWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// All registrations must sit between BeginClass and EndClass; System.Object as base means
		// no inherited members are registered beyond what ToLua gives every object.
		L.BeginClass(typeof(SetPreTroopData), typeof(System.Object), "SetPreTroopData");
		L.RegFunction("New", _CreateSetPreTroopData);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a Lua read with a get_ callback and a Lua assignment with a set_
		// callback, so obj.sid = 5 in a script ends in set_sid.
		L.RegVar("sid", get_sid, set_sid);
		L.RegVar("num", get_num, set_num);
		L.RegVar("pos", get_pos, set_pos);
		L.RegVar("heros", get_heros, set_heros);

		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSetPreTroopData(System.IntPtr L)
	{
		try
		{
			// lua_gettop counts the arguments given to New. Only a call with none is accepted, so
			// SetPreTroopData.New(1) raises the error below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				SetPreTroopData obj = new SetPreTroopData();
				LuaInterface.ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one value, the new object, is on the stack.
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SetPreTroopData.New");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_sid(System.IntPtr L)
	{
		// Declared outside the try so the catch can pass it on and choose the nil-index message
		// when the target was nil.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If slot 1 held nil, obj is null and reading the field throws; the catch then reports
			// the nil message.
			SetPreTroopData obj = (SetPreTroopData)o;
			int ret = obj.sid;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index sid on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_num(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SetPreTroopData obj = (SetPreTroopData)o;
			int ret = obj.num;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index num on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_pos(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SetPreTroopData obj = (SetPreTroopData)o;
			int ret = obj.pos;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index pos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_heros(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SetPreTroopData obj = (SetPreTroopData)o;

			System.Collections.Generic.List<Hero> ret = obj.heros;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index heros on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_sid(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SetPreTroopData obj = (SetPreTroopData)o;
			// luaL_checknumber raises a Lua error for a non-number, and the cast truncates toward
			// zero, so 3.9 stores 3 and -2.5 stores -2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.sid = arg0;
			// Setters return 0 because they push nothing back to Lua.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index sid on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_num(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SetPreTroopData obj = (SetPreTroopData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.num = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index num on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_pos(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SetPreTroopData obj = (SetPreTroopData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.pos = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index pos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_heros(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SetPreTroopData obj = (SetPreTroopData)o;
			// CheckObject raises an error unless slot 2 converts to a List<Hero>, and in that case
			// the field keeps its old value.
			System.Collections.Generic.List<Hero> arg0 = (System.Collections.Generic.List<Hero>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Hero>));
			obj.heros = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index heros on a nil value");
		}
	}
}
