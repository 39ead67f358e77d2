/*
 * Exposes HeroChoosingUI to Lua through the tolua binding: Register builds a Lua class table that
 * derives from BaseUI and maps each Lua-visible name to one of the static callbacks below. Each
 * callback receives the raw Lua state and reads its arguments from the stack, with the instance at
 * index 1 for instance members. It then forwards to the matching HeroChoosingUI member, pushes any
 * result, and returns the number of values it pushed. Every callback catches C# exceptions and
 * turns them into Lua errors, so they never unwind through native Lua frames. Register must run on
 * a Lua state before scripts there touch HeroChoosingUI, because the names exist on the Lua side
 * only after it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SimpleJson;
using UnityEngine;
using System.Collections;
using System.Linq;
using LuaInterface;

public partial class HeroChoosingUIWrap
{
	/// <summary>
	/// Everything between BeginClass and EndClass attaches to the HeroChoosingUI class table, so
	/// any new RegFunction, RegConstant or RegVar has to stay inside that pair. Naming BaseUI as
	/// the base type lets a lookup that misses here fall through to the parent's registered
	/// members.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// The third argument is the name scripts use for the class table. Registered method names
		// below become keys on that table, so ui:Start() in Lua ends up in the static Start
		// callback of this class.
		L.BeginClass(typeof(HeroChoosingUI), typeof(BaseUI), "HeroChoosingUI");
		// Each Lua name is paired with its callback by hand. If the string and the C# member drift
		// apart, a script calling the old name finds nil and fails only when that call runs.
		L.RegFunction("Start", new LuaInterface.LuaCSFunction(Start));
		L.RegFunction("OnDestroy", new LuaInterface.LuaCSFunction(OnDestroy));
		L.RegFunction("LoadRes", new LuaInterface.LuaCSFunction(LoadRes));
		L.RegFunction("PreShow", new LuaInterface.LuaCSFunction(PreShow));
		// GetStorageHeros is one of the registered methods that hands a value back to Lua; most of
		// the others are called only for their effect and push nothing.
		L.RegFunction("GetStorageHeros", new LuaInterface.LuaCSFunction(GetStorageHeros));
		L.RegFunction("OnShow", new LuaInterface.LuaCSFunction(OnShow));
		L.RegFunction("OnClose", new LuaInterface.LuaCSFunction(OnClose));
		L.RegFunction("UnLoadRes", new LuaInterface.LuaCSFunction(UnLoadRes));
		L.RegFunction("LoadAtlasFinish", new LuaInterface.LuaCSFunction(LoadAtlasFinish));
		// ParseParam and CalculateSelectHero take out parameters in C#. Their callbacks turn the
		// out value into an ordinary Lua return value, because Lua has no out arguments.
		L.RegFunction("ParseParam", new LuaInterface.LuaCSFunction(ParseParam));
		L.RegFunction("GetParam", new LuaInterface.LuaCSFunction(GetParam));
		L.RegFunction("AddToKingList", new LuaInterface.LuaCSFunction(AddToKingList));
		L.RegFunction("RefreshTitleLabel", new LuaInterface.LuaCSFunction(RefreshTitleLabel));
		L.RegFunction("RefreshRelatedChoosingItem", new LuaInterface.LuaCSFunction(RefreshRelatedChoosingItem));
		L.RegFunction("InitIntermediateDict", new LuaInterface.LuaCSFunction(InitIntermediateDict));
		L.RegFunction("ClearIntermediateDict", new LuaInterface.LuaCSFunction(ClearIntermediateDict));
		L.RegFunction("Init", new LuaInterface.LuaCSFunction(Init));
		L.RegFunction("InitSwitchNameItem", new LuaInterface.LuaCSFunction(InitSwitchNameItem));
		L.RegFunction("InitFilterLabels", new LuaInterface.LuaCSFunction(InitFilterLabels));
		L.RegFunction("SwitchSelectionMode", new LuaInterface.LuaCSFunction(SwitchSelectionMode));
		L.RegFunction("RefreshFilterLabels", new LuaInterface.LuaCSFunction(RefreshFilterLabels));
		L.RegFunction("RefreshHeroTable", new LuaInterface.LuaCSFunction(RefreshHeroTable));
		// RefreshHeroList, RefreshOutlineArray and RefreshOneKeySprite are each registered once
		// under a single Lua name. Their callbacks choose the C# overload from the number of
		// arguments on the stack.
		L.RegFunction("RefreshHeroList", new LuaInterface.LuaCSFunction(RefreshHeroList));
		L.RegFunction("RefreshOutlineArray", new LuaInterface.LuaCSFunction(RefreshOutlineArray));
		L.RegFunction("RefreshOneKeySprite", new LuaInterface.LuaCSFunction(RefreshOneKeySprite));
		L.RegFunction("RefreshLockArray", new LuaInterface.LuaCSFunction(RefreshLockArray));
		L.RegFunction("RefreshSlotNameLabel", new LuaInterface.LuaCSFunction(RefreshSlotNameLabel));
		L.RegFunction("AddItem", new LuaInterface.LuaCSFunction(AddItem));
		L.RegFunction("RecycleItem", new LuaInterface.LuaCSFunction(RecycleItem));
		L.RegFunction("EnterMeWithStorage", new LuaInterface.LuaCSFunction(EnterMeWithStorage));
		// DelaySort, SaveMulBuilding, SaveMulGroup and LoadAtlasAsync return an IEnumerator. The
		// binding passes that object to Lua without advancing it.
		L.RegFunction("DelaySort", new LuaInterface.LuaCSFunction(DelaySort));
		L.RegFunction("ShowAllHeroOnClick", new LuaInterface.LuaCSFunction(ShowAllHeroOnClick));
		L.RegFunction("ButtonShowAllFreeHeroOnClick", new LuaInterface.LuaCSFunction(ButtonShowAllFreeHeroOnClick));
		L.RegFunction("ButtonShowBuildingHeroOnClick", new LuaInterface.LuaCSFunction(ButtonShowBuildingHeroOnClick));
		L.RegFunction("ButtonShowFirstArmyGroupHeroOnClick", new LuaInterface.LuaCSFunction(ButtonShowFirstArmyGroupHeroOnClick));
		L.RegFunction("ButtonShowSecondArmyGroupHeroOnClick", new LuaInterface.LuaCSFunction(ButtonShowSecondArmyGroupHeroOnClick));
		L.RegFunction("ButtonShowThirdArmyGroupHeroOnClick", new LuaInterface.LuaCSFunction(ButtonShowThirdArmyGroupHeroOnClick));
		L.RegFunction("ButtonShowFourthArmyGroupHeroOnClick", new LuaInterface.LuaCSFunction(ButtonShowFourthArmyGroupHeroOnClick));
		L.RegFunction("ButtonDefaultSortOnClick", new LuaInterface.LuaCSFunction(ButtonDefaultSortOnClick));
		L.RegFunction("ButtonClosePopListOnClick", new LuaInterface.LuaCSFunction(ButtonClosePopListOnClick));
		L.RegFunction("RefreshButtonStateEx", new LuaInterface.LuaCSFunction(RefreshButtonStateEx));
		L.RegFunction("ButtonShowSortTypeOnClick", new LuaInterface.LuaCSFunction(ButtonShowSortTypeOnClick));
		L.RegFunction("CalRelatedArmyGroupHeros", new LuaInterface.LuaCSFunction(CalRelatedArmyGroupHeros));
		L.RegFunction("OneKeyDispatchHero", new LuaInterface.LuaCSFunction(OneKeyDispatchHero));
		L.RegFunction("CheckHeroSkillMatch", new LuaInterface.LuaCSFunction(CheckHeroSkillMatch));
		L.RegFunction("CheckMatchFinish", new LuaInterface.LuaCSFunction(CheckMatchFinish));
		L.RegFunction("CheckContain", new LuaInterface.LuaCSFunction(CheckContain));
		L.RegFunction("CalculateSelectHero", new LuaInterface.LuaCSFunction(CalculateSelectHero));
		L.RegFunction("ResetSlot", new LuaInterface.LuaCSFunction(ResetSlot));
		L.RegFunction("GetIntermediateByHeroIDForKing", new LuaInterface.LuaCSFunction(GetIntermediateByHeroIDForKing));
		L.RegFunction("ApplyToSelect", new LuaInterface.LuaCSFunction(ApplyToSelect));
		L.RegFunction("OneKeyConfirm", new LuaInterface.LuaCSFunction(OneKeyConfirm));
		L.RegFunction("SelectedDelay", new LuaInterface.LuaCSFunction(SelectedDelay));
		L.RegFunction("CalSlotIndex", new LuaInterface.LuaCSFunction(CalSlotIndex));
		L.RegFunction("CheckOneKeyResult", new LuaInterface.LuaCSFunction(CheckOneKeyResult));
		L.RegFunction("InitializeItem", new LuaInterface.LuaCSFunction(InitializeItem));
		L.RegFunction("AddHeroToTable", new LuaInterface.LuaCSFunction(AddHeroToTable));
		L.RegFunction("AddToSortList", new LuaInterface.LuaCSFunction(AddToSortList));
		L.RegFunction("GetHeroSortType", new LuaInterface.LuaCSFunction(GetHeroSortType));
		L.RegFunction("AddIntermediateToDict", new LuaInterface.LuaCSFunction(AddIntermediateToDict));
		L.RegFunction("RemoveIntermediateFromDict", new LuaInterface.LuaCSFunction(RemoveIntermediateFromDict));
		L.RegFunction("GetHeroInmediate", new LuaInterface.LuaCSFunction(GetHeroInmediate));
		L.RegFunction("CheckIsSelected", new LuaInterface.LuaCSFunction(CheckIsSelected));
		L.RegFunction("TrySelectOneMoreHero", new LuaInterface.LuaCSFunction(TrySelectOneMoreHero));
		L.RegFunction("GetEmptySlot", new LuaInterface.LuaCSFunction(GetEmptySlot));
		L.RegFunction("ReSetBuildingHeroIndex", new LuaInterface.LuaCSFunction(ReSetBuildingHeroIndex));
		L.RegFunction("RenewSelectedHeroChoosingItems", new LuaInterface.LuaCSFunction(RenewSelectedHeroChoosingItems));
		L.RegFunction("AddHeroToSelectedHeroItemList", new LuaInterface.LuaCSFunction(AddHeroToSelectedHeroItemList));
		L.RegFunction("ResetSelectedHeroItemList", new LuaInterface.LuaCSFunction(ResetSelectedHeroItemList));
		L.RegFunction("RemoveHeroToSelectedHeroItemList", new LuaInterface.LuaCSFunction(RemoveHeroToSelectedHeroItemList));
		L.RegFunction("ButtonCloseOnClick", new LuaInterface.LuaCSFunction(ButtonCloseOnClick));
		L.RegFunction("ConfirmDispatchSelectedHeros", new LuaInterface.LuaCSFunction(ConfirmDispatchSelectedHeros));
		// ClearChooseHeroEvent is registered like the instance methods, but its callback calls a
		// static member and expects no receiver on the stack.
		L.RegFunction("ClearChooseHeroEvent", new LuaInterface.LuaCSFunction(ClearChooseHeroEvent));
		L.RegFunction("SaveMulBuilding", new LuaInterface.LuaCSFunction(SaveMulBuilding));
		L.RegFunction("SaveMulGroup", new LuaInterface.LuaCSFunction(SaveMulGroup));
		L.RegFunction("SaveSoldierPos", new LuaInterface.LuaCSFunction(SaveSoldierPos));
		L.RegFunction("SetPreTroopFinish", new LuaInterface.LuaCSFunction(SetPreTroopFinish));
		L.RegFunction("SelectHeroForTraining", new LuaInterface.LuaCSFunction(SelectHeroForTraining));
		L.RegFunction("SelectHeroForAltar", new LuaInterface.LuaCSFunction(SelectHeroForAltar));
		L.RegFunction("SelectHeroForFamilyTeam", new LuaInterface.LuaCSFunction(SelectHeroForFamilyTeam));
		L.RegFunction("DispatchSuccess", new LuaInterface.LuaCSFunction(DispatchSuccess));
		L.RegFunction("ButtonCancelOnClick", new LuaInterface.LuaCSFunction(ButtonCancelOnClick));
		L.RegFunction("SaveDialogCallback", new LuaInterface.LuaCSFunction(SaveDialogCallback));
		L.RegFunction("UpdateSaveDialogStateForHeroChoosingUI", new LuaInterface.LuaCSFunction(UpdateSaveDialogStateForHeroChoosingUI));
		L.RegFunction("CheckIsSameHeroGroup", new LuaInterface.LuaCSFunction(CheckIsSameHeroGroup));
		L.RegFunction("DispatchHeroToBuildingCallback", new LuaInterface.LuaCSFunction(DispatchHeroToBuildingCallback));
		// The Sort* entries wrap C# methods that take two items and return an int. The binding
		// only forwards that int; it never sorts anything itself.
		L.RegFunction("SortByPositionAQuality", new LuaInterface.LuaCSFunction(SortByPositionAQuality));
		L.RegFunction("SortByLeadership", new LuaInterface.LuaCSFunction(SortByLeadership));
		L.RegFunction("SortByWisdom", new LuaInterface.LuaCSFunction(SortByWisdom));
		L.RegFunction("SortByLeadershipAndHeroStateBackup", new LuaInterface.LuaCSFunction(SortByLeadershipAndHeroStateBackup));
		L.RegFunction("SortByLeadershipAndHeroState", new LuaInterface.LuaCSFunction(SortByLeadershipAndHeroState));
		L.RegFunction("SortForFamilyFightTeam", new LuaInterface.LuaCSFunction(SortForFamilyFightTeam));
		L.RegFunction("SortByLeadershipAndHeroStateForHeroGroup", new LuaInterface.LuaCSFunction(SortByLeadershipAndHeroStateForHeroGroup));
		L.RegFunction("SortByWisdomAndHeroState", new LuaInterface.LuaCSFunction(SortByWisdomAndHeroState));
		L.RegFunction("SortByQualityAndId", new LuaInterface.LuaCSFunction(SortByQualityAndId));
		L.RegFunction("SortForFamilyTeam", new LuaInterface.LuaCSFunction(SortForFamilyTeam));
		L.RegFunction("SortBySkillAndPolity", new LuaInterface.LuaCSFunction(SortBySkillAndPolity));
		L.RegFunction("LoadAtlasAsync", new LuaInterface.LuaCSFunction(LoadAtlasAsync));
		// Binds Lua's == for these userdata to op_Equality below, which compares through
		// UnityEngine.Object equality rather than raw userdata identity.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		// Uses the shared tolua helper for __tostring, so tostring(ui) and print(ui) go through
		// the object's ToString.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Lua sees the literal 8 here. Nothing reads it back from a HeroChoosingUI member, so it
		// stays 8 whatever the C# object holds.
		L.RegConstant("Max_Item_Count", 8);
		// Each RegVar pairs a getter and a setter callback, so Lua reads and writes of that field
		// name pass through C#. For example, reading ui.multiSelectTitlePos runs
		// get_multiSelectTitlePos.
		L.RegVar("multiSelectTitlePos", new LuaInterface.LuaCSFunction(get_multiSelectTitlePos), new LuaInterface.LuaCSFunction(set_multiSelectTitlePos));
		L.RegVar("singleSelectTitlePos", new LuaInterface.LuaCSFunction(get_singleSelectTitlePos), new LuaInterface.LuaCSFunction(set_singleSelectTitlePos));
		// Both background heights are pushed with lua_pushinteger by their getters, so Lua
		// receives them as integers.
		L.RegVar("multiSelectBackgroundHeight", new LuaInterface.LuaCSFunction(get_multiSelectBackgroundHeight), new LuaInterface.LuaCSFunction(set_multiSelectBackgroundHeight));
		L.RegVar("singleSelectBackgroundHeight", new LuaInterface.LuaCSFunction(get_singleSelectBackgroundHeight), new LuaInterface.LuaCSFunction(set_singleSelectBackgroundHeight));
		L.RegVar("multiSelectBackgroundPos", new LuaInterface.LuaCSFunction(get_multiSelectBackgroundPos), new LuaInterface.LuaCSFunction(set_multiSelectBackgroundPos));
		L.RegVar("singleSelectBackgroundPos", new LuaInterface.LuaCSFunction(get_singleSelectBackgroundPos), new LuaInterface.LuaCSFunction(set_singleSelectBackgroundPos));
		// Event_ChooseHeroFinished is read from the class in its getter, while
		// Event_IHeroStorage_Changed is read from the instance at stack index 1. Both are
		// registered the same way, but only the second depends on which UI object is indexed.
		L.RegVar("Event_ChooseHeroFinished", new LuaInterface.LuaCSFunction(get_Event_ChooseHeroFinished), new LuaInterface.LuaCSFunction(set_Event_ChooseHeroFinished));
		L.RegVar("Event_IHeroStorage_Changed", new LuaInterface.LuaCSFunction(get_Event_IHeroStorage_Changed), new LuaInterface.LuaCSFunction(set_Event_IHeroStorage_Changed));
		L.RegVar("switchSelectOption", new LuaInterface.LuaCSFunction(get_switchSelectOption), new LuaInterface.LuaCSFunction(set_switchSelectOption));
		L.RegVar("titleLabel", new LuaInterface.LuaCSFunction(get_titleLabel), new LuaInterface.LuaCSFunction(set_titleLabel));
		L.RegVar("table", new LuaInterface.LuaCSFunction(get_table), new LuaInterface.LuaCSFunction(set_table));
		L.RegVar("scrollview", new LuaInterface.LuaCSFunction(get_scrollview), new LuaInterface.LuaCSFunction(set_scrollview));
		L.RegVar("panel", new LuaInterface.LuaCSFunction(get_panel), new LuaInterface.LuaCSFunction(set_panel));
		L.RegVar("recycle", new LuaInterface.LuaCSFunction(get_recycle), new LuaInterface.LuaCSFunction(set_recycle));
		L.RegVar("oneKeyButtonEx", new LuaInterface.LuaCSFunction(get_oneKeyButtonEx), new LuaInterface.LuaCSFunction(set_oneKeyButtonEx));
		L.RegVar("popListScaleTween", new LuaInterface.LuaCSFunction(get_popListScaleTween), new LuaInterface.LuaCSFunction(set_popListScaleTween));
		L.RegVar("freeButtonEx", new LuaInterface.LuaCSFunction(get_freeButtonEx), new LuaInterface.LuaCSFunction(set_freeButtonEx));
		L.RegVar("relatedArmyButtonEx", new LuaInterface.LuaCSFunction(get_relatedArmyButtonEx), new LuaInterface.LuaCSFunction(set_relatedArmyButtonEx));
		L.RegVar("defaultButtonEx", new LuaInterface.LuaCSFunction(get_defaultButtonEx), new LuaInterface.LuaCSFunction(set_defaultButtonEx));
		L.RegVar("buildingButtonEx", new LuaInterface.LuaCSFunction(get_buildingButtonEx), new LuaInterface.LuaCSFunction(set_buildingButtonEx));
		L.RegVar("firstArmyGroupButtonEx", new LuaInterface.LuaCSFunction(get_firstArmyGroupButtonEx), new LuaInterface.LuaCSFunction(set_firstArmyGroupButtonEx));
		L.RegVar("secondArmyGroupButtonEx", new LuaInterface.LuaCSFunction(get_secondArmyGroupButtonEx), new LuaInterface.LuaCSFunction(set_secondArmyGroupButtonEx));
		L.RegVar("thirdArmyGroupButtonEx", new LuaInterface.LuaCSFunction(get_thirdArmyGroupButtonEx), new LuaInterface.LuaCSFunction(set_thirdArmyGroupButtonEx));
		L.RegVar("fourthArmyGroupButtonEx", new LuaInterface.LuaCSFunction(get_fourthArmyGroupButtonEx), new LuaInterface.LuaCSFunction(set_fourthArmyGroupButtonEx));
		// isPopListExpended crosses to Lua as a plain boolean, while most other fields cross as C#
		// objects.
		L.RegVar("isPopListExpended", new LuaInterface.LuaCSFunction(get_isPopListExpended), new LuaInterface.LuaCSFunction(set_isPopListExpended));
		// heroSortType is pushed with PushObject, so Lua gets a boxed C# value rather than a raw
		// number.
		L.RegVar("heroSortType", new LuaInterface.LuaCSFunction(get_heroSortType), new LuaInterface.LuaCSFunction(set_heroSortType));
		L.RegVar("spriteFilterBg", new LuaInterface.LuaCSFunction(get_spriteFilterBg), new LuaInterface.LuaCSFunction(set_spriteFilterBg));
		L.RegVar("defaultFilterLabels", new LuaInterface.LuaCSFunction(get_defaultFilterLabels), new LuaInterface.LuaCSFunction(set_defaultFilterLabels));
		L.RegVar("firstGroupFilterLabels", new LuaInterface.LuaCSFunction(get_firstGroupFilterLabels), new LuaInterface.LuaCSFunction(set_firstGroupFilterLabels));
		L.RegVar("secondGroupFilterLabels", new LuaInterface.LuaCSFunction(get_secondGroupFilterLabels), new LuaInterface.LuaCSFunction(set_secondGroupFilterLabels));
		L.RegVar("thirdGroupFilterLabels", new LuaInterface.LuaCSFunction(get_thirdGroupFilterLabels), new LuaInterface.LuaCSFunction(set_thirdGroupFilterLabels));
		L.RegVar("fourthGroupFilterLabels", new LuaInterface.LuaCSFunction(get_fourthGroupFilterLabels), new LuaInterface.LuaCSFunction(set_fourthGroupFilterLabels));
		L.RegVar("buildingFilterLabels", new LuaInterface.LuaCSFunction(get_buildingFilterLabels), new LuaInterface.LuaCSFunction(set_buildingFilterLabels));
		L.RegVar("freeFilterLabels", new LuaInterface.LuaCSFunction(get_freeFilterLabels), new LuaInterface.LuaCSFunction(set_freeFilterLabels));
		// filterLabelsDict holds a HeroSortType to UILabel[] mapping. It reaches Lua as a C#
		// dictionary object, not as a Lua table.
		L.RegVar("filterLabelsDict", new LuaInterface.LuaCSFunction(get_filterLabelsDict), new LuaInterface.LuaCSFunction(set_filterLabelsDict));
		L.RegVar("selectedHeroItemList", new LuaInterface.LuaCSFunction(get_selectedHeroItemList), new LuaInterface.LuaCSFunction(set_selectedHeroItemList));
		L.RegVar("slotNameLabels", new LuaInterface.LuaCSFunction(get_slotNameLabels), new LuaInterface.LuaCSFunction(set_slotNameLabels));
		L.RegVar("selectedOutlineArray", new LuaInterface.LuaCSFunction(get_selectedOutlineArray), new LuaInterface.LuaCSFunction(set_selectedOutlineArray));
		L.RegVar("lockSpriteArray", new LuaInterface.LuaCSFunction(get_lockSpriteArray), new LuaInterface.LuaCSFunction(set_lockSpriteArray));
		L.RegVar("outlineSpriteArray", new LuaInterface.LuaCSFunction(get_outlineSpriteArray), new LuaInterface.LuaCSFunction(set_outlineSpriteArray));
		L.RegVar("outlineSpriteName", new LuaInterface.LuaCSFunction(get_outlineSpriteName), new LuaInterface.LuaCSFunction(set_outlineSpriteName));
		L.RegVar("copy_keys", new LuaInterface.LuaCSFunction(get_copy_keys), new LuaInterface.LuaCSFunction(set_copy_keys));
		L.RegVar("multiSelectContent", new LuaInterface.LuaCSFunction(get_multiSelectContent), new LuaInterface.LuaCSFunction(set_multiSelectContent));
		L.RegVar("topLineSpriteObj", new LuaInterface.LuaCSFunction(get_topLineSpriteObj), new LuaInterface.LuaCSFunction(set_topLineSpriteObj));
		L.RegVar("titleObject", new LuaInterface.LuaCSFunction(get_titleObject), new LuaInterface.LuaCSFunction(set_titleObject));
		L.RegVar("backgroundSprite", new LuaInterface.LuaCSFunction(get_backgroundSprite), new LuaInterface.LuaCSFunction(set_backgroundSprite));
		L.RegVar("heroChoosingItemPrefab", new LuaInterface.LuaCSFunction(get_heroChoosingItemPrefab), new LuaInterface.LuaCSFunction(set_heroChoosingItemPrefab));
		L.RegVar("wrapContent", new LuaInterface.LuaCSFunction(get_wrapContent), new LuaInterface.LuaCSFunction(set_wrapContent));
		L.RegVar("iHeroStorage", new LuaInterface.LuaCSFunction(get_iHeroStorage), new LuaInterface.LuaCSFunction(set_iHeroStorage));
		L.RegVar("switchVerticalNameItem", new LuaInterface.LuaCSFunction(get_switchVerticalNameItem), new LuaInterface.LuaCSFunction(set_switchVerticalNameItem));
		L.RegVar("recycledHeroChoosingItems", new LuaInterface.LuaCSFunction(get_recycledHeroChoosingItems), new LuaInterface.LuaCSFunction(set_recycledHeroChoosingItems));
		L.RegVar("usedHeroChoosingItems", new LuaInterface.LuaCSFunction(get_usedHeroChoosingItems), new LuaInterface.LuaCSFunction(set_usedHeroChoosingItems));
		L.RegVar("heroIntermediateDict", new LuaInterface.LuaCSFunction(get_heroIntermediateDict), new LuaInterface.LuaCSFunction(set_heroIntermediateDict));
		L.RegVar("king_ChoosingList", new LuaInterface.LuaCSFunction(get_king_ChoosingList), new LuaInterface.LuaCSFunction(set_king_ChoosingList));
		L.RegVar("relatedStorageHeroChoosingIntermediate", new LuaInterface.LuaCSFunction(get_relatedStorageHeroChoosingIntermediate), new LuaInterface.LuaCSFunction(set_relatedStorageHeroChoosingIntermediate));
		L.RegVar("currentHeroChoosingIntermediateList", new LuaInterface.LuaCSFunction(get_currentHeroChoosingIntermediateList), new LuaInterface.LuaCSFunction(set_currentHeroChoosingIntermediateList));
		L.RegVar("slotToSelectedHeroIntermediateDict", new LuaInterface.LuaCSFunction(get_slotToSelectedHeroIntermediateDict), new LuaInterface.LuaCSFunction(set_slotToSelectedHeroIntermediateDict));
		L.RegVar("heroWaitForJoinFamilyTeam", new LuaInterface.LuaCSFunction(get_heroWaitForJoinFamilyTeam), new LuaInterface.LuaCSFunction(set_heroWaitForJoinFamilyTeam));
		L.RegVar("oldStoredHeros", new LuaInterface.LuaCSFunction(get_oldStoredHeros), new LuaInterface.LuaCSFunction(set_oldStoredHeros));
		L.RegVar("mNeedSpecialDispatchHeros", new LuaInterface.LuaCSFunction(get_mNeedSpecialDispatchHeros), new LuaInterface.LuaCSFunction(set_mNeedSpecialDispatchHeros));
		L.RegVar("mShowFamousHeroOnly", new LuaInterface.LuaCSFunction(get_mShowFamousHeroOnly), new LuaInterface.LuaCSFunction(set_mShowFamousHeroOnly));
		L.RegVar("emptyIndex", new LuaInterface.LuaCSFunction(get_emptyIndex), new LuaInterface.LuaCSFunction(set_emptyIndex));
		L.RegVar("hasEmpty", new LuaInterface.LuaCSFunction(get_hasEmpty), new LuaInterface.LuaCSFunction(set_hasEmpty));
		L.RegVar("isRandomSelect", new LuaInterface.LuaCSFunction(get_isRandomSelect), new LuaInterface.LuaCSFunction(set_isRandomSelect));
		L.RegVar("enterParam", new LuaInterface.LuaCSFunction(get_enterParam), new LuaInterface.LuaCSFunction(set_enterParam));
		L.RegVar("slotMark", new LuaInterface.LuaCSFunction(get_slotMark), new LuaInterface.LuaCSFunction(set_slotMark));
		L.RegVar("legionIndex", new LuaInterface.LuaCSFunction(get_legionIndex), new LuaInterface.LuaCSFunction(set_legionIndex));
		L.RegVar("tmpWhichmediate", new LuaInterface.LuaCSFunction(get_tmpWhichmediate), new LuaInterface.LuaCSFunction(set_tmpWhichmediate));
		// IsRandomSelect, EmptyIndex, IHeroStorage, HeroWaitForJoinFamilyTeam and HeroSortType are
		// registered apart from their lower-case counterparts. Lua is case-sensitive, so
		// ui.isRandomSelect and ui.IsRandomSelect reach different callbacks.
		L.RegVar("IsRandomSelect", new LuaInterface.LuaCSFunction(get_IsRandomSelect), new LuaInterface.LuaCSFunction(set_IsRandomSelect));
		L.RegVar("EmptyIndex", new LuaInterface.LuaCSFunction(get_EmptyIndex), new LuaInterface.LuaCSFunction(set_EmptyIndex));
		// SelectedHeros gets a getter and a null setter, so Lua can read it but has no callback
		// through which to assign it.
		L.RegVar("SelectedHeros", new LuaInterface.LuaCSFunction(get_SelectedHeros), null);
		L.RegVar("IHeroStorage", new LuaInterface.LuaCSFunction(get_IHeroStorage), new LuaInterface.LuaCSFunction(set_IHeroStorage));
		L.RegVar("HeroWaitForJoinFamilyTeam", new LuaInterface.LuaCSFunction(get_HeroWaitForJoinFamilyTeam), new LuaInterface.LuaCSFunction(set_HeroWaitForJoinFamilyTeam));
		L.RegVar("HeroSortType", new LuaInterface.LuaCSFunction(get_HeroSortType), new LuaInterface.LuaCSFunction(set_HeroSortType));
		// Closes the class table; registrations placed after this line would not attach to
		// HeroChoosingUI.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a callback that native Lua code can invoke, which
	/// ahead-of-time compiled platforms need for any method handed over as a LuaCSFunction. Every
	/// callback in this class carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Start(System.IntPtr L)
	{
		try
		{
			// Requires exactly one stack value, the receiver. Scripts must call ui:Start() with a
			// colon; ui.Start() leaves the stack empty and fails this count check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Raises a Lua error if slot 1 is nil or not a HeroChoosingUI, so Start never runs on
			// a null receiver.
			HeroChoosingUI obj = (HeroChoosingUI)LuaInterface.ToLua.CheckObject<HeroChoosingUI>(L, 1);
			obj.Start();
			// Returning 0 tells Lua that the call produced no results.
			return 0;
		}
		catch (System.Exception e)
		{
			// Converts any exception thrown inside Start into a Lua error carrying the C# message.
			// The calling script sees the failure as a normal Lua error.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards OnDestroy with the same one-value contract as Start. A missing or wrongly typed
	/// receiver is rejected before the C# method runs.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnDestroy(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)LuaInterface.ToLua.CheckObject<HeroChoosingUI>(L, 1);
			obj.OnDestroy();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads five stack slots: the receiver, then a GameObject, a BaseUI, a string and a Lua
	/// function. Slots 2 to 5 map in order onto the four C# parameters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadRes(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			HeroChoosingUI obj = (HeroChoosingUI)LuaInterface.ToLua.CheckObject<HeroChoosingUI>(L, 1);
			// The untyped CheckObject form with typeof(GameObject) fails with a Lua error on a
			// mismatched value, just like the generic form used for BaseUI on the next line.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			BaseUI arg1 = (BaseUI)LuaInterface.ToLua.CheckObject<BaseUI>(L, 3);
			string arg2 = LuaInterface.ToLua.CheckString(L, 4);
			// CheckDelegate wraps the Lua function in slot 5 as a System.Action. C# code can then
			// call back into Lua later through an ordinary delegate.
			System.Action arg3 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 5);
			obj.LoadRes(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the receiver and one string argument, which reaches PreShow unchanged. Any other
	/// argument count is rejected by CheckArgsCount.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PreShow(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			HeroChoosingUI obj = (HeroChoosingUI)LuaInterface.ToLua.CheckObject<HeroChoosingUI>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.PreShow(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns one value to Lua: the Dictionary&lt;int, Hero&gt; that GetStorageHeros produces,
	/// pushed as a C# object rather than copied into a Lua table.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetStorageHeros(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)LuaInterface.ToLua.CheckObject<HeroChoosingUI>(L, 1);
			System.Collections.Generic.Dictionary<int, Hero> o = obj.GetStorageHeros();
			// PushSealed pushes the dictionary under its exact generic type. Lua then indexes it
			// through that type's bound members.
			LuaInterface.ToLua.PushSealed(L, o);
			// Returning 1 tells Lua that exactly one result, the dictionary, sits on top of the
			// stack.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards OnShow with one string argument, matching the PreShow wrapper's two-slot contract.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnShow(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			HeroChoosingUI obj = (HeroChoosingUI)LuaInterface.ToLua.CheckObject<HeroChoosingUI>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.OnShow(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards OnClose on the receiver; it takes no further arguments and pushes no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnClose(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)LuaInterface.ToLua.CheckObject<HeroChoosingUI>(L, 1);
			obj.OnClose();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards UnLoadRes on the receiver with the same one-slot contract.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnLoadRes(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)LuaInterface.ToLua.CheckObject<HeroChoosingUI>(L, 1);
			obj.UnLoadRes();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards LoadAtlasFinish on the receiver. It can be called from Lua like any other method,
	/// independent of the delegate passed to LoadAtlasAsync.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadAtlasFinish(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)LuaInterface.ToLua.CheckObject<HeroChoosingUI>(L, 1);
			obj.LoadAtlasFinish();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ParseParam's second C# parameter is out, so Lua passes only the string, and the filled
	/// storage comes back as the call's single result, as in storage = ui:ParseParam(s).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ParseParam(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// C# requires ParseParam to assign arg1 before it returns normally. Whatever it
			// assigns, including null, is what gets pushed.
			IHeroStorage arg1;
			obj.ParseParam(arg0, out arg1);
			// PushObject is used because the static type is the IHeroStorage interface. The pushed
			// object carries its concrete runtime type.
			ToLua.PushObject(L, arg1);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the string from GetParam as a Lua string. The string is the only result; the
	/// receiver is the only argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetParam(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			string o = obj.GetParam();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Hero and a Dictionary&lt;int, Hero&gt;, both checked against their declared C# types
	/// before AddToKingList runs. A wrong type fails as a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddToKingList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			Hero arg0 = (Hero)ToLua.CheckObject(L, 2, typeof(Hero));
			Dictionary<int, Hero> arg1 = (Dictionary<int, Hero>)ToLua.CheckObject(L, 3, typeof(Dictionary<int, Hero>));
			obj.AddToKingList(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes a single string through to RefreshTitleLabel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshTitleLabel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.RefreshTitleLabel(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards RefreshRelatedChoosingItem on the receiver with no further arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshRelatedChoosingItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			obj.RefreshRelatedChoosingItem();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// InitIntermediateDict and ClearIntermediateDict, the next wrapper, are both exposed, so Lua
	/// decides when each runs. This binding enforces no order between them.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitIntermediateDict(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			obj.InitIntermediateDict();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards ClearIntermediateDict on the receiver; it needs no arguments and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearIntermediateDict(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			obj.ClearIntermediateDict();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards Init on the receiver. Like the other Init* wrappers below, it passes no arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			obj.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards InitSwitchNameItem on the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitSwitchNameItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			obj.InitSwitchNameItem();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards InitFilterLabels on the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitFilterLabels(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			obj.InitFilterLabels();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one boolean flag for SwitchSelectionMode.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SwitchSelectionMode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			// luaL_checkboolean accepts only a Lua boolean, so passing nil, 0 or 1 raises a type
			// error instead of being read as false or true.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SwitchSelectionMode(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards RefreshFilterLabels on the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshFilterLabels(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			obj.RefreshFilterLabels();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards RefreshHeroTable on the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshHeroTable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			obj.RefreshHeroTable();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One Lua name covers two C# overloads of RefreshHeroList. The stack size picks between them,
	/// because Lua cannot tell overloads apart by signature.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshHeroList(IntPtr L)
	{
		try
		{
			// lua_gettop counts every stack value, the receiver included. ui:RefreshHeroList(list)
			// gives 2 and ui:RefreshHeroList(list, true) gives 3.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
				// The list must be a C# List<HeroChoosingIntermediate> held by Lua. Another value
				// fails the type check before the overload is called.
				List<HeroChoosingIntermediate> arg0 = (List<HeroChoosingIntermediate>)ToLua.CheckObject(L, 2, typeof(List<HeroChoosingIntermediate>));
				obj.RefreshHeroList(arg0);
				return 0;
			}
			else if (count == 3)
			{
				HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
				List<HeroChoosingIntermediate> arg0 = (List<HeroChoosingIntermediate>)ToLua.CheckObject(L, 2, typeof(List<HeroChoosingIntermediate>));
				// The third slot must be a real boolean for the two-argument overload; a missing
				// flag sends the call to the other branch instead.
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.RefreshHeroList(arg0, arg1);
				return 0;
			}
			else
			{
				// Any other count, such as a bare ui:RefreshHeroList() with only the receiver,
				// raises a Lua error that names the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: HeroChoosingUI.RefreshHeroList");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatches RefreshOutlineArray by argument count: the receiver alone calls the parameterless
	/// overload, and the receiver plus a number calls the int overload.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshOutlineArray(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
				obj.RefreshOutlineArray();
				return 0;
			}
			else if (count == 2)
			{
				HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
				// luaL_checknumber returns a double, and the int cast truncates toward zero, so
				// 2.9 becomes 2 and -1.5 becomes -1 before RefreshOutlineArray sees it.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.RefreshOutlineArray(arg0);
				return 0;
			}
			else
			{
				// Three or more values, or an empty stack, raises this error instead of calling
				// either overload.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: HeroChoosingUI.RefreshOutlineArray");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same count-based dispatch for RefreshOneKeySprite: one slot calls the overload without a
	/// flag, and two slots pass a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshOneKeySprite(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
				obj.RefreshOneKeySprite();
				return 0;
			}
			else if (count == 2)
			{
				HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.RefreshOneKeySprite(arg0);
				return 0;
			}
			else
			{
				// Any stack size other than one or two ends here with a Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: HeroChoosingUI.RefreshOneKeySprite");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards RefreshLockArray on the receiver with no arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshLockArray(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			obj.RefreshLockArray();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one boolean for RefreshSlotNameLabel, read with the same strict boolean check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshSlotNameLabel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.RefreshSlotNameLabel(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the HeroChoosingItem that AddItem produces as the single Lua result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			HeroChoosingItem o = obj.AddItem();
			// The generic Push overload chooses how to represent the item from its static type;
			// Lua receives it as a C# object reference.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards RecycleItem on the receiver. It takes no arguments, so Lua cannot name which item
	/// to recycle through this call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RecycleItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			obj.RecycleItem();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes an IHeroStorage. Any object whose runtime type implements that interface passes the
	/// check, whatever its concrete class.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnterMeWithStorage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			IHeroStorage arg0 = (IHeroStorage)ToLua.CheckObject(L, 2, typeof(IHeroStorage));
			obj.EnterMeWithStorage(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes an IHeroStorage and returns the IEnumerator from DelaySort without advancing it.
	/// Whoever receives the enumerator controls when its steps run.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DelaySort(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			IHeroStorage arg0 = (IHeroStorage)ToLua.CheckObject(L, 2, typeof(IHeroStorage));
			IEnumerator o = obj.DelaySort(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards ShowAllHeroOnClick. This and the filter button wrappers that follow take only the
	/// receiver and return nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowAllHeroOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			obj.ShowAllHeroOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards ButtonShowAllFreeHeroOnClick on the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonShowAllFreeHeroOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			obj.ButtonShowAllFreeHeroOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards ButtonShowBuildingHeroOnClick on the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonShowBuildingHeroOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			obj.ButtonShowBuildingHeroOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards ButtonShowFirstArmyGroupHeroOnClick. The second, third and fourth group wrappers
	/// below differ only in the member they call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonShowFirstArmyGroupHeroOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			obj.ButtonShowFirstArmyGroupHeroOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards ButtonShowSecondArmyGroupHeroOnClick on the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonShowSecondArmyGroupHeroOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			obj.ButtonShowSecondArmyGroupHeroOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards ButtonShowThirdArmyGroupHeroOnClick on the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonShowThirdArmyGroupHeroOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			obj.ButtonShowThirdArmyGroupHeroOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards ButtonShowFourthArmyGroupHeroOnClick on the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonShowFourthArmyGroupHeroOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			obj.ButtonShowFourthArmyGroupHeroOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards ButtonDefaultSortOnClick on the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonDefaultSortOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			obj.ButtonDefaultSortOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards ButtonClosePopListOnClick on the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonClosePopListOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			obj.ButtonClosePopListOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a UIButtonStateEx, for example one of the button fields Lua can read through the
	/// getters at the end of this class, and passes it to RefreshButtonStateEx.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshButtonStateEx(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			UIButtonStateEx arg0 = (UIButtonStateEx)ToLua.CheckObject(L, 2, typeof(UIButtonStateEx));
			obj.RefreshButtonStateEx(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards ButtonShowSortTypeOnClick on the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonShowSortTypeOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			obj.ButtonShowSortTypeOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards CalRelatedArmyGroupHeros. Any result it computes stays on the C# object; nothing is
	/// pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CalRelatedArmyGroupHeros(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			obj.CalRelatedArmyGroupHeros();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards OneKeyDispatchHero on the receiver with no arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OneKeyDispatchHero(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			obj.OneKeyDispatchHero();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Hero and a number and returns CheckHeroSkillMatch's bool as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckHeroSkillMatch(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			Hero arg0 = (Hero)ToLua.CheckObject(L, 2, typeof(Hero));
			// The number is truncated to int, so 3.7 is passed as 3.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			bool o = obj.CheckHeroSkillMatch(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes an int[] held by Lua and returns CheckMatchFinish's result as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckMatchFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			int[] arg0 = (int[])ToLua.CheckObject(L, 2, typeof(int[]));
			bool o = obj.CheckMatchFinish(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes an int[] and a truncated int and pushes CheckContain's bool, so Lua can branch on it
	/// directly.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckContain(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			int[] arg0 = (int[])ToLua.CheckObject(L, 2, typeof(int[]));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			bool o = obj.CheckContain(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CalculateSelectHero fills an out int[]; that array is pushed as the call's only Lua result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CalculateSelectHero(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			int[] arg0;
			obj.CalculateSelectHero(out arg0);
			// Push is the int[] overload, so Lua receives the C# array and can pass it straight
			// back to ApplyToSelect, CheckOneKeyResult or OneKeyConfirm.
			ToLua.Push(L, arg0);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a List&lt;Hero&gt; for ResetSlot and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetSlot(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			List<Hero> arg0 = (List<Hero>)ToLua.CheckObject(L, 2, typeof(List<Hero>));
			obj.ResetSlot(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a hero ID, truncated to int, and returns the matching HeroChoosingIntermediate that
	/// GetIntermediateByHeroIDForKing yields.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetIntermediateByHeroIDForKing(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			HeroChoosingIntermediate o = obj.GetIntermediateByHeroIDForKing(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes an int[], such as the array CalculateSelectHero returns, and forwards it to
	/// ApplyToSelect.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ApplyToSelect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			int[] arg0 = (int[])ToLua.CheckObject(L, 2, typeof(int[]));
			obj.ApplyToSelect(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads four slots in a fixed order: receiver, boolean, int[], List&lt;Hero&gt;. Swapping the
	/// last two in a Lua call fails the type checks rather than misbinding them.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OneKeyConfirm(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			int[] arg1 = (int[])ToLua.CheckObject(L, 3, typeof(int[]));
			List<Hero> arg2 = (List<Hero>)ToLua.CheckObject(L, 4, typeof(List<Hero>));
			obj.OneKeyConfirm(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards SelectedDelay on the receiver with no arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SelectedDelay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			obj.SelectedDelay();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Maps one number to another through CalSlotIndex. The input is truncated to int first, and
	/// the result is pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CalSlotIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.CalSlotIndex(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes an int[] and pushes CheckOneKeyResult's bool.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckOneKeyResult(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			int[] arg0 = (int[])ToLua.CheckObject(L, 2, typeof(int[]));
			bool o = obj.CheckOneKeyResult(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a GameObject and two numbers. Both numbers are truncated to int separately, so
	/// InitializeItem(go, 4.5, 1.9) receives 4 and 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitializeItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.InitializeItem(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Hero and forwards it to AddHeroToTable.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddHeroToTable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			Hero arg0 = (Hero)ToLua.CheckObject(L, 2, typeof(Hero));
			obj.AddHeroToTable(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a HeroSortType and a List&lt;HeroSortType&gt; and pushes back the list AddToSortList
	/// returns. Whether that is the same list object or a new one depends on AddToSortList.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddToSortList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			HeroSortType arg0 = (HeroSortType)ToLua.CheckObject(L, 2, typeof(HeroSortType));
			List<HeroSortType> arg1 = (List<HeroSortType>)ToLua.CheckObject(L, 3, typeof(List<HeroSortType>));
			List<HeroSortType> o = obj.AddToSortList(arg0, arg1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the List&lt;HeroSortType&gt; that GetHeroSortType builds for the given Hero.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHeroSortType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			Hero arg0 = (Hero)ToLua.CheckObject(L, 2, typeof(Hero));
			List<HeroSortType> o = obj.GetHeroSortType(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Argument order is sort type first, then Hero, matching the C# parameter order of
	/// AddIntermediateToDict.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddIntermediateToDict(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			HeroSortType arg0 = (HeroSortType)ToLua.CheckObject(L, 2, typeof(HeroSortType));
			Hero arg1 = (Hero)ToLua.CheckObject(L, 3, typeof(Hero));
			obj.AddIntermediateToDict(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Mirrors AddIntermediateToDict with the same two-argument order, forwarding to
	/// RemoveIntermediateFromDict.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveIntermediateFromDict(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			HeroSortType arg0 = (HeroSortType)ToLua.CheckObject(L, 2, typeof(HeroSortType));
			Hero arg1 = (Hero)ToLua.CheckObject(L, 3, typeof(Hero));
			obj.RemoveIntermediateFromDict(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Hero and returns the HeroChoosingIntermediate that GetHeroInmediate yields, under
	/// the same Lua name as the C# member.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHeroInmediate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			Hero arg0 = (Hero)ToLua.CheckObject(L, 2, typeof(Hero));
			HeroChoosingIntermediate o = obj.GetHeroInmediate(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns an int, not a boolean, so Lua receives whatever number CheckIsSelected computes for
	/// the given intermediate.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckIsSelected(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			HeroChoosingIntermediate arg0 = (HeroChoosingIntermediate)ToLua.CheckObject(L, 2, typeof(HeroChoosingIntermediate));
			int o = obj.CheckIsSelected(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes an intermediate and a boolean flag and pushes TrySelectOneMoreHero's bool result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TrySelectOneMoreHero(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			HeroChoosingIntermediate arg0 = (HeroChoosingIntermediate)ToLua.CheckObject(L, 2, typeof(HeroChoosingIntermediate));
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			bool o = obj.TrySelectOneMoreHero(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns GetEmptySlot's bool. Any slot index it records stays on the C# object, where Lua can
	/// read it through the EmptyIndex field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEmptySlot(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			bool o = obj.GetEmptySlot();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes an IHeroStorage and forwards it to ReSetBuildingHeroIndex.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReSetBuildingHeroIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			IHeroStorage arg0 = (IHeroStorage)ToLua.CheckObject(L, 2, typeof(IHeroStorage));
			obj.ReSetBuildingHeroIndex(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes an IHeroStorage and forwards it to RenewSelectedHeroChoosingItems.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RenewSelectedHeroChoosingItems(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			IHeroStorage arg0 = (IHeroStorage)ToLua.CheckObject(L, 2, typeof(IHeroStorage));
			obj.RenewSelectedHeroChoosingItems(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one HeroChoosingIntermediate and forwards it to AddHeroToSelectedHeroItemList.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddHeroToSelectedHeroItemList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			HeroChoosingIntermediate arg0 = (HeroChoosingIntermediate)ToLua.CheckObject(L, 2, typeof(HeroChoosingIntermediate));
			obj.AddHeroToSelectedHeroItemList(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The parameter is typed as IList&lt;Hero&gt;, so any C# object implementing that interface,
	/// such as a List&lt;Hero&gt;, passes the check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetSelectedHeroItemList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			IList<Hero> arg0 = (IList<Hero>)ToLua.CheckObject(L, 2, typeof(IList<Hero>));
			obj.ResetSelectedHeroItemList(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one HeroChoosingIntermediate and forwards it to RemoveHeroToSelectedHeroItemList,
	/// under the C# member's own name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveHeroToSelectedHeroItemList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			HeroChoosingIntermediate arg0 = (HeroChoosingIntermediate)ToLua.CheckObject(L, 2, typeof(HeroChoosingIntermediate));
			obj.RemoveHeroToSelectedHeroItemList(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards ButtonCloseOnClick on the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonCloseOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			obj.ButtonCloseOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards ConfirmDispatchSelectedHeros on the receiver with no arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ConfirmDispatchSelectedHeros(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			obj.ConfirmDispatchSelectedHeros();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls a static member, so no receiver is expected.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearChooseHeroEvent(IntPtr L)
	{
		try
		{
			// The count must be zero: HeroChoosingUI.ClearChooseHeroEvent() with a dot works,
			// while a colon call puts the class table on the stack, makes the count 1 and raises
			// an error.
			ToLua.CheckArgsCount(L, 0);
			HeroChoosingUI.ClearChooseHeroEvent();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Building and returns the IEnumerator from SaveMulBuilding, pushed as an object
	/// without being stepped.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SaveMulBuilding(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			Building arg0 = (Building)ToLua.CheckObject(L, 2, typeof(Building));
			IEnumerator o = obj.SaveMulBuilding(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Hero and returns the IEnumerator from SaveMulGroup, again unstepped.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SaveMulGroup(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			Hero arg0 = (Hero)ToLua.CheckObject(L, 2, typeof(Hero));
			IEnumerator o = obj.SaveMulGroup(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a List&lt;Hero&gt; for SaveSoldierPos and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SaveSoldierPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			List<Hero> arg0 = (List<Hero>)ToLua.CheckObject(L, 2, typeof(List<Hero>));
			obj.SaveSoldierPos(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards SetPreTroopFinish on the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPreTroopFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			obj.SetPreTroopFinish();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one Hero for SelectHeroForTraining; SelectHeroForAltar and SelectHeroForFamilyTeam
	/// below follow the same two-slot shape.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SelectHeroForTraining(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			Hero arg0 = (Hero)ToLua.CheckObject(L, 2, typeof(Hero));
			obj.SelectHeroForTraining(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards one Hero to SelectHeroForAltar.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SelectHeroForAltar(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			Hero arg0 = (Hero)ToLua.CheckObject(L, 2, typeof(Hero));
			obj.SelectHeroForAltar(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards one Hero to SelectHeroForFamilyTeam.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SelectHeroForFamilyTeam(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			Hero arg0 = (Hero)ToLua.CheckObject(L, 2, typeof(Hero));
			obj.SelectHeroForFamilyTeam(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes an IHeroStorage and a List&lt;Hero&gt;, in that order, for DispatchSuccess.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DispatchSuccess(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			IHeroStorage arg0 = (IHeroStorage)ToLua.CheckObject(L, 2, typeof(IHeroStorage));
			List<Hero> arg1 = (List<Hero>)ToLua.CheckObject(L, 3, typeof(List<Hero>));
			obj.DispatchSuccess(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards ButtonCancelOnClick on the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonCancelOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			obj.ButtonCancelOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one boolean for SaveDialogCallback. Like the other boolean slots, it must be true or
	/// false, not nil.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SaveDialogCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SaveDialogCallback(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards UpdateSaveDialogStateForHeroChoosingUI on the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateSaveDialogStateForHeroChoosingUI(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			obj.UpdateSaveDialogStateForHeroChoosingUI();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns CheckIsSameHeroGroup's bool as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckIsSameHeroGroup(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			bool o = obj.CheckIsSameHeroGroup();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a SimpleJson JsonObject. Lua must pass a JsonObject it already holds, since a Lua
	/// table fails this type check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DispatchHeroToBuildingCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			JsonObject arg0 = (JsonObject)ToLua.CheckObject(L, 2, typeof(JsonObject));
			obj.DispatchHeroToBuildingCallback(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two Transforms and pushes the int from SortByPositionAQuality. Its sign and size come
	/// straight from the C# method.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SortByPositionAQuality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			Transform arg0 = (Transform)ToLua.CheckObject(L, 2, typeof(Transform));
			Transform arg1 = (Transform)ToLua.CheckObject(L, 3, typeof(Transform));
			int o = obj.SortByPositionAQuality(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two HeroChoosingIntermediate values, in the order given, and pushes SortByLeadership's
	/// int. The comparers below share this exact shape.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SortByLeadership(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			HeroChoosingIntermediate arg0 = (HeroChoosingIntermediate)ToLua.CheckObject(L, 2, typeof(HeroChoosingIntermediate));
			HeroChoosingIntermediate arg1 = (HeroChoosingIntermediate)ToLua.CheckObject(L, 3, typeof(HeroChoosingIntermediate));
			int o = obj.SortByLeadership(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same two-intermediate shape, forwarding to SortByWisdom.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SortByWisdom(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			HeroChoosingIntermediate arg0 = (HeroChoosingIntermediate)ToLua.CheckObject(L, 2, typeof(HeroChoosingIntermediate));
			HeroChoosingIntermediate arg1 = (HeroChoosingIntermediate)ToLua.CheckObject(L, 3, typeof(HeroChoosingIntermediate));
			int o = obj.SortByWisdom(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape, forwarding to SortByLeadershipAndHeroStateBackup.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SortByLeadershipAndHeroStateBackup(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			HeroChoosingIntermediate arg0 = (HeroChoosingIntermediate)ToLua.CheckObject(L, 2, typeof(HeroChoosingIntermediate));
			HeroChoosingIntermediate arg1 = (HeroChoosingIntermediate)ToLua.CheckObject(L, 3, typeof(HeroChoosingIntermediate));
			int o = obj.SortByLeadershipAndHeroStateBackup(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape, forwarding to SortByLeadershipAndHeroState.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SortByLeadershipAndHeroState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			HeroChoosingIntermediate arg0 = (HeroChoosingIntermediate)ToLua.CheckObject(L, 2, typeof(HeroChoosingIntermediate));
			HeroChoosingIntermediate arg1 = (HeroChoosingIntermediate)ToLua.CheckObject(L, 3, typeof(HeroChoosingIntermediate));
			int o = obj.SortByLeadershipAndHeroState(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape, forwarding to SortForFamilyFightTeam.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SortForFamilyFightTeam(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			HeroChoosingIntermediate arg0 = (HeroChoosingIntermediate)ToLua.CheckObject(L, 2, typeof(HeroChoosingIntermediate));
			HeroChoosingIntermediate arg1 = (HeroChoosingIntermediate)ToLua.CheckObject(L, 3, typeof(HeroChoosingIntermediate));
			int o = obj.SortForFamilyFightTeam(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape, forwarding to SortByLeadershipAndHeroStateForHeroGroup.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SortByLeadershipAndHeroStateForHeroGroup(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			HeroChoosingIntermediate arg0 = (HeroChoosingIntermediate)ToLua.CheckObject(L, 2, typeof(HeroChoosingIntermediate));
			HeroChoosingIntermediate arg1 = (HeroChoosingIntermediate)ToLua.CheckObject(L, 3, typeof(HeroChoosingIntermediate));
			int o = obj.SortByLeadershipAndHeroStateForHeroGroup(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape, forwarding to SortByWisdomAndHeroState.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SortByWisdomAndHeroState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			HeroChoosingIntermediate arg0 = (HeroChoosingIntermediate)ToLua.CheckObject(L, 2, typeof(HeroChoosingIntermediate));
			HeroChoosingIntermediate arg1 = (HeroChoosingIntermediate)ToLua.CheckObject(L, 3, typeof(HeroChoosingIntermediate));
			int o = obj.SortByWisdomAndHeroState(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape, forwarding to SortByQualityAndId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SortByQualityAndId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			HeroChoosingIntermediate arg0 = (HeroChoosingIntermediate)ToLua.CheckObject(L, 2, typeof(HeroChoosingIntermediate));
			HeroChoosingIntermediate arg1 = (HeroChoosingIntermediate)ToLua.CheckObject(L, 3, typeof(HeroChoosingIntermediate));
			int o = obj.SortByQualityAndId(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape, forwarding to SortForFamilyTeam.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SortForFamilyTeam(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			HeroChoosingIntermediate arg0 = (HeroChoosingIntermediate)ToLua.CheckObject(L, 2, typeof(HeroChoosingIntermediate));
			HeroChoosingIntermediate arg1 = (HeroChoosingIntermediate)ToLua.CheckObject(L, 3, typeof(HeroChoosingIntermediate));
			int o = obj.SortForFamilyTeam(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape, forwarding to SortBySkillAndPolity.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SortBySkillAndPolity(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			HeroChoosingIntermediate arg0 = (HeroChoosingIntermediate)ToLua.CheckObject(L, 2, typeof(HeroChoosingIntermediate));
			HeroChoosingIntermediate arg1 = (HeroChoosingIntermediate)ToLua.CheckObject(L, 3, typeof(HeroChoosingIntermediate));
			int o = obj.SortBySkillAndPolity(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps the Lua function in slot 2 as a System.Action and returns LoadAtlasAsync's IEnumerator
	/// without advancing it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadAtlasAsync(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroChoosingUI obj = (HeroChoosingUI)ToLua.CheckObject<HeroChoosingUI>(L, 1);
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			IEnumerator o = obj.LoadAtlasAsync(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs the __eq metamethod. Lua invokes __eq only when both operands are userdata, so ui ==
	/// nil in a script is decided by Lua and never reaches this method.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check; if either operand is not a UnityEngine.Object, the cast
			// throws and the catch turns it into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses Unity's overloaded equality, so two references to the same object compare true,
			// and a destroyed object compares equal to null.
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
	/// Reads a static field, so the getter ignores the stack and always pushes the current
	/// class-wide value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_multiSelectTitlePos(IntPtr L)
	{
		try
		{
			// ToLua.Push picks the overload from the field's static type.
			ToLua.Push(L, HeroChoosingUI.multiSelectTitlePos);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static getter like multiSelectTitlePos; every HeroChoosingUI instance shares the value it
	/// pushes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_singleSelectTitlePos(IntPtr L)
	{
		try
		{
			ToLua.Push(L, HeroChoosingUI.singleSelectTitlePos);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushed with lua_pushinteger, so Lua receives an integer and never a fractional number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_multiSelectBackgroundHeight(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, HeroChoosingUI.multiSelectBackgroundHeight);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same integer push for the single-select background height.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_singleSelectBackgroundHeight(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, HeroChoosingUI.singleSelectBackgroundHeight);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static getter for the multi-select background position.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_multiSelectBackgroundPos(IntPtr L)
	{
		try
		{
			ToLua.Push(L, HeroChoosingUI.multiSelectBackgroundPos);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static getter for the single-select background position.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_singleSelectBackgroundPos(IntPtr L)
	{
		try
		{
			ToLua.Push(L, HeroChoosingUI.singleSelectBackgroundPos);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static Event_ChooseHeroFinished delegate. One value is shared by all
	/// HeroChoosingUI instances, unlike Event_IHeroStorage_Changed below.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_ChooseHeroFinished(IntPtr L)
	{
		try
		{
			ToLua.Push(L, HeroChoosingUI.Event_ChooseHeroFinished);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The instance getters from here on share one pattern: read the receiver from slot 1, read one
	/// field, push it, return 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_IHeroStorage_Changed(IntPtr L)
	{
		// o is declared outside the try so the catch can pass the receiver to toluaL_exception,
		// which uses the nil-index message when the receiver is missing.
		object o = null;

		try
		{
			// ToObject performs no type check. A nil receiver yields null and the field read
			// throws NullReferenceException, while a wrong type throws at the cast; both end in
			// the catch.
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// Reads the instance delegate, so different HeroChoosingUI objects can hold different
			// handlers.
			System.Action<IHeroStorage> ret = obj.Event_IHeroStorage_Changed;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_IHeroStorage_Changed on a nil value");
		}
	}

	/// <summary>
	/// Pushes the SwitchVerticalName from switchSelectOption on the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_switchSelectOption(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			SwitchVerticalName ret = obj.switchSelectOption;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index switchSelectOption on a nil value");
		}
	}

	/// <summary>
	/// Pushes the title UILabel on the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_titleLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UILabel ret = obj.titleLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index titleLabel on a nil value");
		}
	}

	/// <summary>
	/// Pushes the UITable reference held in table.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_table(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UITable ret = obj.table;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index table on a nil value");
		}
	}

	/// <summary>
	/// Pushes the UIScrollView reference held in scrollview.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_scrollview(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UIScrollView ret = obj.scrollview;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollview on a nil value");
		}
	}

	/// <summary>
	/// Pushes the UIPanel reference held in panel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_panel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UIPanel ret = obj.panel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index panel on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Transform stored in recycle.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_recycle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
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
	/// Pushes oneKeyButtonEx. Lua can hand the result to RefreshButtonStateEx, which expects a
	/// UIButtonStateEx.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_oneKeyButtonEx(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UIButtonStateEx ret = obj.oneKeyButtonEx;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index oneKeyButtonEx on a nil value");
		}
	}

	/// <summary>
	/// Pushes the TweenScale held in popListScaleTween.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_popListScaleTween(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			TweenScale ret = obj.popListScaleTween;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index popListScaleTween on a nil value");
		}
	}

	/// <summary>
	/// Pushes freeButtonEx. The button getters that follow differ only in the field they read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_freeButtonEx(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UIButtonStateEx ret = obj.freeButtonEx;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index freeButtonEx on a nil value");
		}
	}

	/// <summary>
	/// Pushes relatedArmyButtonEx from the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_relatedArmyButtonEx(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UIButtonStateEx ret = obj.relatedArmyButtonEx;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index relatedArmyButtonEx on a nil value");
		}
	}

	/// <summary>
	/// Pushes defaultButtonEx from the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_defaultButtonEx(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UIButtonStateEx ret = obj.defaultButtonEx;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultButtonEx on a nil value");
		}
	}

	/// <summary>
	/// Pushes buildingButtonEx from the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buildingButtonEx(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UIButtonStateEx ret = obj.buildingButtonEx;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buildingButtonEx on a nil value");
		}
	}

	/// <summary>
	/// Pushes firstArmyGroupButtonEx from the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_firstArmyGroupButtonEx(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UIButtonStateEx ret = obj.firstArmyGroupButtonEx;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index firstArmyGroupButtonEx on a nil value");
		}
	}

	/// <summary>
	/// Pushes secondArmyGroupButtonEx from the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_secondArmyGroupButtonEx(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UIButtonStateEx ret = obj.secondArmyGroupButtonEx;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index secondArmyGroupButtonEx on a nil value");
		}
	}

	/// <summary>
	/// Pushes thirdArmyGroupButtonEx from the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_thirdArmyGroupButtonEx(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UIButtonStateEx ret = obj.thirdArmyGroupButtonEx;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index thirdArmyGroupButtonEx on a nil value");
		}
	}

	/// <summary>
	/// Pushes fourthArmyGroupButtonEx from the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fourthArmyGroupButtonEx(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UIButtonStateEx ret = obj.fourthArmyGroupButtonEx;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fourthArmyGroupButtonEx on a nil value");
		}
	}

	/// <summary>
	/// Reads a bool field and pushes it as a native Lua boolean, so scripts can test it with if
	/// directly.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isPopListExpended(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			bool ret = obj.isPopListExpended;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isPopListExpended on a nil value");
		}
	}

	/// <summary>
	/// Reads the HeroSortType field and pushes it through PushObject as a boxed value rather than a
	/// number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroSortType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			HeroSortType ret = obj.heroSortType;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroSortType on a nil value");
		}
	}

	/// <summary>
	/// Pushes the UISprite held in spriteFilterBg.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_spriteFilterBg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UISprite ret = obj.spriteFilterBg;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spriteFilterBg on a nil value");
		}
	}

	/// <summary>
	/// Pushes the UILabel[] held in defaultFilterLabels. The per-group label getters below follow
	/// the same pattern.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_defaultFilterLabels(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UILabel[] ret = obj.defaultFilterLabels;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultFilterLabels on a nil value");
		}
	}

	/// <summary>
	/// Pushes firstGroupFilterLabels from the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_firstGroupFilterLabels(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UILabel[] ret = obj.firstGroupFilterLabels;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index firstGroupFilterLabels on a nil value");
		}
	}

	/// <summary>
	/// Pushes secondGroupFilterLabels from the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_secondGroupFilterLabels(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UILabel[] ret = obj.secondGroupFilterLabels;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index secondGroupFilterLabels on a nil value");
		}
	}

	/// <summary>
	/// Pushes thirdGroupFilterLabels from the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_thirdGroupFilterLabels(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UILabel[] ret = obj.thirdGroupFilterLabels;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index thirdGroupFilterLabels on a nil value");
		}
	}

	/// <summary>
	/// Pushes fourthGroupFilterLabels from the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fourthGroupFilterLabels(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UILabel[] ret = obj.fourthGroupFilterLabels;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fourthGroupFilterLabels on a nil value");
		}
	}

	/// <summary>
	/// Pushes buildingFilterLabels from the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buildingFilterLabels(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UILabel[] ret = obj.buildingFilterLabels;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buildingFilterLabels on a nil value");
		}
	}

	/// <summary>
	/// Pushes freeFilterLabels from the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_freeFilterLabels(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UILabel[] ret = obj.freeFilterLabels;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index freeFilterLabels on a nil value");
		}
	}

	/// <summary>
	/// Pushes filterLabelsDict as a C# Dictionary&lt;HeroSortType, UILabel[]&gt; object. Lua reads
	/// entries through the bound dictionary type, not with table syntax.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_filterLabelsDict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			Dictionary<HeroSortType, UILabel[]> ret = obj.filterLabelsDict;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index filterLabelsDict on a nil value");
		}
	}

	/// <summary>
	/// Pushes selectedHeroItemList as a C# List&lt;SelectedHeroItem&gt; object via PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_selectedHeroItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			List<SelectedHeroItem> ret = obj.selectedHeroItemList;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selectedHeroItemList on a nil value");
		}
	}

	/// <summary>
	/// Pushes the GameObject[] held in slotNameLabels.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_slotNameLabels(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			GameObject[] ret = obj.slotNameLabels;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index slotNameLabels on a nil value");
		}
	}

	/// <summary>
	/// Pushes the GameObject[] held in selectedOutlineArray.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_selectedOutlineArray(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			GameObject[] ret = obj.selectedOutlineArray;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selectedOutlineArray on a nil value");
		}
	}

	/// <summary>
	/// Pushes the GameObject[] held in lockSpriteArray.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lockSpriteArray(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			GameObject[] ret = obj.lockSpriteArray;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lockSpriteArray on a nil value");
		}
	}

	/// <summary>
	/// Pushes the UISprite[] held in outlineSpriteArray.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_outlineSpriteArray(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UISprite[] ret = obj.outlineSpriteArray;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index outlineSpriteArray on a nil value");
		}
	}

	/// <summary>
	/// Pushes the string[] held in outlineSpriteName.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_outlineSpriteName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			string[] ret = obj.outlineSpriteName;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index outlineSpriteName on a nil value");
		}
	}

	/// <summary>
	/// Pushes the string[] held in copy_keys, by that name as it stands.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_copy_keys(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			string[] ret = obj.copy_keys;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index copy_keys on a nil value");
		}
	}

	/// <summary>
	/// Pushes the GameObject held in multiSelectContent from the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_multiSelectContent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			GameObject ret = obj.multiSelectContent;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index multiSelectContent on a nil value");
		}
	}
}
