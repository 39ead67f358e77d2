/*
 * Exposes SoldierData to Lua scripts. Register builds a Lua class table, and each of its New,
 * Arrange, tostring and property entries points at one of the static callbacks below. Every
 * callback gets the raw Lua state and reads its arguments by stack index: 1 is the instance and 2
 * is an assigned value. It acts on the SoldierData object and returns how many values it pushed
 * back. Exceptions are caught inside each callback and passed to toluaL_exception, and scripts can
 * use SoldierData only after Register has run on their LuaState.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Holds no state of its own. All members are static and only move values between the Lua stack and
/// SoldierData fields.
/// </summary>
public class SoldierDataWrap
{
	/// <summary>
	/// Must be called once for a LuaState before any script refers to SoldierData, because the
	/// class table and its entries exist only after this runs.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class table named SoldierData with System.Object as its base, so every
		// RegFunction and RegVar call up to EndClass is stored in this table.
		L.BeginClass(typeof(SoldierData), typeof(System.Object), "SoldierData");
		L.RegFunction("Arrange", new LuaCSFunction(Arrange));
		// Maps New to the constructor callback, so scripts create records with SoldierData.New()
		// and get a fresh object with default field values.
		L.RegFunction("New", new LuaCSFunction(_CreateSoldierData));
		// Lets Lua's tostring work on instances through ToLua's shared ToString helper instead of
		// a SoldierData-specific callback.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so every field listed here can be both read
		// and assigned from Lua under exactly the name given.
		L.RegVar("ID", new LuaCSFunction(get_ID), new LuaCSFunction(set_ID));
		L.RegVar("Transfer", new LuaCSFunction(get_Transfer), new LuaCSFunction(set_Transfer));
		L.RegVar("Name", new LuaCSFunction(get_Name), new LuaCSFunction(set_Name));
		L.RegVar("UnlockType", new LuaCSFunction(get_UnlockType), new LuaCSFunction(set_UnlockType));
		L.RegVar("ArmyType", new LuaCSFunction(get_ArmyType), new LuaCSFunction(set_ArmyType));
		L.RegVar("Resource1", new LuaCSFunction(get_Resource1), new LuaCSFunction(set_Resource1));
		L.RegVar("Resource2", new LuaCSFunction(get_Resource2), new LuaCSFunction(set_Resource2));
		L.RegVar("Resource3", new LuaCSFunction(get_Resource3), new LuaCSFunction(set_Resource3));
		L.RegVar("Resource4", new LuaCSFunction(get_Resource4), new LuaCSFunction(set_Resource4));
		L.RegVar("Attack", new LuaCSFunction(get_Attack), new LuaCSFunction(set_Attack));
		L.RegVar("Defense", new LuaCSFunction(get_Defense), new LuaCSFunction(set_Defense));
		L.RegVar("HP", new LuaCSFunction(get_HP), new LuaCSFunction(set_HP));
		L.RegVar("Attack_Growth", new LuaCSFunction(get_Attack_Growth), new LuaCSFunction(set_Attack_Growth));
		L.RegVar("Defense_Growth", new LuaCSFunction(get_Defense_Growth), new LuaCSFunction(set_Defense_Growth));
		L.RegVar("HP_Growth", new LuaCSFunction(get_HP_Growth), new LuaCSFunction(set_HP_Growth));
		L.RegVar("SoldierSkill", new LuaCSFunction(get_SoldierSkill), new LuaCSFunction(set_SoldierSkill));
		L.RegVar("MaxLevel", new LuaCSFunction(get_MaxLevel), new LuaCSFunction(set_MaxLevel));
		L.RegVar("Image", new LuaCSFunction(get_Image), new LuaCSFunction(set_Image));
		// ResourceList is exposed as a List<int> object, not as a Lua table, so scripts handle it
		// through the List wrapper.
		L.RegVar("ResourceList", new LuaCSFunction(get_ResourceList), new LuaCSFunction(set_ResourceList));
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a callback invoked from native Lua code, which ahead-of-time compiled
	/// builds need for methods passed as LuaCSFunction delegates.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSoldierData(IntPtr L)
	{
		try
		{
			// The stack height equals the number of arguments the script passed to New.
			int count = LuaDLL.lua_gettop(L);

			// Only a zero-argument call is accepted. For example, SoldierData:New() with a colon
			// passes the class table as an argument, so count is 1 and the call raises the
			// invalid-arguments error.
			if (count == 0)
			{
				SoldierData obj = new SoldierData();
				// Pushes the new object onto the stack, and the returned 1 tells Lua that exactly
				// one result is on it.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SoldierData.New");
			}
		}
		catch(Exception e)
		{
			// Turns any exception thrown while building the object into a Lua error, so the script
			// sees a failure instead of an unhandled managed exception.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Arrange(IntPtr L)
	{
		try
		{
			// Requires exactly one argument, the instance itself. obj:Arrange() supplies it, while
			// obj.Arrange() passes nothing and fails this check.
			ToLua.CheckArgsCount(L, 1);
			// Unlike the property callbacks, this checks the argument's type up front, so a
			// non-SoldierData value is rejected before Arrange is called.
			SoldierData obj = (SoldierData)ToLua.CheckObject<SoldierData>(L, 1);
			obj.Arrange();
			// Returns 0 because Arrange gives nothing back to the script; any effect stays inside
			// the object.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ID(IntPtr L)
	{
		// Declared outside the try so the catch block can still pass whatever was read from the
		// stack to the error handler.
		object o = null;

		try
		{
			// When a script reads obj.ID, ToLua calls this getter with the instance at stack index
			// 1.
			o = ToLua.ToObject(L, 1);
			// The cast is unchecked. A nil instance makes the field read on the next line throw
			// NullReferenceException, another type throws InvalidCastException, and both land in
			// the catch.
			SoldierData obj = (SoldierData)o;
			int ret = obj.ID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The handler receives the exception, the object read so far and a message naming the
			// field, so the Lua error mentions which field was indexed.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Transfer(IntPtr L)
	{
		object o = null;

		try
		{
			// Same shape as get_ID: read the instance, copy one int field and push it as a Lua
			// integer.
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			int ret = obj.Transfer;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Transfer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			// Name is a string field and is pushed as a Lua string rather than an integer.
			string ret = obj.Name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UnlockType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			// UnlockType is stored as a plain int, and this wrapper pushes the number as it is,
			// with no mapping to names.
			int ret = obj.UnlockType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UnlockType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ArmyType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			// ArmyType is likewise returned as a raw int for scripts to interpret.
			int ret = obj.ArmyType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ArmyType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Resource1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			// Resource1 through Resource4 are four separate int fields. These getters read only
			// their own field and never consult ResourceList.
			int ret = obj.Resource1;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Resource1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Resource2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			int ret = obj.Resource2;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Resource2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Resource3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			int ret = obj.Resource3;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Resource3 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Resource4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			// Last of the four numbered resource fields. Each field has its own getter and setter
			// pair, so changing one does not touch the others here.
			int ret = obj.Resource4;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Resource4 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Attack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			// Attack, Defense and HP return their stored ints directly, and no level or growth
			// value is applied in this wrapper.
			int ret = obj.Attack;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Attack on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Defense(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			int ret = obj.Defense;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Defense on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			int ret = obj.HP;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HP on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Attack_Growth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			// The growth fields are ints too, so a script always receives a whole number here.
			int ret = obj.Attack_Growth;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Attack_Growth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Defense_Growth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			int ret = obj.Defense_Growth;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Defense_Growth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HP_Growth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			int ret = obj.HP_Growth;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HP_Growth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SoldierSkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			// SoldierSkill is exchanged as an int, and any lookup of what it refers to happens
			// outside this wrapper.
			int ret = obj.SoldierSkill;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SoldierSkill on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MaxLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			// MaxLevel is returned exactly as stored, and the wrapper adds no bounds of its own.
			int ret = obj.MaxLevel;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxLevel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Image(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			// Image is a string field, pushed back as a Lua string like Name.
			string ret = obj.Image;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Image on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ResourceList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			List<int> ret = obj.ResourceList;
			// Pushes the list as a List<int> userdata object, so a script indexes it through the
			// list wrapper rather than as a Lua table.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ResourceList on a nil value");
		}
	}

	/// <summary>
	/// For an assignment obj.ID = v, ToLua calls this setter with the instance at index 1 and the
	/// new value at index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			// luaL_checknumber raises a Lua error for a non-number, and the cast to int truncates
			// toward zero, so 7.9 stores 7 and -2.5 stores -2. Callers should pass whole numbers
			// within int range.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ID = arg0;
			// Returns 0 because an assignment pushes no results back to Lua.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Transfer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			// Same number handling as set_ID: a non-number is rejected and fractions are
			// truncated.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Transfer = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Transfer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			// CheckString reads the value at index 2 as the new name, and it raises a Lua error
			// for a value it cannot accept as a string.
			string arg0 = ToLua.CheckString(L, 2);
			obj.Name = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UnlockType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			// The wrapper accepts any int here and does not check it against a list of known
			// unlock kinds.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.UnlockType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UnlockType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ArmyType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			// Any int is stored as the army type, with no check on the value in this wrapper.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ArmyType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ArmyType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Resource1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			// Writes only Resource1, so ResourceList is not updated by this setter.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Resource1 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Resource1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Resource2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Resource2 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Resource2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Resource3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Resource3 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Resource3 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Resource4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			// Writes only Resource4. As with the other three, ResourceList is left as it was.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Resource4 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Resource4 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Attack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			// Truncates like the other numeric setters, so an attack of 12.6 is stored as 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Attack = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Attack on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Defense(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Defense = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Defense on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			// A negative or zero HP is stored as given, because this setter does no range check.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.HP = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HP on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Attack_Growth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			// Growth values lose any fraction here, so 1.5 is stored as 1 and 0.9 as 0.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Attack_Growth = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Attack_Growth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Defense_Growth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Defense_Growth = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Defense_Growth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HP_Growth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.HP_Growth = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HP_Growth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SoldierSkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			// The skill value is stored as a truncated int exactly like the stats above.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SoldierSkill = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SoldierSkill on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MaxLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			// MaxLevel accepts any int this cast produces, including 0 or negative values, because
			// no bounds are enforced in this wrapper.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.MaxLevel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxLevel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Image(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			// Image uses the same CheckString path as Name, so it takes a string at index 2.
			string arg0 = ToLua.CheckString(L, 2);
			obj.Image = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Image on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ResourceList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SoldierData obj = (SoldierData)o;
			// The value at index 2 must be a List<int> object, as checked by the type passed to
			// CheckObject. The field then refers to that list object.
			List<int> arg0 = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
			obj.ResourceList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// Errors from a wrong argument type or a nil instance both end here and are reported
			// with the ResourceList message.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ResourceList on a nil value");
		}
	}
}
