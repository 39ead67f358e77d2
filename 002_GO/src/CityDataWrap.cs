/*
 * Exposes CityData to Lua scripts through the ToLua runtime. Register installs a Lua class table
 * named CityData whose functions and fields call into the static callbacks below. Each callback
 * receives the raw Lua state pointer and reads its arguments from the Lua stack: index 1 is the
 * CityData receiver, and for setters index 2 is the value being assigned. It converts them to C#
 * values, reads or writes the object, and returns how many results it pushed back. Every callback
 * catches C# exceptions and turns them into Lua errors rather than letting them cross the native
 * boundary.
 */
using System;
using UnityEngine;

/// <summary>
/// Has no instance state. The callbacks share no fields and depend only on the Lua stack they are
/// handed, so they can be called in any order.
/// </summary>
public class CityDataWrap
{
    /// <summary>
    /// Must run against a LuaState before scripts touch CityData. BeginClass opens the class table
    /// with System.Object as its Lua base, and every RegFunction and RegVar call has to sit between
    /// it and EndClass.
    /// </summary>
    public static void Register(LuaInterface.LuaState L)
    {
    	L.BeginClass(typeof(CityData), typeof(System.Object),"CityData");
        // Instance methods are called from Lua with colon syntax, e.g. city:Clone(), so the
        // receiver arrives as argument 1.
        L.RegFunction("Clone", Clone);
        L.RegFunction("Arrange", Arrange);
        // New is mapped to the constructor callback, so Lua creates instances with CityData.New().
        L.RegFunction("New", _CreateCityData);
        // Reuses the library's generic handler so tostring(city) and print work on instances.
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        // Each RegVar binds a Lua-visible field name to a getter/setter pair. The string is what
        // scripts write, so changing it changes the script API even if the C# member keeps its
        // name.
        L.RegVar("ID",get_ID,set_ID);
        L.RegVar("Name",get_Name,set_Name);
        L.RegVar("StateStr",get_StateStr,set_StateStr);
        L.RegVar("CityType",get_CityType,set_CityType);
        L.RegVar("LocalYXStr",get_LocalYXStr,set_LocalYXStr);
        L.RegVar("TeamMaxNum",get_TeamMaxNum,set_TeamMaxNum);
        L.RegVar("Homeplace",get_Homeplace,set_Homeplace);
        L.RegVar("Belong",get_Belong,set_Belong);
        L.RegVar("Satrap",get_Satrap,set_Satrap);
        L.RegVar("SatrapName",get_SatrapName,set_SatrapName);
        L.RegVar("Reward1Type",get_Reward1Type,set_Reward1Type);
        L.RegVar("Reward1ID",get_Reward1ID,set_Reward1ID);
        L.RegVar("Reward1Num",get_Reward1Num,set_Reward1Num);
        L.RegVar("Reward1Name",get_Reward1Name,set_Reward1Name);
        L.RegVar("Reward2Type",get_Reward2Type,set_Reward2Type);
        L.RegVar("Reward2ID",get_Reward2ID,set_Reward2ID);
        L.RegVar("Reward2Num",get_Reward2Num,set_Reward2Num);
        L.RegVar("Reward2Name",get_Reward2Name,set_Reward2Name);
        // These names are registered with the same lower-case spelling as the C# members, and Lua
        // lookup is case-sensitive, so scripts must write stateId, not StateId.
        L.RegVar("stateId",get_stateId,set_stateId);
        L.RegVar("row",get_row,set_row);
        L.RegVar("column",get_column,set_column);
        L.RegVar("siteId",get_siteId,set_siteId);
        // Array fields are exchanged whole: reading yields the int[] value, and writing assigns a
        // newly converted array to the member.
        L.RegVar("states",get_states,set_states);
        L.RegVar("localYXs",get_localYXs,set_localYXs);
		// Closes the class table opened at the top of this method; the two calls bracket all
		// registrations.
		L.EndClass();
    }

