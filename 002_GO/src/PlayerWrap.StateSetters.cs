/*
 * Lets Lua scripts write fields of a Player object: each static callback expects the Player at
 * stack index 1 and the new value at index 2. It reads that value with a check that fits the
 * field's type, assigns it, and returns 0 because a setter pushes nothing back to Lua. The
 * callbacks share no state and do not depend on each other, so they can be called in any order.
 * Each one sends any exception, whether from a bad argument or a missing receiver, to
 * LuaDLL.toluaL_exception with a message naming the field.
 */
using System;
using LuaInterface;

public partial class PlayerWrap
{
	/// <summary>
	/// The attribute marks the static method as callable from native code through the LuaCSFunction
	/// delegate shape, which lets the Lua runtime invoke it as a C function on ahead-of-time
	/// compiled targets. The later setters use the same attribute under its full name
	/// MonoPInvokeCallbackAttribute, which C# treats as the same attribute.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_upperPlayerNameText(IntPtr L)
	{
		// obj is declared before the try so the catch block can pass it to toluaL_exception. If
		// ToObject itself throws, obj is still null when the exception is reported.
		object obj = null;

		try
		{
			// Stack index 1 is the receiver, the Player on which Lua performed the field
			// assignment.
			obj = ToLua.ToObject(L, 1);
			// If ToObject returned null, this cast also yields null without throwing. The
			// NullReferenceException then comes from the assignment two lines down and is reported
			// with the nil-value message.
			Player o = (Player)obj;
			// The new value comes from stack index 2 and is checked as a string before any field
			// is touched. A failed check throws before the assignment, so the field keeps its old
			// value.
			System.String arg0 = ToLua.CheckString(L, 2);
			o.upperPlayerNameText = arg0;
			// Returning 0 tells Lua that this function pushed no results onto the stack.
			return 0;
		}
		catch (Exception e)
		{
			// The exception, the receiver object (possibly null) and a field-specific message all
			// go to toluaL_exception, and its return value becomes the callback's result.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index upperPlayerNameText on a nil value");
		}
	}


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_preUpperId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// luaL_checknumber yields a double and the cast to int truncates toward zero. For
			// example, 7.9 from Lua stores 7 and -2.5 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.preUpperId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index preUpperId on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_preUpperClass(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// Uses the same number check and int truncation as preUpperId, so a Lua value of 12.0
			// is stored as 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.preUpperClass = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index preUpperClass on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_preUpperCityNameText(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// Same string path as the other name-text setters. Only preUpperCityNameText changes,
			// and the related name fields stay as they are.
			System.String arg0 = ToLua.CheckString(L, 2);
			o.preUpperCityNameText = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index preUpperCityNameText on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_preUpperPlayerNameText(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			System.String arg0 = ToLua.CheckString(L, 2);
			o.preUpperPlayerNameText = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index preUpperPlayerNameText on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_belongStateNameText(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			System.String arg0 = ToLua.CheckString(L, 2);
			o.belongStateNameText = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index belongStateNameText on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_belongCityNameText(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// Writes belongCityNameText alone. belongStateNameText has its own setter just above
			// and is not touched here.
			System.String arg0 = ToLua.CheckString(L, 2);
			o.belongCityNameText = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index belongCityNameText on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_opendACCityId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// CheckObject checks that index 2 holds a List<int> before the cast. The explicit cast
			// then gives the field its declared generic type.
			System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			o.opendACCityId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index opendACCityId on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ap(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// Only the integer field ap is written. apFloat has its own setter below, so the two
			// values can differ unless Lua writes both.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.ap = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ap on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_apFloat(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// The double from Lua is narrowed to float, which rounds to the nearest representable
			// float. For example, 0.1 is stored as a float close to, but not exactly, 0.1.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.apFloat = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index apFloat on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_apLastSyncTimes(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// The 64-bit value is read through tolua_checkint64 rather than luaL_checknumber, so
			// no cast from double happens on this path.
			System.Int64 arg0 = LuaDLL.tolua_checkint64(L, 2);
			o.apLastSyncTimes = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index apLastSyncTimes on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_apBuyTimes(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// Integer counter stored after truncation. A Lua value of 3.0 becomes 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.apBuyTimes = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index apBuyTimes on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isRefreshing(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// luaL_checkboolean reads index 2 as a boolean. A non-boolean argument raises an
			// exception that is reported by the catch below.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.isRefreshing = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isRefreshing on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isRefreshingMark(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// Writes isRefreshingMark on its own. It is independent of isRefreshing, which has its
			// own setter just above.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.isRefreshingMark = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isRefreshingMark on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_outPKTime(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// outPKTime is a 64-bit value read with tolua_checkint64. The DateTime field
			// outPKDateTime is set separately by the next callback, and this setter does not
			// update it.
			System.Int64 arg0 = LuaDLL.tolua_checkint64(L, 2);
			o.outPKTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index outPKTime on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_outPKDateTime(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// StackTraits<System.DateTime>.Check reads index 2 as a DateTime value. As with the
			// other checks, a failure throws before the assignment.
			System.DateTime arg0 = StackTraits<System.DateTime>.Check(L, 2);
			o.outPKDateTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index outPKDateTime on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_marketRefreshCount(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// Count values such as this one use the same number check and truncation, so 2.6 from
			// Lua stores 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.marketRefreshCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index marketRefreshCount on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_invadeWinTimes(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.invadeWinTimes = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index invadeWinTimes on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_robberWinTimes(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.robberWinTimes = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index robberWinTimes on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_headIconId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// Integer id taken from the Lua number after truncation toward zero.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.headIconId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index headIconId on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_taxTimer(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// Same double-to-float narrowing as apFloat. A value like 1.5 is stored exactly, while
			// values needing more than float precision are rounded.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.taxTimer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index taxTimer on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_paidIds(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// Same List<int> check as opendACCityId, against the same generic list type.
			System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			o.paidIds = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index paidIds on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tLimitTimeReward(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// Another 64-bit field, read with tolua_checkint64 like apLastSyncTimes and outPKTime.
			System.Int64 arg0 = LuaDLL.tolua_checkint64(L, 2);
			o.tLimitTimeReward = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index tLimitTimeReward on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isPaidReward(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// Boolean flag. Only isPaidReward changes, and the pay id and gift collections have
			// their own setters.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.isPaidReward = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isPaidReward on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_monthCardRecv(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// Writes monthCardRecv only. superMonthCardRecv below is a separate flag with its own
			// setter.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.monthCardRecv = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index monthCardRecv on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_superMonthCardRecv(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.superMonthCardRecv = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index superMonthCardRecv on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rewardPayID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// Integer id, truncated from the Lua number before assignment.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.rewardPayID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index rewardPayID on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_payGiftIds(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// CheckObject checks index 2 against Dictionary<int, bool>, and the cast gives the
			// field its declared type. A table or object of another type throws before the field
			// changes.
			System.Collections.Generic.Dictionary<int, bool> arg0 = (System.Collections.Generic.Dictionary<int, bool>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, bool>));
			o.payGiftIds = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index payGiftIds on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_monthCardDays(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// monthCardDays and superMonthCardDays below are independent integers, each set by its
			// own callback.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.monthCardDays = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index monthCardDays on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_superMonthCardDays(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.superMonthCardDays = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index superMonthCardDays on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_monthCheckInDays(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.monthCheckInDays = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index monthCheckInDays on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isMonthCheckin(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// Boolean flag read with luaL_checkboolean, kept apart from the monthCheckInDays
			// counter set just above.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.isMonthCheckin = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isMonthCheckin on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_todayMonthId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// todayMonthId and todayDayId, set next, are separate integers. Writing one leaves the
			// other unchanged.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.todayMonthId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index todayMonthId on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_todayDayId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.todayDayId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index todayDayId on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_vip(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// vip, vipExp and rechargeTotal are three separate integer fields. Each setter writes
			// only its own field and performs no recalculation between them.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.vip = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index vip on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_vipExp(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.vipExp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index vipExp on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rechargeTotal(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.rechargeTotal = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index rechargeTotal on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_vipGiftDict(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// CheckObject checks index 2 against Dictionary<int, VipGift>, so the stored
			// dictionary has the field's declared key and value types.
			System.Collections.Generic.Dictionary<int, VipGift> arg0 = (System.Collections.Generic.Dictionary<int, VipGift>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, VipGift>));
			o.vipGiftDict = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index vipGiftDict on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_monthlyCardQualification(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// Boolean flag. It changes independently of monthlyCardGiftIsRecv and
			// foreverCardIsRecv, which each have their own setter.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.monthlyCardQualification = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index monthlyCardQualification on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_monthlyCardGiftIsRecv(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.monthlyCardGiftIsRecv = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index monthlyCardGiftIsRecv on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_foreverCardIsRecv(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.foreverCardIsRecv = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index foreverCardIsRecv on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_family(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// This setter uses the generic overload CheckObject<Family>, where the type comes from
			// the type argument instead of a typeof parameter, followed by a cast to Family.
			Family arg0 = (Family)ToLua.CheckObject<Family>(L, 2);
			o.family = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index family on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_familyId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// familyId is a plain integer stored apart from the family object set above. Assigning
			// one here does not change the other.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.familyId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index familyId on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_todayFamilyCheckIn(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// Boolean flag read from index 2 with luaL_checkboolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.todayFamilyCheckIn = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index todayFamilyCheckIn on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_familyTeamState(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// FamilyTeamState is checked with the typeof form of CheckObject, and the returned
			// object is then cast to FamilyTeamState.
			FamilyTeamState arg0 = (FamilyTeamState)ToLua.CheckObject(L, 2, typeof(FamilyTeamState));
			o.familyTeamState = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index familyTeamState on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isInvadeLosed(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// Boolean flag. A mismatched Lua type at index 2 ends in the shared catch path with
			// this field's name in the message.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.isInvadeLosed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isInvadeLosed on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mTraderBuyCount(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// mTraderBuyCount and mTraderResetCount, set next, are separate integers with the same
			// truncating conversion.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.mTraderBuyCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mTraderBuyCount on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mTraderResetCount(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.mTraderResetCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mTraderResetCount on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mSecretShopBuyCount(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// Secret shop buy and reset counts follow the same pattern as the trader counts above,
			// each with its own setter.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.mSecretShopBuyCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mSecretShopBuyCount on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mSecretShopResetCount(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.mSecretShopResetCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mSecretShopResetCount on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mFamilyShopResetCount(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// Integer reset count. A negative Lua number is truncated toward zero, for example
			// -1.5 becomes -1, and is stored without a range check.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.mFamilyShopResetCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mFamilyShopResetCount on a nil value");
		}
	}


	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mPreAttackCityFightCount(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Player o = (Player)obj;
			// This last setter follows the same pattern as the others: receiver at index 1, number
			// at index 2 truncated to int, field assigned, and 0 returned.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.mPreAttackCityFightCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mPreAttackCityFightCount on a nil value");
		}
	}
}
