public partial class HeroChoosingUIWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(HeroChoosingUI), typeof(BaseUI), "HeroChoosingUI");
		L.RegFunction("Start", new LuaInterface.LuaCSFunction(Start));
		L.RegFunction("OnDestroy", new LuaInterface.LuaCSFunction(OnDestroy));
		L.RegFunction("LoadRes", new LuaInterface.LuaCSFunction(LoadRes));
		L.RegFunction("PreShow", new LuaInterface.LuaCSFunction(PreShow));
		L.RegFunction("GetStorageHeros", new LuaInterface.LuaCSFunction(GetStorageHeros));
		L.RegFunction("OnShow", new LuaInterface.LuaCSFunction(OnShow));
		L.RegFunction("OnClose", new LuaInterface.LuaCSFunction(OnClose));
		L.RegFunction("UnLoadRes", new LuaInterface.LuaCSFunction(UnLoadRes));
		L.RegFunction("LoadAtlasFinish", new LuaInterface.LuaCSFunction(LoadAtlasFinish));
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
		L.RegFunction("RefreshHeroList", new LuaInterface.LuaCSFunction(RefreshHeroList));
		L.RegFunction("RefreshOutlineArray", new LuaInterface.LuaCSFunction(RefreshOutlineArray));
		L.RegFunction("RefreshOneKeySprite", new LuaInterface.LuaCSFunction(RefreshOneKeySprite));
		L.RegFunction("RefreshLockArray", new LuaInterface.LuaCSFunction(RefreshLockArray));
		L.RegFunction("RefreshSlotNameLabel", new LuaInterface.LuaCSFunction(RefreshSlotNameLabel));
		L.RegFunction("AddItem", new LuaInterface.LuaCSFunction(AddItem));
		L.RegFunction("RecycleItem", new LuaInterface.LuaCSFunction(RecycleItem));
		L.RegFunction("EnterMeWithStorage", new LuaInterface.LuaCSFunction(EnterMeWithStorage));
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
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegConstant("Max_Item_Count", 8);
		L.RegVar("multiSelectTitlePos", new LuaInterface.LuaCSFunction(get_multiSelectTitlePos), new LuaInterface.LuaCSFunction(set_multiSelectTitlePos));
		L.RegVar("singleSelectTitlePos", new LuaInterface.LuaCSFunction(get_singleSelectTitlePos), new LuaInterface.LuaCSFunction(set_singleSelectTitlePos));
		L.RegVar("multiSelectBackgroundHeight", new LuaInterface.LuaCSFunction(get_multiSelectBackgroundHeight), new LuaInterface.LuaCSFunction(set_multiSelectBackgroundHeight));
		L.RegVar("singleSelectBackgroundHeight", new LuaInterface.LuaCSFunction(get_singleSelectBackgroundHeight), new LuaInterface.LuaCSFunction(set_singleSelectBackgroundHeight));
		L.RegVar("multiSelectBackgroundPos", new LuaInterface.LuaCSFunction(get_multiSelectBackgroundPos), new LuaInterface.LuaCSFunction(set_multiSelectBackgroundPos));
		L.RegVar("singleSelectBackgroundPos", new LuaInterface.LuaCSFunction(get_singleSelectBackgroundPos), new LuaInterface.LuaCSFunction(set_singleSelectBackgroundPos));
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
		L.RegVar("isPopListExpended", new LuaInterface.LuaCSFunction(get_isPopListExpended), new LuaInterface.LuaCSFunction(set_isPopListExpended));
		L.RegVar("heroSortType", new LuaInterface.LuaCSFunction(get_heroSortType), new LuaInterface.LuaCSFunction(set_heroSortType));
		L.RegVar("spriteFilterBg", new LuaInterface.LuaCSFunction(get_spriteFilterBg), new LuaInterface.LuaCSFunction(set_spriteFilterBg));
		L.RegVar("defaultFilterLabels", new LuaInterface.LuaCSFunction(get_defaultFilterLabels), new LuaInterface.LuaCSFunction(set_defaultFilterLabels));
		L.RegVar("firstGroupFilterLabels", new LuaInterface.LuaCSFunction(get_firstGroupFilterLabels), new LuaInterface.LuaCSFunction(set_firstGroupFilterLabels));
		L.RegVar("secondGroupFilterLabels", new LuaInterface.LuaCSFunction(get_secondGroupFilterLabels), new LuaInterface.LuaCSFunction(set_secondGroupFilterLabels));
		L.RegVar("thirdGroupFilterLabels", new LuaInterface.LuaCSFunction(get_thirdGroupFilterLabels), new LuaInterface.LuaCSFunction(set_thirdGroupFilterLabels));
		L.RegVar("fourthGroupFilterLabels", new LuaInterface.LuaCSFunction(get_fourthGroupFilterLabels), new LuaInterface.LuaCSFunction(set_fourthGroupFilterLabels));
		L.RegVar("buildingFilterLabels", new LuaInterface.LuaCSFunction(get_buildingFilterLabels), new LuaInterface.LuaCSFunction(set_buildingFilterLabels));
		L.RegVar("freeFilterLabels", new LuaInterface.LuaCSFunction(get_freeFilterLabels), new LuaInterface.LuaCSFunction(set_freeFilterLabels));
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
		L.RegVar("IsRandomSelect", new LuaInterface.LuaCSFunction(get_IsRandomSelect), new LuaInterface.LuaCSFunction(set_IsRandomSelect));
		L.RegVar("EmptyIndex", new LuaInterface.LuaCSFunction(get_EmptyIndex), new LuaInterface.LuaCSFunction(set_EmptyIndex));
		L.RegVar("SelectedHeros", new LuaInterface.LuaCSFunction(get_SelectedHeros), null);
		L.RegVar("IHeroStorage", new LuaInterface.LuaCSFunction(get_IHeroStorage), new LuaInterface.LuaCSFunction(set_IHeroStorage));
		L.RegVar("HeroWaitForJoinFamilyTeam", new LuaInterface.LuaCSFunction(get_HeroWaitForJoinFamilyTeam), new LuaInterface.LuaCSFunction(set_HeroWaitForJoinFamilyTeam));
		L.RegVar("HeroSortType", new LuaInterface.LuaCSFunction(get_HeroSortType), new LuaInterface.LuaCSFunction(set_HeroSortType));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Start(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)LuaInterface.ToLua.CheckObject<HeroChoosingUI>(L, 1);
			obj.Start();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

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

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadRes(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			HeroChoosingUI obj = (HeroChoosingUI)LuaInterface.ToLua.CheckObject<HeroChoosingUI>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			BaseUI arg1 = (BaseUI)LuaInterface.ToLua.CheckObject<BaseUI>(L, 3);
			string arg2 = LuaInterface.ToLua.CheckString(L, 4);
			System.Action arg3 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 5);
			obj.LoadRes(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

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

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetStorageHeros(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)LuaInterface.ToLua.CheckObject<HeroChoosingUI>(L, 1);
			System.Collections.Generic.Dictionary<int, Hero> o = obj.GetStorageHeros();
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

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
}