    /// <summary>
    /// Marks a callback that native Lua code invokes through a function pointer, which AOT
    /// platforms such as IL2CPP require for static methods. This one backs CityData.New.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateCityData(IntPtr L)
    {
		try
		{
			// lua_gettop gives the number of values on this call's stack, i.e. the argument count:
			// CityData.New() gives 0, CityData.New(1) gives 1.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the no-argument form is supported; extra arguments lead to an error rather than
			// being ignored.
			if (count == 0)
			{
				CityData obj = new CityData();
				// Pushes the new object to Lua; returning 1 tells Lua that one result is on the
				// stack.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this text, and its return value is passed
				// through so the method still returns an int.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CityData.New");
			}
		}
		catch(Exception e)
		{
			// Converts any C# exception into a Lua error so it does not unwind through the native
			// Lua frames.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
    }

    /// <summary>
    /// Backs city:Clone(), returning to Lua the object produced by CityData.Clone on the receiver.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Clone(IntPtr L)
    {
        try
        {
            // Exactly one argument, the receiver, is accepted; city:Clone(x) passes two and raises
            // an error.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            // CheckObject verifies that argument 1 is a CityData and raises a Lua error otherwise,
            // whereas the property callbacks use a plain cast and rely on their catch.
            CityData obj = LuaInterface.ToLua.CheckObject<CityData>(L, 1);
            CityData o = obj.Clone();
            // Whatever Clone returns is pushed as the single result.
            LuaInterface.ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Backs city:Arrange(). It acts on the receiver through CityData.Arrange and hands nothing
    /// back to Lua.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Arrange(IntPtr L)
    {
        try
        {
            // Same one-argument rule as Clone: only the receiver may be passed.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            CityData obj = LuaInterface.ToLua.CheckObject<CityData>(L, 1);
            obj.Arrange();
            // Zero results, so local r = city:Arrange() leaves r nil.
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Getter for city.ID. Every accessor below follows this shape: fetch argument 1 with ToObject,
    /// cast it to CityData, push the value and return 1.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_ID(IntPtr L)
    {
		// o is declared outside the try so the catch can pass whatever receiver was read, null
		// when Lua passed nil, to toluaL_exception along with the field-specific message.
		object o = null;

		try
		{
			// ToObject does no type check. A receiver of another type makes the cast on the next
			// line throw InvalidCastException, which the catch reports.
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			int ret = obj.ID;
			// The int is pushed as a Lua integer, so an ID of 42 reads back in Lua as 42.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The message names the field, so a script reading ID from a nil variable gets a
			// readable error.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
    }

    /// <summary>
    /// Getter for Name; strings go through lua_pushstring instead of lua_pushinteger.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_Name(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			string ret = obj.Name;
			// A null Name is marshalled as a null pointer, which lua_pushstring pushes as nil, so
			// scripts see nil for a null Name.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
    }

    /// <summary>
    /// Getter for StateStr; it follows the same string path as Name, so a null value also reaches
    /// Lua as nil.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_StateStr(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			string ret = obj.StateStr;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index StateStr on a nil value");
		}
    }

    /// <summary>
    /// Getter for CityType, pushed as an integer like ID.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_CityType(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			int ret = obj.CityType;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CityType on a nil value");
		}
    }

    /// <summary>
    /// Getter for the string LocalYXStr. It is read independently of the int[] localYXs, and
    /// neither accessor derives one from the other.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_LocalYXStr(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			string ret = obj.LocalYXStr;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index LocalYXStr on a nil value");
		}
    }

    /// <summary>
    /// Getter for TeamMaxNum; the current int is pushed without clamping or validation.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_TeamMaxNum(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			int ret = obj.TeamMaxNum;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TeamMaxNum on a nil value");
		}
    }

    /// <summary>
    /// Getter for Homeplace, an int pushed unchanged.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_Homeplace(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			int ret = obj.Homeplace;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Homeplace on a nil value");
		}
    }

    /// <summary>
    /// Getter for Belong, an int pushed unchanged.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_Belong(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			int ret = obj.Belong;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Belong on a nil value");
		}
    }

    /// <summary>
    /// Getter for the int Satrap. SatrapName is a separate string field with its own accessor pair.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_Satrap(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			int ret = obj.Satrap;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Satrap on a nil value");
		}
    }

    /// <summary>
    /// Getter for SatrapName; a null value reaches Lua as nil.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_SatrapName(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			string ret = obj.SatrapName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SatrapName on a nil value");
		}
    }

    /// <summary>
    /// Reward fields come in two groups of four: Type, ID, Num and Name. Each is read by its own
    /// callback, so a script that wants a whole reward makes four field accesses.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_Reward1Type(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			int ret = obj.Reward1Type;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1Type on a nil value");
		}
    }

    /// <summary>
    /// Getter for Reward1ID, pushed as an integer.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_Reward1ID(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			int ret = obj.Reward1ID;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1ID on a nil value");
		}
    }

    /// <summary>
    /// Getter for Reward1Num, pushed as an integer.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_Reward1Num(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			int ret = obj.Reward1Num;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1Num on a nil value");
		}
    }

    /// <summary>
    /// Getter for Reward1Name, the string member of the first reward group.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_Reward1Name(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			string ret = obj.Reward1Name;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1Name on a nil value");
		}
    }

    /// <summary>
    /// Getter for Reward2Type. The second reward group uses the same layout and conversions as the
    /// first.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_Reward2Type(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			int ret = obj.Reward2Type;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward2Type on a nil value");
		}
    }

    /// <summary>
    /// Getter for Reward2ID, pushed as an integer.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_Reward2ID(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			int ret = obj.Reward2ID;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward2ID on a nil value");
		}
    }

    /// <summary>
    /// Getter for Reward2Num, pushed as an integer.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_Reward2Num(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			int ret = obj.Reward2Num;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward2Num on a nil value");
		}
    }

    /// <summary>
    /// Getter for Reward2Name; a null value reaches Lua as nil.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_Reward2Name(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			string ret = obj.Reward2Name;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward2Name on a nil value");
		}
    }

    /// <summary>
    /// Getter for stateId, an int pushed unchanged.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_stateId(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			int ret = obj.stateId;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index stateId on a nil value");
		}
    }

    /// <summary>
    /// Getter for row, an int pushed unchanged.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_row(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			int ret = obj.row;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index row on a nil value");
		}
    }

    /// <summary>
    /// Getter for column, an int pushed unchanged.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_column(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			int ret = obj.column;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index column on a nil value");
		}
    }

    /// <summary>
    /// Getter for siteId, an int pushed unchanged.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_siteId(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			int ret = obj.siteId;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index siteId on a nil value");
		}
    }

    /// <summary>
    /// Getter for states. The whole int[] is handed to the ToLua.Push overload for arrays, and that
    /// overload decides how the array appears in Lua.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_states(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			int[] ret = obj.states;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index states on a nil value");
		}
    }

    /// <summary>
    /// Getter for localYXs, pushed through the same array overload as states.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_localYXs(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			int[] ret = obj.localYXs;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index localYXs on a nil value");
		}
    }

    /// <summary>
    /// Setter behind city.ID = v. The receiver is argument 1 and the new value is argument 2.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_ID(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			// luaL_checknumber raises a Lua error if argument 2 is not a number. The cast
			// truncates toward zero, so 7.9 stores 7 and -7.9 stores -7.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.ID = arg0;
			// Setters return 0 because an assignment gives no values back to Lua.
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
    }

    /// <summary>
    /// Setter for Name. CheckString validates argument 2 before the assignment, so a rejected value
    /// leaves Name unchanged.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_Name(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Name = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
    }

    /// <summary>
    /// Setter for StateStr, checked with CheckString before it is stored.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_StateStr(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.StateStr = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index StateStr on a nil value");
		}
    }

    /// <summary>
    /// Setter for CityType; a fractional number is truncated like in set_ID.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_CityType(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.CityType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CityType on a nil value");
		}
    }

    /// <summary>
    /// Setter for LocalYXStr. Only the string member is assigned; localYXs is left as it was.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_LocalYXStr(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.LocalYXStr = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index LocalYXStr on a nil value");
		}
    }

    /// <summary>
    /// Setter for TeamMaxNum. There is no range check, so any number, including 0 or a negative, is
    /// truncated and stored.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_TeamMaxNum(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.TeamMaxNum = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TeamMaxNum on a nil value");
		}
    }

    /// <summary>
    /// Setter for Homeplace; the number is truncated to int and stored.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_Homeplace(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Homeplace = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Homeplace on a nil value");
		}
    }

    /// <summary>
    /// Setter for Belong; the number is truncated to int and stored.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_Belong(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Belong = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Belong on a nil value");
		}
    }

    /// <summary>
    /// Setter for Satrap. Writing it does not update SatrapName; each field is assigned on its own.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_Satrap(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Satrap = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Satrap on a nil value");
		}
    }

    /// <summary>
    /// Setter for SatrapName, checked with CheckString before it is stored.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_SatrapName(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.SatrapName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SatrapName on a nil value");
		}
    }

    /// <summary>
    /// Setter for Reward1Type. Each reward field is written separately, so changing a reward from
    /// Lua takes one assignment per field.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_Reward1Type(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Reward1Type = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1Type on a nil value");
		}
    }

    /// <summary>
    /// Setter for Reward1ID; the number is truncated to int and stored.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_Reward1ID(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Reward1ID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1ID on a nil value");
		}
    }

    /// <summary>
    /// Setter for Reward1Num. No range check, so 0 or a negative count is stored as given after
    /// truncation.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_Reward1Num(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Reward1Num = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1Num on a nil value");
		}
    }

    /// <summary>
    /// Setter for Reward1Name, checked with CheckString before it is stored.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_Reward1Name(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Reward1Name = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward1Name on a nil value");
		}
    }

    /// <summary>
    /// Setter for Reward2Type, the first field of the second reward group.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_Reward2Type(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Reward2Type = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward2Type on a nil value");
		}
    }

    /// <summary>
    /// Setter for Reward2ID; the number is truncated to int and stored.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_Reward2ID(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Reward2ID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward2ID on a nil value");
		}
    }

    /// <summary>
    /// Setter for Reward2Num; like Reward1Num, it is stored without a range check.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_Reward2Num(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Reward2Num = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward2Num on a nil value");
		}
    }

    /// <summary>
    /// Setter for Reward2Name, checked with CheckString before it is stored.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_Reward2Name(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Reward2Name = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Reward2Name on a nil value");
		}
    }

    /// <summary>
    /// Setter for stateId; a fractional number is truncated like in set_ID.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_stateId(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.stateId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index stateId on a nil value");
		}
    }

    /// <summary>
    /// Setter for row, truncated to int; no bounds check is made here.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_row(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.row = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index row on a nil value");
		}
    }

    /// <summary>
    /// Setter for column, truncated to int; no bounds check is made here.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_column(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.column = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index column on a nil value");
		}
    }

    /// <summary>
    /// Setter for siteId; the number is truncated to int and stored.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_siteId(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.siteId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index siteId on a nil value");
		}
    }

    /// <summary>
    /// Setter for states. It replaces the member with a newly converted array rather than editing
    /// elements in place.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_states(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			// CheckNumberArray<int> converts argument 2 into an int[] and raises a Lua error if it
			// cannot. In that case the assignment is skipped and states keeps its old value.
			int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
			obj.states = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index states on a nil value");
		}
    }

    /// <summary>
    /// Setter for localYXs. It is assigned independently of LocalYXStr, so the two can disagree
    /// after a write from Lua.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_localYXs(IntPtr L)
    {
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CityData obj = (CityData)o;
			// Same conversion as in set_states; a value that cannot be converted leaves localYXs
			// untouched.
			int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
			obj.localYXs = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index localYXs on a nil value");
		}
    }
}
