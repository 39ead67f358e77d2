/*
 * Exposes RealmData to Lua through the tolua runtime. Register builds a Lua class named RealmData
 * whose New, Arrange and __tostring entries and fourteen readable and writable fields each map to
 * a static callback here. Each callback receives the raw Lua state and reads its arguments from
 * the Lua stack, with the instance at index 1 and any new value at index 2. It then calls into the
 * C# object and returns how many values it pushed back. Setters turn Lua numbers into ints by
 * truncation, and every callback catches its own exceptions and hands them to toluaL_exception,
 * which raises a Lua error.
 */
using System;
using LuaInterface;

public class RealmDataWrap
{
	/// <summary>
	/// Lua scripts can use RealmData only after this has run. Every RegFunction and RegVar between
	/// BeginClass and EndClass attaches to that one class table, so new entries belong inside that
	/// pair.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(RealmData), typeof(System.Object), "RealmData");
		L.RegFunction("Arrange", Arrange);
		L.RegFunction("New", _CreateRealmData);
		// __tostring lets Lua's tostring(obj) show the C# object's string form through
		// ToLua.op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);

		// Each RegVar pairs a Lua field name with a getter and a setter, so reading obj.Realm
		// calls get_Realm and writing obj.Realm = 5 calls set_Realm. The Lua name is only a key,
		// and the callbacks decide which C# member is touched.
		L.RegVar("Realm", get_Realm, set_Realm);
		L.RegVar("State", get_State, set_State);
		L.RegVar("RealmName", get_RealmName, set_RealmName);
		L.RegVar("Governor", get_Governor, set_Governor);
		L.RegVar("CityID", get_CityID, set_CityID);
		L.RegVar("InitialBoom", get_InitialBoom, set_InitialBoom);
		L.RegVar("InitialMilitary", get_InitialMilitary, set_InitialMilitary);
		L.RegVar("InitialTech1", get_InitialTech1, set_InitialTech1);
		L.RegVar("InitialTech1Level", get_InitialTech1Level, set_InitialTech1Level);
		L.RegVar("InitialTech2", get_InitialTech2, set_InitialTech2);
		L.RegVar("InitialTech2Level", get_InitialTech2Level, set_InitialTech2Level);
		L.RegVar("Commander", get_Commander, set_Commander);
		L.RegVar("Officer", get_Officer, set_Officer);
		// realmTechList keeps its lower-case spelling, so Lua code must use the same casing.
		L.RegVar("realmTechList", get_realmTechList, set_realmTechList);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback, which ahead-of-time compiled platforms
	/// such as iOS need in order to call static C# methods from the Lua library.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRealmData(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments on the stack. RealmData.New() therefore
			// builds an object, while RealmData.New(1) raises a Lua error naming the constructor.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				RealmData obj = new RealmData();
				// The new object is the one value pushed, which matches the return of 1.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: RealmData.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Arrange(IntPtr L)
	{
		try
		{
			// Exactly one argument is required, the instance, as passed by the colon call
			// obj:Arrange(). RealmData.Arrange() with no instance, or a call with extra arguments,
			// fails this check, and CheckObject then rejects anything that is not a RealmData.
			ToLua.CheckArgsCount(L, 1);
			RealmData obj = (RealmData)ToLua.CheckObject<RealmData>(L, 1);
			obj.Arrange();
			// Returns 0 because Arrange pushes no result back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Realm(IntPtr L)
	{
		// o is declared outside the try so the catch can pass toluaL_exception whatever sat at
		// index 1, together with a message naming the field.
		object o = null;

		try
		{
			// The untyped ToObject result is cast directly, so a receiver of another type raises
			// InvalidCastException, which the catch turns into a Lua error.
			o = ToLua.ToObject(L, 1);
			RealmData obj = (RealmData)o;
			int ret = obj.Realm;
			LuaDLL.lua_pushinteger(L, ret);
			// Returning 1 tells Lua that one value, the pushed int, is the result of the field
			// read.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Realm on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_State(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RealmData obj = (RealmData)o;
			int ret = obj.State;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index State on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RealmName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RealmData obj = (RealmData)o;
			string ret = obj.RealmName;
			// RealmName is the only string field, and lua_pushstring hands its text to Lua as a
			// Lua string.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RealmName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Governor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RealmData obj = (RealmData)o;
			int ret = obj.Governor;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Governor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CityID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RealmData obj = (RealmData)o;
			int ret = obj.CityID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CityID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InitialBoom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RealmData obj = (RealmData)o;
			int ret = obj.InitialBoom;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InitialBoom on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InitialMilitary(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RealmData obj = (RealmData)o;
			int ret = obj.InitialMilitary;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InitialMilitary on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InitialTech1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RealmData obj = (RealmData)o;
			int ret = obj.InitialTech1;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InitialTech1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InitialTech1Level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RealmData obj = (RealmData)o;
			// The level is read on its own, with no check against InitialTech1; the two are
			// separate fields for Lua.
			int ret = obj.InitialTech1Level;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InitialTech1Level on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InitialTech2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RealmData obj = (RealmData)o;
			int ret = obj.InitialTech2;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InitialTech2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InitialTech2Level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RealmData obj = (RealmData)o;
			int ret = obj.InitialTech2Level;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InitialTech2Level on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Commander(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RealmData obj = (RealmData)o;
			int ret = obj.Commander;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Commander on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Officer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RealmData obj = (RealmData)o;
			int ret = obj.Officer;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Officer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_realmTechList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RealmData obj = (RealmData)o;
			// Unlike the int fields, the list goes through PushSealed, the same call
			// RealmDatasWrap uses for its dictionary.
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int,int>> ret = obj.realmTechList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index realmTechList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Realm(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RealmData obj = (RealmData)o;
			// luaL_checknumber raises a Lua error when index 2 holds no number. The int cast then
			// drops any fractional part toward zero, so obj.Realm = 3.7 stores 3 and obj.Realm =
			// -3.7 stores -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Realm = arg0;
			// Setters return 0 because an assignment gives Lua no value back.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Realm on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_State(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RealmData obj = (RealmData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.State = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index State on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RealmName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RealmData obj = (RealmData)o;
			// CheckString requires a string at index 2, so the number-to-int conversion used by
			// the other setters does not happen here.
			string arg0 = ToLua.CheckString(L, 2);
			obj.RealmName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RealmName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Governor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RealmData obj = (RealmData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Governor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Governor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CityID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RealmData obj = (RealmData)o;
			// As in the other int setters, a fractional city value such as 12.5 is stored as 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.CityID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CityID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_InitialBoom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RealmData obj = (RealmData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.InitialBoom = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InitialBoom on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_InitialMilitary(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RealmData obj = (RealmData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.InitialMilitary = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InitialMilitary on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_InitialTech1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RealmData obj = (RealmData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.InitialTech1 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InitialTech1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_InitialTech1Level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RealmData obj = (RealmData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.InitialTech1Level = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InitialTech1Level on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_InitialTech2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RealmData obj = (RealmData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.InitialTech2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InitialTech2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_InitialTech2Level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RealmData obj = (RealmData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.InitialTech2Level = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InitialTech2Level on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Commander(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RealmData obj = (RealmData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Commander = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Commander on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Officer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RealmData obj = (RealmData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Officer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Officer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_realmTechList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RealmData obj = (RealmData)o;
			// CheckObject with the exact generic list type raises a Lua error for any value not of
			// that type, before the field is changed.
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int,int>> arg0 = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int,int>>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int,int>>));
			obj.realmTechList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index realmTechList on a nil value");
		}
	}
}
