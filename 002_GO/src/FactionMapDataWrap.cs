/*
 * Exposes FactionMapData to Lua through the ToLua binding layer. Register opens a class table
 * named FactionMapData, attaches a constructor, Arrange, a string conversion and a getter/setter
 * pair for each of C1 through C32 and row, then closes the table. Each callback follows the Lua
 * C-function convention: it reads arguments from the Lua stack behind the IntPtr state and returns
 * how many values it pushed back. Instance members expect the wrapped object at stack slot 1,
 * which a colon call or a field access supplies, and setters take the new value from slot 2.
 * Exceptions inside a callback are caught and passed to LuaDLL.toluaL_exception, so they reach Lua
 * as errors instead of unwinding through native Lua code.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no fields of its own; all state lives in the FactionMapData instances that Lua passes in,
/// so one set of static callbacks serves every instance.
/// </summary>
public class FactionMapDataWrap
{
	/// <summary>
	/// Must run against the LuaState before Lua code touches FactionMapData. Every RegFunction and
	/// RegVar between BeginClass and EndClass lands on the table that BeginClass opens, so EndClass
	/// has to come last.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing System.Object as the base type links this class table to the Object bindings for
		// inherited members; the string is the global name Lua code uses for the class.
		L.BeginClass(typeof(FactionMapData), typeof(System.Object), "FactionMapData");
		L.RegFunction("Arrange", Arrange);
		// New maps to the zero-argument constructor wrapper below, so Lua builds instances with
		// FactionMapData.New().
		L.RegFunction("New", _CreateFactionMapData);
		// __tostring lets Lua's tostring and print render the object through ToLua's shared
		// conversion.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a property name with its getter and setter: reading obj.C1 in Lua
		// calls get_C1 and assigning obj.C1 = v calls set_C1, and the pattern repeats through C32.
		L.RegVar("C1", get_C1, set_C1);
		L.RegVar("C2", get_C2, set_C2);
		L.RegVar("C3", get_C3, set_C3);
		L.RegVar("C4", get_C4, set_C4);
		L.RegVar("C5", get_C5, set_C5);
		L.RegVar("C6", get_C6, set_C6);
		L.RegVar("C7", get_C7, set_C7);
		L.RegVar("C8", get_C8, set_C8);
		L.RegVar("C9", get_C9, set_C9);
		L.RegVar("C10", get_C10, set_C10);
		L.RegVar("C11", get_C11, set_C11);
		L.RegVar("C12", get_C12, set_C12);
		L.RegVar("C13", get_C13, set_C13);
		L.RegVar("C14", get_C14, set_C14);
		L.RegVar("C15", get_C15, set_C15);
		L.RegVar("C16", get_C16, set_C16);
		L.RegVar("C17", get_C17, set_C17);
		L.RegVar("C18", get_C18, set_C18);
		L.RegVar("C19", get_C19, set_C19);
		L.RegVar("C20", get_C20, set_C20);
		L.RegVar("C21", get_C21, set_C21);
		L.RegVar("C22", get_C22, set_C22);
		L.RegVar("C23", get_C23, set_C23);
		L.RegVar("C24", get_C24, set_C24);
		L.RegVar("C25", get_C25, set_C25);
		L.RegVar("C26", get_C26, set_C26);
		L.RegVar("C27", get_C27, set_C27);
		L.RegVar("C28", get_C28, set_C28);
		L.RegVar("C29", get_C29, set_C29);
		L.RegVar("C30", get_C30, set_C30);
		L.RegVar("C31", get_C31, set_C31);
		L.RegVar("C32", get_C32, set_C32);
		// row is the only registered member that is not an int; its accessors move a
		// Dictionary<int,int> object instead of a number.
		L.RegVar("row", get_row, set_row);
		// Closes the class table; anything registered after this call would not belong to
		// FactionMapData.
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets ahead-of-time compiled runtimes such as IL2CPP marshal this static method
	/// as a native Lua callback; every wrapper in the class carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateFactionMapData(IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count. FactionMapData.New() passes 0 and reaches the
			// constructor, while FactionMapData:New() passes the class table as a hidden first
			// argument, so the count is 1 and the call fails below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				FactionMapData obj = new FactionMapData();
				// PushObject wraps the new instance as userdata for Lua, and returning 1 tells Lua
				// exactly one value is on the stack.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument at all is rejected rather than ignored, because the only
				// constructor exposed takes none; luaL_throw raises the Lua error with this
				// message.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: FactionMapData.New");
			}
		}
		catch(Exception e)
		{
			// A constructor exception becomes a Lua error here instead of unwinding through native
			// Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards a Lua call to Arrange on the instance in slot 1 and pushes nothing back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Arrange(IntPtr L)
	{
		try
		{
			// Exactly one argument is required, the instance itself: obj:Arrange() passes it,
			// while obj.Arrange() passes none and fails this check, as does a call with any extra
			// argument.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that slot 1 holds a FactionMapData and rejects a value of
			// another type with a Lua error before Arrange is reached.
			FactionMapData obj = (FactionMapData)ToLua.CheckObject<FactionMapData>(L, 1);
			obj.Arrange();
			// Zero results are reported because Arrange returns nothing to pass back.
			return 0;
		}
		catch(Exception e)
		{
			// Whatever Arrange throws is reported to Lua as an error raised from this call.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for C1. A Lua field read passes the instance at slot 1; the value is read from the C#
	/// object and pushed as a Lua integer, and 1 is returned for that single result. The other C
	/// getters repeat these steps for their own member.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_C1(IntPtr L)
	{
		// o is declared outside the try so the catch can tell whether an instance was found: it
		// stays null when slot 1 held nil.
		object o = null;

		try
		{
			// ToObject fetches the object at slot 1 without checking its type; a value of another
			// type fails at the cast on the next line and lands in the catch.
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			int ret = obj.C1;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// When o is null, toluaL_exception reports this nil-index message; when an object was
			// found, the caught exception's own message is used instead.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C1 on a nil value");
		}
	}

	/// <summary>
	/// Getter for C2, same steps as get_C1: obj.C2 is pushed as the one Lua integer result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_C2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			int ret = obj.C2;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C2 on a nil value");
		}
	}

	/// <summary>
	/// Getter for C3; reads obj.C3 from the slot 1 instance and returns it as one integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_C3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			int ret = obj.C3;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C3 on a nil value");
		}
	}

	/// <summary>
	/// Getter for C4, following the get_C1 path with obj.C4 as the pushed value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_C4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			int ret = obj.C4;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C4 on a nil value");
		}
	}

	/// <summary>
	/// Getter for C5; a nil instance gives the C5 nil-index message from the catch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_C5(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			int ret = obj.C5;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C5 on a nil value");
		}
	}

	/// <summary>
	/// Getter for C6, returning obj.C6 as the single Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_C6(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			int ret = obj.C6;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C6 on a nil value");
		}
	}

	/// <summary>
	/// Getter for C7, same read-cast-push sequence applied to obj.C7.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_C7(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			int ret = obj.C7;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C7 on a nil value");
		}
	}

	/// <summary>
	/// Getter for C8; the int in obj.C8 goes back to Lua unchanged as an integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_C8(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			int ret = obj.C8;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C8 on a nil value");
		}
	}

	/// <summary>
	/// Getter for C9, reading obj.C9 from the instance in slot 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_C9(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			int ret = obj.C9;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C9 on a nil value");
		}
	}

	/// <summary>
	/// Getter for C10, pushing obj.C10 and reporting one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_C10(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			int ret = obj.C10;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C10 on a nil value");
		}
	}

	/// <summary>
	/// Getter for C11; a wrong-typed slot 1 value fails at the cast and reaches the catch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_C11(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			int ret = obj.C11;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C11 on a nil value");
		}
	}

	/// <summary>
	/// Getter for C12, same path as get_C1 with obj.C12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_C12(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			int ret = obj.C12;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C12 on a nil value");
		}
	}

	/// <summary>
	/// Getter for C13, returning obj.C13 as one Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_C13(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			int ret = obj.C13;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C13 on a nil value");
		}
	}

	/// <summary>
	/// Getter for C14; reads obj.C14 and pushes it as the only result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_C14(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			int ret = obj.C14;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C14 on a nil value");
		}
	}

	/// <summary>
	/// Getter for C15, following the shared getter steps for obj.C15.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_C15(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			int ret = obj.C15;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C15 on a nil value");
		}
	}

	/// <summary>
	/// Getter for C16; a nil instance produces the C16 nil-index message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_C16(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			int ret = obj.C16;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C16 on a nil value");
		}
	}

	/// <summary>
	/// Getter for C17, pushing obj.C17 as an integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_C17(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			int ret = obj.C17;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C17 on a nil value");
		}
	}

	/// <summary>
	/// Getter for C18, same read-cast-push sequence for obj.C18.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_C18(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			int ret = obj.C18;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C18 on a nil value");
		}
	}

	/// <summary>
	/// Getter for C19, returning the int stored in obj.C19.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_C19(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			int ret = obj.C19;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C19 on a nil value");
		}
	}

	/// <summary>
	/// Getter for C20; reads obj.C20 from the slot 1 instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_C20(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			int ret = obj.C20;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C20 on a nil value");
		}
	}

	/// <summary>
	/// Getter for C21, reporting one result holding obj.C21.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_C21(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			int ret = obj.C21;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C21 on a nil value");
		}
	}

	/// <summary>
	/// Getter for C22, following the get_C1 path with obj.C22.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_C22(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			int ret = obj.C22;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C22 on a nil value");
		}
	}

	/// <summary>
	/// Getter for C23; a wrong-typed slot 1 value is caught after the failed cast.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_C23(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			int ret = obj.C23;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C23 on a nil value");
		}
	}

	/// <summary>
	/// Getter for C24, pushing obj.C24 as the single Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_C24(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			int ret = obj.C24;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C24 on a nil value");
		}
	}

	/// <summary>
	/// Getter for C25, same steps applied to obj.C25.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_C25(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			int ret = obj.C25;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C25 on a nil value");
		}
	}

	/// <summary>
	/// Getter for C26; returns obj.C26 as an integer result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_C26(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			int ret = obj.C26;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C26 on a nil value");
		}
	}

	/// <summary>
	/// Getter for C27, reading obj.C27 from the instance in slot 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_C27(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			int ret = obj.C27;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C27 on a nil value");
		}
	}

	/// <summary>
	/// Getter for C28; a nil instance yields the C28 nil-index message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_C28(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			int ret = obj.C28;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C28 on a nil value");
		}
	}

	/// <summary>
	/// Getter for C29, pushing obj.C29 and returning 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_C29(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			int ret = obj.C29;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C29 on a nil value");
		}
	}

	/// <summary>
	/// Getter for C30, same read-cast-push sequence for obj.C30.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_C30(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			int ret = obj.C30;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C30 on a nil value");
		}
	}

	/// <summary>
	/// Getter for C31, returning the int held in obj.C31.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_C31(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			int ret = obj.C31;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C31 on a nil value");
		}
	}

	/// <summary>
	/// Getter for C32, the last of the int getters, pushing obj.C32.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_C32(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			int ret = obj.C32;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C32 on a nil value");
		}
	}

	/// <summary>
	/// Getter for row. Instead of returning a number, it pushes the Dictionary&lt;int,int&gt; held
	/// in row as a wrapped .NET object; it is not converted into a Lua table.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_row(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			System.Collections.Generic.Dictionary<int,int> ret = obj.row;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// A nil instance in slot 1 reports this row nil-index message, matching the int
			// getters.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index row on a nil value");
		}
	}

	/// <summary>
	/// Setter for C1. A Lua assignment obj.C1 = v arrives with the instance at slot 1 and v at slot
	/// 2, and zero results are returned. The other C setters repeat these steps for their own
	/// member.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_C1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			// luaL_checknumber raises a Lua error when slot 2 is not a number and otherwise
			// returns a double; the int cast truncates toward zero, so assigning 3.9 stores 3 and
			// -2.7 stores -2.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.C1 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// Reached with o null when the target was nil: slot 2 is read first, then the
			// assignment to the null reference throws, and this message is reported.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C1 on a nil value");
		}
	}

	/// <summary>
	/// Setter for C2: slot 2 is checked as a number, truncated to int and stored in obj.C2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_C2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.C2 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C2 on a nil value");
		}
	}

	/// <summary>
	/// Setter for C3, same steps as set_C1, storing into obj.C3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_C3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.C3 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C3 on a nil value");
		}
	}

	/// <summary>
	/// Setter for C4; a fractional value loses its fraction before landing in obj.C4.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_C4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.C4 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C4 on a nil value");
		}
	}

	/// <summary>
	/// Setter for C5, writing the truncated slot 2 number into obj.C5.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_C5(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.C5 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C5 on a nil value");
		}
	}

	/// <summary>
	/// Setter for C6; a nil instance gives the C6 nil-index message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_C6(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.C6 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C6 on a nil value");
		}
	}

	/// <summary>
	/// Setter for C7, following the set_C1 path for obj.C7.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_C7(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.C7 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C7 on a nil value");
		}
	}

	/// <summary>
	/// Setter for C8, storing the checked number from slot 2 in obj.C8.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_C8(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.C8 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C8 on a nil value");
		}
	}

	/// <summary>
	/// Setter for C9; nothing is pushed back after obj.C9 is assigned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_C9(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.C9 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C9 on a nil value");
		}
	}

	/// <summary>
	/// Setter for C10, truncating slot 2 to int before writing obj.C10.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_C10(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.C10 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C10 on a nil value");
		}
	}

	/// <summary>
	/// Setter for C11, same check-cast-assign sequence for obj.C11.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_C11(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.C11 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C11 on a nil value");
		}
	}

	/// <summary>
	/// Setter for C12; a non-number in slot 2 stops before obj.C12 changes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_C12(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.C12 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C12 on a nil value");
		}
	}

	/// <summary>
	/// Setter for C13, writing slot 2 into obj.C13.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_C13(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.C13 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C13 on a nil value");
		}
	}

	/// <summary>
	/// Setter for C14, following the set_C1 steps for obj.C14.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_C14(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.C14 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C14 on a nil value");
		}
	}

	/// <summary>
	/// Setter for C15; a nil instance yields the C15 nil-index message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_C15(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.C15 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C15 on a nil value");
		}
	}

	/// <summary>
	/// Setter for C16, storing the truncated number in obj.C16.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_C16(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.C16 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C16 on a nil value");
		}
	}

	/// <summary>
	/// Setter for C17, same check-cast-assign sequence for obj.C17.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_C17(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.C17 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C17 on a nil value");
		}
	}

	/// <summary>
	/// Setter for C18; returns zero results after updating obj.C18.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_C18(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.C18 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C18 on a nil value");
		}
	}

	/// <summary>
	/// Setter for C19, writing the slot 2 number into obj.C19.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_C19(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.C19 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C19 on a nil value");
		}
	}

	/// <summary>
	/// Setter for C20; a fractional value loses its fraction before obj.C20 is set.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_C20(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.C20 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C20 on a nil value");
		}
	}

	/// <summary>
	/// Setter for C21, following the set_C1 path for obj.C21.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_C21(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.C21 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C21 on a nil value");
		}
	}

	/// <summary>
	/// Setter for C22; a non-number in slot 2 leaves obj.C22 unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_C22(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.C22 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C22 on a nil value");
		}
	}

	/// <summary>
	/// Setter for C23, storing the checked value in obj.C23.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_C23(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.C23 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C23 on a nil value");
		}
	}

	/// <summary>
	/// Setter for C24, same steps applied to obj.C24.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_C24(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.C24 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C24 on a nil value");
		}
	}

	/// <summary>
	/// Setter for C25; a nil instance reports the C25 nil-index message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_C25(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.C25 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C25 on a nil value");
		}
	}

	/// <summary>
	/// Setter for C26, writing the truncated slot 2 value into obj.C26.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_C26(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.C26 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C26 on a nil value");
		}
	}

	/// <summary>
	/// Setter for C27, following the shared setter steps for obj.C27.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_C27(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.C27 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C27 on a nil value");
		}
	}

	/// <summary>
	/// Setter for C28; nothing is returned to Lua once obj.C28 is set.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_C28(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.C28 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C28 on a nil value");
		}
	}

	/// <summary>
	/// Setter for C29, storing slot 2 as an int in obj.C29.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_C29(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.C29 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C29 on a nil value");
		}
	}

	/// <summary>
	/// Setter for C30, same check-cast-assign sequence for obj.C30.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_C30(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.C30 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C30 on a nil value");
		}
	}

	/// <summary>
	/// Setter for C31; a non-number in slot 2 stops before obj.C31 changes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_C31(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.C31 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C31 on a nil value");
		}
	}

	/// <summary>
	/// Setter for C32, the last of the int setters, writing obj.C32.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_C32(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.C32 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index C32 on a nil value");
		}
	}

	/// <summary>
	/// Setter for row: slot 2 must hold a Dictionary&lt;int,int&gt;, and that reference replaces
	/// whatever row held before; no results are returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_row(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FactionMapData obj = (FactionMapData)o;
			// CheckObject compares the value in slot 2 against Dictionary<int,int> and raises a
			// Lua error for a value of another type, so row never receives a mismatched object.
			System.Collections.Generic.Dictionary<int,int> arg0 = (System.Collections.Generic.Dictionary<int,int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int,int>));
			obj.row = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// As in the int setters, this message is reported when slot 1 held nil and the
			// assignment to row threw.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index row on a nil value");
		}
	}
}
