/*
 * Copies values from Lua into the fields of an AttackCityUI instance, one static setter per field,
 * so that a script assignment such as ui.chosenCityNo = 5 changes the C# object. Every setter has
 * the same shape: read the receiver from stack index 1, read and type-check the new value from
 * index 2, assign it, and return 0. Each field type has its own reader. Unity, NGUI, game types
 * and collections go through object checks; ints and doubles go through number reads; the
 * timestamp uses a 64-bit read; flags and ids use boolean and string checks. The setters share no
 * state, and any exception inside one of them goes to toluaL_exception together with the receiver
 * and a message naming the field.
 */
using System;
using LuaInterface;

public partial class AttackCityUIWrap {
	/// <summary>
	/// Native Lua code calls back into this static method, and ahead-of-time compiled platforms
	/// need the attribute to produce that entry point. MonoPInvokeCallback here and
	/// MonoPInvokeCallbackAttribute below name the same attribute.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_helpTransform(IntPtr L) {
		// Declared before the try so that the catch can pass whatever receiver was read to
		// toluaL_exception; it is still null if the read itself failed.
		object o = null;

		try {
			// Lua calls a field setter as (self, value), so index 1 holds the AttackCityUI
			// instance and index 2 holds the value being assigned.
			o = ToLua.ToObject(L, 1);
			// A receiver of another type throws InvalidCastException here. A nil receiver leaves
			// obj null, and the assignment then throws NullReferenceException. Both cases end in
			// the catch.
			AttackCityUI obj = (AttackCityUI)o;
			// The generic CheckObject<T> checks index 2 against Transform before the cast, so a
			// value of the wrong type reaches the catch and the field is left untouched.
			UnityEngine.Transform arg0=(UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.helpTransform=arg0;
			// Zero is the count of results pushed onto the Lua stack; a setter gives nothing back
			// to the script.
			return 0;
		}
		catch(Exception e)
		{
			// The message names helpTransform, which lets the resulting script error point at the
			// assignment that failed.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index helpTransform on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_troopSummarys(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Index 2 must be the NGUI UIGrid component itself; a GameObject that merely carries a
			// UIGrid is a different type and fails the check.
			UIGrid arg0=(UIGrid)ToLua.CheckObject<UIGrid>(L, 2);
			obj.troopSummarys=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopSummarys on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ownerObj(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// This overload takes the Type as an argument and returns object, so the explicit cast
			// to GameObject is what gives arg0 its type.
			UnityEngine.GameObject arg0=(UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.ownerObj=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ownerObj on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rankPage(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// rankPage and rankPageUI are set by separate calls, and nothing here keeps the
			// GameObject and the AttackCityRankUI component referring to the same page.
			UnityEngine.GameObject arg0=(UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.rankPage=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rankPage on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rankPageUI(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Only an AttackCityRankUI instance passes the check at index 2.
			AttackCityRankUI arg0=(AttackCityRankUI)ToLua.CheckObject<AttackCityRankUI>(L, 2);
			obj.rankPageUI=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rankPageUI on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_attackCityArmyItemPrefab(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Only the prefab reference is stored; this setter neither instantiates nor destroys
			// anything.
			UnityEngine.GameObject arg0=(UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.attackCityArmyItemPrefab=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackCityArmyItemPrefab on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_attackCityProgressItemPrefab(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Like the army item prefab, a progress item prefab is type-checked only as
			// GameObject, so any GameObject is accepted.
			UnityEngine.GameObject arg0=(UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.attackCityProgressItemPrefab=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackCityProgressItemPrefab on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_toDeclareCityTroopSummarys(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// The check is against the closed type List<MapTroopSummary>, so a list with a
			// different element type fails it, and the whole field is replaced by the list that
			// was passed in.
			System.Collections.Generic.List<MapTroopSummary> arg0=(System.Collections.Generic.List<MapTroopSummary>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<MapTroopSummary>));
			obj.toDeclareCityTroopSummarys=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index toDeclareCityTroopSummarys on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_toDefenceCityTroopSummarys(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// The element type and check are the same as for the declare list; this call changes
			// only the defence list and leaves toDeclareCityTroopSummarys as it was.
			System.Collections.Generic.List<MapTroopSummary> arg0=(System.Collections.Generic.List<MapTroopSummary>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<MapTroopSummary>));
			obj.toDefenceCityTroopSummarys=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index toDefenceCityTroopSummarys on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_myTroopSummarys(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// The same closed List<MapTroopSummary> check as the two lists above, written to the
			// player's own summaries field.
			System.Collections.Generic.List<MapTroopSummary> arg0=(System.Collections.Generic.List<MapTroopSummary>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<MapTroopSummary>));
			obj.myTroopSummarys=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index myTroopSummarys on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sendArmyTimeEnd(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// luaL_checknumber gives a double, so sendArmyTimeEnd keeps fractions; 12.5 from Lua
			// is stored as 12.5.
			double arg0=(double)LuaDLL.luaL_checknumber(L, 2);
			obj.sendArmyTimeEnd=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sendArmyTimeEnd on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_acStartTime(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Stored without rounding; the (double) cast has no effect on a value that is already
			// a double.
			double arg0=(double)LuaDLL.luaL_checknumber(L, 2);
			obj.acStartTime=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index acStartTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_armyGroupItemPrefab(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Again only a reference is stored, and any GameObject passes the check.
			UnityEngine.GameObject arg0=(UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.armyGroupItemPrefab=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index armyGroupItemPrefab on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hasGetAtkCityArmys(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// luaL_checkboolean reads index 2 for the hasGetAtkCityArmys flag, and the flag is
			// overwritten on every call, even when the value is unchanged.
			bool arg0=LuaDLL.luaL_checkboolean(L, 2);
			obj.hasGetAtkCityArmys=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasGetAtkCityArmys on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_chosenCityNo(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Casting the Lua number to int truncates toward zero: 7.9 becomes 7 and -1.5 becomes
			// -1. This cast is unchecked, so a number outside int's range does not throw.
			int arg0=(int)LuaDLL.luaL_checknumber(L, 2);
			obj.chosenCityNo=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chosenCityNo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_chosenGateId(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// A value at index 2 that is not a GateId fails the object check, and the cast then
			// gives chosenGateId its type.
			GateId arg0=(GateId)ToLua.CheckObject(L, 2, typeof(GateId));
			obj.chosenGateId=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chosenGateId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cityType(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// CityType is read with the same object check and cast as chosenGateId.
			CityType arg0=(CityType)ToLua.CheckObject(L, 2, typeof(CityType));
			obj.cityType=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isCityType(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// isCityType is set apart from cityType, and nothing here keeps the flag and the value
			// consistent with each other.
			bool arg0=LuaDLL.luaL_checkboolean(L, 2);
			obj.isCityType=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isCityType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_chosenTag(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// A boolean read like the other flags; this setter touches no other field.
			bool arg0=LuaDLL.luaL_checkboolean(L, 2);
			obj.chosenTag=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chosenTag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isOurCity(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// isOurCity and showAttackerTab below are independent flags, and setting one never
			// changes the other.
			bool arg0=LuaDLL.luaL_checkboolean(L, 2);
			obj.isOurCity=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isOurCity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_showAttackerTab(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			bool arg0=LuaDLL.luaL_checkboolean(L, 2);
			obj.showAttackerTab=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showAttackerTab on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_myPreSendTroopFightForce(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Truncated to int like chosenCityNo, so a fight force of 1234.6 sent from Lua is
			// stored as 1234.
			int arg0=(int)LuaDLL.luaL_checknumber(L, 2);
			obj.myPreSendTroopFightForce=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index myPreSendTroopFightForce on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_needMarchTokenCount(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Nothing checks the range, so a negative count such as -1 is stored as -1.
			int arg0=(int)LuaDLL.luaL_checknumber(L, 2);
			obj.needMarchTokenCount=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needMarchTokenCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_arriveTimeStamp(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// tolua_checkint64 reads index 2 as a 64-bit integer instead of going through a
			// double. That keeps large values exact: 9007199254740993 is above 2^53 and would lose
			// its last digit in a double.
			long arg0=(long)LuaDLL.tolua_checkint64(L, 2);
			obj.arriveTimeStamp=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index arriveTimeStamp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sentTroopCount(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Truncated to int without a lower bound, so a count of 0 or less is stored exactly as
			// given.
			int arg0=(int)LuaDLL.luaL_checknumber(L, 2);
			obj.sentTroopCount=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sentTroopCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_chosenTroopId(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// CheckString reads the troop id at index 2 as text; chosenSendTroopID further down is
			// a separate field held as an int.
			string arg0=ToLua.CheckString(L, 2);
			obj.chosenTroopId=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chosenTroopId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_chosenSpeedUpTroopId(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// A text id like chosenTroopId, stored in its own field; changing one id leaves the
			// other as it was.
			string arg0=ToLua.CheckString(L, 2);
			obj.chosenSpeedUpTroopId=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chosenSpeedUpTroopId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_chosenArmyItem(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// chosenArmyItem and checkDetailArmyItem have the same type and may refer to the same
			// item or to different ones; each setter writes only its own field.
			AttackCityArmyItem arg0=(AttackCityArmyItem)ToLua.CheckObject<AttackCityArmyItem>(L, 2);
			obj.chosenArmyItem=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chosenArmyItem on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_checkDetailArmyItem(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Index 2 must be an AttackCityArmyItem for this check to pass.
			AttackCityArmyItem arg0=(AttackCityArmyItem)ToLua.CheckObject<AttackCityArmyItem>(L, 2);
			obj.checkDetailArmyItem=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index checkDetailArmyItem on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_chosenSendTroopID(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// The Lua number is truncated to int, so 42.7 is stored as 42.
			int arg0=(int)LuaDLL.luaL_checknumber(L, 2);
			obj.chosenSendTroopID=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chosenSendTroopID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_chosenLeg(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Index 2 must be a Legion, and the generic check is applied before the assignment.
			Legion arg0=(Legion)ToLua.CheckObject<Legion>(L, 2);
			obj.chosenLeg=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chosenLeg on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cityLogsPanel(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Index 2 must be the NGUI UIPanel component itself, not the GameObject that carries
			// it.
			UIPanel arg0=(UIPanel)ToLua.CheckObject<UIPanel>(L, 2);
			obj.cityLogsPanel=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityLogsPanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_attackArmyDatas(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// The whole List<AttackCityArmyData> replaces attackArmyDatas; the defence list below
			// is a separate field with the same element type.
			System.Collections.Generic.List<AttackCityArmyData> arg0=(System.Collections.Generic.List<AttackCityArmyData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<AttackCityArmyData>));
			obj.attackArmyDatas=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackArmyDatas on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_defenceArmyDatas(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Setting defenceArmyDatas leaves attackArmyDatas untouched, and the reverse holds as
			// well.
			System.Collections.Generic.List<AttackCityArmyData> arg0=(System.Collections.Generic.List<AttackCityArmyData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<AttackCityArmyData>));
			obj.defenceArmyDatas=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defenceArmyDatas on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_attackArmyItems(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// attackArmyItems holds the item components, while attackArmyDatas holds data records;
			// the two are set separately, and nothing here keeps them the same length.
			System.Collections.Generic.List<AttackCityArmyItem> arg0=(System.Collections.Generic.List<AttackCityArmyItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<AttackCityArmyItem>));
			obj.attackArmyItems=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackArmyItems on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_defenceArmyItems(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Uses the same List<AttackCityArmyItem> check as attackArmyItems and writes only the
			// defence items.
			System.Collections.Generic.List<AttackCityArmyItem> arg0=(System.Collections.Generic.List<AttackCityArmyItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<AttackCityArmyItem>));
			obj.defenceArmyItems=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defenceArmyItems on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_armyItemQueue(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// The Queue fields use the generic CheckObject<T>, while the List fields use the Type
			// overload; both end in the same explicit cast.
			System.Collections.Generic.Queue<AttackCityArmyItem> arg0=(System.Collections.Generic.Queue<AttackCityArmyItem>)ToLua.CheckObject<System.Collections.Generic.Queue<AttackCityArmyItem>>(L, 2);
			obj.armyItemQueue=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index armyItemQueue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_enemyArmyItemPrefab(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Any GameObject passes as the enemy army item prefab, and the setter only stores the
			// reference.
			UnityEngine.GameObject arg0=(UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.enemyArmyItemPrefab=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enemyArmyItemPrefab on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_enemyArmySubItemPrefab(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// The sub item prefab is stored separately from enemyArmyItemPrefab, and either one
			// can be set without the other.
			UnityEngine.GameObject arg0=(UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.enemyArmySubItemPrefab=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enemyArmySubItemPrefab on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_soldierDetailItemList(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// The same closed List<ArmySimpleInfoItem> check is used for the hero list below, so a
			// hero list would also pass here.
			System.Collections.Generic.List<ArmySimpleInfoItem> arg0=(System.Collections.Generic.List<ArmySimpleInfoItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ArmySimpleInfoItem>));
			obj.soldierDetailItemList=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierDetailItemList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_heroDetailItemList(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// The whole hero list replaces heroDetailItemList; soldierDetailItemList is not
			// touched.
			System.Collections.Generic.List<ArmySimpleInfoItem> arg0=(System.Collections.Generic.List<ArmySimpleInfoItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ArmySimpleInfoItem>));
			obj.heroDetailItemList=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroDetailItemList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_recycledSoldierItemQueue(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// The soldier and hero recycling queues are separate fields of the same type, and this
			// call replaces only the soldier queue.
			System.Collections.Generic.Queue<ArmySimpleInfoItem> arg0=(System.Collections.Generic.Queue<ArmySimpleInfoItem>)ToLua.CheckObject<System.Collections.Generic.Queue<ArmySimpleInfoItem>>(L, 2);
			obj.recycledSoldierItemQueue=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recycledSoldierItemQueue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_recycledHeroItemQueue(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Replaces the hero recycling queue with the queue at index 2, after the same generic
			// Queue check as the soldier queue.
			System.Collections.Generic.Queue<ArmySimpleInfoItem> arg0=(System.Collections.Generic.Queue<ArmySimpleInfoItem>)ToLua.CheckObject<System.Collections.Generic.Queue<ArmySimpleInfoItem>>(L, 2);
			obj.recycledHeroItemQueue=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recycledHeroItemQueue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_needRepositionItemPrior1(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// needRepositionItemPrior1 and needRepositionItemPrior2 are separate lists with the
			// same element type; assigning one leaves the other as it was.
			System.Collections.Generic.List<ArmySimpleInfoItem> arg0=(System.Collections.Generic.List<ArmySimpleInfoItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ArmySimpleInfoItem>));
			obj.needRepositionItemPrior1=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needRepositionItemPrior1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_needRepositionItemPrior2(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// The same List<ArmySimpleInfoItem> check as Prior1, so the two lists accept exactly
			// the same values.
			System.Collections.Generic.List<ArmySimpleInfoItem> arg0=(System.Collections.Generic.List<ArmySimpleInfoItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ArmySimpleInfoItem>));
			obj.needRepositionItemPrior2=arg0;
			return 0;
		}
		catch(Exception e)
		{
			// As in every setter above, a failed check, a bad cast or a nil receiver all end here
			// with a message naming needRepositionItemPrior2.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needRepositionItemPrior2 on a nil value");
		}
	}
}
