/*
 * Exposes the EquipmentFormulaData class to Lua scripts through ToLua, so scripts can create
 * instances, call Arrange and read or write each data field. Register must be run against a
 * LuaState before any script touches the class; it binds Lua names to the static callbacks below.
 * Each callback receives the raw Lua state pointer, reads its arguments from the Lua stack, works
 * on the C# object and pushes any result back. The return value is the number of values left for
 * Lua. Any C# exception is caught and turned into a Lua error instead of escaping into native
 * code.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own; every member is static and works only on the object passed in from
/// Lua.
/// </summary>
public class EquipmentFormulaDataWrap
{
	public static void Register(LuaState L)
	{
		// Opens the class table under the Lua name EquipmentFormulaData with System.Object as its
		// base; every registration up to EndClass is attached to this table.
		L.BeginClass(typeof(EquipmentFormulaData), typeof(System.Object), "EquipmentFormulaData");
		// Scripts call this with colon syntax, as obj:Arrange(), so the instance arrives as the
		// first stack argument.
		L.RegFunction("Arrange", Arrange);
		// Lua code creates instances with EquipmentFormulaData.New(), which is routed to the
		// constructor callback below.
		L.RegFunction("New", _CreateEquipmentFormulaData);
		// Lets tostring() on an instance in Lua produce the C# ToString text through ToLua's
		// shared helper.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter, so reading obj.ID in Lua calls get_ID and
		// assigning obj.ID = 5 calls set_ID.
		L.RegVar("ID", get_ID, set_ID);
		L.RegVar("Name", get_Name, set_Name);
		L.RegVar("Synthetic", get_Synthetic, set_Synthetic);
		// The numbered Type, Formula and Num slots 1 to 4 are registered as separate scalar
		// fields, each with its own getter and setter.
		L.RegVar("Type1", get_Type1, set_Type1);
		L.RegVar("Formula1", get_Formula1, set_Formula1);
		L.RegVar("Num1", get_Num1, set_Num1);
		L.RegVar("Type2", get_Type2, set_Type2);
		L.RegVar("Formula2", get_Formula2, set_Formula2);
		L.RegVar("Num2", get_Num2, set_Num2);
		L.RegVar("Type3", get_Type3, set_Type3);
		L.RegVar("Formula3", get_Formula3, set_Formula3);
		L.RegVar("Num3", get_Num3, set_Num3);
		L.RegVar("Type4", get_Type4, set_Type4);
		L.RegVar("Formula4", get_Formula4, set_Formula4);
		L.RegVar("Num4", get_Num4, set_Num4);
		// The three list fields are exposed as C# objects, not as plain integer fields like the
		// numbered slots.
		L.RegVar("TypeList", get_TypeList, set_TypeList);
		L.RegVar("FormulaList", get_FormulaList, set_FormulaList);
		L.RegVar("NumList", get_NumList, set_NumList);
		// Closes the table opened by BeginClass; registrations placed after this line would not be
		// attached to EquipmentFormulaData.
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets ahead-of-time compiled runtimes hand this static method to native Lua as
	/// a function pointer; every callback here carries it for that reason.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateEquipmentFormulaData(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed to New.
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments is accepted; EquipmentFormulaData.New(5) gives a count
			// of 1 and goes to the error branch.
			if (count == 0)
			{
				EquipmentFormulaData obj = new EquipmentFormulaData();
				// The new object is pushed to Lua and the return of 1 tells Lua that one value is
				// on the stack.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error carrying this message, so the script sees which
				// constructor call failed.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: EquipmentFormulaData.New");
			}
		}
		catch(Exception e)
		{
			// Converts the C# exception into a Lua error so it does not cross the native boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Arrange(System.IntPtr L)
	{
		try
		{
			// Exactly one argument, the instance, is required; obj.Arrange() with a dot and no
			// self fails this check.
			ToLua.CheckArgsCount(L, 1);
			// Unlike the property callbacks, this checks that argument 1 really is an
			// EquipmentFormulaData before the call.
			EquipmentFormulaData obj = (EquipmentFormulaData)ToLua.CheckObject<EquipmentFormulaData>(L, 1);
			obj.Arrange();
			// Arrange returns nothing to Lua, so zero results are reported.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ID(System.IntPtr L)
	{
		// Declared outside the try block so the catch can hand the possibly null object to
		// toluaL_exception, which picks the nil-index message when nothing was found.
		object o = null;

		try
		{
			// ToObject does no type check; a wrong object makes the cast on the next line throw,
			// and a nil receiver leaves o null so the field access throws.
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			System.Int32 ret = obj.ID;
			// The Int32 field value is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// The message names the field, so a failing read of ID on nil is reported as an index
			// error on ID.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			System.String ret = obj.Name;
			// The Name string is pushed as a Lua string, unlike the integer fields.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Synthetic(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			// Same read path as ID: fetch the receiver, read the Int32 field, push it as an
			// integer.
			System.Int32 ret = obj.Synthetic;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Synthetic on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Type1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			// The getters for slots 1 to 4 differ only in which field they read and in the field
			// name inside the error message.
			System.Int32 ret = obj.Type1;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Type1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Formula1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			System.Int32 ret = obj.Formula1;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Formula1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Num1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			System.Int32 ret = obj.Num1;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Num1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Type2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			System.Int32 ret = obj.Type2;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Type2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Formula2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			System.Int32 ret = obj.Formula2;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Formula2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Num2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			System.Int32 ret = obj.Num2;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Num2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Type3(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			System.Int32 ret = obj.Type3;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Type3 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Formula3(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			System.Int32 ret = obj.Formula3;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Formula3 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Num3(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			System.Int32 ret = obj.Num3;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Num3 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Type4(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			System.Int32 ret = obj.Type4;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Type4 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Formula4(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			System.Int32 ret = obj.Formula4;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Formula4 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Num4(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			System.Int32 ret = obj.Num4;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Num4 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TypeList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			System.Collections.Generic.List<System.Int32> ret = obj.TypeList;
			// The list is pushed as a C# object through ToLua.PushSealed rather than as a Lua
			// integer; reading TypeList gives one value on the stack.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TypeList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FormulaList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			System.Collections.Generic.List<System.Int32> ret = obj.FormulaList;
			// FormulaList is handed back the same way as TypeList.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FormulaList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NumList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			System.Collections.Generic.List<System.Int32> ret = obj.NumList;
			// NumList follows the same PushSealed path as the other two lists.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NumList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ID(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Setters take the receiver at stack index 1 and the new value at index 2, matching
			// Lua's obj.Field = value.
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			// luaL_checknumber raises a Lua error when argument 2 is not a number; the cast to int
			// then truncates toward zero, so 3.7 stores 3 and -2.5 stores -2.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ID = arg0;
			// Assignment returns no values to Lua.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			// CheckString validates that argument 2 is a string before it is stored in Name.
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.Name = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Synthetic(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			// Synthetic is converted like ID, with the same truncation of fractional numbers.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Synthetic = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Synthetic on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Type1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			// Each numbered Type, Formula and Num setter repeats the ID conversion; only the
			// target field and the message text change.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Type1 = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Type1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Formula1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			// Writing obj.Formula1 = 12.9 from Lua stores 12 after truncation.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Formula1 = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Formula1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Num1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Num1 = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Num1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Type2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Type2 is set with the same checked number and int cast as the other slots.
			obj.Type2 = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Type2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Formula2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Formula2 = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Formula2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Num2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Num2 = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Num2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Type3(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Type3 goes through the same check, truncation and store.
			obj.Type3 = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Type3 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Formula3(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Formula3 = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Formula3 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Num3(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Num3 = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Num3 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Type4(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Type4 is the last numbered Type slot and follows the same steps.
			obj.Type4 = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Type4 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Formula4(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Formula4 = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Formula4 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Num4(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			// Num4 ends the numbered slots; a non-number value raises a Lua error before the field
			// changes.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Num4 = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Num4 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TypeList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			// CheckObject verifies that argument 2 is a List<Int32> and raises a Lua error
			// otherwise, so the cast that follows only sees the checked type.
			System.Collections.Generic.List<System.Int32> arg0 = (System.Collections.Generic.List<System.Int32>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.Int32>));
			// The list object from Lua is stored as TypeList.
			obj.TypeList = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TypeList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FormulaList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			// FormulaList accepts a value only after the same List<Int32> check as TypeList.
			System.Collections.Generic.List<System.Int32> arg0 = (System.Collections.Generic.List<System.Int32>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.Int32>));
			obj.FormulaList = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FormulaList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NumList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			EquipmentFormulaData obj = (EquipmentFormulaData)o;
			// NumList is validated the same way as the other two lists before the assignment.
			System.Collections.Generic.List<System.Int32> arg0 = (System.Collections.Generic.List<System.Int32>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.Int32>));
			obj.NumList = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			// A failure here is reported against NumList, in the same way as every other field
			// callback.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NumList on a nil value");
		}
	}
}
