/*
 * Registers MainUI as a Lua class that inherits from BaseUI, then supplies one static callback for
 * each exposed method and for each field's getter and setter. Every callback reads the Lua stack
 * with the MainUI instance in slot 1, converts the remaining slots to C# types, calls the matching
 * MainUI member and pushes back any result. Each callback returns how many values it left for Lua.
 * Register has to run before any script touches MainUI, because the table it builds is what
 * scripts look names up in. Exceptions raised while converting or forwarding become Lua errors
 * instead of escaping into the native Lua runtime.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds no state of its own: every member is static, and the callbacks are reachable only through
/// the table that Register fills in.
/// </summary>
public class MainUIWrap
{
	/// <summary>
	/// Builds the Lua-side MainUI table in one pass: functions first, then fields, then EndClass to
	/// close it. The string in each RegFunction or RegVar is the exact name Lua code must use.
	/// Renaming a C# member therefore only means editing the call inside its callback, but changing
	/// a string breaks every script that uses the old name.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming BaseUI as the base type links this table to BaseUI's registration, so members
		// that MainUI inherits need no entries of their own here.
		L.BeginClass(typeof(MainUI), typeof(BaseUI), "MainUI");
		// Lua names match the C# member names one for one, including unusual spellings such as
		// ShouPlayerInfoButton, ChengeSoundType, CloseTegerMachine and UpdataButtonStateCtrl, so
		// scripts must write them exactly as they are spelled here.
		L.RegFunction("Awake", Awake);
		L.RegFunction("Start", Start);
		L.RegFunction("OnShow", OnShow);
		L.RegFunction("LoadRes", LoadRes);
		L.RegFunction("RefreshRedMaskPanel", RefreshRedMaskPanel);
		L.RegFunction("Init", Init);
		L.RegFunction("ButtonStateCtrRandomOnClick", ButtonStateCtrRandomOnClick);
		L.RegFunction("SetBroadcastLabel", SetBroadcastLabel);
		L.RegFunction("ShowFloatButton", ShowFloatButton);
		L.RegFunction("ShowBagRedPoint", ShowBagRedPoint);
		L.RegFunction("HomeButtonAddAction", HomeButtonAddAction);
		L.RegFunction("HomeButtonRemoveAction", HomeButtonRemoveAction);
		L.RegFunction("ButtonCityOnClick", ButtonCityOnClick);
		L.RegFunction("HomeButtonUIShow", HomeButtonUIShow);
		L.RegFunction("ShouPlayerInfoButton", ShouPlayerInfoButton);
		L.RegFunction("ShowContents", ShowContents);
		L.RegFunction("ShowPlayerInfoContent", ShowPlayerInfoContent);
		L.RegFunction("ShowTopInfo", ShowTopInfo);
		L.RegFunction("ChengeSoundType", ChengeSoundType);
		L.RegFunction("ShowNoReadMail", ShowNoReadMail);
		L.RegFunction("ShowGiftCanReceive", ShowGiftCanReceive);
		L.RegFunction("CloseTegerMachine", CloseTegerMachine);
		// Update is exposed like any other method, so a script can call it on demand; its callback
		// does no per-frame work of its own, it only forwards one call.
		L.RegFunction("Update", Update);
		L.RegFunction("UpdateEightHourGift", UpdateEightHourGift);
		L.RegFunction("WelcomeBroadcast", WelcomeBroadcast);
		L.RegFunction("UpdateBroadcast", UpdateBroadcast);
		L.RegFunction("AddNewBroadcast", AddNewBroadcast);
		// ColorStr is the only function in this list that hands a string back to Lua; most of the
		// others return nothing.
		L.RegFunction("ColorStr", ColorStr);
		L.RegFunction("LoadOfficeImage", LoadOfficeImage);
		// ExpandResourceItems, EnterBattleField, RefreshEventButtons, CheckFloatButtonUnlockEnter
		// and UpdateBossButtonTexture each map one Lua name onto two C# overloads. Their callbacks
		// pick the overload by counting the arguments on the stack.
		L.RegFunction("ExpandResourceItems", ExpandResourceItems);
		L.RegFunction("ButtonExpandOnClick", ButtonExpandOnClick);
		L.RegFunction("ButtonCityBuildingCtrOnClick", ButtonCityBuildingCtrOnClick);
		L.RegFunction("ButtonTrainCtrOnClick", ButtonTrainCtrOnClick);
		L.RegFunction("ButtonFamilyCtrlClick", ButtonFamilyCtrlClick);
		L.RegFunction("ButtonInvadeCtrlClick", ButtonInvadeCtrlClick);
		L.RegFunction("ButtonActivityOnClick", ButtonActivityOnClick);
		L.RegFunction("ButtonWorldMapOnClick", ButtonWorldMapOnClick);
		L.RegFunction("ButtonEightHourGiftOnClick", ButtonEightHourGiftOnClick);
		L.RegFunction("ButtonResearchCtrOnClick", ButtonResearchCtrOnClick);
		L.RegFunction("ButtonResourcePointOnclick", ButtonResourcePointOnclick);
		L.RegFunction("EnterBattleField", EnterBattleField);
		L.RegFunction("ButtonInvadeOnClick", ButtonInvadeOnClick);
		L.RegFunction("ShowPreBattleUI", ShowPreBattleUI);
		L.RegFunction("ButtonArenaOnClick", ButtonArenaOnClick);
		L.RegFunction("ButtonShopOnClick", ButtonShopOnClick);
		L.RegFunction("ButtonAttackCityOnClick", ButtonAttackCityOnClick);
		L.RegFunction("ShowGlobalMap", ShowGlobalMap);
		L.RegFunction("ButtonSocialOnClick", ButtonSocialOnClick);
		L.RegFunction("ButtonMyInfoOnClick", ButtonMyInfoOnClick);
		L.RegFunction("ButtonTempWorldMapOnClick", ButtonTempWorldMapOnClick);
		L.RegFunction("ButtonMailOnClick", ButtonMailOnClick);
		L.RegFunction("ButtonGiftOnClick", ButtonGiftOnClick);
		L.RegFunction("ButtonBossOnClick", ButtonBossOnClick);
		L.RegFunction("ButtonTaskOnClick", ButtonTaskOnClick);
		L.RegFunction("ButtonShowLogOnClick", ButtonShowLogOnClick);
		L.RegFunction("ButtonInstituteOnClick", ButtonInstituteOnClick);
		L.RegFunction("ButtonShowLogOnDoubleClick", ButtonShowLogOnDoubleClick);
		L.RegFunction("ButtonDailyOnClick", ButtonDailyOnClick);
		// GetCurrentTask's callback pushes nothing, so the Lua call yields no value; scripts read
		// the task through the currentTask or CurrentTask fields registered below.
		L.RegFunction("GetCurrentTask", GetCurrentTask);
		L.RegFunction("RefreshTaskInfo", RefreshTaskInfo);
		L.RegFunction("RefreshTaskShake", RefreshTaskShake);
		// TaskFlash and LoadResAsync hand an enumerator object back to Lua instead of a plain
		// value; stepping through it is left to the caller.
		L.RegFunction("TaskFlash", TaskFlash);
		// The four TaskSortBy entries each take two Task objects and return an int, which reaches
		// Lua with its sign and size unchanged.
		L.RegFunction("TaskSortByTaskChain", TaskSortByTaskChain);
		L.RegFunction("TaskSortByChainAndID", TaskSortByChainAndID);
		L.RegFunction("TaskSortByTaskID", TaskSortByTaskID);
		L.RegFunction("TaskSortByConditionValue", TaskSortByConditionValue);
		L.RegFunction("RemoveTaskByID", RemoveTaskByID);
		L.RegFunction("ShowTopResourceList", ShowTopResourceList);
		L.RegFunction("ShowButtonList", ShowButtonList);
		L.RegFunction("CityLevelChanged", CityLevelChanged);
		L.RegFunction("InitStrollStateCtr", InitStrollStateCtr);
		L.RegFunction("RefreshStrollStateCtr", RefreshStrollStateCtr);
		L.RegFunction("InitEquipMakeStateCtr", InitEquipMakeStateCtr);
		L.RegFunction("InitTrainStateCtr", InitTrainStateCtr);
		L.RegFunction("CheckHomeButtonShake", CheckHomeButtonShake);
		L.RegFunction("RefreshEventButtons", RefreshEventButtons);
		L.RegFunction("RefreshButtonStateCtrlChange", RefreshButtonStateCtrlChange);
		L.RegFunction("UpdataButtonStateCtrl", UpdataButtonStateCtrl);
		// GetUnlockIndex and GetIndex take only the instance and return a single integer each.
		L.RegFunction("GetUnlockIndex", GetUnlockIndex);
		L.RegFunction("GetIndex", GetIndex);
		L.RegFunction("CheckFloatButtonUnlockEnter", CheckFloatButtonUnlockEnter);
		// CheckModuleUnlocked is the only unlock check that returns a value (a boolean); the other
		// Check entries return nothing.
		L.RegFunction("CheckModuleUnlocked", CheckModuleUnlocked);
		L.RegFunction("CheckFloatButtonUnlock", CheckFloatButtonUnlock);
		L.RegFunction("CheckHomeButtonUnlock", CheckHomeButtonUnlock);
		L.RegFunction("EnableButtons", EnableButtons);
		L.RegFunction("EnableButtonsAfterCityPagePoped", EnableButtonsAfterCityPagePoped);
		L.RegFunction("ShowBossButton", ShowBossButton);
		L.RegFunction("ShowRobberButton", ShowRobberButton);
		L.RegFunction("HideRobberButton", HideRobberButton);
		L.RegFunction("UpdateBossButtonTexture", UpdateBossButtonTexture);
		L.RegFunction("ShowBossCome", ShowBossCome);
		L.RegFunction("AppearScaleFinished", AppearScaleFinished);
		L.RegFunction("AppearScaleFinished2", AppearScaleFinished2);
		L.RegFunction("AppearAlphaFinished", AppearAlphaFinished);
		L.RegFunction("ShowBossRedMask", ShowBossRedMask);
		L.RegFunction("ResourceFlyToStoreHouse", ResourceFlyToStoreHouse);
		L.RegFunction("ResourceFlyToProductHouse", ResourceFlyToProductHouse);
		L.RegFunction("EventItemFlyToPos", EventItemFlyToPos);
		L.RegFunction("ResourceFlyToWorkshop", ResourceFlyToWorkshop);
		L.RegFunction("PropFlyToWorkshop", PropFlyToWorkshop);
		L.RegFunction("HeroSoulFlyToWorkshop", HeroSoulFlyToWorkshop);
		L.RegFunction("HeroFlyToHeroButton", HeroFlyToHeroButton);
		L.RegFunction("TaskFlyToTaskButton", TaskFlyToTaskButton);
		L.RegFunction("GetTargetPosition", GetTargetPosition);
		L.RegFunction("ShowUnlockModule", ShowUnlockModule);
		L.RegFunction("OnFlyToRelativePositionFinish", OnFlyToRelativePositionFinish);
		L.RegFunction("HideHomeButton", HideHomeButton);
		// The last plain method entry; the two that follow are metamethods rather than named
		// functions.
		L.RegFunction("LoadResAsync", LoadResAsync);
		// __eq is Lua's equality metamethod, so == between two MainUI userdata in a script goes
		// through op_Equality below instead of comparing the userdata themselves.
		L.RegFunction("__eq", op_Equality);
		// __tostring uses ToLua's shared op_ToString rather than a callback defined in this class.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter. Reading or assigning that name on a MainUI
		// instance from Lua runs the matching callback, so the value always lives on the C# object
		// and never in a Lua table.
		L.RegVar("buttonParent", get_buttonParent, set_buttonParent);
		L.RegVar("buildingBtnStateCtrl", get_buildingBtnStateCtrl, set_buildingBtnStateCtrl);
		L.RegVar("strollBtnStateCtrl", get_strollBtnStateCtrl, set_strollBtnStateCtrl);
		L.RegVar("instituteStataeCtrl", get_instituteStataeCtrl, set_instituteStataeCtrl);
		L.RegVar("trainStateCtrl", get_trainStateCtrl, set_trainStateCtrl);
		L.RegVar("familyBtnCtrl", get_familyBtnCtrl, set_familyBtnCtrl);
		L.RegVar("invadeStateCtrl", get_invadeStateCtrl, set_invadeStateCtrl);
		L.RegVar("floatButtonStateCtrls", get_floatButtonStateCtrls, set_floatButtonStateCtrls);
		L.RegVar("floatButtonStateCtrlsDict", get_floatButtonStateCtrlsDict, set_floatButtonStateCtrlsDict);
		L.RegVar("unlockModuleCtrl", get_unlockModuleCtrl, set_unlockModuleCtrl);
		L.RegVar("tigerMachineFlyCtrl", get_tigerMachineFlyCtrl, set_tigerMachineFlyCtrl);
		L.RegVar("topResourceItemCtrl", get_topResourceItemCtrl, set_topResourceItemCtrl);
		L.RegVar("broadcastCtrl", get_broadcastCtrl, set_broadcastCtrl);
		L.RegVar("homeButtonCtrl", get_homeButtonCtrl, set_homeButtonCtrl);
		L.RegVar("giftButton", get_giftButton, set_giftButton);
		L.RegVar("taskButton", get_taskButton, set_taskButton);
		L.RegVar("bossButton", get_bossButton, set_bossButton);
		L.RegVar("dailyButton", get_dailyButton, set_dailyButton);
		L.RegVar("activityButton", get_activityButton, set_activityButton);
		L.RegVar("robberButton", get_robberButton, set_robberButton);
		L.RegVar("eightHourButton", get_eightHourButton, set_eightHourButton);
		L.RegVar("taskButtonBackground", get_taskButtonBackground, set_taskButtonBackground);
		L.RegVar("officerTexture", get_officerTexture, set_officerTexture);
		L.RegVar("eventPersonTipButton", get_eventPersonTipButton, set_eventPersonTipButton);
		L.RegVar("stateCtrlPos", get_stateCtrlPos, set_stateCtrlPos);
		L.RegVar("floatButtons", get_floatButtons, set_floatButtons);
		L.RegVar("lastPageIndex", get_lastPageIndex, set_lastPageIndex);
		L.RegVar("topBar", get_topBar, set_topBar);
		L.RegVar("mailDataDirtyObject", get_mailDataDirtyObject, set_mailDataDirtyObject);
		L.RegVar("disableButtonObject", get_disableButtonObject, set_disableButtonObject);
		L.RegVar("redMaskPanel", get_redMaskPanel, set_redMaskPanel);
		L.RegVar("redMask", get_redMask, set_redMask);
		L.RegVar("bossCome", get_bossCome, set_bossCome);
		L.RegVar("bossButtonTweenAlpha", get_bossButtonTweenAlpha, set_bossButtonTweenAlpha);
		L.RegVar("bossButtonTweenScale", get_bossButtonTweenScale, set_bossButtonTweenScale);
		L.RegVar("bossButtonTweenColor", get_bossButtonTweenColor, set_bossButtonTweenColor);
		L.RegVar("bossImage", get_bossImage, set_bossImage);
		L.RegVar("bagRedPoint", get_bagRedPoint, set_bagRedPoint);
		L.RegVar("needShowBossCome", get_needShowBossCome, set_needShowBossCome);
		L.RegVar("taskLabel", get_taskLabel, set_taskLabel);
		L.RegVar("taskFinishVFX", get_taskFinishVFX, set_taskFinishVFX);
		// currentTask and CurrentTask are registered as two separate names that differ only in
		// case; each has its own getter and setter, so scripts must pick the one they mean.
		L.RegVar("currentTask", get_currentTask, set_currentTask);
		L.RegVar("taskButtonShake", get_taskButtonShake, set_taskButtonShake);
		L.RegVar("taskFlash", get_taskFlash, set_taskFlash);
		L.RegVar("taskFlashNum", get_taskFlashNum, set_taskFlashNum);
		L.RegVar("taskFlashSpeed", get_taskFlashSpeed, set_taskFlashSpeed);
		L.RegVar("taskBoxCollider", get_taskBoxCollider, set_taskBoxCollider);
		L.RegVar("playerInfoContent", get_playerInfoContent, set_playerInfoContent);
		L.RegVar("CurrentTask", get_CurrentTask, set_CurrentTask);
		// NeedShowBossCome sits beside needShowBossCome in the same way, as a separately
		// registered, case-distinct name.
		L.RegVar("NeedShowBossCome", get_NeedShowBossCome, set_NeedShowBossCome);
		// HasBoss gets null as its setter, so it is read-only from Lua: an assignment has no
		// callback to reach and fails.
		L.RegVar("HasBoss", get_HasBoss, null);
		// EndClass closes the table opened by BeginClass; any function or field meant for MainUI
		// has to be registered before this call.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as callable from native code through a LuaCSFunction
	/// pointer. Ahead-of-time builds such as IL2CPP need this attribute, and every callback in this
	/// class carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Awake(IntPtr L)
	{
		// The whole body sits inside try so that no managed exception unwinds through the native
		// Lua frames; any failure ends up in the catch and is reported to Lua as an error.
		try
		{
			// Exactly one value, the instance, is accepted. The colon call ui:Awake() supplies it,
			// while the dot call ui.Awake() supplies nothing, so the count is 0 and the call is
			// rejected before Awake runs.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject<MainUI> raises a Lua type error unless slot 1 holds a MainUI userdata;
			// the cast afterwards only narrows the static type.
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			mainUI.Awake();
			// Returning 0 tells Lua that no results were pushed, so the script-side call evaluates
			// to nothing.
			return 0;
		}
		catch (Exception e)
		{
			// toluaL_exception reports the caught exception to Lua as an error, so script code
			// sees a normal Lua error rather than a crash.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		try
		{
			// Start takes no parameters on the C# side, so an extra Lua argument such as
			// ui:Start(true) raises the count to 2 and fails the check before Start runs.
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			mainUI.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnShow(IntPtr L)
	{
		try
		{
			// Two values are required: the instance and the dataSource string.
			ToLua.CheckArgsCount(L, 2);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// dataSource reaches OnShow as a C# string; this callback does no parsing of its
			// content.
			string dataSource = ToLua.CheckString(L, 2);
			mainUI.OnShow(dataSource);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadRes(IntPtr L)
	{
		try
		{
			// LoadRes needs all five slots filled: the instance, a GameObject, a BaseUI, a name
			// string and a callback function.
			ToLua.CheckArgsCount(L, 5);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// GameObject is checked with the non-generic CheckObject overload, which takes the
			// Type as an argument, unlike the generic form used for the BaseUI in slot 3.
			GameObject buttonGameObject = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			BaseUI baseUI = (BaseUI)ToLua.CheckObject<BaseUI>(L, 3);
			string name = ToLua.CheckString(L, 4);
			// CheckDelegate turns the Lua function in slot 5 into an Action, giving LoadRes a way
			// to call back into script code when it decides to.
			Action showCallback = (Action)ToLua.CheckDelegate<Action>(L, 5);
			// Arguments are passed in stack order, slot 2 through slot 5, so a script that swaps
			// two of them fails the type checks above.
			mainUI.LoadRes(buttonGameObject, baseUI, name, showCallback);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshRedMaskPanel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// exceptObj is read as a BaseUI and handed to RefreshRedMaskPanel as is; the callback
			// does no filtering of its own.
			BaseUI exceptObj = (BaseUI)ToLua.CheckObject<BaseUI>(L, 2);
			mainUI.RefreshRedMaskPanel(exceptObj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// Init takes no arguments beyond the instance; this callback places no constraint on
			// when it may be called relative to Awake or Start.
			mainUI.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonStateCtrRandomOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// Like the other click handlers in this class, it is called as a plain method with no
			// event data, so no sender or touch position reaches MainUI.
			mainUI.ButtonStateCtrRandomOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetBroadcastLabel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// The label must be an NGUI UILabel userdata; any other component type fails
			// CheckObject<UILabel> with a Lua type error.
			UILabel label = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			mainUI.SetBroadcastLabel(label);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowFloatButton(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// Only a real Lua boolean passes luaL_checkboolean: ui:ShowFloatButton(true) works,
			// but ui:ShowFloatButton(1) or a nil argument is rejected instead of being treated as
			// truthy.
			bool value = LuaDLL.luaL_checkboolean(L, 2);
			mainUI.ShowFloatButton(value);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowBagRedPoint(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// The flag is forwarded as is; the red point's own state is held by MainUI, and this
			// callback keeps no copy.
			bool value = LuaDLL.luaL_checkboolean(L, 2);
			mainUI.ShowBagRedPoint(value);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HomeButtonAddAction(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			BaseUI baseUI = (BaseUI)ToLua.CheckObject<BaseUI>(L, 2);
			// This callback keeps no record of the BaseUI it forwards; any pairing with
			// HomeButtonRemoveAction below is left to MainUI.
			mainUI.HomeButtonAddAction(baseUI);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HomeButtonRemoveAction(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			BaseUI baseUI = (BaseUI)ToLua.CheckObject<BaseUI>(L, 2);
			// Mirrors HomeButtonAddAction: the same two-slot shape, with one BaseUI forwarded to
			// the removing method.
			mainUI.HomeButtonRemoveAction(baseUI);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonCityOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// Forwards the city button click; no argument beyond the instance is accepted.
			mainUI.ButtonCityOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HomeButtonUIShow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			BaseUI baseUI = (BaseUI)ToLua.CheckObject<BaseUI>(L, 2);
			// Takes the BaseUI as its only parameter, the same argument shape as the add and
			// remove calls above.
			mainUI.HomeButtonUIShow(baseUI);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShouPlayerInfoButton(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// The Lua name keeps the member's spelling, ShouPlayerInfoButton, so a script written
			// as ShowPlayerInfoButton finds no such function.
			mainUI.ShouPlayerInfoButton();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowContents(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			bool value = LuaDLL.luaL_checkboolean(L, 2);
			// ShowContents takes one strict boolean, checked in the same way as the other show and
			// hide toggles.
			mainUI.ShowContents(value);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowPlayerInfoContent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			// The local is named flag rather than value, but the check is the same strict boolean
			// test.
			mainUI.ShowPlayerInfoContent(flag);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowTopInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			bool value = LuaDLL.luaL_checkboolean(L, 2);
			// ShowTopInfo takes a strict boolean; a nil argument left out by the script fails both
			// the count and the type checks.
			mainUI.ShowTopInfo(value);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChengeSoundType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// The spelling ChengeSoundType is kept in the Lua name; the call takes nothing but the
			// instance.
			mainUI.ChengeSoundType();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowNoReadMail(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			bool value = LuaDLL.luaL_checkboolean(L, 2);
			// The boolean is forwarded directly; any tally of unread mail is worked out elsewhere,
			// not in this callback.
			mainUI.ShowNoReadMail(value);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowGiftCanReceive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// The boolean parameter is named boxIcon on the C# side; Lua passes it positionally,
			// so the name does not matter to scripts.
			bool boxIcon = LuaDLL.luaL_checkboolean(L, 2);
			mainUI.ShowGiftCanReceive(boxIcon);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CloseTegerMachine(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// The Lua name is CloseTegerMachine, spelled as the member is, even though the related
			// field is named tigerMachineFlyCtrl.
			mainUI.CloseTegerMachine();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// Calling this from Lua runs Update once per call, on top of any other caller MainUI
			// may have.
			mainUI.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateEightHourGift(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// Takes no arguments; whatever timing drives the eight-hour gift display is read
			// inside MainUI.
			mainUI.UpdateEightHourGift();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int WelcomeBroadcast(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// WelcomeBroadcast and UpdateBroadcast below take only the instance; the broadcast
			// content comes from MainUI's own state, not from Lua.
			mainUI.WelcomeBroadcast();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateBroadcast(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			mainUI.UpdateBroadcast();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddNewBroadcast(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// The broadcast has to arrive as a SimpleJson.JsonObject userdata, already built on
			// the C# side; a plain Lua table does not satisfy CheckObject<SimpleJson.JsonObject>.
			SimpleJson.JsonObject broadcastJson = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			mainUI.AddNewBroadcast(broadcastJson);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ColorStr(IntPtr L)
	{
		try
		{
			// ColorStr takes three values: the instance, the text and the string h.
			ToLua.CheckArgsCount(L, 3);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			string text = ToLua.CheckString(L, 2);
			string h = ToLua.CheckString(L, 3);
			// Both strings are forwarded unchanged; how text and h are combined is decided by
			// MainUI.ColorStr.
			string s = mainUI.ColorStr(text, h);
			LuaDLL.lua_pushstring(L, s);
			// Returning 1 hands the pushed string back as the single result of the Lua call.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadOfficeImage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			mainUI.LoadOfficeImage();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ExpandResourceItems(IntPtr L)
	{
		try
		{
			// lua_gettop counts every argument, the instance included, so 2 means one boolean and
			// 3 means two booleans.
			int num = LuaDLL.lua_gettop(L);
			// With num == 2 the one-argument overload runs, as for ui:ExpandResourceItems(true).
			if (num == 2)
			{
				MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
				bool value = LuaDLL.luaL_checkboolean(L, 2);
				mainUI.ExpandResourceItems(value);
				return 0;
			}
			// With num == 3, as for ui:ExpandResourceItems(true, false), both flags are checked as
			// strict booleans and the two-argument overload runs.
			if (num == 3)
			{
				MainUI mainUI2 = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
				bool value2 = LuaDLL.luaL_checkboolean(L, 2);
				bool value3 = LuaDLL.luaL_checkboolean(L, 3);
				mainUI2.ExpandResourceItems(value2, value3);
				return 0;
			}
			// Any other count, such as ui:ExpandResourceItems() with only the instance (num == 1),
			// ends here with a Lua error naming the method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: MainUI.ExpandResourceItems");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonExpandOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// Forwards the expand click; the overloads of ExpandResourceItems above are a separate
			// Lua entry.
			mainUI.ButtonExpandOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonCityBuildingCtrOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// This and the click callbacks that follow share one shape: one argument, no result, a
			// single call forwarded to MainUI.
			mainUI.ButtonCityBuildingCtrOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonTrainCtrOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			mainUI.ButtonTrainCtrOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonFamilyCtrlClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			mainUI.ButtonFamilyCtrlClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonInvadeCtrlClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			mainUI.ButtonInvadeCtrlClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonActivityOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			mainUI.ButtonActivityOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonWorldMapOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			mainUI.ButtonWorldMapOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonEightHourGiftOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			mainUI.ButtonEightHourGiftOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonResearchCtrOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			mainUI.ButtonResearchCtrOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonResourcePointOnclick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			mainUI.ButtonResourcePointOnclick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnterBattleField(IntPtr L)
	{
		try
		{
			// The stack count selects between EnterBattleField(battleType) and
			// EnterBattleField(battleType, num2).
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
				// The battle type is checked with CheckObject against typeof(BattleType) and must
				// already be a value of that type on the Lua side.
				BattleType battleType = (BattleType)ToLua.CheckObject(L, 2, typeof(BattleType));
				mainUI.EnterBattleField(battleType);
				return 0;
			}
			if (num == 3)
			{
				MainUI mainUI2 = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
				BattleType battleType2 = (BattleType)ToLua.CheckObject(L, 2, typeof(BattleType));
				// luaL_checknumber returns a double and the cast truncates toward zero, so 2.9
				// arrives as 2 and -1.5 as -1.
				int num2 = (int)LuaDLL.luaL_checknumber(L, 3);
				mainUI2.EnterBattleField(battleType2, num2);
				return 0;
			}
			// A count of 1 or 4 or more matches neither overload and raises this error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: MainUI.EnterBattleField");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonInvadeOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			mainUI.ButtonInvadeOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowPreBattleUI(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// ShowPreBattleUI takes only the instance; battle choice is made through
			// EnterBattleField, not here.
			mainUI.ShowPreBattleUI();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonArenaOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			mainUI.ButtonArenaOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonShopOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			mainUI.ButtonShopOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonAttackCityOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			mainUI.ButtonAttackCityOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowGlobalMap(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// ShowGlobalMap is registered under its own name next to the world-map click handlers,
			// and its callback takes no extra arguments.
			mainUI.ShowGlobalMap();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonSocialOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			mainUI.ButtonSocialOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonMyInfoOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			mainUI.ButtonMyInfoOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonTempWorldMapOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			mainUI.ButtonTempWorldMapOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonMailOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			mainUI.ButtonMailOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonGiftOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			mainUI.ButtonGiftOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonBossOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			mainUI.ButtonBossOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonTaskOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			mainUI.ButtonTaskOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonShowLogOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// Single-click and double-click handlers for the log button are separate Lua entries;
			// telling the two gestures apart is up to the caller.
			mainUI.ButtonShowLogOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonInstituteOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			mainUI.ButtonInstituteOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonShowLogOnDoubleClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			mainUI.ButtonShowLogOnDoubleClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonDailyOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			mainUI.ButtonDailyOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCurrentTask(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// Whatever GetCurrentTask does, nothing is pushed, so the Lua call returns no value.
			mainUI.GetCurrentTask();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshTaskInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			mainUI.RefreshTaskInfo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshTaskShake(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			mainUI.RefreshTaskShake();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TaskFlash(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// TaskFlash returns an IEnumerator; this callback only obtains it and does not step
			// through it.
			System.Collections.IEnumerator o = mainUI.TaskFlash();
			// The enumerator goes to Lua as a userdata so the script can hand it on to whatever
			// drives it.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TaskSortByTaskChain(IntPtr L)
	{
		try
		{
			// The comparer needs the instance and two Task values, three slots in all.
			ToLua.CheckArgsCount(L, 3);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			Task x = (Task)ToLua.CheckObject<Task>(L, 2);
			Task y = (Task)ToLua.CheckObject<Task>(L, 3);
			// The result comes straight from the comparer; for example, a return of -1 reaches Lua
			// as -1.
			int num = mainUI.TaskSortByTaskChain(x, y);
			// lua_pushinteger hands the int over without rounding, so the sign produced by
			// TaskSortByTaskChain is preserved.
			LuaDLL.lua_pushinteger(L, num);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TaskSortByChainAndID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			Task x = (Task)ToLua.CheckObject<Task>(L, 2);
			Task y = (Task)ToLua.CheckObject<Task>(L, 3);
			// Same three-slot contract as TaskSortByTaskChain, with the order decided by
			// TaskSortByChainAndID.
			int num = mainUI.TaskSortByChainAndID(x, y);
			LuaDLL.lua_pushinteger(L, num);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TaskSortByTaskID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			Task x = (Task)ToLua.CheckObject<Task>(L, 2);
			Task y = (Task)ToLua.CheckObject<Task>(L, 3);
			// The two Tasks are passed as x then y in stack order; swapping them in Lua swaps them
			// in the comparison.
			int num = mainUI.TaskSortByTaskID(x, y);
			LuaDLL.lua_pushinteger(L, num);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TaskSortByConditionValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			Task x = (Task)ToLua.CheckObject<Task>(L, 2);
			Task y = (Task)ToLua.CheckObject<Task>(L, 3);
			// Same two-Task shape; whatever int TaskSortByConditionValue computes is returned
			// unchanged.
			int num = mainUI.TaskSortByConditionValue(x, y);
			LuaDLL.lua_pushinteger(L, num);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveTaskByID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// The id is truncated from a Lua number to int, so 12.0 and 12.7 both remove task 12.
			int taskID = (int)LuaDLL.luaL_checknumber(L, 2);
			mainUI.RemoveTaskByID(taskID);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowTopResourceList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// isShow must be a real boolean; the check rejects numbers and nil.
			bool isShow = LuaDLL.luaL_checkboolean(L, 2);
			mainUI.ShowTopResourceList(isShow);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowButtonList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// flag is checked strictly in the same way as the other toggles, then forwarded.
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			mainUI.ShowButtonList(flag);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CityLevelChanged(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// Takes no level value: CityLevelChanged is a bare notification, and MainUI reads the
			// level itself.
			mainUI.CityLevelChanged();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitStrollStateCtr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// Both ids are narrowed from double to float; above 16777216 (2^24) not every integer
			// survives, so 16777217 arrives as 16777216.
			float tongethId = (float)LuaDLL.luaL_checknumber(L, 2);
			float tongethEnergyId = (float)LuaDLL.luaL_checknumber(L, 3);
			// The two floats keep their stack order: slot 2 becomes tongethId and slot 3 becomes
			// tongethEnergyId.
			mainUI.InitStrollStateCtr(tongethId, tongethEnergyId);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshStrollStateCtr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// Takes only the instance; the values given to InitStrollStateCtr are not passed again
			// here.
			mainUI.RefreshStrollStateCtr();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitEquipMakeStateCtr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// equipmentId and professionId are narrowed to float just as the stroll ids are, with
			// the same loss beyond 2^24.
			float equipmentId = (float)LuaDLL.luaL_checknumber(L, 2);
			float professionId = (float)LuaDLL.luaL_checknumber(L, 3);
			mainUI.InitEquipMakeStateCtr(equipmentId, professionId);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitTrainStateCtr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// heroId and soldierId are read as floats rather than ints, so a fractional Lua number
			// such as 3.5 reaches InitTrainStateCtr unrounded.
			float heroId = (float)LuaDLL.luaL_checknumber(L, 2);
			float soldierId = (float)LuaDLL.luaL_checknumber(L, 3);
			mainUI.InitTrainStateCtr(heroId, soldierId);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckHomeButtonShake(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// CheckHomeButtonShake takes only the instance; anything it needs comes from MainUI's
			// own fields.
			mainUI.CheckHomeButtonShake();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshEventButtons(IntPtr L)
	{
		try
		{
			// The count picks RefreshEventButtons(type) for 2 values or RefreshEventButtons(type,
			// no) for 3.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
				RandomEventType type = (RandomEventType)ToLua.CheckObject(L, 2, typeof(RandomEventType));
				mainUI.RefreshEventButtons(type);
				return 0;
			}
			if (num == 3)
			{
				MainUI mainUI2 = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
				RandomEventType type2 = (RandomEventType)ToLua.CheckObject(L, 2, typeof(RandomEventType));
				// no is truncated to int the same way as other numeric arguments, so 1.9 becomes
				// 1.
				int no = (int)LuaDLL.luaL_checknumber(L, 3);
				mainUI2.RefreshEventButtons(type2, no);
				return 0;
			}
			// Reached for counts other than 2 or 3, for example when the event type is left out.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: MainUI.RefreshEventButtons");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshButtonStateCtrlChange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// RefreshButtonStateCtrlChange and UpdataButtonStateCtrl below are two separate calls
			// with the same shape; this callback does not order them.
			mainUI.RefreshButtonStateCtrlChange();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdataButtonStateCtrl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// The Lua name keeps the spelling UpdataButtonStateCtrl.
			mainUI.UpdataButtonStateCtrl();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetUnlockIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// GetUnlockIndex returns an int that is pushed as the single Lua result.
			int unlockIndex = mainUI.GetUnlockIndex();
			LuaDLL.lua_pushinteger(L, unlockIndex);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// GetIndex follows the same pattern, a bare int returned with nothing else on the
			// stack.
			int index = mainUI.GetIndex();
			LuaDLL.lua_pushinteger(L, index);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckFloatButtonUnlockEnter(IntPtr L)
	{
		try
		{
			// Only the instance (count 1) calls the parameterless overload; count 2 adds an
			// UnLockModule.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
				mainUI.CheckFloatButtonUnlockEnter();
				return 0;
			}
			if (num == 2)
			{
				MainUI mainUI2 = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
				// Here the module arrives as an UnLockModule value checked by type, whereas
				// CheckModuleUnlocked and ShowUnlockModule below take a plain integer.
				UnLockModule module = (UnLockModule)ToLua.CheckObject(L, 2, typeof(UnLockModule));
				mainUI2.CheckFloatButtonUnlockEnter(module);
				return 0;
			}
			// A count of 3 or more matches neither overload and ends in this error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: MainUI.CheckFloatButtonUnlockEnter");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckModuleUnlocked(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// The module is read as a number and truncated to int, so scripts pass a numeric code
			// rather than an UnLockModule value.
			int module = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = mainUI.CheckModuleUnlocked(module);
			// The boolean result is pushed back, making this one of the few checks a script can
			// branch on directly.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckFloatButtonUnlock(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// CheckFloatButtonUnlock and CheckHomeButtonUnlock return nothing to Lua; any effect
			// shows up in MainUI's state, not in a result.
			mainUI.CheckFloatButtonUnlock();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckHomeButtonUnlock(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			mainUI.CheckHomeButtonUnlock();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnableButtons(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			bool value = LuaDLL.luaL_checkboolean(L, 2);
			// value must be a true Lua boolean, for example ui:EnableButtons(false).
			mainUI.EnableButtons(value);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnableButtonsAfterCityPagePoped(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// Takes no flag, unlike EnableButtons above; only the instance is accepted.
			mainUI.EnableButtonsAfterCityPagePoped();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowBossButton(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// A strict boolean again; nil does not count as false here.
			bool value = LuaDLL.luaL_checkboolean(L, 2);
			mainUI.ShowBossButton(value);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowRobberButton(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// ShowRobberButton and HideRobberButton are two argument-free calls rather than one
			// call with a flag.
			mainUI.ShowRobberButton();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HideRobberButton(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			mainUI.HideRobberButton();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateBossButtonTexture(IntPtr L)
	{
		try
		{
			// The count picks between the parameterless overload and the one that takes a Texture.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
				mainUI.UpdateBossButtonTexture();
				return 0;
			}
			if (num == 2)
			{
				MainUI mainUI2 = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
				// The Texture must be a Unity Texture userdata; CheckObject<Texture> also admits
				// subclasses such as Texture2D.
				Texture texture = (Texture)ToLua.CheckObject<Texture>(L, 2);
				mainUI2.UpdateBossButtonTexture(texture);
				return 0;
			}
			// Counts other than 1 or 2 raise this error, for example a call that passes both a
			// texture and a flag.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: MainUI.UpdateBossButtonTexture");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowBossCome(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// ShowBossCome takes no arguments; the needShowBossCome field exposed below is a
			// separate member.
			mainUI.ShowBossCome();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AppearScaleFinished(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// AppearScaleFinished, AppearScaleFinished2 and AppearAlphaFinished are exposed as
			// plain methods, so Lua can invoke them directly with only the instance.
			mainUI.AppearScaleFinished();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AppearScaleFinished2(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			mainUI.AppearScaleFinished2();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AppearAlphaFinished(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			mainUI.AppearAlphaFinished();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowBossRedMask(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// The boolean is forwarded to ShowBossRedMask; the redMask and redMaskPanel objects
			// can also be reached as fields below.
			bool value = LuaDLL.luaL_checkboolean(L, 2);
			mainUI.ShowBossRedMask(value);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResourceFlyToStoreHouse(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// The resource id is checked against typeof(ResourceId); a bare Lua number fails
			// unless it is already a value of that type.
			ResourceId id = (ResourceId)ToLua.CheckObject(L, 2, typeof(ResourceId));
			// transform is the starting point handed to the fly method; the destination is chosen
			// by the method's own name, here the store house.
			Transform transform = (Transform)ToLua.CheckObject<Transform>(L, 3);
			mainUI.ResourceFlyToStoreHouse(id, transform);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResourceFlyToProductHouse(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			ResourceId id = (ResourceId)ToLua.CheckObject(L, 2, typeof(ResourceId));
			Transform transform = (Transform)ToLua.CheckObject<Transform>(L, 3);
			// Same arguments as ResourceFlyToStoreHouse, forwarded to the product-house variant.
			mainUI.ResourceFlyToProductHouse(id, transform);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EventItemFlyToPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// Takes a RandomEventType rather than a resource id, paired with a start Transform.
			RandomEventType type = (RandomEventType)ToLua.CheckObject(L, 2, typeof(RandomEventType));
			Transform startTransform = (Transform)ToLua.CheckObject<Transform>(L, 3);
			mainUI.EventItemFlyToPos(type, startTransform);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResourceFlyToWorkshop(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			ResourceId id = (ResourceId)ToLua.CheckObject(L, 2, typeof(ResourceId));
			Transform transform = (Transform)ToLua.CheckObject<Transform>(L, 3);
			// The workshop variants differ only in the kind of id they take: ResourceId here,
			// PropId and HeroId in the two that follow.
			mainUI.ResourceFlyToWorkshop(id, transform);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PropFlyToWorkshop(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// PropId is checked by type the same way ResourceId is.
			PropId id = (PropId)ToLua.CheckObject(L, 2, typeof(PropId));
			Transform transform = (Transform)ToLua.CheckObject<Transform>(L, 3);
			mainUI.PropFlyToWorkshop(id, transform);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HeroSoulFlyToWorkshop(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// HeroId is checked by type and forwarded together with the start Transform.
			HeroId heroId = (HeroId)ToLua.CheckObject(L, 2, typeof(HeroId));
			Transform transform = (Transform)ToLua.CheckObject<Transform>(L, 3);
			mainUI.HeroSoulFlyToWorkshop(heroId, transform);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HeroFlyToHeroButton(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// Same argument shape as HeroSoulFlyToWorkshop, but the method it calls is
			// HeroFlyToHeroButton.
			HeroId id = (HeroId)ToLua.CheckObject(L, 2, typeof(HeroId));
			Transform transform = (Transform)ToLua.CheckObject<Transform>(L, 3);
			mainUI.HeroFlyToHeroButton(id, transform);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TaskFlyToTaskButton(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// Both slots hold Transforms and the second local is named startTransform2; they are
			// passed in stack order, so swapping them in Lua swaps them here.
			Transform startTransform = (Transform)ToLua.CheckObject<Transform>(L, 2);
			Transform startTransform2 = (Transform)ToLua.CheckObject<Transform>(L, 3);
			mainUI.TaskFlyToTaskButton(startTransform, startTransform2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTargetPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// tagIndex is truncated to int before the lookup.
			int tagIndex = (int)LuaDLL.luaL_checknumber(L, 2);
			Transform o = mainUI.GetTargetPosition(tagIndex);
			// The Transform that GetTargetPosition returns is pushed as the single Lua result.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowUnlockModule(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// module is read as a truncated number; it is not checked as an UnLockModule.
			int module = (int)LuaDLL.luaL_checknumber(L, 2);
			mainUI.ShowUnlockModule(module);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnFlyToRelativePositionFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// Here, unlike ShowUnlockModule above, the module must be an UnLockModule value.
			UnLockModule module = (UnLockModule)ToLua.CheckObject(L, 2, typeof(UnLockModule));
			mainUI.OnFlyToRelativePositionFinish(module);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HideHomeButton(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// HideHomeButton takes only the instance, with no matching show call among the methods
			// registered here.
			mainUI.HideHomeButton();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadResAsync(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MainUI mainUI = (MainUI)ToLua.CheckObject<MainUI>(L, 1);
			// finishCallback wraps a Lua function as an Action for LoadResAsync to call.
			Action finishCallback = (Action)ToLua.CheckDelegate<Action>(L, 2);
			// Only the enumerator is obtained here; stepping through it, and any finishCallback
			// call that depends on that, is left to the caller.
			System.Collections.IEnumerator o = mainUI.LoadResAsync(finishCallback);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			// Lua hands both operands of == to this callback, so exactly two values are expected.
			ToLua.CheckArgsCount(L, 2);
			// ToObject performs no type check; an operand that is not a UnityEngine.Object makes
			// the cast throw, and the catch reports it as a Lua error.
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object3 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's == treats a destroyed object as null, so two wrappers of the
			// same live object compare equal, and two already-destroyed objects compare equal too.
			bool o = object2 == object3;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buttonParent(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass both the instance (still null if
		// slot 1 was nil) and a field-specific message to toluaL_exception.
		object obj = null;
		try
		{
			// Getters read slot 1 with ToObject, which does no type check; a value of the wrong
			// type fails at the cast below.
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			GameObject buttonParent = mainUI.buttonParent;
			// PushSealed is used for GameObject, a sealed type whose metatable does not depend on
			// the runtime type.
			ToLua.PushSealed(L, buttonParent);
			return 1;
		}
		catch (Exception e)
		{
			// The message names buttonParent so that a script indexing a nil instance can see
			// which field it was after.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index buttonParent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buildingBtnStateCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			ButtonStateCtrl o = mainUI.buildingBtnStateCtrl;
			// Push picks the metatable from the value's runtime type, so a subclass of
			// ButtonStateCtrl keeps its own members in Lua.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index buildingBtnStateCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_strollBtnStateCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			ButtonStateCtrl o = mainUI.strollBtnStateCtrl;
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index strollBtnStateCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_instituteStataeCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			ButtonStateCtrl o = mainUI.instituteStataeCtrl;
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index instituteStataeCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_trainStateCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			ButtonStateCtrl o = mainUI.trainStateCtrl;
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index trainStateCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_familyBtnCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			ButtonStateCtrl o = mainUI.familyBtnCtrl;
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index familyBtnCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_invadeStateCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			ButtonStateCtrl o = mainUI.invadeStateCtrl;
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index invadeStateCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_floatButtonStateCtrls(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			ButtonStateCtrl[] o = mainUI.floatButtonStateCtrls;
			// The whole ButtonStateCtrl array is pushed as one value.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index floatButtonStateCtrls on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_floatButtonStateCtrlsDict(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			// The dictionary is keyed by UnLockModule with int values; the getter returns the same
			// Dictionary object that MainUI holds.
			System.Collections.Generic.Dictionary<UnLockModule, int> floatButtonStateCtrlsDict = mainUI.floatButtonStateCtrlsDict;
			ToLua.PushSealed(L, floatButtonStateCtrlsDict);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index floatButtonStateCtrlsDict on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_unlockModuleCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			// unlockModuleCtrl is pushed with Push, like the other controller fields that follow.
			UnlockModuleCtrl o = mainUI.unlockModuleCtrl;
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index unlockModuleCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tigerMachineFlyCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			TigerMachineFlyCtrl o = mainUI.tigerMachineFlyCtrl;
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index tigerMachineFlyCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_topResourceItemCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			TopResourceItemCtrl o = mainUI.topResourceItemCtrl;
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index topResourceItemCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_broadcastCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			BroadcastCtrl o = mainUI.broadcastCtrl;
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index broadcastCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_homeButtonCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			HomeButtonsCtrl o = mainUI.homeButtonCtrl;
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index homeButtonCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_giftButton(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			GameObject giftButton = mainUI.giftButton;
			ToLua.PushSealed(L, giftButton);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index giftButton on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_taskButton(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			GameObject taskButton = mainUI.taskButton;
			ToLua.PushSealed(L, taskButton);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index taskButton on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bossButton(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			GameObject bossButton = mainUI.bossButton;
			ToLua.PushSealed(L, bossButton);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bossButton on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dailyButton(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			GameObject dailyButton = mainUI.dailyButton;
			ToLua.PushSealed(L, dailyButton);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index dailyButton on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_activityButton(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			GameObject activityButton = mainUI.activityButton;
			ToLua.PushSealed(L, activityButton);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index activityButton on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_robberButton(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			// robberButton is an EventItem rather than a GameObject, so it goes through Push
			// instead of PushSealed.
			EventItem o = mainUI.robberButton;
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index robberButton on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_eightHourButton(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			// eightHourButton is also an EventItem, pushed the same way as robberButton.
			EventItem o = mainUI.eightHourButton;
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index eightHourButton on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_taskButtonBackground(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			// taskButtonBackground is typed as an NGUI TweenScale, not as a GameObject or sprite.
			TweenScale o = mainUI.taskButtonBackground;
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index taskButtonBackground on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_officerTexture(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			UITexture o = mainUI.officerTexture;
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index officerTexture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_eventPersonTipButton(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			GameObject eventPersonTipButton = mainUI.eventPersonTipButton;
			ToLua.PushSealed(L, eventPersonTipButton);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index eventPersonTipButton on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_stateCtrlPos(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			Vector3[] array = mainUI.stateCtrlPos;
			// stateCtrlPos is a Vector3 array and goes back to Lua as a single value.
			ToLua.Push(L, array);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index stateCtrlPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_floatButtons(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			GameObject floatButtons = mainUI.floatButtons;
			ToLua.PushSealed(L, floatButtons);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index floatButtons on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lastPageIndex(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			int lastPageIndex = mainUI.lastPageIndex;
			// lastPageIndex goes back as a Lua integer.
			LuaDLL.lua_pushinteger(L, lastPageIndex);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index lastPageIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_topBar(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			GameObject topBar = mainUI.topBar;
			ToLua.PushSealed(L, topBar);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index topBar on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mailDataDirtyObject(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			GameObject mailDataDirtyObject = mainUI.mailDataDirtyObject;
			ToLua.PushSealed(L, mailDataDirtyObject);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mailDataDirtyObject on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_disableButtonObject(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			GameObject disableButtonObject = mainUI.disableButtonObject;
			ToLua.PushSealed(L, disableButtonObject);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index disableButtonObject on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_redMaskPanel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			GameObject redMaskPanel = mainUI.redMaskPanel;
			ToLua.PushSealed(L, redMaskPanel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index redMaskPanel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_redMask(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			GameObject redMask = mainUI.redMask;
			ToLua.PushSealed(L, redMask);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index redMask on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bossCome(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			GameObject bossCome = mainUI.bossCome;
			ToLua.PushSealed(L, bossCome);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bossCome on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bossButtonTweenAlpha(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			TweenAlpha o = mainUI.bossButtonTweenAlpha;
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bossButtonTweenAlpha on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bossButtonTweenScale(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			TweenScale o = mainUI.bossButtonTweenScale;
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bossButtonTweenScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bossButtonTweenColor(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			TweenColor o = mainUI.bossButtonTweenColor;
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bossButtonTweenColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bossImage(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			UITexture o = mainUI.bossImage;
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bossImage on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bagRedPoint(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			GameObject bagRedPoint = mainUI.bagRedPoint;
			ToLua.PushSealed(L, bagRedPoint);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bagRedPoint on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_needShowBossCome(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			bool needShowBossCome = mainUI.needShowBossCome;
			// needShowBossCome goes back as a Lua boolean.
			LuaDLL.lua_pushboolean(L, needShowBossCome);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index needShowBossCome on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_taskLabel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			UILabel o = mainUI.taskLabel;
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index taskLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_taskFinishVFX(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			GameObject taskFinishVFX = mainUI.taskFinishVFX;
			ToLua.PushSealed(L, taskFinishVFX);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index taskFinishVFX on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_currentTask(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			Task currentTask = mainUI.currentTask;
			// PushObject pushes the Task held in currentTask.
			ToLua.PushObject(L, currentTask);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index currentTask on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_taskButtonShake(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			UIShake o = mainUI.taskButtonShake;
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index taskButtonShake on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_taskFlash(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			UISprite o = mainUI.taskFlash;
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index taskFlash on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_taskFlashNum(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			int taskFlashNum = mainUI.taskFlashNum;
			// taskFlashNum goes back as a Lua integer.
			LuaDLL.lua_pushinteger(L, taskFlashNum);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index taskFlashNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_taskFlashSpeed(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			float taskFlashSpeed = mainUI.taskFlashSpeed;
			// The float is widened to a Lua number without loss, since every float value fits
			// exactly in a double.
			LuaDLL.lua_pushnumber(L, taskFlashSpeed);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index taskFlashSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_taskBoxCollider(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			BoxCollider2D taskBoxCollider = mainUI.taskBoxCollider;
			// BoxCollider2D is a sealed Unity type, hence PushSealed.
			ToLua.PushSealed(L, taskBoxCollider);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index taskBoxCollider on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_playerInfoContent(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			PlayerInfoContent o = mainUI.playerInfoContent;
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index playerInfoContent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CurrentTask(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			Task currentTask = mainUI.CurrentTask;
			// CurrentTask has its own getter, separate from the one for currentTask above.
			ToLua.PushObject(L, currentTask);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurrentTask on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NeedShowBossCome(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			bool needShowBossCome = mainUI.NeedShowBossCome;
			LuaDLL.lua_pushboolean(L, needShowBossCome);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index NeedShowBossCome on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HasBoss(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			// The only getter without a matching setter, which is why Register passes null for
			// HasBoss.
			bool hasBoss = mainUI.HasBoss;
			LuaDLL.lua_pushboolean(L, hasBoss);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index HasBoss on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_buttonParent(IntPtr L)
	{
		// Setters declare obj outside the try for the same reason as the getters, so a nil
		// instance in slot 1 can be reported by name.
		object obj = null;
		try
		{
			// Slot 1 is the instance and slot 2 the new value, which is the order Lua uses when it
			// routes an assignment such as ui.buttonParent = go.
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			// The new value must be a GameObject userdata; any other type fails CheckObject before
			// the field is touched, so the old value stays in place.
			GameObject buttonParent = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			// The field is written only after both slots have been read and checked.
			mainUI.buttonParent = buttonParent;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index buttonParent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_buildingBtnStateCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			// The generic CheckObject is used for component types, while GameObject fields use the
			// Type-argument overload.
			ButtonStateCtrl buildingBtnStateCtrl = (ButtonStateCtrl)ToLua.CheckObject<ButtonStateCtrl>(L, 2);
			mainUI.buildingBtnStateCtrl = buildingBtnStateCtrl;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index buildingBtnStateCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_strollBtnStateCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			ButtonStateCtrl strollBtnStateCtrl = (ButtonStateCtrl)ToLua.CheckObject<ButtonStateCtrl>(L, 2);
			mainUI.strollBtnStateCtrl = strollBtnStateCtrl;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index strollBtnStateCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_instituteStataeCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			ButtonStateCtrl instituteStataeCtrl = (ButtonStateCtrl)ToLua.CheckObject<ButtonStateCtrl>(L, 2);
			mainUI.instituteStataeCtrl = instituteStataeCtrl;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index instituteStataeCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_trainStateCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			ButtonStateCtrl trainStateCtrl = (ButtonStateCtrl)ToLua.CheckObject<ButtonStateCtrl>(L, 2);
			mainUI.trainStateCtrl = trainStateCtrl;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index trainStateCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_familyBtnCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			ButtonStateCtrl familyBtnCtrl = (ButtonStateCtrl)ToLua.CheckObject<ButtonStateCtrl>(L, 2);
			mainUI.familyBtnCtrl = familyBtnCtrl;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index familyBtnCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_invadeStateCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			ButtonStateCtrl invadeStateCtrl = (ButtonStateCtrl)ToLua.CheckObject<ButtonStateCtrl>(L, 2);
			mainUI.invadeStateCtrl = invadeStateCtrl;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index invadeStateCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_floatButtonStateCtrls(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			// CheckObjectArray reads slot 2 as an array of ButtonStateCtrl objects.
			ButtonStateCtrl[] floatButtonStateCtrls = ToLua.CheckObjectArray<ButtonStateCtrl>(L, 2);
			mainUI.floatButtonStateCtrls = floatButtonStateCtrls;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index floatButtonStateCtrls on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_floatButtonStateCtrlsDict(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			// The value must already be a Dictionary<UnLockModule, int> object; CheckObject checks
			// it against that exact type.
			System.Collections.Generic.Dictionary<UnLockModule, int> floatButtonStateCtrlsDict = (System.Collections.Generic.Dictionary<UnLockModule, int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<UnLockModule, int>));
			mainUI.floatButtonStateCtrlsDict = floatButtonStateCtrlsDict;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index floatButtonStateCtrlsDict on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_unlockModuleCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			// unlockModuleCtrl is replaced outright; the old controller is not touched by this
			// setter.
			UnlockModuleCtrl unlockModuleCtrl = (UnlockModuleCtrl)ToLua.CheckObject<UnlockModuleCtrl>(L, 2);
			mainUI.unlockModuleCtrl = unlockModuleCtrl;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index unlockModuleCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tigerMachineFlyCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			TigerMachineFlyCtrl tigerMachineFlyCtrl = (TigerMachineFlyCtrl)ToLua.CheckObject<TigerMachineFlyCtrl>(L, 2);
			mainUI.tigerMachineFlyCtrl = tigerMachineFlyCtrl;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index tigerMachineFlyCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_topResourceItemCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			TopResourceItemCtrl topResourceItemCtrl = (TopResourceItemCtrl)ToLua.CheckObject<TopResourceItemCtrl>(L, 2);
			mainUI.topResourceItemCtrl = topResourceItemCtrl;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index topResourceItemCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_broadcastCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			BroadcastCtrl broadcastCtrl = (BroadcastCtrl)ToLua.CheckObject<BroadcastCtrl>(L, 2);
			mainUI.broadcastCtrl = broadcastCtrl;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index broadcastCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_homeButtonCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			HomeButtonsCtrl homeButtonCtrl = (HomeButtonsCtrl)ToLua.CheckObject<HomeButtonsCtrl>(L, 2);
			mainUI.homeButtonCtrl = homeButtonCtrl;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index homeButtonCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_giftButton(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			GameObject giftButton = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			mainUI.giftButton = giftButton;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index giftButton on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_taskButton(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			GameObject taskButton = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			mainUI.taskButton = taskButton;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index taskButton on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bossButton(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			GameObject bossButton = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			mainUI.bossButton = bossButton;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bossButton on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dailyButton(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			GameObject dailyButton = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			mainUI.dailyButton = dailyButton;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index dailyButton on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_activityButton(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			GameObject activityButton = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			mainUI.activityButton = activityButton;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index activityButton on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_robberButton(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			// The value has to be an EventItem, the same type the getter hands out.
			EventItem robberButton = (EventItem)ToLua.CheckObject<EventItem>(L, 2);
			mainUI.robberButton = robberButton;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index robberButton on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_eightHourButton(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			EventItem eightHourButton = (EventItem)ToLua.CheckObject<EventItem>(L, 2);
			mainUI.eightHourButton = eightHourButton;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index eightHourButton on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_taskButtonBackground(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			// A TweenScale component is required, matching the getter's type.
			TweenScale taskButtonBackground = (TweenScale)ToLua.CheckObject<TweenScale>(L, 2);
			mainUI.taskButtonBackground = taskButtonBackground;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index taskButtonBackground on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_officerTexture(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			UITexture officerTexture = (UITexture)ToLua.CheckObject<UITexture>(L, 2);
			mainUI.officerTexture = officerTexture;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index officerTexture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_eventPersonTipButton(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			GameObject eventPersonTipButton = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			mainUI.eventPersonTipButton = eventPersonTipButton;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index eventPersonTipButton on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_stateCtrlPos(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			// CheckStructArray reads slot 2 as Vector3 values and builds the array that the field
			// will hold.
			Vector3[] stateCtrlPos = ToLua.CheckStructArray<Vector3>(L, 2);
			mainUI.stateCtrlPos = stateCtrlPos;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index stateCtrlPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_floatButtons(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			GameObject floatButtons = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			mainUI.floatButtons = floatButtons;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index floatButtons on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lastPageIndex(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			// The number is truncated toward zero, so assigning 2.7 stores 2 and -0.5 stores 0.
			int lastPageIndex = (int)LuaDLL.luaL_checknumber(L, 2);
			mainUI.lastPageIndex = lastPageIndex;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index lastPageIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_topBar(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			GameObject topBar = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			mainUI.topBar = topBar;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index topBar on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mailDataDirtyObject(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			GameObject mailDataDirtyObject = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			mainUI.mailDataDirtyObject = mailDataDirtyObject;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mailDataDirtyObject on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_disableButtonObject(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			GameObject disableButtonObject = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			mainUI.disableButtonObject = disableButtonObject;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index disableButtonObject on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_redMaskPanel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			GameObject redMaskPanel = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			mainUI.redMaskPanel = redMaskPanel;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index redMaskPanel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_redMask(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			GameObject redMask = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			mainUI.redMask = redMask;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index redMask on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bossCome(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			GameObject bossCome = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			mainUI.bossCome = bossCome;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bossCome on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bossButtonTweenAlpha(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			TweenAlpha bossButtonTweenAlpha = (TweenAlpha)ToLua.CheckObject<TweenAlpha>(L, 2);
			mainUI.bossButtonTweenAlpha = bossButtonTweenAlpha;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bossButtonTweenAlpha on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bossButtonTweenScale(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			TweenScale bossButtonTweenScale = (TweenScale)ToLua.CheckObject<TweenScale>(L, 2);
			mainUI.bossButtonTweenScale = bossButtonTweenScale;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bossButtonTweenScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bossButtonTweenColor(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			TweenColor bossButtonTweenColor = (TweenColor)ToLua.CheckObject<TweenColor>(L, 2);
			mainUI.bossButtonTweenColor = bossButtonTweenColor;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bossButtonTweenColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bossImage(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			UITexture bossImage = (UITexture)ToLua.CheckObject<UITexture>(L, 2);
			mainUI.bossImage = bossImage;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bossImage on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bagRedPoint(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			GameObject bagRedPoint = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			mainUI.bagRedPoint = bagRedPoint;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bagRedPoint on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_needShowBossCome(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			// needShowBossCome needs a real boolean: assigning nil or 0 from Lua raises an error
			// instead of storing false.
			bool needShowBossCome = LuaDLL.luaL_checkboolean(L, 2);
			mainUI.needShowBossCome = needShowBossCome;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index needShowBossCome on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_taskLabel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			UILabel taskLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			mainUI.taskLabel = taskLabel;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index taskLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_taskFinishVFX(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			GameObject taskFinishVFX = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			mainUI.taskFinishVFX = taskFinishVFX;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index taskFinishVFX on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_currentTask(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			// This writes the member named currentTask; CurrentTask has its own setter further
			// down, so each name is assigned separately.
			Task currentTask = (Task)ToLua.CheckObject<Task>(L, 2);
			mainUI.currentTask = currentTask;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index currentTask on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_taskButtonShake(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			UIShake taskButtonShake = (UIShake)ToLua.CheckObject<UIShake>(L, 2);
			mainUI.taskButtonShake = taskButtonShake;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index taskButtonShake on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_taskFlash(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			UISprite taskFlash = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			mainUI.taskFlash = taskFlash;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index taskFlash on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_taskFlashNum(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			// taskFlashNum is truncated to int, so assigning 3.9 stores 3.
			int taskFlashNum = (int)LuaDLL.luaL_checknumber(L, 2);
			mainUI.taskFlashNum = taskFlashNum;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index taskFlashNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_taskFlashSpeed(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			// The speed is narrowed to float, so a value such as 0.1 is stored as the nearest
			// float, not as the exact double.
			float taskFlashSpeed = (float)LuaDLL.luaL_checknumber(L, 2);
			mainUI.taskFlashSpeed = taskFlashSpeed;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index taskFlashSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_taskBoxCollider(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			// BoxCollider2D is checked with the Type-argument overload, the same way the
			// GameObject fields are.
			BoxCollider2D taskBoxCollider = (BoxCollider2D)ToLua.CheckObject(L, 2, typeof(BoxCollider2D));
			mainUI.taskBoxCollider = taskBoxCollider;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index taskBoxCollider on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_playerInfoContent(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			PlayerInfoContent playerInfoContent = (PlayerInfoContent)ToLua.CheckObject<PlayerInfoContent>(L, 2);
			mainUI.playerInfoContent = playerInfoContent;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index playerInfoContent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CurrentTask(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			// The value is checked as a Task and written through CurrentTask rather than
			// currentTask.
			Task currentTask = (Task)ToLua.CheckObject<Task>(L, 2);
			mainUI.CurrentTask = currentTask;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurrentTask on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NeedShowBossCome(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MainUI mainUI = (MainUI)obj;
			// Same strict boolean check as needShowBossCome, applied to the separately registered
			// NeedShowBossCome.
			bool needShowBossCome = LuaDLL.luaL_checkboolean(L, 2);
			mainUI.NeedShowBossCome = needShowBossCome;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index NeedShowBossCome on a nil value");
		}
	}
}
