/*
 * Lets Lua scripts call the hero group, legion, army group and faction battle request methods on
 * GONetworkManager, as part of the partial GONetworkManagerWrap class. Each wrapper takes the same
 * path: it checks the exact number of Lua arguments, reads each stack slot in order into a typed
 * C# value, calls the matching GONetworkManager method, and returns 0 so nothing is pushed back.
 * Results reach Lua only through the callback delegate that each wrapper takes as its last
 * argument. An exception from an argument check or from the call is caught and passed to
 * toluaL_exception, which turns it into a Lua error. The wrappers share no state with each other.
 */
using System;
using LuaInterface;

public partial class GONetworkManagerWrap
{
	/// <summary>
	/// Lets native code call this static method, which ahead-of-time compiled builds need for any
	/// function handed to the Lua runtime as a LuaCSFunction. The same attribute sits on every
	/// wrapper below, and a new wrapper needs it too.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdatePreFightWinnerForce(IntPtr L)
	{
		try
		{
			// Raises a Lua error unless exactly three values are on the stack, so an extra or
			// missing argument is rejected before any slot is read.
			ToLua.CheckArgsCount(L, 3);
			// Lua numbers arrive as doubles, and the cast truncates toward zero: 3.9 becomes 3 and
			// -2.5 becomes -2. A fractional id is therefore narrowed here rather than rejected.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Wraps the Lua function in slot 3 as a delegate that takes one JsonObject. Because
			// the wrapper returns no values, this delegate is the only route a response can take
			// back to the script.
			System.Action<SimpleJson.JsonObject> arg2 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 3);
			// Runs only after all three reads succeed, so a bad value in any slot means no request
			// is made at all.
			GONetworkManager.UpdatePreFightWinnerForce(arg0, arg1, arg2);
			// Zero tells the Lua runtime that no return values were pushed onto the stack.
			return 0;
		}
		catch (Exception e)
		{
			// Converts the caught exception into a Lua error and returns whatever that call
			// yields. This keeps a C# exception from unwinding through the native caller, and
			// every wrapper ends the same way.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AcDefenceCity(IntPtr L)
	{
		try
		{
			// Four arguments are expected here: an int, a boolean, another int, and then the
			// callback in slot 4.
			ToLua.CheckArgsCount(L, 4);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			// Reads slot 2 through the Lua boolean check, so a value of another type there is
			// reported as an argument error and caught below.
			System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 2);
			System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Action<SimpleJson.JsonObject> arg3 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 4);
			GONetworkManager.AcDefenceCity(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRechargeDatas(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Unlike its neighbours, this wrapper calls an instance method. Slot 1 therefore holds
			// the GONetworkManager object itself, as Lua's colon call syntax supplies it, and the
			// callback moves to slot 2.
			GONetworkManager obj = (GONetworkManager)ToLua.CheckObject<GONetworkManager>(L, 1);
			System.Action<SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
			// Dispatches through the object read from slot 1 rather than through the type, so the
			// request goes to whichever manager instance the script passed.
			obj.GetRechargeDatas(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHeroGroupData(IntPtr L)
	{
		try
		{
			// Only the callback is taken, so the Lua call must pass exactly one value.
			ToLua.CheckArgsCount(L, 1);
			System.Action<SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.GetHeroGroupData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetHeroGroupData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			// Slot 2 must already hold a SimpleJson.JsonObject on the C# side. CheckObject checks
			// it against that type, and the object is then cast.
			SimpleJson.JsonObject arg1 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			System.Action<SimpleJson.JsonObject> arg2 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.SetHeroGroupData(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLegionData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Action<SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.GetLegionData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetArmyGroupHeroData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			// The ArmyGroup in slot 1 and the hero list in slot 2 are C# objects that pass through
			// Lua. Each is checked against its type and cast before the call.
			ArmyGroup arg0 = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 1);
			// The generic list is read with the non-generic CheckObject overload, which takes a
			// Type; the returned object is then cast to List<Hero>.
			System.Collections.Generic.List<Hero> arg1 = (System.Collections.Generic.List<Hero>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Hero>));
			System.Action<SimpleJson.JsonObject> arg2 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.SetArmyGroupHeroData(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetArmyGroupSoldierCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ArmyGroup arg0 = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 1);
			// The count passes through the same truncating cast, so 12.6 from Lua arrives as 12.
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Action<SimpleJson.JsonObject> arg2 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.SetArmyGroupSoldierCount(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetLegionName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			// Reads slot 2 as a C# string, which is sent together with the int from slot 1.
			System.String arg1 = ToLua.CheckString(L, 2);
			System.Action<SimpleJson.JsonObject> arg2 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.SetLegionName(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetArmyGroupPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			// Slot 2 is checked against the full generic Dictionary type. One request can
			// therefore carry an int value for each ArmyGroup key.
			System.Collections.Generic.Dictionary<ArmyGroup, System.Int32> arg1 = (System.Collections.Generic.Dictionary<ArmyGroup, System.Int32>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<ArmyGroup, System.Int32>));
			System.Action<SimpleJson.JsonObject> arg2 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.SetArmyGroupPos(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPlayerField(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			// Has the same shape as SetLegionName: an int, a string read with CheckString, and
			// then the callback.
			System.String arg1 = ToLua.CheckString(L, 2);
			System.Action<SimpleJson.JsonObject> arg2 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.SetPlayerField(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateTroopPower(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			// Both numeric slots go through the truncating int cast before the values reach
			// UpdateTroopPower.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Action<SimpleJson.JsonObject> arg2 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.UpdateTroopPower(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FactionEnter(IntPtr L)
	{
		try
		{
			// Takes nothing but the callback, like FactionLeave below.
			ToLua.CheckArgsCount(L, 1);
			System.Action<SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.FactionEnter(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FactionLeave(IntPtr L)
	{
		try
		{
			// Reads only the callback, so the Lua call must pass exactly one function.
			ToLua.CheckArgsCount(L, 1);
			System.Action<SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.FactionLeave(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FactionJoinBattle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			// This callback takes two JsonObjects instead of one, so the Lua function must be
			// written to accept two parameters.
			System.Action<SimpleJson.JsonObject,SimpleJson.JsonObject> arg2 = (System.Action<SimpleJson.JsonObject,SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject,SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.FactionJoinBattle(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FactionBuyBuff(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The int from slot 1 is the only input to the request apart from the callback.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Action<SimpleJson.JsonObject> arg1 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.FactionBuyBuff(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FactionSiteTeams(IntPtr L)
	{
		try
		{
			// Three ints are read from slots 1 to 3 in the order FactionSiteTeams takes them, and
			// the callback is read from slot 4.
			ToLua.CheckArgsCount(L, 4);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Action<SimpleJson.JsonObject> arg3 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 4);
			GONetworkManager.FactionSiteTeams(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FactionTroopDetail(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// A single int and a callback, the same layout as FactionTeamApply and
			// FactionPKLogReview.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Action<SimpleJson.JsonObject> arg1 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.FactionTroopDetail(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FactionTeamCreate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			// Slot 2 is a boolean, read with the same check used in AcDefenceCity.
			System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 2);
			System.Action<SimpleJson.JsonObject> arg2 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.FactionTeamCreate(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FactionTeamApply(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The int from slot 1 is truncated like the other numeric arguments in this class.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Action<SimpleJson.JsonObject> arg1 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.FactionTeamApply(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FactionBattleSummary(IntPtr L)
	{
		try
		{
			// Only the callback is expected, so any extra Lua argument fails the count check.
			ToLua.CheckArgsCount(L, 1);
			System.Action<SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.FactionBattleSummary(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FactionTeamApplyList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// One int and the callback; the int is truncated before it is passed on.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Action<SimpleJson.JsonObject> arg1 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.FactionTeamApplyList(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FactionTeamApplyRead(IntPtr L)
	{
		try
		{
			// The callback is the only argument.
			ToLua.CheckArgsCount(L, 1);
			System.Action<SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.FactionTeamApplyRead(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FactionTeamApplyAgree(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			// This uses the same two-JsonObject callback type as FactionJoinBattle, so the Lua
			// handler receives two values.
			System.Action<SimpleJson.JsonObject,SimpleJson.JsonObject> arg1 = (System.Action<SimpleJson.JsonObject,SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject,SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.FactionTeamApplyAgree(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FactionBattleGetSiteBuildingData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Reads one int and the callback, in that order.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Action<SimpleJson.JsonObject> arg1 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.FactionBattleGetSiteBuildingData(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFactionBattleTrickBagData(IntPtr L)
	{
		try
		{
			// The callback is the only argument.
			ToLua.CheckArgsCount(L, 1);
			System.Action<SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.GetFactionBattleTrickBagData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FactionBattleTrickBagAdd(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			// FactionBattleType is read with the non-generic CheckObject and a Type, then cast.
			// The value in slot 3 must already be a FactionBattleType on the C# side.
			FactionBattleType arg2 = (FactionBattleType)ToLua.CheckObject(L, 3, typeof(FactionBattleType));
			System.Action<SimpleJson.JsonObject> arg3 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 4);
			GONetworkManager.FactionBattleTrickBagAdd(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FactionBattleTrickBagRivive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			// Unlike FactionBattleTrickBagAdd and FactionBattleTrickBagUse, this wrapper takes a
			// string rather than an int in slot 1. The other three slots match theirs.
			System.String arg0 = ToLua.CheckString(L, 1);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			FactionBattleType arg2 = (FactionBattleType)ToLua.CheckObject(L, 3, typeof(FactionBattleType));
			System.Action<SimpleJson.JsonObject> arg3 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 4);
			GONetworkManager.FactionBattleTrickBagRivive(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FactionBattleTrickBagUse(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			// The layout matches FactionBattleTrickBagAdd: two ints, a FactionBattleType and a
			// callback.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			FactionBattleType arg2 = (FactionBattleType)ToLua.CheckObject(L, 3, typeof(FactionBattleType));
			System.Action<SimpleJson.JsonObject> arg3 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 4);
			GONetworkManager.FactionBattleTrickBagUse(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FactionTeamMove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The MapNode list in slot 3 is checked against its full generic type and cast. The
			// two ints before it are truncated as usual.
			System.Collections.Generic.List<MapNode> arg2 = (System.Collections.Generic.List<MapNode>)ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.List<MapNode>));
			System.Action<SimpleJson.JsonObject> arg3 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 4);
			GONetworkManager.FactionTeamMove(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FactionSitePkLogList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			// Two ints are read from slots 1 and 2, and the callback is read from slot 3.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Action<SimpleJson.JsonObject> arg2 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.FactionSitePkLogList(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FactionMyTroopPkLogList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// One int and the callback.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Action<SimpleJson.JsonObject> arg1 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.FactionMyTroopPkLogList(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FactionPKLogReview(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// One int and the callback; the int from slot 1 is truncated before it is passed on.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Action<SimpleJson.JsonObject> arg1 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.FactionPKLogReview(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FactionBattleShopExchangeGoods(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The int from slot 1 is truncated before it reaches FactionBattleShopExchangeGoods.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Action<SimpleJson.JsonObject> arg1 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
			GONetworkManager.FactionBattleShopExchangeGoods(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FactionBattleShopExchangeOfficer(IntPtr L)
	{
		try
		{
			// Only the callback is expected here.
			ToLua.CheckArgsCount(L, 1);
			System.Action<SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.FactionBattleShopExchangeOfficer(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FactionRankListGet(IntPtr L)
	{
		try
		{
			// The request takes no input besides the callback.
			ToLua.CheckArgsCount(L, 1);
			System.Action<SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.FactionRankListGet(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FactionRankRewardGet(IntPtr L)
	{
		try
		{
			// The callback is the only argument.
			ToLua.CheckArgsCount(L, 1);
			System.Action<SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.FactionRankRewardGet(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFactionBattleShopGoodsData(IntPtr L)
	{
		try
		{
			// Only the callback is read.
			ToLua.CheckArgsCount(L, 1);
			System.Action<SimpleJson.JsonObject> arg0 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
			GONetworkManager.GetFactionBattleShopGoodsData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FactionBattleGetSiteDonateLeftData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			// Two ints and the callback, the same layout as FactionSitePkLogList.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Action<SimpleJson.JsonObject> arg2 = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 3);
			GONetworkManager.FactionBattleGetSiteDonateLeftData(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
