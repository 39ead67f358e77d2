/*
 * Makes HeroAttributeData usable from Lua through the LuaInterface binding. Register declares a
 * Lua class with a zero-argument constructor, a tostring metamethod, and a getter and setter for
 * each of the twelve fields. Each callback reads its inputs from the Lua stack and casts stack
 * slot 1 to HeroAttributeData. A getter then pushes one value and returns 1, while a setter writes
 * one field and returns 0. Exceptions are caught and handed to toluaL_exception, which turns them
 * into a Lua error instead of letting them leave the callback.
 */
using System;
using LuaInterface;

public class HeroAttributeDataWrap
{
	/// <summary>
	/// BeginClass names the Lua type and gives object as its base. Every RegFunction and RegVar up
	/// to EndClass attaches to that class, so new members must be registered inside this bracket.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HeroAttributeData), typeof(object), "HeroAttributeData");
		// In Lua, HeroAttributeData.New maps to _CreateHeroAttributeData.
		L.RegFunction("New", _CreateHeroAttributeData);
		// tostring(x) in Lua is routed to the shared ToLua.op_ToString helper.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar binds a Lua field name to a getter and a setter. Supplying both makes the
		// field readable and writable from scripts.
		L.RegVar("ID", get_ID, set_ID);
		L.RegVar("Name", get_Name, set_Name);
		L.RegVar("Leadership", get_Leadership, set_Leadership);
		L.RegVar("Wisdom", get_Wisdom, set_Wisdom);
		L.RegVar("Force", get_Force, set_Force);
		L.RegVar("Politics", get_Politics, set_Politics);
		L.RegVar("Fortune", get_Fortune, set_Fortune);
		L.RegVar("Aptitude_Leadership", get_Aptitude_Leadership, set_Aptitude_Leadership);
		L.RegVar("Aptitude_Wisdom", get_Aptitude_Wisdom, set_Aptitude_Wisdom);
		L.RegVar("Aptitude_Force", get_Aptitude_Force, set_Aptitude_Force);
		L.RegVar("Aptitude_Politics", get_Aptitude_Politics, set_Aptitude_Politics);
		L.RegVar("Aptitude_Fortune", get_Aptitude_Fortune, set_Aptitude_Fortune);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateHeroAttributeData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				HeroAttributeData o = new HeroAttributeData();
				ToLua.PushObject(L, o);
				// Returning 1 tells Lua that one result, the new object, is on the stack.
				return 1;
			}

			// luaL_throw raises a Lua error carrying this message for any other argument count.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HeroAttributeData.New");
		}
		catch (Exception e)
		{
			// Managed exceptions from construction are converted into a Lua error by
			// toluaL_exception rather than propagating out of the callback.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ID(IntPtr L)
	{
		// arg0 is declared before the try block so the catch block can still pass the receiver, or
		// null if it was never read, to toluaL_exception.
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			HeroAttributeData obj = (HeroAttributeData)arg0;
			int ret = obj.ID;
			// lua_pushinteger places the int on the stack, and returning 1 reports one result.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Name(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			HeroAttributeData obj = (HeroAttributeData)arg0;
			string ret = obj.Name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Leadership(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			HeroAttributeData obj = (HeroAttributeData)arg0;
			int ret = obj.Leadership;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index Leadership on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Wisdom(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			HeroAttributeData obj = (HeroAttributeData)arg0;
			int ret = obj.Wisdom;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index Wisdom on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Force(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			HeroAttributeData obj = (HeroAttributeData)arg0;
			int ret = obj.Force;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index Force on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Politics(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			HeroAttributeData obj = (HeroAttributeData)arg0;
			int ret = obj.Politics;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index Politics on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Fortune(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			HeroAttributeData obj = (HeroAttributeData)arg0;
			int ret = obj.Fortune;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index Fortune on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Aptitude_Leadership(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			HeroAttributeData obj = (HeroAttributeData)arg0;
			int ret = obj.Aptitude_Leadership;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index Aptitude_Leadership on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Aptitude_Wisdom(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			HeroAttributeData obj = (HeroAttributeData)arg0;
			int ret = obj.Aptitude_Wisdom;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index Aptitude_Wisdom on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Aptitude_Force(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			HeroAttributeData obj = (HeroAttributeData)arg0;
			int ret = obj.Aptitude_Force;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index Aptitude_Force on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Aptitude_Politics(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			HeroAttributeData obj = (HeroAttributeData)arg0;
			int ret = obj.Aptitude_Politics;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index Aptitude_Politics on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Aptitude_Fortune(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			HeroAttributeData obj = (HeroAttributeData)arg0;
			int ret = obj.Aptitude_Fortune;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index Aptitude_Fortune on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ID(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			HeroAttributeData obj = (HeroAttributeData)arg0;
			// luaL_checknumber raises a Lua error if slot 2 is not a number. The resulting double
			// is then cast to int, which truncates toward zero, so 3.9 stores 3 and -3.9 stores
			// -3.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ID = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Name(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			HeroAttributeData obj = (HeroAttributeData)arg0;
			string arg1 = ToLua.CheckString(L, 2);
			obj.Name = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Leadership(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			HeroAttributeData obj = (HeroAttributeData)arg0;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Leadership = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index Leadership on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Wisdom(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			HeroAttributeData obj = (HeroAttributeData)arg0;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Wisdom = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index Wisdom on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Force(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			HeroAttributeData obj = (HeroAttributeData)arg0;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Force = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index Force on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Politics(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			HeroAttributeData obj = (HeroAttributeData)arg0;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Politics = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index Politics on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Fortune(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			HeroAttributeData obj = (HeroAttributeData)arg0;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Fortune = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index Fortune on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Aptitude_Leadership(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			HeroAttributeData obj = (HeroAttributeData)arg0;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Aptitude_Leadership = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index Aptitude_Leadership on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Aptitude_Wisdom(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			HeroAttributeData obj = (HeroAttributeData)arg0;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Aptitude_Wisdom = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index Aptitude_Wisdom on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Aptitude_Force(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			HeroAttributeData obj = (HeroAttributeData)arg0;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Aptitude_Force = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index Aptitude_Force on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Aptitude_Politics(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			HeroAttributeData obj = (HeroAttributeData)arg0;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Aptitude_Politics = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index Aptitude_Politics on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Aptitude_Fortune(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			HeroAttributeData obj = (HeroAttributeData)arg0;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Aptitude_Fortune = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index Aptitude_Fortune on a nil value");
		}
	}
}
