/*
 * Bridges the AttackCityArmyItem component to Lua through tolua. Register declares the Lua class
 * with MonoBehaviour as its base and binds each Lua name to one static callback in this class.
 * Every callback reads its arguments from the Lua stack, always with the receiver in slot 1,
 * converts them to C# types, calls the matching member and pushes any results. It then returns how
 * many values it left for Lua. Each callback catches exceptions and hands them to
 * toluaL_exception, so a C# failure surfaces as a Lua error at the script's call site. Register
 * must run on a LuaState before any script uses the class, and the callbacks keep no state of
 * their own.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds only static callbacks and the registration routine. Nothing here is instantiated, and all
/// per-entry state lives on the AttackCityArmyItem passed in slot 1 of each call.
/// </summary>
public class AttackCityArmyItemWrap
{
	/// <summary>
	/// Every registration must sit between BeginClass and EndClass, because both add to the class
	/// table that BeginClass opens. Each Lua name string maps to exactly one callback below, so
	/// renaming a C# member means changing both the string here and the callback it points to, or
	/// scripts lose the name.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base lets Lua reach inherited Unity members through the base
		// class table, so only members declared on AttackCityArmyItem itself need entries here.
		L.BeginClass(typeof(AttackCityArmyItem), typeof(UnityEngine.MonoBehaviour), "AttackCityArmyItem");
		L.RegFunction("SetAttackCityArmyData", new LuaCSFunction(AttackCityArmyItemWrap.SetAttackCityArmyData));
		L.RegFunction("SetRecallInfoContent", new LuaCSFunction(AttackCityArmyItemWrap.SetRecallInfoContent));
		L.RegFunction("SetNPCSendInfoContent", new LuaCSFunction(AttackCityArmyItemWrap.SetNPCSendInfoContent));
		L.RegFunction("SetSendInfoContent", new LuaCSFunction(AttackCityArmyItemWrap.SetSendInfoContent));
		L.RegFunction("SetRealmInfo", new LuaCSFunction(AttackCityArmyItemWrap.SetRealmInfo));
		L.RegFunction("SetMyArmyInfoContent", new LuaCSFunction(AttackCityArmyItemWrap.SetMyArmyInfoContent));
		L.RegFunction("CheckArrived", new LuaCSFunction(AttackCityArmyItemWrap.CheckArrived));
		L.RegFunction("ExpectArriveTime", new LuaCSFunction(AttackCityArmyItemWrap.ExpectArriveTime));
		L.RegFunction("Update", new LuaCSFunction(AttackCityArmyItemWrap.Update));
		L.RegFunction("AdjustPosOnClick", new LuaCSFunction(AttackCityArmyItemWrap.AdjustPosOnClick));
		L.RegFunction("RecallArmyOnClick", new LuaCSFunction(AttackCityArmyItemWrap.RecallArmyOnClick));
		L.RegFunction("PonyOnClick", new LuaCSFunction(AttackCityArmyItemWrap.PonyOnClick));
		L.RegFunction("HeadIconOnClick", new LuaCSFunction(AttackCityArmyItemWrap.HeadIconOnClick));
		L.RegFunction("SpeedUpButtonOnClick", new LuaCSFunction(AttackCityArmyItemWrap.SpeedUpButtonOnClick));
		L.RegFunction("ButtonAttackHimOnClick", new LuaCSFunction(AttackCityArmyItemWrap.ButtonAttackHimOnClick));
		L.RegFunction("ButtonSelectOnClick", new LuaCSFunction(AttackCityArmyItemWrap.ButtonSelectOnClick));
		L.RegFunction("RefreshButton", new LuaCSFunction(AttackCityArmyItemWrap.RefreshButton));
		L.RegFunction("SelectAnimation", new LuaCSFunction(AttackCityArmyItemWrap.SelectAnimation));
		// __eq and __tostring are Lua metamethods. A script comparing two entries with == runs
		// op_Equality, and tostring or print on an entry runs tolua's shared op_ToString.
		L.RegFunction("__eq", new LuaCSFunction(AttackCityArmyItemWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar takes a getter and a setter. A script reading item.Event_AdjustPosOnClick runs
		// the first callback, and assigning to it runs the second.
		L.RegVar("Event_AdjustPosOnClick", new LuaCSFunction(AttackCityArmyItemWrap.get_Event_AdjustPosOnClick), new LuaCSFunction(AttackCityArmyItemWrap.set_Event_AdjustPosOnClick));
		L.RegVar("Event_HeadIconOnClick", new LuaCSFunction(AttackCityArmyItemWrap.get_Event_HeadIconOnClick), new LuaCSFunction(AttackCityArmyItemWrap.set_Event_HeadIconOnClick));
		L.RegVar("Event_SpeedUpButtonOnClick", new LuaCSFunction(AttackCityArmyItemWrap.get_Event_SpeedUpButtonOnClick), new LuaCSFunction(AttackCityArmyItemWrap.set_Event_SpeedUpButtonOnClick));
		L.RegVar("Event_RecallArmyOnClick", new LuaCSFunction(AttackCityArmyItemWrap.get_Event_RecallArmyOnClick), new LuaCSFunction(AttackCityArmyItemWrap.set_Event_RecallArmyOnClick));
		L.RegVar("Event_PonyOnClick", new LuaCSFunction(AttackCityArmyItemWrap.get_Event_PonyOnClick), new LuaCSFunction(AttackCityArmyItemWrap.set_Event_PonyOnClick));
		// Component-typed fields such as playerIconItem and the labels accept replacement objects
		// from Lua. Their setters check the new value's type, so assigning a GameObject where a
		// UILabel is expected raises an error instead of storing it.
		L.RegVar("playerIconItem", new LuaCSFunction(AttackCityArmyItemWrap.get_playerIconItem), new LuaCSFunction(AttackCityArmyItemWrap.set_playerIconItem));
		L.RegVar("playerNameLabel", new LuaCSFunction(AttackCityArmyItemWrap.get_playerNameLabel), new LuaCSFunction(AttackCityArmyItemWrap.set_playerNameLabel));
		L.RegVar("fightForceLabelRed", new LuaCSFunction(AttackCityArmyItemWrap.get_fightForceLabelRed), new LuaCSFunction(AttackCityArmyItemWrap.set_fightForceLabelRed));
		L.RegVar("fightForceLabelBlue", new LuaCSFunction(AttackCityArmyItemWrap.get_fightForceLabelBlue), new LuaCSFunction(AttackCityArmyItemWrap.set_fightForceLabelBlue));
		L.RegVar("arriveTimeLabel", new LuaCSFunction(AttackCityArmyItemWrap.get_arriveTimeLabel), new LuaCSFunction(AttackCityArmyItemWrap.set_arriveTimeLabel));
		L.RegVar("buttonSpeedUp", new LuaCSFunction(AttackCityArmyItemWrap.get_buttonSpeedUp), new LuaCSFunction(AttackCityArmyItemWrap.set_buttonSpeedUp));
		L.RegVar("buttonRecallArmy", new LuaCSFunction(AttackCityArmyItemWrap.get_buttonRecallArmy), new LuaCSFunction(AttackCityArmyItemWrap.set_buttonRecallArmy));
		L.RegVar("buttonAdjustPos", new LuaCSFunction(AttackCityArmyItemWrap.get_buttonAdjustPos), new LuaCSFunction(AttackCityArmyItemWrap.set_buttonAdjustPos));
		L.RegVar("buttonAttackHim", new LuaCSFunction(AttackCityArmyItemWrap.get_buttonAttackHim), new LuaCSFunction(AttackCityArmyItemWrap.set_buttonAttackHim));
		L.RegVar("buttonPony", new LuaCSFunction(AttackCityArmyItemWrap.get_buttonPony), new LuaCSFunction(AttackCityArmyItemWrap.set_buttonPony));
		L.RegVar("protectedLabel", new LuaCSFunction(AttackCityArmyItemWrap.get_protectedLabel), new LuaCSFunction(AttackCityArmyItemWrap.set_protectedLabel));
		L.RegVar("selectButton", new LuaCSFunction(AttackCityArmyItemWrap.get_selectButton), new LuaCSFunction(AttackCityArmyItemWrap.set_selectButton));
		L.RegVar("blueBG", new LuaCSFunction(AttackCityArmyItemWrap.get_blueBG), new LuaCSFunction(AttackCityArmyItemWrap.set_blueBG));
		L.RegVar("redBG", new LuaCSFunction(AttackCityArmyItemWrap.get_redBG), new LuaCSFunction(AttackCityArmyItemWrap.set_redBG));
		L.RegVar("outlineSprite", new LuaCSFunction(AttackCityArmyItemWrap.get_outlineSprite), new LuaCSFunction(AttackCityArmyItemWrap.set_outlineSprite));
		L.RegVar("sendInfo", new LuaCSFunction(AttackCityArmyItemWrap.get_sendInfo), new LuaCSFunction(AttackCityArmyItemWrap.set_sendInfo));
		L.RegVar("recallInfo", new LuaCSFunction(AttackCityArmyItemWrap.get_recallInfo), new LuaCSFunction(AttackCityArmyItemWrap.set_recallInfo));
		L.RegVar("leaderNameLabel", new LuaCSFunction(AttackCityArmyItemWrap.get_leaderNameLabel), new LuaCSFunction(AttackCityArmyItemWrap.set_leaderNameLabel));
		L.RegVar("recallFightForceLabel", new LuaCSFunction(AttackCityArmyItemWrap.get_recallFightForceLabel), new LuaCSFunction(AttackCityArmyItemWrap.set_recallFightForceLabel));
		L.RegVar("VIPLevel", new LuaCSFunction(AttackCityArmyItemWrap.get_VIPLevel), new LuaCSFunction(AttackCityArmyItemWrap.set_VIPLevel));
		L.RegVar("realmBG", new LuaCSFunction(AttackCityArmyItemWrap.get_realmBG), new LuaCSFunction(AttackCityArmyItemWrap.set_realmBG));
		L.RegVar("realmText", new LuaCSFunction(AttackCityArmyItemWrap.get_realmText), new LuaCSFunction(AttackCityArmyItemWrap.set_realmText));
		L.RegVar("isSendArmy", new LuaCSFunction(AttackCityArmyItemWrap.get_isSendArmy), new LuaCSFunction(AttackCityArmyItemWrap.set_isSendArmy));
		L.RegVar("order", new LuaCSFunction(AttackCityArmyItemWrap.get_order), new LuaCSFunction(AttackCityArmyItemWrap.set_order));
		L.RegVar("serverId", new LuaCSFunction(AttackCityArmyItemWrap.get_serverId), new LuaCSFunction(AttackCityArmyItemWrap.set_serverId));
		L.RegVar("peerUid", new LuaCSFunction(AttackCityArmyItemWrap.get_peerUid), new LuaCSFunction(AttackCityArmyItemWrap.set_peerUid));
		L.RegVar("troopId", new LuaCSFunction(AttackCityArmyItemWrap.get_troopId), new LuaCSFunction(AttackCityArmyItemWrap.set_troopId));
		L.RegVar("fightForce", new LuaCSFunction(AttackCityArmyItemWrap.get_fightForce), new LuaCSFunction(AttackCityArmyItemWrap.set_fightForce));
		L.RegVar("arriveTimeStamp", new LuaCSFunction(AttackCityArmyItemWrap.get_arriveTimeStamp), new LuaCSFunction(AttackCityArmyItemWrap.set_arriveTimeStamp));
		L.RegVar("familyName", new LuaCSFunction(AttackCityArmyItemWrap.get_familyName), new LuaCSFunction(AttackCityArmyItemWrap.set_familyName));
		L.RegVar("mPlayerName", new LuaCSFunction(AttackCityArmyItemWrap.get_mPlayerName), new LuaCSFunction(AttackCityArmyItemWrap.set_mPlayerName));
		L.RegVar("mIconId", new LuaCSFunction(AttackCityArmyItemWrap.get_mIconId), new LuaCSFunction(AttackCityArmyItemWrap.set_mIconId));
		L.RegVar("arrived", new LuaCSFunction(AttackCityArmyItemWrap.get_arrived), new LuaCSFunction(AttackCityArmyItemWrap.set_arrived));
		L.RegVar("mIsAttackArmy", new LuaCSFunction(AttackCityArmyItemWrap.get_mIsAttackArmy), new LuaCSFunction(AttackCityArmyItemWrap.set_mIsAttackArmy));
		// These capitalised names are registered with a null setter, so Lua can read them but an
		// assignment from a script is refused. They are separate entries from the lower-case names
		// of similar spelling registered above, and each reaches its own member on the item.
		L.RegVar("Order", new LuaCSFunction(AttackCityArmyItemWrap.get_Order), null);
		L.RegVar("ServerId", new LuaCSFunction(AttackCityArmyItemWrap.get_ServerId), null);
		L.RegVar("PeerUid", new LuaCSFunction(AttackCityArmyItemWrap.get_PeerUid), null);
		L.RegVar("TroopId", new LuaCSFunction(AttackCityArmyItemWrap.get_TroopId), null);
		L.RegVar("PlayerName", new LuaCSFunction(AttackCityArmyItemWrap.get_PlayerName), null);
		L.RegVar("IconId", new LuaCSFunction(AttackCityArmyItemWrap.get_IconId), null);
		L.RegVar("ArriveTimeStamp", new LuaCSFunction(AttackCityArmyItemWrap.get_ArriveTimeStamp), null);
		L.RegVar("FamilyName", new LuaCSFunction(AttackCityArmyItemWrap.get_FamilyName), null);
		L.RegVar("FightForce", new LuaCSFunction(AttackCityArmyItemWrap.get_FightForce), null);
		// IsSendArmy is the only capitalised entry that also gets a setter. It is registered apart
		// from the lower-case isSendArmy entry, and each writes a different member of the item.
		L.RegVar("IsSendArmy", new LuaCSFunction(AttackCityArmyItemWrap.get_IsSendArmy), new LuaCSFunction(AttackCityArmyItemWrap.set_IsSendArmy));
		L.RegVar("IsAttackArmy", new LuaCSFunction(AttackCityArmyItemWrap.get_IsAttackArmy), null);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as a native callback, so ahead-of-time builds can hand
	/// its pointer to the Lua runtime; every callback here carries it. A script calls
	/// item:SetAttackCityArmyData(data). The colon form puts the item in slot 1 and the data in
	/// slot 2, giving exactly the two values CheckArgsCount demands.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAttackCityArmyData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// CheckObject raises an error when slot 1 holds a value of another type, so a table or
			// a different component passed as the receiver never reaches the item method.
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)ToLua.CheckObject<AttackCityArmyItem>(L, 1);
			AttackCityArmyData data = (AttackCityArmyData)ToLua.CheckObject<AttackCityArmyData>(L, 2);
			attackCityArmyItem.SetAttackCityArmyData(data);
			// Returning 0 tells Lua that the call produced no results, so local r =
			// item:SetAttackCityArmyData(d) leaves r nil.
			result = 0;
		}
		catch (Exception e)
		{
			// toluaL_exception converts the caught exception into a Lua error, and the callback
			// returns whatever it gives back. No exception ever propagates out of the callback
			// into native code.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes the item plus three values: a player name string and two numbers. Both numbers arrive
	/// as Lua doubles and are cast to int, which drops the fraction toward zero. Passing 2.9 for
	/// multi therefore sends 2, and passing -1.5 sends -1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetRecallInfoContent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)ToLua.CheckObject<AttackCityArmyItem>(L, 1);
			string playerName = ToLua.CheckString(L, 2);
			int multi = (int)LuaDLL.luaL_checknumber(L, 3);
			int localSid = (int)LuaDLL.luaL_checknumber(L, 4);
			// The values are forwarded in stack order. Slot 2 becomes playerName, slot 3 becomes
			// multi and slot 4 becomes localSid, so swapping the two numbers in a script is not
			// detected here.
			attackCityArmyItem.SetRecallInfoContent(playerName, multi, localSid);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Has the same shape as SetSendInfoContent: the item plus one AttackCityArmyData, two values
	/// in all. The two callbacks differ only in which item method receives the data.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetNPCSendInfoContent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)ToLua.CheckObject<AttackCityArmyItem>(L, 1);
			AttackCityArmyData attackCityArmyData = (AttackCityArmyData)ToLua.CheckObject<AttackCityArmyData>(L, 2);
			attackCityArmyItem.SetNPCSendInfoContent(attackCityArmyData);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Uses the same argument shape as SetAttackCityArmyData and SetNPCSendInfoContent. The three
	/// differ only in the item method the data is passed to, so a script must pick the call that
	/// matches the content it wants filled.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSendInfoContent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)ToLua.CheckObject<AttackCityArmyItem>(L, 1);
			AttackCityArmyData attackCityArmyData = (AttackCityArmyData)ToLua.CheckObject<AttackCityArmyData>(L, 2);
			attackCityArmyItem.SetSendInfoContent(attackCityArmyData);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes only the server id besides the item. The number is truncated to int first, so 1001.0
	/// and 1001.6 both reach the item as 1001.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetRealmInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)ToLua.CheckObject<AttackCityArmyItem>(L, 1);
			int serverId = (int)LuaDLL.luaL_checknumber(L, 2);
			attackCityArmyItem.SetRealmInfo(serverId);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Needs exactly eleven values: the item, then ten fields in a fixed order that matches the
	/// item method's parameters. Numbers are truncated to int, strings go through CheckString and
	/// the last slot must be a boolean. Two same-typed arguments passed in swapped order, such as
	/// serverId and peerUid, pass every check unnoticed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetMyArmyInfoContent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 11);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)ToLua.CheckObject<AttackCityArmyItem>(L, 1);
			int serverId = (int)LuaDLL.luaL_checknumber(L, 2);
			int peerUid = (int)LuaDLL.luaL_checknumber(L, 3);
			int fightForce = (int)LuaDLL.luaL_checknumber(L, 4);
			string troopId = ToLua.CheckString(L, 5);
			string mPlayerName = ToLua.CheckString(L, 6);
			int iconId = (int)LuaDLL.luaL_checknumber(L, 7);
			int order = (int)LuaDLL.luaL_checknumber(L, 8);
			// The arrival stamp alone is read with tolua_checkint64 instead of the double-to-int
			// cast used by its neighbours. A stamp too large for a 32-bit int therefore arrives
			// whole.
			long arriveTimeStamp = LuaDLL.tolua_checkint64(L, 9);
			string familyName = ToLua.CheckString(L, 10);
			bool isSendArmy = LuaDLL.luaL_checkboolean(L, 11);
			// Arguments are forwarded positionally, with no renaming in between. Slot 6 becomes
			// the player name, slot 7 the icon id and slot 11 the send flag.
			attackCityArmyItem.SetMyArmyInfoContent(serverId, peerUid, fightForce, troopId, mPlayerName, iconId, order, arriveTimeStamp, familyName, isSendArmy);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes just the item and pushes one boolean, so a script writes local done =
	/// item:CheckArrived(). The returned 1 is the count of pushed results. This is a separate path
	/// from the arrived field, which is read and written directly through its own getter and
	/// setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckArrived(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)ToLua.CheckObject<AttackCityArmyItem>(L, 1);
			bool b = attackCityArmyItem.CheckArrived();
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Demands three values, but only slots 1 and 2 are ever read, so a script must pass a third
	/// argument such as nil that is then ignored. The string result is pushed first and the out
	/// flag second. A script therefore writes local text, reached = item:ExpectArriveTime(t, nil).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ExpectArriveTime(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)ToLua.CheckObject<AttackCityArmyItem>(L, 1);
			// The arrival time is read as a double and cast to int, unlike the 64-bit stamp taken
			// by SetMyArmyInfoContent. A value of 7.8 reaches the method as 7.
			int arriveTime = (int)LuaDLL.luaL_checknumber(L, 2);
			bool reached;
			string s = attackCityArmyItem.ExpectArriveTime(arriveTime, out reached);
			LuaDLL.lua_pushstring(L, s);
			LuaDLL.lua_pushboolean(L, reached);
			// Two values were pushed, so 2 is returned. The order of the two pushes above fixes
			// the order in which Lua receives the results.
			result = 2;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Exposes the item's Update to scripts with the item as its only argument. Unity also invokes
	/// a method of this name each frame while the component is enabled, so a call from Lua adds an
	/// extra run rather than replacing the per-frame one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)ToLua.CheckObject<AttackCityArmyItem>(L, 1);
			attackCityArmyItem.Update();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Calls the item's AdjustPosOnClick directly from Lua. Exactly one value, the item, is
	/// accepted, so passing a clicked button or any extra argument makes CheckArgsCount raise an
	/// error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AdjustPosOnClick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)ToLua.CheckObject<AttackCityArmyItem>(L, 1);
			attackCityArmyItem.AdjustPosOnClick();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Invokes the RecallArmyOnClick method itself, not the delegate stored in the
	/// Event_RecallArmyOnClick field. Scripts reach that delegate only through its getter and
	/// setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RecallArmyOnClick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)ToLua.CheckObject<AttackCityArmyItem>(L, 1);
			attackCityArmyItem.RecallArmyOnClick();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Same one-argument form as the other click callbacks. Zero results are returned, so a script
	/// that captures a return value gets nil.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PonyOnClick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)ToLua.CheckObject<AttackCityArmyItem>(L, 1);
			attackCityArmyItem.PonyOnClick();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// A call written with a dot, item.HeadIconOnClick(), passes no receiver. CheckArgsCount then
	/// sees zero values and raises an error, so scripts must use the colon form.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HeadIconOnClick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)ToLua.CheckObject<AttackCityArmyItem>(L, 1);
			attackCityArmyItem.HeadIconOnClick();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Any exception thrown inside the item's SpeedUpButtonOnClick is caught below and reappears in
	/// Lua as an error at the script's call site.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SpeedUpButtonOnClick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)ToLua.CheckObject<AttackCityArmyItem>(L, 1);
			attackCityArmyItem.SpeedUpButtonOnClick();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Unlike the five click actions that have Event_ fields registered, this method and
	/// ButtonSelectOnClick have no matching Event_ entry. Scripts can invoke them through the
	/// wrapper but cannot swap in a handler for them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonAttackHimOnClick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)ToLua.CheckObject<AttackCityArmyItem>(L, 1);
			attackCityArmyItem.ButtonAttackHimOnClick();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes only the item and returns nothing, like the other click callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonSelectOnClick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)ToLua.CheckObject<AttackCityArmyItem>(L, 1);
			attackCityArmyItem.ButtonSelectOnClick();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Selects an overload by argument count rather than by type. lua_gettop returns the number of
	/// values passed, including the receiver. item:RefreshButton() gives 1 and calls
	/// RefreshButton(null), while item:RefreshButton(go) gives 2 and passes go. Any other count,
	/// such as 0 from a dot call or 3 from an extra argument, raises the invalid-arguments error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshButton(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)ToLua.CheckObject<AttackCityArmyItem>(L, 1);
				attackCityArmyItem.RefreshButton(null);
				result = 0;
				// Returning inside each branch keeps control from falling through to the error
				// raised at the end.
				return result;
			}
			if (num == 2)
			{
				AttackCityArmyItem attackCityArmyItem2 = (AttackCityArmyItem)ToLua.CheckObject<AttackCityArmyItem>(L, 1);
				// The non-generic CheckObject with typeof(GameObject) checks that slot 2 holds a
				// GameObject, the same check the GameObject field setters use.
				GameObject showButton = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
				attackCityArmyItem2.RefreshButton(showButton);
				result = 0;
				return result;
			}
			// Reached only when the count is neither 1 nor 2. luaL_throw raises a Lua error
			// carrying this message, and its result is returned as the callback's result.
			result = LuaDLL.luaL_throw(L, "invalid arguments to method: AttackCityArmyItem.RefreshButton");
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// The same one-argument form as the click callbacks: the item alone, with no result pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SelectAnimation(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)ToLua.CheckObject<AttackCityArmyItem>(L, 1);
			attackCityArmyItem.SelectAnimation();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Serves Lua's == between entries. Unlike the other callbacks, it reads both slots with
	/// ToObject, which does no type check, and then casts them to UnityEngine.Object. Comparing an
	/// entry with a value that is not a Unity object therefore fails at the cast and is reported
	/// through the catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This is Unity's overloaded ==, which compares the underlying engine objects and
			// treats a destroyed object as equal to null. It is not plain reference equality.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// This getter shows the pattern used by every field and property below. Slot 1 is read with
	/// ToObject instead of CheckObject, and obj is declared outside the try so the catch can pass
	/// it on. If slot 1 held nil, the cast yields null and the member access throws.
	/// toluaL_exception then receives that null object together with the message naming the field,
	/// which is what tolua reports for a nil receiver.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_AdjustPosOnClick(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			// Whatever delegate the item currently holds is pushed, so a script can read the
			// handler back, keep it, or call it itself.
			Action<AttackCityArmyItem> event_AdjustPosOnClick = attackCityArmyItem.Event_AdjustPosOnClick;
			ToLua.Push(L, event_AdjustPosOnClick);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_AdjustPosOnClick on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads Event_HeadIconOnClick the same way. The delegate type is
	/// Action&lt;AttackCityArmyItem&gt;, so a stored handler takes one AttackCityArmyItem argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_HeadIconOnClick(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			Action<AttackCityArmyItem> event_HeadIconOnClick = attackCityArmyItem.Event_HeadIconOnClick;
			ToLua.Push(L, event_HeadIconOnClick);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_HeadIconOnClick on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the speed-up handler delegate. Reading it does not invoke it; only a call from the
	/// script on the returned value would.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_SpeedUpButtonOnClick(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			Action<AttackCityArmyItem> event_SpeedUpButtonOnClick = attackCityArmyItem.Event_SpeedUpButtonOnClick;
			ToLua.Push(L, event_SpeedUpButtonOnClick);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_SpeedUpButtonOnClick on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the recall handler. It is a different member from the RecallArmyOnClick method bound
	/// earlier.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_RecallArmyOnClick(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			Action<AttackCityArmyItem> event_RecallArmyOnClick = attackCityArmyItem.Event_RecallArmyOnClick;
			ToLua.Push(L, event_RecallArmyOnClick);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_RecallArmyOnClick on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the pony handler, the last of the five Event_ fields. Each one has its own getter
	/// and setter pair.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_PonyOnClick(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			Action<AttackCityArmyItem> event_PonyOnClick = attackCityArmyItem.Event_PonyOnClick;
			ToLua.Push(L, event_PonyOnClick);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_PonyOnClick on a nil value");
		}
		return result;
	}

	/// <summary>
	/// HeadIconForScaleItem is a component type, so it is pushed through the general ToLua.Push.
	/// The GameObject fields below go through PushSealed instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_playerIconItem(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			HeadIconForScaleItem playerIconItem = attackCityArmyItem.playerIconItem;
			ToLua.Push(L, playerIconItem);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index playerIconItem on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the UILabel component itself, not its text. A script reads or changes the shown name
	/// through the label's own text member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_playerNameLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			UILabel playerNameLabel = attackCityArmyItem.playerNameLabel;
			ToLua.Push(L, playerNameLabel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index playerNameLabel on a nil value");
		}
		return result;
	}

	/// <summary>
	/// fightForceLabelRed and fightForceLabelBlue are separate UILabel fields. Reading one says
	/// nothing about which of the two the item currently displays.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fightForceLabelRed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			UILabel fightForceLabelRed = attackCityArmyItem.fightForceLabelRed;
			ToLua.Push(L, fightForceLabelRed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fightForceLabelRed on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Counterpart of the red label, pushed the same way through ToLua.Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fightForceLabelBlue(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			UILabel fightForceLabelBlue = attackCityArmyItem.fightForceLabelBlue;
			ToLua.Push(L, fightForceLabelBlue);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fightForceLabelBlue on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the label object used for arrival time. The arrival value itself is held in
	/// arriveTimeStamp and is a different member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_arriveTimeLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			UILabel arriveTimeLabel = attackCityArmyItem.arriveTimeLabel;
			ToLua.Push(L, arriveTimeLabel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index arriveTimeLabel on a nil value");
		}
		return result;
	}

	/// <summary>
	/// GameObject fields use PushSealed&lt;GameObject&gt;. Because GameObject is a sealed type,
	/// tolua can bind its metatable directly without looking up a subclass.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buttonSpeedUp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			GameObject buttonSpeedUp = attackCityArmyItem.buttonSpeedUp;
			ToLua.PushSealed<GameObject>(L, buttonSpeedUp);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index buttonSpeedUp on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the recall button GameObject through the same sealed push as the other button
	/// fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buttonRecallArmy(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			GameObject buttonRecallArmy = attackCityArmyItem.buttonRecallArmy;
			ToLua.PushSealed<GameObject>(L, buttonRecallArmy);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index buttonRecallArmy on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the adjust-position button as a GameObject. The wrapper does not expose the button's
	/// components separately.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buttonAdjustPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			GameObject buttonAdjustPos = attackCityArmyItem.buttonAdjustPos;
			ToLua.PushSealed<GameObject>(L, buttonAdjustPos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index buttonAdjustPos on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the attack button GameObject. Its click method is bound above without an Event_
	/// field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buttonAttackHim(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			GameObject buttonAttackHim = attackCityArmyItem.buttonAttackHim;
			ToLua.PushSealed<GameObject>(L, buttonAttackHim);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index buttonAttackHim on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the pony button GameObject through the sealed push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buttonPony(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			GameObject buttonPony = attackCityArmyItem.buttonPony;
			ToLua.PushSealed<GameObject>(L, buttonPony);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index buttonPony on a nil value");
		}
		return result;
	}

	/// <summary>
	/// protectedLabel is a UILabel pushed through the general Push, like the other label fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_protectedLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			UILabel protectedLabel = attackCityArmyItem.protectedLabel;
			ToLua.Push(L, protectedLabel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index protectedLabel on a nil value");
		}
		return result;
	}

	/// <summary>
	/// selectButton is typed UIButtonState rather than GameObject, so it goes through ToLua.Push,
	/// and its setter checks for that component type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_selectButton(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			UIButtonState selectButton = attackCityArmyItem.selectButton;
			ToLua.Push(L, selectButton);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index selectButton on a nil value");
		}
		return result;
	}

	/// <summary>
	/// blueBG and redBG are whole GameObjects, not sprites. A script can toggle or inspect them as
	/// objects.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_blueBG(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			GameObject blueBG = attackCityArmyItem.blueBG;
			ToLua.PushSealed<GameObject>(L, blueBG);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index blueBG on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Counterpart of blueBG, pushed the same way through the sealed push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_redBG(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			GameObject redBG = attackCityArmyItem.redBG;
			ToLua.PushSealed<GameObject>(L, redBG);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index redBG on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Despite its name, outlineSprite is declared as a GameObject. It therefore uses PushSealed,
	/// and its setter requires a GameObject rather than a sprite component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_outlineSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			GameObject outlineSprite = attackCityArmyItem.outlineSprite;
			ToLua.PushSealed<GameObject>(L, outlineSprite);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index outlineSprite on a nil value");
		}
		return result;
	}

	/// <summary>
	/// sendInfo and recallInfo are GameObjects, each read and written independently of the other.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sendInfo(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			GameObject sendInfo = attackCityArmyItem.sendInfo;
			ToLua.PushSealed<GameObject>(L, sendInfo);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index sendInfo on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the recall-info GameObject. The recall content methods above fill the item, while
	/// this getter only returns the object reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_recallInfo(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			GameObject recallInfo = attackCityArmyItem.recallInfo;
			ToLua.PushSealed<GameObject>(L, recallInfo);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index recallInfo on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the leader name UILabel through the general push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_leaderNameLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			UILabel leaderNameLabel = attackCityArmyItem.leaderNameLabel;
			ToLua.Push(L, leaderNameLabel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index leaderNameLabel on a nil value");
		}
		return result;
	}

	/// <summary>
	/// A UILabel separate from the red and blue fight force labels; each of these labels has its
	/// own getter and setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_recallFightForceLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			UILabel recallFightForceLabel = attackCityArmyItem.recallFightForceLabel;
			ToLua.Push(L, recallFightForceLabel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index recallFightForceLabel on a nil value");
		}
		return result;
	}

	/// <summary>
	/// VIPLevel holds a UILabel, not a number. A script reading it gets the label object and must
	/// use the label's text for the shown value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_VIPLevel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			UILabel vIPLevel = attackCityArmyItem.VIPLevel;
			ToLua.Push(L, vIPLevel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index VIPLevel on a nil value");
		}
		return result;
	}

	/// <summary>
	/// realmBG is the only field typed UISprite, so its setter checks for that type specifically.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_realmBG(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			UISprite realmBG = attackCityArmyItem.realmBG;
			ToLua.Push(L, realmBG);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index realmBG on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the realm text UILabel. SetRealmInfo above is the call that takes a server id.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_realmText(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			UILabel realmText = attackCityArmyItem.realmText;
			ToLua.Push(L, realmText);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index realmText on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The boolean is pushed as a Lua boolean, so scripts see true or false, never 0 or 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isSendArmy(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			bool isSendArmy = attackCityArmyItem.isSendArmy;
			LuaDLL.lua_pushboolean(L, isSendArmy);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isSendArmy on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The int is pushed with lua_pushinteger, so a script reading order always gets a whole
	/// number, even when it was set from a fractional value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_order(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			int order = attackCityArmyItem.order;
			LuaDLL.lua_pushinteger(L, order);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index order on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the serverId field. The capitalised ServerId further down is a separate read-only
	/// entry on the item.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_serverId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			int serverId = attackCityArmyItem.serverId;
			LuaDLL.lua_pushinteger(L, serverId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index serverId on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns peerUid as an integer, the same width it was cut to by every setter that writes it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_peerUid(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			int peerUid = attackCityArmyItem.peerUid;
			LuaDLL.lua_pushinteger(L, peerUid);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index peerUid on a nil value");
		}
		return result;
	}

	/// <summary>
	/// troopId is a string, pushed with lua_pushstring. SetMyArmyInfoContent likewise takes it as a
	/// string, while the other ids it takes are numbers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_troopId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			string troopId = attackCityArmyItem.troopId;
			LuaDLL.lua_pushstring(L, troopId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index troopId on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns fightForce as an integer. The labels that may show it are separate fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fightForce(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			int fightForce = attackCityArmyItem.fightForce;
			LuaDLL.lua_pushinteger(L, fightForce);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fightForce on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushed with tolua_pushint64 so all 64 bits reach Lua, matching the int64 reads in its setter
	/// and in SetMyArmyInfoContent.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_arriveTimeStamp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			long arriveTimeStamp = attackCityArmyItem.arriveTimeStamp;
			LuaDLL.tolua_pushint64(L, arriveTimeStamp);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index arriveTimeStamp on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns familyName as a Lua string. The capitalised FamilyName below is a separate read-only
	/// entry.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_familyName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			string familyName = attackCityArmyItem.familyName;
			LuaDLL.lua_pushstring(L, familyName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index familyName on a nil value");
		}
		return result;
	}

	/// <summary>
	/// mPlayerName is writable from Lua. PlayerName further down reads a different member and has
	/// no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mPlayerName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			string mPlayerName = attackCityArmyItem.mPlayerName;
			LuaDLL.lua_pushstring(L, mPlayerName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mPlayerName on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the writable mIconId. IconId below is the read-only counterpart registered without a
	/// setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mIconId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			int mIconId = attackCityArmyItem.mIconId;
			LuaDLL.lua_pushinteger(L, mIconId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mIconId on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads the arrived field directly without calling CheckArrived, so the value is whatever was
	/// last stored there.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_arrived(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			bool arrived = attackCityArmyItem.arrived;
			LuaDLL.lua_pushboolean(L, arrived);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index arrived on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the writable mIsAttackArmy flag. IsAttackArmy below is a separate read-only entry.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mIsAttackArmy(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			bool mIsAttackArmy = attackCityArmyItem.mIsAttackArmy;
			LuaDLL.lua_pushboolean(L, mIsAttackArmy);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mIsAttackArmy on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads the Order member of the item. It is registered with a null setter, so the Lua name
	/// Order cannot be assigned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Order(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			int order = attackCityArmyItem.Order;
			LuaDLL.lua_pushinteger(L, order);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Order on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads the ServerId member with the same nil-receiver handling as every getter; it is
	/// read-only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ServerId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			int serverId = attackCityArmyItem.ServerId;
			LuaDLL.lua_pushinteger(L, serverId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ServerId on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Read-only PeerUid, pushed as an integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PeerUid(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			int peerUid = attackCityArmyItem.PeerUid;
			LuaDLL.lua_pushinteger(L, peerUid);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index PeerUid on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Read-only TroopId, pushed as a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TroopId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			string troopId = attackCityArmyItem.TroopId;
			LuaDLL.lua_pushstring(L, troopId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TroopId on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads PlayerName, a different member from mPlayerName, with no setter registered.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PlayerName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			string playerName = attackCityArmyItem.PlayerName;
			LuaDLL.lua_pushstring(L, playerName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index PlayerName on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Read-only IconId, pushed as an integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IconId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			int iconId = attackCityArmyItem.IconId;
			LuaDLL.lua_pushinteger(L, iconId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IconId on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Read-only ArriveTimeStamp, pushed through tolua_pushint64 like the lower-case stamp.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ArriveTimeStamp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			long arriveTimeStamp = attackCityArmyItem.ArriveTimeStamp;
			LuaDLL.tolua_pushint64(L, arriveTimeStamp);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ArriveTimeStamp on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Read-only FamilyName, pushed as a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FamilyName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			string familyName = attackCityArmyItem.FamilyName;
			LuaDLL.lua_pushstring(L, familyName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index FamilyName on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Read-only FightForce, pushed as an integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FightForce(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			int fightForce = attackCityArmyItem.FightForce;
			LuaDLL.lua_pushinteger(L, fightForce);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index FightForce on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads IsSendArmy. Unlike the other capitalised entries, this one also has a setter at the
	/// end of the class.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsSendArmy(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			bool isSendArmy = attackCityArmyItem.IsSendArmy;
			LuaDLL.lua_pushboolean(L, isSendArmy);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsSendArmy on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Read-only IsAttackArmy, pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsAttackArmy(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			bool isAttackArmy = attackCityArmyItem.IsAttackArmy;
			LuaDLL.lua_pushboolean(L, isAttackArmy);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsAttackArmy on a nil value");
		}
		return result;
	}

	/// <summary>
	/// This setter shows the pattern used by every setter below. The assignment
	/// item.Event_AdjustPosOnClick = fn arrives with the item in slot 1 and the new value in slot
	/// 2. CheckDelegate turns the Lua function into an Action&lt;AttackCityArmyItem&gt;. Plain
	/// assignment replaces any handler already stored, so when two scripts assign in turn, only the
	/// second handler remains.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_AdjustPosOnClick(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			Action<AttackCityArmyItem> event_AdjustPosOnClick = (Action<AttackCityArmyItem>)ToLua.CheckDelegate<Action<AttackCityArmyItem>>(L, 2);
			attackCityArmyItem.Event_AdjustPosOnClick = event_AdjustPosOnClick;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_AdjustPosOnClick on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces the head-icon handler outright; the wrapper offers no way to add a second handler
	/// alongside the first.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_HeadIconOnClick(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			Action<AttackCityArmyItem> event_HeadIconOnClick = (Action<AttackCityArmyItem>)ToLua.CheckDelegate<Action<AttackCityArmyItem>>(L, 2);
			attackCityArmyItem.Event_HeadIconOnClick = event_HeadIconOnClick;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_HeadIconOnClick on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces the speed-up handler using the same delegate conversion from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_SpeedUpButtonOnClick(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			Action<AttackCityArmyItem> event_SpeedUpButtonOnClick = (Action<AttackCityArmyItem>)ToLua.CheckDelegate<Action<AttackCityArmyItem>>(L, 2);
			attackCityArmyItem.Event_SpeedUpButtonOnClick = event_SpeedUpButtonOnClick;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_SpeedUpButtonOnClick on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces the recall handler. Setting it does not change what the RecallArmyOnClick method
	/// callback does.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_RecallArmyOnClick(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			Action<AttackCityArmyItem> event_RecallArmyOnClick = (Action<AttackCityArmyItem>)ToLua.CheckDelegate<Action<AttackCityArmyItem>>(L, 2);
			attackCityArmyItem.Event_RecallArmyOnClick = event_RecallArmyOnClick;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_RecallArmyOnClick on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces the pony handler, the last of the five delegate setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_PonyOnClick(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			Action<AttackCityArmyItem> event_PonyOnClick = (Action<AttackCityArmyItem>)ToLua.CheckDelegate<Action<AttackCityArmyItem>>(L, 2);
			attackCityArmyItem.Event_PonyOnClick = event_PonyOnClick;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_PonyOnClick on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The generic CheckObject requires slot 2 to hold a HeadIconForScaleItem before the field is
	/// overwritten.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_playerIconItem(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			HeadIconForScaleItem playerIconItem = (HeadIconForScaleItem)ToLua.CheckObject<HeadIconForScaleItem>(L, 2);
			attackCityArmyItem.playerIconItem = playerIconItem;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index playerIconItem on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Slot 2 must hold a UILabel; any other value raises an error before the field changes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_playerNameLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			UILabel playerNameLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			attackCityArmyItem.playerNameLabel = playerNameLabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index playerNameLabel on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same UILabel check as the other label setters, applied to the red fight force label.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fightForceLabelRed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			UILabel fightForceLabelRed = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			attackCityArmyItem.fightForceLabelRed = fightForceLabelRed;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fightForceLabelRed on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same UILabel check, applied to the blue fight force label.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fightForceLabelBlue(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			UILabel fightForceLabelBlue = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			attackCityArmyItem.fightForceLabelBlue = fightForceLabelBlue;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fightForceLabelBlue on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces the arrival time label after the UILabel type check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_arriveTimeLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			UILabel arriveTimeLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			attackCityArmyItem.arriveTimeLabel = arriveTimeLabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index arriveTimeLabel on a nil value");
		}
		return result;
	}

	/// <summary>
	/// GameObject setters use the non-generic CheckObject with typeof(GameObject), the same check
	/// RefreshButton applies to its optional argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_buttonSpeedUp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			GameObject buttonSpeedUp = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			attackCityArmyItem.buttonSpeedUp = buttonSpeedUp;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index buttonSpeedUp on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces the recall button object after the GameObject check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_buttonRecallArmy(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			GameObject buttonRecallArmy = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			attackCityArmyItem.buttonRecallArmy = buttonRecallArmy;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index buttonRecallArmy on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces the adjust-position button object after the GameObject check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_buttonAdjustPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			GameObject buttonAdjustPos = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			attackCityArmyItem.buttonAdjustPos = buttonAdjustPos;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index buttonAdjustPos on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces the attack button object after the GameObject check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_buttonAttackHim(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			GameObject buttonAttackHim = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			attackCityArmyItem.buttonAttackHim = buttonAttackHim;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index buttonAttackHim on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces the pony button object after the GameObject check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_buttonPony(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			GameObject buttonPony = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			attackCityArmyItem.buttonPony = buttonPony;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index buttonPony on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces the protected label after the UILabel check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_protectedLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			UILabel protectedLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			attackCityArmyItem.protectedLabel = protectedLabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index protectedLabel on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Slot 2 must be a UIButtonState component, the one field of that type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_selectButton(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			UIButtonState selectButton = (UIButtonState)ToLua.CheckObject<UIButtonState>(L, 2);
			attackCityArmyItem.selectButton = selectButton;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index selectButton on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces the blue background GameObject after the GameObject check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_blueBG(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			GameObject blueBG = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			attackCityArmyItem.blueBG = blueBG;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index blueBG on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces the red background GameObject after the GameObject check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_redBG(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			GameObject redBG = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			attackCityArmyItem.redBG = redBG;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index redBG on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Requires a GameObject despite the field's name, matching its getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_outlineSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			GameObject outlineSprite = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			attackCityArmyItem.outlineSprite = outlineSprite;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index outlineSprite on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces the send-info GameObject after the GameObject check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sendInfo(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			GameObject sendInfo = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			attackCityArmyItem.sendInfo = sendInfo;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index sendInfo on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces the recall-info GameObject after the GameObject check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_recallInfo(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			GameObject recallInfo = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			attackCityArmyItem.recallInfo = recallInfo;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index recallInfo on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces the leader name label after the UILabel check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_leaderNameLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			UILabel leaderNameLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			attackCityArmyItem.leaderNameLabel = leaderNameLabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index leaderNameLabel on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces the recall fight force label after the UILabel check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_recallFightForceLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			UILabel recallFightForceLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			attackCityArmyItem.recallFightForceLabel = recallFightForceLabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index recallFightForceLabel on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Expects a UILabel, not a number. Assigning a number to VIPLevel from Lua raises an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_VIPLevel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			UILabel vIPLevel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			attackCityArmyItem.VIPLevel = vIPLevel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index VIPLevel on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The only setter that checks for UISprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_realmBG(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			UISprite realmBG = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			attackCityArmyItem.realmBG = realmBG;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index realmBG on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces the realm text label after the UILabel check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_realmText(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			UILabel realmText = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			attackCityArmyItem.realmText = realmText;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index realmText on a nil value");
		}
		return result;
	}

	/// <summary>
	/// luaL_checkboolean reads slot 2 as the new flag. The value is stored in the field only, with
	/// no call into the item.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isSendArmy(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			bool isSendArmy = LuaDLL.luaL_checkboolean(L, 2);
			attackCityArmyItem.isSendArmy = isSendArmy;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isSendArmy on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The number is truncated to int, so assigning 4.75 stores 4 and assigning -0.5 stores 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_order(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			int order = (int)LuaDLL.luaL_checknumber(L, 2);
			attackCityArmyItem.order = order;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index order on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Truncated like order. The field changes directly, without going through SetRealmInfo.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_serverId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			int serverId = (int)LuaDLL.luaL_checknumber(L, 2);
			attackCityArmyItem.serverId = serverId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index serverId on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The Lua number is cast to int, dropping any fraction.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_peerUid(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			int peerUid = (int)LuaDLL.luaL_checknumber(L, 2);
			attackCityArmyItem.peerUid = peerUid;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index peerUid on a nil value");
		}
		return result;
	}

	/// <summary>
	/// CheckString reads slot 2 as the new troop id string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_troopId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			string troopId = ToLua.CheckString(L, 2);
			attackCityArmyItem.troopId = troopId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index troopId on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Truncated to int before it is stored, so 1500.9 becomes 1500.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fightForce(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			int fightForce = (int)LuaDLL.luaL_checknumber(L, 2);
			attackCityArmyItem.fightForce = fightForce;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fightForce on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Read with tolua_checkint64, so the full 64-bit stamp is stored, matching the getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_arriveTimeStamp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			long arriveTimeStamp = LuaDLL.tolua_checkint64(L, 2);
			attackCityArmyItem.arriveTimeStamp = arriveTimeStamp;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index arriveTimeStamp on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Stores the string from slot 2 after CheckString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_familyName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			string familyName = ToLua.CheckString(L, 2);
			attackCityArmyItem.familyName = familyName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index familyName on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Writes mPlayerName. The read-only PlayerName entry is a different member and is not touched
	/// by this setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mPlayerName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			string mPlayerName = ToLua.CheckString(L, 2);
			attackCityArmyItem.mPlayerName = mPlayerName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mPlayerName on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Truncated to int like the other numeric setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mIconId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			int mIconId = (int)LuaDLL.luaL_checknumber(L, 2);
			attackCityArmyItem.mIconId = mIconId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mIconId on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Stores the flag straight into the field. CheckArrived is a separate call and is not run by
	/// this assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_arrived(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			bool arrived = LuaDLL.luaL_checkboolean(L, 2);
			attackCityArmyItem.arrived = arrived;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index arrived on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Writes mIsAttackArmy. The read-only IsAttackArmy entry reads a different member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mIsAttackArmy(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			bool mIsAttackArmy = LuaDLL.luaL_checkboolean(L, 2);
			attackCityArmyItem.mIsAttackArmy = mIsAttackArmy;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mIsAttackArmy on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Assigns through the IsSendArmy member, not the lower-case isSendArmy field that its own
	/// setter writes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsSendArmy(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityArmyItem attackCityArmyItem = (AttackCityArmyItem)obj;
			bool isSendArmy = LuaDLL.luaL_checkboolean(L, 2);
			attackCityArmyItem.IsSendArmy = isSendArmy;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsSendArmy on a nil value");
		}
		return result;
	}
}
