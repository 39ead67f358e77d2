/*
 * Exposes CityUI to Lua scripts through ToLua: Register declares the class with BaseUI as its base
 * and binds every method, field and property to a static callback. Each callback reads its
 * arguments from the Lua stack, with the CityUI object in slot 1, calls the C# member, pushes any
 * result and returns how many values it pushed. No exception crosses into Lua as is; every
 * callback catches it and hands it to LuaDLL.toluaL_exception. Members bound with a null setter
 * are read-only from Lua.
 */
using System;
using LuaInterface;

public class CityUIWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket the entries; the strings given here are the names scripts
	/// call and index.
	/// </summary>
	public static void Register(LuaState L)
	{
		// BaseUI is named as the base so scripts can use a CityUI wherever a BaseUI is expected.
		L.BeginClass(typeof(CityUI), typeof(BaseUI), "CityUI");
		L.RegFunction("LoadRes", LoadRes);
		L.RegFunction("UnLoadRes", UnLoadRes);
		L.RegFunction("Start", Start);
		L.RegFunction("Update", Update);
		L.RegFunction("Awake", Awake);
		L.RegFunction("Init", Init);
		L.RegFunction("InEndFirstTalk", InEndFirstTalk);
		L.RegFunction("OnShow", OnShow);
		L.RegFunction("SetArmyAnim", SetArmyAnim);
		L.RegFunction("PlayAnim", PlayAnim);
		L.RegFunction("QuitTigreMachine", QuitTigreMachine);
		L.RegFunction("TraderOnClick", TraderOnClick);
		L.RegFunction("AttackRobberOnClick", AttackRobberOnClick);
		L.RegFunction("CityComponentRandomEventOnClick", CityComponentRandomEventOnClick);
		L.RegFunction("InitEventItem", InitEventItem);
		L.RegFunction("UnLockWalker", UnLockWalker);
		L.RegFunction("RefreshUnlockClouds", RefreshUnlockClouds);
		L.RegFunction("ShowVFX", ShowVFX);
		L.RegFunction("ShowChatButton", ShowChatButton);
		L.RegFunction("OnUnLockBuilding", OnUnLockBuilding);
		L.RegFunction("InstantiateBuildingPrefab", InstantiateBuildingPrefab);
		L.RegFunction("RefreshCityBuilding", RefreshCityBuilding);
		L.RegFunction("RefreshTraderBuilding", RefreshTraderBuilding);
		L.RegFunction("RefreshTreeBuilding", RefreshTreeBuilding);
		L.RegFunction("UpdateTraderLeftTime", UpdateTraderLeftTime);
		L.RegFunction("CheckBuildingExist", CheckBuildingExist);
		L.RegFunction("RefreshUnlockBuildingItemList", RefreshUnlockBuildingItemList);
		L.RegFunction("GetBuildingItemByID", GetBuildingItemByID);
		L.RegFunction("RefreshLevy", RefreshLevy);
		L.RegFunction("RefreshUnlockBuildingItemName", RefreshUnlockBuildingItemName);
		L.RegFunction("PlayBuildingVFX", PlayBuildingVFX);
		L.RegFunction("AddBuildingItem", AddBuildingItem);
		L.RegFunction("GetUnderConstructionBuilding", GetUnderConstructionBuilding);
		L.RegFunction("GetTrainingSoldier", GetTrainingSoldier);
		L.RegFunction("OnPanelMove", OnPanelMove);
		L.RegFunction("ResetPanel", ResetPanel);
		L.RegFunction("OnCityScrollViewDragStart", OnCityScrollViewDragStart);
		L.RegFunction("StrictManorTex", StrictManorTex);
		L.RegFunction("ButtonBuildingStateCtrOnClick", ButtonBuildingStateCtrOnClick);
		L.RegFunction("InitPlayerInfoContent", InitPlayerInfoContent);
		L.RegFunction("ButtonAttackRobberOnClick", ButtonAttackRobberOnClick);
		L.RegFunction("ButtonTraderOnClick", ButtonTraderOnClick);
		L.RegFunction("ButtonMoneyTreeOnClick", ButtonMoneyTreeOnClick);
		L.RegFunction("CheckCityUpgrade", CheckCityUpgrade);
		L.RegFunction("CheckShowButtons", CheckShowButtons);
		L.RegFunction("LoadResAsync", LoadResAsync);
		// __eq makes == in Lua compare through UnityEngine.Object equality, and __tostring uses
		// ToLua's generic conversion.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// instance is static, so its getter and setter read no object from slot 1.
		L.RegVar("instance", get_instance, set_instance);
		L.RegVar("cityScrollView", get_cityScrollView, set_cityScrollView);
		L.RegVar("cityScrollViewX", get_cityScrollViewX, set_cityScrollViewX);
		L.RegVar("orrinScrollViewX", get_orrinScrollViewX, set_orrinScrollViewX);
		L.RegVar("Event_UpgradeAction", get_Event_UpgradeAction, set_Event_UpgradeAction);
		L.RegVar("upPanel", get_upPanel, set_upPanel);
		L.RegVar("middlePanel", get_middlePanel, set_middlePanel);
		L.RegVar("topPanel", get_topPanel, set_topPanel);
		L.RegVar("walker", get_walker, set_walker);
		L.RegVar("clouds", get_clouds, set_clouds);
		L.RegVar("moveCtrl", get_moveCtrl, set_moveCtrl);
		L.RegVar("lockClouds", get_lockClouds, set_lockClouds);
		L.RegVar("tigerMachinePage", get_tigerMachinePage, set_tigerMachinePage);
		L.RegVar("actorAsset", get_actorAsset, set_actorAsset);
		L.RegVar("logPrefab", get_logPrefab, set_logPrefab);
		L.RegVar("eventItemPrefab", get_eventItemPrefab, set_eventItemPrefab);
		L.RegVar("assetBundle", get_assetBundle, set_assetBundle);
		L.RegVar("ablaoCityBuildingItem", get_ablaoCityBuildingItem, set_ablaoCityBuildingItem);
		L.RegVar("ablaoHeroMale", get_ablaoHeroMale, set_ablaoHeroMale);
		L.RegVar("ablaoRandomEventLog", get_ablaoRandomEventLog, set_ablaoRandomEventLog);
		L.RegVar("ablaoEventItem", get_ablaoEventItem, set_ablaoEventItem);
		L.RegVar("ablaoFormulaItem", get_ablaoFormulaItem, set_ablaoFormulaItem);
		L.RegVar("isLoadFinished", get_isLoadFinished, set_isLoadFinished);
		L.RegVar("loadFinishCallback", get_loadFinishCallback, set_loadFinishCallback);
		L.RegVar("robberCount", get_robberCount, set_robberCount);
		L.RegVar("alreadyKillRobberCount", get_alreadyKillRobberCount, set_alreadyKillRobberCount);
		L.RegVar("popStackCount", get_popStackCount, set_popStackCount);
		L.RegVar("changeVisibleCount", get_changeVisibleCount, set_changeVisibleCount);
		L.RegVar("firstSyncResource", get_firstSyncResource, set_firstSyncResource);
		L.RegVar("vfxGameObject", get_vfxGameObject, set_vfxGameObject);
		L.RegVar("buildingParent", get_buildingParent, set_buildingParent);
		L.RegVar("traderBuilding", get_traderBuilding, set_traderBuilding);
		L.RegVar("treeBuilding", get_treeBuilding, set_treeBuilding);
		L.RegVar("traderLeftTimeLabel", get_traderLeftTimeLabel, set_traderLeftTimeLabel);
		L.RegVar("classBuilidngItem", get_classBuilidngItem, set_classBuilidngItem);
		L.RegVar("cityBuildingPrefab", get_cityBuildingPrefab, set_cityBuildingPrefab);
		L.RegVar("buildingItemList", get_buildingItemList, set_buildingItemList);
		L.RegVar("allBuildingItemList", get_allBuildingItemList, set_allBuildingItemList);
		L.RegVar("fog", get_fog, set_fog);
		L.RegVar("vfxs", get_vfxs, set_vfxs);
		L.RegVar("fishes", get_fishes, set_fishes);
		L.RegVar("fishBound", get_fishBound, set_fishBound);
		L.RegVar("fishTimer", get_fishTimer, set_fishTimer);
		L.RegVar("AllBuildingItemList", get_AllBuildingItemList, set_AllBuildingItemList);
		L.RegVar("BuildingItemList", get_BuildingItemList, set_BuildingItemList);
		// A null setter leaves ClassBuilidngItem, IsTigerMachineOpen and EventList read-only in
		// Lua; ClassBuilidngItem can still be changed through classBuilidngItem.
		L.RegVar("ClassBuilidngItem", get_ClassBuilidngItem, null);
		L.RegVar("RobberCount", get_RobberCount, set_RobberCount);
		L.RegVar("AlreadyKillRobberCount", get_AlreadyKillRobberCount, set_AlreadyKillRobberCount);
		L.RegVar("IsTigerMachineOpen", get_IsTigerMachineOpen, null);
		L.RegVar("EventList", get_EventList, null);
		L.EndClass();
	}

	/// <summary>
	/// Checks the total argument count, self included, and casts slot 1 to CityUI; a wrong count or
	/// a non-CityUI in slot 1 fails the call before the member runs.
	/// </summary>
	static CityUI CheckSelf(IntPtr L, int argCount)
	{
		ToLua.CheckArgsCount(L, argCount);
		return (CityUI)ToLua.CheckObject<CityUI>(L, 1);
	}

	/// <summary>
	/// Expects self plus four arguments: the GameObject, the BaseUI, the UI type string and a
	/// callback; CheckDelegate turns the Lua function in slot 5 into a System.Action. Returns 0
	/// because nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadRes(IntPtr L)
	{
		try
		{
			CityUI obj = CheckSelf(L, 5);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			BaseUI baseUI = (BaseUI)ToLua.CheckObject<BaseUI>(L, 3);
			string uiType = ToLua.CheckString(L, 4);
			System.Action cb = (System.Action)ToLua.CheckDelegate<System.Action>(L, 5);
			obj.LoadRes(go, baseUI, uiType, cb);
			return 0;
		}
		catch (Exception e)
		{
			// Converts the exception into a Lua error; the same pattern ends every callback below.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self only, so the count is 1; the bundle is unloaded inside CityUI.UnLoadRes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnLoadRes(IntPtr L)
	{
		try
		{
			CheckSelf(L, 1).UnLoadRes();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lets scripts invoke the Unity message method by hand; nothing beyond self is read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			CheckSelf(L, 1).Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			CheckSelf(L, 1).Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Each call adds the drag handlers again, since Awake subscribes with +=, and it needs the UI
	/// Plane child under the main camera.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Awake(IntPtr L)
	{
		try
		{
			CheckSelf(L, 1).Awake();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Starts the five asset loads; the bundle must already be assigned on the object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			CheckSelf(L, 1).Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Shows the trader object if one has been set.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InEndFirstTalk(IntPtr L)
	{
		try
		{
			CheckSelf(L, 1).InEndFirstTalk();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Count 2 covers self and the string, which CheckString reads from slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnShow(IntPtr L)
	{
		try
		{
			CityUI obj = CheckSelf(L, 2);
			string str = ToLua.CheckString(L, 2);
			obj.OnShow(str);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Starts the army animation only when middlePanel is far enough right.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetArmyAnim(IntPtr L)
	{
		try
		{
			CheckSelf(L, 1).SetArmyAnim();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatches on the stack size instead of CheckSelf: two values call PlayAnim(name, true),
	/// three pass the boolean from slot 3, and any other count raises the invalid-arguments error.
	/// A script call such as ui:PlayAnim(name) puts two values on the stack, self and the name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayAnim(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				CityUI obj = (CityUI)ToLua.CheckObject<CityUI>(L, 1);
				string name = ToLua.CheckString(L, 2);
				obj.PlayAnim(name, true);
				return 0;
			}
			else if (count == 3)
			{
				CityUI obj = (CityUI)ToLua.CheckObject<CityUI>(L, 1);
				string name = ToLua.CheckString(L, 2);
				bool isFront = LuaDLL.luaL_checkboolean(L, 3);
				obj.PlayAnim(name, isFront);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: CityUI.PlayAnim");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards to tigerMachinePage.OnQuitClick, so the page must be assigned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int QuitTigreMachine(IntPtr L)
	{
		try
		{
			CheckSelf(L, 1).QuitTigreMachine();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Runs the same guarded path as the trader button: nothing opens while the booth page is open,
	/// the booth is locked or no openings remain.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TraderOnClick(IntPtr L)
	{
		try
		{
			CheckSelf(L, 1).TraderOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Opens the robber page only when it is closed and robberCount is positive.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AttackRobberOnClick(IntPtr L)
	{
		try
		{
			CheckSelf(L, 1).AttackRobberOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Queues the random event panel or shows the notice message, depending on the player's
	/// random_event_id.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CityComponentRandomEventOnClick(IntPtr L)
	{
		try
		{
			CheckSelf(L, 1).CityComponentRandomEventOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Fills the event dictionary from the player's event list, skipping types already present.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitEventItem(IntPtr L)
	{
		try
		{
			CheckSelf(L, 1).InitEventItem();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Activates the walker for classBuilidngItem, which must be set first.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnLockWalker(IntPtr L)
	{
		try
		{
			CheckSelf(L, 1).UnLockWalker();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Starts the lock cloud reveal chain for classBuilidngItem.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshUnlockClouds(IntPtr L)
	{
		try
		{
			CheckSelf(L, 1).RefreshUnlockClouds();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// luaL_checkboolean reads slot 2 as the on or off flag.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowVFX(IntPtr L)
	{
		try
		{
			CityUI obj = CheckSelf(L, 2);
			bool isOn = LuaDLL.luaL_checkboolean(L, 2);
			obj.ShowVFX(isOn);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The target method has an empty body, so this call has no effect.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowChatButton(IntPtr L)
	{
		try
		{
			CheckSelf(L, 1).ShowChatButton();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments; the building to unlock comes from CityManager.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnUnLockBuilding(IntPtr L)
	{
		try
		{
			CheckSelf(L, 1).OnUnLockBuilding();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Slot 2 must hold a Building; CheckObject&lt;Building&gt; rejects other types before anything
	/// is instantiated.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InstantiateBuildingPrefab(IntPtr L)
	{
		try
		{
			CityUI obj = CheckSelf(L, 2);
			Building building = (Building)ToLua.CheckObject<Building>(L, 2);
			obj.InstantiateBuildingPrefab(building);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Refreshes every registered building item.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshCityBuilding(IntPtr L)
	{
		try
		{
			CheckSelf(L, 1).RefreshCityBuilding();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Re-evaluates the trader object; it ends hidden until InEndFirstTalk shows it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshTraderBuilding(IntPtr L)
	{
		try
		{
			CheckSelf(L, 1).RefreshTraderBuilding();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Re-parents the cached tree item and moves it to the first sibling slot.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshTreeBuilding(IntPtr L)
	{
		try
		{
			CheckSelf(L, 1).RefreshTreeBuilding();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The string is required by the signature, but CityUI.UpdateTraderLeftTime does not read it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateTraderLeftTime(IntPtr L)
	{
		try
		{
			CityUI obj = CheckSelf(L, 2);
			string str = ToLua.CheckString(L, 2);
			obj.UpdateTraderLeftTime(str);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the match result as a Lua boolean and returns 1 so the script receives it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckBuildingExist(IntPtr L)
	{
		try
		{
			CityUI obj = CheckSelf(L, 2);
			Building building = (Building)ToLua.CheckObject<Building>(L, 2);
			bool exists = obj.CheckBuildingExist(building);
			LuaDLL.lua_pushboolean(L, exists);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Rebuilds buildingItemList from the unlocked entries of allBuildingItemList.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshUnlockBuildingItemList(IntPtr L)
	{
		try
		{
			CheckSelf(L, 1).RefreshUnlockBuildingItemList();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The id comes through the non-generic CheckObject with typeof(BuildingId) and is unboxed by
	/// the cast; a null item is pushed as the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBuildingItemByID(IntPtr L)
	{
		try
		{
			CityUI obj = CheckSelf(L, 2);
			BuildingId id = (BuildingId)ToLua.CheckObject(L, 2, typeof(BuildingId));
			CityBuildingItem item = obj.GetBuildingItemByID(id);
			ToLua.Push(L, item);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Refreshes the CityBuildingItem on each assigned walker.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshLevy(IntPtr L)
	{
		try
		{
			CheckSelf(L, 1).RefreshLevy();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls PlayName on every unlocked item.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshUnlockBuildingItemName(IntPtr L)
	{
		try
		{
			CheckSelf(L, 1).RefreshUnlockBuildingItemName();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only ACTORTOWER, COWSHED and DERRICK start an effect; other ids do nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayBuildingVFX(IntPtr L)
	{
		try
		{
			CityUI obj = CheckSelf(L, 2);
			BuildingId id = (BuildingId)ToLua.CheckObject(L, 2, typeof(BuildingId));
			obj.PlayBuildingVFX(id);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Slot 2 must be a CityBuildingItem; it is re-parented and appended to allBuildingItemList.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddBuildingItem(IntPtr L)
	{
		try
		{
			CityUI obj = CheckSelf(L, 2);
			CityBuildingItem item = (CityBuildingItem)ToLua.CheckObject<CityBuildingItem>(L, 2);
			obj.AddBuildingItem(item);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the returned Building with PushObject and returns one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUnderConstructionBuilding(IntPtr L)
	{
		try
		{
			Building building = CheckSelf(L, 1).GetUnderConstructionBuilding();
			ToLua.PushObject(L, building);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the returned Soldier with PushObject and returns one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTrainingSoldier(IntPtr L)
	{
		try
		{
			Soldier soldier = CheckSelf(L, 1).GetTrainingSoldier();
			ToLua.PushObject(L, soldier);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Slot 2 must be a UIPanel even though CityUI.OnPanelMove does not read it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPanelMove(IntPtr L)
	{
		try
		{
			CityUI obj = CheckSelf(L, 2);
			UIPanel panel = (UIPanel)ToLua.CheckObject<UIPanel>(L, 2);
			obj.OnPanelMove(panel);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Puts both panels back at x = 0 without moving the clouds.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetPanel(IntPtr L)
	{
		try
		{
			CheckSelf(L, 1).ResetPanel();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Runs the drag-start page closing by hand.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnCityScrollViewDragStart(IntPtr L)
	{
		try
		{
			CheckSelf(L, 1).OnCityScrollViewDragStart();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// luaL_checknumber returns a double that is narrowed to float; values below 3 are clamped
	/// inside the method.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StrictManorTex(IntPtr L)
	{
		try
		{
			CityUI obj = CheckSelf(L, 2);
			float camSize = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.StrictManorTex(camSize);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Runs the info click on locked items and the hammer check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonBuildingStateCtrOnClick(IntPtr L)
	{
		try
		{
			CheckSelf(L, 1).ButtonBuildingStateCtrOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Needs a CityUIButton on upPanel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitPlayerInfoContent(IntPtr L)
	{
		try
		{
			CheckSelf(L, 1).InitPlayerInfoContent();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Opens the robber attack page with no checks.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonAttackRobberOnClick(IntPtr L)
	{
		try
		{
			CheckSelf(L, 1).ButtonAttackRobberOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonTraderOnClick(IntPtr L)
	{
		try
		{
			CheckSelf(L, 1).ButtonTraderOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Also opens the robber attack page with no checks.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonMoneyTreeOnClick(IntPtr L)
	{
		try
		{
			CheckSelf(L, 1).ButtonMoneyTreeOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Runs the BuildingCtrlInfomation sync and display at once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckCityUpgrade(IntPtr L)
	{
		try
		{
			CheckSelf(L, 1).CheckCityUpgrade();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Starts a coroutine on the CityUI, so its GameObject must be active for StartCoroutine to
	/// work.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckShowButtons(IntPtr L)
	{
		try
		{
			CheckSelf(L, 1).CheckShowButtons();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the enumerator instead of running it; the callback fires on the second MoveNext,
	/// after the first one yields null.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadResAsync(IntPtr L)
	{
		try
		{
			CityUI obj = CheckSelf(L, 2);
			System.Action cb = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			System.Collections.IEnumerator routine = obj.LoadResAsync(cb);
			ToLua.Push(L, routine);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses UnityEngine.Object ==, which Unity overloads so a destroyed object compares equal to
	/// null.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object left = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object right = (UnityEngine.Object)ToLua.ToObject(L, 2);
			LuaDLL.lua_pushboolean(L, left == right);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes CityUI.instance, which stays null until LoadRes or set_instance assigns it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_instance(IntPtr L)
	{
		try
		{
			ToLua.Push(L, CityUI.instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getters read the object from slot 1 with ToObject; a null object passes the cast, the field
	/// access throws, and the catch passes o with the nil-index message to toluaL_exception.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cityScrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.Push(L, ((CityUI)o).cityScrollView);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityScrollView on a nil value");
		}
	}

	/// <summary>
	/// Floats go out with lua_pushnumber, so Lua sees an ordinary number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cityScrollViewX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaDLL.lua_pushnumber(L, ((CityUI)o).cityScrollViewX);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityScrollViewX on a nil value");
		}
	}

	/// <summary>
	/// Holds cityScrollViewX minus UIWidth after each OnPanelMove snap or nudge.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_orrinScrollViewX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaDLL.lua_pushnumber(L, ((CityUI)o).orrinScrollViewX);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index orrinScrollViewX on a nil value");
		}
	}

	/// <summary>
	/// Cast to Delegate so the delegate overload of Push is chosen.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_UpgradeAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.Push(L, (Delegate)((CityUI)o).Event_UpgradeAction);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_UpgradeAction on a nil value");
		}
	}

	/// <summary>
	/// Transform fields go out through the generic Push overload.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_upPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.Push(L, ((CityUI)o).upPanel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index upPanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_middlePanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.Push(L, ((CityUI)o).middlePanel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index middlePanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_topPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.Push(L, ((CityUI)o).topPanel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index topPanel on a nil value");
		}
	}

	/// <summary>
	/// Cast to Array so the array overload of Push is chosen.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_walker(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.Push(L, (Array)((CityUI)o).walker);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index walker on a nil value");
		}
	}

	/// <summary>
	/// The array that OnPanelMove indexes from 0 to 3 and OnDelayClouds indexes alongside
	/// lockClouds.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_clouds(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.Push(L, (Array)((CityUI)o).clouds);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clouds on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_moveCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.Push(L, ((CityUI)o).moveCtrl);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveCtrl on a nil value");
		}
	}

	/// <summary>
	/// Lock clouds are destroyed as they clear, so entries read here can already compare equal to
	/// nil.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lockClouds(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.Push(L, (Array)((CityUI)o).lockClouds);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lockClouds on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tigerMachinePage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.Push(L, ((CityUI)o).tigerMachinePage);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tigerMachinePage on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_actorAsset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.Push(L, ((CityUI)o).actorAsset);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actorAsset on a nil value");
		}
	}

	/// <summary>
	/// Plain GameObject fields go out through PushSealed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_logPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.PushSealed(L, ((CityUI)o).logPrefab);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index logPrefab on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eventItemPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.PushSealed(L, ((CityUI)o).eventItemPrefab);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventItemPrefab on a nil value");
		}
	}

	/// <summary>
	/// The bundle that Init loads from and UnLoadRes unloads.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_assetBundle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.PushSealed(L, ((CityUI)o).assetBundle);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index assetBundle on a nil value");
		}
	}

	/// <summary>
	/// Load operations go out through PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ablaoCityBuildingItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.PushObject(L, ((CityUI)o).ablaoCityBuildingItem);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ablaoCityBuildingItem on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ablaoHeroMale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.PushObject(L, ((CityUI)o).ablaoHeroMale);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ablaoHeroMale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ablaoRandomEventLog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.PushObject(L, ((CityUI)o).ablaoRandomEventLog);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ablaoRandomEventLog on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ablaoEventItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.PushObject(L, ((CityUI)o).ablaoEventItem);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ablaoEventItem on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ablaoFormulaItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.PushObject(L, ((CityUI)o).ablaoFormulaItem);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ablaoFormulaItem on a nil value");
		}
	}

	/// <summary>
	/// lua_pushboolean turns the flag into a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isLoadFinished(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaDLL.lua_pushboolean(L, ((CityUI)o).isLoadFinished);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isLoadFinished on a nil value");
		}
	}

	/// <summary>
	/// The callback delegate goes out through the Delegate overload.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_loadFinishCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.Push(L, (Delegate)((CityUI)o).loadFinishCallback);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loadFinishCallback on a nil value");
		}
	}

	/// <summary>
	/// Integer fields use lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_robberCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaDLL.lua_pushinteger(L, ((CityUI)o).robberCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index robberCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_alreadyKillRobberCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaDLL.lua_pushinteger(L, ((CityUI)o).alreadyKillRobberCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index alreadyKillRobberCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_popStackCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaDLL.lua_pushinteger(L, ((CityUI)o).popStackCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index popStackCount on a nil value");
		}
	}

	/// <summary>
	/// Reads its resting value except while ChangeVisible is running, when it is one higher.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_changeVisibleCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaDLL.lua_pushinteger(L, ((CityUI)o).changeVisibleCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index changeVisibleCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_firstSyncResource(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaDLL.lua_pushboolean(L, ((CityUI)o).firstSyncResource);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index firstSyncResource on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_vfxGameObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.PushSealed(L, ((CityUI)o).vfxGameObject);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index vfxGameObject on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buildingParent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.Push(L, ((CityUI)o).buildingParent);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buildingParent on a nil value");
		}
	}

	/// <summary>
	/// Can be a destroyed or hidden object; RefreshTraderBuilding hides it every time it runs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_traderBuilding(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.PushSealed(L, ((CityUI)o).traderBuilding);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index traderBuilding on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_treeBuilding(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.PushSealed(L, ((CityUI)o).treeBuilding);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index treeBuilding on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_traderLeftTimeLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.Push(L, ((CityUI)o).traderLeftTimeLabel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index traderLeftTimeLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_classBuilidngItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.Push(L, ((CityUI)o).classBuilidngItem);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index classBuilidngItem on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cityBuildingPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.PushSealed(L, ((CityUI)o).cityBuildingPrefab);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityBuildingPrefab on a nil value");
		}
	}

	/// <summary>
	/// The unlocked subset that InstantiateBuildingPrefab appends to.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buildingItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.PushSealed(L, ((CityUI)o).buildingItemList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buildingItemList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_allBuildingItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.PushSealed(L, ((CityUI)o).allBuildingItemList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index allBuildingItemList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.PushSealed(L, ((CityUI)o).fog);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fog on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_vfxs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.Push(L, (Array)((CityUI)o).vfxs);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index vfxs on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fishes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.Push(L, (Array)((CityUI)o).fishes);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fishes on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fishBound(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaDLL.lua_pushnumber(L, ((CityUI)o).fishBound);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fishBound on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fishTimer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaDLL.lua_pushnumber(L, ((CityUI)o).fishTimer);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fishTimer on a nil value");
		}
	}

	/// <summary>
	/// Property getter returning the same list as allBuildingItemList.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AllBuildingItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.PushSealed(L, ((CityUI)o).AllBuildingItemList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AllBuildingItemList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BuildingItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.PushSealed(L, ((CityUI)o).BuildingItemList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BuildingItemList on a nil value");
		}
	}

	/// <summary>
	/// Returns the item the unlock steps match names against.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ClassBuilidngItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.Push(L, ((CityUI)o).ClassBuilidngItem);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ClassBuilidngItem on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RobberCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaDLL.lua_pushinteger(L, ((CityUI)o).RobberCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RobberCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AlreadyKillRobberCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaDLL.lua_pushinteger(L, ((CityUI)o).AlreadyKillRobberCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AlreadyKillRobberCount on a nil value");
		}
	}

	/// <summary>
	/// Evaluated on each read; false when no tiger machine page is assigned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsTigerMachineOpen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaDLL.lua_pushboolean(L, ((CityUI)o).IsTigerMachineOpen);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsTigerMachineOpen on a nil value");
		}
	}

	/// <summary>
	/// Read-only binding over the event dictionary that InitEventItem fills.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EventList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ToLua.PushSealed(L, ((CityUI)o).EventList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EventList on a nil value");
		}
	}

	/// <summary>
	/// Static setter: the new value comes from slot 2 and must be a CityUI; slot 1 is not read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_instance(IntPtr L)
	{
		try
		{
			CityUI.instance = (CityUI)ToLua.CheckObject<CityUI>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setters read the target from slot 1 and the value from slot 2, and the Check calls reject a
	/// wrong type before the field changes; a new scroll view here does not get the drag
	/// subscriptions made in Awake.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cityScrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).cityScrollView = (UIScrollView)ToLua.CheckObject<UIScrollView>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityScrollView on a nil value");
		}
	}

	/// <summary>
	/// The number is narrowed from double to float; OnPanelMove overwrites it at the next nudge or
	/// snap.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cityScrollViewX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).cityScrollViewX = (float)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityScrollViewX on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_orrinScrollViewX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).orrinScrollViewX = (float)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index orrinScrollViewX on a nil value");
		}
	}

	/// <summary>
	/// Assignment replaces the whole delegate rather than adding to it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_UpgradeAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).Event_UpgradeAction = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_UpgradeAction on a nil value");
		}
	}

	/// <summary>
	/// InitPlayerInfoContent reads a CityUIButton from the new transform.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_upPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).upPanel = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index upPanel on a nil value");
		}
	}

	/// <summary>
	/// SetArmyAnim compares this transform's x against the screen threshold.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_middlePanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).middlePanel = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index middlePanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_topPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).topPanel = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index topPanel on a nil value");
		}
	}

	/// <summary>
	/// CheckObjectArray converts the Lua value into a GameObject array; UnLockWalker and
	/// RefreshLevy then iterate the new array.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_walker(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).walker = ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index walker on a nil value");
		}
	}

	/// <summary>
	/// OnPanelMove needs at least four entries in the new array.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_clouds(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).clouds = ToLua.CheckObjectArray<UnityEngine.Transform>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clouds on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_moveCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).moveCtrl = (MoveCtrl)ToLua.CheckObject<MoveCtrl>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveCtrl on a nil value");
		}
	}

	/// <summary>
	/// RefreshUnlockClouds and its coroutines index the new array by the matched position.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lockClouds(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).lockClouds = ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lockClouds on a nil value");
		}
	}

	/// <summary>
	/// A null page makes IsTigerMachineOpen report false.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tigerMachinePage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).tigerMachinePage = (TigerMachinePage)ToLua.CheckObject<TigerMachinePage>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tigerMachinePage on a nil value");
		}
	}

	/// <summary>
	/// PlayAnim assigns this skeleton to both city spines.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_actorAsset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).actorAsset = (Spine.Unity.SkeletonDataAsset)ToLua.CheckObject<Spine.Unity.SkeletonDataAsset>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actorAsset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_logPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).logPrefab = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index logPrefab on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_eventItemPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).eventItemPrefab = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventItemPrefab on a nil value");
		}
	}

	/// <summary>
	/// Init and UnLoadRes use whatever bundle is assigned here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_assetBundle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).assetBundle = (UnityEngine.AssetBundle)ToLua.CheckObject(L, 2, typeof(UnityEngine.AssetBundle));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index assetBundle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ablaoCityBuildingItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).ablaoCityBuildingItem = (AssetBundles.AssetBundleLoadAssetOperation)ToLua.CheckObject<AssetBundles.AssetBundleLoadAssetOperation>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ablaoCityBuildingItem on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ablaoHeroMale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).ablaoHeroMale = (AssetBundles.AssetBundleLoadAssetOperation)ToLua.CheckObject<AssetBundles.AssetBundleLoadAssetOperation>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ablaoHeroMale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ablaoRandomEventLog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).ablaoRandomEventLog = (AssetBundles.AssetBundleLoadAssetOperation)ToLua.CheckObject<AssetBundles.AssetBundleLoadAssetOperation>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ablaoRandomEventLog on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ablaoEventItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).ablaoEventItem = (AssetBundles.AssetBundleLoadAssetOperation)ToLua.CheckObject<AssetBundles.AssetBundleLoadAssetOperation>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ablaoEventItem on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ablaoFormulaItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).ablaoFormulaItem = (AssetBundles.AssetBundleLoadAssetOperation)ToLua.CheckObject<AssetBundles.AssetBundleLoadAssetOperation>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ablaoFormulaItem on a nil value");
		}
	}

	/// <summary>
	/// Init sets this to true itself after stepping the loads.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isLoadFinished(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).isLoadFinished = LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isLoadFinished on a nil value");
		}
	}

	/// <summary>
	/// Converts the Lua function into a System.Action.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_loadFinishCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).loadFinishCallback = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loadFinishCallback on a nil value");
		}
	}

	/// <summary>
	/// The (int) cast truncates toward zero: 2.7 becomes 2 and -2.7 becomes -2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_robberCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).robberCount = (int)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index robberCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_alreadyKillRobberCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).alreadyKillRobberCount = (int)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index alreadyKillRobberCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_popStackCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).popStackCount = (int)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index popStackCount on a nil value");
		}
	}

	/// <summary>
	/// ChangeVisible adds and removes one around its body, so a value set here persists.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_changeVisibleCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).changeVisibleCount = (int)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index changeVisibleCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_firstSyncResource(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).firstSyncResource = LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index firstSyncResource on a nil value");
		}
	}

	/// <summary>
	/// ShowVFX does nothing while this is null.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_vfxGameObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).vfxGameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index vfxGameObject on a nil value");
		}
	}

	/// <summary>
	/// Buildings, AddBuildingItem and RefreshTreeBuilding parent under this transform, and
	/// CheckShowButtons waits a frame while it is null.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_buildingParent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).buildingParent = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buildingParent on a nil value");
		}
	}

	/// <summary>
	/// RefreshTraderBuilding hides this object first, and InEndFirstTalk shows it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_traderBuilding(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).traderBuilding = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index traderBuilding on a nil value");
		}
	}

	/// <summary>
	/// Once set, RefreshTreeBuilding skips its lookup and moves this object instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_treeBuilding(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).treeBuilding = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index treeBuilding on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_traderLeftTimeLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).traderLeftTimeLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index traderLeftTimeLabel on a nil value");
		}
	}

	/// <summary>
	/// Set this before UnLockWalker, RefreshUnlockClouds or InstantiateBuildingPrefab, which match
	/// names against its TableId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_classBuilidngItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).classBuilidngItem = (CityBuildingItem)ToLua.CheckObject<CityBuildingItem>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index classBuilidngItem on a nil value");
		}
	}

	/// <summary>
	/// InstantiateBuildingPrefab clones this prefab for every new building.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cityBuildingPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).cityBuildingPrefab = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityBuildingPrefab on a nil value");
		}
	}

	/// <summary>
	/// RefreshUnlockBuildingItemList clears and refills whichever list is assigned here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_buildingItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).buildingItemList = (System.Collections.Generic.List<CityBuildingItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<CityBuildingItem>));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buildingItemList on a nil value");
		}
	}

	/// <summary>
	/// Lookups, refresh loops and AddBuildingItem all use the list assigned here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_allBuildingItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).allBuildingItemList = (System.Collections.Generic.List<CityBuildingItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<CityBuildingItem>));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index allBuildingItemList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).fog = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fog on a nil value");
		}
	}

	/// <summary>
	/// PlayBuildEndVFX needs at least three entries.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_vfxs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).vfxs = ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index vfxs on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fishes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).fishes = ToLua.CheckObjectArray<UnityEngine.Animation>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fishes on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fishBound(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).fishBound = (float)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fishBound on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fishTimer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).fishTimer = (float)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fishTimer on a nil value");
		}
	}

	/// <summary>
	/// Goes through the property setter, which writes allBuildingItemList, so it has the same
	/// effect as the field setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AllBuildingItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).AllBuildingItemList = (System.Collections.Generic.List<CityBuildingItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<CityBuildingItem>));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AllBuildingItemList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BuildingItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).BuildingItemList = (System.Collections.Generic.List<CityBuildingItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<CityBuildingItem>));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BuildingItemList on a nil value");
		}
	}

	/// <summary>
	/// A value of 0 or less makes AttackRobberOnClick ignore taps.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RobberCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).RobberCount = (int)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RobberCount on a nil value");
		}
	}

	/// <summary>
	/// Truncated to an int the same way as the other integer setters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AlreadyKillRobberCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			((CityUI)o).AlreadyKillRobberCount = (int)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AlreadyKillRobberCount on a nil value");
		}
	}
}
