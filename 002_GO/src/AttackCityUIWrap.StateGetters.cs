/*
 * Gives Lua scripts read access to the fields of an AttackCityUI object. Each static get_ method
 * takes the receiver from slot 1 of the Lua stack, casts it, reads one field and pushes that value
 * back as its single result. The methods share no state, need no call order and only read. Every
 * method uses the same try/catch shape, so a nil or wrongly typed receiver becomes a Lua error
 * that names the field, instead of a managed exception crossing into native code. The push routine
 * for each field follows its declared C# type: bools, ints, longs, strings, lists, queues and
 * other values each use a fixed ToLua or LuaDLL call.
 */
using System;
using LuaInterface;
using System.Collections.Generic;

public partial class AttackCityUIWrap
{
	/// <summary>
	/// The attribute marks the static method as a callback that native Lua code can invoke through
	/// a LuaCSFunction delegate. Ahead-of-time compiled Mono builds need this marking on any
	/// managed method handed to native code, so every getter below carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_chosenGateId(System.IntPtr L)
	{
		// o is declared before the try so the catch block can still pass it to the error routine.
		// It stays null when reading the receiver from the stack fails, which is the case the
		// nil-value message describes.
		object o = null;
		try
		{
			// Index 1 is the receiver. A Lua field read calls the getter with the indexed object
			// as its first argument, so a script reading ui.chosenGateId arrives here with ui at
			// the bottom of the stack.
			o = ToLua.ToObject(L, 1);
			// The cast throws InvalidCastException when slot 1 holds another type. A nil receiver
			// gives a null obj, and the field read on the next line then throws
			// NullReferenceException. Both exceptions end in the catch below.
			AttackCityUI obj = (AttackCityUI)o;
			// The value is read at the moment of the call, so a script sees whatever the field
			// holds right now and must read it again after the UI changes it.
			GateId ret = obj.chosenGateId;
			// The ToLua.Push overload is chosen at compile time from the declared type GateId.
			// cityType, the army items, cityLogsPanel, the positions and stateMapPage are pushed
			// the same way.
			ToLua.Push(L, ret);
			// Returning 1 tells Lua that exactly one value, the one just pushed, is the result of
			// the field read. Every getter returns 1 on success.
			return 1;
		}
		catch (System.Exception e)
		{
			// On failure the exception, the receiver and a message naming this field go to
			// toluaL_exception, and its result is returned as the callback's result. A broken read
			// therefore surfaces to the Lua caller as an error that names chosenGateId.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chosenGateId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_cityType(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			CityType ret = obj.cityType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityType on a nil value");
		}
	}

