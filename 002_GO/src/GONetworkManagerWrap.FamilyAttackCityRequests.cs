/*
 * Exposes static GONetworkManager request methods to Lua scripts through ToLua. Each wrapper reads
 * its arguments off the Lua stack, converts them to C# strings, ints, booleans and JsonObject
 * callback delegates, and forwards them to the GONetworkManager method of the same name. No
 * wrapper pushes a value back to Lua, so whatever a request yields reaches the script only through
 * the callback it passed. Argument counts are checked exactly before anything is read, except in
 * GetCitySummary, which picks one of three overloads from the stack size. Any exception raised
 * while converting or while calling into GONetworkManager is turned into a Lua error instead of
 * escaping into native code.
 */
using System;
using UnityEngine;
using LuaInterface;
using SimpleJson;

public partial class GONetworkManagerWrap
{
	/// <summary>
	/// MonoPInvokeCallback marks the static method as callable from native Lua, which ahead-of-time
	/// compiled builds need for a function pointer to a managed method; the method must stay static
	/// and keep the LuaCSFunction signature (IntPtr state in, int result count out).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeFamilyAnnouncement(IntPtr L)
	{
		// The try block covers both argument conversion and the GONetworkManager call, so a bad
		// argument and a failure inside the request end up on the same error path.
		try
		{
			// The count must match exactly: a call with 1 or 3 arguments raises an error before
			// any argument is read, and explicit trailing nils count toward the stack size.
			ToLua.CheckArgsCount(L, 2);
			// Lua stack positions are 1-based and follow the C# parameter order, so the string
			// must be the first argument and the callback the second.
			System.String arg0 = ToLua.CheckString(L, 1);
			// The Lua function is only wrapped as a delegate here, not invoked; GONetworkManager
			// decides when to call it with the JsonObject result.
			System.Action<SimpleJson.JsonObject> arg1 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.ChangeFamilyAnnouncement(arg0, arg1);
			// Returning 0 tells Lua that no values were pushed, so the Lua call itself evaluates
			// to nothing.
			return 0;
		}
		catch(Exception e)
		{
			// toluaL_exception converts the managed exception into a Lua error, so the failure
			// surfaces in the calling script rather than unwinding through the native Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as ChangeFamilyAnnouncement: one string at position 1, one single-argument
	/// callback at position 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FamilySpeak(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.String arg0 = ToLua.CheckString(L, 1);
			System.Action<SimpleJson.JsonObject> arg1 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.FamilySpeak(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wrappers that take only a callback expect exactly one argument, the Lua function, at
	/// position 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FamilyCheckIn(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Passing anything other than a function or a compatible delegate at position 1 makes
			// CheckDelegate raise a Lua argument error before the request is made.
			System.Action<SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.FamilyCheckIn(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FamilyUpgrade(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Action<SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.FamilyUpgrade(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FamilyEmailAll(IntPtr L)
	{
		try
		{
			// Both strings are read positionally, so swapping them in the Lua call passes them to
			// GONetworkManager swapped without any error.
			ToLua.CheckArgsCount(L, 3);
			System.String arg0 = ToLua.CheckString(L, 1);
			System.String arg1 = ToLua.CheckString(L, 2);
			System.Action<SimpleJson.JsonObject> arg2 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.FamilyEmailAll(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BuyFamilyShopItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			// luaL_checknumber yields a double and the cast truncates toward zero, so 2.9 becomes
			// 2 and -1.5 becomes -1; a number outside the int range gives an unspecified value in
			// this unchecked cast.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			// With three leading ints the callback is the fourth argument; the ints are passed on
			// in stack order as positions 1, 2 and 3.
			System.Action<SimpleJson.JsonObject> arg3 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 4);
			GONetworkManager.BuyFamilyShopItem(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFamilyShopData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// No arguments besides the callback are read, so the request takes no input from the
			// script.
			System.Action<SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.GetFamilyShopData(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshFamilyShopData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The call returns immediately with 0 results; the refreshed data, if any, arrives
			// only through the callback.
			System.Action<SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.RefreshFamilyShopData(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFamilyEnemyLog(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Action<SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.GetFamilyEnemyLog(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendFamilyMoneyPacket(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			// Two ints at positions 1 and 2, each truncated like the others, then the callback at
			// position 3.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Action<SimpleJson.JsonObject> arg2 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.SendFamilyMoneyPacket(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFamilyMoneyPacketList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Action<SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.GetFamilyMoneyPacketList(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReceiveFamilyMoneyPacket(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// A single int at position 1; passing a numeric string also works, since
			// luaL_checknumber accepts strings convertible to numbers.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Action<SimpleJson.JsonObject> arg1 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.ReceiveFamilyMoneyPacket(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFamilyMoneyPacketDetailInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Same argument layout as ReceiveFamilyMoneyPacket: one int, then a one-argument
			// callback.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Action<SimpleJson.JsonObject> arg1 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.GetFamilyMoneyPacketDetailInfo(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ACGetMyTroops(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The callback type is Action with one JsonObject, so the Lua function is called with
			// a single argument.
			System.Action<SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.ACGetMyTroops(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMyFamilyCityData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Action<SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.GetMyFamilyCityData(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetStateCityData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The int comes first and the callback second.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			// This callback takes two JsonObject parameters, so the Lua function receives two
			// arguments when GONetworkManager invokes it.
			System.Action<SimpleJson.JsonObject,SimpleJson.JsonObject> arg1 = (System.Action<SimpleJson.JsonObject,SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject,SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.GetStateCityData(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetWorldCityData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The only argument is a two-parameter callback; a Lua function written for one
			// parameter still accepts the call but ignores the second value.
			System.Action<SimpleJson.JsonObject,SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject,SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject,SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.GetWorldCityData(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCitySummary(IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of arguments on the stack and picks the overload,
			// because GONetworkManager.GetCitySummary is overloaded by its trailing ints.
			int count = LuaDLL.lua_gettop(L);

			// All three branches read the same first three arguments (int, boolean, two-argument
			// callback), so the extra ints come after the callback rather than before it.
			if (count == 3)
			{
				System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				// luaL_checkboolean requires an actual Lua boolean at position 2.
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 2);
				System.Action<SimpleJson.JsonObject,SimpleJson.JsonObject> arg2 = (System.Action<SimpleJson.JsonObject,SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject,SimpleJson.JsonObject>>(L, 3);
				GONetworkManager.GetCitySummary(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4)
			{
				System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 2);
				System.Action<SimpleJson.JsonObject,SimpleJson.JsonObject> arg2 = (System.Action<SimpleJson.JsonObject,SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject,SimpleJson.JsonObject>>(L, 3);
				// With four arguments the fourth is an int passed as the extra parameter; for
				// example (5, true, cb, 2) calls the four-parameter overload with 5, true, cb and
				// 2.
				System.Int32 arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
				GONetworkManager.GetCitySummary(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 5)
			{
				System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 2);
				System.Action<SimpleJson.JsonObject,SimpleJson.JsonObject> arg2 = (System.Action<SimpleJson.JsonObject,SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject,SimpleJson.JsonObject>>(L, 3);
				System.Int32 arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
				// Five arguments add a second trailing int at position 5, matching the
				// five-parameter overload.
				System.Int32 arg4 = (int)LuaDLL.luaL_checknumber(L, 5);
				GONetworkManager.GetCitySummary(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				// Any other stack size, such as 2 or 6 arguments, raises a Lua error naming the
				// method instead of calling any overload.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GONetworkManager.GetCitySummary");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AcDeclareWar(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			// The boolean sits at position 2 between two ints, so the Lua call must keep that
			// exact order: int, boolean, int, callback.
			System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 2);
			System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Action<SimpleJson.JsonObject> arg3 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 4);
			GONetworkManager.AcDeclareWar(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAtkCityArmys(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Action<SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.GetAtkCityArmys(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ACSendTroop(IntPtr L)
	{
		try
		{
			// Nine arguments are required: ints at positions 1 and 2, a boolean at position 3,
			// ints at positions 4 through 8, and the two-argument callback last.
			ToLua.CheckArgsCount(L, 9);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			// A missing or non-boolean value at position 3 raises an error here, after the two
			// ints before it have already been converted but before any request is made.
			System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 3);
			System.Int32 arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
			System.Int32 arg4 = (int)LuaDLL.luaL_checknumber(L, 5);
			System.Int32 arg5 = (int)LuaDLL.luaL_checknumber(L, 6);
			System.Int32 arg6 = (int)LuaDLL.luaL_checknumber(L, 7);
			System.Int32 arg7 = (int)LuaDLL.luaL_checknumber(L, 8);
			System.Action<SimpleJson.JsonObject,SimpleJson.JsonObject> arg8 = (System.Action<SimpleJson.JsonObject,SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject,SimpleJson.JsonObject>>(L, 9);
			GONetworkManager.ACSendTroop(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ACGetCityLogs(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Action<SimpleJson.JsonObject> arg2 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.ACGetCityLogs(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ACGetTroopDetail(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Takes a string at position 1.
			System.String arg0 = ToLua.CheckString(L, 1);
			System.Action<SimpleJson.JsonObject> arg1 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.ACGetTroopDetail(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ACSiegeFamilys(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Action<SimpleJson.JsonObject> arg2 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.ACSiegeFamilys(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ACTroopTransfer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			// A string then an int; the int is truncated toward zero like the others.
			System.String arg0 = ToLua.CheckString(L, 1);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Action<SimpleJson.JsonObject> arg2 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.ACTroopTransfer(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCityGatePreWarData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			// The boolean comes first here, followed by two ints and the callback.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 1);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Action<SimpleJson.JsonObject> arg3 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 4);
			GONetworkManager.GetCityGatePreWarData(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCityGateInWarData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			// Same layout as GetCityGatePreWarData, so one Lua argument list fits both calls.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 1);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Action<SimpleJson.JsonObject> arg3 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 4);
			GONetworkManager.GetCityGateInWarData(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ACViewPklog(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// One string and a one-argument callback, in that order.
			System.String arg0 = ToLua.CheckString(L, 1);
			System.Action<SimpleJson.JsonObject> arg1 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.ACViewPklog(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UseMarchOrder(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			// A string at position 1, two ints at positions 2 and 3, then a two-argument callback
			// at position 4.
			System.String arg0 = ToLua.CheckString(L, 1);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Action<SimpleJson.JsonObject,SimpleJson.JsonObject> arg3 = (System.Action<SimpleJson.JsonObject,SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject,SimpleJson.JsonObject>>(L, 4);
			GONetworkManager.UseMarchOrder(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RecallList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// A single int at position 1 with a one-argument callback at position 2.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Action<SimpleJson.JsonObject> arg1 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.RecallList(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ACRecallFightTroop(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Takes a string at position 1 where several other wrappers take an int, so a Lua
			// number passed here is read through ToLua's string check rather than truncated.
			System.String arg0 = ToLua.CheckString(L, 1);
			System.Action<SimpleJson.JsonObject> arg1 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.ACRecallFightTroop(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AcRankData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The int at position 1 is truncated toward zero before it reaches GONetworkManager.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Action<SimpleJson.JsonObject> arg1 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.AcRankData(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AcRankReward(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Same layout as AcRankData.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Action<SimpleJson.JsonObject> arg1 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.AcRankReward(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSentNum(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Callback only, as in the other single-argument wrappers.
			System.Action<SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.GetSentNum(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AcDailyReward(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Takes one int and one callback.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Action<SimpleJson.JsonObject> arg1 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.AcDailyReward(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetAttackCityState(IntPtr L)
    {
        try
        {
            // Exactly one argument, the single-parameter callback.
            ToLua.CheckArgsCount(L, 1);
            System.Action<SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
            GONetworkManager.GetAttackCityState(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int AttackCityPreFight(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 5);
            // Strings and an int are interleaved: strings at positions 1, 2 and 4, an int at
            // position 3, and a two-argument callback at position 5.
            System.String arg0 = ToLua.CheckString(L, 1);
            System.String arg1 = ToLua.CheckString(L, 2);
            System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
            System.String arg3 = ToLua.CheckString(L, 4);
            // The callback gets two JsonObject values when GONetworkManager invokes it.
            System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject> arg4 = (System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject>>(L, 5);
            GONetworkManager.AttackCityPreFight(arg0, arg1, arg2, arg3, arg4);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int AttackCityForceFight(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 5);
            // Three ints at positions 1 to 3, then a string at position 4, so the argument order
            // differs from AttackCityPreFight even though both take five arguments.
            System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
            System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
            System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
            System.String arg3 = ToLua.CheckString(L, 4);
            // The two-argument callback is last, at position 5; as everywhere here, the wrapper
            // returns 0 and results reach Lua only through this delegate.
            System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject> arg4 = (System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject>>(L, 5);
            GONetworkManager.AttackCityForceFight(arg0, arg1, arg2, arg3, arg4);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
