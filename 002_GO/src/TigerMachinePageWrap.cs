/*
 * Makes TigerMachinePage usable from Lua through tolua. Register builds one Lua class table whose
 * functions and fields point at the static callbacks below. Each callback reads its values off the
 * Lua stack, calls the page member of the same name, pushes any results and returns how many it
 * pushed. Stack slot 1 always holds the page and arguments start at slot 2. Members with two C#
 * overloads pick one by counting stack slots with lua_gettop. Every callback catches all
 * exceptions and hands them to toluaL_exception, so a C# failure becomes a Lua error at the
 * script's call site.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and no state of its own. Each call gets the Lua state pointer and
/// finds its page on the stack, so one registration serves every TigerMachinePage instance.
/// </summary>
public class TigerMachinePageWrap
{
	/// <summary>
	/// Must run on a LuaState before any script refers to TigerMachinePage, since the class table
	/// exists only after it. Functions are registered first, then fields and properties as getter
	/// and setter pairs. A new member needs a RegFunction or RegVar placed between BeginClass and
	/// EndClass, plus a static callback written in the same pattern.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base lets Lua find inherited members, such as gameObject or
		// enabled, through the base class table, provided that class is registered on the same
		// state.
		L.BeginClass(typeof(TigerMachinePage), typeof(UnityEngine.MonoBehaviour), "TigerMachinePage");
		// Each RegFunction maps a Lua name to a callback. Scripts call these with colon syntax,
		// page:Init(), which puts the page in stack slot 1 where every callback expects it.
		L.RegFunction("Awake", Awake);
		L.RegFunction("Update", Update);
		L.RegFunction("Init", Init);
		L.RegFunction("Show", Show);
		L.RegFunction("Hide", Hide);
		L.RegFunction("RePositionLogTableAndScrollView", RePositionLogTableAndScrollView);
		L.RegFunction("ButtonStrollHelpOnClick", ButtonStrollHelpOnClick);
		L.RegFunction("ButtonStartStrollOnClick", ButtonStartStrollOnClick);
		L.RegFunction("LogTableSorting", LogTableSorting);
		L.RegFunction("GetRewardStr", GetRewardStr);
		L.RegFunction("RandomEventFinish", RandomEventFinish);
		L.RegFunction("SwitchEvent", SwitchEvent);
		L.RegFunction("HandleTigerMachineRollEnd", HandleTigerMachineRollEnd);
		L.RegFunction("Next", Next);
		L.RegFunction("GetReward", GetReward);
		L.RegFunction("GetHeroReward", GetHeroReward);
		L.RegFunction("StrollMinimumUpdateFinish", StrollMinimumUpdateFinish);
		L.RegFunction("UseConfirmCallBack", UseConfirmCallBack);
		L.RegFunction("UseStrollPropFinish", UseStrollPropFinish);
		L.RegFunction("CityComponentRandomEventOnClick", CityComponentRandomEventOnClick);
		L.RegFunction("UseScrollPropOnClick", UseScrollPropOnClick);
		L.RegFunction("ButtonCloseStrollOnClick", ButtonCloseStrollOnClick);
		L.RegFunction("CloseTigerMachineDialog", CloseTigerMachineDialog);
		L.RegFunction("CheckAutoTigerMachine", CheckAutoTigerMachine);
		L.RegFunction("CheckLastLog", CheckLastLog);
		L.RegFunction("OnHeightTweenFinish", OnHeightTweenFinish);
		L.RegFunction("CheckAutoRandomEvent", CheckAutoRandomEvent);
		L.RegFunction("HandleTigerMachineClose", HandleTigerMachineClose);
		L.RegFunction("RandomEventItemFullyShowed", RandomEventItemFullyShowed);
		L.RegFunction("ResourceFly", ResourceFly);
		L.RegFunction("GetRandomResourceId", GetRandomResourceId);
		L.RegFunction("GetRandomId", GetRandomId);
		L.RegFunction("CloseAutoTigerMachineOnClick", CloseAutoTigerMachineOnClick);
		L.RegFunction("InitEventItem", InitEventItem);
		L.RegFunction("AddEventLog", AddEventLog);
		L.RegFunction("RecycleAllLogItem", RecycleAllLogItem);
		L.RegFunction("PlayForwardAnim", PlayForwardAnim);
		L.RegFunction("PlayReverseAnim", PlayReverseAnim);
		L.RegFunction("InitActor", InitActor);
		L.RegFunction("PlayAnim", PlayAnim);
		L.RegFunction("RefreshGetRewordItem", RefreshGetRewordItem);
		L.RegFunction("RefreshScretShopItem", RefreshScretShopItem);
		L.RegFunction("RefreshRobberItem", RefreshRobberItem);
		L.RegFunction("AddEventItem", AddEventItem);
		L.RegFunction("RemoveEventItem", RemoveEventItem);
		L.RegFunction("GetEventItem", GetEventItem);
		L.RegFunction("ButtonGetRobbersRewardExist", ButtonGetRobbersRewardExist);
		L.RegFunction("ButtonGetRobberRewordOnClick", ButtonGetRobberRewordOnClick);
		L.RegFunction("RefreshLeftNumLabel", RefreshLeftNumLabel);
		L.RegFunction("RefreshStateLabel", RefreshStateLabel);
		L.RegFunction("ButtonAttackRobberOnClick", ButtonAttackRobberOnClick);
		L.RegFunction("ButtonTraderOnClick", ButtonTraderOnClick);
		L.RegFunction("QuitTigerMachineOnClick", QuitTigerMachineOnClick);
		L.RegFunction("LoadResAsync", LoadResAsync);
		// __eq lets Lua's == on two page references go through Unity object equality instead of
		// raw userdata identity.
		L.RegFunction("__eq", op_Equality);
		// __tostring gives print and tostring a readable form through tolua's shared helper.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a getter and a setter under one name. Reading page.tigerMachine runs the
		// getter and assigning to it runs the setter.
		L.RegVar("tigerMachine", get_tigerMachine, set_tigerMachine);
		L.RegVar("alphaTweenAddon", get_alphaTweenAddon, set_alphaTweenAddon);
		L.RegVar("actorAsset", get_actorAsset, set_actorAsset);
		L.RegVar("logPrefab", get_logPrefab, set_logPrefab);
		L.RegVar("eventItemPrefab", get_eventItemPrefab, set_eventItemPrefab);
		L.RegVar("tipContain", get_tipContain, set_tipContain);
		L.RegVar("heroActor", get_heroActor, set_heroActor);
		L.RegVar("actorSkeletonAnim", get_actorSkeletonAnim, set_actorSkeletonAnim);
		L.RegVar("logTable", get_logTable, set_logTable);
		L.RegVar("logScrollView", get_logScrollView, set_logScrollView);
		L.RegVar("landScrollView", get_landScrollView, set_landScrollView);
		L.RegVar("randomEventPanel", get_randomEventPanel, set_randomEventPanel);
		L.RegVar("leftPropObj", get_leftPropObj, set_leftPropObj);
		L.RegVar("leftCountLabel", get_leftCountLabel, set_leftCountLabel);
		L.RegVar("stateLabel", get_stateLabel, set_stateLabel);
		L.RegVar("leftPropLabel", get_leftPropLabel, set_leftPropLabel);
		L.RegVar("eventTable", get_eventTable, set_eventTable);
		L.RegVar("heroShake", get_heroShake, set_heroShake);
		L.RegVar("rewardData", get_rewardData, set_rewardData);
		L.RegVar("lastRandomEventLog", get_lastRandomEventLog, set_lastRandomEventLog);
		L.RegVar("recycle", get_recycle, set_recycle);
		L.RegVar("randomEventLogList", get_randomEventLogList, set_randomEventLogList);
		L.RegVar("logList", get_logList, set_logList);
		L.RegVar("recycleLogQueue", get_recycleLogQueue, set_recycleLogQueue);
		L.RegVar("randomEventList", get_randomEventList, set_randomEventList);
		L.RegVar("eventList", get_eventList, set_eventList);
		// These two System.Action members are exposed as plain fields, so Lua reads or replaces
		// the whole delegate and cannot add a single handler.
		L.RegVar("Event_Event_ItemChanged", get_Event_Event_ItemChanged, set_Event_Event_ItemChanged);
		L.RegVar("Event_Resource_FlyTo", get_Event_Resource_FlyTo, set_Event_Resource_FlyTo);
		L.RegVar("eventListMark", get_eventListMark, set_eventListMark);
		L.RegVar("eventItemList", get_eventItemList, set_eventItemList);
		L.RegVar("flyStartTransform", get_flyStartTransform, set_flyStartTransform);
		L.RegVar("lastStrollFinish", get_lastStrollFinish, set_lastStrollFinish);
		L.RegVar("randomEventItemFullyShowed", get_randomEventItemFullyShowed, set_randomEventItemFullyShowed);
		L.RegVar("randomEventData", get_randomEventData, set_randomEventData);
		L.RegVar("mAutoTigerMachineOn", get_mAutoTigerMachineOn, set_mAutoTigerMachineOn);
		L.RegVar("isGetReward", get_isGetReward, set_isGetReward);
		L.RegVar("needShowRobberBoss", get_needShowRobberBoss, set_needShowRobberBoss);
		// assetBundle holds an AssetBundle and the ablao fields below hold
		// AssetBundleLoadAssetOperation values. Lua can read or overwrite any of them like an
		// ordinary field.
		L.RegVar("assetBundle", get_assetBundle, set_assetBundle);
		L.RegVar("ablaoCityBuildingItem", get_ablaoCityBuildingItem, set_ablaoCityBuildingItem);
		L.RegVar("ablaoHeroMale", get_ablaoHeroMale, set_ablaoHeroMale);
		L.RegVar("ablaoRandomEventLog", get_ablaoRandomEventLog, set_ablaoRandomEventLog);
		L.RegVar("ablaoEventItem", get_ablaoEventItem, set_ablaoEventItem);
		L.RegVar("ablaoFormulaItem", get_ablaoFormulaItem, set_ablaoFormulaItem);
		L.RegVar("isLoadFinished", get_isLoadFinished, set_isLoadFinished);
		L.RegVar("loadFinishCallback", get_loadFinishCallback, set_loadFinishCallback);
		// IsOpen gets a null setter, so Lua can read the property but has no way to change it.
		L.RegVar("IsOpen", get_IsOpen, null);
		L.RegVar("HasKillRobbersRewards", get_HasKillRobbersRewards, set_HasKillRobbersRewards);
		L.RegVar("AutoTigerMachineOn", get_AutoTigerMachineOn, set_AutoTigerMachineOn);
		// EventList is registered next to eventList with the same Dictionary type. Lua tells the
		// two apart only by letter case, because its lookups are case-sensitive.
		L.RegVar("EventList", get_EventList, set_EventList);
		// Closes the table opened by BeginClass. Nothing registered after this line belongs to
		// TigerMachinePage.
		L.EndClass();
	}

	/// <summary>
	/// Handles page:Awake() with no arguments. CheckArgsCount counts the receiver, so 1 means
	/// nothing besides the page, and any extra value raises a Lua error. Unity also sends Awake by
	/// itself, so a script call runs the method one more time.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Awake(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject<T> checks that slot 1 holds a TigerMachinePage. A value of another type
			// fails here before any page code runs.
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			obj.Awake();
			// Returning 0 tells Lua this call has no results.
			return 0;
		}
		catch(Exception e)
		{
			// Converts any exception thrown by the page into a Lua error raised on this state, so
			// it cannot run on into the native caller.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles page:Update() with only the receiver. Unity already calls Update every frame while
	/// the component is enabled, so a Lua call adds one more run within the current frame.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			obj.Update();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles page:Init() with no arguments. Nothing comes back, so any state Init sets up has to
	/// be read afterwards through the registered fields.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			obj.Init();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles page:Show(). The instance is the only stack value accepted.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Show(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			obj.Show();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles page:Hide() with the same single-slot check as Show and no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Hide(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			obj.Hide();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards page:RePositionLogTableAndScrollView(). It takes no arguments and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RePositionLogTableAndScrollView(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			obj.RePositionLogTableAndScrollView();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Runs the handler directly from a script as page:ButtonStrollHelpOnClick(). No click data is
	/// passed, only the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonStrollHelpOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			obj.ButtonStrollHelpOnClick();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles page:ButtonStartStrollOnClick(). Like the other handlers here, it accepts the
	/// receiver alone.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonStartStrollOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			obj.ButtonStartStrollOnClick();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two Transforms and pushes the page's int result back unchanged, which is the shape of
	/// a Comparison&lt;Transform&gt;. A result of -1, for example, reaches Lua as -1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LogTableSorting(IntPtr L)
	{
		try
		{
			// Three slots: the page, then the two Transforms in order.
			ToLua.CheckArgsCount(L, 3);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			// Slot 2 becomes the first parameter and slot 3 the second, so swapping them in Lua
			// swaps them in C#.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 3);
			int o = obj.LogTableSorting(arg0, arg1);
			// lua_pushinteger followed by return 1 gives Lua exactly one result.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects the page, an ItemType value and two numbers, and returns the page's string. For
	/// page:GetRewardStr(t, 5.8, 2), the last two parameters arrive as 5 and 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRewardStr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			// CheckObject checks slot 2 against ItemType before the cast unboxes it, so a value of
			// another type raises an argument error.
			ItemType arg0 = (ItemType)ToLua.CheckObject(L, 2, typeof(ItemType));
			// luaL_checknumber yields a double, and the cast truncates it toward zero, so -2.5
			// becomes -2. The conversion is unchecked, so a number beyond int range raises no
			// error here.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			string o = obj.GetRewardStr(arg0,arg1,arg2);
			// The result is pushed as one Lua string.
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Slot 2 must hold a SimpleJson.JsonObject that already lives as a C# object. CheckObject
	/// raises an argument error for a value of any other type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RandomEventFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			obj.RandomEventFinish(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Five slots: the page, a RandomEvent, two numbers truncated to int, and an int array.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SwitchEvent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			RandomEvent arg0 = (RandomEvent)ToLua.CheckObject<RandomEvent>(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			// CheckNumberArray produces the int[] that reaches the page as its fourth parameter.
			int[] arg3 = ToLua.CheckNumberArray<int>(L, 5);
			obj.SwitchEvent(arg0,arg1,arg2,arg3);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles page:HandleTigerMachineRollEnd() with no arguments and no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HandleTigerMachineRollEnd(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			obj.HandleTigerMachineRollEnd();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a RandomEventType and two booleans. luaL_checkboolean requires real booleans, so nil
	/// or 0 for either flag raises an error instead of counting as false.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Next(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			RandomEventType arg0 = (RandomEventType)ToLua.CheckObject(L, 2, typeof(RandomEventType));
			// Slot 3 feeds the first bool parameter and slot 4 the second.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
			obj.Next(arg0,arg1,arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// C# out parameters come back as extra Lua return values. The Lua call must still fill the two
	/// out slots with placeholders, because the stack count picks the overload. page:GetReward(nil,
	/// nil) gives a count of 3 and the two-out form, and page:GetReward(nil, nil, true) gives 4 and
	/// passes true as the third parameter. Both forms return two booleans.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetReward(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Slots 2 and 3 hold the out placeholders and are never read; only their presence in
			// the count matters. Explicit nils count toward lua_gettop.
			if (count == 3)
			{
				TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
				bool arg1;
				bool arg2;
				// The page fills both out values before they are pushed, so the Lua results follow
				// the C# parameter order.
				obj.GetReward(out arg1,out arg2);
				LuaDLL.lua_pushboolean(L, arg1);
				LuaDLL.lua_pushboolean(L, arg2);
				// Returning 2 hands Lua both booleans, as in local a, b = page:GetReward(nil,
				// nil).
				return 2;
			}
			else if (count == 4)
			{
				TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
				bool arg1;
				bool arg2;
				// The flag is read from slot 4, not slot 2, because slots 2 and 3 belong to the
				// out placeholders.
				bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
				obj.GetReward(out arg1,out arg2,arg3);
				LuaDLL.lua_pushboolean(L, arg1);
				LuaDLL.lua_pushboolean(L, arg2);
				return 2;
			}
			else
			{
				// Any other count matches neither overload. page:GetReward() has a count of 1, for
				// example, and lands here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: TigerMachinePage.GetReward");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles page:GetHeroReward(flag) with one boolean. No value is returned to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHeroReward(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.GetHeroReward(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Slot 2 must be a SimpleJson.JsonObject userdata. A Lua table in its place fails the type
	/// check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StrollMinimumUpdateFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			obj.StrollMinimumUpdateFinish(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles page:UseConfirmCallBack(flag). The flag must be a Lua boolean or luaL_checkboolean
	/// raises an error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UseConfirmCallBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.UseConfirmCallBack(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the same single JsonObject argument as StrollMinimumUpdateFinish and forwards it
	/// unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UseStrollPropFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			obj.UseStrollPropFinish(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles page:CityComponentRandomEventOnClick() with no extra values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CityComponentRandomEventOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			obj.CityComponentRandomEventOnClick();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles page:UseScrollPropOnClick(). Only the receiver is accepted.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UseScrollPropOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			obj.UseScrollPropOnClick();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles page:ButtonCloseStrollOnClick() with no arguments and no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonCloseStrollOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			obj.ButtonCloseStrollOnClick();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two overloads, chosen by count. page:CloseTigerMachineDialog() calls the parameterless one,
	/// and page:CloseTigerMachineDialog(true) calls the one taking a bool.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CloseTigerMachineDialog(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
				obj.CloseTigerMachineDialog();
				return 0;
			}
			else if (count == 2)
			{
				TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
				// Passing nil as the flag still makes a count of 2, so the call reaches this
				// branch and then fails the boolean check.
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.CloseTigerMachineDialog(arg0);
				return 0;
			}
			else
			{
				// Counts other than 1 or 2, such as a call with two flags, end here with a Lua
				// error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: TigerMachinePage.CloseTigerMachineDialog");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the page's IEnumerator to Lua without advancing it. If the method is an iterator,
	/// none of its body runs until something calls MoveNext, for example a coroutine started with
	/// the returned object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckAutoTigerMachine(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			System.Collections.IEnumerator o = obj.CheckAutoTigerMachine();
			// The enumerator is pushed as an object reference, and Lua holds the same instance the
			// page returned.
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles page:CheckLastLog() and returns one Lua boolean holding the page's answer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckLastLog(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			bool o = obj.CheckLastLog();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles page:OnHeightTweenFinish(). It accepts the receiver only and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnHeightTweenFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			obj.OnHeightTweenFinish();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles page:CheckAutoRandomEvent(). Unlike CheckAutoTigerMachine, it returns nothing, so
	/// its work happens within this call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckAutoRandomEvent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			obj.CheckAutoRandomEvent();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles page:HandleTigerMachineClose() with no arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HandleTigerMachineClose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			obj.HandleTigerMachineClose();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Shares its name with the field randomEventItemFullyShowed except for the first letter.
	/// page:RandomEventItemFullyShowed() calls this method, while page.randomEventItemFullyShowed
	/// reads the bool.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RandomEventItemFullyShowed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			obj.RandomEventItemFullyShowed();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles page:ResourceFly() with no arguments and no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResourceFly(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			obj.ResourceFly();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Slot 2 must convert to a ResourceId[] through CheckStructArray. The chosen ResourceId is
	/// pushed back as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRandomResourceId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			ResourceId[] arg0 = ToLua.CheckStructArray<ResourceId>(L, 2);
			ResourceId o = obj.GetRandomResourceId(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes an int[] from slot 2 and returns one int as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRandomId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			int o = obj.GetRandomId(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles page:CloseAutoTigerMachineOnClick(). It takes only the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CloseAutoTigerMachineOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			obj.CloseAutoTigerMachineOnClick();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles page:InitEventItem() with no arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitEventItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			obj.InitEventItem();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Count 1 calls the parameterless overload, and count 2 passes a RandomEventLog from slot 2.
	/// Both push the returned log, so a script can keep the entry the page produced.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddEventLog(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
				RandomEventLog o = obj.AddEventLog();
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
				// Slot 2 is checked as a RandomEventLog. Another type raises an error before the
				// page is called.
				RandomEventLog arg0 = (RandomEventLog)ToLua.CheckObject<RandomEventLog>(L, 2);
				RandomEventLog o = obj.AddEventLog(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Three or more values match neither overload and raise this error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: TigerMachinePage.AddEventLog");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles page:RecycleAllLogItem() with no arguments and no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RecycleAllLogItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			obj.RecycleAllLogItem();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles page:PlayForwardAnim(), taking only the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayForwardAnim(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			obj.PlayForwardAnim();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles page:PlayReverseAnim(), the counterpart of PlayForwardAnim with the same single-slot
	/// check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayReverseAnim(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			obj.PlayReverseAnim();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles page:InitActor() with no arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitActor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			obj.InitActor();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Picks an overload by count. page:PlayAnim(name) uses the one-argument form, and
	/// page:PlayAnim(name, true) adds the bool.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayAnim(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.PlayAnim(arg0);
				return 0;
			}
			else if (count == 3)
			{
				TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// The bool in slot 3 must be a real Lua boolean, as in every other flag here.
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.PlayAnim(arg0,arg1);
				return 0;
			}
			else
			{
				// Any count other than 2 or 3 raises this error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: TigerMachinePage.PlayAnim");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles page:RefreshGetRewordItem() with no arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshGetRewordItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			obj.RefreshGetRewordItem();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles page:RefreshScretShopItem() with no arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshScretShopItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			obj.RefreshScretShopItem();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles page:RefreshRobberItem() with no arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshRobberItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			obj.RefreshRobberItem();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Count 2 passes only a RandomEventType, and count 3 also passes a number from slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddEventItem(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
				RandomEventType arg0 = (RandomEventType)ToLua.CheckObject(L, 2, typeof(RandomEventType));
				obj.AddEventItem(arg0);
				return 0;
			}
			else if (count == 3)
			{
				TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
				RandomEventType arg0 = (RandomEventType)ToLua.CheckObject(L, 2, typeof(RandomEventType));
				// The number is truncated toward zero, so 2.9 arrives as 2.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.AddEventItem(arg0,arg1);
				return 0;
			}
			else
			{
				// Other counts match neither form and end here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: TigerMachinePage.AddEventItem");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes by RandomEventType only. No overload exists, so exactly one enum value must follow
	/// the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveEventItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			RandomEventType arg0 = (RandomEventType)ToLua.CheckObject(L, 2, typeof(RandomEventType));
			obj.RemoveEventItem(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the page's EventItem to Lua, and a null result arrives as nil.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEventItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			EventItem o = obj.GetEventItem();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles page:ButtonGetRobbersRewardExist() with no arguments and no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonGetRobbersRewardExist(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			obj.ButtonGetRobbersRewardExist();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles page:ButtonGetRobberRewordOnClick(), taking only the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonGetRobberRewordOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			obj.ButtonGetRobberRewordOnClick();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles page:RefreshLeftNumLabel() with no arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshLeftNumLabel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			obj.RefreshLeftNumLabel();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles page:RefreshStateLabel() with no arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshStateLabel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			obj.RefreshStateLabel();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles page:ButtonAttackRobberOnClick(), taking only the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonAttackRobberOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			obj.ButtonAttackRobberOnClick();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles page:ButtonTraderOnClick(), taking only the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonTraderOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			obj.ButtonTraderOnClick();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles page:QuitTigerMachineOnClick() with no arguments and no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int QuitTigerMachineOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			obj.QuitTigerMachineOnClick();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps the Lua function in slot 2 as a System.Action, then returns the enumerator without
	/// advancing it. If LoadResAsync is an iterator, the callback cannot fire until something
	/// drives that enumerator.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadResAsync(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TigerMachinePage obj = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 1);
			// CheckDelegate converts the Lua function into an Action that calls back into Lua when
			// invoked from C#.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			System.Collections.IEnumerator o = obj.LoadResAsync(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Serves Lua's == between pages. ToObject does no type check, so a non-Unity value on either
	/// side makes the cast throw InvalidCastException, which becomes a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's == counts two destroyed objects as equal, since both compare equal to null.
			// So two different destroyed pages give true, while two live ones give true only when
			// they are the same object.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for page.tigerMachine. ToObject reads slot 1 without a type check. A nil receiver
	/// leaves o null, so the field access throws, and passing o with the message to
	/// toluaL_exception lets the error read as indexing a nil value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tigerMachine(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// A receiver of the wrong type fails at this cast with InvalidCastException, which the
			// catch turns into a Lua error.
			TigerMachinePage obj = (TigerMachinePage)o;
			RandomEventTigerMachine ret = obj.tigerMachine;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tigerMachine on a nil value");
		}
	}

	/// <summary>
	/// Reads alphaTweenAddon. The component reference itself is pushed, so Lua works on the page's
	/// own tween.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_alphaTweenAddon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			TweenAlphaAddon ret = obj.alphaTweenAddon;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index alphaTweenAddon on a nil value");
		}
	}

	/// <summary>
	/// Reads the Spine SkeletonDataAsset held by the page. The asset is pushed as a reference, not
	/// a copy.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_actorAsset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			Spine.Unity.SkeletonDataAsset ret = obj.actorAsset;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actorAsset on a nil value");
		}
	}

	/// <summary>
	/// Returns logPrefab through PushSealed, the variant used for the GameObject fields.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_logPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			UnityEngine.GameObject ret = obj.logPrefab;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index logPrefab on a nil value");
		}
	}

	/// <summary>
	/// Getter for eventItemPrefab, following the same pattern as logPrefab.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eventItemPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			UnityEngine.GameObject ret = obj.eventItemPrefab;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventItemPrefab on a nil value");
		}
	}

	/// <summary>
	/// Getter for tipContain, which returns the stored GameObject reference.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tipContain(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			UnityEngine.GameObject ret = obj.tipContain;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tipContain on a nil value");
		}
	}

	/// <summary>
	/// Getter for heroActor, which returns the HeroPKActor the page holds.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroActor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			HeroPKActor ret = obj.heroActor;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroActor on a nil value");
		}
	}

	/// <summary>
	/// Getter for the Spine SkeletonAnimation component the page keeps.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_actorSkeletonAnim(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			Spine.Unity.SkeletonAnimation ret = obj.actorSkeletonAnim;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actorSkeletonAnim on a nil value");
		}
	}

	/// <summary>
	/// Getter for the NGUI UITable used for logs. Lua gets the live component.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_logTable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			UITable ret = obj.logTable;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index logTable on a nil value");
		}
	}

	/// <summary>
	/// Getter for logScrollView, an NGUI UIScrollView.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_logScrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			UIScrollView ret = obj.logScrollView;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index logScrollView on a nil value");
		}
	}

	/// <summary>
	/// Getter for landScrollView, with the same type as logScrollView but a separate field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_landScrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			UIScrollView ret = obj.landScrollView;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index landScrollView on a nil value");
		}
	}

	/// <summary>
	/// Getter for the randomEventPanel GameObject, pushed with PushSealed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_randomEventPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			UnityEngine.GameObject ret = obj.randomEventPanel;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index randomEventPanel on a nil value");
		}
	}

	/// <summary>
	/// Getter for the leftPropObj GameObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_leftPropObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			UnityEngine.GameObject ret = obj.leftPropObj;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index leftPropObj on a nil value");
		}
	}

	/// <summary>
	/// Getter for leftCountLabel, an NGUI UILabel. Setting its text from Lua changes the label the
	/// page shows.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_leftCountLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			UILabel ret = obj.leftCountLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index leftCountLabel on a nil value");
		}
	}

	/// <summary>
	/// Getter for the stateLabel UILabel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_stateLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			UILabel ret = obj.stateLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stateLabel on a nil value");
		}
	}

	/// <summary>
	/// Getter for the leftPropLabel UILabel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_leftPropLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			UILabel ret = obj.leftPropLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index leftPropLabel on a nil value");
		}
	}

	/// <summary>
	/// Getter for eventTable, the second UITable field next to logTable.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eventTable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			UITable ret = obj.eventTable;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventTable on a nil value");
		}
	}

	/// <summary>
	/// Getter for the UIShake component stored in heroShake.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroShake(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			UIShake ret = obj.heroShake;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroShake on a nil value");
		}
	}

	/// <summary>
	/// Reads rewardData, a RandomEvent pushed through PushObject as a plain object reference.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rewardData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			RandomEvent ret = obj.rewardData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rewardData on a nil value");
		}
	}

	/// <summary>
	/// Reads lastRandomEventLog. A null field reaches Lua as nil.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lastRandomEventLog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			RandomEventLog ret = obj.lastRandomEventLog;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastRandomEventLog on a nil value");
		}
	}

	/// <summary>
	/// Getter for the recycle Transform.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_recycle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			UnityEngine.Transform ret = obj.recycle;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recycle on a nil value");
		}
	}

	/// <summary>
	/// Pushes the page's own Dictionary&lt;int, RandomEventLog&gt;. Because it is a reference type,
	/// entries Lua adds or removes change the page's data too.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_randomEventLogList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			System.Collections.Generic.Dictionary<int,RandomEventLog> ret = obj.randomEventLogList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index randomEventLogList on a nil value");
		}
	}

	/// <summary>
	/// Pushes the page's List&lt;RandomEventLog&gt; by reference, so Lua changes to it are seen by
	/// the page.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_logList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			System.Collections.Generic.List<RandomEventLog> ret = obj.logList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index logList on a nil value");
		}
	}

	/// <summary>
	/// Pushes recycleLogQueue through PushObject. The Queue is a reference type, so Lua and the
	/// page share one instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_recycleLogQueue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			System.Collections.Generic.Queue<RandomEventLog> ret = obj.recycleLogQueue;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recycleLogQueue on a nil value");
		}
	}

	/// <summary>
	/// Pushes the page's List&lt;RandomEvent&gt; by reference.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_randomEventList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			System.Collections.Generic.List<RandomEvent> ret = obj.randomEventList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index randomEventList on a nil value");
		}
	}

	/// <summary>
	/// Pushes the eventList Dictionary keyed by RandomEventType. Lua sees the same map the page
	/// uses.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eventList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			System.Collections.Generic.Dictionary<RandomEventType,EventItem> ret = obj.eventList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventList on a nil value");
		}
	}

	/// <summary>
	/// Returns the current Event_Event_ItemChanged delegate, or nil when none is set.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_Event_ItemChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			System.Action ret = obj.Event_Event_ItemChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Event_ItemChanged on a nil value");
		}
	}

	/// <summary>
	/// Returns the current Event_Resource_FlyTo delegate.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_Resource_FlyTo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			System.Action ret = obj.Event_Resource_FlyTo;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Resource_FlyTo on a nil value");
		}
	}

	/// <summary>
	/// Pushes the eventListMark int[] array held by the page.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eventListMark(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			int[] ret = obj.eventListMark;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventListMark on a nil value");
		}
	}

	/// <summary>
	/// Pushes the page's List&lt;EventItem&gt; by reference.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eventItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			System.Collections.Generic.List<EventItem> ret = obj.eventItemList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventItemList on a nil value");
		}
	}

	/// <summary>
	/// Getter for the flyStartTransform Transform.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_flyStartTransform(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			UnityEngine.Transform ret = obj.flyStartTransform;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index flyStartTransform on a nil value");
		}
	}

	/// <summary>
	/// Pushes lastStrollFinish as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lastStrollFinish(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			bool ret = obj.lastStrollFinish;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastStrollFinish on a nil value");
		}
	}

	/// <summary>
	/// Pushes the randomEventItemFullyShowed bool. The method of almost the same name is a separate
	/// registration.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_randomEventItemFullyShowed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			bool ret = obj.randomEventItemFullyShowed;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index randomEventItemFullyShowed on a nil value");
		}
	}

	/// <summary>
	/// Pushes randomEventData, a SimpleJson.JsonObject, as a plain object reference.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_randomEventData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			SimpleJson.JsonObject ret = obj.randomEventData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index randomEventData on a nil value");
		}
	}

	/// <summary>
	/// Pushes the mAutoTigerMachineOn bool.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mAutoTigerMachineOn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			bool ret = obj.mAutoTigerMachineOn;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mAutoTigerMachineOn on a nil value");
		}
	}

	/// <summary>
	/// Pushes the isGetReward bool.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isGetReward(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			bool ret = obj.isGetReward;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isGetReward on a nil value");
		}
	}

	/// <summary>
	/// Pushes the needShowRobberBoss bool.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_needShowRobberBoss(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			bool ret = obj.needShowRobberBoss;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needShowRobberBoss on a nil value");
		}
	}

	/// <summary>
	/// Pushes the AssetBundle held in assetBundle, using PushSealed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_assetBundle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			UnityEngine.AssetBundle ret = obj.assetBundle;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index assetBundle on a nil value");
		}
	}

	/// <summary>
	/// Pushes the ablaoCityBuildingItem operation object through PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ablaoCityBuildingItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			AssetBundles.AssetBundleLoadAssetOperation ret = obj.ablaoCityBuildingItem;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ablaoCityBuildingItem on a nil value");
		}
	}

	/// <summary>
	/// Pushes the ablaoHeroMale operation object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ablaoHeroMale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			AssetBundles.AssetBundleLoadAssetOperation ret = obj.ablaoHeroMale;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ablaoHeroMale on a nil value");
		}
	}

	/// <summary>
	/// Pushes the ablaoRandomEventLog operation object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ablaoRandomEventLog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			AssetBundles.AssetBundleLoadAssetOperation ret = obj.ablaoRandomEventLog;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ablaoRandomEventLog on a nil value");
		}
	}

	/// <summary>
	/// Pushes the ablaoEventItem operation object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ablaoEventItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			AssetBundles.AssetBundleLoadAssetOperation ret = obj.ablaoEventItem;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ablaoEventItem on a nil value");
		}
	}

	/// <summary>
	/// Pushes the ablaoFormulaItem operation object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ablaoFormulaItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			AssetBundles.AssetBundleLoadAssetOperation ret = obj.ablaoFormulaItem;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ablaoFormulaItem on a nil value");
		}
	}

	/// <summary>
	/// Pushes the isLoadFinished bool.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isLoadFinished(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			bool ret = obj.isLoadFinished;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isLoadFinished on a nil value");
		}
	}

	/// <summary>
	/// Returns the loadFinishCallback delegate, or nil when none is set.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_loadFinishCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			System.Action ret = obj.loadFinishCallback;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loadFinishCallback on a nil value");
		}
	}

	/// <summary>
	/// Reads the IsOpen property. It has no setter registration, so this getter is Lua's only
	/// access to it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsOpen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			bool ret = obj.IsOpen;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsOpen on a nil value");
		}
	}

	/// <summary>
	/// Reads the HasKillRobbersRewards property as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HasKillRobbersRewards(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			bool ret = obj.HasKillRobbersRewards;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HasKillRobbersRewards on a nil value");
		}
	}

	/// <summary>
	/// Reads the AutoTigerMachineOn property. It is registered separately from the
	/// mAutoTigerMachineOn field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AutoTigerMachineOn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			bool ret = obj.AutoTigerMachineOn;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoTigerMachineOn on a nil value");
		}
	}

	/// <summary>
	/// Reads the EventList property, which has the same Dictionary type as eventList, pushed with
	/// PushSealed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EventList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			System.Collections.Generic.Dictionary<RandomEventType,EventItem> ret = obj.EventList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EventList on a nil value");
		}
	}

	/// <summary>
	/// Handles page.tigerMachine = value. Slot 2 is checked as RandomEventTigerMachine, so a value
	/// of another type raises an error before the assignment runs and leaves the field unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tigerMachine(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			// Slot 1 is the page and slot 2 the assigned value, matching how Lua calls a property
			// setter.
			RandomEventTigerMachine arg0 = (RandomEventTigerMachine)ToLua.CheckObject<RandomEventTigerMachine>(L, 2);
			obj.tigerMachine = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tigerMachine on a nil value");
		}
	}

	/// <summary>
	/// Replaces alphaTweenAddon with the TweenAlphaAddon in slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_alphaTweenAddon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			TweenAlphaAddon arg0 = (TweenAlphaAddon)ToLua.CheckObject<TweenAlphaAddon>(L, 2);
			obj.alphaTweenAddon = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index alphaTweenAddon on a nil value");
		}
	}

	/// <summary>
	/// Replaces actorAsset with a checked Spine SkeletonDataAsset.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_actorAsset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			Spine.Unity.SkeletonDataAsset arg0 = (Spine.Unity.SkeletonDataAsset)ToLua.CheckObject<Spine.Unity.SkeletonDataAsset>(L, 2);
			obj.actorAsset = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actorAsset on a nil value");
		}
	}

	/// <summary>
	/// Replaces logPrefab. The non-generic CheckObject still checks slot 2 against GameObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_logPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.logPrefab = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index logPrefab on a nil value");
		}
	}

	/// <summary>
	/// Replaces eventItemPrefab with a checked GameObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_eventItemPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.eventItemPrefab = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventItemPrefab on a nil value");
		}
	}

	/// <summary>
	/// Replaces tipContain with a checked GameObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tipContain(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.tipContain = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tipContain on a nil value");
		}
	}

	/// <summary>
	/// Replaces heroActor with a checked HeroPKActor.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_heroActor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			HeroPKActor arg0 = (HeroPKActor)ToLua.CheckObject<HeroPKActor>(L, 2);
			obj.heroActor = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroActor on a nil value");
		}
	}

	/// <summary>
	/// Replaces actorSkeletonAnim with a checked Spine SkeletonAnimation.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_actorSkeletonAnim(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			Spine.Unity.SkeletonAnimation arg0 = (Spine.Unity.SkeletonAnimation)ToLua.CheckObject<Spine.Unity.SkeletonAnimation>(L, 2);
			obj.actorSkeletonAnim = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actorSkeletonAnim on a nil value");
		}
	}

	/// <summary>
	/// Replaces logTable with a checked UITable.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_logTable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			UITable arg0 = (UITable)ToLua.CheckObject<UITable>(L, 2);
			obj.logTable = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index logTable on a nil value");
		}
	}

	/// <summary>
	/// Replaces logScrollView with a checked UIScrollView.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_logScrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			UIScrollView arg0 = (UIScrollView)ToLua.CheckObject<UIScrollView>(L, 2);
			obj.logScrollView = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index logScrollView on a nil value");
		}
	}

	/// <summary>
	/// Replaces landScrollView. It shares a type with logScrollView, so either value passes the
	/// check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_landScrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			UIScrollView arg0 = (UIScrollView)ToLua.CheckObject<UIScrollView>(L, 2);
			obj.landScrollView = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index landScrollView on a nil value");
		}
	}

	/// <summary>
	/// Replaces randomEventPanel with a checked GameObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_randomEventPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.randomEventPanel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index randomEventPanel on a nil value");
		}
	}

	/// <summary>
	/// Replaces leftPropObj with a checked GameObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_leftPropObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.leftPropObj = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index leftPropObj on a nil value");
		}
	}

	/// <summary>
	/// Replaces leftCountLabel with a checked UILabel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_leftCountLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.leftCountLabel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index leftCountLabel on a nil value");
		}
	}

	/// <summary>
	/// Replaces stateLabel with a checked UILabel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_stateLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.stateLabel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stateLabel on a nil value");
		}
	}

	/// <summary>
	/// Replaces leftPropLabel with a checked UILabel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_leftPropLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.leftPropLabel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index leftPropLabel on a nil value");
		}
	}

	/// <summary>
	/// Replaces eventTable with a checked UITable.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_eventTable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			UITable arg0 = (UITable)ToLua.CheckObject<UITable>(L, 2);
			obj.eventTable = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventTable on a nil value");
		}
	}

	/// <summary>
	/// Replaces heroShake with a checked UIShake.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_heroShake(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			UIShake arg0 = (UIShake)ToLua.CheckObject<UIShake>(L, 2);
			obj.heroShake = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroShake on a nil value");
		}
	}

	/// <summary>
	/// Replaces rewardData with a checked RandomEvent.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rewardData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			RandomEvent arg0 = (RandomEvent)ToLua.CheckObject<RandomEvent>(L, 2);
			obj.rewardData = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rewardData on a nil value");
		}
	}

	/// <summary>
	/// Replaces lastRandomEventLog with a checked RandomEventLog.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lastRandomEventLog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			RandomEventLog arg0 = (RandomEventLog)ToLua.CheckObject<RandomEventLog>(L, 2);
			obj.lastRandomEventLog = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastRandomEventLog on a nil value");
		}
	}

	/// <summary>
	/// Replaces the recycle Transform.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_recycle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.recycle = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recycle on a nil value");
		}
	}

	/// <summary>
	/// Replaces the whole Dictionary reference. The page stops seeing the old map, though Lua code
	/// that kept it can still change it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_randomEventLogList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			System.Collections.Generic.Dictionary<int,RandomEventLog> arg0 = (System.Collections.Generic.Dictionary<int,RandomEventLog>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int,RandomEventLog>));
			obj.randomEventLogList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index randomEventLogList on a nil value");
		}
	}

	/// <summary>
	/// Replaces the logList reference with the List in slot 2. Earlier references to the old list
	/// no longer affect the page.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_logList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			System.Collections.Generic.List<RandomEventLog> arg0 = (System.Collections.Generic.List<RandomEventLog>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<RandomEventLog>));
			obj.logList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index logList on a nil value");
		}
	}

	/// <summary>
	/// Replaces recycleLogQueue with a checked Queue&lt;RandomEventLog&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_recycleLogQueue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			System.Collections.Generic.Queue<RandomEventLog> arg0 = (System.Collections.Generic.Queue<RandomEventLog>)ToLua.CheckObject<System.Collections.Generic.Queue<RandomEventLog>>(L, 2);
			obj.recycleLogQueue = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recycleLogQueue on a nil value");
		}
	}

	/// <summary>
	/// Replaces the randomEventList reference.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_randomEventList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			System.Collections.Generic.List<RandomEvent> arg0 = (System.Collections.Generic.List<RandomEvent>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<RandomEvent>));
			obj.randomEventList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index randomEventList on a nil value");
		}
	}

	/// <summary>
	/// Replaces the eventList Dictionary reference as a whole.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_eventList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			System.Collections.Generic.Dictionary<RandomEventType,EventItem> arg0 = (System.Collections.Generic.Dictionary<RandomEventType,EventItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<RandomEventType,EventItem>));
			obj.eventList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventList on a nil value");
		}
	}

	/// <summary>
	/// Assigns the delegate, which discards every handler previously attached to
	/// Event_Event_ItemChanged rather than adding one.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_Event_ItemChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			// CheckDelegate wraps a Lua function in slot 2 as the System.Action stored on the
			// page.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.Event_Event_ItemChanged = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Event_ItemChanged on a nil value");
		}
	}

	/// <summary>
	/// Assigns Event_Resource_FlyTo and replaces any existing handlers in the same way.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_Resource_FlyTo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.Event_Resource_FlyTo = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Resource_FlyTo on a nil value");
		}
	}

	/// <summary>
	/// Replaces eventListMark with the int[] that CheckNumberArray produces from slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_eventListMark(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			obj.eventListMark = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventListMark on a nil value");
		}
	}

	/// <summary>
	/// Replaces the eventItemList reference.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_eventItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			System.Collections.Generic.List<EventItem> arg0 = (System.Collections.Generic.List<EventItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<EventItem>));
			obj.eventItemList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventItemList on a nil value");
		}
	}

	/// <summary>
	/// Replaces the flyStartTransform Transform.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_flyStartTransform(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.flyStartTransform = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index flyStartTransform on a nil value");
		}
	}

	/// <summary>
	/// Sets lastStrollFinish. Slot 2 must be a Lua boolean, so nil raises an error and does not
	/// clear the flag.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lastStrollFinish(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.lastStrollFinish = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastStrollFinish on a nil value");
		}
	}

	/// <summary>
	/// Sets the randomEventItemFullyShowed bool. The value must be a real boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_randomEventItemFullyShowed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.randomEventItemFullyShowed = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index randomEventItemFullyShowed on a nil value");
		}
	}

	/// <summary>
	/// Replaces randomEventData with a checked SimpleJson.JsonObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_randomEventData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			obj.randomEventData = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index randomEventData on a nil value");
		}
	}

	/// <summary>
	/// Sets the mAutoTigerMachineOn field directly, separately from the AutoTigerMachineOn setter
	/// below.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mAutoTigerMachineOn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.mAutoTigerMachineOn = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mAutoTigerMachineOn on a nil value");
		}
	}

	/// <summary>
	/// Sets isGetReward from a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isGetReward(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isGetReward = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isGetReward on a nil value");
		}
	}

	/// <summary>
	/// Sets needShowRobberBoss from a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_needShowRobberBoss(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.needShowRobberBoss = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needShowRobberBoss on a nil value");
		}
	}

	/// <summary>
	/// Replaces the assetBundle reference with a checked AssetBundle.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_assetBundle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			UnityEngine.AssetBundle arg0 = (UnityEngine.AssetBundle)ToLua.CheckObject(L, 2, typeof(UnityEngine.AssetBundle));
			obj.assetBundle = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index assetBundle on a nil value");
		}
	}

	/// <summary>
	/// Replaces ablaoCityBuildingItem with a checked AssetBundleLoadAssetOperation.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ablaoCityBuildingItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			AssetBundles.AssetBundleLoadAssetOperation arg0 = (AssetBundles.AssetBundleLoadAssetOperation)ToLua.CheckObject<AssetBundles.AssetBundleLoadAssetOperation>(L, 2);
			obj.ablaoCityBuildingItem = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ablaoCityBuildingItem on a nil value");
		}
	}

	/// <summary>
	/// Replaces ablaoHeroMale with a checked operation object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ablaoHeroMale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			AssetBundles.AssetBundleLoadAssetOperation arg0 = (AssetBundles.AssetBundleLoadAssetOperation)ToLua.CheckObject<AssetBundles.AssetBundleLoadAssetOperation>(L, 2);
			obj.ablaoHeroMale = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ablaoHeroMale on a nil value");
		}
	}

	/// <summary>
	/// Replaces ablaoRandomEventLog with a checked operation object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ablaoRandomEventLog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			AssetBundles.AssetBundleLoadAssetOperation arg0 = (AssetBundles.AssetBundleLoadAssetOperation)ToLua.CheckObject<AssetBundles.AssetBundleLoadAssetOperation>(L, 2);
			obj.ablaoRandomEventLog = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ablaoRandomEventLog on a nil value");
		}
	}

	/// <summary>
	/// Replaces ablaoEventItem with a checked operation object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ablaoEventItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			AssetBundles.AssetBundleLoadAssetOperation arg0 = (AssetBundles.AssetBundleLoadAssetOperation)ToLua.CheckObject<AssetBundles.AssetBundleLoadAssetOperation>(L, 2);
			obj.ablaoEventItem = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ablaoEventItem on a nil value");
		}
	}

	/// <summary>
	/// Replaces ablaoFormulaItem with a checked operation object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ablaoFormulaItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			AssetBundles.AssetBundleLoadAssetOperation arg0 = (AssetBundles.AssetBundleLoadAssetOperation)ToLua.CheckObject<AssetBundles.AssetBundleLoadAssetOperation>(L, 2);
			obj.ablaoFormulaItem = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ablaoFormulaItem on a nil value");
		}
	}

	/// <summary>
	/// Sets isLoadFinished from a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isLoadFinished(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isLoadFinished = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isLoadFinished on a nil value");
		}
	}

	/// <summary>
	/// Replaces loadFinishCallback with a Lua function wrapped as System.Action. Any earlier
	/// callback is dropped.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_loadFinishCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.loadFinishCallback = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loadFinishCallback on a nil value");
		}
	}

	/// <summary>
	/// Assigns through the HasKillRobbersRewards property, so whatever its setter does runs on each
	/// Lua assignment.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HasKillRobbersRewards(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.HasKillRobbersRewards = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HasKillRobbersRewards on a nil value");
		}
	}

	/// <summary>
	/// Assigns through the AutoTigerMachineOn property setter, not the mAutoTigerMachineOn field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AutoTigerMachineOn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.AutoTigerMachineOn = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoTigerMachineOn on a nil value");
		}
	}

	/// <summary>
	/// Assigns through the EventList property. It takes the same Dictionary type as the eventList
	/// field but has its own registration.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EventList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TigerMachinePage obj = (TigerMachinePage)o;
			System.Collections.Generic.Dictionary<RandomEventType,EventItem> arg0 = (System.Collections.Generic.Dictionary<RandomEventType,EventItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<RandomEventType,EventItem>));
			obj.EventList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EventList on a nil value");
		}
	}
}
