/*
 * Exposes the CitySummary class to Lua through the ToLua binding layer. Register declares the
 * Lua-side class and maps each Lua name to one of the static callbacks below, which the Lua
 * runtime later invokes with a raw state pointer. Each callback reads its inputs from the Lua
 * stack, then calls, reads or writes the matching CitySummary member, pushes any result and
 * returns how many values it pushed. Every callback catches exceptions and hands them to
 * LuaDLL.toluaL_exception, so they do not escape into native code. Instance members take the
 * CitySummary object from stack index 1; static members take no self object.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and keeps no state of its own. Lua code can reach these callbacks
/// only after Register has bound them to a LuaState.
/// </summary>
public class CitySummaryWrap
{
	/// <summary>
	/// Binds every method and variable of CitySummary under one Lua class. All RegFunction and
	/// RegVar calls must sit between BeginClass and EndClass so they attach to this class and not
	/// to another one.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the Lua class named "CitySummary" with System.Object as its registered base type.
		L.BeginClass(typeof(CitySummary), typeof(System.Object), "CitySummary");
		// Each string is the exact name Lua code must use, and each delegate is the callback run
		// for that name. A Lua call such as obj:ClearDatas() reaches the ClearDatas callback below
		// with obj at stack index 1.
		L.RegFunction("ClearDatas", ClearDatas);
		L.RegFunction("InitACRewardData", InitACRewardData);
		L.RegFunction("HasDailyReward", HasDailyReward);
		L.RegFunction("GainDailyReward", GainDailyReward);
		L.RegFunction("RefreshLogDatas", RefreshLogDatas);
		L.RegFunction("TempSort", TempSort);
		// The Lua name keeps the C# spelling "Summery", so Lua scripts must spell it the same way.
		L.RegFunction("GetCitySummeryFinish", GetCitySummeryFinish);
		L.RegFunction("CitySiegeFamily", CitySiegeFamily);
		L.RegFunction("GetCityTypeTurnTerrainId", GetCityTypeTurnTerrainId);
		// Lua code creates objects with CitySummary.New(), which runs _CreateCitySummary rather
		// than a member called New.
		L.RegFunction("New", _CreateCitySummary);
		// Registers the __tostring metamethod, so Lua's tostring on a CitySummary object goes
		// through ToLua.op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter callback for one field. Reading obj.cityId in
		// Lua runs get_cityId, and assigning obj.cityId = 5 runs set_cityId. ac_log_common_color,
		// instance and strBuilder are static, so their callbacks never read an object from index
		// 1.
		L.RegVar("ac_log_common_color", get_ac_log_common_color, set_ac_log_common_color);
		L.RegVar("instance", get_instance, set_instance);
		L.RegVar("cityId", get_cityId, set_cityId);
		L.RegVar("ownerServerId", get_ownerServerId, set_ownerServerId);
		L.RegVar("ownerFamilyId", get_ownerFamilyId, set_ownerFamilyId);
		L.RegVar("ownerRealmId", get_ownerRealmId, set_ownerRealmId);
		L.RegVar("ownerFamilyName", get_ownerFamilyName, set_ownerFamilyName);
		L.RegVar("icon", get_icon, set_icon);
		L.RegVar("outline", get_outline, set_outline);
		L.RegVar("iconStr", get_iconStr, set_iconStr);
		L.RegVar("declareFamilys", get_declareFamilys, set_declareFamilys);
		L.RegVar("defenseFamilys", get_defenseFamilys, set_defenseFamilys);
		L.RegVar("logs", get_logs, set_logs);
		L.RegVar("gateArmys", get_gateArmys, set_gateArmys);
		L.RegVar("strBuilder", get_strBuilder, set_strBuilder);
		L.RegVar("isFire", get_isFire, set_isFire);
		L.RegVar("totalPKRound", get_totalPKRound, set_totalPKRound);
		L.RegVar("warResult", get_warResult, set_warResult);
		L.RegVar("nRecall", get_nRecall, set_nRecall);
		L.RegVar("nRank", get_nRank, set_nRank);
		L.RegVar("dailyRewardRecivedCityIds", get_dailyRewardRecivedCityIds, set_dailyRewardRecivedCityIds);
		L.RegVar("tSendBegin", get_tSendBegin, set_tSendBegin);
		L.RegVar("tPrepareEnd", get_tPrepareEnd, set_tPrepareEnd);
		L.RegVar("tSendEnd", get_tSendEnd, set_tSendEnd);
		L.RegVar("tSiegeStart", get_tSiegeStart, set_tSiegeStart);
		L.RegVar("tFinalSendStop", get_tFinalSendStop, set_tFinalSendStop);
		L.RegVar("tSiegeOpen", get_tSiegeOpen, set_tSiegeOpen);
		// Instance has a getter but a null setter, so Lua can read it but has no callback to run
		// for an assignment. The lowercase "instance" entry above is a separate static field with
		// both directions bound.
		L.RegVar("Instance", get_Instance, null);
		// Closes the class opened by BeginClass; registrations after this point would not belong
		// to CitySummary.
		L.EndClass();
	}

	/// <summary>
	/// Runs for CitySummary.New(...) in Lua. Only the parameterless constructor is reachable from
	/// Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateCitySummary(IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of values on the stack, which here is the number of
			// arguments passed to New.
			int count = LuaDLL.lua_gettop(L);

			// Only the zero-argument form is accepted. CitySummary.New() builds an object, while
			// CitySummary.New(5) has a count of 1 and takes the error branch.
			if (count == 0)
			{
				CitySummary obj = new CitySummary();
				// Pushes the new object onto the Lua stack, and the return value of 1 tells Lua
				// that one result was pushed.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Raises a Lua error instead of creating an object when arguments were passed.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CitySummary.New");
			}
		}
		catch (Exception e)
		{
			// Turns any managed exception into a Lua error so it does not cross back into native
			// code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearDatas(IntPtr L)
	{
		try
		{
			// Exactly one stack value is allowed, the object itself. A call such as
			// obj:ClearDatas(1) has a count of 2 and fails this check.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject<CitySummary> checks that index 1 holds a CitySummary before the cast, so
			// calling it with dot syntax or on the wrong object raises an error here.
			CitySummary obj = (CitySummary)ToLua.CheckObject<CitySummary>(L, 1);
			obj.ClearDatas();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitACRewardData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			CitySummary obj = (CitySummary)ToLua.CheckObject<CitySummary>(L, 1);
			// The array must be a JsonArray object pushed into Lua; a plain Lua table is not this
			// type and fails the check.
			SimpleJson.JsonArray arg0 = (SimpleJson.JsonArray)ToLua.CheckObject<SimpleJson.JsonArray>(L, 2);
			obj.InitACRewardData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HasDailyReward(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			CitySummary obj = (CitySummary)ToLua.CheckObject<CitySummary>(L, 1);
			// luaL_checknumber raises a Lua error when index 2 is not a number. The C# (int) cast
			// of the returned double truncates toward zero, so 12.9 becomes 12 and -3.5 becomes
			// -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.HasDailyReward(arg0);
			// Pushes the bool as a Lua boolean, so Lua sees true or false and not 1 or 0.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GainDailyReward(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			CitySummary obj = (CitySummary)ToLua.CheckObject<CitySummary>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.GainDailyReward(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshLogDatas(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			CitySummary obj = (CitySummary)ToLua.CheckObject<CitySummary>(L, 1);
			// As in the other int callbacks, a fractional Lua number loses its fraction here, e.g.
			// 7.5 arrives as 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RefreshLogDatas(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TempSort(IntPtr L)
	{
		try
		{
			// Three stack values: the CitySummary at index 1 and the two AttackCityLogs at indexes
			// 2 and 3, in that order.
			ToLua.CheckArgsCount(L, 3);
			CitySummary obj = (CitySummary)ToLua.CheckObject<CitySummary>(L, 1);
			AttackCityLogs arg0 = (AttackCityLogs)ToLua.CheckObject<AttackCityLogs>(L, 2);
			AttackCityLogs arg1 = (AttackCityLogs)ToLua.CheckObject<AttackCityLogs>(L, 3);
			// The order of the two arguments is kept exactly as Lua passed them, so swapping them
			// in Lua swaps them here.
			int o = obj.TempSort(arg0,arg1);
			// The int result reaches Lua as a number value.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCitySummeryFinish(IntPtr L)
	{
		try
		{
			// Two values are expected because no CitySummary is on the stack. A colon call such as
			// obj:GetCitySummeryFinish(a, b) would put three values on the stack and fail here.
			ToLua.CheckArgsCount(L, 2);
			// Both arguments must be SimpleJson.JsonObject instances, at index 1 and index 2.
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 1);
			SimpleJson.JsonObject arg1 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			CitySummary.GetCitySummeryFinish(arg0,arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CitySiegeFamily(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			CitySummary obj = (CitySummary)ToLua.CheckObject<CitySummary>(L, 1);
			SimpleJson.JsonArray arg0 = (SimpleJson.JsonArray)ToLua.CheckObject<SimpleJson.JsonArray>(L, 2);
			// The third stack value must be a Lua boolean.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.CitySiegeFamily(arg0,arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCityTypeTurnTerrainId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			CitySummary obj = (CitySummary)ToLua.CheckObject<CitySummary>(L, 1);
			// Uses the non-generic CheckObject with typeof(CityType), then the cast turns the
			// checked object into a CityType value.
			CityType arg0 = (CityType)ToLua.CheckObject(L, 2, typeof(CityType));
			int o = obj.GetCityTypeTurnTerrainId(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ac_log_common_color(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, CitySummary.ac_log_common_color);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_instance(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, CitySummary.instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cityId(IntPtr L)
	{
		// o is declared before the try block so the catch block can still pass it to
		// toluaL_exception after a failure partway through.
		object o = null;

		try
		{
			// ToObject reads index 1 without a type check. A value of another type makes the cast
			// below throw InvalidCastException, and a nil value makes the field read throw
			// NullReferenceException; both end in the catch.
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			int ret = obj.cityId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Passes the object and a fixed "attempt to index cityId on a nil value" message, so
			// ToLua can report a nil-object access with that message.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ownerServerId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			int ret = obj.ownerServerId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ownerServerId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ownerFamilyId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			int ret = obj.ownerFamilyId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ownerFamilyId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ownerRealmId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			int ret = obj.ownerRealmId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ownerRealmId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ownerFamilyName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			string ret = obj.ownerFamilyName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ownerFamilyName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_icon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			int ret = obj.icon;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index icon on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_outline(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			int ret = obj.outline;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index outline on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iconStr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			string ret = obj.iconStr;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index iconStr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_declareFamilys(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			System.Collections.Generic.List<EnterWarFamily> ret = obj.declareFamilys;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index declareFamilys on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_defenseFamilys(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			System.Collections.Generic.List<EnterWarFamily> ret = obj.defenseFamilys;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defenseFamilys on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_logs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			System.Collections.Generic.List<AttackCityLogs> ret = obj.logs;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index logs on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gateArmys(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			System.Collections.Generic.Dictionary<GateId, int> ret = obj.gateArmys;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gateArmys on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_strBuilder(IntPtr L)
	{
		try
		{
			ToLua.PushSealed(L, CitySummary.strBuilder);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isFire(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			bool[] ret = obj.isFire;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isFire on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_totalPKRound(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			int ret = obj.totalPKRound;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalPKRound on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_warResult(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			int ret = obj.warResult;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index warResult on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nRecall(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			int ret = obj.nRecall;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nRecall on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nRank(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			int ret = obj.nRank;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nRank on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dailyRewardRecivedCityIds(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			System.Collections.Generic.List<int> ret = obj.dailyRewardRecivedCityIds;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dailyRewardRecivedCityIds on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tSendBegin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			long ret = obj.tSendBegin;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tSendBegin on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tPrepareEnd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			long ret = obj.tPrepareEnd;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tPrepareEnd on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tSendEnd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			long ret = obj.tSendEnd;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tSendEnd on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tSiegeStart(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			long ret = obj.tSiegeStart;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tSiegeStart on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tFinalSendStop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			long ret = obj.tFinalSendStop;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tFinalSendStop on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tSiegeOpen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			long ret = obj.tSiegeOpen;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tSiegeOpen on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, CitySummary.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ac_log_common_color(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			CitySummary.ac_log_common_color = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_instance(IntPtr L)
	{
		try
		{
			CitySummary arg0 = (CitySummary)ToLua.CheckObject<CitySummary>(L, 2);
			CitySummary.instance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cityId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			// A fractional Lua number is truncated toward zero before it is stored, so assigning
			// 4.8 stores 4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.cityId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ownerServerId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ownerServerId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ownerServerId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ownerFamilyId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ownerFamilyId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ownerFamilyId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ownerRealmId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ownerRealmId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ownerRealmId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ownerFamilyName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.ownerFamilyName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ownerFamilyName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_icon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.icon = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index icon on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_outline(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.outline = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index outline on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iconStr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.iconStr = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index iconStr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_declareFamilys(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			// The value must already be a List<EnterWarFamily> object; a Lua table does not pass
			// this type check.
			System.Collections.Generic.List<EnterWarFamily> arg0 = (System.Collections.Generic.List<EnterWarFamily>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<EnterWarFamily>));
			obj.declareFamilys = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index declareFamilys on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_defenseFamilys(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			System.Collections.Generic.List<EnterWarFamily> arg0 = (System.Collections.Generic.List<EnterWarFamily>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<EnterWarFamily>));
			obj.defenseFamilys = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defenseFamilys on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_logs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			System.Collections.Generic.List<AttackCityLogs> arg0 = (System.Collections.Generic.List<AttackCityLogs>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<AttackCityLogs>));
			obj.logs = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index logs on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gateArmys(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			System.Collections.Generic.Dictionary<GateId, int> arg0 = (System.Collections.Generic.Dictionary<GateId, int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<GateId, int>));
			obj.gateArmys = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gateArmys on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_strBuilder(IntPtr L)
	{
		try
		{
			System.Text.StringBuilder arg0 = (System.Text.StringBuilder)ToLua.CheckObject(L, 2, typeof(System.Text.StringBuilder));
			CitySummary.strBuilder = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isFire(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			bool[] arg0 = ToLua.CheckBoolArray(L, 2);
			obj.isFire = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isFire on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_totalPKRound(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.totalPKRound = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalPKRound on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_warResult(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.warResult = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index warResult on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_nRecall(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.nRecall = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nRecall on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_nRank(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.nRank = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nRank on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dailyRewardRecivedCityIds(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			obj.dailyRewardRecivedCityIds = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dailyRewardRecivedCityIds on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tSendBegin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			// The value is stored without the (int) truncation used for the int fields.
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.tSendBegin = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tSendBegin on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tPrepareEnd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.tPrepareEnd = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tPrepareEnd on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tSendEnd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.tSendEnd = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tSendEnd on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tSiegeStart(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.tSiegeStart = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tSiegeStart on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tFinalSendStop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.tFinalSendStop = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tFinalSendStop on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tSiegeOpen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CitySummary obj = (CitySummary)o;
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.tSiegeOpen = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tSiegeOpen on a nil value");
		}
	}
}
