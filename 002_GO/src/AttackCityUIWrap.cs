/*
 * Exposes the AttackCityUI component to Lua scripts through the ToLua runtime, so Lua code can
 * call its methods and read or assign its fields. Register builds one Lua class table named
 * AttackCityUI that inherits from BaseUI's table, and binds each Lua name to a static wrapper in
 * this class. Every method wrapper follows one path: check how many values Lua passed, read the
 * receiver from stack slot 1 and the arguments from the next slots, convert them to C# types, call
 * the real member, push any result, and return how many values were pushed. Any C# exception
 * thrown during that path is turned into a Lua error inside the wrapper. Register has to run on a
 * LuaState before any Lua script uses the AttackCityUI table.
 */
using LuaInterface;
using UnityEngine;
using System.Runtime.InteropServices;
using SimpleJson;
using System.Collections;
using System.Collections.Generic;
using System;
using AssetBundles;
using BeltaVel;

public partial class AttackCityUIWrap
{
	/// <summary>
	/// Runs once per LuaState while bindings are set up. Each Reg call writes one entry into the
	/// class table opened by BeginClass, keyed by the exact string given. Lua keys are
	/// case-sensitive, so pairs such as chosenCityNo and ChosenCityNo, or sentTroopCount and
	/// SentTroopCount, become two separate entries that reach two separate C# members. Renaming a
	/// C# member means changing the string here as well, or Lua scripts that use the old name stop
	/// resolving it.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class table for the AttackCityUI type and links it to BaseUI's table, so names
		// that are not registered below are looked up through the BaseUI binding. Every
		// RegFunction, RegVar and RegConstant after this line lands in this table until EndClass
		// closes it.
		L.BeginClass(typeof(AttackCityUI), typeof(BaseUI), "AttackCityUI");
		// Method entries start here. A Lua script calls them with colon syntax, such as
		// ui:RefreshByAttackCityState(), which places the receiver in slot 1 where each wrapper
		// reads it. Calling with dot syntax and no receiver leaves slot 1 empty and the wrapper's
		// argument count check fails.
		L.RegFunction("RefreshByAttackCityState", new LuaCSFunction(AttackCityUIWrap.RefreshByAttackCityState));
		L.RegFunction("RefreshStateCountDownLabel", new LuaCSFunction(AttackCityUIWrap.RefreshStateCountDownLabel));
		L.RegFunction("JudgeNegative", new LuaCSFunction(AttackCityUIWrap.JudgeNegative));
		// GetLeftSendArmyTime and GetLeftPreWarTime hand a TimeSpan back to Lua as an object, not
		// as a number of seconds.
		L.RegFunction("GetLeftSendArmyTime", new LuaCSFunction(AttackCityUIWrap.GetLeftSendArmyTime));
		L.RegFunction("GetLeftPreWarTime", new LuaCSFunction(AttackCityUIWrap.GetLeftPreWarTime));
		L.RegFunction("Start", new LuaCSFunction(AttackCityUIWrap.Start));
		L.RegFunction("Init", new LuaCSFunction(AttackCityUIWrap.Init));
		// LoadOnceRes and LoadOnceRes2 return an IEnumerator to Lua; registration only exposes the
		// call, and running the enumerator is left to the caller.
		L.RegFunction("LoadOnceRes", new LuaCSFunction(AttackCityUIWrap.LoadOnceRes));
		// One Lua name serves two C# overloads; the wrapper picks the overload from the number of
		// values on the stack, 3 or 4.
		L.RegFunction("LoadOnceRes2", new LuaCSFunction(AttackCityUIWrap.LoadOnceRes2));
		L.RegFunction("LoadRes", new LuaCSFunction(AttackCityUIWrap.LoadRes));
		L.RegFunction("UnLoadRes", new LuaCSFunction(AttackCityUIWrap.UnLoadRes));
		L.RegFunction("OnShow", new LuaCSFunction(AttackCityUIWrap.OnShow));
		L.RegFunction("OnClose", new LuaCSFunction(AttackCityUIWrap.OnClose));
		L.RegFunction("ResetWarVFX", new LuaCSFunction(AttackCityUIWrap.ResetWarVFX));
		L.RegFunction("CheckWarVFX", new LuaCSFunction(AttackCityUIWrap.CheckWarVFX));
		L.RegFunction("ShowPage", new LuaCSFunction(AttackCityUIWrap.ShowPage));
		L.RegFunction("CreateTroops", new LuaCSFunction(AttackCityUIWrap.CreateTroops));
		L.RegFunction("CheckCityType", new LuaCSFunction(AttackCityUIWrap.CheckCityType));
		L.RegFunction("CheckVFX", new LuaCSFunction(AttackCityUIWrap.CheckVFX));
		L.RegFunction("AttackCityPlayBattleVFX", new LuaCSFunction(AttackCityUIWrap.AttackCityPlayBattleVFX));
		L.RegFunction("ShowPageForFamilyUsed", new LuaCSFunction(AttackCityUIWrap.ShowPageForFamilyUsed));
		L.RegFunction("ClosePageForFamilyUsed", new LuaCSFunction(AttackCityUIWrap.ClosePageForFamilyUsed));
		L.RegFunction("CheckAttackCityState", new LuaCSFunction(AttackCityUIWrap.CheckAttackCityState));
		L.RegFunction("AfterLoadAtlasForFamilyUsed", new LuaCSFunction(AttackCityUIWrap.AfterLoadAtlasForFamilyUsed));
		// Calling Update from Lua runs one pass of the method at that moment; this registration
		// does not schedule it.
		L.RegFunction("Update", new LuaCSFunction(AttackCityUIWrap.Update));
		L.RegFunction("RefreshClouds", new LuaCSFunction(AttackCityUIWrap.RefreshClouds));
		L.RegFunction("RefreshOwnerInfo", new LuaCSFunction(AttackCityUIWrap.RefreshOwnerInfo));
		L.RegFunction("RefreshCityInfos", new LuaCSFunction(AttackCityUIWrap.RefreshCityInfos));
		L.RegFunction("ArmyPageSwitchRegionToSendArmy", new LuaCSFunction(AttackCityUIWrap.ArmyPageSwitchRegionToSendArmy));
		L.RegFunction("GetAtkCityArmysInfo", new LuaCSFunction(AttackCityUIWrap.GetAtkCityArmysInfo));
		L.RegFunction("GetCityGatePreWarDataFinish", new LuaCSFunction(AttackCityUIWrap.GetCityGatePreWarDataFinish));
		L.RegFunction("FalseArmyData", new LuaCSFunction(AttackCityUIWrap.FalseArmyData));
		L.RegFunction("GetAtkCityArmysFinish", new LuaCSFunction(AttackCityUIWrap.GetAtkCityArmysFinish));
		L.RegFunction("HandleAtkCityArmysData", new LuaCSFunction(AttackCityUIWrap.HandleAtkCityArmysData));
		L.RegFunction("ShowArmysPage", new LuaCSFunction(AttackCityUIWrap.ShowArmysPage));
		L.RegFunction("SetArmyPageState", new LuaCSFunction(AttackCityUIWrap.SetArmyPageState));
		L.RegFunction("RefreshACArmyItems", new LuaCSFunction(AttackCityUIWrap.RefreshACArmyItems));
		L.RegFunction("GetCityGateInWarDataFinish", new LuaCSFunction(AttackCityUIWrap.GetCityGateInWarDataFinish));
		// Registered under its C# name like any other method, so Lua can reach Test01 with one
		// integer argument.
		L.RegFunction("Test01", new LuaCSFunction(AttackCityUIWrap.Test01));
		L.RegFunction("CheckWarProgressStart", new LuaCSFunction(AttackCityUIWrap.CheckWarProgressStart));
		L.RegFunction("RefreshBattleFieldPrompt", new LuaCSFunction(AttackCityUIWrap.RefreshBattleFieldPrompt));
		L.RegFunction("ShowNextWarProgressResult", new LuaCSFunction(AttackCityUIWrap.ShowNextWarProgressResult));
		L.RegFunction("ShowNextWarProgressArmy", new LuaCSFunction(AttackCityUIWrap.ShowNextWarProgressArmy));
		L.RegFunction("PlayBattleSoundDelay", new LuaCSFunction(AttackCityUIWrap.PlayBattleSoundDelay));
		L.RegFunction("ShowHistoryWarProgressArmy", new LuaCSFunction(AttackCityUIWrap.ShowHistoryWarProgressArmy));
		// One name for two overloads; the wrapper tells them apart by whether a boolean follows
		// the integer.
		L.RegFunction("ShowNextWarProgressItem", new LuaCSFunction(AttackCityUIWrap.ShowNextWarProgressItem));
		L.RegFunction("RefreshAttackProgressList", new LuaCSFunction(AttackCityUIWrap.RefreshAttackProgressList));
		L.RegFunction("AddAttackProgressItem", new LuaCSFunction(AttackCityUIWrap.AddAttackProgressItem));
		L.RegFunction("RecycleAttackProgressItem", new LuaCSFunction(AttackCityUIWrap.RecycleAttackProgressItem));
		L.RegFunction("InitializeAttackProgressItem", new LuaCSFunction(AttackCityUIWrap.InitializeAttackProgressItem));
		L.RegFunction("InitPreAttackerItem", new LuaCSFunction(AttackCityUIWrap.InitPreAttackerItem));
		L.RegFunction("InitPreDefencerItem", new LuaCSFunction(AttackCityUIWrap.InitPreDefencerItem));
		L.RegFunction("RefreshAttackItemCtrl", new LuaCSFunction(AttackCityUIWrap.RefreshAttackItemCtrl));
		L.RegFunction("RefreshAttackItem", new LuaCSFunction(AttackCityUIWrap.RefreshAttackItem));
		L.RegFunction("RefreshProgressFightForce", new LuaCSFunction(AttackCityUIWrap.RefreshProgressFightForce));
		L.RegFunction("ButtonHeroGroupOnClick", new LuaCSFunction(AttackCityUIWrap.ButtonHeroGroupOnClick));
		L.RegFunction("CityGateOnClick", new LuaCSFunction(AttackCityUIWrap.CityGateOnClick));
		L.RegFunction("DeclareWarOnClick", new LuaCSFunction(AttackCityUIWrap.DeclareWarOnClick));
		L.RegFunction("DeclareConfirmCallback", new LuaCSFunction(AttackCityUIWrap.DeclareConfirmCallback));
		L.RegFunction("DeclareCloseCallback", new LuaCSFunction(AttackCityUIWrap.DeclareCloseCallback));
		L.RegFunction("AcDeclareWarFinish", new LuaCSFunction(AttackCityUIWrap.AcDeclareWarFinish));
		L.RegFunction("RefreshDeclareWarAndDefenceFamilys", new LuaCSFunction(AttackCityUIWrap.RefreshDeclareWarAndDefenceFamilys));
		L.RegFunction("CloseOnClick", new LuaCSFunction(AttackCityUIWrap.CloseOnClick));
		// ExitPage may be called with or without one boolean; the wrapper dispatches on the stack
		// count 1 or 2.
		L.RegFunction("ExitPage", new LuaCSFunction(AttackCityUIWrap.ExitPage));
		L.RegFunction("AttackerTabPressed", new LuaCSFunction(AttackCityUIWrap.AttackerTabPressed));
		L.RegFunction("AttackerTabOnClick", new LuaCSFunction(AttackCityUIWrap.AttackerTabOnClick));
		L.RegFunction("DefencerTabOnClick", new LuaCSFunction(AttackCityUIWrap.DefencerTabOnClick));
		L.RegFunction("RefreshArmyPageFightForce", new LuaCSFunction(AttackCityUIWrap.RefreshArmyPageFightForce));
		L.RegFunction("GoToArmyGroup", new LuaCSFunction(AttackCityUIWrap.GoToArmyGroup));
		L.RegFunction("ArmysPageArrangeTroopsButtonOnClick", new LuaCSFunction(AttackCityUIWrap.ArmysPageArrangeTroopsButtonOnClick));
		L.RegFunction("AttackCitySwitchLegionChange", new LuaCSFunction(AttackCityUIWrap.AttackCitySwitchLegionChange));
		L.RegFunction("AttackCitySwitchLegionOnClick", new LuaCSFunction(AttackCityUIWrap.AttackCitySwitchLegionOnClick));
		L.RegFunction("AttackCityTroopDetailBlackCallback", new LuaCSFunction(AttackCityUIWrap.AttackCityTroopDetailBlackCallback));
		L.RegFunction("RefreshTroopDetailPage", new LuaCSFunction(AttackCityUIWrap.RefreshTroopDetailPage));
		L.RegFunction("RecallArmyPageRecallButtonOnClick", new LuaCSFunction(AttackCityUIWrap.RecallArmyPageRecallButtonOnClick));
		L.RegFunction("ArmysPageForceFightButtonOnClick", new LuaCSFunction(AttackCityUIWrap.ArmysPageForceFightButtonOnClick));
		L.RegFunction("ForceFightConfirm", new LuaCSFunction(AttackCityUIWrap.ForceFightConfirm));
		L.RegFunction("ArmysPageSendTroopsButtonOnClick", new LuaCSFunction(AttackCityUIWrap.ArmysPageSendTroopsButtonOnClick));
		L.RegFunction("CheckSendTroops", new LuaCSFunction(AttackCityUIWrap.CheckSendTroops));
		L.RegFunction("SendTroopsCallBack", new LuaCSFunction(AttackCityUIWrap.SendTroopsCallBack));
		L.RegFunction("CheckDataArmyPosIfRepeat", new LuaCSFunction(AttackCityUIWrap.CheckDataArmyPosIfRepeat));
		L.RegFunction("SendTroopsConfirmCallback", new LuaCSFunction(AttackCityUIWrap.SendTroopsConfirmCallback));
		L.RegFunction("ACSendTroopFinish", new LuaCSFunction(AttackCityUIWrap.ACSendTroopFinish));
		L.RegFunction("AfterSendTroopConfirmCallback", new LuaCSFunction(AttackCityUIWrap.AfterSendTroopConfirmCallback));
		L.RegFunction("ArmysPageCloseOnClick", new LuaCSFunction(AttackCityUIWrap.ArmysPageCloseOnClick));
		L.RegFunction("ArmysPageHelpOnClick", new LuaCSFunction(AttackCityUIWrap.ArmysPageHelpOnClick));
		L.RegFunction("RecallArmysPageHelpOnClick", new LuaCSFunction(AttackCityUIWrap.RecallArmysPageHelpOnClick));
		L.RegFunction("InitSendArmyInfo", new LuaCSFunction(AttackCityUIWrap.InitSendArmyInfo));
		L.RegFunction("AddArmyGroupItemToTable", new LuaCSFunction(AttackCityUIWrap.AddArmyGroupItemToTable));
		L.RegFunction("AddNewArmyGroupItemForLevel", new LuaCSFunction(AttackCityUIWrap.AddNewArmyGroupItemForLevel));
		L.RegFunction("CityLevelChanged", new LuaCSFunction(AttackCityUIWrap.CityLevelChanged));
		L.RegFunction("AddNewArmyGroupItemForCurrentLevel", new LuaCSFunction(AttackCityUIWrap.AddNewArmyGroupItemForCurrentLevel));
		// UpdateTotalFightingPower takes either no argument or one Hero, chosen by stack count in
		// its wrapper.
		L.RegFunction("UpdateTotalFightingPower", new LuaCSFunction(AttackCityUIWrap.UpdateTotalFightingPower));
		L.RegFunction("RefreshArmyBattlePos", new LuaCSFunction(AttackCityUIWrap.RefreshArmyBattlePos));
		L.RegFunction("ClearArmyBattlePos", new LuaCSFunction(AttackCityUIWrap.ClearArmyBattlePos));
		L.RegFunction("SetAtkCityArmysFinish", new LuaCSFunction(AttackCityUIWrap.SetAtkCityArmysFinish));
		L.RegFunction("RefreshFlags", new LuaCSFunction(AttackCityUIWrap.RefreshFlags));
		L.RegFunction("GetRow", new LuaCSFunction(AttackCityUIWrap.GetRow));
		L.RegFunction("GetColumn", new LuaCSFunction(AttackCityUIWrap.GetColumn));
		L.RegFunction("ResetFlags", new LuaCSFunction(AttackCityUIWrap.ResetFlags));
		L.RegFunction("RecycleAttackCityArmyItem", new LuaCSFunction(AttackCityUIWrap.RecycleAttackCityArmyItem));
		L.RegFunction("AddAttackCityArmyItem", new LuaCSFunction(AttackCityUIWrap.AddAttackCityArmyItem));
		L.RegFunction("PonyOnClick", new LuaCSFunction(AttackCityUIWrap.PonyOnClick));
		L.RegFunction("ACArmyItemRecallArmyOnClick", new LuaCSFunction(AttackCityUIWrap.ACArmyItemRecallArmyOnClick));
		L.RegFunction("AcRecallTroopFinish", new LuaCSFunction(AttackCityUIWrap.AcRecallTroopFinish));
		L.RegFunction("AddAttackCityProgressItem", new LuaCSFunction(AttackCityUIWrap.AddAttackCityProgressItem));
		L.RegFunction("RecycleAllAttackCityProgressItems", new LuaCSFunction(AttackCityUIWrap.RecycleAllAttackCityProgressItems));
		L.RegFunction("AdjustPosOnClick", new LuaCSFunction(AttackCityUIWrap.AdjustPosOnClick));
		L.RegFunction("ACArmyItemHeadIconOnClick", new LuaCSFunction(AttackCityUIWrap.ACArmyItemHeadIconOnClick));
		L.RegFunction("ACArmyItemSpeedUpOnClick", new LuaCSFunction(AttackCityUIWrap.ACArmyItemSpeedUpOnClick));
		L.RegFunction("SpeedUpConfirm", new LuaCSFunction(AttackCityUIWrap.SpeedUpConfirm));
		L.RegFunction("UseMarchOrderFinish", new LuaCSFunction(AttackCityUIWrap.UseMarchOrderFinish));
		L.RegFunction("TroopDetailCloseOnClick", new LuaCSFunction(AttackCityUIWrap.TroopDetailCloseOnClick));
		L.RegFunction("ACGetTroopDetailFinish", new LuaCSFunction(AttackCityUIWrap.ACGetTroopDetailFinish));
		L.RegFunction("RefreshTroop", new LuaCSFunction(AttackCityUIWrap.RefreshTroop));
		L.RegFunction("AddSoldierItem", new LuaCSFunction(AttackCityUIWrap.AddSoldierItem));
		L.RegFunction("AddHeroItem", new LuaCSFunction(AttackCityUIWrap.AddHeroItem));
		// The three RepositionItemPrior entries each return an IEnumerator to Lua rather than
		// doing the work inside the call.
		L.RegFunction("RepositionItemPrior1", new LuaCSFunction(AttackCityUIWrap.RepositionItemPrior1));
		L.RegFunction("RepositionItemPrior2", new LuaCSFunction(AttackCityUIWrap.RepositionItemPrior2));
		L.RegFunction("RepositionItemPrior3", new LuaCSFunction(AttackCityUIWrap.RepositionItemPrior3));
		L.RegFunction("RemoveAllAttackCityArmyItems", new LuaCSFunction(AttackCityUIWrap.RemoveAllAttackCityArmyItems));
		L.RegFunction("InitArmy", new LuaCSFunction(AttackCityUIWrap.InitArmy));
		L.RegFunction("UpdateArmyPos", new LuaCSFunction(AttackCityUIWrap.UpdateArmyPos));
		L.RegFunction("ShowAdjustArmyPosSaveDialog", new LuaCSFunction(AttackCityUIWrap.ShowAdjustArmyPosSaveDialog));
		L.RegFunction("ButtonAdjustPosOnClick", new LuaCSFunction(AttackCityUIWrap.ButtonAdjustPosOnClick));
		L.RegFunction("ButtonAdjustPosChoiceOnClick", new LuaCSFunction(AttackCityUIWrap.ButtonAdjustPosChoiceOnClick));
		L.RegFunction("ButtonAdjustPosChoiceFinish", new LuaCSFunction(AttackCityUIWrap.ButtonAdjustPosChoiceFinish));
		L.RegFunction("ButtonRankRewardOnClick", new LuaCSFunction(AttackCityUIWrap.ButtonRankRewardOnClick));
		L.RegFunction("ButtonRankOnClick", new LuaCSFunction(AttackCityUIWrap.ButtonRankOnClick));
		L.RegFunction("GetACRankReward", new LuaCSFunction(AttackCityUIWrap.GetACRankReward));
		L.RegFunction("GetACRankKoReward", new LuaCSFunction(AttackCityUIWrap.GetACRankKoReward));
		L.RegFunction("AcRankRewardFinish", new LuaCSFunction(AttackCityUIWrap.AcRankRewardFinish));
		L.RegFunction("ButtonDailyRewardOnClick", new LuaCSFunction(AttackCityUIWrap.ButtonDailyRewardOnClick));
		L.RegFunction("AcDailyRewardFinish", new LuaCSFunction(AttackCityUIWrap.AcDailyRewardFinish));
		L.RegFunction("GetAttackCityStateCallback", new LuaCSFunction(AttackCityUIWrap.GetAttackCityStateCallback));
		L.RegFunction("RankPageClose", new LuaCSFunction(AttackCityUIWrap.RankPageClose));
		L.RegFunction("ShowPageBottomArmyPageSendTroopsBar", new LuaCSFunction(AttackCityUIWrap.ShowPageBottomArmyPageSendTroopsBar));
		L.RegFunction("SetSendArmyEndTimeDateTime", new LuaCSFunction(AttackCityUIWrap.SetSendArmyEndTimeDateTime));
		L.RegFunction("SetACStartTimeDateTime", new LuaCSFunction(AttackCityUIWrap.SetACStartTimeDateTime));
		L.RegFunction("ShowPreAttackCityDetail", new LuaCSFunction(AttackCityUIWrap.ShowPreAttackCityDetail));
		L.RegFunction("UpdatePreAttackCityFightCount", new LuaCSFunction(AttackCityUIWrap.UpdatePreAttackCityFightCount));
		L.RegFunction("RefreshLogs", new LuaCSFunction(AttackCityUIWrap.RefreshLogs));
		L.RegFunction("ButtonDefenseOnClick", new LuaCSFunction(AttackCityUIWrap.ButtonDefenseOnClick));
		L.RegFunction("DefenseConfirmCallback", new LuaCSFunction(AttackCityUIWrap.DefenseConfirmCallback));
		L.RegFunction("DefenseCloseCallback", new LuaCSFunction(AttackCityUIWrap.DefenseCloseCallback));
		L.RegFunction("AcDefenseFinish", new LuaCSFunction(AttackCityUIWrap.AcDefenseFinish));
		L.RegFunction("WarFamilyButtonOnClick", new LuaCSFunction(AttackCityUIWrap.WarFamilyButtonOnClick));
		L.RegFunction("DispatchInformationButtonOnClick", new LuaCSFunction(AttackCityUIWrap.DispatchInformationButtonOnClick));
		L.RegFunction("RefreshCityLogs", new LuaCSFunction(AttackCityUIWrap.RefreshCityLogs));
		L.RegFunction("CitySiegeFamilysFinish", new LuaCSFunction(AttackCityUIWrap.CitySiegeFamilysFinish));
		L.RegFunction("DeclareWarMsgChange", new LuaCSFunction(AttackCityUIWrap.DeclareWarMsgChange));
		L.RegFunction("ProgressChangeTagOnClick", new LuaCSFunction(AttackCityUIWrap.ProgressChangeTagOnClick));
		L.RegFunction("ArmyChangeTagOnClick", new LuaCSFunction(AttackCityUIWrap.ArmyChangeTagOnClick));
		L.RegFunction("TagChangeAttackOnClick", new LuaCSFunction(AttackCityUIWrap.TagChangeAttackOnClick));
		L.RegFunction("TagChangeDefenceOnClick", new LuaCSFunction(AttackCityUIWrap.TagChangeDefenceOnClick));
		L.RegFunction("TagChangeCurrency", new LuaCSFunction(AttackCityUIWrap.TagChangeCurrency));
		L.RegFunction("LogTagChangeOnClick", new LuaCSFunction(AttackCityUIWrap.LogTagChangeOnClick));
		L.RegFunction("LogTagChange", new LuaCSFunction(AttackCityUIWrap.LogTagChange));
		// RefreshPageBottom accepts either no argument or one GameObject, chosen by the stack
		// count.
		L.RegFunction("RefreshPageBottom", new LuaCSFunction(AttackCityUIWrap.RefreshPageBottom));
		L.RegFunction("RefreshFamilyMsg", new LuaCSFunction(AttackCityUIWrap.RefreshFamilyMsg));
		// CanArrive returns a boolean to Lua and takes one boolean plus an optional integer.
		L.RegFunction("CanArrive", new LuaCSFunction(AttackCityUIWrap.CanArrive));
		// Lua consults __eq only when both operands are userdata and not already raw-equal, so
		// comparing an AttackCityUI with nil is decided by Lua itself and never reaches
		// op_Equality. Two references to the same C# object are raw-equal as well only if they
		// share one userdata.
		L.RegFunction("__eq", new LuaCSFunction(AttackCityUIWrap.op_Equality));
		// __tostring uses the shared ToLua helper, so tostring(ui) in Lua prints what that helper
		// builds from the C# object.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// A null setter makes the entry read-only from Lua; assigning to AC_WAR_START_END_TIME or
		// AC_END_TIME from a script raises an error instead of changing the C# value.
		L.RegVar("AC_WAR_START_END_TIME", new LuaCSFunction(AttackCityUIWrap.get_AC_WAR_START_END_TIME), null);
		L.RegVar("AC_END_TIME", new LuaCSFunction(AttackCityUIWrap.get_AC_END_TIME), null);
		// RegConstant stores the literal number in the class table at registration time. Lua reads
		// 6, 5 and 5 from these literals, not from any C# field, so if the matching C# values
		// change these numbers have to be changed with them. Lua sees them as floating point
		// numbers.
		L.RegConstant("Max_AttackProgress_Count", 6.0);
		L.RegConstant("Max_PreAttacker_Count", 5.0);
		L.RegConstant("Max_PreDefencer_Count", 5.0);
		// instance has both getter and setter, so a Lua script can both read and replace the
		// static instance reference.
		L.RegVar("instance", new LuaCSFunction(AttackCityUIWrap.get_instance), new LuaCSFunction(AttackCityUIWrap.set_instance));
		// Event_SetPreTroopFinish is a System.Action field; the getter pushes the delegate object
		// itself, and the setter lets Lua assign a new one.
		L.RegVar("Event_SetPreTroopFinish", new LuaCSFunction(AttackCityUIWrap.get_Event_SetPreTroopFinish), new LuaCSFunction(AttackCityUIWrap.set_Event_SetPreTroopFinish));
		// Stored as the literal -7 in the class table; the sign is part of the value Lua reads.
		L.RegConstant("CLOUD_MOVE_SPEED", -7.0);
		// Stored as the literal 15; Lua sees this number and not a live C# field.
		L.RegConstant("WAR_ROUND_INTERVAL", 15.0);
		// Unlike the constants around it, ARMY_INIT_POS_X is registered as a variable, so every
		// Lua read calls the getter and sees the current static value, and Lua can assign it.
		L.RegVar("ARMY_INIT_POS_X", new LuaCSFunction(AttackCityUIWrap.get_ARMY_INIT_POS_X), new LuaCSFunction(AttackCityUIWrap.set_ARMY_INIT_POS_X));
		// Stored as the literal 150 in the class table.
		L.RegConstant("ARMY_MOVE_SPEED", 150.0);
		// Instance field entries start here. Each pairs a getter that reads the field of the
		// object in slot 1 with a setter that writes it, so Lua can both read and replace these
		// scene references.
		L.RegVar("cityPage", new LuaCSFunction(AttackCityUIWrap.get_cityPage), new LuaCSFunction(AttackCityUIWrap.set_cityPage));
		L.RegVar("acStateLabel", new LuaCSFunction(AttackCityUIWrap.get_acStateLabel), new LuaCSFunction(AttackCityUIWrap.set_acStateLabel));
		L.RegVar("aCStateCountDownLabel", new LuaCSFunction(AttackCityUIWrap.get_aCStateCountDownLabel), new LuaCSFunction(AttackCityUIWrap.set_aCStateCountDownLabel));
		L.RegVar("iconContainer", new LuaCSFunction(AttackCityUIWrap.get_iconContainer), new LuaCSFunction(AttackCityUIWrap.set_iconContainer));
		L.RegVar("wordsCity", new LuaCSFunction(AttackCityUIWrap.get_wordsCity), new LuaCSFunction(AttackCityUIWrap.set_wordsCity));
		L.RegVar("wordsPass", new LuaCSFunction(AttackCityUIWrap.get_wordsPass), new LuaCSFunction(AttackCityUIWrap.set_wordsPass));
		L.RegVar("leftLeaning", new LuaCSFunction(AttackCityUIWrap.get_leftLeaning), new LuaCSFunction(AttackCityUIWrap.set_leftLeaning));
		L.RegVar("rightLeaning", new LuaCSFunction(AttackCityUIWrap.get_rightLeaning), new LuaCSFunction(AttackCityUIWrap.set_rightLeaning));
		L.RegVar("buttonRank", new LuaCSFunction(AttackCityUIWrap.get_buttonRank), new LuaCSFunction(AttackCityUIWrap.set_buttonRank));
		L.RegVar("buttonRecallArmy", new LuaCSFunction(AttackCityUIWrap.get_buttonRecallArmy), new LuaCSFunction(AttackCityUIWrap.set_buttonRecallArmy));
		L.RegVar("buttonDailyReward", new LuaCSFunction(AttackCityUIWrap.get_buttonDailyReward), new LuaCSFunction(AttackCityUIWrap.set_buttonDailyReward));
		L.RegVar("cityProperty", new LuaCSFunction(AttackCityUIWrap.get_cityProperty), new LuaCSFunction(AttackCityUIWrap.set_cityProperty));
		L.RegVar("glowCity", new LuaCSFunction(AttackCityUIWrap.get_glowCity), new LuaCSFunction(AttackCityUIWrap.set_glowCity));
		L.RegVar("cityNameLabel", new LuaCSFunction(AttackCityUIWrap.get_cityNameLabel), new LuaCSFunction(AttackCityUIWrap.set_cityNameLabel));
		L.RegVar("cityLogsLabel", new LuaCSFunction(AttackCityUIWrap.get_cityLogsLabel), new LuaCSFunction(AttackCityUIWrap.set_cityLogsLabel));
		L.RegVar("cityLogsScrollView", new LuaCSFunction(AttackCityUIWrap.get_cityLogsScrollView), new LuaCSFunction(AttackCityUIWrap.set_cityLogsScrollView));
		L.RegVar("declareWarFamilysScrollView", new LuaCSFunction(AttackCityUIWrap.get_declareWarFamilysScrollView), new LuaCSFunction(AttackCityUIWrap.set_declareWarFamilysScrollView));
		L.RegVar("buttonDeclareWar", new LuaCSFunction(AttackCityUIWrap.get_buttonDeclareWar), new LuaCSFunction(AttackCityUIWrap.set_buttonDeclareWar));
		L.RegVar("buttonDefense", new LuaCSFunction(AttackCityUIWrap.get_buttonDefense), new LuaCSFunction(AttackCityUIWrap.set_buttonDefense));
		// The four flag entries hold GameObject arrays; the getter pushes the array object as one
		// value.
		L.RegVar("eastFlags", new LuaCSFunction(AttackCityUIWrap.get_eastFlags), new LuaCSFunction(AttackCityUIWrap.set_eastFlags));
		L.RegVar("southFlags", new LuaCSFunction(AttackCityUIWrap.get_southFlags), new LuaCSFunction(AttackCityUIWrap.set_southFlags));
		L.RegVar("westFlags", new LuaCSFunction(AttackCityUIWrap.get_westFlags), new LuaCSFunction(AttackCityUIWrap.set_westFlags));
		L.RegVar("northFlags", new LuaCSFunction(AttackCityUIWrap.get_northFlags), new LuaCSFunction(AttackCityUIWrap.set_northFlags));
		L.RegVar("resultAttackWin", new LuaCSFunction(AttackCityUIWrap.get_resultAttackWin), new LuaCSFunction(AttackCityUIWrap.set_resultAttackWin));
		L.RegVar("resultDefenceWin", new LuaCSFunction(AttackCityUIWrap.get_resultDefenceWin), new LuaCSFunction(AttackCityUIWrap.set_resultDefenceWin));
		L.RegVar("cityFamilyIconContent", new LuaCSFunction(AttackCityUIWrap.get_cityFamilyIconContent), new LuaCSFunction(AttackCityUIWrap.set_cityFamilyIconContent));
		L.RegVar("cityFamilyLabel", new LuaCSFunction(AttackCityUIWrap.get_cityFamilyLabel), new LuaCSFunction(AttackCityUIWrap.set_cityFamilyLabel));
		L.RegVar("tagChange", new LuaCSFunction(AttackCityUIWrap.get_tagChange), new LuaCSFunction(AttackCityUIWrap.set_tagChange));
		L.RegVar("logTagChange", new LuaCSFunction(AttackCityUIWrap.get_logTagChange), new LuaCSFunction(AttackCityUIWrap.set_logTagChange));
		L.RegVar("normalBottomBar", new LuaCSFunction(AttackCityUIWrap.get_normalBottomBar), new LuaCSFunction(AttackCityUIWrap.set_normalBottomBar));
		L.RegVar("dispatchMsg", new LuaCSFunction(AttackCityUIWrap.get_dispatchMsg), new LuaCSFunction(AttackCityUIWrap.set_dispatchMsg));
		L.RegVar("warMask", new LuaCSFunction(AttackCityUIWrap.get_warMask), new LuaCSFunction(AttackCityUIWrap.set_warMask));
		L.RegVar("familyMsgGrid", new LuaCSFunction(AttackCityUIWrap.get_familyMsgGrid), new LuaCSFunction(AttackCityUIWrap.set_familyMsgGrid));
		L.RegVar("familyRecovery", new LuaCSFunction(AttackCityUIWrap.get_familyRecovery), new LuaCSFunction(AttackCityUIWrap.set_familyRecovery));
		L.RegVar("warInformationItem", new LuaCSFunction(AttackCityUIWrap.get_warInformationItem), new LuaCSFunction(AttackCityUIWrap.set_warInformationItem));
		L.RegVar("msgTag1", new LuaCSFunction(AttackCityUIWrap.get_msgTag1), new LuaCSFunction(AttackCityUIWrap.set_msgTag1));
		L.RegVar("msgTag2", new LuaCSFunction(AttackCityUIWrap.get_msgTag2), new LuaCSFunction(AttackCityUIWrap.set_msgTag2));
		L.RegVar("tagChange1", new LuaCSFunction(AttackCityUIWrap.get_tagChange1), new LuaCSFunction(AttackCityUIWrap.set_tagChange1));
		L.RegVar("tagChange2", new LuaCSFunction(AttackCityUIWrap.get_tagChange2), new LuaCSFunction(AttackCityUIWrap.set_tagChange2));
		L.RegVar("logTagChange1", new LuaCSFunction(AttackCityUIWrap.get_logTagChange1), new LuaCSFunction(AttackCityUIWrap.set_logTagChange1));
		L.RegVar("logTagChange2", new LuaCSFunction(AttackCityUIWrap.get_logTagChange2), new LuaCSFunction(AttackCityUIWrap.set_logTagChange2));
		L.RegVar("logTagChange3", new LuaCSFunction(AttackCityUIWrap.get_logTagChange3), new LuaCSFunction(AttackCityUIWrap.set_logTagChange3));
		L.RegVar("armysPage", new LuaCSFunction(AttackCityUIWrap.get_armysPage), new LuaCSFunction(AttackCityUIWrap.set_armysPage));
		L.RegVar("armysPageBlack", new LuaCSFunction(AttackCityUIWrap.get_armysPageBlack), new LuaCSFunction(AttackCityUIWrap.set_armysPageBlack));
		L.RegVar("armyPageTitleSprite", new LuaCSFunction(AttackCityUIWrap.get_armyPageTitleSprite), new LuaCSFunction(AttackCityUIWrap.set_armyPageTitleSprite));
		L.RegVar("armyAndBattleInfoRegion", new LuaCSFunction(AttackCityUIWrap.get_armyAndBattleInfoRegion), new LuaCSFunction(AttackCityUIWrap.set_armyAndBattleInfoRegion));
		L.RegVar("sendArmyRegion", new LuaCSFunction(AttackCityUIWrap.get_sendArmyRegion), new LuaCSFunction(AttackCityUIWrap.set_sendArmyRegion));
		L.RegVar("troopDetailPage", new LuaCSFunction(AttackCityUIWrap.get_troopDetailPage), new LuaCSFunction(AttackCityUIWrap.set_troopDetailPage));
		L.RegVar("troopDetailData", new LuaCSFunction(AttackCityUIWrap.get_troopDetailData), new LuaCSFunction(AttackCityUIWrap.set_troopDetailData));
		L.RegVar("adjustPosRegion", new LuaCSFunction(AttackCityUIWrap.get_adjustPosRegion), new LuaCSFunction(AttackCityUIWrap.set_adjustPosRegion));
		L.RegVar("pageBottom", new LuaCSFunction(AttackCityUIWrap.get_pageBottom), new LuaCSFunction(AttackCityUIWrap.set_pageBottom));
		L.RegVar("attackTab", new LuaCSFunction(AttackCityUIWrap.get_attackTab), new LuaCSFunction(AttackCityUIWrap.set_attackTab));
		L.RegVar("defenceTab", new LuaCSFunction(AttackCityUIWrap.get_defenceTab), new LuaCSFunction(AttackCityUIWrap.set_defenceTab));
		L.RegVar("totalAttackFightForceLabel", new LuaCSFunction(AttackCityUIWrap.get_totalAttackFightForceLabel), new LuaCSFunction(AttackCityUIWrap.set_totalAttackFightForceLabel));
		L.RegVar("totalDefenceFightForceLabel", new LuaCSFunction(AttackCityUIWrap.get_totalDefenceFightForceLabel), new LuaCSFunction(AttackCityUIWrap.set_totalDefenceFightForceLabel));
		// preAttackers and preDefencers are GameObjects, while preAttackerList and preDefencerList
		// below are UIGrid components; the names differ only in suffix.
		L.RegVar("preAttackers", new LuaCSFunction(AttackCityUIWrap.get_preAttackers), new LuaCSFunction(AttackCityUIWrap.set_preAttackers));
		L.RegVar("preDefencers", new LuaCSFunction(AttackCityUIWrap.get_preDefencers), new LuaCSFunction(AttackCityUIWrap.set_preDefencers));
		L.RegVar("attackProgress", new LuaCSFunction(AttackCityUIWrap.get_attackProgress), new LuaCSFunction(AttackCityUIWrap.set_attackProgress));
		L.RegVar("preAttackerList", new LuaCSFunction(AttackCityUIWrap.get_preAttackerList), new LuaCSFunction(AttackCityUIWrap.set_preAttackerList));
		L.RegVar("preDefencerList", new LuaCSFunction(AttackCityUIWrap.get_preDefencerList), new LuaCSFunction(AttackCityUIWrap.set_preDefencerList));
		L.RegVar("sendArmyMsg", new LuaCSFunction(AttackCityUIWrap.get_sendArmyMsg), new LuaCSFunction(AttackCityUIWrap.set_sendArmyMsg));
		L.RegVar("progresArmyMsg", new LuaCSFunction(AttackCityUIWrap.get_progresArmyMsg), new LuaCSFunction(AttackCityUIWrap.set_progresArmyMsg));
		L.RegVar("attackProgresArmyLabel", new LuaCSFunction(AttackCityUIWrap.get_attackProgresArmyLabel), new LuaCSFunction(AttackCityUIWrap.set_attackProgresArmyLabel));
		L.RegVar("defenceProgresArmyLabel", new LuaCSFunction(AttackCityUIWrap.get_defenceProgresArmyLabel), new LuaCSFunction(AttackCityUIWrap.set_defenceProgresArmyLabel));
		L.RegVar("progressChangeTag", new LuaCSFunction(AttackCityUIWrap.get_progressChangeTag), new LuaCSFunction(AttackCityUIWrap.set_progressChangeTag));
		L.RegVar("progressChange", new LuaCSFunction(AttackCityUIWrap.get_progressChange), new LuaCSFunction(AttackCityUIWrap.set_progressChange));
		L.RegVar("armyChange", new LuaCSFunction(AttackCityUIWrap.get_armyChange), new LuaCSFunction(AttackCityUIWrap.set_armyChange));
		L.RegVar("attackCitySwitchLegion", new LuaCSFunction(AttackCityUIWrap.get_attackCitySwitchLegion), new LuaCSFunction(AttackCityUIWrap.set_attackCitySwitchLegion));
		L.RegVar("preAttackCityDetailContent", new LuaCSFunction(AttackCityUIWrap.get_preAttackCityDetailContent), new LuaCSFunction(AttackCityUIWrap.set_preAttackCityDetailContent));
		L.RegVar("preAttackCityFightCountLabel", new LuaCSFunction(AttackCityUIWrap.get_preAttackCityFightCountLabel), new LuaCSFunction(AttackCityUIWrap.set_preAttackCityFightCountLabel));
		// The three wrap content entries are pushed with PushObject in their getters rather than
		// Push.
		L.RegVar("attackProgressWrapcontent", new LuaCSFunction(AttackCityUIWrap.get_attackProgressWrapcontent), new LuaCSFunction(AttackCityUIWrap.set_attackProgressWrapcontent));
		L.RegVar("preAttackerWrapcontent", new LuaCSFunction(AttackCityUIWrap.get_preAttackerWrapcontent), new LuaCSFunction(AttackCityUIWrap.set_preAttackerWrapcontent));
		L.RegVar("preDefencerWrapcontent", new LuaCSFunction(AttackCityUIWrap.get_preDefencerWrapcontent), new LuaCSFunction(AttackCityUIWrap.set_preDefencerWrapcontent));
		L.RegVar("preAttackerScrollView", new LuaCSFunction(AttackCityUIWrap.get_preAttackerScrollView), new LuaCSFunction(AttackCityUIWrap.set_preAttackerScrollView));
		L.RegVar("preDefencerScrollView", new LuaCSFunction(AttackCityUIWrap.get_preDefencerScrollView), new LuaCSFunction(AttackCityUIWrap.set_preDefencerScrollView));
		L.RegVar("attackProgressScrollView", new LuaCSFunction(AttackCityUIWrap.get_attackProgressScrollView), new LuaCSFunction(AttackCityUIWrap.set_attackProgressScrollView));
		L.RegVar("armyPageTroopsBar", new LuaCSFunction(AttackCityUIWrap.get_armyPageTroopsBar), new LuaCSFunction(AttackCityUIWrap.set_armyPageTroopsBar));
		L.RegVar("armyPageSendTroopsBar", new LuaCSFunction(AttackCityUIWrap.get_armyPageSendTroopsBar), new LuaCSFunction(AttackCityUIWrap.set_armyPageSendTroopsBar));
		L.RegVar("totalFightForceLabel", new LuaCSFunction(AttackCityUIWrap.get_totalFightForceLabel), new LuaCSFunction(AttackCityUIWrap.set_totalFightForceLabel));
		L.RegVar("preSendArmyList", new LuaCSFunction(AttackCityUIWrap.get_preSendArmyList), new LuaCSFunction(AttackCityUIWrap.set_preSendArmyList));
		L.RegVar("recycle", new LuaCSFunction(AttackCityUIWrap.get_recycle), new LuaCSFunction(AttackCityUIWrap.set_recycle));
		L.RegVar("attSendTroopCountLabel", new LuaCSFunction(AttackCityUIWrap.get_attSendTroopCountLabel), new LuaCSFunction(AttackCityUIWrap.set_attSendTroopCountLabel));
		L.RegVar("defSendTroopCountLabel", new LuaCSFunction(AttackCityUIWrap.get_defSendTroopCountLabel), new LuaCSFunction(AttackCityUIWrap.set_defSendTroopCountLabel));
		L.RegVar("attackTroopCountLabel", new LuaCSFunction(AttackCityUIWrap.get_attackTroopCountLabel), new LuaCSFunction(AttackCityUIWrap.set_attackTroopCountLabel));
		L.RegVar("speedUpDialog", new LuaCSFunction(AttackCityUIWrap.get_speedUpDialog), new LuaCSFunction(AttackCityUIWrap.set_speedUpDialog));
		L.RegVar("sendPromptLabel", new LuaCSFunction(AttackCityUIWrap.get_sendPromptLabel), new LuaCSFunction(AttackCityUIWrap.set_sendPromptLabel));
		L.RegVar("buttonAdjustPosChoice", new LuaCSFunction(AttackCityUIWrap.get_buttonAdjustPosChoice), new LuaCSFunction(AttackCityUIWrap.set_buttonAdjustPosChoice));
		L.RegVar("buttonAdjustLabel", new LuaCSFunction(AttackCityUIWrap.get_buttonAdjustLabel), new LuaCSFunction(AttackCityUIWrap.set_buttonAdjustLabel));
		L.RegVar("recallArmyPage", new LuaCSFunction(AttackCityUIWrap.get_recallArmyPage), new LuaCSFunction(AttackCityUIWrap.set_recallArmyPage));
		L.RegVar("recallArmyList", new LuaCSFunction(AttackCityUIWrap.get_recallArmyList), new LuaCSFunction(AttackCityUIWrap.set_recallArmyList));
		L.RegVar("recallArmyPageBar", new LuaCSFunction(AttackCityUIWrap.get_recallArmyPageBar), new LuaCSFunction(AttackCityUIWrap.set_recallArmyPageBar));
		L.RegVar("rankBarInfo", new LuaCSFunction(AttackCityUIWrap.get_rankBarInfo), new LuaCSFunction(AttackCityUIWrap.set_rankBarInfo));
		L.RegVar("detailArmysTable", new LuaCSFunction(AttackCityUIWrap.get_detailArmysTable), new LuaCSFunction(AttackCityUIWrap.set_detailArmysTable));
		L.RegVar("ownerIconItem", new LuaCSFunction(AttackCityUIWrap.get_ownerIconItem), new LuaCSFunction(AttackCityUIWrap.set_ownerIconItem));
		L.RegVar("ownerNameLabel", new LuaCSFunction(AttackCityUIWrap.get_ownerNameLabel), new LuaCSFunction(AttackCityUIWrap.set_ownerNameLabel));
		L.RegVar("familyLabel", new LuaCSFunction(AttackCityUIWrap.get_familyLabel), new LuaCSFunction(AttackCityUIWrap.set_familyLabel));
		L.RegVar("fightingForceLabel", new LuaCSFunction(AttackCityUIWrap.get_fightingForceLabel), new LuaCSFunction(AttackCityUIWrap.set_fightingForceLabel));
		L.RegVar("towerValueLabel", new LuaCSFunction(AttackCityUIWrap.get_towerValueLabel), new LuaCSFunction(AttackCityUIWrap.set_towerValueLabel));
		L.RegVar("wallValueLabel", new LuaCSFunction(AttackCityUIWrap.get_wallValueLabel), new LuaCSFunction(AttackCityUIWrap.set_wallValueLabel));
		L.RegVar("clouds", new LuaCSFunction(AttackCityUIWrap.get_clouds), new LuaCSFunction(AttackCityUIWrap.set_clouds));
		L.RegVar("battleFieldPrompt", new LuaCSFunction(AttackCityUIWrap.get_battleFieldPrompt), new LuaCSFunction(AttackCityUIWrap.set_battleFieldPrompt));
		L.RegVar("battleField", new LuaCSFunction(AttackCityUIWrap.get_battleField), new LuaCSFunction(AttackCityUIWrap.set_battleField));
		L.RegVar("armyContainer", new LuaCSFunction(AttackCityUIWrap.get_armyContainer), new LuaCSFunction(AttackCityUIWrap.set_armyContainer));
		L.RegVar("warMaskSmoke", new LuaCSFunction(AttackCityUIWrap.get_warMaskSmoke), new LuaCSFunction(AttackCityUIWrap.set_warMaskSmoke));
		L.RegVar("warThrows", new LuaCSFunction(AttackCityUIWrap.get_warThrows), new LuaCSFunction(AttackCityUIWrap.set_warThrows));
		L.RegVar("helpTransform", new LuaCSFunction(AttackCityUIWrap.get_helpTransform), new LuaCSFunction(AttackCityUIWrap.set_helpTransform));
		L.RegVar("troopSummarys", new LuaCSFunction(AttackCityUIWrap.get_troopSummarys), new LuaCSFunction(AttackCityUIWrap.set_troopSummarys));
		L.RegVar("ownerObj", new LuaCSFunction(AttackCityUIWrap.get_ownerObj), new LuaCSFunction(AttackCityUIWrap.set_ownerObj));
		L.RegVar("rankPage", new LuaCSFunction(AttackCityUIWrap.get_rankPage), new LuaCSFunction(AttackCityUIWrap.set_rankPage));
		L.RegVar("rankPageUI", new LuaCSFunction(AttackCityUIWrap.get_rankPageUI), new LuaCSFunction(AttackCityUIWrap.set_rankPageUI));
		L.RegVar("attackCityArmyItemPrefab", new LuaCSFunction(AttackCityUIWrap.get_attackCityArmyItemPrefab), new LuaCSFunction(AttackCityUIWrap.set_attackCityArmyItemPrefab));
		L.RegVar("attackCityProgressItemPrefab", new LuaCSFunction(AttackCityUIWrap.get_attackCityProgressItemPrefab), new LuaCSFunction(AttackCityUIWrap.set_attackCityProgressItemPrefab));
		// These three summary lists are List<MapTroopSummary> values and are pushed to Lua as
		// objects with PushObject.
		L.RegVar("toDeclareCityTroopSummarys", new LuaCSFunction(AttackCityUIWrap.get_toDeclareCityTroopSummarys), new LuaCSFunction(AttackCityUIWrap.set_toDeclareCityTroopSummarys));
		L.RegVar("toDefenceCityTroopSummarys", new LuaCSFunction(AttackCityUIWrap.get_toDefenceCityTroopSummarys), new LuaCSFunction(AttackCityUIWrap.set_toDefenceCityTroopSummarys));
		L.RegVar("myTroopSummarys", new LuaCSFunction(AttackCityUIWrap.get_myTroopSummarys), new LuaCSFunction(AttackCityUIWrap.set_myTroopSummarys));
		// sendArmyTimeEnd and acStartTime are doubles and reach Lua as plain numbers;
		// SendArmyTimeEnd and AcStartTime further down are separate entries with different casing.
		L.RegVar("sendArmyTimeEnd", new LuaCSFunction(AttackCityUIWrap.get_sendArmyTimeEnd), new LuaCSFunction(AttackCityUIWrap.set_sendArmyTimeEnd));
		L.RegVar("acStartTime", new LuaCSFunction(AttackCityUIWrap.get_acStartTime), new LuaCSFunction(AttackCityUIWrap.set_acStartTime));
		L.RegVar("armyGroupItemPrefab", new LuaCSFunction(AttackCityUIWrap.get_armyGroupItemPrefab), new LuaCSFunction(AttackCityUIWrap.set_armyGroupItemPrefab));
		// hasGetAtkCityArmys is a bool and is pushed as a Lua boolean.
		L.RegVar("hasGetAtkCityArmys", new LuaCSFunction(AttackCityUIWrap.get_hasGetAtkCityArmys), new LuaCSFunction(AttackCityUIWrap.set_hasGetAtkCityArmys));
		// chosenCityNo here and ChosenCityNo below are distinct Lua keys that reach distinct C#
		// members; a script must use the exact casing of the one it means.
		L.RegVar("chosenCityNo", new LuaCSFunction(AttackCityUIWrap.get_chosenCityNo), new LuaCSFunction(AttackCityUIWrap.set_chosenCityNo));
		L.RegVar("chosenGateId", new LuaCSFunction(AttackCityUIWrap.get_chosenGateId), new LuaCSFunction(AttackCityUIWrap.set_chosenGateId));
		L.RegVar("cityType", new LuaCSFunction(AttackCityUIWrap.get_cityType), new LuaCSFunction(AttackCityUIWrap.set_cityType));
		L.RegVar("isCityType", new LuaCSFunction(AttackCityUIWrap.get_isCityType), new LuaCSFunction(AttackCityUIWrap.set_isCityType));
		L.RegVar("chosenTag", new LuaCSFunction(AttackCityUIWrap.get_chosenTag), new LuaCSFunction(AttackCityUIWrap.set_chosenTag));
		L.RegVar("isOurCity", new LuaCSFunction(AttackCityUIWrap.get_isOurCity), new LuaCSFunction(AttackCityUIWrap.set_isOurCity));
		L.RegVar("showAttackerTab", new LuaCSFunction(AttackCityUIWrap.get_showAttackerTab), new LuaCSFunction(AttackCityUIWrap.set_showAttackerTab));
		L.RegVar("myPreSendTroopFightForce", new LuaCSFunction(AttackCityUIWrap.get_myPreSendTroopFightForce), new LuaCSFunction(AttackCityUIWrap.set_myPreSendTroopFightForce));
		L.RegVar("needMarchTokenCount", new LuaCSFunction(AttackCityUIWrap.get_needMarchTokenCount), new LuaCSFunction(AttackCityUIWrap.set_needMarchTokenCount));
		L.RegVar("arriveTimeStamp", new LuaCSFunction(AttackCityUIWrap.get_arriveTimeStamp), new LuaCSFunction(AttackCityUIWrap.set_arriveTimeStamp));
		L.RegVar("sentTroopCount", new LuaCSFunction(AttackCityUIWrap.get_sentTroopCount), new LuaCSFunction(AttackCityUIWrap.set_sentTroopCount));
		L.RegVar("chosenTroopId", new LuaCSFunction(AttackCityUIWrap.get_chosenTroopId), new LuaCSFunction(AttackCityUIWrap.set_chosenTroopId));
		L.RegVar("chosenSpeedUpTroopId", new LuaCSFunction(AttackCityUIWrap.get_chosenSpeedUpTroopId), new LuaCSFunction(AttackCityUIWrap.set_chosenSpeedUpTroopId));
		L.RegVar("chosenArmyItem", new LuaCSFunction(AttackCityUIWrap.get_chosenArmyItem), new LuaCSFunction(AttackCityUIWrap.set_chosenArmyItem));
		L.RegVar("checkDetailArmyItem", new LuaCSFunction(AttackCityUIWrap.get_checkDetailArmyItem), new LuaCSFunction(AttackCityUIWrap.set_checkDetailArmyItem));
		L.RegVar("chosenSendTroopID", new LuaCSFunction(AttackCityUIWrap.get_chosenSendTroopID), new LuaCSFunction(AttackCityUIWrap.set_chosenSendTroopID));
		L.RegVar("chosenLeg", new LuaCSFunction(AttackCityUIWrap.get_chosenLeg), new LuaCSFunction(AttackCityUIWrap.set_chosenLeg));
		L.RegVar("cityLogsPanel", new LuaCSFunction(AttackCityUIWrap.get_cityLogsPanel), new LuaCSFunction(AttackCityUIWrap.set_cityLogsPanel));
		L.RegVar("attackArmyDatas", new LuaCSFunction(AttackCityUIWrap.get_attackArmyDatas), new LuaCSFunction(AttackCityUIWrap.set_attackArmyDatas));
		L.RegVar("defenceArmyDatas", new LuaCSFunction(AttackCityUIWrap.get_defenceArmyDatas), new LuaCSFunction(AttackCityUIWrap.set_defenceArmyDatas));
		L.RegVar("attackArmyItems", new LuaCSFunction(AttackCityUIWrap.get_attackArmyItems), new LuaCSFunction(AttackCityUIWrap.set_attackArmyItems));
		L.RegVar("defenceArmyItems", new LuaCSFunction(AttackCityUIWrap.get_defenceArmyItems), new LuaCSFunction(AttackCityUIWrap.set_defenceArmyItems));
		L.RegVar("armyItemQueue", new LuaCSFunction(AttackCityUIWrap.get_armyItemQueue), new LuaCSFunction(AttackCityUIWrap.set_armyItemQueue));
		L.RegVar("enemyArmyItemPrefab", new LuaCSFunction(AttackCityUIWrap.get_enemyArmyItemPrefab), new LuaCSFunction(AttackCityUIWrap.set_enemyArmyItemPrefab));
		L.RegVar("enemyArmySubItemPrefab", new LuaCSFunction(AttackCityUIWrap.get_enemyArmySubItemPrefab), new LuaCSFunction(AttackCityUIWrap.set_enemyArmySubItemPrefab));
		L.RegVar("soldierDetailItemList", new LuaCSFunction(AttackCityUIWrap.get_soldierDetailItemList), new LuaCSFunction(AttackCityUIWrap.set_soldierDetailItemList));
		L.RegVar("heroDetailItemList", new LuaCSFunction(AttackCityUIWrap.get_heroDetailItemList), new LuaCSFunction(AttackCityUIWrap.set_heroDetailItemList));
		L.RegVar("recycledSoldierItemQueue", new LuaCSFunction(AttackCityUIWrap.get_recycledSoldierItemQueue), new LuaCSFunction(AttackCityUIWrap.set_recycledSoldierItemQueue));
		L.RegVar("recycledHeroItemQueue", new LuaCSFunction(AttackCityUIWrap.get_recycledHeroItemQueue), new LuaCSFunction(AttackCityUIWrap.set_recycledHeroItemQueue));
		L.RegVar("needRepositionItemPrior1", new LuaCSFunction(AttackCityUIWrap.get_needRepositionItemPrior1), new LuaCSFunction(AttackCityUIWrap.set_needRepositionItemPrior1));
		L.RegVar("needRepositionItemPrior2", new LuaCSFunction(AttackCityUIWrap.get_needRepositionItemPrior2), new LuaCSFunction(AttackCityUIWrap.set_needRepositionItemPrior2));
		L.RegVar("familyMsgRecoveryList", new LuaCSFunction(AttackCityUIWrap.get_familyMsgRecoveryList), new LuaCSFunction(AttackCityUIWrap.set_familyMsgRecoveryList));
		L.RegVar("familyMsgUsedList", new LuaCSFunction(AttackCityUIWrap.get_familyMsgUsedList), new LuaCSFunction(AttackCityUIWrap.set_familyMsgUsedList));
		L.RegVar("acProgressDatas", new LuaCSFunction(AttackCityUIWrap.get_acProgressDatas), new LuaCSFunction(AttackCityUIWrap.set_acProgressDatas));
		L.RegVar("showedACProgressDatas", new LuaCSFunction(AttackCityUIWrap.get_showedACProgressDatas), new LuaCSFunction(AttackCityUIWrap.set_showedACProgressDatas));
		L.RegVar("recycledAttackProgressItemQueue", new LuaCSFunction(AttackCityUIWrap.get_recycledAttackProgressItemQueue), new LuaCSFunction(AttackCityUIWrap.set_recycledAttackProgressItemQueue));
		L.RegVar("usedAttackProgressItemList", new LuaCSFunction(AttackCityUIWrap.get_usedAttackProgressItemList), new LuaCSFunction(AttackCityUIWrap.set_usedAttackProgressItemList));
		L.RegVar("needRefreshAttackProgressList", new LuaCSFunction(AttackCityUIWrap.get_needRefreshAttackProgressList), new LuaCSFunction(AttackCityUIWrap.set_needRefreshAttackProgressList));
		L.RegVar("needWrapContent", new LuaCSFunction(AttackCityUIWrap.get_needWrapContent), new LuaCSFunction(AttackCityUIWrap.set_needWrapContent));
		L.RegVar("acProgressTotalAtkPower", new LuaCSFunction(AttackCityUIWrap.get_acProgressTotalAtkPower), new LuaCSFunction(AttackCityUIWrap.set_acProgressTotalAtkPower));
		L.RegVar("acProgressTotalDefPower", new LuaCSFunction(AttackCityUIWrap.get_acProgressTotalDefPower), new LuaCSFunction(AttackCityUIWrap.set_acProgressTotalDefPower));
		L.RegVar("attProgressArmyNum", new LuaCSFunction(AttackCityUIWrap.get_attProgressArmyNum), new LuaCSFunction(AttackCityUIWrap.set_attProgressArmyNum));
		// attProgressArmyNum and defProgressArmyNum have capitalised twins, AttProgressArmyNum and
		// DefProgressArmyNum, registered further down.
		L.RegVar("defProgressArmyNum", new LuaCSFunction(AttackCityUIWrap.get_defProgressArmyNum), new LuaCSFunction(AttackCityUIWrap.set_defProgressArmyNum));
		L.RegVar("attackCityArmyPrefab", new LuaCSFunction(AttackCityUIWrap.get_attackCityArmyPrefab), new LuaCSFunction(AttackCityUIWrap.set_attackCityArmyPrefab));
		L.RegVar("attackArmy", new LuaCSFunction(AttackCityUIWrap.get_attackArmy), new LuaCSFunction(AttackCityUIWrap.set_attackArmy));
		L.RegVar("defenceArmy", new LuaCSFunction(AttackCityUIWrap.get_defenceArmy), new LuaCSFunction(AttackCityUIWrap.set_defenceArmy));
		L.RegVar("attackArmyPos", new LuaCSFunction(AttackCityUIWrap.get_attackArmyPos), new LuaCSFunction(AttackCityUIWrap.set_attackArmyPos));
		L.RegVar("defenceArmyPos", new LuaCSFunction(AttackCityUIWrap.get_defenceArmyPos), new LuaCSFunction(AttackCityUIWrap.set_defenceArmyPos));
		L.RegVar("stateMapPage", new LuaCSFunction(AttackCityUIWrap.get_stateMapPage), new LuaCSFunction(AttackCityUIWrap.set_stateMapPage));
		L.RegVar("armyNum", new LuaCSFunction(AttackCityUIWrap.get_armyNum), new LuaCSFunction(AttackCityUIWrap.set_armyNum));
		L.RegVar("progressStarted", new LuaCSFunction(AttackCityUIWrap.get_progressStarted), new LuaCSFunction(AttackCityUIWrap.set_progressStarted));
		L.RegVar("isFirstBattle", new LuaCSFunction(AttackCityUIWrap.get_isFirstBattle), new LuaCSFunction(AttackCityUIWrap.set_isFirstBattle));
		L.RegVar("warRoundTimer", new LuaCSFunction(AttackCityUIWrap.get_warRoundTimer), new LuaCSFunction(AttackCityUIWrap.set_warRoundTimer));
		L.RegVar("stateLabelTime", new LuaCSFunction(AttackCityUIWrap.get_stateLabelTime), new LuaCSFunction(AttackCityUIWrap.set_stateLabelTime));
		L.RegVar("acPlayIndex", new LuaCSFunction(AttackCityUIWrap.get_acPlayIndex), new LuaCSFunction(AttackCityUIWrap.set_acPlayIndex));
		L.RegVar("warVFXStart", new LuaCSFunction(AttackCityUIWrap.get_warVFXStart), new LuaCSFunction(AttackCityUIWrap.set_warVFXStart));
		L.RegVar("hasShowRoundItem", new LuaCSFunction(AttackCityUIWrap.get_hasShowRoundItem), new LuaCSFunction(AttackCityUIWrap.set_hasShowRoundItem));
		L.RegVar("isDefCity", new LuaCSFunction(AttackCityUIWrap.get_isDefCity), new LuaCSFunction(AttackCityUIWrap.set_isDefCity));
		L.RegVar("showPKLog", new LuaCSFunction(AttackCityUIWrap.get_showPKLog), new LuaCSFunction(AttackCityUIWrap.set_showPKLog));
		L.RegVar("needGetArmyInfo", new LuaCSFunction(AttackCityUIWrap.get_needGetArmyInfo), new LuaCSFunction(AttackCityUIWrap.set_needGetArmyInfo));
		L.RegVar("attackerTotalFightForce", new LuaCSFunction(AttackCityUIWrap.get_attackerTotalFightForce), new LuaCSFunction(AttackCityUIWrap.set_attackerTotalFightForce));
		L.RegVar("defencerTotalFightForce", new LuaCSFunction(AttackCityUIWrap.get_defencerTotalFightForce), new LuaCSFunction(AttackCityUIWrap.set_defencerTotalFightForce));
		L.RegVar("selfRankData", new LuaCSFunction(AttackCityUIWrap.get_selfRankData), new LuaCSFunction(AttackCityUIWrap.set_selfRankData));
		L.RegVar("sendArmyEndTime", new LuaCSFunction(AttackCityUIWrap.get_sendArmyEndTime), new LuaCSFunction(AttackCityUIWrap.set_sendArmyEndTime));
		L.RegVar("attackCityStartTime", new LuaCSFunction(AttackCityUIWrap.get_attackCityStartTime), new LuaCSFunction(AttackCityUIWrap.set_attackCityStartTime));
		// mIsInited is writable from Lua, while IsInited further down is registered with a null
		// setter and is read-only.
		L.RegVar("mIsInited", new LuaCSFunction(AttackCityUIWrap.get_mIsInited), new LuaCSFunction(AttackCityUIWrap.set_mIsInited));
		L.RegVar("buttonAdjustPos", new LuaCSFunction(AttackCityUIWrap.get_buttonAdjustPos), new LuaCSFunction(AttackCityUIWrap.set_buttonAdjustPos));
		L.RegVar("passData", new LuaCSFunction(AttackCityUIWrap.get_passData), new LuaCSFunction(AttackCityUIWrap.set_passData));
		L.RegVar("attackCityArmyPKLogData", new LuaCSFunction(AttackCityUIWrap.get_attackCityArmyPKLogData), new LuaCSFunction(AttackCityUIWrap.set_attackCityArmyPKLogData));
		L.RegVar("userTokenNum", new LuaCSFunction(AttackCityUIWrap.get_userTokenNum), new LuaCSFunction(AttackCityUIWrap.set_userTokenNum));
		L.RegVar("isAfterSendToCloseSendRegion", new LuaCSFunction(AttackCityUIWrap.get_isAfterSendToCloseSendRegion), new LuaCSFunction(AttackCityUIWrap.set_isAfterSendToCloseSendRegion));
		// AttackCityArmyPKLogData differs from attackCityArmyPKLogData above only in its first
		// letter, so Lua sees two entries.
		L.RegVar("AttackCityArmyPKLogData", new LuaCSFunction(AttackCityUIWrap.get_AttackCityArmyPKLogData), new LuaCSFunction(AttackCityUIWrap.set_AttackCityArmyPKLogData));
		// IsPassType, IsSelfCity and IsDefCity have no setter; a Lua assignment to any of them
		// raises an error.
		L.RegVar("IsPassType", new LuaCSFunction(AttackCityUIWrap.get_IsPassType), null);
		L.RegVar("IsSelfCity", new LuaCSFunction(AttackCityUIWrap.get_IsSelfCity), null);
		L.RegVar("IsDefCity", new LuaCSFunction(AttackCityUIWrap.get_IsDefCity), null);
		// ShowPKLog is writable, unlike the three read-only entries just above it, and is separate
		// from the lowercase showPKLog entry.
		L.RegVar("ShowPKLog", new LuaCSFunction(AttackCityUIWrap.get_ShowPKLog), new LuaCSFunction(AttackCityUIWrap.set_ShowPKLog));
		L.RegVar("SentTroopCount", new LuaCSFunction(AttackCityUIWrap.get_SentTroopCount), new LuaCSFunction(AttackCityUIWrap.set_SentTroopCount));
		L.RegVar("AttProgressArmyNum", new LuaCSFunction(AttackCityUIWrap.get_AttProgressArmyNum), new LuaCSFunction(AttackCityUIWrap.set_AttProgressArmyNum));
		L.RegVar("DefProgressArmyNum", new LuaCSFunction(AttackCityUIWrap.get_DefProgressArmyNum), new LuaCSFunction(AttackCityUIWrap.set_DefProgressArmyNum));
		L.RegVar("SendArmyTimeEnd", new LuaCSFunction(AttackCityUIWrap.get_SendArmyTimeEnd), new LuaCSFunction(AttackCityUIWrap.set_SendArmyTimeEnd));
		L.RegVar("AcStartTime", new LuaCSFunction(AttackCityUIWrap.get_AcStartTime), new LuaCSFunction(AttackCityUIWrap.set_AcStartTime));
		L.RegVar("NeedGetArmyInfo", new LuaCSFunction(AttackCityUIWrap.get_NeedGetArmyInfo), new LuaCSFunction(AttackCityUIWrap.set_NeedGetArmyInfo));
		// IsInited is read-only from Lua; changes have to go through mIsInited or C# code.
		L.RegVar("IsInited", new LuaCSFunction(AttackCityUIWrap.get_IsInited), null);
		L.RegVar("ChosenCityNo", new LuaCSFunction(AttackCityUIWrap.get_ChosenCityNo), new LuaCSFunction(AttackCityUIWrap.set_ChosenCityNo));
		L.RegVar("ChosenSpeedUpTroopId", new LuaCSFunction(AttackCityUIWrap.get_ChosenSpeedUpTroopId), new LuaCSFunction(AttackCityUIWrap.set_ChosenSpeedUpTroopId));
		L.RegVar("ChosenTroopId", new LuaCSFunction(AttackCityUIWrap.get_ChosenTroopId), new LuaCSFunction(AttackCityUIWrap.set_ChosenTroopId));
		// Closes the class table; Reg calls made after this point would no longer attach to
		// AttackCityUI.
		L.EndClass();
	}

	/// <summary>
	/// Lua entry for ui:RefreshByAttackCityState(). The stack must hold exactly one value, the
	/// receiver; extra trailing arguments, which plain Lua functions would ignore, raise an error
	/// here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshByAttackCityState(IntPtr L)
	{
		try
		{
			// A dot-syntax call without a receiver leaves 0 values on the stack and fails this
			// check.
			ToLua.CheckArgsCount(L, 1);
			// Slot 1 must hold an AttackCityUI; a value of another type is reported as a Lua
			// argument error before the method runs.
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.RefreshByAttackCityState();
			// Returns 0 because nothing was pushed, so the Lua caller gets no results.
			return 0;
		}
		catch (Exception e)
		{
			// Converts a C# exception from the call into a Lua error, so the failure reaches the
			// Lua caller as an error with the exception text instead of unwinding through the
			// native Lua call.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:RefreshStateCountDownLabel(); takes only the receiver and returns nothing
	/// to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshStateCountDownLabel(IntPtr L)
	{
		try
		{
			// Exactly one stack value is accepted: the receiver.
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.RefreshStateCountDownLabel();
			return 0;
		}
		catch (Exception e)
		{
			// Any exception thrown by the method becomes a Lua error at the call site.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:JudgeNegative(n), which returns a 64-bit result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int JudgeNegative(IntPtr L)
	{
		try
		{
			// Receiver plus the number; any other count is rejected.
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			// luaL_checknumber returns a double, and the cast truncates toward zero: 3.9 arrives
			// as 3 and -3.9 as -3. A numeric string such as "12" is also accepted, as with Lua's
			// own luaL_checknumber. Integers above 2^53 cannot be held exactly by the double and
			// lose precision before the cast.
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 2);
			long o = obj.JudgeNegative(arg0);
			// The long result is pushed through ToLua's 64-bit integer path rather than as a plain
			// Lua number.
			LuaDLL.tolua_pushint64(L, o);
			// One value pushed, so Lua receives one result.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:GetLeftSendArmyTime(); returns the remaining time as a TimeSpan object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLeftSendArmyTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			// TimeSpan is a struct, so the call to PushObject below boxes a copy of this value;
			// later changes on the C# side do not alter what Lua holds.
			TimeSpan o = obj.GetLeftSendArmyTime();
			ToLua.PushObject(L, o);
			// Lua gets one result, the boxed TimeSpan.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:GetLeftPreWarTime(); same shape as GetLeftSendArmyTime, returning a boxed
	/// TimeSpan.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLeftPreWarTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			// The struct result is boxed when pushed, giving Lua its own copy.
			TimeSpan o = obj.GetLeftPreWarTime();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:Start(); calling it from Lua runs Start at once on the given object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Only the receiver is accepted.
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:Init(); takes only the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Extra arguments are an error, not ignored.
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:LoadOnceRes(); hands back the IEnumerator the method returns.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadOnceRes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			// Only the enumerator object is produced here; stepping it, for example as a
			// coroutine, is up to whoever receives it in Lua.
			IEnumerator o = obj.LoadOnceRes();
			ToLua.PushObject(L, o);
			// One result: the enumerator.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:LoadOnceRes2(...), dispatching between two C# overloads by argument count.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadOnceRes2(IntPtr L)
	{
		try
		{
			// The count includes the receiver in slot 1, so two strings give 3 and two strings
			// plus a callback give 4.
			int count = LuaDLL.lua_gettop(L);

			// Three values: receiver, and two strings for the two-parameter overload.
			if (count == 3)
			{
				AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
				// CheckString requires slot 2 to be a string; a number in that slot is handled by
				// ToLua's string check, not by this code.
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				IEnumerator o = obj.LoadOnceRes2(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				// CheckDelegate turns the Lua function in slot 4 into an Action<GameObject> that
				// calls back into Lua when the C# side invokes it.
				Action<GameObject> arg2 = (Action<GameObject>)ToLua.CheckDelegate<Action<GameObject>>(L, 4);
				IEnumerator o = obj.LoadOnceRes2(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Any other count, for example 2 or 5, matches no overload and raises a Lua error
				// carrying this text.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: AttackCityUI.LoadOnceRes2");
			}
		}
		catch (Exception e)
		{
			// Exceptions from either overload are converted to a Lua error here.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:LoadRes(go, ui, name, callback); needs all four arguments, for five stack
	/// values with the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadRes(IntPtr L)
	{
		try
		{
			// Receiver plus four arguments; there is no shorter form.
			ToLua.CheckArgsCount(L, 5);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			// Slot 2 must be a GameObject, checked against the type passed here.
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			// Slot 3 must be a BaseUI or a subclass of it.
			BaseUI arg1 = (BaseUI)ToLua.CheckObject(L, 3, typeof(BaseUI));
			string arg2 = ToLua.CheckString(L, 4);
			// The Lua function in slot 5 becomes a parameterless Action that re-enters Lua when C#
			// invokes it.
			Action arg3 = (Action)ToLua.CheckDelegate<Action>(L, 5);
			obj.LoadRes(arg0, arg1, arg2, arg3);
			// Nothing pushed; LoadRes reports back only through the callback.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:UnLoadRes(); receiver only, no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnLoadRes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.UnLoadRes();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:OnShow(text); one string argument after the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnShow(IntPtr L)
	{
		try
		{
			// Receiver plus one string; calling ui:OnShow() with no argument fails this check.
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.OnShow(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:OnClose(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnClose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.OnClose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ResetWarVFX(); receiver only, no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetWarVFX(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.ResetWarVFX();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:CheckWarVFX(); receiver only, no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckWarVFX(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.CheckWarVFX();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ShowPage(n) with one integer argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowPage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			// Fractional page values are truncated toward zero: 2.7 becomes 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ShowPage(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:CreateTroops(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateTroops(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.CreateTroops();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:CheckCityType(flag).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckCityType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			// luaL_checkboolean accepts only a Lua boolean; nil or a number in slot 2 raises a
			// type error rather than being read as false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.CheckCityType(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:CheckVFX(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckVFX(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.CheckVFX();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:AttackCityPlayBattleVFX(dict).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AttackCityPlayBattleVFX(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			// Slot 2 must already be a C# Dictionary<GateId,int> object of exactly that type,
			// checked against the type passed here.
			Dictionary<GateId,int> arg0 = (Dictionary<GateId,int>)ToLua.CheckObject(L, 2, typeof(Dictionary<GateId,int>));
			obj.AttackCityPlayBattleVFX(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ShowPageForFamilyUsed(n); the integer is truncated from the Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowPageForFamilyUsed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			// 4.0 and 4.9 both arrive as 4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ShowPageForFamilyUsed(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ClosePageForFamilyUsed(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClosePageForFamilyUsed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.ClosePageForFamilyUsed();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:CheckAttackCityState(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckAttackCityState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.CheckAttackCityState();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:AfterLoadAtlasForFamilyUsed(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AfterLoadAtlasForFamilyUsed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.AfterLoadAtlasForFamilyUsed();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:Update(); runs the method once, immediately, for the object in slot 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:RefreshClouds(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshClouds(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.RefreshClouds();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:RefreshOwnerInfo(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshOwnerInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.RefreshOwnerInfo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:RefreshCityInfos(n) with one truncated integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshCityInfos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			// A negative fraction truncates toward zero, so -0.5 arrives as 0.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RefreshCityInfos(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ArmyPageSwitchRegionToSendArmy(flag); the flag must be a real boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ArmyPageSwitchRegionToSendArmy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ArmyPageSwitchRegionToSendArmy(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:GetAtkCityArmysInfo(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAtkCityArmysInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.GetAtkCityArmysInfo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:GetCityGatePreWarDataFinish(json).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCityGatePreWarDataFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			// Slot 2 must be a JsonObject from the SimpleJson library; a plain Lua table does not
			// pass the type check.
			JsonObject arg0 = (JsonObject)ToLua.CheckObject(L, 2, typeof(JsonObject));
			obj.GetCityGatePreWarDataFinish(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:FalseArmyData(n) with one integer argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FalseArmyData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.FalseArmyData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:GetAtkCityArmysFinish(json) with one JsonObject argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAtkCityArmysFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			// The JsonObject is passed by reference to the method, the same object Lua holds.
			JsonObject arg0 = (JsonObject)ToLua.CheckObject(L, 2, typeof(JsonObject));
			obj.GetAtkCityArmysFinish(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:HandleAtkCityArmysData(json) with one JsonObject argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HandleAtkCityArmysData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			JsonObject arg0 = (JsonObject)ToLua.CheckObject(L, 2, typeof(JsonObject));
			obj.HandleAtkCityArmysData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ShowArmysPage(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowArmysPage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.ShowArmysPage();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:SetArmyPageState(flag); boolean required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetArmyPageState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetArmyPageState(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:RefreshACArmyItems(flag); boolean required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshACArmyItems(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.RefreshACArmyItems(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:GetCityGateInWarDataFinish(json) with one JsonObject argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCityGateInWarDataFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			JsonObject arg0 = (JsonObject)ToLua.CheckObject(L, 2, typeof(JsonObject));
			obj.GetCityGateInWarDataFinish(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:Test01(n) with one truncated integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Test01(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Test01(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:CheckWarProgressStart(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckWarProgressStart(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.CheckWarProgressStart();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:RefreshBattleFieldPrompt(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshBattleFieldPrompt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.RefreshBattleFieldPrompt();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ShowNextWarProgressResult(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowNextWarProgressResult(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.ShowNextWarProgressResult();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ShowNextWarProgressArmy(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowNextWarProgressArmy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.ShowNextWarProgressArmy();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:PlayBattleSoundDelay(); returns the method's IEnumerator to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayBattleSoundDelay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			// The enumerator is only handed back; nothing here steps it.
			IEnumerator o = obj.PlayBattleSoundDelay();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ShowHistoryWarProgressArmy(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowHistoryWarProgressArmy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.ShowHistoryWarProgressArmy();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ShowNextWarProgressItem(n [, flag]), dispatching on stack size.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowNextWarProgressItem(IntPtr L)
	{
		try
		{
			// With the receiver counted, one integer gives 2 and an integer plus a boolean gives
			// 3.
			int count = LuaDLL.lua_gettop(L);

			// Two values select the one-parameter overload, so the C# default or overload logic
			// for the boolean applies.
			if (count == 2)
			{
				AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.ShowNextWarProgressItem(arg0);
				return 0;
			}
			else if (count == 3)
			{
				AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.ShowNextWarProgressItem(arg0, arg1);
				return 0;
			}
			else
			{
				// Counts other than 2 or 3 raise a Lua error with this text.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: AttackCityUI.ShowNextWarProgressItem");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:RefreshAttackProgressList(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshAttackProgressList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.RefreshAttackProgressList();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:AddAttackProgressItem(); receiver only, no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddAttackProgressItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.AddAttackProgressItem();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:RecycleAttackProgressItem(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RecycleAttackProgressItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.RecycleAttackProgressItem();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:InitializeAttackProgressItem(go, a, b); a GameObject and two integers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitializeAttackProgressItem(IntPtr L)
	{
		try
		{
			// Four values: receiver, GameObject, and two numbers.
			ToLua.CheckArgsCount(L, 4);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			// Both integers are truncated from Lua numbers separately: 1.5 and 2.5 arrive as 1 and
			// 2.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.InitializeAttackProgressItem(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:InitPreAttackerItem(go, a, b); same argument layout as
	/// InitializeAttackProgressItem.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitPreAttackerItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			// The two integers in slots 3 and 4 keep their order as the second and third C#
			// parameters.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.InitPreAttackerItem(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:InitPreDefencerItem(go, a, b); same layout as InitPreAttackerItem.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitPreDefencerItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.InitPreDefencerItem(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:RefreshAttackItemCtrl(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshAttackItemCtrl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.RefreshAttackItemCtrl();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:RefreshAttackItem(flag); boolean required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshAttackItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.RefreshAttackItem(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:RefreshProgressFightForce(n) with one truncated integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshProgressFightForce(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RefreshProgressFightForce(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ButtonHeroGroupOnClick(); takes no click object, unlike most OnClick
	/// wrappers here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonHeroGroupOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.ButtonHeroGroupOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:CityGateOnClick(go); the clicked GameObject is passed in slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CityGateOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			// Slot 2 is checked against the GameObject type before the handler runs.
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.CityGateOnClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:DeclareWarOnClick(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DeclareWarOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.DeclareWarOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:DeclareConfirmCallback(flag); the boolean is required, so a Lua caller must
	/// pass true or false explicitly.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DeclareConfirmCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.DeclareConfirmCallback(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:DeclareCloseCallback(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DeclareCloseCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.DeclareCloseCallback();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:AcDeclareWarFinish(json) with one JsonObject argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AcDeclareWarFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			JsonObject arg0 = (JsonObject)ToLua.CheckObject(L, 2, typeof(JsonObject));
			obj.AcDeclareWarFinish(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:RefreshDeclareWarAndDefenceFamilys(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshDeclareWarAndDefenceFamilys(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.RefreshDeclareWarAndDefenceFamilys();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:CloseOnClick(go); a GameObject argument is required even if the handler
	/// does not need one.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CloseOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.CloseOnClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ExitPage([flag]); selects the overload by whether a boolean was passed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ExitPage(IntPtr L)
	{
		try
		{
			// 1 means receiver only; 2 means receiver and boolean.
			int count = LuaDLL.lua_gettop(L);

			// The parameterless overload is used when no boolean is given.
			if (count == 1)
			{
				AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
				obj.ExitPage();
				return 0;
			}
			else if (count == 2)
			{
				AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.ExitPage(arg0);
				return 0;
			}
			else
			{
				// Any other count raises a Lua error naming ExitPage.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: AttackCityUI.ExitPage");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:AttackerTabPressed(flag); boolean required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AttackerTabPressed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.AttackerTabPressed(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:AttackerTabOnClick(go); GameObject required in slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AttackerTabOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.AttackerTabOnClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:DefencerTabOnClick(go); GameObject required in slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DefencerTabOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.DefencerTabOnClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:RefreshArmyPageFightForce(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshArmyPageFightForce(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.RefreshArmyPageFightForce();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:GoToArmyGroup(flag); boolean required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GoToArmyGroup(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.GoToArmyGroup(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ArmysPageArrangeTroopsButtonOnClick(go); GameObject required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ArmysPageArrangeTroopsButtonOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.ArmysPageArrangeTroopsButtonOnClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:AttackCitySwitchLegionChange(legion).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AttackCitySwitchLegionChange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			// Slot 2 must be a Legion object; the check uses the Legion type passed here.
			Legion arg0 = (Legion)ToLua.CheckObject(L, 2, typeof(Legion));
			obj.AttackCitySwitchLegionChange(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:AttackCitySwitchLegionOnClick(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AttackCitySwitchLegionOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.AttackCitySwitchLegionOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:AttackCityTroopDetailBlackCallback(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AttackCityTroopDetailBlackCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.AttackCityTroopDetailBlackCallback();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:RefreshTroopDetailPage(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshTroopDetailPage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.RefreshTroopDetailPage();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:RecallArmyPageRecallButtonOnClick(go); GameObject required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RecallArmyPageRecallButtonOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.RecallArmyPageRecallButtonOnClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ArmysPageForceFightButtonOnClick(go); GameObject required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ArmysPageForceFightButtonOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.ArmysPageForceFightButtonOnClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ForceFightConfirm(flag); boolean required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ForceFightConfirm(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ForceFightConfirm(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ArmysPageSendTroopsButtonOnClick(go); GameObject required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ArmysPageSendTroopsButtonOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.ArmysPageSendTroopsButtonOnClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:CheckSendTroops(flag); boolean required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckSendTroops(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.CheckSendTroops(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:SendTroopsCallBack(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendTroopsCallBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.SendTroopsCallBack();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:CheckDataArmyPosIfRepeat(dict), which returns a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckDataArmyPosIfRepeat(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			// Slot 2 must be a C# Dictionary<SoldierId,int> of exactly that type.
			Dictionary<SoldierId,int> arg0 = (Dictionary<SoldierId,int>)ToLua.CheckObject(L, 2, typeof(Dictionary<SoldierId,int>));
			bool o = obj.CheckDataArmyPosIfRepeat(arg0);
			// The C# bool is pushed as a Lua boolean, so the Lua caller can test it directly in an
			// if.
			LuaDLL.lua_pushboolean(L, o);
			// One value returned to Lua.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:SendTroopsConfirmCallback(flag); boolean required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendTroopsConfirmCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SendTroopsConfirmCallback(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ACSendTroopFinish(a, b) with two JsonObject arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ACSendTroopFinish(IntPtr L)
	{
		try
		{
			// Receiver plus two JsonObjects, three stack values in all.
			ToLua.CheckArgsCount(L, 3);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			JsonObject arg0 = (JsonObject)ToLua.CheckObject(L, 2, typeof(JsonObject));
			// Slots 2 and 3 map in order to the first and second C# parameters; swapping them in
			// Lua swaps them here.
			JsonObject arg1 = (JsonObject)ToLua.CheckObject(L, 3, typeof(JsonObject));
			obj.ACSendTroopFinish(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:AfterSendTroopConfirmCallback(flag); boolean required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AfterSendTroopConfirmCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.AfterSendTroopConfirmCallback(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ArmysPageCloseOnClick(go); GameObject required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ArmysPageCloseOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.ArmysPageCloseOnClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ArmysPageHelpOnClick(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ArmysPageHelpOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.ArmysPageHelpOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:RecallArmysPageHelpOnClick(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RecallArmysPageHelpOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.RecallArmysPageHelpOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:InitSendArmyInfo(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitSendArmyInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.InitSendArmyInfo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:AddArmyGroupItemToTable(go, soldier), returning the ArmyGroupItem the
	/// method produces.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddArmyGroupItemToTable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			// Slot 3 must be a Soldier object.
			Soldier arg1 = (Soldier)ToLua.CheckObject(L, 3, typeof(Soldier));
			ArmyGroupItem o = obj.AddArmyGroupItemToTable(arg0, arg1);
			// The returned ArmyGroupItem is pushed with Push, so Lua gets it as a usable object
			// reference.
			ToLua.Push(L, o);
			// One result returned to Lua.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:AddNewArmyGroupItemForLevel(n) with one truncated integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddNewArmyGroupItemForLevel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.AddNewArmyGroupItemForLevel(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:CityLevelChanged(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CityLevelChanged(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.CityLevelChanged();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:AddNewArmyGroupItemForCurrentLevel(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddNewArmyGroupItemForCurrentLevel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.AddNewArmyGroupItemForCurrentLevel();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:UpdateTotalFightingPower([hero]), dispatching by stack size.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateTotalFightingPower(IntPtr L)
	{
		try
		{
			// Receiver only gives 1; receiver and hero give 2.
			int count = LuaDLL.lua_gettop(L);

			// No hero passed: the parameterless overload runs.
			if (count == 1)
			{
				AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
				obj.UpdateTotalFightingPower();
				return 0;
			}
			else if (count == 2)
			{
				AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
				// Slot 2 must be a Hero object for the one-parameter overload.
				Hero arg0 = (Hero)ToLua.CheckObject(L, 2, typeof(Hero));
				obj.UpdateTotalFightingPower(arg0);
				return 0;
			}
			else
			{
				// Any other count raises a Lua error naming UpdateTotalFightingPower.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: AttackCityUI.UpdateTotalFightingPower");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:RefreshArmyBattlePos(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshArmyBattlePos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.RefreshArmyBattlePos();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ClearArmyBattlePos(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearArmyBattlePos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.ClearArmyBattlePos();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:SetAtkCityArmysFinish(json) with one JsonObject argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAtkCityArmysFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			JsonObject arg0 = (JsonObject)ToLua.CheckObject(L, 2, typeof(JsonObject));
			obj.SetAtkCityArmysFinish(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:RefreshFlags(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshFlags(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.RefreshFlags();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:GetRow(n), returning an integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			// The index is truncated before the call: 7.9 is passed as 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetRow(arg0);
			// The int result reaches Lua as an integer value.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:GetColumn(n), returning an integer; same conversion as GetRow.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetColumn(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			// Truncated toward zero before the call, so -1.5 is passed as -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetColumn(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ResetFlags(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetFlags(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.ResetFlags();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:RecycleAttackCityArmyItem(list).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RecycleAttackCityArmyItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			// Slot 2 must be a C# List<AttackCityArmyItem> object; a Lua table of items does not
			// pass this type check.
			List<AttackCityArmyItem> arg0 = (List<AttackCityArmyItem>)ToLua.CheckObject(L, 2, typeof(List<AttackCityArmyItem>));
			obj.RecycleAttackCityArmyItem(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:AddAttackCityArmyItem(wrap), returning the new AttackCityArmyItem.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddAttackCityArmyItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			// Slot 2 must be a UIWrapContent component.
			UIWrapContent arg0 = (UIWrapContent)ToLua.CheckObject(L, 2, typeof(UIWrapContent));
			AttackCityArmyItem o = obj.AddAttackCityArmyItem(arg0);
			// The created item is pushed so the Lua caller can keep and use it.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:PonyOnClick(item); slot 2 must be an AttackCityArmyItem.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PonyOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			AttackCityArmyItem arg0 = (AttackCityArmyItem)ToLua.CheckObject(L, 2, typeof(AttackCityArmyItem));
			obj.PonyOnClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ACArmyItemRecallArmyOnClick(item); slot 2 must be an AttackCityArmyItem.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ACArmyItemRecallArmyOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			AttackCityArmyItem arg0 = (AttackCityArmyItem)ToLua.CheckObject(L, 2, typeof(AttackCityArmyItem));
			obj.ACArmyItemRecallArmyOnClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:AcRecallTroopFinish(text, json).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AcRecallTroopFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			// Slot 2 is read as a string and slot 3 as a JsonObject, in that order.
			string arg0 = ToLua.CheckString(L, 2);
			JsonObject arg1 = (JsonObject)ToLua.CheckObject(L, 3, typeof(JsonObject));
			obj.AcRecallTroopFinish(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:AddAttackCityProgressItem(), returning the AttackCityProgressItem it
	/// creates.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddAttackCityProgressItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			AttackCityProgressItem o = obj.AddAttackCityProgressItem();
			// The new item is pushed as the single Lua result.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:RecycleAllAttackCityProgressItems(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RecycleAllAttackCityProgressItems(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.RecycleAllAttackCityProgressItems();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:AdjustPosOnClick(item); slot 2 must be an AttackCityArmyItem.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AdjustPosOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			AttackCityArmyItem arg0 = (AttackCityArmyItem)ToLua.CheckObject(L, 2, typeof(AttackCityArmyItem));
			obj.AdjustPosOnClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ACArmyItemHeadIconOnClick(item); slot 2 must be an AttackCityArmyItem.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ACArmyItemHeadIconOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			AttackCityArmyItem arg0 = (AttackCityArmyItem)ToLua.CheckObject(L, 2, typeof(AttackCityArmyItem));
			obj.ACArmyItemHeadIconOnClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ACArmyItemSpeedUpOnClick(item); slot 2 must be an AttackCityArmyItem.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ACArmyItemSpeedUpOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			AttackCityArmyItem arg0 = (AttackCityArmyItem)ToLua.CheckObject(L, 2, typeof(AttackCityArmyItem));
			obj.ACArmyItemSpeedUpOnClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:SpeedUpConfirm(flag); boolean required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SpeedUpConfirm(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SpeedUpConfirm(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:UseMarchOrderFinish(a, b) with two JsonObject arguments in order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UseMarchOrderFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			JsonObject arg0 = (JsonObject)ToLua.CheckObject(L, 2, typeof(JsonObject));
			JsonObject arg1 = (JsonObject)ToLua.CheckObject(L, 3, typeof(JsonObject));
			obj.UseMarchOrderFinish(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:TroopDetailCloseOnClick(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TroopDetailCloseOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.TroopDetailCloseOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ACGetTroopDetailFinish(json, item); a JsonObject then an
	/// AttackCityArmyItem.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ACGetTroopDetailFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			JsonObject arg0 = (JsonObject)ToLua.CheckObject(L, 2, typeof(JsonObject));
			// Slot 3 must be the AttackCityArmyItem; the order of the two arguments matters
			// because their types differ.
			AttackCityArmyItem arg1 = (AttackCityArmyItem)ToLua.CheckObject(L, 3, typeof(AttackCityArmyItem));
			obj.ACGetTroopDetailFinish(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:RefreshTroop(array).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshTroop(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			// Slot 2 must be a SimpleJson JsonArray, not a JsonObject or a Lua table.
			JsonArray arg0 = (JsonArray)ToLua.CheckObject(L, 2, typeof(JsonArray));
			obj.RefreshTroop(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:AddSoldierItem(soldier, n); a Soldier then a truncated integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddSoldierItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			Soldier arg0 = (Soldier)ToLua.CheckObject(L, 2, typeof(Soldier));
			// The count in slot 3 is truncated: 10.6 arrives as 10.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.AddSoldierItem(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:AddHeroItem(hero, table); a Hero then a UITable.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddHeroItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			Hero arg0 = (Hero)ToLua.CheckObject(L, 2, typeof(Hero));
			// Slot 3 must be a UITable component, checked against that type.
			UITable arg1 = (UITable)ToLua.CheckObject(L, 3, typeof(UITable));
			obj.AddHeroItem(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:RepositionItemPrior1(); returns the method's IEnumerator without stepping
	/// it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RepositionItemPrior1(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			// The returned enumerator is pushed as a plain object for the Lua side to run or
			// discard.
			IEnumerator o = obj.RepositionItemPrior1();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:RepositionItemPrior2(); same shape as RepositionItemPrior1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RepositionItemPrior2(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			IEnumerator o = obj.RepositionItemPrior2();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:RepositionItemPrior3(); same shape as RepositionItemPrior1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RepositionItemPrior3(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			IEnumerator o = obj.RepositionItemPrior3();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:RemoveAllAttackCityArmyItems(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveAllAttackCityArmyItems(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.RemoveAllAttackCityArmyItems();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:InitArmy(flag, soldierId, n); a boolean, a SoldierId and an integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitArmy(IntPtr L)
	{
		try
		{
			// Receiver plus three arguments; all three are required.
			ToLua.CheckArgsCount(L, 4);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Slot 3 must be a SoldierId, checked against that type.
			SoldierId arg1 = (SoldierId)ToLua.CheckObject(L, 3, typeof(SoldierId));
			// The integer in slot 4 is truncated toward zero.
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.InitArmy(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:UpdateArmyPos(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateArmyPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.UpdateArmyPos();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ShowAdjustArmyPosSaveDialog(flag); boolean required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowAdjustArmyPosSaveDialog(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ShowAdjustArmyPosSaveDialog(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ButtonAdjustPosOnClick(); receiver only, unlike
	/// ButtonAdjustPosChoiceOnClick which takes a GameObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonAdjustPosOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.ButtonAdjustPosOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ButtonAdjustPosChoiceOnClick(go); GameObject required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonAdjustPosChoiceOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.ButtonAdjustPosChoiceOnClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ButtonAdjustPosChoiceFinish(json, n); a JsonObject then a truncated
	/// integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonAdjustPosChoiceFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			JsonObject arg0 = (JsonObject)ToLua.CheckObject(L, 2, typeof(JsonObject));
			// Slot 3 is truncated: 3.99 arrives as 3.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.ButtonAdjustPosChoiceFinish(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ButtonRankRewardOnClick(go); GameObject required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonRankRewardOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.ButtonRankRewardOnClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ButtonRankOnClick(go); GameObject required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonRankOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.ButtonRankOnClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:GetACRankReward(n), returning an integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetACRankReward(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			// The argument is truncated toward zero before the call.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetACRankReward(arg0);
			// The int result is pushed as a Lua integer, one result.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:GetACRankKoReward(); receiver only, returns one integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetACRankKoReward(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			int o = obj.GetACRankKoReward();
			// The int result is returned to Lua as a single integer.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:AcRankRewardFinish(json) with one JsonObject argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AcRankRewardFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			JsonObject arg0 = (JsonObject)ToLua.CheckObject(L, 2, typeof(JsonObject));
			obj.AcRankRewardFinish(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ButtonDailyRewardOnClick(go); GameObject required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonDailyRewardOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.ButtonDailyRewardOnClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:AcDailyRewardFinish(json) with one JsonObject argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AcDailyRewardFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			JsonObject arg0 = (JsonObject)ToLua.CheckObject(L, 2, typeof(JsonObject));
			obj.AcDailyRewardFinish(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:GetAttackCityStateCallback(json) with one JsonObject argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAttackCityStateCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			JsonObject arg0 = (JsonObject)ToLua.CheckObject(L, 2, typeof(JsonObject));
			obj.GetAttackCityStateCallback(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:RankPageClose(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RankPageClose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.RankPageClose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ShowPageBottomArmyPageSendTroopsBar(flag); boolean required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowPageBottomArmyPageSendTroopsBar(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ShowPageBottomArmyPageSendTroopsBar(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:SetSendArmyEndTimeDateTime(n) with one 64-bit integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSendArmyEndTimeDateTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			// The Lua number is a double, so a value above 2^53 is already rounded before this
			// cast to long; fractions are truncated, so 1.9 becomes 1.
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 2);
			obj.SetSendArmyEndTimeDateTime(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:SetACStartTimeDateTime(n) with one 64-bit integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetACStartTimeDateTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			// Same double-to-long path as SetSendArmyEndTimeDateTime: truncation toward zero,
			// exact only up to 2^53.
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 2);
			obj.SetACStartTimeDateTime(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ShowPreAttackCityDetail(item); slot 2 must be an AttackCityArmyItem.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowPreAttackCityDetail(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			AttackCityArmyItem arg0 = (AttackCityArmyItem)ToLua.CheckObject(L, 2, typeof(AttackCityArmyItem));
			obj.ShowPreAttackCityDetail(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:UpdatePreAttackCityFightCount(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdatePreAttackCityFightCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.UpdatePreAttackCityFightCount();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:RefreshLogs(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshLogs(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.RefreshLogs();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ButtonDefenseOnClick(go); GameObject required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonDefenseOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.ButtonDefenseOnClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:DefenseConfirmCallback(flag); boolean required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DefenseConfirmCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.DefenseConfirmCallback(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:DefenseCloseCallback(); receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DefenseCloseCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			obj.DefenseCloseCallback();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:AcDefenseFinish(json) with one JsonObject argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AcDefenseFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			JsonObject arg0 = (JsonObject)ToLua.CheckObject(L, 2, typeof(JsonObject));
			obj.AcDefenseFinish(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:WarFamilyButtonOnClick(go); GameObject required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WarFamilyButtonOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.WarFamilyButtonOnClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:DispatchInformationButtonOnClick(go); GameObject required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DispatchInformationButtonOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.DispatchInformationButtonOnClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:RefreshCityLogs(json) with one JsonObject argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshCityLogs(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			JsonObject arg0 = (JsonObject)ToLua.CheckObject(L, 2, typeof(JsonObject));
			obj.RefreshCityLogs(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:CitySiegeFamilysFinish(json, flag); a JsonObject then a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CitySiegeFamilysFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			JsonObject arg0 = (JsonObject)ToLua.CheckObject(L, 2, typeof(JsonObject));
			// Slot 3 must be a real boolean; omitting it changes the count to 2 and the count
			// check fails first.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.CitySiegeFamilysFinish(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:DeclareWarMsgChange(flag); boolean required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DeclareWarMsgChange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.DeclareWarMsgChange(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ProgressChangeTagOnClick(go); GameObject required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ProgressChangeTagOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.ProgressChangeTagOnClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:ArmyChangeTagOnClick(go); GameObject required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ArmyChangeTagOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.ArmyChangeTagOnClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:TagChangeAttackOnClick(go); GameObject required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TagChangeAttackOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.TagChangeAttackOnClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:TagChangeDefenceOnClick(go); GameObject required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TagChangeDefenceOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.TagChangeDefenceOnClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:TagChangeCurrency(flag); boolean required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TagChangeCurrency(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.TagChangeCurrency(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:LogTagChangeOnClick(go); GameObject required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LogTagChangeOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.LogTagChangeOnClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:LogTagChange(n) with one truncated integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LogTagChange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			// A Lua value of 2.0 or 2.5 arrives as 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.LogTagChange(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:RefreshPageBottom([go]), dispatching by stack size.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshPageBottom(IntPtr L)
	{
		try
		{
			// Receiver alone gives 1; receiver and GameObject give 2.
			int count = LuaDLL.lua_gettop(L);

			// No GameObject passed: the parameterless overload runs.
			if (count == 1)
			{
				AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
				obj.RefreshPageBottom();
				return 0;
			}
			else if (count == 2)
			{
				AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
				// Slot 2 must be a GameObject for the one-parameter overload.
				GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
				obj.RefreshPageBottom(arg0);
				return 0;
			}
			else
			{
				// Any other count raises a Lua error naming RefreshPageBottom.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: AttackCityUI.RefreshPageBottom");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:RefreshFamilyMsg(flag); boolean required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshFamilyMsg(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.RefreshFamilyMsg(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua entry for ui:CanArrive(flag [, n]), returning a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanArrive(IntPtr L)
	{
		try
		{
			// With the receiver counted, a boolean alone gives 2 and a boolean plus an integer
			// gives 3.
			int count = LuaDLL.lua_gettop(L);

			// Two values select the one-parameter overload.
			if (count == 2)
			{
				AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				bool o = obj.CanArrive(arg0);
				// The result is pushed as a Lua boolean, one result.
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				AttackCityUI obj = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool o = obj.CanArrive(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Other counts raise a Lua error naming CanArrive.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: AttackCityUI.CanArrive");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs the __eq metamethod. Both operands are read with ToObject, which does no type check,
	/// and compared with UnityEngine.Object's == operator; that operator treats a destroyed object
	/// as equal to null, so two references compare by Unity's rules rather than plain reference
	/// identity.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// A value in either slot that is not a UnityEngine.Object makes this cast throw, which
			// the catch turns into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses Unity's overloaded equality, not object.ReferenceEquals.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for the static string AC_WAR_START_END_TIME; it reads no stack slot because no
	/// receiver is needed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AC_WAR_START_END_TIME(IntPtr L)
	{
		try
		{
			// The static string is pushed as a Lua string.
			LuaDLL.lua_pushstring(L, AttackCityUI.AC_WAR_START_END_TIME);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for the static string AC_END_TIME; reads no stack slot.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AC_END_TIME(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, AttackCityUI.AC_END_TIME);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for the static instance reference; it ignores any value Lua places on the stack and
	/// always returns the current static field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_instance(IntPtr L)
	{
		try
		{
			ToLua.Push(L, AttackCityUI.instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for the Event_SetPreTroopFinish delegate field of the object in slot 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_SetPreTroopFinish(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception, which then
		// reports the nil-index message below when slot 1 held nothing.
		object o = null;

		try
		{
			// ToObject does no type check; a wrong type fails at the cast on the next line and a
			// nil receiver fails at the field read, where null causes a NullReferenceException.
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			System.Action ret = obj.Event_SetPreTroopFinish;
			// Pushes the delegate object itself; Lua gets the System.Action currently stored, or
			// nil if the field is empty.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The message names the member so a Lua script that indexes a nil receiver sees which
			// field it asked for.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_SetPreTroopFinish on a nil value");
		}
	}

	/// <summary>
	/// Getter for the static int ARMY_INIT_POS_X; reads no stack slot and pushes the current value
	/// as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ARMY_INIT_POS_X(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, AttackCityUI.ARMY_INIT_POS_X);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for the cityPage GameObject of the object in slot 1; the field getters that follow
	/// share this shape and differ only in field and push call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cityPage(IntPtr L)
	{
		// Kept outside the try so the catch can see whether the receiver was nil.
		object o = null;

		try
		{
			// ToObject reads slot 1 without checking its type.
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.cityPage;
			// Push hands the GameObject to Lua; an unassigned field gives Lua nil.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Reports an attempt to read cityPage through a nil receiver with this message.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityPage on a nil value");
		}
	}

	/// <summary>
	/// Getter for acStateLabel, a UILabel field of the object in slot 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_acStateLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// A null cast receiver makes this field read throw, and the catch reports it.
			UILabel ret = obj.acStateLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index acStateLabel on a nil value");
		}
	}

	/// <summary>
	/// Getter for aCStateCountDownLabel, a UILabel field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_aCStateCountDownLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UILabel ret = obj.aCStateCountDownLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index aCStateCountDownLabel on a nil value");
		}
	}

	/// <summary>
	/// Getter for iconContainer, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iconContainer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.iconContainer;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index iconContainer on a nil value");
		}
	}

	/// <summary>
	/// Getter for wordsCity, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_wordsCity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.wordsCity;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wordsCity on a nil value");
		}
	}

	/// <summary>
	/// Getter for wordsPass, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_wordsPass(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.wordsPass;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wordsPass on a nil value");
		}
	}

	/// <summary>
	/// Getter for leftLeaning, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_leftLeaning(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.leftLeaning;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index leftLeaning on a nil value");
		}
	}

	/// <summary>
	/// Getter for rightLeaning, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rightLeaning(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.rightLeaning;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rightLeaning on a nil value");
		}
	}

	/// <summary>
	/// Getter for buttonRank, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buttonRank(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.buttonRank;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonRank on a nil value");
		}
	}

	/// <summary>
	/// Getter for buttonRecallArmy, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buttonRecallArmy(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.buttonRecallArmy;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonRecallArmy on a nil value");
		}
	}

	/// <summary>
	/// Getter for buttonDailyReward, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buttonDailyReward(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.buttonDailyReward;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonDailyReward on a nil value");
		}
	}

	/// <summary>
	/// Getter for cityProperty, a StateCityProperty value of the object in slot 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cityProperty(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			StateCityProperty ret = obj.cityProperty;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityProperty on a nil value");
		}
	}

	/// <summary>
	/// Getter for glowCity, a UISprite field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_glowCity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UISprite ret = obj.glowCity;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index glowCity on a nil value");
		}
	}

	/// <summary>
	/// Getter for cityNameLabel, a UILabel field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cityNameLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UILabel ret = obj.cityNameLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityNameLabel on a nil value");
		}
	}

	/// <summary>
	/// Getter for cityLogsLabel, a UILabel field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cityLogsLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UILabel ret = obj.cityLogsLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityLogsLabel on a nil value");
		}
	}

	/// <summary>
	/// Getter for cityLogsScrollView, a UIScrollView field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cityLogsScrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UIScrollView ret = obj.cityLogsScrollView;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityLogsScrollView on a nil value");
		}
	}

	/// <summary>
	/// Getter for declareWarFamilysScrollView, a UIScrollView field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_declareWarFamilysScrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UIScrollView ret = obj.declareWarFamilysScrollView;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index declareWarFamilysScrollView on a nil value");
		}
	}

	/// <summary>
	/// Getter for buttonDeclareWar, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buttonDeclareWar(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.buttonDeclareWar;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonDeclareWar on a nil value");
		}
	}

	/// <summary>
	/// Getter for buttonDefense, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buttonDefense(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.buttonDefense;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonDefense on a nil value");
		}
	}

	/// <summary>
	/// Getter for the eastFlags array; the array object is pushed as one value, and a null field
	/// reaches Lua as nil.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eastFlags(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// The array reference is read from the receiver; indexing into it happens on the Lua
			// side afterwards.
			GameObject[] ret = obj.eastFlags;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eastFlags on a nil value");
		}
	}

	/// <summary>
	/// Getter for the southFlags GameObject array.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_southFlags(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject[] ret = obj.southFlags;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index southFlags on a nil value");
		}
	}

	/// <summary>
	/// Getter for the westFlags GameObject array.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_westFlags(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject[] ret = obj.westFlags;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index westFlags on a nil value");
		}
	}

	/// <summary>
	/// Getter for the northFlags GameObject array.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_northFlags(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject[] ret = obj.northFlags;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index northFlags on a nil value");
		}
	}

	/// <summary>
	/// Getter for resultAttackWin, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_resultAttackWin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.resultAttackWin;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resultAttackWin on a nil value");
		}
	}

	/// <summary>
	/// Getter for resultDefenceWin, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_resultDefenceWin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.resultDefenceWin;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resultDefenceWin on a nil value");
		}
	}

	/// <summary>
	/// Getter for cityFamilyIconContent, a FamilyIconContent field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cityFamilyIconContent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			FamilyIconContent ret = obj.cityFamilyIconContent;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityFamilyIconContent on a nil value");
		}
	}

	/// <summary>
	/// Getter for cityFamilyLabel, a UILabel field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cityFamilyLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UILabel ret = obj.cityFamilyLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityFamilyLabel on a nil value");
		}
	}

	/// <summary>
	/// Getter for tagChange, a GameObject field; tagChange1 and tagChange2 below are separate
	/// UIButtonStateEx fields.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tagChange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.tagChange;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tagChange on a nil value");
		}
	}

	/// <summary>
	/// Getter for logTagChange, a GameObject field; logTagChange1 to logTagChange3 are separate
	/// UIButtonStateEx fields.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_logTagChange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.logTagChange;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index logTagChange on a nil value");
		}
	}

	/// <summary>
	/// Getter for normalBottomBar, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_normalBottomBar(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.normalBottomBar;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index normalBottomBar on a nil value");
		}
	}

	/// <summary>
	/// Getter for dispatchMsg, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dispatchMsg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.dispatchMsg;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dispatchMsg on a nil value");
		}
	}

	/// <summary>
	/// Getter for warMask, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_warMask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.warMask;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index warMask on a nil value");
		}
	}

	/// <summary>
	/// Getter for familyMsgGrid, a UIGrid field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_familyMsgGrid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UIGrid ret = obj.familyMsgGrid;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index familyMsgGrid on a nil value");
		}
	}

	/// <summary>
	/// Getter for familyRecovery, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_familyRecovery(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.familyRecovery;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index familyRecovery on a nil value");
		}
	}

	/// <summary>
	/// Getter for warInformationItem, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_warInformationItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.warInformationItem;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index warInformationItem on a nil value");
		}
	}

	/// <summary>
	/// Getter for msgTag1, a UIButtonStateEx field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_msgTag1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UIButtonStateEx ret = obj.msgTag1;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index msgTag1 on a nil value");
		}
	}

	/// <summary>
	/// Getter for msgTag2, a UIButtonStateEx field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_msgTag2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UIButtonStateEx ret = obj.msgTag2;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index msgTag2 on a nil value");
		}
	}

	/// <summary>
	/// Getter for tagChange1, a UIButtonStateEx field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tagChange1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UIButtonStateEx ret = obj.tagChange1;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tagChange1 on a nil value");
		}
	}

	/// <summary>
	/// Getter for tagChange2, a UIButtonStateEx field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tagChange2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UIButtonStateEx ret = obj.tagChange2;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tagChange2 on a nil value");
		}
	}

	/// <summary>
	/// Getter for logTagChange1, a UIButtonStateEx field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_logTagChange1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UIButtonStateEx ret = obj.logTagChange1;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index logTagChange1 on a nil value");
		}
	}

	/// <summary>
	/// Getter for logTagChange2, a UIButtonStateEx field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_logTagChange2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UIButtonStateEx ret = obj.logTagChange2;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index logTagChange2 on a nil value");
		}
	}

	/// <summary>
	/// Getter for logTagChange3, a UIButtonStateEx field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_logTagChange3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UIButtonStateEx ret = obj.logTagChange3;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index logTagChange3 on a nil value");
		}
	}

	/// <summary>
	/// Getter for armysPage, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_armysPage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.armysPage;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index armysPage on a nil value");
		}
	}

	/// <summary>
	/// Getter for armysPageBlack, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_armysPageBlack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.armysPageBlack;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index armysPageBlack on a nil value");
		}
	}

	/// <summary>
	/// Getter for armyPageTitleSprite, a UISprite field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_armyPageTitleSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UISprite ret = obj.armyPageTitleSprite;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index armyPageTitleSprite on a nil value");
		}
	}

	/// <summary>
	/// Getter for armyAndBattleInfoRegion, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_armyAndBattleInfoRegion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.armyAndBattleInfoRegion;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index armyAndBattleInfoRegion on a nil value");
		}
	}

	/// <summary>
	/// Getter for sendArmyRegion, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sendArmyRegion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.sendArmyRegion;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sendArmyRegion on a nil value");
		}
	}

	/// <summary>
	/// Getter for troopDetailPage, a GameObject field; the data behind it is exposed separately as
	/// troopDetailData.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_troopDetailPage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.troopDetailPage;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopDetailPage on a nil value");
		}
	}

	/// <summary>
	/// Getter for troopDetailData, a FactionBattleTroopDetailPage value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_troopDetailData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			FactionBattleTroopDetailPage ret = obj.troopDetailData;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopDetailData on a nil value");
		}
	}

	/// <summary>
	/// Getter for adjustPosRegion, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_adjustPosRegion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.adjustPosRegion;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index adjustPosRegion on a nil value");
		}
	}

	/// <summary>
	/// Getter for pageBottom, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pageBottom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.pageBottom;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pageBottom on a nil value");
		}
	}

	/// <summary>
	/// Getter for attackTab, a UIButtonState field (not the Ex variant used by the tag fields).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_attackTab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UIButtonState ret = obj.attackTab;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackTab on a nil value");
		}
	}

	/// <summary>
	/// Getter for defenceTab, a UIButtonState field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_defenceTab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UIButtonState ret = obj.defenceTab;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defenceTab on a nil value");
		}
	}

	/// <summary>
	/// Getter for totalAttackFightForceLabel, a UILabel field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_totalAttackFightForceLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UILabel ret = obj.totalAttackFightForceLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalAttackFightForceLabel on a nil value");
		}
	}

	/// <summary>
	/// Getter for totalDefenceFightForceLabel, a UILabel field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_totalDefenceFightForceLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UILabel ret = obj.totalDefenceFightForceLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalDefenceFightForceLabel on a nil value");
		}
	}

	/// <summary>
	/// Getter for preAttackers, a GameObject; preAttackerList further down is a different field of
	/// type UIGrid.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_preAttackers(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.preAttackers;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preAttackers on a nil value");
		}
	}

	/// <summary>
	/// Getter for preDefencers, a GameObject; preDefencerList is the UIGrid counterpart.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_preDefencers(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.preDefencers;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preDefencers on a nil value");
		}
	}

	/// <summary>
	/// Getter for attackProgress, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_attackProgress(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.attackProgress;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackProgress on a nil value");
		}
	}

	/// <summary>
	/// Getter for preAttackerList, a UIGrid field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_preAttackerList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UIGrid ret = obj.preAttackerList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preAttackerList on a nil value");
		}
	}

	/// <summary>
	/// Getter for preDefencerList, a UIGrid field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_preDefencerList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UIGrid ret = obj.preDefencerList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preDefencerList on a nil value");
		}
	}

	/// <summary>
	/// Getter for sendArmyMsg, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sendArmyMsg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.sendArmyMsg;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sendArmyMsg on a nil value");
		}
	}

	/// <summary>
	/// Getter for progresArmyMsg, a GameObject field; the Lua key keeps the single s spelling of
	/// the C# name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_progresArmyMsg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.progresArmyMsg;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index progresArmyMsg on a nil value");
		}
	}

	/// <summary>
	/// Getter for attackProgresArmyLabel, a UILabel field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_attackProgresArmyLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UILabel ret = obj.attackProgresArmyLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackProgresArmyLabel on a nil value");
		}
	}

	/// <summary>
	/// Getter for defenceProgresArmyLabel, a UILabel field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_defenceProgresArmyLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UILabel ret = obj.defenceProgresArmyLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defenceProgresArmyLabel on a nil value");
		}
	}

	/// <summary>
	/// Getter for progressChangeTag, a GameObject field; progressChange below is a separate
	/// UIButtonStateEx field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_progressChangeTag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.progressChangeTag;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index progressChangeTag on a nil value");
		}
	}

	/// <summary>
	/// Getter for progressChange, a UIButtonStateEx field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_progressChange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UIButtonStateEx ret = obj.progressChange;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index progressChange on a nil value");
		}
	}

	/// <summary>
	/// Getter for armyChange, a UIButtonStateEx field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_armyChange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UIButtonStateEx ret = obj.armyChange;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index armyChange on a nil value");
		}
	}

	/// <summary>
	/// Getter for attackCitySwitchLegion, a SwitchLegionItem field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_attackCitySwitchLegion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			SwitchLegionItem ret = obj.attackCitySwitchLegion;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackCitySwitchLegion on a nil value");
		}
	}

	/// <summary>
	/// Getter for preAttackCityDetailContent, a PreAttackCityDetailContent field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_preAttackCityDetailContent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			PreAttackCityDetailContent ret = obj.preAttackCityDetailContent;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preAttackCityDetailContent on a nil value");
		}
	}

	/// <summary>
	/// Getter for preAttackCityFightCountLabel, a UILabel field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_preAttackCityFightCountLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UILabel ret = obj.preAttackCityFightCountLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preAttackCityFightCountLabel on a nil value");
		}
	}

	/// <summary>
	/// Getter for attackProgressWrapcontent, a UIWrapContent field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_attackProgressWrapcontent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UIWrapContent ret = obj.attackProgressWrapcontent;
			// This getter pushes with PushObject rather than Push, matching the other two wrap
			// content getters below.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackProgressWrapcontent on a nil value");
		}
	}

	/// <summary>
	/// Getter for preAttackerWrapcontent, a UIWrapContent field pushed with PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_preAttackerWrapcontent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UIWrapContent ret = obj.preAttackerWrapcontent;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preAttackerWrapcontent on a nil value");
		}
	}

	/// <summary>
	/// Getter for preDefencerWrapcontent, a UIWrapContent field pushed with PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_preDefencerWrapcontent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UIWrapContent ret = obj.preDefencerWrapcontent;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preDefencerWrapcontent on a nil value");
		}
	}

	/// <summary>
	/// Getter for preAttackerScrollView, a UIScrollView field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_preAttackerScrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UIScrollView ret = obj.preAttackerScrollView;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preAttackerScrollView on a nil value");
		}
	}

	/// <summary>
	/// Getter for preDefencerScrollView, a UIScrollView field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_preDefencerScrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UIScrollView ret = obj.preDefencerScrollView;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preDefencerScrollView on a nil value");
		}
	}

	/// <summary>
	/// Getter for attackProgressScrollView, a UIScrollView field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_attackProgressScrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UIScrollView ret = obj.attackProgressScrollView;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackProgressScrollView on a nil value");
		}
	}

	/// <summary>
	/// Getter for armyPageTroopsBar, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_armyPageTroopsBar(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.armyPageTroopsBar;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index armyPageTroopsBar on a nil value");
		}
	}

	/// <summary>
	/// Getter for armyPageSendTroopsBar, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_armyPageSendTroopsBar(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.armyPageSendTroopsBar;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index armyPageSendTroopsBar on a nil value");
		}
	}

	/// <summary>
	/// Getter for totalFightForceLabel, a UILabel field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_totalFightForceLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UILabel ret = obj.totalFightForceLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalFightForceLabel on a nil value");
		}
	}

	/// <summary>
	/// Getter for preSendArmyList, a UITable field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_preSendArmyList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UITable ret = obj.preSendArmyList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preSendArmyList on a nil value");
		}
	}

	/// <summary>
	/// Getter for recycle, a Transform field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_recycle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			Transform ret = obj.recycle;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recycle on a nil value");
		}
	}

	/// <summary>
	/// Getter for attSendTroopCountLabel, a UILabel field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_attSendTroopCountLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UILabel ret = obj.attSendTroopCountLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attSendTroopCountLabel on a nil value");
		}
	}

	/// <summary>
	/// Getter for defSendTroopCountLabel, a UILabel field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_defSendTroopCountLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UILabel ret = obj.defSendTroopCountLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defSendTroopCountLabel on a nil value");
		}
	}

	/// <summary>
	/// Getter for attackTroopCountLabel, a UILabel field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_attackTroopCountLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UILabel ret = obj.attackTroopCountLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackTroopCountLabel on a nil value");
		}
	}

	/// <summary>
	/// Getter for speedUpDialog, a SpeedUpDialog field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_speedUpDialog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			SpeedUpDialog ret = obj.speedUpDialog;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index speedUpDialog on a nil value");
		}
	}

	/// <summary>
	/// Getter for sendPromptLabel; despite the name, the field is a GameObject, not a UILabel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sendPromptLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.sendPromptLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sendPromptLabel on a nil value");
		}
	}

	/// <summary>
	/// Getter for buttonAdjustPosChoice, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buttonAdjustPosChoice(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.buttonAdjustPosChoice;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonAdjustPosChoice on a nil value");
		}
	}

	/// <summary>
	/// Getter for buttonAdjustLabel, a UILabel array pushed as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buttonAdjustLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UILabel[] ret = obj.buttonAdjustLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonAdjustLabel on a nil value");
		}
	}

	/// <summary>
	/// Getter for recallArmyPage, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_recallArmyPage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.recallArmyPage;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recallArmyPage on a nil value");
		}
	}

	/// <summary>
	/// Getter for recallArmyList, a UIGrid field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_recallArmyList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UIGrid ret = obj.recallArmyList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recallArmyList on a nil value");
		}
	}

	/// <summary>
	/// Getter for recallArmyPageBar, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_recallArmyPageBar(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.recallArmyPageBar;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recallArmyPageBar on a nil value");
		}
	}

	/// <summary>
	/// Getter for rankBarInfo, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rankBarInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.rankBarInfo;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rankBarInfo on a nil value");
		}
	}

	/// <summary>
	/// Getter for detailArmysTable, a UITable field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_detailArmysTable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UITable ret = obj.detailArmysTable;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index detailArmysTable on a nil value");
		}
	}

	/// <summary>
	/// Getter for ownerIconItem, a HeadIconForScaleItem field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ownerIconItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			HeadIconForScaleItem ret = obj.ownerIconItem;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ownerIconItem on a nil value");
		}
	}

	/// <summary>
	/// Getter for ownerNameLabel, a UILabel field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ownerNameLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UILabel ret = obj.ownerNameLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ownerNameLabel on a nil value");
		}
	}

	/// <summary>
	/// Getter for familyLabel, a UILabel field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_familyLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UILabel ret = obj.familyLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index familyLabel on a nil value");
		}
	}

	/// <summary>
	/// Getter for fightingForceLabel, a UILabel field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fightingForceLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UILabel ret = obj.fightingForceLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fightingForceLabel on a nil value");
		}
	}

	/// <summary>
	/// Getter for towerValueLabel, a UILabel field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_towerValueLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UILabel ret = obj.towerValueLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index towerValueLabel on a nil value");
		}
	}

	/// <summary>
	/// Getter for wallValueLabel, a UILabel field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_wallValueLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UILabel ret = obj.wallValueLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wallValueLabel on a nil value");
		}
	}

	/// <summary>
	/// Getter for clouds; the field is a UIScrollView, not a GameObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_clouds(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UIScrollView ret = obj.clouds;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clouds on a nil value");
		}
	}

	/// <summary>
	/// Getter for battleFieldPrompt, a UILabel field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_battleFieldPrompt(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UILabel ret = obj.battleFieldPrompt;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index battleFieldPrompt on a nil value");
		}
	}

	/// <summary>
	/// Getter for battleField, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_battleField(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.battleField;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index battleField on a nil value");
		}
	}

	/// <summary>
	/// Getter for armyContainer, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_armyContainer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.armyContainer;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index armyContainer on a nil value");
		}
	}

	/// <summary>
	/// Getter for warMaskSmoke, a ParticleSystem field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_warMaskSmoke(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			ParticleSystem ret = obj.warMaskSmoke;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index warMaskSmoke on a nil value");
		}
	}

	/// <summary>
	/// Getter for warThrows, a ParticleSystem field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_warThrows(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			ParticleSystem ret = obj.warThrows;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index warThrows on a nil value");
		}
	}

	/// <summary>
	/// Getter for helpTransform, a Transform field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_helpTransform(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			Transform ret = obj.helpTransform;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index helpTransform on a nil value");
		}
	}

	/// <summary>
	/// Getter for troopSummarys, a UIGrid field, unrelated in type to the MapTroopSummary lists
	/// further down.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_troopSummarys(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UIGrid ret = obj.troopSummarys;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopSummarys on a nil value");
		}
	}

	/// <summary>
	/// Getter for ownerObj, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ownerObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.ownerObj;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ownerObj on a nil value");
		}
	}

	/// <summary>
	/// Getter for rankPage, a GameObject field; rankPageUI below holds the AttackCityRankUI
	/// component.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rankPage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.rankPage;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rankPage on a nil value");
		}
	}

	/// <summary>
	/// Getter for rankPageUI, an AttackCityRankUI field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rankPageUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			AttackCityRankUI ret = obj.rankPageUI;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rankPageUI on a nil value");
		}
	}

	/// <summary>
	/// Getter for attackCityArmyItemPrefab, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_attackCityArmyItemPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.attackCityArmyItemPrefab;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackCityArmyItemPrefab on a nil value");
		}
	}

	/// <summary>
	/// Getter for attackCityProgressItemPrefab, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_attackCityProgressItemPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.attackCityProgressItemPrefab;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackCityProgressItemPrefab on a nil value");
		}
	}

	/// <summary>
	/// Getter for toDeclareCityTroopSummarys, a List&lt;MapTroopSummary&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_toDeclareCityTroopSummarys(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			List<MapTroopSummary> ret = obj.toDeclareCityTroopSummarys;
			// The list is pushed with PushObject as a single object value; a null field reaches
			// Lua as nil.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index toDeclareCityTroopSummarys on a nil value");
		}
	}

	/// <summary>
	/// Getter for toDefenceCityTroopSummarys, a List&lt;MapTroopSummary&gt; pushed with PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_toDefenceCityTroopSummarys(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			List<MapTroopSummary> ret = obj.toDefenceCityTroopSummarys;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index toDefenceCityTroopSummarys on a nil value");
		}
	}

	/// <summary>
	/// Getter for myTroopSummarys, a List&lt;MapTroopSummary&gt; pushed with PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_myTroopSummarys(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			List<MapTroopSummary> ret = obj.myTroopSummarys;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index myTroopSummarys on a nil value");
		}
	}

	/// <summary>
	/// Getter for sendArmyTimeEnd, a double field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sendArmyTimeEnd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			double ret = obj.sendArmyTimeEnd;
			// A double maps directly to a Lua number with no truncation, unlike the integer
			// getters.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sendArmyTimeEnd on a nil value");
		}
	}

	/// <summary>
	/// Getter for acStartTime, a double field pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_acStartTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			double ret = obj.acStartTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index acStartTime on a nil value");
		}
	}

	/// <summary>
	/// Getter for armyGroupItemPrefab, a GameObject field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_armyGroupItemPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			GameObject ret = obj.armyGroupItemPrefab;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index armyGroupItemPrefab on a nil value");
		}
	}

	/// <summary>
	/// Getter for hasGetAtkCityArmys, a bool field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hasGetAtkCityArmys(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			bool ret = obj.hasGetAtkCityArmys;
			// Pushed as a Lua boolean, so false stays false in Lua rather than becoming 0.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasGetAtkCityArmys on a nil value");
		}
	}

	/// <summary>
	/// Getter for chosenCityNo, an int field; ChosenCityNo is registered as a separate Lua entry
	/// with its own getter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_chosenCityNo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			int ret = obj.chosenCityNo;
			// The int is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chosenCityNo on a nil value");
		}
	}
}
