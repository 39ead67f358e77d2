/// <summary>
/// Exposes a class to Lua as "StateTwoPass", with a three-number constructor and read-write access
/// to stateId, passId1, passId2 and parent. Register must run against a LuaState before scripts use
/// the name, since it binds each static callback below. Every callback reads from the Lua stack,
/// with the target object at index 1 and any new value at index 2, and returns the count of results
/// it pushed. Exceptions inside a callback are caught and handed to toluaL_exception rather than
/// escaping into native Lua code.
/// </summary>
public class StateTwoPassWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Everything registered between BeginClass and EndClass lands on this class table, so the
		// RegFunction and RegVar calls must stay inside that pair.
		L.BeginClass(typeof(StateTwoPass), typeof(System.Object), "StateTwoPass");
		L.RegFunction("New", _CreateStateTwoPass);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each field gets both a getter and a setter, so Lua code can read and assign it.
		L.RegVar("stateId", get_stateId, set_stateId);
		L.RegVar("passId1", get_passId1, set_passId1);
		L.RegVar("passId2", get_passId2, set_passId2);
		L.RegVar("parent", get_parent, set_parent);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateStateTwoPass(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only exactly three arguments are accepted; two or four fall through to luaL_throw
			// rather than filling in defaults.
			if (count == 3)
			{
				// luaL_checknumber raises a Lua error for a non-numeric argument, and the int cast
				// drops any fraction, so New(1, 2.9, 3) passes 2 as the second value.
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				StateTwoPass obj = new StateTwoPass(arg0, arg1, arg2);
				LuaInterface.ToLua.PushObject(L, obj);
				// One value, the new object, is left on the stack for Lua.
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: StateTwoPass.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_stateId(System.IntPtr L)
	{
		// Declared outside the try block so the catch can pass the object, possibly null, to
		// toluaL_exception.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A nil self casts to null without error; the NullReferenceException comes from the
			// field read on the next line and lands in the catch, whose message names the field.
			StateTwoPass obj = (StateTwoPass)o;
			int ret = obj.stateId;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index stateId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_passId1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateTwoPass obj = (StateTwoPass)o;
			int ret = obj.passId1;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index passId1 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_passId2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateTwoPass obj = (StateTwoPass)o;
			int ret = obj.passId2;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index passId2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_parent(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateTwoPass obj = (StateTwoPass)o;
			StateTwoPass ret = obj.parent;
			// PushObject is used here instead of lua_pushinteger because parent holds a
			// StateTwoPass reference, not a number.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index parent on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_stateId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateTwoPass obj = (StateTwoPass)o;
			// The same truncation as in New applies: assigning 7.5 from Lua stores 7.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.stateId = arg0;
			// Setters push nothing, so they report zero results.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index stateId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_passId1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateTwoPass obj = (StateTwoPass)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.passId1 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index passId1 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_passId2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateTwoPass obj = (StateTwoPass)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.passId2 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index passId2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_parent(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			StateTwoPass obj = (StateTwoPass)o;
			// CheckObject checks the value at index 2 against StateTwoPass before it is stored as
			// parent.
			StateTwoPass arg0 = (StateTwoPass)LuaInterface.ToLua.CheckObject<StateTwoPass>(L, 2);
			obj.parent = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index parent on a nil value");
		}
	}
}
