/*
 * Exposes the StateMapData record to Lua through tolua#: Register builds a class table named
 * StateMapData, and each of its New, Arrange and __tostring entries and its C1 to C80 and row
 * properties points at one static callback below. Every callback takes the Lua state pointer and
 * reads its arguments from the Lua stack, with the record at index 1 and any new value at index 2.
 * It does one member access on the C# object and returns how many values it left on the stack.
 * Exceptions do not escape a callback; each one returns whatever LuaDLL.toluaL_exception yields.
 * Register must run on a LuaState before any script uses StateMapData.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Holds no state of its own; every callback is static and acts only on the record passed in from
/// Lua, so one registration serves every StateMapData instance.
/// </summary>
public class StateMapDataWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call sits between BeginClass and EndClass, which open and close
	/// the StateMapData class table, so new members must be added inside that pair.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Names object as the base type, so StateMapData inherits from no other wrapped class
		// here, and gives scripts the name StateMapData.
		L.BeginClass(typeof(StateMapData), typeof(object), "StateMapData");
		// Arrange takes the record itself as its only argument, so scripts call it as
		// record:Arrange(); see the argument count check in the Arrange callback.
		L.RegFunction("Arrange", new LuaCSFunction(Arrange));
		// New maps to the constructor callback, which accepts no arguments at all:
		// StateMapData.New() works, while StateMapData.New(1) raises an error.
		L.RegFunction("New", new LuaCSFunction(_CreateStateMapData));
		// __tostring uses the shared ToLua.op_ToString helper rather than a callback in this
		// class, so tostring(record) gets its text from that helper.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so the column is both readable and writable
		// from Lua: reading record.C1 runs get_C1, and record.C1 = 5 runs set_C1. C1 through C80
		// all follow this pattern.
		L.RegVar("C1", new LuaCSFunction(get_C1), new LuaCSFunction(set_C1));
		L.RegVar("C2", new LuaCSFunction(get_C2), new LuaCSFunction(set_C2));
		L.RegVar("C3", new LuaCSFunction(get_C3), new LuaCSFunction(set_C3));
		L.RegVar("C4", new LuaCSFunction(get_C4), new LuaCSFunction(set_C4));
		L.RegVar("C5", new LuaCSFunction(get_C5), new LuaCSFunction(set_C5));
		L.RegVar("C6", new LuaCSFunction(get_C6), new LuaCSFunction(set_C6));
		L.RegVar("C7", new LuaCSFunction(get_C7), new LuaCSFunction(set_C7));
		L.RegVar("C8", new LuaCSFunction(get_C8), new LuaCSFunction(set_C8));
		L.RegVar("C9", new LuaCSFunction(get_C9), new LuaCSFunction(set_C9));
		L.RegVar("C10", new LuaCSFunction(get_C10), new LuaCSFunction(set_C10));
		L.RegVar("C11", new LuaCSFunction(get_C11), new LuaCSFunction(set_C11));
		L.RegVar("C12", new LuaCSFunction(get_C12), new LuaCSFunction(set_C12));
		L.RegVar("C13", new LuaCSFunction(get_C13), new LuaCSFunction(set_C13));
		L.RegVar("C14", new LuaCSFunction(get_C14), new LuaCSFunction(set_C14));
		L.RegVar("C15", new LuaCSFunction(get_C15), new LuaCSFunction(set_C15));
		L.RegVar("C16", new LuaCSFunction(get_C16), new LuaCSFunction(set_C16));
		L.RegVar("C17", new LuaCSFunction(get_C17), new LuaCSFunction(set_C17));
		L.RegVar("C18", new LuaCSFunction(get_C18), new LuaCSFunction(set_C18));
		L.RegVar("C19", new LuaCSFunction(get_C19), new LuaCSFunction(set_C19));
		L.RegVar("C20", new LuaCSFunction(get_C20), new LuaCSFunction(set_C20));
		L.RegVar("C21", new LuaCSFunction(get_C21), new LuaCSFunction(set_C21));
		L.RegVar("C22", new LuaCSFunction(get_C22), new LuaCSFunction(set_C22));
		L.RegVar("C23", new LuaCSFunction(get_C23), new LuaCSFunction(set_C23));
		L.RegVar("C24", new LuaCSFunction(get_C24), new LuaCSFunction(set_C24));
		L.RegVar("C25", new LuaCSFunction(get_C25), new LuaCSFunction(set_C25));
		L.RegVar("C26", new LuaCSFunction(get_C26), new LuaCSFunction(set_C26));
		L.RegVar("C27", new LuaCSFunction(get_C27), new LuaCSFunction(set_C27));
		L.RegVar("C28", new LuaCSFunction(get_C28), new LuaCSFunction(set_C28));
		L.RegVar("C29", new LuaCSFunction(get_C29), new LuaCSFunction(set_C29));
		L.RegVar("C30", new LuaCSFunction(get_C30), new LuaCSFunction(set_C30));
		L.RegVar("C31", new LuaCSFunction(get_C31), new LuaCSFunction(set_C31));
		L.RegVar("C32", new LuaCSFunction(get_C32), new LuaCSFunction(set_C32));
		L.RegVar("C33", new LuaCSFunction(get_C33), new LuaCSFunction(set_C33));
		L.RegVar("C34", new LuaCSFunction(get_C34), new LuaCSFunction(set_C34));
		L.RegVar("C35", new LuaCSFunction(get_C35), new LuaCSFunction(set_C35));
		L.RegVar("C36", new LuaCSFunction(get_C36), new LuaCSFunction(set_C36));
		L.RegVar("C37", new LuaCSFunction(get_C37), new LuaCSFunction(set_C37));
		L.RegVar("C38", new LuaCSFunction(get_C38), new LuaCSFunction(set_C38));
		L.RegVar("C39", new LuaCSFunction(get_C39), new LuaCSFunction(set_C39));
		L.RegVar("C40", new LuaCSFunction(get_C40), new LuaCSFunction(set_C40));
		L.RegVar("C41", new LuaCSFunction(get_C41), new LuaCSFunction(set_C41));
		L.RegVar("C42", new LuaCSFunction(get_C42), new LuaCSFunction(set_C42));
		L.RegVar("C43", new LuaCSFunction(get_C43), new LuaCSFunction(set_C43));
		L.RegVar("C44", new LuaCSFunction(get_C44), new LuaCSFunction(set_C44));
		L.RegVar("C45", new LuaCSFunction(get_C45), new LuaCSFunction(set_C45));
		L.RegVar("C46", new LuaCSFunction(get_C46), new LuaCSFunction(set_C46));
		L.RegVar("C47", new LuaCSFunction(get_C47), new LuaCSFunction(set_C47));
		L.RegVar("C48", new LuaCSFunction(get_C48), new LuaCSFunction(set_C48));
		L.RegVar("C49", new LuaCSFunction(get_C49), new LuaCSFunction(set_C49));
		L.RegVar("C50", new LuaCSFunction(get_C50), new LuaCSFunction(set_C50));
		L.RegVar("C51", new LuaCSFunction(get_C51), new LuaCSFunction(set_C51));
		L.RegVar("C52", new LuaCSFunction(get_C52), new LuaCSFunction(set_C52));
		L.RegVar("C53", new LuaCSFunction(get_C53), new LuaCSFunction(set_C53));
		L.RegVar("C54", new LuaCSFunction(get_C54), new LuaCSFunction(set_C54));
		L.RegVar("C55", new LuaCSFunction(get_C55), new LuaCSFunction(set_C55));
		L.RegVar("C56", new LuaCSFunction(get_C56), new LuaCSFunction(set_C56));
		L.RegVar("C57", new LuaCSFunction(get_C57), new LuaCSFunction(set_C57));
		L.RegVar("C58", new LuaCSFunction(get_C58), new LuaCSFunction(set_C58));
		L.RegVar("C59", new LuaCSFunction(get_C59), new LuaCSFunction(set_C59));
		L.RegVar("C60", new LuaCSFunction(get_C60), new LuaCSFunction(set_C60));
		L.RegVar("C61", new LuaCSFunction(get_C61), new LuaCSFunction(set_C61));
		L.RegVar("C62", new LuaCSFunction(get_C62), new LuaCSFunction(set_C62));
		L.RegVar("C63", new LuaCSFunction(get_C63), new LuaCSFunction(set_C63));
		L.RegVar("C64", new LuaCSFunction(get_C64), new LuaCSFunction(set_C64));
		L.RegVar("C65", new LuaCSFunction(get_C65), new LuaCSFunction(set_C65));
		L.RegVar("C66", new LuaCSFunction(get_C66), new LuaCSFunction(set_C66));
		L.RegVar("C67", new LuaCSFunction(get_C67), new LuaCSFunction(set_C67));
		L.RegVar("C68", new LuaCSFunction(get_C68), new LuaCSFunction(set_C68));
		L.RegVar("C69", new LuaCSFunction(get_C69), new LuaCSFunction(set_C69));
		L.RegVar("C70", new LuaCSFunction(get_C70), new LuaCSFunction(set_C70));
		L.RegVar("C71", new LuaCSFunction(get_C71), new LuaCSFunction(set_C71));
		L.RegVar("C72", new LuaCSFunction(get_C72), new LuaCSFunction(set_C72));
		L.RegVar("C73", new LuaCSFunction(get_C73), new LuaCSFunction(set_C73));
		L.RegVar("C74", new LuaCSFunction(get_C74), new LuaCSFunction(set_C74));
		L.RegVar("C75", new LuaCSFunction(get_C75), new LuaCSFunction(set_C75));
		L.RegVar("C76", new LuaCSFunction(get_C76), new LuaCSFunction(set_C76));
		L.RegVar("C77", new LuaCSFunction(get_C77), new LuaCSFunction(set_C77));
		L.RegVar("C78", new LuaCSFunction(get_C78), new LuaCSFunction(set_C78));
		L.RegVar("C79", new LuaCSFunction(get_C79), new LuaCSFunction(set_C79));
		L.RegVar("C80", new LuaCSFunction(get_C80), new LuaCSFunction(set_C80));
		// row is the one property that is not a plain integer: its getter pushes a Dictionary<int,
		// int> object and its setter expects one, with no number conversion.
		L.RegVar("row", new LuaCSFunction(get_row), new LuaCSFunction(set_row));
		// Closes the class table opened by BeginClass; it must stay the last call so every member
		// registered before it belongs to StateMapData.
		L.EndClass();
	}

    /// <summary>
    /// Constructor callback behind StateMapData.New. It pushes the new record and returns 1, so the
    /// Lua call yields exactly one value. The MonoPInvokeCallback attribute marks it as a callback
    /// invoked from native Lua code, which AOT platforms need in order to call a static C# method
    /// through a function pointer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateStateMapData(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, which on entry is the argument
			// count. StateMapData:New() with a colon passes the class table as an argument, making
			// the count 1 and taking the error path.
			int num = LuaDLL.lua_gettop(L);
			// Only the zero-argument form is supported; any count above zero falls through to the
			// throw.
			if (num == 0)
			{
				// The record is built with its parameterless constructor, so the starting values
				// of the columns and of row come from StateMapData itself.
				StateMapData o = new StateMapData();
				ToLua.PushObject(L, o);
				return 1;
			}
			// Raises a Lua error that names StateMapData.New, and returns luaL_throw's result as
			// this callback's result.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: StateMapData.New");
		}
		catch (Exception e)
		{
			// Any exception from the constructor or the push becomes a Lua error through
			// toluaL_exception instead of escaping into the native caller.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    /// <summary>
    /// Forwards record:Arrange() to StateMapData.Arrange and returns 0 because the method is void,
    /// leaving no values for Lua. Unlike the property callbacks, it checks its receiver with
    /// CheckObject before using it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Arrange(IntPtr L)
	{
		try
		{
			// Exactly one argument, the record, is allowed. record:Arrange() passes 1, while
			// StateMapData.Arrange() passes 0 and record:Arrange(true) passes 2, and both of those
			// are rejected here.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject<StateMapData> rejects an index 1 value that is not a StateMapData, so a
			// wrong receiver is caught by the check before the cast runs.
			StateMapData stateMapData = (StateMapData)ToLua.CheckObject<StateMapData>(L, 1);
			// Later getter calls read the same C# object, so they see whatever Arrange changes in
			// the columns or in row.
			stateMapData.Arrange();
			return 0;
		}
		catch (Exception e)
		{
			// An exception thrown inside Arrange itself arrives here and reaches the script as a
			// Lua error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    /// <summary>
    /// Getter for C1, run when a script reads record.C1. It takes the receiver at stack index 1,
    /// reads the int column and pushes it as a Lua integer, returning 1 for one result; a stored 42
    /// arrives in Lua as 42.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C1(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it on; it stays null if ToObject
		// itself throws.
		object obj = null;
		try
		{
			// ToObject does no type check, unlike CheckObject in Arrange; the receiver is checked
			// only by the cast and the member access that follow.
			obj = ToLua.ToObject(L, 1);
			// If index 1 holds another type, this cast throws InvalidCastException. If it holds
			// nil, the cast yields null and the next line throws NullReferenceException. Both end
			// in the catch.
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C1;
			// lua_pushinteger takes the int directly, so a negative value such as -7 reaches Lua
			// as -7.
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			// The catch hands the exception, the receiver found at index 1 (possibly null) and a
			// message naming C1 to toluaL_exception, and returns its result.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C1 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C2, following the same steps as get_C1, with C2 as the column read and named in
    /// the nil message.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C2(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C2;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C2 on a nil value");
		}
	}

    /// <summary>
    /// Reads C3 for record.C3 and returns 1; a stored 0 arrives in Lua as the integer 0, not as
    /// nil.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C3(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C3;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C3 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C4. If a script reads C4 on a nil record, the cast yields null, the member access
    /// throws, and the catch reports the C4 message.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C4(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C4;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C4 on a nil value");
		}
	}

    /// <summary>
    /// Reads C5; a value of -15 stored earlier through set_C5 is pushed back as -15.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C5(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C5;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C5 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C6; if index 1 holds something other than a StateMapData, the cast throws
    /// InvalidCastException and the catch reports it with the C6 message.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C6(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C6;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C6 on a nil value");
		}
	}

    /// <summary>
    /// Reads C7 and pushes it with lua_pushinteger; the return value 1 tells Lua that one result
    /// sits on the stack.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C7(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C7;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C7 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C8, mirroring get_C1; only the property read and the column named in the error
    /// text differ.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C8(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C8;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C8 on a nil value");
		}
	}

    /// <summary>
    /// Reads C9; if set_C9 was given 9.99, this returns 9, the truncated value that was stored.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C9(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C9;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C9 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C10; only index 1 is read and no argument count check is made, so extra stack
    /// values are ignored.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C10(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C10;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C10 on a nil value");
		}
	}

    /// <summary>
    /// Reads C11 and returns it to the script as one integer result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C11(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C11;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C11 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C12; a record fresh from New returns whatever starting C12 the StateMapData
    /// constructor leaves.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C12(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C12;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C12 on a nil value");
		}
	}

    /// <summary>
    /// Reads C13; errors from a nil or wrongly typed receiver are reported with the C13 message in
    /// the catch.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C13(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C13;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C13 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C14, with the same flow as get_C1: fetch the receiver, cast it, read the column,
    /// push it, return 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C14(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C14;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C14 on a nil value");
		}
	}

    /// <summary>
    /// Reads C15; a script doing local v = record.C15 after record.C15 = 1500 gets 1500.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C15(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C15;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C15 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C16; if ToObject throws, obj is still null, so the catch passes a null receiver
    /// along with the C16 message.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C16(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C16;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C16 on a nil value");
		}
	}

    /// <summary>
    /// Reads C17 and pushes it; after Arrange runs, this returns whatever C17 then holds, since
    /// both work on the same object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C17(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C17;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C17 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C18; Lua takes only the single pushed integer as the result because the callback
    /// returns 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C18(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C18;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C18 on a nil value");
		}
	}

    /// <summary>
    /// Reads C19 with the same receiver handling as get_C1; record.C19 = 19 followed by a read
    /// gives 19.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C19(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C19;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C19 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C20; the int read from the property is pushed as it is, with no scaling or
    /// offset.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C20(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C20;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C20 on a nil value");
		}
	}

    /// <summary>
    /// Reads C21; a nil receiver ends in the catch with the C21 nil message.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C21(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C21;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C21 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C22, the same shape as the other column getters apart from the property it reads.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C22(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C22;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C22 on a nil value");
		}
	}

    /// <summary>
    /// Reads C23; after record.C23 = 7.9 the stored value is 7, and this getter pushes 7.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C23(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C23;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C23 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C24; the cast to StateMapData is the only type check on the receiver.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C24(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C24;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C24 on a nil value");
		}
	}

    /// <summary>
    /// Reads C25 and returns one integer; a C25 of 250 reaches the script as 250.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C25(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C25;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C25 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C26; an exception thrown by the StateMapData property itself is also caught and
    /// reported with the C26 message.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C26(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C26;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C26 on a nil value");
		}
	}

    /// <summary>
    /// Reads C27; the try covers ToObject, the cast, the property read and the push.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C27(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C27;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C27 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C28, following get_C1 step for step.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C28(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C28;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C28 on a nil value");
		}
	}

    /// <summary>
    /// Reads C29; record.C29 = -29.5 stores -29, so this getter then pushes -29.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C29(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C29;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C29 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C30; it returns 1 on success and otherwise returns the result of
    /// toluaL_exception.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C30(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C30;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C30 on a nil value");
		}
	}

    /// <summary>
    /// Reads C31 from the record at index 1 and pushes it as a Lua integer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C31(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C31;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C31 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C32; a nil record makes the property read throw, which is reported with the C32
    /// message.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C32(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C32;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C32 on a nil value");
		}
	}

    /// <summary>
    /// Reads C33; once 33 is stored, record.C33 == 33 holds in the script.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C33(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C33;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C33 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C34, the same pattern as get_C1, with its own nil message naming C34.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C34(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C34;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C34 on a nil value");
		}
	}

    /// <summary>
    /// Reads C35; the value pushed is whatever the property returns at the moment of the read.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C35(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C35;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C35 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C36; a receiver that is not a record fails at the cast and ends in the catch.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C36(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C36;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C36 on a nil value");
		}
	}

    /// <summary>
    /// Reads C37 and returns 1 so the script receives one integer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C37(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C37;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C37 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C38; after record.C38 = 380 a read returns 380.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C38(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C38;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C38 on a nil value");
		}
	}

    /// <summary>
    /// Reads C39; ToObject is used instead of CheckObject, so the cast and the member access act as
    /// the type and nil checks.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C39(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C39;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C39 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C40; a negative value such as -40 is pushed as -40.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C40(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C40;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C40 on a nil value");
		}
	}

    /// <summary>
    /// Reads C41 for record.C41 and pushes the int found there.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C41(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C41;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C41 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C42; on failure the catch reports the error with the C42 message instead of
    /// pushing a value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C42(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C42;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C42 on a nil value");
		}
	}

    /// <summary>
    /// Reads C43; after set_C43 receives 4.3 the column holds 4, which this pushes.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C43(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C43;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C43 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C44; it reads the property once for each script access.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C44(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C44;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C44 on a nil value");
		}
	}

    /// <summary>
    /// Reads C45 and returns one result, by the same flow as get_C1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C45(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C45;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C45 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C46; a nil receiver is null after the cast and throws at the property read.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C46(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C46;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C46 on a nil value");
		}
	}

    /// <summary>
    /// Reads C47; a stored 470 is what record.C47 evaluates to in the script.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C47(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C47;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C47 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C48; the int is pushed with lua_pushinteger and 1 is returned.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C48(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C48;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C48 on a nil value");
		}
	}

    /// <summary>
    /// Reads C49; if index 1 is not a StateMapData, the cast raises InvalidCastException and the
    /// catch handles it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C49(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C49;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C49 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C50; record.C50 = 50 followed by a read returns 50.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C50(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C50;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C50 on a nil value");
		}
	}

    /// <summary>
    /// Reads C51 for the record at index 1; a value written by Arrange shows up here like any other
    /// write.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C51(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C51;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C51 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C52; mirrors get_C1 apart from the property and the message.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C52(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C52;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C52 on a nil value");
		}
	}

    /// <summary>
    /// Reads C53; after record.C53 = -0.5 the column holds 0, since the setter truncates toward
    /// zero.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C53(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C53;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C53 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C54; its error path passes the receiver, which may be null, to toluaL_exception.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C54(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C54;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C54 on a nil value");
		}
	}

    /// <summary>
    /// Reads C55 and hands one integer back to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C55(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C55;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C55 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C56; a stored 5600 is pushed as 5600.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C56(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C56;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C56 on a nil value");
		}
	}

    /// <summary>
    /// Reads C57; no argument count check is made, and only the value at index 1 is used.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C57(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C57;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C57 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C58, with the same receiver, cast, read and push sequence as get_C1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C58(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C58;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C58 on a nil value");
		}
	}

    /// <summary>
    /// Reads C59; a nil record leads to the C59 nil message from the catch.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C59(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C59;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C59 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C60; after record.C60 = 60.4 this returns 60.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C60(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C60;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C60 on a nil value");
		}
	}

    /// <summary>
    /// Reads C61 and returns 1, leaving one integer as the result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C61(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C61;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C61 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C62; a receiver of the wrong type fails at the cast and is reported in the catch.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C62(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C62;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C62 on a nil value");
		}
	}

    /// <summary>
    /// Reads C63; a value of -630 comes back as -630.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C63(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C63;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C63 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C64, matching get_C1 step for step with C64 in place of C1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C64(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C64;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C64 on a nil value");
		}
	}

    /// <summary>
    /// Reads C65; any exception in the read or the push is reported with the C65 message.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C65(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C65;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C65 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C66; record.C66 = 66 followed by a read of record.C66 gives 66.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C66(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C66;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C66 on a nil value");
		}
	}

    /// <summary>
    /// Reads C67 from the receiver at index 1 and pushes it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C67(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C67;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C67 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C68; zero is pushed as 0, like any other stored integer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C68(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C68;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C68 on a nil value");
		}
	}

    /// <summary>
    /// Reads C69; after record.C69 = 6.9 the column holds 6 and this getter returns 6.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C69(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C69;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C69 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C70; the property is read once and its value pushed directly.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C70(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C70;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C70 on a nil value");
		}
	}

    /// <summary>
    /// Reads C71; with a nil receiver the catch reports the C71 message instead of returning a
    /// value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C71(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C71;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C71 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C72, the same shape as the getters before it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C72(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C72;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C72 on a nil value");
		}
	}

    /// <summary>
    /// Reads C73; a stored 730 arrives in the script as 730.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C73(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C73;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C73 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C74; the cast is the only check that index 1 holds a StateMapData.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C74(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C74;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C74 on a nil value");
		}
	}

    /// <summary>
    /// Reads C75 and returns one integer result to the script.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C75(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C75;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C75 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C76; after record.C76 = -76.8 it returns -76.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C76(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C76;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C76 on a nil value");
		}
	}

    /// <summary>
    /// Reads C77; errors are reported with the C77 message through toluaL_exception.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C77(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C77;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C77 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C78; a fresh record from New returns whatever starting C78 the StateMapData
    /// constructor leaves.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C78(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C78;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C78 on a nil value");
		}
	}

    /// <summary>
    /// Reads C79 with the same receiver handling as the other column getters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C79(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C79;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C79 on a nil value");
		}
	}

    /// <summary>
    /// Getter for C80, the last numbered column; record.C80 = 80 followed by a read gives 80.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C80(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = stateMapData.C80;
			LuaDLL.lua_pushinteger(L, c);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C80 on a nil value");
		}
	}

    /// <summary>
    /// Getter for row. Unlike the column getters, it pushes the record's Dictionary&lt;int, int&gt;
    /// object through ToLua.PushSealed rather than an integer, and returns 1 for that single value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_row(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			// The dictionary is read from the record at the moment of the call, so an assignment
			// made through set_row shows up on the next read.
			Dictionary<int, int> o = stateMapData.row;
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index row on a nil value");
		}
	}

    /// <summary>
    /// Setter for C1, run on record.C1 = value. It reads the receiver at index 1 and the new value
    /// at index 2, stores the value and returns 0 because an assignment gives nothing back to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C1(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			// luaL_checknumber rejects a value at index 2 that is not a number, and the (int) cast
			// then truncates toward zero: 3.9 becomes 3 and -3.9 becomes -3.
			int c1 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The column is written only after both the receiver and the number have been read, so
			// a failed check leaves the old C1 value in place.
			stateMapData.C1 = c1;
			return 0;
		}
		catch (Exception e)
		{
			// A nil receiver reaches the assignment as null and throws NullReferenceException,
			// which the catch reports with the C1 nil message.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C1 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C2, with the same steps as set_C1: receiver from index 1, number from index 2,
    /// truncate, store, return 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C2(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C2 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C2 on a nil value");
		}
	}

    /// <summary>
    /// Writes C3; record.C3 = 3.99 stores 3 because the cast drops the fraction.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C3(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C3 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C3 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C4; a non-numeric value at index 2 fails the number check and leaves C4
    /// unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C4(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C4 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C4 on a nil value");
		}
	}

    /// <summary>
    /// Writes C5; record.C5 = -5 stores -5, since whole numbers pass through the cast unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C5(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C5 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C5 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C6; returns 0 because the assignment gives no value back to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C6(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C6 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C6 on a nil value");
		}
	}

    /// <summary>
    /// Writes C7; record.C7 = 7.5 stores 7 and record.C7 = -7.5 stores -7, because the cast
    /// truncates toward zero.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C7(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C7 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C7 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C8; a nil receiver makes the assignment throw NullReferenceException, which is
    /// caught and reported with the C8 message.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C8(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C8 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C8 on a nil value");
		}
	}

    /// <summary>
    /// Writes C9; 9.99 becomes 9, which get_C9 then returns.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C9(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C9 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C9 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C10; the receiver cast runs before the number check, so a wrongly typed receiver
    /// is reported first even when the value is also bad.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C10(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C10 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C10 on a nil value");
		}
	}

    /// <summary>
    /// Writes C11 from the number at index 2 and returns no results.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C11(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C11 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C11 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C12; record.C12 = 120 stores 120.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C12(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C12 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C12 on a nil value");
		}
	}

    /// <summary>
    /// Writes C13; if luaL_checknumber rejects index 2, the assignment is never reached.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C13(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C13 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C13 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C14, mirroring set_C1 with C14 as the column written.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C14(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C14 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C14 on a nil value");
		}
	}

    /// <summary>
    /// Writes C15; record.C15 = 15.2 stores 15.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C15(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C15 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C15 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C16; only indexes 1 and 2 are read, so any extra values are ignored.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C16(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C16 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C16 on a nil value");
		}
	}

    /// <summary>
    /// Writes C17; record.C17 = -17.9 stores -17.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C17(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C17 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C17 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C18; a wrongly typed receiver fails at the cast before the number is checked.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C18(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C18 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C18 on a nil value");
		}
	}

    /// <summary>
    /// Writes C19; record.C19 = 190 stores 190, which get_C19 pushes back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C19(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C19 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C19 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C20; the double from luaL_checknumber is narrowed to int by the explicit cast.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C20(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C20 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C20 on a nil value");
		}
	}

    /// <summary>
    /// Writes C21; 21.0 and 21.6 both store 21.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C21(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C21 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C21 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C22, the same as set_C1 apart from the column and the error text.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C22(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C22 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C22 on a nil value");
		}
	}

    /// <summary>
    /// Writes C23; record.C23 = 7.9 stores 7.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C23(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C23 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C23 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C24; on any exception the catch returns the result of toluaL_exception with the
    /// C24 message.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C24(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C24 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C24 on a nil value");
		}
	}

    /// <summary>
    /// Writes C25; record.C25 = 250 stores 250.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C25(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C25 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C25 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C26; a nil record is reported with the C26 nil message.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C26(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C26 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C26 on a nil value");
		}
	}

    /// <summary>
    /// Writes C27; -0.9 is truncated to 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C27(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C27 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C27 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C28; it returns 0, so the assignment leaves no result on the Lua side.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C28(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C28 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C28 on a nil value");
		}
	}

    /// <summary>
    /// Writes C29; record.C29 = -29.5 stores -29.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C29(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C29 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C29 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C30, in the same receiver, check, truncate and store order as set_C1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C30(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C30 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C30 on a nil value");
		}
	}

    /// <summary>
    /// Writes C31 from index 2; a non-number there stops the call before C31 changes.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C31(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C31 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C31 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C32; record.C32 = 3.2 stores 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C32(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C32 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C32 on a nil value");
		}
	}

    /// <summary>
    /// Writes C33; record.C33 = 33 stores 33.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C33(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C33 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C33 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C34; an exception from the StateMapData property setter is also caught here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C34(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C34 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C34 on a nil value");
		}
	}

    /// <summary>
    /// Writes C35; 35.5 is stored as 35.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C35(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C35 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C35 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C36, using ToObject at index 1 and the cast as the receiver check.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C36(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C36 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C36 on a nil value");
		}
	}

    /// <summary>
    /// Writes C37; record.C37 = -370 stores -370.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C37(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C37 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C37 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C38; record.C38 = 380 stores 380, which get_C38 reads back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C38(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C38 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C38 on a nil value");
		}
	}

    /// <summary>
    /// Writes C39; a failed number check leaves the previous C39 in place.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C39(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C39 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C39 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C40; record.C40 = 40.01 stores 40.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C40(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C40 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C40 on a nil value");
		}
	}

    /// <summary>
    /// Writes C41 from the number at index 2 and returns 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C41(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C41 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C41 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C42; a wrong receiver type is reported with the C42 message.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C42(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C42 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C42 on a nil value");
		}
	}

    /// <summary>
    /// Writes C43; 4.3 becomes 4.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C43(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C43 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C43 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C44, laid out like set_C1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C44(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C44 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C44 on a nil value");
		}
	}

    /// <summary>
    /// Writes C45; record.C45 = -45.45 stores -45.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C45(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C45 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C45 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C46; a nil receiver throws at the assignment and lands in the catch.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C46(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C46 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C46 on a nil value");
		}
	}

    /// <summary>
    /// Writes C47; record.C47 = 470 stores 470.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C47(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C47 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C47 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C48; the value is truncated rather than rounded, so 48.9 stores 48.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C48(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C48 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C48 on a nil value");
		}
	}

    /// <summary>
    /// Writes C49; the receiver is cast before index 2 is checked.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C49(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C49 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C49 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C50; record.C50 = 50 stores 50.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C50(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C50 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C50 on a nil value");
		}
	}

    /// <summary>
    /// Writes C51; the stored value is what get_C51 returns next.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C51(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C51 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C51 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C52, following set_C1 step for step.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C52(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C52 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C52 on a nil value");
		}
	}

    /// <summary>
    /// Writes C53; -0.5 is truncated to 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C53(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C53 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C53 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C54; on failure, toluaL_exception receives the possibly null receiver and the C54
    /// message.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C54(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C54 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C54 on a nil value");
		}
	}

    /// <summary>
    /// Writes C55; record.C55 = 55.55 stores 55.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C55(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C55 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C55 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C56; record.C56 = 5600 stores 5600.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C56(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C56 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C56 on a nil value");
		}
	}

    /// <summary>
    /// Writes C57; only the values at indexes 1 and 2 are used.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C57(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C57 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C57 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C58; a non-number at index 2 leaves C58 unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C58(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C58 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C58 on a nil value");
		}
	}

    /// <summary>
    /// Writes C59; record.C59 = -5.9 stores -5.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C59(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C59 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C59 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C60; 60.4 is stored as 60.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C60(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C60 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C60 on a nil value");
		}
	}

    /// <summary>
    /// Writes C61 and returns 0, pushing nothing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C61(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C61 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C61 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C62; a receiver that is not a StateMapData fails the cast and reaches the catch.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C62(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C62 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C62 on a nil value");
		}
	}

    /// <summary>
    /// Writes C63; record.C63 = -630 stores -630.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C63(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C63 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C63 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C64, the same shape as set_C1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C64(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C64 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C64 on a nil value");
		}
	}

    /// <summary>
    /// Writes C65; 65.999 is stored as 65.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C65(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C65 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C65 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C66; record.C66 = 66 stores 66.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C66(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C66 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C66 on a nil value");
		}
	}

    /// <summary>
    /// Writes C67; a failed check at index 2 skips the store.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C67(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C67 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C67 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C68; record.C68 = 0 stores 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C68(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C68 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C68 on a nil value");
		}
	}

    /// <summary>
    /// Writes C69; 6.9 is stored as 6.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C69(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C69 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C69 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C70; the nil message in the catch names C70.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C70(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C70 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C70 on a nil value");
		}
	}

    /// <summary>
    /// Writes C71; a nil receiver throws at the assignment.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C71(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C71 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C71 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C72, the same sequence as the other column setters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C72(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C72 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C72 on a nil value");
		}
	}

    /// <summary>
    /// Writes C73; record.C73 = 730 stores 730.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C73(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C73 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C73 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C74; truncation turns -74.2 into -74.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C74(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C74 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C74 on a nil value");
		}
	}

    /// <summary>
    /// Writes C75 from index 2 and returns no values.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C75(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C75 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C75 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C76; record.C76 = -76.8 stores -76.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C76(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C76 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C76 on a nil value");
		}
	}

    /// <summary>
    /// Writes C77; any exception here is reported with the C77 message.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C77(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C77 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C77 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C78; a value of 78 is stored exactly as given.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C78(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C78 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C78 on a nil value");
		}
	}

    /// <summary>
    /// Writes C79; the cast of the receiver happens before the number check.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C79(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C79 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C79 on a nil value");
		}
	}

    /// <summary>
    /// Setter for C80, the last numbered column; record.C80 = 80.7 stores 80.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_C80(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			int c = (int)LuaDLL.luaL_checknumber(L, 2);
			stateMapData.C80 = c;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index C80 on a nil value");
		}
	}

    /// <summary>
    /// Setter for row: replaces the record's dictionary with the object at index 2 and returns 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_row(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			StateMapData stateMapData = (StateMapData)obj;
			// CheckObject with typeof(Dictionary<int, int>) rejects a value of any other type at
			// index 2, and row then stays as it was.
			object obj2 = ToLua.CheckObject(L, 2, typeof(Dictionary<int, int>));
			// Dictionary<int, int> is a reference type, so the record now holds the same
			// dictionary object that was passed in, and later get_row calls read that object.
			stateMapData.row = (Dictionary<int, int>)obj2;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index row on a nil value");
		}
	}
}
