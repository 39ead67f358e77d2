/*
 * Exposes the BattleUI component to Lua scripts through the ToLua runtime. Register declares a Lua
 * class named BattleUI that derives from BaseUI, and binds method names, numeric constants and
 * field accessors to the static functions below. Each method wrapper takes its receiver from stack
 * slot 1 and its arguments from the slots after it, then forwards the call to the matching
 * BattleUI member. It pushes a result if there is one and returns the number of values it pushed.
 * Field getters read the receiver loosely and push one field's value back. Every wrapper catches
 * exceptions and hands them to LuaDLL.toluaL_exception, so a failure surfaces as a Lua error
 * instead of unwinding through native code.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using BeltaVel.Tool;
using LuaFramework;
using Spine;
using Spine.Unity;
using LuaInterface;

public partial class BattleUIWrap
{
	/// <summary>
	/// Builds the Lua-side BattleUI class in one pass. Every RegFunction, RegConstant and RegVar
	/// call between BeginClass and EndClass attaches to that class, so new registrations belong
	/// between those two calls. Register has to run against a LuaState before Lua code can reach
	/// any of these names through that state.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Declares BaseUI as the base type, so the Lua class is set up as a subclass of BaseUI's
		// registration. The string is the name Lua code uses to refer to the class.
		L.BeginClass(typeof(BattleUI), typeof(BaseUI), "BattleUI");
		// Binds each Lua name to the static wrapper of the same name, and the explicit
		// LuaCSFunction cast selects the delegate type the registration expects. Renaming a
		// wrapper method without changing the string leaves the Lua side untouched. Changing the
		// string breaks every Lua caller that uses the old name.
		L.RegFunction("Awake", (LuaInterface.LuaCSFunction)Awake);
		L.RegFunction("Start", (LuaInterface.LuaCSFunction)Start);
		L.RegFunction("StartInit", (LuaInterface.LuaCSFunction)StartInit);
		L.RegFunction("Reset", (LuaInterface.LuaCSFunction)Reset);
		L.RegFunction("ResetTitle", (LuaInterface.LuaCSFunction)ResetTitle);
		L.RegFunction("Clear", (LuaInterface.LuaCSFunction)Clear);
		L.RegFunction("ResetRoundTitle", (LuaInterface.LuaCSFunction)ResetRoundTitle);
		L.RegFunction("OnShow", (LuaInterface.LuaCSFunction)OnShow);
		L.RegFunction("OnClose", (LuaInterface.LuaCSFunction)OnClose);
		L.RegFunction("LoadRes", (LuaInterface.LuaCSFunction)LoadRes);
		// LoadResAsync1 and LoadResFinish1 are registered as two separate names. Lua can therefore
		// reach each one on its own, and nothing in this registration chains one to the other.
		L.RegFunction("LoadResAsync1", (LuaInterface.LuaCSFunction)LoadResAsync1);
		L.RegFunction("LoadResFinish1", (LuaInterface.LuaCSFunction)LoadResFinish1);
		L.RegFunction("Init", (LuaInterface.LuaCSFunction)Init);
		L.RegFunction("UnLoadRes", (LuaInterface.LuaCSFunction)UnLoadRes);
		L.RegFunction("Show", (LuaInterface.LuaCSFunction)Show);
		L.RegFunction("RealShow", (LuaInterface.LuaCSFunction)RealShow);
		L.RegFunction("ResetTroopDetails", (LuaInterface.LuaCSFunction)ResetTroopDetails);
		L.RegFunction("DefaultShowTroopOrBattleLog", (LuaInterface.LuaCSFunction)DefaultShowTroopOrBattleLog);
		L.RegFunction("SwitchTroopOrBattleLog", (LuaInterface.LuaCSFunction)SwitchTroopOrBattleLog);
		L.RegFunction("ShowInBattleLog", (LuaInterface.LuaCSFunction)ShowInBattleLog);
		L.RegFunction("RefreshFightForce", (LuaInterface.LuaCSFunction)RefreshFightForce);
		L.RegFunction("InitVSInfo", (LuaInterface.LuaCSFunction)InitVSInfo);
		L.RegFunction("InitUIArmyItems", (LuaInterface.LuaCSFunction)InitUIArmyItems);
		L.RegFunction("SetArmyItemColor", (LuaInterface.LuaCSFunction)SetArmyItemColor);
		L.RegFunction("ButtonSwitchTroopOrLogOnClick", (LuaInterface.LuaCSFunction)ButtonSwitchTroopOrLogOnClick);
		L.RegFunction("ButtonSwitchToTroopOnClick", (LuaInterface.LuaCSFunction)ButtonSwitchToTroopOnClick);
		L.RegFunction("ButtonSwitchToBattleLogOnClick", (LuaInterface.LuaCSFunction)ButtonSwitchToBattleLogOnClick);
		L.RegFunction("ButtonShowTroopDetailOnClick", (LuaInterface.LuaCSFunction)ButtonShowTroopDetailOnClick);
		L.RegFunction("SwitchTroopDetails", (LuaInterface.LuaCSFunction)SwitchTroopDetails);
		// Update is registered like any other method, so Lua can call it explicitly. Such a call
		// is an ordinary function call, not something tied to a frame loop.
		L.RegFunction("Update", (LuaInterface.LuaCSFunction)Update);
		L.RegFunction("ShowTroopDetails", (LuaInterface.LuaCSFunction)ShowTroopDetails);
		L.RegFunction("ResetHeroPKPage", (LuaInterface.LuaCSFunction)ResetHeroPKPage);
		L.RegFunction("HeroPKPageIsShow", (LuaInterface.LuaCSFunction)HeroPKPageIsShow);
		L.RegFunction("SetHeroPKHeroName", (LuaInterface.LuaCSFunction)SetHeroPKHeroName);
		L.RegFunction("ShowHeroPKPage", (LuaInterface.LuaCSFunction)ShowHeroPKPage);
		L.RegFunction("UpdateHeroPKPage", (LuaInterface.LuaCSFunction)UpdateHeroPKPage);
		L.RegFunction("HeroPKRun", (LuaInterface.LuaCSFunction)HeroPKRun);
		L.RegFunction("UpdateHeroPKHpBar", (LuaInterface.LuaCSFunction)UpdateHeroPKHpBar);
		L.RegFunction("ClampIn0And1", (LuaInterface.LuaCSFunction)ClampIn0And1);
		L.RegFunction("ShowBattlePage", (LuaInterface.LuaCSFunction)ShowBattlePage);
		L.RegFunction("ShowResultTitle", (LuaInterface.LuaCSFunction)ShowResultTitle);
		L.RegFunction("RefreshBattleMessagePos", (LuaInterface.LuaCSFunction)RefreshBattleMessagePos);
		L.RegFunction("ShowResultTitleFX", (LuaInterface.LuaCSFunction)ShowResultTitleFX);
		L.RegFunction("WinTitleAnimFinish", (LuaInterface.LuaCSFunction)WinTitleAnimFinish);
		L.RegFunction("TieTitleAnimFinish", (LuaInterface.LuaCSFunction)TieTitleAnimFinish);
		L.RegFunction("FailTitleAnimFinish", (LuaInterface.LuaCSFunction)FailTitleAnimFinish);
		L.RegFunction("ButtonLogExpandOnClick", (LuaInterface.LuaCSFunction)ButtonLogExpandOnClick);
		L.RegFunction("BeStrongerOnClick", (LuaInterface.LuaCSFunction)BeStrongerOnClick);
		L.RegFunction("UpdateRoundLabel", (LuaInterface.LuaCSFunction)UpdateRoundLabel);
		L.RegFunction("ResetMessageText", (LuaInterface.LuaCSFunction)ResetMessageText);
		L.RegFunction("BattleFinishForUI", (LuaInterface.LuaCSFunction)BattleFinishForUI);
		L.RegFunction("PopResultTitle", (LuaInterface.LuaCSFunction)PopResultTitle);
		L.RegFunction("ResetBattleMessage", (LuaInterface.LuaCSFunction)ResetBattleMessage);
		L.RegFunction("RefreshBattleMessage", (LuaInterface.LuaCSFunction)RefreshBattleMessage);
		L.RegFunction("BattleMsgDraggerOnDrag", (LuaInterface.LuaCSFunction)BattleMsgDraggerOnDrag);
		L.RegFunction("ShowSkipButton", (LuaInterface.LuaCSFunction)ShowSkipButton);
		L.RegFunction("SkipButtonHasShowed", (LuaInterface.LuaCSFunction)SkipButtonHasShowed);
		L.RegFunction("RefreshButtons", (LuaInterface.LuaCSFunction)RefreshButtons);
		L.RegFunction("StartBattleOnClick", (LuaInterface.LuaCSFunction)StartBattleOnClick);
		L.RegFunction("QuitBattleOnClick", (LuaInterface.LuaCSFunction)QuitBattleOnClick);
		L.RegFunction("ButtonBattleLogOnClick", (LuaInterface.LuaCSFunction)ButtonBattleLogOnClick);
		L.RegFunction("ButtonStatisticsOnClick", (LuaInterface.LuaCSFunction)ButtonStatisticsOnClick);
		L.RegFunction("SwitchBottomPanel", (LuaInterface.LuaCSFunction)SwitchBottomPanel);
		L.RegFunction("ShowBattleLogOnClick", (LuaInterface.LuaCSFunction)ShowBattleLogOnClick);
		L.RegFunction("BattleLogCloseOnClick", (LuaInterface.LuaCSFunction)BattleLogCloseOnClick);
		L.RegFunction("BattleResultOnClick", (LuaInterface.LuaCSFunction)BattleResultOnClick);
		L.RegFunction("SkipBattleOnClick", (LuaInterface.LuaCSFunction)SkipBattleOnClick);
		L.RegFunction("SpeedButtonOnClick", (LuaInterface.LuaCSFunction)SpeedButtonOnClick);
		L.RegFunction("ShowResult", (LuaInterface.LuaCSFunction)ShowResult);
		L.RegFunction("BattleHelpOnClick", (LuaInterface.LuaCSFunction)BattleHelpOnClick);
		L.RegFunction("ButtonGlobalLightAnglePlusOnClick", (LuaInterface.LuaCSFunction)ButtonGlobalLightAnglePlusOnClick);
		L.RegFunction("ButtonGlobalLightAngleMinusOnClick", (LuaInterface.LuaCSFunction)ButtonGlobalLightAngleMinusOnClick);
		L.RegFunction("BattleFieldOnDrag", (LuaInterface.LuaCSFunction)BattleFieldOnDrag);
		L.RegFunction("BattleFieldOnDragStart", (LuaInterface.LuaCSFunction)BattleFieldOnDragStart);
		L.RegFunction("BattleFieldOnDoubleClick", (LuaInterface.LuaCSFunction)BattleFieldOnDoubleClick);
		L.RegFunction("UpdateCameraAngle", (LuaInterface.LuaCSFunction)UpdateCameraAngle);
		L.RegFunction("SetCameraAngle", (LuaInterface.LuaCSFunction)SetCameraAngle);
		L.RegFunction("KeepBillBoard", (LuaInterface.LuaCSFunction)KeepBillBoard);
		// __eq is the standard Lua metamethod consulted by the == operator, so Lua comparisons
		// between two BattleUI values are routed to op_Equality.
		L.RegFunction("__eq", (LuaInterface.LuaCSFunction)op_Equality);
		// __tostring is the Lua metamethod behind tostring(). It reuses the shared
		// ToLua.op_ToString rather than a BattleUI-specific function.
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		// Each constant becomes a named number on the Lua class, stored as a double. Both
		// slow-motion factors are 1.0, so multiplying a speed by either one leaves the speed
		// unchanged, e.g. 2.5 stays 2.5.
		L.RegConstant("Slow_Motion_Slow_Factor", 1.0);
		L.RegConstant("Slow_Motion_Fast_Factor", 1.0);
		// The angle constants come in two sets: plain values from 15 to 45, and _FOR_CODE values
		// that are their negatives. Negation swaps the ends of a range. CAMERA_ANGLE_MIN 25
		// therefore pairs with CAMERA_ANGLE_MAX_FOR_CODE -25, and CAMERA_ANGLE_MAX 45 pairs with
		// CAMERA_ANGLE_MIN_FOR_CODE -45, which keeps min below max in both sets.
		L.RegConstant("CAMERA_ANGLE_CUT_SCENE_MIN", 15.0);
		L.RegConstant("CAMERA_ANGLE_MIN", 25.0);
		L.RegConstant("CAMERA_ANGLE_MAX", 45.0);
		L.RegConstant("CAMERA_ANGLE_DEFAULT", 35.0);
		// The default of 35 maps to -35, which lies inside the -45 to -25 range. The same -35 is
		// also CAMERA_ANGLE_CUT_SCENE_MIN_FOR_CODE, so the negated cut-scene range, -35 to -15,
		// begins exactly at the default.
		L.RegConstant("CAMERA_ANGLE_DEFAULT_FOR_CODE", -35.0);
		L.RegConstant("CAMERA_ANGLE_CUT_SCENE_MAX_FOR_CODE", -15.0);
		L.RegConstant("CAMERA_ANGLE_CUT_SCENE_MIN_FOR_CODE", -35.0);
		L.RegConstant("CAMERA_ANGLE_MAX_FOR_CODE", -25.0);
		L.RegConstant("CAMERA_ANGLE_MIN_FOR_CODE", -45.0);
		// Height and field of view are each given as a lower and upper bound: 200 to 400 and 60 to
		// 90. A Lua caller interpolating halfway would get 300 and 75 from these values.
		L.RegConstant("CAMERA_Height_Min", 200.0);
		L.RegConstant("CAMERA_Height_Max", 400.0);
		L.RegConstant("CAMERA_FX_SPEED", 20.0);
		L.RegConstant("CAMERA_FOV_MIN", 60.0);
		L.RegConstant("CAMERA_FOV_MAX", 90.0);
		L.RegConstant("Hero_PK_Clip_Speed", 6000.0);
		L.RegConstant("Hero_PK_Move_Speed", 180.0);
		L.RegConstant("Hero_PK_Start_Pos", 180.0);
		L.RegConstant("Hero_PK_Flip_Pos", 200.0);
		L.RegConstant("Hero_PK_End_Pos", 100.0);
		L.RegConstant("Hero_PK_Start_Update_HP_Pos", 20.0);
		L.RegConstant("Hero_PK_Shout_Pos", 310.0);
		L.RegConstant("Hero_PK_Shout_Time", 1.0);
		L.RegConstant("Hero_PK_End_Stand_Time", 1.0);
		// RegVar pairs a getter and a setter under one Lua field name. Reading obj.instance in Lua
		// runs get_instance, and assigning obj.instance runs set_instance.
		L.RegVar("instance", (LuaInterface.LuaCSFunction)get_instance, (LuaInterface.LuaCSFunction)set_instance);
		L.RegVar("roundLabel", (LuaInterface.LuaCSFunction)get_roundLabel, (LuaInterface.LuaCSFunction)set_roundLabel);
		L.RegVar("resultPage", (LuaInterface.LuaCSFunction)get_resultPage, (LuaInterface.LuaCSFunction)set_resultPage);
		L.RegVar("resultButtons", (LuaInterface.LuaCSFunction)get_resultButtons, (LuaInterface.LuaCSFunction)set_resultButtons);
		L.RegVar("winTitle", (LuaInterface.LuaCSFunction)get_winTitle, (LuaInterface.LuaCSFunction)set_winTitle);
		L.RegVar("tieTitle", (LuaInterface.LuaCSFunction)get_tieTitle, (LuaInterface.LuaCSFunction)set_tieTitle);
		L.RegVar("failTitle", (LuaInterface.LuaCSFunction)get_failTitle, (LuaInterface.LuaCSFunction)set_failTitle);
		L.RegVar("titleMask", (LuaInterface.LuaCSFunction)get_titleMask, (LuaInterface.LuaCSFunction)set_titleMask);
		L.RegVar("failRegionTweenPos", (LuaInterface.LuaCSFunction)get_failRegionTweenPos, (LuaInterface.LuaCSFunction)set_failRegionTweenPos);
		L.RegVar("rewardItems", (LuaInterface.LuaCSFunction)get_rewardItems, (LuaInterface.LuaCSFunction)set_rewardItems);
		L.RegVar("rewardIcons", (LuaInterface.LuaCSFunction)get_rewardIcons, (LuaInterface.LuaCSFunction)set_rewardIcons);
		L.RegVar("rewardLabels", (LuaInterface.LuaCSFunction)get_rewardLabels, (LuaInterface.LuaCSFunction)set_rewardLabels);
		L.RegVar("noGainSubCity", (LuaInterface.LuaCSFunction)get_noGainSubCity, (LuaInterface.LuaCSFunction)set_noGainSubCity);
		L.RegVar("gainSubCity", (LuaInterface.LuaCSFunction)get_gainSubCity, (LuaInterface.LuaCSFunction)set_gainSubCity);
		L.RegVar("subCityImage", (LuaInterface.LuaCSFunction)get_subCityImage, (LuaInterface.LuaCSFunction)set_subCityImage);
		L.RegVar("subCityResIcon", (LuaInterface.LuaCSFunction)get_subCityResIcon, (LuaInterface.LuaCSFunction)set_subCityResIcon);
		L.RegVar("subCityResBar", (LuaInterface.LuaCSFunction)get_subCityResBar, (LuaInterface.LuaCSFunction)set_subCityResBar);
		L.RegVar("subCityResNumLabel", (LuaInterface.LuaCSFunction)get_subCityResNumLabel, (LuaInterface.LuaCSFunction)set_subCityResNumLabel);
		L.RegVar("subCityObj", (LuaInterface.LuaCSFunction)get_subCityObj, (LuaInterface.LuaCSFunction)set_subCityObj);
		L.RegVar("soulObj", (LuaInterface.LuaCSFunction)get_soulObj, (LuaInterface.LuaCSFunction)set_soulObj);
		L.RegVar("soulLabel", (LuaInterface.LuaCSFunction)get_soulLabel, (LuaInterface.LuaCSFunction)set_soulLabel);
		L.RegVar("gameObjBottomPanel", (LuaInterface.LuaCSFunction)get_gameObjBottomPanel, (LuaInterface.LuaCSFunction)set_gameObjBottomPanel);
		L.RegVar("battlePage", (LuaInterface.LuaCSFunction)get_battlePage, (LuaInterface.LuaCSFunction)set_battlePage);
		L.RegVar("troops", (LuaInterface.LuaCSFunction)get_troops, (LuaInterface.LuaCSFunction)set_troops);
		L.RegVar("battleLogPanel", (LuaInterface.LuaCSFunction)get_battleLogPanel, (LuaInterface.LuaCSFunction)set_battleLogPanel);
		L.RegVar("troopTitle", (LuaInterface.LuaCSFunction)get_troopTitle, (LuaInterface.LuaCSFunction)set_troopTitle);
		L.RegVar("messageTitle", (LuaInterface.LuaCSFunction)get_messageTitle, (LuaInterface.LuaCSFunction)set_messageTitle);
		L.RegVar("battleMsgDraggerListener", (LuaInterface.LuaCSFunction)get_battleMsgDraggerListener, (LuaInterface.LuaCSFunction)set_battleMsgDraggerListener);
		L.RegVar("battleMsgScrollView", (LuaInterface.LuaCSFunction)get_battleMsgScrollView, (LuaInterface.LuaCSFunction)set_battleMsgScrollView);
		L.RegVar("battleMessageText", (LuaInterface.LuaCSFunction)get_battleMessageText, (LuaInterface.LuaCSFunction)set_battleMessageText);
		L.RegVar("logRegionCtrl", (LuaInterface.LuaCSFunction)get_logRegionCtrl, (LuaInterface.LuaCSFunction)set_logRegionCtrl);
		L.RegVar("buttonLogExpand", (LuaInterface.LuaCSFunction)get_buttonLogExpand, (LuaInterface.LuaCSFunction)set_buttonLogExpand);
		L.RegVar("buttonArrow", (LuaInterface.LuaCSFunction)get_buttonArrow, (LuaInterface.LuaCSFunction)set_buttonArrow);
		L.RegVar("inBattleRegion", (LuaInterface.LuaCSFunction)get_inBattleRegion, (LuaInterface.LuaCSFunction)set_inBattleRegion);
		L.RegVar("finishBattleRegion", (LuaInterface.LuaCSFunction)get_finishBattleRegion, (LuaInterface.LuaCSFunction)set_finishBattleRegion);
		L.RegVar("buttonStartBattle", (LuaInterface.LuaCSFunction)get_buttonStartBattle, (LuaInterface.LuaCSFunction)set_buttonStartBattle);
		L.RegVar("buttonSkipBattleForTroops", (LuaInterface.LuaCSFunction)get_buttonSkipBattleForTroops, (LuaInterface.LuaCSFunction)set_buttonSkipBattleForTroops);
		L.RegVar("buttonSkipBattleForBattleLog", (LuaInterface.LuaCSFunction)get_buttonSkipBattleForBattleLog, (LuaInterface.LuaCSFunction)set_buttonSkipBattleForBattleLog);
		L.RegVar("buttonsSwitchTroopOrBattleLog", (LuaInterface.LuaCSFunction)get_buttonsSwitchTroopOrBattleLog, (LuaInterface.LuaCSFunction)set_buttonsSwitchTroopOrBattleLog);
		L.RegVar("switchTroopOrMessageLabel", (LuaInterface.LuaCSFunction)get_switchTroopOrMessageLabel, (LuaInterface.LuaCSFunction)set_switchTroopOrMessageLabel);
		L.RegVar("buttonShowTroopDetail", (LuaInterface.LuaCSFunction)get_buttonShowTroopDetail, (LuaInterface.LuaCSFunction)set_buttonShowTroopDetail);
		L.RegVar("buttonQuitBattle", (LuaInterface.LuaCSFunction)get_buttonQuitBattle, (LuaInterface.LuaCSFunction)set_buttonQuitBattle);
		L.RegVar("buttonQuitBattleForResultPage", (LuaInterface.LuaCSFunction)get_buttonQuitBattleForResultPage, (LuaInterface.LuaCSFunction)set_buttonQuitBattleForResultPage);
		L.RegVar("buttonShowResult", (LuaInterface.LuaCSFunction)get_buttonShowResult, (LuaInterface.LuaCSFunction)set_buttonShowResult);
		L.RegVar("buttonReward", (LuaInterface.LuaCSFunction)get_buttonReward, (LuaInterface.LuaCSFunction)set_buttonReward);
		L.RegVar("buttonStatistics", (LuaInterface.LuaCSFunction)get_buttonStatistics, (LuaInterface.LuaCSFunction)set_buttonStatistics);
		L.RegVar("bottomSwitchTweenPos", (LuaInterface.LuaCSFunction)get_bottomSwitchTweenPos, (LuaInterface.LuaCSFunction)set_bottomSwitchTweenPos);
		L.RegVar("camera3D", (LuaInterface.LuaCSFunction)get_camera3D, (LuaInterface.LuaCSFunction)set_camera3D);
		L.RegVar("battleField3D", (LuaInterface.LuaCSFunction)get_battleField3D, (LuaInterface.LuaCSFunction)set_battleField3D);
		L.RegVar("maskEventListener", (LuaInterface.LuaCSFunction)get_maskEventListener, (LuaInterface.LuaCSFunction)set_maskEventListener);
		L.RegVar("playerNameLeft", (LuaInterface.LuaCSFunction)get_playerNameLeft, (LuaInterface.LuaCSFunction)set_playerNameLeft);
		L.RegVar("playerNameRight", (LuaInterface.LuaCSFunction)get_playerNameRight, (LuaInterface.LuaCSFunction)set_playerNameRight);
		L.RegVar("headIconLeft", (LuaInterface.LuaCSFunction)get_headIconLeft, (LuaInterface.LuaCSFunction)set_headIconLeft);
		L.RegVar("headIconRight", (LuaInterface.LuaCSFunction)get_headIconRight, (LuaInterface.LuaCSFunction)set_headIconRight);
		L.RegVar("fightForceLeft", (LuaInterface.LuaCSFunction)get_fightForceLeft, (LuaInterface.LuaCSFunction)set_fightForceLeft);
		L.RegVar("fightForceRight", (LuaInterface.LuaCSFunction)get_fightForceRight, (LuaInterface.LuaCSFunction)set_fightForceRight);
		L.RegVar("troopItemsLeft", (LuaInterface.LuaCSFunction)get_troopItemsLeft, (LuaInterface.LuaCSFunction)set_troopItemsLeft);
		L.RegVar("troopItemsRight", (LuaInterface.LuaCSFunction)get_troopItemsRight, (LuaInterface.LuaCSFunction)set_troopItemsRight);
		L.RegVar("troopDetailsRootLeft", (LuaInterface.LuaCSFunction)get_troopDetailsRootLeft, (LuaInterface.LuaCSFunction)set_troopDetailsRootLeft);
		L.RegVar("troopDetailsRootRight", (LuaInterface.LuaCSFunction)get_troopDetailsRootRight, (LuaInterface.LuaCSFunction)set_troopDetailsRootRight);
		L.RegVar("troopDetailsLeft", (LuaInterface.LuaCSFunction)get_troopDetailsLeft, (LuaInterface.LuaCSFunction)set_troopDetailsLeft);
		L.RegVar("troopDetailsRight", (LuaInterface.LuaCSFunction)get_troopDetailsRight, (LuaInterface.LuaCSFunction)set_troopDetailsRight);
		L.RegVar("titleObj", (LuaInterface.LuaCSFunction)get_titleObj, (LuaInterface.LuaCSFunction)set_titleObj);
		L.RegVar("heroPKPage", (LuaInterface.LuaCSFunction)get_heroPKPage, (LuaInterface.LuaCSFunction)set_heroPKPage);
		L.RegVar("heroPKPagePanel", (LuaInterface.LuaCSFunction)get_heroPKPagePanel, (LuaInterface.LuaCSFunction)set_heroPKPagePanel);
		L.RegVar("heroPKActorLeft", (LuaInterface.LuaCSFunction)get_heroPKActorLeft, (LuaInterface.LuaCSFunction)set_heroPKActorLeft);
		L.RegVar("heroPKActorRight", (LuaInterface.LuaCSFunction)get_heroPKActorRight, (LuaInterface.LuaCSFunction)set_heroPKActorRight);
		L.RegVar("heroIconLeft", (LuaInterface.LuaCSFunction)get_heroIconLeft, (LuaInterface.LuaCSFunction)set_heroIconLeft);
		L.RegVar("heroIconRight", (LuaInterface.LuaCSFunction)get_heroIconRight, (LuaInterface.LuaCSFunction)set_heroIconRight);
		L.RegVar("heroNameLeft", (LuaInterface.LuaCSFunction)get_heroNameLeft, (LuaInterface.LuaCSFunction)set_heroNameLeft);
		L.RegVar("heroNameRight", (LuaInterface.LuaCSFunction)get_heroNameRight, (LuaInterface.LuaCSFunction)set_heroNameRight);
		L.RegVar("heroDialogLeft", (LuaInterface.LuaCSFunction)get_heroDialogLeft, (LuaInterface.LuaCSFunction)set_heroDialogLeft);
		L.RegVar("heroDialogRight", (LuaInterface.LuaCSFunction)get_heroDialogRight, (LuaInterface.LuaCSFunction)set_heroDialogRight);
		L.RegVar("heroDialogTextLeft", (LuaInterface.LuaCSFunction)get_heroDialogTextLeft, (LuaInterface.LuaCSFunction)set_heroDialogTextLeft);
		L.RegVar("heroDialogTextRight", (LuaInterface.LuaCSFunction)get_heroDialogTextRight, (LuaInterface.LuaCSFunction)set_heroDialogTextRight);
		L.RegVar("heroHPBarLeftObj", (LuaInterface.LuaCSFunction)get_heroHPBarLeftObj, (LuaInterface.LuaCSFunction)set_heroHPBarLeftObj);
		L.RegVar("heroHPBarRightObj", (LuaInterface.LuaCSFunction)get_heroHPBarRightObj, (LuaInterface.LuaCSFunction)set_heroHPBarRightObj);
		L.RegVar("heroHPBarLeft", (LuaInterface.LuaCSFunction)get_heroHPBarLeft, (LuaInterface.LuaCSFunction)set_heroHPBarLeft);
		L.RegVar("heroHPBarRight", (LuaInterface.LuaCSFunction)get_heroHPBarRight, (LuaInterface.LuaCSFunction)set_heroHPBarRight);
		L.RegVar("heroHPLabelLeft", (LuaInterface.LuaCSFunction)get_heroHPLabelLeft, (LuaInterface.LuaCSFunction)set_heroHPLabelLeft);
		L.RegVar("heroHPLabelRight", (LuaInterface.LuaCSFunction)get_heroHPLabelRight, (LuaInterface.LuaCSFunction)set_heroHPLabelRight);
		L.RegVar("critLabelLeft", (LuaInterface.LuaCSFunction)get_critLabelLeft, (LuaInterface.LuaCSFunction)set_critLabelLeft);
		L.RegVar("critLabelRight", (LuaInterface.LuaCSFunction)get_critLabelRight, (LuaInterface.LuaCSFunction)set_critLabelRight);
		L.RegVar("speedUpButton", (LuaInterface.LuaCSFunction)get_speedUpButton, (LuaInterface.LuaCSFunction)set_speedUpButton);
		L.RegVar("speedUpIcon", (LuaInterface.LuaCSFunction)get_speedUpIcon, (LuaInterface.LuaCSFunction)set_speedUpIcon);
		L.RegVar("speedDownIcon", (LuaInterface.LuaCSFunction)get_speedDownIcon, (LuaInterface.LuaCSFunction)set_speedDownIcon);
		L.RegVar("cameraAngle", (LuaInterface.LuaCSFunction)get_cameraAngle, (LuaInterface.LuaCSFunction)set_cameraAngle);
		L.RegVar("cameraQuaternion", (LuaInterface.LuaCSFunction)get_cameraQuaternion, (LuaInterface.LuaCSFunction)set_cameraQuaternion);
		L.RegVar("fov", (LuaInterface.LuaCSFunction)get_fov, (LuaInterface.LuaCSFunction)set_fov);
		L.RegVar("isHorizontalDrag", (LuaInterface.LuaCSFunction)get_isHorizontalDrag, (LuaInterface.LuaCSFunction)set_isHorizontalDrag);
		L.RegVar("armysShowed", (LuaInterface.LuaCSFunction)get_armysShowed, (LuaInterface.LuaCSFunction)set_armysShowed);
		L.RegVar("initCameraFXFinished", (LuaInterface.LuaCSFunction)get_initCameraFXFinished, (LuaInterface.LuaCSFunction)set_initCameraFXFinished);
		L.RegVar("heroPKState", (LuaInterface.LuaCSFunction)get_heroPKState, (LuaInterface.LuaCSFunction)set_heroPKState);
		L.RegVar("heroPKSpeed", (LuaInterface.LuaCSFunction)get_heroPKSpeed, (LuaInterface.LuaCSFunction)set_heroPKSpeed);
		L.RegVar("shoutTimer", (LuaInterface.LuaCSFunction)get_shoutTimer, (LuaInterface.LuaCSFunction)set_shoutTimer);
		L.RegVar("endStandTimer", (LuaInterface.LuaCSFunction)get_endStandTimer, (LuaInterface.LuaCSFunction)set_endStandTimer);
		L.RegVar("pkPanelClipX", (LuaInterface.LuaCSFunction)get_pkPanelClipX, (LuaInterface.LuaCSFunction)set_pkPanelClipX);
		L.RegVar("updateHeroPKHPBar", (LuaInterface.LuaCSFunction)get_updateHeroPKHPBar, (LuaInterface.LuaCSFunction)set_updateHeroPKHPBar);
		L.RegVar("updateHeroPKHPBarStart", (LuaInterface.LuaCSFunction)get_updateHeroPKHPBarStart, (LuaInterface.LuaCSFunction)set_updateHeroPKHPBarStart);
		L.RegVar("heroHPLoseLeft", (LuaInterface.LuaCSFunction)get_heroHPLoseLeft, (LuaInterface.LuaCSFunction)set_heroHPLoseLeft);
		L.RegVar("heroHPLoseRight", (LuaInterface.LuaCSFunction)get_heroHPLoseRight, (LuaInterface.LuaCSFunction)set_heroHPLoseRight);
		L.RegVar("hpLoseFactor", (LuaInterface.LuaCSFunction)get_hpLoseFactor, (LuaInterface.LuaCSFunction)set_hpLoseFactor);
		L.RegVar("battleMsgAutoScroll", (LuaInterface.LuaCSFunction)get_battleMsgAutoScroll, (LuaInterface.LuaCSFunction)set_battleMsgAutoScroll);
		L.RegVar("heroPKParam", (LuaInterface.LuaCSFunction)get_heroPKParam, (LuaInterface.LuaCSFunction)set_heroPKParam);
		L.RegVar("heroPKIndex", (LuaInterface.LuaCSFunction)get_heroPKIndex, (LuaInterface.LuaCSFunction)set_heroPKIndex);
		L.RegVar("battleUIIsReady", (LuaInterface.LuaCSFunction)get_battleUIIsReady, (LuaInterface.LuaCSFunction)set_battleUIIsReady);
		L.RegVar("defaultShowLog", (LuaInterface.LuaCSFunction)get_defaultShowLog, (LuaInterface.LuaCSFunction)set_defaultShowLog);
		L.RegVar("defaultShowTroopDetail", (LuaInterface.LuaCSFunction)get_defaultShowTroopDetail, (LuaInterface.LuaCSFunction)set_defaultShowTroopDetail);
		L.RegVar("troopDetailsShowing", (LuaInterface.LuaCSFunction)get_troopDetailsShowing, (LuaInterface.LuaCSFunction)set_troopDetailsShowing);
		L.RegVar("tempForDebug", (LuaInterface.LuaCSFunction)get_tempForDebug, (LuaInterface.LuaCSFunction)set_tempForDebug);
		L.RegVar("angleText", (LuaInterface.LuaCSFunction)get_angleText, (LuaInterface.LuaCSFunction)set_angleText);
		L.RegVar("fovText", (LuaInterface.LuaCSFunction)get_fovText, (LuaInterface.LuaCSFunction)set_fovText);
		L.RegVar("globalLightText", (LuaInterface.LuaCSFunction)get_globalLightText, (LuaInterface.LuaCSFunction)set_globalLightText);
		L.RegVar("globalLight", (LuaInterface.LuaCSFunction)get_globalLight, (LuaInterface.LuaCSFunction)set_globalLight);
		L.RegVar("peerUidObj", (LuaInterface.LuaCSFunction)get_peerUidObj, (LuaInterface.LuaCSFunction)set_peerUidObj);
		L.RegVar("peerUid", (LuaInterface.LuaCSFunction)get_peerUid, (LuaInterface.LuaCSFunction)set_peerUid);
		L.RegVar("battleLogShowing", (LuaInterface.LuaCSFunction)get_battleLogShowing, (LuaInterface.LuaCSFunction)set_battleLogShowing);
		L.RegVar("pressPos", (LuaInterface.LuaCSFunction)get_pressPos, (LuaInterface.LuaCSFunction)set_pressPos);
		// Instance is registered with a null setter, so Lua can read it but has no setter to
		// assign through. The lowercase instance registered above has both a getter and a setter.
		L.RegVar("Instance", (LuaInterface.LuaCSFunction)get_Instance, null);
		// The capitalized names are registered separately from lowercase names such as
		// cameraQuaternion, defaultShowLog and armysShowed. Each has its own getter and, except
		// Instance, its own setter, so Lua treats them as distinct fields.
		L.RegVar("CameraQuaternion", (LuaInterface.LuaCSFunction)get_CameraQuaternion, (LuaInterface.LuaCSFunction)set_CameraQuaternion);
		L.RegVar("DefaultShowLog", (LuaInterface.LuaCSFunction)get_DefaultShowLog, (LuaInterface.LuaCSFunction)set_DefaultShowLog);
		L.RegVar("DefaultShowTroopDetail", (LuaInterface.LuaCSFunction)get_DefaultShowTroopDetail, (LuaInterface.LuaCSFunction)set_DefaultShowTroopDetail);
		L.RegVar("ArmysShowed", (LuaInterface.LuaCSFunction)get_ArmysShowed, (LuaInterface.LuaCSFunction)set_ArmysShowed);
		// Closes the class opened by BeginClass. Functions, constants and variables registered
		// after this call do not join the BattleUI class.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a callback that native Lua can invoke through a
	/// function pointer. Ahead-of-time compiled builds need this for managed methods handed to
	/// unmanaged code.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Awake(IntPtr L)
	{
		// The whole body sits inside try so that no managed exception escapes into the native Lua
		// caller. The catch turns any exception into a Lua error instead.
		try
		{
			// The count includes the receiver. A value of 1 means Lua called obj:Awake() with no
			// further arguments, and any other count is rejected before the instance is touched.
			ToLua.CheckArgsCount(L, 1);
			// Slot 1 must hold a BattleUI. A wrong type or a missing receiver fails this check,
			// and control goes to the catch.
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			obj.Awake();
			// Returning 0 tells Lua that this call leaves no results on the stack.
			return 0;
		}
		catch (Exception e)
		{
			// toluaL_exception raises the exception as a Lua error. Its return value is passed
			// back as the function's result count, as the Lua C-function protocol requires.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Start accepts exactly one stack slot. Calling it from Lua with a dot instead of a
			// colon supplies no receiver, gives zero slots and fails here.
			ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			// Runs BattleUI.Start synchronously inside the Lua call. Its effects are complete by
			// the time control returns to the Lua script.
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartInit(IntPtr L)
	{
		try
		{
			// Has the same one-slot shape as Start. StartInit and Start are separate
			// registrations, so Lua can call either one without the other.
			ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			obj.StartInit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			// No argument is read beyond the receiver. An extra Lua argument therefore makes the
			// count check throw rather than being silently ignored.
			ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetTitle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			// Forwards to BattleUI.ResetTitle with no arguments. ResetRoundTitle further down is a
			// separate call and is not triggered by this one.
			obj.ResetTitle();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			// Clear follows the same one-slot rule. Calling it repeatedly from Lua simply repeats
			// the forwarded call, because the wrapper keeps no state between calls.
			ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetRoundTitle(IntPtr L)
	{
		try
		{
			// Has the same receiver-only shape as ResetTitle, but it reaches a different member,
			// BattleUI.ResetRoundTitle.
			ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			obj.ResetRoundTitle();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnShow(IntPtr L)
	{
		try
		{
			// Expects two slots: the receiver and one string. CheckString at slot 2 requires a
			// string-compatible value, and a missing or incompatible argument raises a Lua error
			// through the catch.
			ToLua.CheckArgsCount(L, 2);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.OnShow(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnClose(IntPtr L)
	{
		try
		{
			// OnClose takes no argument, unlike OnShow, which needs a string. Lua calls to the two
			// methods are therefore not interchangeable.
			ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			obj.OnClose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadRes(IntPtr L)
	{
		try
		{
			// Expects five slots in a fixed order: receiver, GameObject, BaseUI, string, then a
			// callback. Each slot is type-checked on its own, so an argument in the wrong position
			// fails that slot's check.
			ToLua.CheckArgsCount(L, 5);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			// Slot 3 is checked against BaseUI itself, so any object whose type passes that check
			// is accepted, including a BattleUI.
			BaseUI arg1 = (BaseUI)ToLua.CheckObject(L, 3, typeof(BaseUI));
			string arg2 = ToLua.CheckString(L, 4);
			// CheckDelegate<Action> turns the Lua argument at slot 5 into a System.Action that
			// LoadRes receives. This wrapper never invokes the callback itself.
			System.Action arg3 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 5);
			obj.LoadRes(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadResAsync1(IntPtr L)
	{
		try
		{
			// Expects two slots: the receiver, and a callback converted to System.Action at slot
			// 2.
			ToLua.CheckArgsCount(L, 2);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			// Stores the enumerator that LoadResAsync1 returns, and this wrapper does not advance
			// it. Work deferred inside an iterator body therefore runs only when something
			// iterates the enumerator.
			IEnumerator o = obj.LoadResAsync1(arg0);
			ToLua.PushObject(L, o);
			// Returns 1 because exactly one value, the enumerator object, was pushed.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadResFinish1(IntPtr L)
	{
		try
		{
			// LoadResFinish1 takes only the receiver, so Lua can call it directly without going
			// through LoadResAsync1's callback.
			ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			obj.LoadResFinish1();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Init is exposed on its own. Calling it from Lua runs it immediately, whatever has or
			// has not been initialized before.
			ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			obj.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnLoadRes(IntPtr L)
	{
		try
		{
			// UnLoadRes takes only the receiver, and none of the arguments that LoadRes needs are
			// required to undo a load.
			ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			obj.UnLoadRes();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Show(IntPtr L)
	{
		try
		{
			// Show has two C# overloads, so the slot count selects one instead of a fixed
			// CheckArgsCount. Two slots means obj:Show(flag), and three slots means obj:Show(flag,
			// flag2).
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
				// luaL_checkboolean checks the slot's type rather than applying Lua truthiness.
				// Passing nil or a number raises an error instead of reading as false or true.
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.Show(arg0);
				return 0;
			}
			else if (count == 3)
			{
				BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.Show(arg0, arg1);
				return 0;
			}
			else
			{
				// Any other count, for example 1 or 4 slots, has no matching overload. luaL_throw
				// raises a Lua error naming the method, and its result is returned unchanged.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: BattleUI.Show");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RealShow(IntPtr L)
	{
		try
		{
			// RealShow takes no flags, unlike Show, so any visibility choice it makes depends on
			// state already held by the BattleUI.
			ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			obj.RealShow();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetTroopDetails(IntPtr L)
	{
		try
		{
			// Takes only the receiver. Any choice between troop summary and troop details comes
			// from the instance, not from the caller.
			ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			obj.ResetTroopDetails();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DefaultShowTroopOrBattleLog(IntPtr L)
	{
		try
		{
			// Expects two slots: the receiver and one boolean that is passed straight through as
			// the only argument.
			ToLua.CheckArgsCount(L, 2);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.DefaultShowTroopOrBattleLog(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SwitchTroopOrBattleLog(IntPtr L)
	{
		try
		{
			// Has the same receiver-plus-boolean shape as DefaultShowTroopOrBattleLog. The two are
			// separate registrations that reach different members.
			ToLua.CheckArgsCount(L, 2);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SwitchTroopOrBattleLog(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowInBattleLog(IntPtr L)
	{
		try
		{
			// Reads one boolean from slot 2. Supplying a string such as "true" fails the boolean
			// check instead of being converted.
			ToLua.CheckArgsCount(L, 2);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ShowInBattleLog(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshFightForce(IntPtr L)
	{
		try
		{
			// Expects three slots: receiver, boolean, then a number that is converted to int.
			ToLua.CheckArgsCount(L, 3);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// luaL_checknumber returns a double, and the (int) cast truncates toward zero, so 12.9
			// becomes 12 and -1.5 becomes -1. In C#, an unchecked conversion of a double outside
			// the int range gives an unspecified result.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.RefreshFightForce(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitVSInfo(IntPtr L)
	{
		try
		{
			// Expects six slots: the receiver, three integers at slots 2 to 4, and two strings at
			// slots 5 and 6, in that order.
			ToLua.CheckArgsCount(L, 6);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			// Each of the three integers goes through the same truncating double-to-int cast, so
			// fractional parts are dropped independently, e.g. 3.99 becomes 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			// The two strings come last. Lua arguments placed before the integers would fail the
			// number checks first.
			string arg3 = ToLua.CheckString(L, 5);
			string arg4 = ToLua.CheckString(L, 6);
			obj.InitVSInfo(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitUIArmyItems(IntPtr L)
	{
		try
		{
			// Expects three slots: the receiver and two List<ArmyGroup> objects.
			ToLua.CheckArgsCount(L, 3);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			// Both lists are checked against the C# List<ArmyGroup> type at slots 2 and 3, so Lua
			// has to pass list objects of that type rather than its own tables.
			List<ArmyGroup> arg0 = (List<ArmyGroup>)ToLua.CheckObject(L, 2, typeof(List<ArmyGroup>));
			List<ArmyGroup> arg1 = (List<ArmyGroup>)ToLua.CheckObject(L, 3, typeof(List<ArmyGroup>));
			obj.InitUIArmyItems(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetArmyItemColor(IntPtr L)
	{
		try
		{
			// Expects four slots: the receiver, a boolean, an ArmyGroup and a second boolean. The
			// two booleans are positional, so swapping them in Lua changes the meaning without
			// raising any error.
			ToLua.CheckArgsCount(L, 4);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			ArmyGroup arg1 = (ArmyGroup)ToLua.CheckObject(L, 3, typeof(ArmyGroup));
			bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
			obj.SetArmyItemColor(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonSwitchTroopOrLogOnClick(IntPtr L)
	{
		try
		{
			// Exposes the click handler so Lua can invoke it directly, passing only the receiver.
			ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			obj.ButtonSwitchTroopOrLogOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonSwitchToTroopOnClick(IntPtr L)
	{
		try
		{
			// Has the same receiver-only shape as the other switch handlers. It reaches
			// ButtonSwitchToTroopOnClick specifically, not the combined toggle.
			ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			obj.ButtonSwitchToTroopOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonSwitchToBattleLogOnClick(IntPtr L)
	{
		try
		{
			// Counterpart of the troop handler above, forwarding to ButtonSwitchToBattleLogOnClick
			// with no extra arguments.
			ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			obj.ButtonSwitchToBattleLogOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonShowTroopDetailOnClick(IntPtr L)
	{
		try
		{
			// Takes no arguments. Whether details end up shown is decided inside the BattleUI, not
			// by the Lua caller.
			ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			obj.ButtonShowTroopDetailOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SwitchTroopDetails(IntPtr L)
	{
		try
		{
			// SwitchTroopDetails takes no flag, unlike ShowTroopDetails, so Lua cannot choose a
			// target state through this entry point.
			ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			obj.SwitchTroopDetails();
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
			// Each Lua call runs BattleUI.Update once more, synchronously, in addition to any
			// other caller of that method.
			ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowTroopDetails(IntPtr L)
	{
		try
		{
			// As with Show, the slot count selects the overload: 2 slots select
			// ShowTroopDetails(bool), and 3 slots select ShowTroopDetails(bool, bool).
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.ShowTroopDetails(arg0);
				return 0;
			}
			else if (count == 3)
			{
				BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.ShowTroopDetails(arg0, arg1);
				return 0;
			}
			else
			{
				// Counts other than 2 or 3 match neither overload and are reported with the
				// method's name.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: BattleUI.ShowTroopDetails");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetHeroPKPage(IntPtr L)
	{
		try
		{
			// Takes only the receiver, so any values the page is reset to come from inside
			// BattleUI.
			ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			obj.ResetHeroPKPage();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HeroPKPageIsShow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			// Calls HeroPKPageIsShow and keeps its bool result for the push below.
			bool o = obj.HeroPKPageIsShow();
			LuaDLL.lua_pushboolean(L, o);
			// Returns 1 because the single Lua boolean pushed above is the call's only result.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetHeroPKHeroName(IntPtr L)
	{
		try
		{
			// SetHeroPKHeroName takes no name argument, so any names it sets must already be
			// available to the instance.
			ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			obj.SetHeroPKHeroName();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowHeroPKPage(IntPtr L)
	{
		try
		{
			// Dispatches on the slot count. Two slots call ShowHeroPKPage(bool), and three slots
			// call ShowHeroPKPage(bool, HeroPKParam).
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.ShowHeroPKPage(arg0);
				return 0;
			}
			else if (count == 3)
			{
				BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				// Only the three-slot form reads slot 3 and checks it against HeroPKParam. The
				// two-slot form never looks past slot 2.
				HeroPKParam arg1 = (HeroPKParam)ToLua.CheckObject(L, 3, typeof(HeroPKParam));
				obj.ShowHeroPKPage(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: BattleUI.ShowHeroPKPage");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateHeroPKPage(IntPtr L)
	{
		try
		{
			// The hero PK page methods UpdateHeroPKPage, HeroPKRun and UpdateHeroPKHpBar all take
			// only the receiver, so Lua drives them purely through the instance's own state.
			ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			obj.UpdateHeroPKPage();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HeroPKRun(IntPtr L)
	{
		try
		{
			// Forwards to HeroPKRun with no arguments. Calling it several times from Lua runs it
			// several times.
			ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			obj.HeroPKRun();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateHeroPKHpBar(IntPtr L)
	{
		try
		{
			// Like the other hero PK wrappers, this passes nothing but the receiver, and any
			// values it uses must already be on the BattleUI.
			ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			obj.UpdateHeroPKHpBar();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClampIn0And1(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			// The Lua number is narrowed from double to float before the call. Precision beyond
			// float's roughly seven significant digits is lost, so 0.123456789 arrives as about
			// 0.1234568.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float o = obj.ClampIn0And1(arg0);
			// The float result is widened back to a double when pushed, which may expose float
			// rounding such as 0.1 reading back as about 0.100000001.
			LuaDLL.lua_pushnumber(L, o);
			// One number was pushed, so one result is reported.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowBattlePage(IntPtr L)
	{
		try
		{
			// Expects two slots: the receiver and a BattlePageFlow value checked at slot 2.
			ToLua.CheckArgsCount(L, 2);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			// Slot 2 is checked against BattlePageFlow. A bare Lua number or string fails the
			// check and ends in the catch.
			BattlePageFlow arg0 = (BattlePageFlow)ToLua.CheckObject(L, 2, typeof(BattlePageFlow));
			obj.ShowBattlePage(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowResultTitle(IntPtr L)
	{
		try
		{
			// Takes only the receiver. The wrapper returns the enumerator from ShowResultTitle and
			// does not iterate it.
			ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			IEnumerator o = obj.ShowResultTitle();
			// The enumerator is pushed as an object, so Lua holds a handle to it, and how and when
			// it is stepped is up to that caller.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshBattleMessagePos(IntPtr L)
	{
		try
		{
			// Has the same shape as ShowResultTitle. RefreshBattleMessagePos yields an enumerator
			// that is returned without being advanced.
			ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			IEnumerator o = obj.RefreshBattleMessagePos();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowResultTitleFX(IntPtr L)
	{
		try
		{
			// Expects two slots: the receiver and a GameObject at slot 2.
			ToLua.CheckArgsCount(L, 2);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.ShowResultTitleFX(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WinTitleAnimFinish(IntPtr L)
	{
		try
		{
			// Expects two slots: the receiver and a Spine TrackEntry at slot 2.
			ToLua.CheckArgsCount(L, 2);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			// Slot 2 must hold a Spine TrackEntry, the type Spine's AnimationState passes to its
			// event callbacks. Lua has to forward that object itself rather than, say, an
			// animation name.
			TrackEntry arg0 = (TrackEntry)ToLua.CheckObject(L, 2, typeof(TrackEntry));
			obj.WinTitleAnimFinish(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TieTitleAnimFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			// Has the same shape as WinTitleAnimFinish, but forwards the TrackEntry to
			// TieTitleAnimFinish.
			TrackEntry arg0 = (TrackEntry)ToLua.CheckObject(L, 2, typeof(TrackEntry));
			obj.TieTitleAnimFinish(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FailTitleAnimFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			// The third of the three title-finish wrappers. Each takes one TrackEntry and differs
			// only in which member it reaches.
			TrackEntry arg0 = (TrackEntry)ToLua.CheckObject(L, 2, typeof(TrackEntry));
			obj.FailTitleAnimFinish(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonLogExpandOnClick(IntPtr L)
	{
		try
		{
			// Takes only the receiver. Whether the log region expands or collapses is decided
			// inside the BattleUI.
			ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			obj.ButtonLogExpandOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BeStrongerOnClick(IntPtr L)
	{
		try
		{
			// Exposes BeStrongerOnClick to Lua with no arguments beyond the receiver.
			ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			obj.BeStrongerOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateRoundLabel(IntPtr L)
	{
		try
		{
			// Expects two slots: the receiver and a round number.
			ToLua.CheckArgsCount(L, 2);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			// The round number goes through the truncating int cast, so 4.7 becomes 4 before
			// UpdateRoundLabel sees it.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.UpdateRoundLabel(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetMessageText(IntPtr L)
	{
		try
		{
			// ResetMessageText takes no arguments. Any text it clears or sets comes from the
			// instance, not from Lua.
			ToLua.CheckArgsCount(L, 1);
			BattleUI obj = (BattleUI)ToLua.CheckObject<BattleUI>(L, 1);
			obj.ResetMessageText();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Field getters carry the same attribute as the method wrappers and return the field's current
	/// value as the single Lua result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_troops(IntPtr L)
	{
		// o is declared before try so the catch can still see what was read from slot 1. It stays
		// null if the read failed or slot 1 held nil.
		object o = null;

		try
		{
			// ToObject reads slot 1 without a type check, unlike the CheckObject used by the
			// method wrappers. Validation is left to the cast on the next line.
			o = ToLua.ToObject(L, 1);
			// A non-BattleUI object here throws InvalidCastException. A nil slot gives a null obj,
			// which fails only when the field is read.
			BattleUI obj = (BattleUI)o;
			// Only the receiver is dereferenced in this method. The field's own value is passed on
			// as it is, whether or not it is set.
			GameObject ret = obj.troops;
			ToLua.Push(L, ret);
			// One value is pushed, so one result is reported, as every getter here does.
			return 1;
		}
		catch (Exception e)
		{
			// The extra arguments give toluaL_exception the receiver read from slot 1 and a
			// message naming troops. An error caused by a nil receiver can then be reported in
			// terms of the field that was indexed.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troops on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_battleLogPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// Identical to get_troops except for the field read. The value is fetched fresh on
			// every Lua access.
			GameObject ret = obj.battleLogPanel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The message text is the only per-getter difference in the error path. It names
			// battleLogPanel so the Lua error points at that field.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index battleLogPanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_troopTitle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject ret = obj.troopTitle;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopTitle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_messageTitle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject ret = obj.messageTitle;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index messageTitle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_battleMsgDraggerListener(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The static type UIEventListener selects which ToLua.Push overload is used, so the
			// listener reaches Lua typed as a listener rather than as a GameObject.
			UIEventListener ret = obj.battleMsgDraggerListener;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index battleMsgDraggerListener on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_battleMsgScrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The scroll view is pushed by its own type, UIScrollView. Lua code that stores the
			// result keeps that instance even if the field is later reassigned.
			UIScrollView ret = obj.battleMsgScrollView;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index battleMsgScrollView on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_battleMessageText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// Returns the label component itself, not its text. Lua reads or changes the text
			// through the label's own bindings.
			UILabel ret = obj.battleMessageText;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index battleMessageText on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_logRegionCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The logRegionCtrl field is typed UISprite, so Lua receives a sprite component here
			// rather than its GameObject.
			UISprite ret = obj.logRegionCtrl;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index logRegionCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buttonLogExpand(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject ret = obj.buttonLogExpand;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonLogExpand on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buttonArrow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// buttonArrow is also a UISprite. It is read through the same unchecked-receiver path
			// as every other getter.
			UISprite ret = obj.buttonArrow;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonArrow on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_inBattleRegion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject ret = obj.inBattleRegion;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index inBattleRegion on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_finishBattleRegion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject ret = obj.finishBattleRegion;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index finishBattleRegion on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buttonStartBattle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject ret = obj.buttonStartBattle;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonStartBattle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buttonSkipBattleForTroops(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The two skip-button fields, buttonSkipBattleForTroops and
			// buttonSkipBattleForBattleLog, have separate getters, so Lua reads each GameObject
			// independently.
			GameObject ret = obj.buttonSkipBattleForTroops;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonSkipBattleForTroops on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buttonSkipBattleForBattleLog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject ret = obj.buttonSkipBattleForBattleLog;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonSkipBattleForBattleLog on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buttonsSwitchTroopOrBattleLog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject ret = obj.buttonsSwitchTroopOrBattleLog;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonsSwitchTroopOrBattleLog on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_switchTroopOrMessageLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// Returns a UILabel, unlike the neighbouring button getters, which return GameObjects.
			UILabel ret = obj.switchTroopOrMessageLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index switchTroopOrMessageLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buttonShowTroopDetail(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject ret = obj.buttonShowTroopDetail;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonShowTroopDetail on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buttonQuitBattle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject ret = obj.buttonQuitBattle;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonQuitBattle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buttonQuitBattleForResultPage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject ret = obj.buttonQuitBattleForResultPage;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonQuitBattleForResultPage on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buttonShowResult(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject ret = obj.buttonShowResult;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonShowResult on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buttonReward(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject ret = obj.buttonReward;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonReward on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buttonStatistics(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject ret = obj.buttonStatistics;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonStatistics on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bottomSwitchTweenPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The tween component is returned typed as TweenPosition, so Lua gets the component
			// rather than the object it sits on.
			TweenPosition ret = obj.bottomSwitchTweenPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bottomSwitchTweenPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_camera3D(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// camera3D is read afresh on every Lua access, so Lua code that caches the result
			// keeps the old Camera if the field is later reassigned.
			Camera ret = obj.camera3D;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index camera3D on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_battleField3D(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject ret = obj.battleField3D;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index battleField3D on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_maskEventListener(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// maskEventListener is a second UIEventListener field, separate from
			// battleMsgDraggerListener, and each has its own getter.
			UIEventListener ret = obj.maskEventListener;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maskEventListener on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_playerNameLeft(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			UILabel ret = obj.playerNameLeft;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playerNameLeft on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_playerNameRight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			UILabel ret = obj.playerNameRight;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playerNameRight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_headIconLeft(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The head icon is pushed as a HeadIconForScaleItem. The left and right sides are
			// distinct fields with distinct getters.
			HeadIconForScaleItem ret = obj.headIconLeft;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headIconLeft on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_headIconRight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			HeadIconForScaleItem ret = obj.headIconRight;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headIconRight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fightForceLeft(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			UILabel ret = obj.fightForceLeft;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fightForceLeft on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fightForceRight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			UILabel ret = obj.fightForceRight;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fightForceRight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_troopItemsLeft(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// Pushes the array held in the field. A later reassignment of troopItemsLeft is not
			// seen by Lua code still holding a previously read value.
			TroopSummaryItem[] ret = obj.troopItemsLeft;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopItemsLeft on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_troopItemsRight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// Mirrors the left-side summary getter. If both arrays are indexed in parallel from
			// Lua, they need matching lengths.
			TroopSummaryItem[] ret = obj.troopItemsRight;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopItemsRight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_troopDetailsRootLeft(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject ret = obj.troopDetailsRootLeft;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopDetailsRootLeft on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_troopDetailsRootRight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject ret = obj.troopDetailsRootRight;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopDetailsRootRight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_troopDetailsLeft(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// Detail items are held in their own TroopDetailsItem array, separate from the summary
			// items, and are reached through a separate getter.
			TroopDetailsItem[] ret = obj.troopDetailsLeft;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopDetailsLeft on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_troopDetailsRight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// Right-side counterpart of troopDetailsLeft, following the same read-and-push steps.
			TroopDetailsItem[] ret = obj.troopDetailsRight;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopDetailsRight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_titleObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject ret = obj.titleObj;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index titleObj on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroPKPage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject ret = obj.heroPKPage;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroPKPage on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroPKPagePanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// Returns the UIPanel field, so Lua works with the panel component rather than the
			// heroPKPage GameObject returned by the getter above.
			UIPanel ret = obj.heroPKPagePanel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroPKPagePanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroPKActorLeft(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// Each side's actor is a separate HeroPKActor field. Reading one does not touch the
			// other.
			HeroPKActor ret = obj.heroPKActorLeft;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroPKActorLeft on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroPKActorRight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			HeroPKActor ret = obj.heroPKActorRight;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroPKActorRight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroIconLeft(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// Uses the same HeadIconForScaleItem type as headIconLeft, but reads the separate
			// heroIconLeft field.
			HeadIconForScaleItem ret = obj.heroIconLeft;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroIconLeft on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroIconRight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			HeadIconForScaleItem ret = obj.heroIconRight;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroIconRight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroNameLeft(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			UILabel ret = obj.heroNameLeft;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroNameLeft on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroNameRight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			UILabel ret = obj.heroNameRight;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroNameRight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroDialogLeft(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The dialog GameObject is returned, not its text. The text labels are distinct
			// fields.
			GameObject ret = obj.heroDialogLeft;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroDialogLeft on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroDialogRight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject ret = obj.heroDialogRight;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// As with every getter here, the message names the field, heroDialogRight, so an error
			// caused by a nil receiver identifies which access failed.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroDialogRight on a nil value");
		}
	}
}