	/// <summary>
	/// Same pattern for a bool field. Only the push call differs from the getters above.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_isCityType(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			bool ret = obj.isCityType;
			// lua_pushboolean gives the script a real Lua boolean, so `if ui.isCityType then`
			// tests the flag directly. chosenTag, isOurCity, showAttackerTab,
			// needRefreshAttackProgressList and needWrapContent are pushed the same way.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isCityType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_chosenTag(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			bool ret = obj.chosenTag;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chosenTag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_isOurCity(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			bool ret = obj.isOurCity;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isOurCity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_showAttackerTab(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			bool ret = obj.showAttackerTab;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showAttackerTab on a nil value");
		}
	}

	/// <summary>
	/// Int fields such as this fight-force value are pushed as Lua integers with no conversion
	/// step.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_myPreSendTroopFightForce(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			int ret = obj.myPreSendTroopFightForce;
			// lua_pushinteger takes the int unchanged, so for example 125000 reads back in Lua as
			// 125000. needMarchTokenCount, sentTroopCount, chosenSendTroopID and the progress
			// totals and army counts follow the same path.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index myPreSendTroopFightForce on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_needMarchTokenCount(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			int ret = obj.needMarchTokenCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needMarchTokenCount on a nil value");
		}
	}

	/// <summary>
	/// arriveTimeStamp is the only long field in this class, so it needs its own push call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_arriveTimeStamp(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			long ret = obj.arriveTimeStamp;
			// tolua_pushint64 keeps all 64 bits. Routing the value through the int push would need
			// a narrowing cast that drops the high bits of any value above int.MaxValue.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index arriveTimeStamp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_sentTroopCount(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			int ret = obj.sentTroopCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sentTroopCount on a nil value");
		}
	}

	/// <summary>
	/// chosenTroopId is a string, and chosenSendTroopID further down is a separate int field. A
	/// script must read the one whose type it expects.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_chosenTroopId(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			string ret = obj.chosenTroopId;
			// lua_pushstring copies the characters into a Lua string. Reassigning the C# field
			// afterwards does not change a value the script already holds.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chosenTroopId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_chosenSpeedUpTroopId(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			string ret = obj.chosenSpeedUpTroopId;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chosenSpeedUpTroopId on a nil value");
		}
	}

	/// <summary>
	/// chosenArmyItem and checkDetailArmyItem both have the type AttackCityArmyItem and are pushed
	/// through the same ToLua.Push overload.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_chosenArmyItem(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			AttackCityArmyItem ret = obj.chosenArmyItem;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chosenArmyItem on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_checkDetailArmyItem(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			AttackCityArmyItem ret = obj.checkDetailArmyItem;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index checkDetailArmyItem on a nil value");
		}
	}

	/// <summary>
	/// chosenSendTroopID is an int, unlike the string chosenTroopId. It uses lua_pushinteger, so
	/// Lua receives a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_chosenSendTroopID(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			int ret = obj.chosenSendTroopID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chosenSendTroopID on a nil value");
		}
	}

	/// <summary>
	/// chosenLeg uses PushObject rather than Push. Queue fields below use the same call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_chosenLeg(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			Legion ret = obj.chosenLeg;
			// PushObject is also the routine for armyItemQueue, recycledSoldierItemQueue,
			// recycledHeroItemQueue and recycledAttackProgressItemQueue. A new field of one of
			// these types should reuse the routine that existing fields of that type already use.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chosenLeg on a nil value");
		}
	}

	/// <summary>
	/// cityLogsPanel is an NGUI UIPanel and goes through ToLua.Push, like the other
	/// component-valued fields.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_cityLogsPanel(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UIPanel ret = obj.cityLogsPanel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityLogsPanel on a nil value");
		}
	}

	/// <summary>
	/// The attacker and defender army data lists have the same element type and are pushed
	/// identically. Only the field read differs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_attackArmyDatas(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			List<AttackCityArmyData> ret = obj.attackArmyDatas;
			// List fields in this class all go through PushSealed, while Queue fields go through
			// PushObject. The routine is fixed per declared type, not per field.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackArmyDatas on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_defenceArmyDatas(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			List<AttackCityArmyData> ret = obj.defenceArmyDatas;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defenceArmyDatas on a nil value");
		}
	}

	/// <summary>
	/// attackArmyItems and defenceArmyItems hold AttackCityArmyItem elements, while the two lists
	/// above hold AttackCityArmyData. The getters do not relate the two pairs to each other.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_attackArmyItems(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			List<AttackCityArmyItem> ret = obj.attackArmyItems;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackArmyItems on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_defenceArmyItems(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			List<AttackCityArmyItem> ret = obj.defenceArmyItems;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defenceArmyItems on a nil value");
		}
	}

	/// <summary>
	/// armyItemQueue is a Queue of AttackCityArmyItem, so it uses PushObject rather than the
	/// PushSealed call used for lists of the same element type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_armyItemQueue(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			Queue<AttackCityArmyItem> ret = obj.armyItemQueue;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index armyItemQueue on a nil value");
		}
	}

	/// <summary>
	/// enemyArmyItemPrefab, enemyArmySubItemPrefab, attackCityArmyPrefab, attackArmy and
	/// defenceArmy are UnityEngine.GameObject fields. They all use PushSealed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_enemyArmyItemPrefab(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UnityEngine.GameObject ret = obj.enemyArmyItemPrefab;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enemyArmyItemPrefab on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_enemyArmySubItemPrefab(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UnityEngine.GameObject ret = obj.enemyArmySubItemPrefab;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enemyArmySubItemPrefab on a nil value");
		}
	}

	/// <summary>
	/// soldierDetailItemList, heroDetailItemList, the two recycled queues and the two
	/// needRepositionItemPrior lists all hold ArmySimpleInfoItem. The lists use PushSealed and the
	/// queues use PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_soldierDetailItemList(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			List<ArmySimpleInfoItem> ret = obj.soldierDetailItemList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierDetailItemList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_heroDetailItemList(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			List<ArmySimpleInfoItem> ret = obj.heroDetailItemList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroDetailItemList on a nil value");
		}
	}

	/// <summary>
	/// Only reads the queue field. Nothing in these getters enqueues or dequeues, so the queue's
	/// contents are unchanged by the read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_recycledSoldierItemQueue(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			Queue<ArmySimpleInfoItem> ret = obj.recycledSoldierItemQueue;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recycledSoldierItemQueue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_recycledHeroItemQueue(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			Queue<ArmySimpleInfoItem> ret = obj.recycledHeroItemQueue;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recycledHeroItemQueue on a nil value");
		}
	}

	/// <summary>
	/// needRepositionItemPrior1 and needRepositionItemPrior2 are separate lists with the same
	/// element type and identical getters. Scripts pick one by name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_needRepositionItemPrior1(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			List<ArmySimpleInfoItem> ret = obj.needRepositionItemPrior1;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needRepositionItemPrior1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_needRepositionItemPrior2(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			List<ArmySimpleInfoItem> ret = obj.needRepositionItemPrior2;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needRepositionItemPrior2 on a nil value");
		}
	}

	/// <summary>
	/// familyMsgRecoveryList and familyMsgUsedList both hold WarInformationItem. The getters only
	/// read the two fields, and nothing here moves items between them.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_familyMsgRecoveryList(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			List<WarInformationItem> ret = obj.familyMsgRecoveryList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index familyMsgRecoveryList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_familyMsgUsedList(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			List<WarInformationItem> ret = obj.familyMsgUsedList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index familyMsgUsedList on a nil value");
		}
	}

	/// <summary>
	/// acProgressDatas and showedACProgressDatas are two distinct lists of AttackCityProgressData,
	/// each read from its own field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_acProgressDatas(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			List<AttackCityProgressData> ret = obj.acProgressDatas;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index acProgressDatas on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_showedACProgressDatas(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			List<AttackCityProgressData> ret = obj.showedACProgressDatas;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showedACProgressDatas on a nil value");
		}
	}

	/// <summary>
	/// Progress items come as a Queue, pushed with PushObject, and as a List, pushed with
	/// PushSealed. They follow the same per-type rule as the army item collections.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_recycledAttackProgressItemQueue(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			Queue<AttackCityProgressItem> ret = obj.recycledAttackProgressItemQueue;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recycledAttackProgressItemQueue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_usedAttackProgressItemList(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			List<AttackCityProgressItem> ret = obj.usedAttackProgressItemList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index usedAttackProgressItemList on a nil value");
		}
	}

	/// <summary>
	/// needRefreshAttackProgressList and needWrapContent are plain bool flags. Reading them from
	/// Lua leaves their values unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_needRefreshAttackProgressList(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			bool ret = obj.needRefreshAttackProgressList;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needRefreshAttackProgressList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_needWrapContent(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			bool ret = obj.needWrapContent;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needWrapContent on a nil value");
		}
	}

	/// <summary>
	/// acProgressTotalAtkPower and acProgressTotalDefPower are int fields read directly. The
	/// getters compute nothing from the progress lists.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_acProgressTotalAtkPower(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			int ret = obj.acProgressTotalAtkPower;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index acProgressTotalAtkPower on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_acProgressTotalDefPower(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			int ret = obj.acProgressTotalDefPower;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index acProgressTotalDefPower on a nil value");
		}
	}

	/// <summary>
	/// attProgressArmyNum and defProgressArmyNum are int counts stored on the UI object. They are
	/// read as they stand, not derived from the lengths of any list shown here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_attProgressArmyNum(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			int ret = obj.attProgressArmyNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attProgressArmyNum on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_defProgressArmyNum(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			int ret = obj.defProgressArmyNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defProgressArmyNum on a nil value");
		}
	}

	/// <summary>
	/// attackCityArmyPrefab is read like the enemy prefab fields above. It is a GameObject
	/// reference pushed with PushSealed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_attackCityArmyPrefab(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UnityEngine.GameObject ret = obj.attackCityArmyPrefab;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackCityArmyPrefab on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_attackArmy(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UnityEngine.GameObject ret = obj.attackArmy;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackArmy on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_defenceArmy(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UnityEngine.GameObject ret = obj.defenceArmy;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defenceArmy on a nil value");
		}
	}

	/// <summary>
	/// attackArmyPos and defenceArmyPos are UnityEngine.Vector3 values pushed through ToLua.Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_attackArmyPos(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Vector3 is a struct, so this read copies the position. Changing the pushed value in
			// Lua does not move the stored attackArmyPos.
			UnityEngine.Vector3 ret = obj.attackArmyPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackArmyPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_defenceArmyPos(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UnityEngine.Vector3 ret = obj.defenceArmyPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defenceArmyPos on a nil value");
		}
	}

	/// <summary>
	/// stateMapPage is the last field exposed. Its getter follows the same read-cast-push pattern
	/// through ToLua.Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_stateMapPage(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			StateMapPage ret = obj.stateMapPage;
			// StateMapPage goes through the ToLua.Push overload chosen at compile time from its
			// declared type, as GateId does at the top of the class.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stateMapPage on a nil value");
		}
	}
}
