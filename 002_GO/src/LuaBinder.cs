/*
 * Exposes the game's C# types, a set of library types and a list of delegate types to Lua on one
 * LuaState. Bind walks a fixed list of wrap registrations inside nested module scopes, so each
 * class lands in the Lua table named by the scope open at that moment. It also registers delegate
 * factories and queues a few UnityEngine types for on-demand loading. Each factory is a static
 * callback: Lua passes it a function, and optionally a self table, and gets back a C# delegate of
 * one fixed type to hand to C# APIs. Each preload opener registers its single engine wrap only
 * when Lua first requires that name. Lua reaches none of these names until Bind has run on that
 * state.
 */
using System;
using UnityEngine;
using LuaInterface;
using Debugger = LuaInterface.Debugger;

public static partial class LuaBinder
{
	/// <summary>
	/// Every registration below writes into the most recently opened module scope on L. Each
	/// BeginModule must be matched by exactly one EndModule, so a moved or added line changes where
	/// a class appears in Lua.
	/// </summary>
	public static void Bind(LuaState L)
	{
		// Start stamp in seconds of real time, unaffected by Time.timeScale. The log at the end
		// subtracts it: a start of 2.10 and an end of 2.34 reports about 0.24 seconds of
		// registration cost.
		float realtimeSinceStartup = Time.realtimeSinceStartup;
		// Null opens the root scope, so every wrap registered before the first named BeginModule
		// becomes a top-level Lua global, such as SoundSystem or Player. This scope stays open
		// until the last EndModule before the preload block.
		L.BeginModule(null);
		// The debugger wrap is placed in the root scope rather than inside a LuaInterface table,
		// even though its C# type comes from that namespace.
		LuaInterface_DebuggerWrap.Register(L);
		UIButtonStateWrap.Register(L);
		UIButtonStateExWrap.Register(L);
		UIButtonStateEx2Wrap.Register(L);
		TweenAlphaAddonWrap.Register(L);
		TweenAlphaRespectiveWrap.Register(L);
		TweenValueWrap.Register(L);
		SoundSystemWrap.Register(L);
		BaseNetworkManagerWrap.Register(L);
		CameraDragWrap.Register(L);
		CameraFacingWrap.Register(L);
		CellWrap.Register(L);
		MapWrap.Register(L);
		// From here the wraps mostly come in pairs, a plural-named type followed by its
		// singular-named one. All of them are still globals because no named scope is open yet.
		AcademyDatasWrap.Register(L);
		AcademyDataWrap.Register(L);
		ArmyTrainDatasWrap.Register(L);
		ArmyTrainDataWrap.Register(L);
		AttackCityRewardDatasWrap.Register(L);
		AttackCityRewardDataWrap.Register(L);
		BuildingDatasWrap.Register(L);
		BuildingDataWrap.Register(L);
		BuildingLevelDatasWrap.Register(L);
		BuildingLevelDataWrap.Register(L);
		CityLevelDatasWrap.Register(L);
		CityLevelDataWrap.Register(L);
		EventDatasWrap.Register(L);
		EventDataWrap.Register(L);
		GiftDatasWrap.Register(L);
		GiftDataWrap.Register(L);
		MerchandisePriceDatasWrap.Register(L);
		MerchandisePriceDataWrap.Register(L);
		NewRechargeDatasWrap.Register(L);
		NewRechargeDataWrap.Register(L);
		RechargeDatasWrap.Register(L);
		RechargeDataWrap.Register(L);
		TerrainDatasWrap.Register(L);
		TerrainDataWrap.Register(L);
		TextDatasWrap.Register(L);
		TextDataWrap.Register(L);
		TutorialDatasWrap.Register(L);
		TutorialDataWrap.Register(L);
		VassalDatasWrap.Register(L);
		VassalDataWrap.Register(L);
		WorkerDatasWrap.Register(L);
		WorkerDataWrap.Register(L);
		ActivityIndexDatasWrap.Register(L);
		ActivityIndexDataWrap.Register(L);
		CityLevelUpRewardDatasWrap.Register(L);
		CityLevelUpRewardDataWrap.Register(L);
		DailyJobDatasWrap.Register(L);
		DailyJobDataWrap.Register(L);
		GrowFundDatasWrap.Register(L);
		GrowFundDataWrap.Register(L);
		HeroLevelRewardDatasWrap.Register(L);
		HeroLevelRewardDataWrap.Register(L);
		LoginRewardDatasWrap.Register(L);
		LoginRewardDataWrap.Register(L);
		MonthCardGroupPurchaseDatasWrap.Register(L);
		MonthCardGroupPurchaseDataWrap.Register(L);
		MonthCheckInDatasWrap.Register(L);
		MonthCheckInDataWrap.Register(L);
		OnlineRewardDatasWrap.Register(L);
		OnlineRewardDataWrap.Register(L);
		YBRewardDatasWrap.Register(L);
		YBRewardDataWrap.Register(L);
		CityDatasWrap.Register(L);
		CityDataWrap.Register(L);
		PassDatasWrap.Register(L);
		PassDataWrap.Register(L);
		StateMapDatasWrap.Register(L);
		StateMapDataWrap.Register(L);
		StateParamDatasWrap.Register(L);
		StateParamDataWrap.Register(L);
		// DataManager sits between the paired wraps and, like them, becomes a plain global.
		DataManagerWrap.Register(L);
		EquipmentDatasWrap.Register(L);
		EquipmentDataWrap.Register(L);
		FormulaCostDataWrap.Register(L);
		EquipmentFormulaDatasWrap.Register(L);
		EquipmentFormulaDataWrap.Register(L);
		FactionBattleDatasWrap.Register(L);
		FactionBattleDataWrap.Register(L);
		FactionMapCellDatasWrap.Register(L);
		FactionMapCellDataWrap.Register(L);
		FactionMapDatasWrap.Register(L);
		FactionMapDataWrap.Register(L);
		FamilyLevelDatasWrap.Register(L);
		FamilyLevelDataWrap.Register(L);
		FamilySigningDatasWrap.Register(L);
		FamilySigningDataWrap.Register(L);
		TeamRewardDatasWrap.Register(L);
		TeamRewardDataWrap.Register(L);
		PieceDatasWrap.Register(L);
		PieceDataWrap.Register(L);
		PropDatasWrap.Register(L);
		PropDataWrap.Register(L);
		ResourceDatasWrap.Register(L);
		ResourceDataWrap.Register(L);
		HeroAttributeDatasWrap.Register(L);
		HeroAttributeDataWrap.Register(L);
		HeroDatasWrap.Register(L);
		HeroDataWrap.Register(L);
		HeroEquipmentDatasWrap.Register(L);
		HeroEquipmentDataWrap.Register(L);
		HeroEvolutionDatasWrap.Register(L);
		HeroEvolutionDataWrap.Register(L);
		HeroSkillDatasWrap.Register(L);
		HeroSkillDataWrap.Register(L);
		HeroTrainDatasWrap.Register(L);
		HeroTrainDataWrap.Register(L);
		HeroTransferDatasWrap.Register(L);
		HeroTransferDataWrap.Register(L);
		HeroUpgradeDatasWrap.Register(L);
		HeroUpgradeDataWrap.Register(L);
		SkillDatasWrap.Register(L);
		SkillDataWrap.Register(L);
		ManorLevelDatasWrap.Register(L);
		ManorLevelDataWrap.Register(L);
		ModuleUnlockDatasWrap.Register(L);
		ModuleUnlockDataWrap.Register(L);
		RealmDatasWrap.Register(L);
		RealmDataWrap.Register(L);
		SubDatasWrap.Register(L);
		SubDataWrap.Register(L);
		FamilyMarketDatasWrap.Register(L);
		FamilyMarketDataWrap.Register(L);
		SecretShopDatasWrap.Register(L);
		SecretShopDataWrap.Register(L);
		TraderDatasWrap.Register(L);
		TraderDataWrap.Register(L);
		SoldierAttributeDatasWrap.Register(L);
		SoldierAttributeDataWrap.Register(L);
		SoldierDatasWrap.Register(L);
		SoldierDataWrap.Register(L);
		SoldierHireResourceDatasWrap.Register(L);
		SoldierHireResourceDataWrap.Register(L);
		SoldierSkillDatasWrap.Register(L);
		SoldierSkillDataWrap.Register(L);
		SoldierTrainingResourceDatasWrap.Register(L);
		SoldierTrainingResourceDataWrap.Register(L);
		SoldierUpgradeDatasWrap.Register(L);
		SoldierUpgradeDataWrap.Register(L);
		EventTaskDatasWrap.Register(L);
		EventTaskDataWrap.Register(L);
		TaskDatasWrap.Register(L);
		TaskDataWrap.Register(L);
		TaskNPCDatasWrap.Register(L);
		TaskNPCDataWrap.Register(L);
		// The registrations continue in the same root scope. Each Register call only adds its own
		// class table, so the order within this flat run affects no scope.
		DotCycleVFXWrap.Register(L);
		GlowSpotVFXWrap.Register(L);
		TextRiseUpSubVFXWrap.Register(L);
		TextRiseUpVFXWrap.Register(L);
		ToggleInternalWrap.Register(L);
		MeshMorpherWrap.Register(L);
		InitialDataWrap.Register(L);
		ScaleParticlesWrap.Register(L);
		VFXParamWrap.Register(L);
		VFXManagerWrap.Register(L);
		ArmyAcademyResearchWrap.Register(L);
		ArmyGroupWrap.Register(L);
		BuildingWrap.Register(L);
		SubCityWrap.Register(L);
		CityWrap.Register(L);
		ConstantWrap.Register(L);
		EquipWrap.Register(L);
		FamilyTeamStorageWrap.Register(L);
		TeamEventWrap.Register(L);
		FamilyTeamWrap.Register(L);
		FamilyTeamMemberWrap.Register(L);
		GameObjectListenerWrap.Register(L);
		GameObjectListenerEx1Wrap.Register(L);
		GameSystemWrap.Register(L);
		HeadIconManagerWrap.Register(L);
		HeroWrap.Register(L);
		HeroAnimManagerWrap.Register(L);
		HeroCardWrap.Register(L);
		HeroDispatchWrap.Register(L);
		HeroSkillWrap.Register(L);
		RewardDataWrap.Register(L);
		ConvertedHeroSoulDataWrap.Register(L);
		RewardDataObjectWrap.Register(L);
		ItemHelperWrap.Register(L);
		BaseAdaptedItemDataWrap.Register(L);
		ApAdaptedItemDataWrap.Register(L);
		ResourceAdaptedItemDataWrap.Register(L);
		PropAdaptedItemDataWrap.Register(L);
		HeroAdaptedItemDataWrap.Register(L);
		SoldierAdaptedItemDataWrap.Register(L);
		FeatAdaptedItemDataWrap.Register(L);
		VipAdaptedItemDataWrap.Register(L);
		VipExpAdaptedItemDataWrap.Register(L);
		HeroPieceAdaptedItemDataWrap.Register(L);
		ChestAdaptedItemDataWrap.Register(L);
		LuaInAdaptedItemDataWrap.Register(L);
		// The item-data wraps end with a Null-prefixed variant. It is registered like any other
		// class and gets no special handling here.
		NullAdaptedItemDataWrap.Register(L);
		LegionWrap.Register(L);
		LuaInHeroStorageWrap.Register(L);
		MLPExceptionWrap.Register(L);
		MLPAnnotationWrap.Register(L);
		PieceWrap.Register(L);
		FamilyWrap.Register(L);
		PlayerWrap.Register(L);
		PopulationWrap.Register(L);
		PrefabHelperWrap.Register(L);
		PropWrap.Register(L);
		PropEffectCreatorWrap.Register(L);
		BasePropEffectWrap.Register(L);
		MigrationPropEffectWrap.Register(L);
		RenamingPropEffectWrap.Register(L);
		AddApPropEffectWrap.Register(L);
		CivilianRecruitmentPropEffectWrap.Register(L);
		WarPreventionPropEffectWrap.Register(L);
		GetRandomHeroSoulEffectWrap.Register(L);
		GetRandomResourceEffectWrap.Register(L);
		AddScrollCountPropEffectWrap.Register(L);
		RedBagPropEffectWrap.Register(L);
		NullPropEffectWrap.Register(L);
		ResObjectWrap.Register(L);
		ResourceWrap.Register(L);
		SceneObjectPathToolWrap.Register(L);
		SoldierWrap.Register(L);
		SoldierPopulationWrap.Register(L);
		TutorialManagerWrap.Register(L);
		VipGiftWrap.Register(L);
		WorkerWrap.Register(L);
		WorkShopWrap.Register(L);
		ActorAnimWrap.Register(L);
		ActorDepthManagerWrap.Register(L);
		ActorSpriteAnimWrap.Register(L);
		ArrowWrap.Register(L);
		ArrowManagerWrap.Register(L);
		BattleFieldWrap.Register(L);
		FightDataWrap.Register(L);
		SkillEffectDataWrap.Register(L);
		FightSkillDataWrap.Register(L);
		BattleEventsWrap.Register(L);
		IdWithPosWrap.Register(L);
		BattleManagerWrap.Register(L);
		HeroPKParamWrap.Register(L);
		BattleRoundWrap.Register(L);
		HeroAnimWrap.Register(L);
		HeroActorWrap.Register(L);
		HeroPKActorWrap.Register(L);
		SkillShowWrap.Register(L);
		SkillVFXParamWrap.Register(L);
		SkillInfoWrap.Register(L);
		SkillShowManagerWrap.Register(L);
		SkillShowSetWrap.Register(L);
		SoldierActorWrap.Register(L);
		TroopWrap.Register(L);
		BaseCellWrap.Register(L);
		EnterWarFamilyWrap.Register(L);
		AttackCityLogsWrap.Register(L);
		CitySummaryWrap.Register(L);
		GridMapWrap.Register(L);
		StateTwoPassWrap.Register(L);
		StatePathWrap.Register(L);
		MapTroopModelWrap.Register(L);
		GridMapModelsWrap.Register(L);
		GridMapModelWrap.Register(L);
		MapGroundWrap.Register(L);
		MapGroundBlockWrap.Register(L);
		MapNodeWrap.Register(L);
		MapTerrainBlockWrap.Register(L);
		StateMapPageWrap.Register(L);
		StateCitySummaryWrap.Register(L);
		WorldMapModelWrap.Register(L);
		ACRankingDataWrap.Register(L);
		SetPreTroopDataWrap.Register(L);
		SelfRankDataWrap.Register(L);
		AttackCityModelWrap.Register(L);
		AdvancedPomeloClientWrap.Register(L);
		CallBackItemWrap.Register(L);
		GONetworkManagerWrap.Register(L);
		HttpDownLoadWrap.Register(L);
		HttpNetworkManagerWrap.Register(L);
		BaseSoundPlayerWrap.Register(L);
		BatchSoundPlayerWrap.Register(L);
		SoundAttacherWrap.Register(L);
		AdjustUnitWrap.Register(L);
		AdjustNumberControlWrap.Register(L);
		AreaItemWrap.Register(L);
		ArmyAcademyResearchItemWrap.Register(L);
		ArmySimpleInfoItemWrap.Register(L);
		ArrowIndicatorItemWrap.Register(L);
		BattleArmyItemWrap.Register(L);
		BattleFieldArmyInfoWrap.Register(L);
		ButtonGroupArenaWrap.Register(L);
		CellPhoneOutLogWrap.Register(L);
		CityMapCloudWrap.Register(L);
		CityMapObjectWrap.Register(L);
		CityMapPathWrap.Register(L);
		CityMapPeopleWrap.Register(L);
		CityMapVFXWrap.Register(L);
		FormulaDataWrap.Register(L);
		FormulaItemWrap.Register(L);
		GiftBagItemWrap.Register(L);
		HeadIconForScaleItemWrap.Register(L);
		HeroGroupMemberItemWrap.Register(L);
		HeroSkillItemWrap.Register(L);
		MoveCtrlWrap.Register(L);
		ParticleActiveListenerWrap.Register(L);
		ParticleSimpleManagerWrap.Register(L);
		ParticleToParentExtendWrap.Register(L);
		ParticleToParentSpaceWrap.Register(L);
		PreBattleArmyItemWrap.Register(L);
		RequiredResourceItemWrap.Register(L);
		ResourceChangeItemWrap.Register(L);
		ResourceItemWrap.Register(L);
		RobberDetailItemWrap.Register(L);
		ServerDataWrap.Register(L);
		ServerItemWrap.Register(L);
		SettingOptionItemWrap.Register(L);
		SwitchButtonItemWrap.Register(L);
		SwitchLegionButtonWrap.Register(L);
		SwitchLegionItemWrap.Register(L);
		SwitchVerticalNameWrap.Register(L);
		TrainingItemWrap.Register(L);
		TutorialIndicatorWrap.Register(L);
		TutorialYinziAdjustWrap.Register(L);
		ArmyGroupItemWrap.Register(L);
		ArmyInfoItemWrap.Register(L);
		AttackCityArmyWrap.Register(L);
		AttackCityArmyDataWrap.Register(L);
		AttackCityArmyItemWrap.Register(L);
		AttackCityProgressDataWrap.Register(L);
		AttackCityProgressItemWrap.Register(L);
		AttackCityRankDataWrap.Register(L);
		AttackCityRankItemWrap.Register(L);
		AttackCityRankUIWrap.Register(L);
		PreAttackCityDetailContentWrap.Register(L);
		SpeedUpDialogWrap.Register(L);
		WarInformationItemWrap.Register(L);
		PropResourceItemWrap.Register(L);
		UIPageCtrlWrap.Register(L);
		TroopDetailHeroItemWrap.Register(L);
		TroopDetailsItemWrap.Register(L);
		TroopSummaryItemWrap.Register(L);
		BuildingItemWrap.Register(L);
		HeroSlotWrap.Register(L);
		QuickBuildingItemWrap.Register(L);
		ToggleItemWrap.Register(L);
		CityBuildingItemWrap.Register(L);
		EventItemWrap.Register(L);
		RandomEventWrap.Register(L);
		RandomEventLogWrap.Register(L);
		RandomEventTigerMachineWrap.Register(L);
		RandomEventTigerMachineNodeWrap.Register(L);
		TigerMachinePageWrap.Register(L);
		CityDetailItemWrap.Register(L);
		CityLevelUpBuildingItemWrap.Register(L);
		EquipBgWrap.Register(L);
		EquipMakeUIWrap.Register(L);
		EquipmentItemWrap.Register(L);
		EquipPlaneMgrWrap.Register(L);
		SoliderMakeEquipWrap.Register(L);
		UILabelToNewquipmentWrap.Register(L);
		ActorJumpRunWrap.Register(L);
		FactionBattleBattleFieldPageWrap.Register(L);
		FactionBattleCityPropertyWrap.Register(L);
		GridTypeNameWrap.Register(L);
		FactionBattleTroopDetailPageWrap.Register(L);
		GridCellWrap.Register(L);
		ManyActorAnimItemWrap.Register(L);
		SoldierCycleMoveWrap.Register(L);
		SoldierMoveItemWrap.Register(L);
		SwitchHorizontalNameWrap.Register(L);
		FamilyExploreTopSceneContentWrap.Register(L);
		FamilyIconContentWrap.Register(L);
		FamilyTeamMemberSummaryItemWrap.Register(L);
		TeamEventObjectWrap.Register(L);
		TeamEventTypeRecorderWrap.Register(L);
		CameraPlaneViewWrap.Register(L);
		GlobalMapDataWrap.Register(L);
		GlobalMapAdornmentDataWrap.Register(L);
		GlobalMapAdornmentItemWrap.Register(L);
		GlobalMapBlockWrap.Register(L);
		GlobalMapCameraDragWrap.Register(L);
		GlobalMapCameraWalkerWrap.Register(L);
		GlobalMapCityDataWrap.Register(L);
		GlobalMapCityItemWrap.Register(L);
		GlobalMapCloudWrap.Register(L);
		GlobalMapSpriteDataWrap.Register(L);
		GlobalMapTerrainDataWrap.Register(L);
		GlobalMapTerrainItemWrap.Register(L);
		GlobalMapTextureAtlasWrap.Register(L);
		WorldMapMakerWrap.Register(L);
		DispatchTaskChainWrap.Register(L);
		SingleBuildingDisptachTaskWrap.Register(L);
		ArmyGroupDispatchTaskWrap.Register(L);
		SingleInvadeSoldierDispatchTaskWrap.Register(L);
		SingleFamilyTeamDispatchTaskWrap.Register(L);
		SingleAttackCitySoldierDispatchTaskWrap.Register(L);
		SingleBaseDispatchTaskWrap.Register(L);
		HeroChoosingIntermediateWrap.Register(L);
		HeroChoosingItemWrap.Register(L);
		SelectedHeroItemWrap.Register(L);
		HeroTextureItemWrap.Register(L);
		HeroGroupWrap.Register(L);
		HeroGroupButtonItemWrap.Register(L);
		HeroGroupItemWrap.Register(L);
		HeroGroupStorageWrap.Register(L);
		InputHeroGroupsNameUIWrap.Register(L);
		ApIconItemWrap.Register(L);
		BaseIconItemWrap.Register(L);
		CommonIconItemWrap.Register(L);
		HeroCardIconItemWrap.Register(L);
		HeroIconItemWrap.Register(L);
		LuaInIconItemWrap.Register(L);
		NullIconItemWrap.Register(L);
		PieceIconItemWrap.Register(L);
		SoldierIconItemWrap.Register(L);
		VipExpIconItemWrap.Register(L);
		InvadeSoldierStateWrap.Register(L);
		InvadeTroopWrap.Register(L);
		EventAnimationWrap.Register(L);
		ChestOpenToolWrap.Register(L);
		RechargeToolWrap.Register(L);
		BroadcastCtrlWrap.Register(L);
		ButtonStateCtrlWrap.Register(L);
		PlayerInfoContentWrap.Register(L);
		ResChangeItemCtrlWrap.Register(L);
		StoreHouseResourceItemWrap.Register(L);
		TigerMachineFlyCtrlWrap.Register(L);
		TopResourceItemCtrlWrap.Register(L);
		UnlockModuleCtrlWrap.Register(L);
		HomeButtonsCtrlWrap.Register(L);
		WorkerItemWrap.Register(L);
		PreBattleTriggerWrap.Register(L);
		RobberWrap.Register(L);
		InvadeTargetWrap.Register(L);
		RobberItemWrap.Register(L);
		TaskWrap.Register(L);
		BaseTaskWatcherWrap.Register(L);
		BuildingLevelTaskWatcherWrap.Register(L);
		FamousHeroCountTaskWatcherWrap.Register(L);
		ArmyLevelTaskWatcherWrap.Register(L);
		ResourceTaskWatcherWrap.Register(L);
		VassalCountTaskWatcherWrap.Register(L);
		CityLevelTaskWatcherWrap.Register(L);
		JoinFamilyTaskWatcherWrap.Register(L);
		AssignWorkerTaskWatcherWrap.Register(L);
		InvadeCountTaskWatcherWrap.Register(L);
		RobberCountTaskWatcherWrap.Register(L);
		RandomEventTaskWatcherWrap.Register(L);
		HeroCountTaskWatcherWrap.Register(L);
		UpgradeSpecifyHeroWatcherWrap.Register(L);
		LuaInTaskWatcherWrap.Register(L);
		TaskWatcherCreatorWrap.Register(L);
		BaseTaskJumperWrap.Register(L);
		NoJumperWrap.Register(L);
		BuildingJumperWrap.Register(L);
		HeroJumperWrap.Register(L);
		ArmyTrainJumperWrap.Register(L);
		WorkshopJumperWrap.Register(L);
		VassalJumperWrap.Register(L);
		CityDetailJumperWrap.Register(L);
		FamilyJumperWrap.Register(L);
		ProduceJumperWrap.Register(L);
		BattleJumperWrap.Register(L);
		AttackRobberJumperWrap.Register(L);
		RandomEventJumperWrap.Register(L);
		HeroDetailJumperWrap.Register(L);
		LuaInTaskJumperWrap.Register(L);
		TaskJumperCreatorWrap.Register(L);
		CloudItemWrap.Register(L);
		MapTroopWrap.Register(L);
		MapTroopManagerWrap.Register(L);
		MapTroopSummaryWrap.Register(L);
		PathArrowWrap.Register(L);
		StateCityPropertyWrap.Register(L);
		StateSwitcherWrap.Register(L);
		WorldMapArrowItemWrap.Register(L);
		ArmyGroupUIWrap.Register(L);
		ArmyInfoUIWrap.Register(L);
		AttackCityUIWrap.Register(L);
		BackPackUIWrap.Register(L);
		BattleUIWrap.Register(L);
		CityUIWrap.Register(L);
		GameInitialUIWrap.Register(L);
		GlobalMapUIWrap.Register(L);
		HeroChoosingUIWrap.Register(L);
		InitialUIWrap.Register(L);
		LoadingUIWrap.Register(L);
		BroadcastMsgWrap.Register(L);
		MainUIWrap.Register(L);
		NoticeUIWrap.Register(L);
		PopulationUIWrap.Register(L);
		PreBattleUIWrap.Register(L);
		StateMapUIWrap.Register(L);
		InputChildWrap.Register(L);
		InputControllerWrap.Register(L);
		NGUISetRenderQueueWrap.Register(L);
		NGUIToolsAddonWrap.Register(L);
		TweenScaleAddonWrap.Register(L);
		UIAnimationWrap.Register(L);
		UIButtonColorAddonWrap.Register(L);
		UICloseWrap.Register(L);
		UIEmojiManagerWrap.Register(L);
		UIGradientSpriteWrap.Register(L);
		UIGraySpriteWrap.Register(L);
		UIHeroSoulSpriteWrap.Register(L);
		UIRotateWrap.Register(L);
		UIScaleWrap.Register(L);
		UIShakeWrap.Register(L);
		UIWidgetFlashWrap.Register(L);
		CondiEquipmentProducerWrap.Register(L);
		AutoAddSoldierDialogWrap.Register(L);
		AutoDialogWrap.Register(L);
		BaseUIWrap.Register(L);
		DebugUIWrap.Register(L);
		DescDialogWrap.Register(L);
		DownTimelogWrap.Register(L);
		DynamicFontTextureRebuildTrackerWrap.Register(L);
		FixedDialogWrap.Register(L);
		HelpTipDialogWrap.Register(L);
		HelpTipOnceDialogWrap.Register(L);
		HintBoxWrap.Register(L);
		NetworkWaitingMaskWrap.Register(L);
		ProvicyDialogWrap.Register(L);
		ResourceCostDialogWrap.Register(L);
		RewardDialogWrap.Register(L);
		SaveDialogWrap.Register(L);
		SaveDialog5BtnWrap.Register(L);
		TutorialUIWrap.Register(L);
		WorkerDialogWrap.Register(L);
		// The run from here to the end of the root section uses the same global scope as the
		// classes above. Lua code reads values such as those of Race or BattleType by the same
		// global name.
		GameStateGroupWrap.Register(L);
		ArmyIdWrap.Register(L);
		RaceWrap.Register(L);
		ArmyTypeWrap.Register(L);
		EquipIDWrap.Register(L);
		HeroBusyStateWrap.Register(L);
		TransforSoldierIdWrap.Register(L);
		WeaponTypeWrap.Register(L);
		LevelEventIDWrap.Register(L);
		RandomEventTypeWrap.Register(L);
		FightTypeWrap.Register(L);
		PKTypeWrap.Register(L);
		VFXIDWrap.Register(L);
		ActivityIdWrap.Register(L);
		FamilyTeamStateWrap.Register(L);
		TaskTypeWrap.Register(L);
		TaskTargetTypeWrap.Register(L);
		MarketTypeWrap.Register(L);
		MarketItemTypeWrap.Register(L);
		FamilyShopItemTypeWrap.Register(L);
		UIPageIndexWrap.Register(L);
		StaticAtlasEnumWrap.Register(L);
		StaticFontEnumWrap.Register(L);
		FamilyPermissionWrap.Register(L);
		ChatTypeWrap.Register(L);
		ArmyAcademyResearchTypeWrap.Register(L);
		RelationshipTypeWrap.Register(L);
		HerpDispatchPossibilityWrap.Register(L);
		UndispatchableCodeWrap.Register(L);
		HeroGroupSaveTypeWrap.Register(L);
		UnLockModuleWrap.Register(L);
		TeamEventTypeWrap.Register(L);
		PropertyTypeWrap.Register(L);
		FlyTypeWrap.Register(L);
		ArrowIDWrap.Register(L);
		CheerWrap.Register(L);
		SkillOpportunityWrap.Register(L);
		FightDataTypeWrap.Register(L);
		FormationWrap.Register(L);
		TerrainIdWrap.Register(L);
		GateIdWrap.Register(L);
		PlatformInterfacesWrap.Register(L);
		iOSInterfacesWrap.Register(L);
		ArrowStateWrap.Register(L);
		SkillIItemPageWrap.Register(L);
		AlignPrivotWrap.Register(L);
		ACArmyLeaderWrap.Register(L);
		FactionArmyRunStateWrap.Register(L);
		RoadTypeWrap.Register(L);
		FactionBattlePhaseWrap.Register(L);
		CityBelongWrap.Register(L);
		FactionIDWrap.Register(L);
		TerrainCityColorWrap.Register(L);
		FactionBattlePagesWrap.Register(L);
		FactionBattleTypeWrap.Register(L);
		GridMapTypeWrap.Register(L);
		MoveDirectionWrap.Register(L);
		OrrionDirectionWrap.Register(L);
		FactionSoldierStateWrap.Register(L);
		SortTypeWrap.Register(L);
		PackTabWrap.Register(L);
		HeroPKStateWrap.Register(L);
		HeroSortTypeWrap.Register(L);
		SignTypeWrap.Register(L);
		LoginStateWrap.Register(L);
		RobberNormalWrap.Register(L);
		IsResourceOrPropWrap.Register(L);
		TextureParamWrap.Register(L);
		WWWRefWrap.Register(L);
		DownloadManagerWrap.Register(L);
		GameObjectWithDynamicSpritesWrap.Register(L);
		DynamicAtlasLoaderWrap.Register(L);
		DynamicAtlasProviderWrap.Register(L);
		ExtendMethodWrap.Register(L);
		ExtractManagerWrap.Register(L);
		FontManagerWrap.Register(L);
		GameLauncherWrap.Register(L);
		GirlHelperItemWrap.Register(L);
		GOGameManagerWrap.Register(L);
		SceneParamWrap.Register(L);
		GOSceneManagerWrap.Register(L);
		IAPManagerWrap.Register(L);
		NotificationManagerWrap.Register(L);
		OnceHelpTipRecorderWrap.Register(L);
		PackageManagerWrap.Register(L);
		PlayerProfileWrap.Register(L);
		RadarChartWrap.Register(L);
		LocalizationToolWrap.Register(L);
		TextManagerWrap.Register(L);
		CommonToolsWrap.Register(L);
		SimpleProfileWrap.Register(L);
		DebugGOWrap.Register(L);
		GameDebuggerWrap.Register(L);
		NetworkUtilWrap.Register(L);
		ResObjectItemWrap.Register(L);
		SanGuoTimerMgrWrap.Register(L);
		SanGuoTimerWrap.Register(L);
		EnvelopContentWrap.Register(L);
		LanguageSelectionWrap.Register(L);
		TypewriterEffectWrap.Register(L);
		UIButtonWrap.Register(L);
		UIButtonActivateWrap.Register(L);
		UIButtonColorWrap.Register(L);
		UIButtonColorExWrap.Register(L);
		UIButtonExWrap.Register(L);
		UIButtonIgnoreAlphaWrap.Register(L);
		UIButtonKeysWrap.Register(L);
		UIButtonMessageWrap.Register(L);
		UIButtonOffsetWrap.Register(L);
		UIButtonRotationWrap.Register(L);
		UIButtonScaleWrap.Register(L);
		UICenterOnChildWrap.Register(L);
		UICenterOnClickWrap.Register(L);
		UIDragCameraWrap.Register(L);
		UIDragDropContainerWrap.Register(L);
		UIDragDropItemWrap.Register(L);
		UIDragDropRootWrap.Register(L);
		UIDraggableCameraWrap.Register(L);
		UIDragObjectWrap.Register(L);
		UIDragResizeWrap.Register(L);
		UIDragScrollViewWrap.Register(L);
		UIEventTriggerWrap.Register(L);
		UIForwardEventsWrap.Register(L);
		UIGridWrap.Register(L);
		UIImageButtonWrap.Register(L);
		UIKeyBindingWrap.Register(L);
		UIKeyNavigationWrap.Register(L);
		UIPlayAnimationWrap.Register(L);
		UIPlaySoundWrap.Register(L);
		UIPlayTweenWrap.Register(L);
		UIPopupListWrap.Register(L);
		UIProgressBarWrap.Register(L);
		UISavedOptionWrap.Register(L);
		UIScrollBarWrap.Register(L);
		UIScrollViewWrap.Register(L);
		UIShowControlSchemeWrap.Register(L);
		UISliderWrap.Register(L);
		UISoundVolumeWrap.Register(L);
		UITableWrap.Register(L);
		UIToggleWrap.Register(L);
		UIToggledComponentsWrap.Register(L);
		UIToggledObjectsWrap.Register(L);
		UIWidgetContainerWrap.Register(L);
		UIWrapContentWrap.Register(L);
		ActiveAnimationWrap.Register(L);
		BMFontWrap.Register(L);
		BMGlyphWrap.Register(L);
		BMSymbolWrap.Register(L);
		ByteReaderWrap.Register(L);
		EventDelegateWrap.Register(L);
		LocalizationWrap.Register(L);
		MinMaxRangeAttributeWrap.Register(L);
		NGUIDebugWrap.Register(L);
		NGUIMathWrap.Register(L);
		NGUITextWrap.Register(L);
		NGUIToolsWrap.Register(L);
		PropertyBindingWrap.Register(L);
		PropertyReferenceWrap.Register(L);
		RealTimeWrap.Register(L);
		SpringPanelWrap.Register(L);
		UIBasicSpriteWrap.Register(L);
		UIDrawCallWrap.Register(L);
		UIEventListenerWrap.Register(L);
		UIGeometryWrap.Register(L);
		UIRectWrap.Register(L);
		UISnapshotPointWrap.Register(L);
		UIWidgetWrap.Register(L);
		AnimatedAlphaWrap.Register(L);
		AnimatedColorWrap.Register(L);
		AnimatedWidgetWrap.Register(L);
		SpringPositionWrap.Register(L);
		SpringPositionWithEventWrap.Register(L);
		TweenAlphaWrap.Register(L);
		TweenColorWrap.Register(L);
		TweenFillWrap.Register(L);
		TweenFOVWrap.Register(L);
		TweenHeightWrap.Register(L);
		TweenOrthoSizeWrap.Register(L);
		TweenPositionWrap.Register(L);
		TweenRotationWrap.Register(L);
		TweenScaleWrap.Register(L);
		TweenTransformWrap.Register(L);
		TweenVolumeWrap.Register(L);
		TweenWidthWrap.Register(L);
		UITweenerWrap.Register(L);
		UI2DSpriteWrap.Register(L);
		UI2DSpriteAnimationWrap.Register(L);
		UIAnchorWrap.Register(L);
		UIAtlasWrap.Register(L);
		UICameraWrap.Register(L);
		UIColorPickerWrap.Register(L);
		UIFontWrap.Register(L);
		UIInputWrap.Register(L);
		UIInputOnGUIWrap.Register(L);
		UILabelWrap.Register(L);
		UILabelWithEmojiWrap.Register(L);
		UILocalizeWrap.Register(L);
		UIOrthoCameraWrap.Register(L);
		UIPanelWrap.Register(L);
		UIRootWrap.Register(L);
		UISpriteWrap.Register(L);
		UISpriteAnimationWrap.Register(L);
		UiSpriteAnimationTweenWrap.Register(L);
		UISpriteDataWrap.Register(L);
		UIStretchWrap.Register(L);
		UITextListWrap.Register(L);
		UITextureWrap.Register(L);
		UITooltipWrap.Register(L);
		UIViewportWrap.Register(L);
		ItemTypeDataWrap.Register(L);
		RequirePageInfoWrap.Register(L);
		UISystemWrap.Register(L);
		WorkerIdWrap.Register(L);
		AlertMsgWrap.Register(L);
		ResourceNumberTypeWrap.Register(L);
		ConfirmStyleWrap.Register(L);
		GameStateWrap.Register(L);
		ItemTypeWrap.Register(L);
		PieceTypeWrap.Register(L);
		BattleTypeWrap.Register(L);
		BattlePageFlowWrap.Register(L);
		BattleStateWrap.Register(L);
		ResourceIdWrap.Register(L);
		PropIdWrap.Register(L);
		HeroIdWrap.Register(L);
		SoldierIdWrap.Register(L);
		BuildingIdWrap.Register(L);
		BuildStateWrap.Register(L);
		BattleFieldSceneIdWrap.Register(L);
		XiaoChanStyleWrap.Register(L);
		AttackCityStateWrap.Register(L);
		CountDownStateWrap.Register(L);
		HeroStorageTypeWrap.Register(L);
		HeroStateWrap.Register(L);
		LegionDispatchStateWrap.Register(L);
		CityTypeWrap.Register(L);
		InitHelperWrap.Register(L);
		AndroidInterfacesWrap.Register(L);
		LuaInjectWrap.Register(L);
		SkillEffectValueDataWrap.Register(L);
		SkillEffectExWrap.Register(L);
		// BaseWrap and ManagerWrap are the last root-level registrations. Everything after this is
		// placed inside a named scope.
		BaseWrap.Register(L);
		ManagerWrap.Register(L);
		// Scope trace for this block: begin BeltaVel, begin Tool, end (Tool), begin ExtendType,
		// end (ExtendType), end (BeltaVel). Dropping any of the three EndModule calls would push
		// all later UnityEngine classes under BeltaVel.
		L.BeginModule("BeltaVel");
		L.BeginModule("Tool");
		BeltaVel_Tool_CoroutineToolWrap.Register(L);
		L.EndModule();
		L.BeginModule("ExtendType");
		// Of the Pair instantiations used in this file, only Pair<int,int> gets a class wrap here.
		// The nested Pair<int, Pair<int,int>> appears only as a List element type and in delegate
		// factories further down.
		BeltaVel_ExtendType_Pair_int_intWrap.Register(L);
		L.EndModule();
		L.EndModule();
		// Engine classes registered inside this scope become fields of a UnityEngine table in Lua,
		// such as UnityEngine.GameObject. This matches their C# namespace, so Lua code can use the
		// familiar qualified names.
		L.BeginModule("UnityEngine");
		UnityEngine_ComponentWrap.Register(L);
		UnityEngine_TransformWrap.Register(L);
		UnityEngine_MaterialWrap.Register(L);
		UnityEngine_LightWrap.Register(L);
		UnityEngine_CameraWrap.Register(L);
		UnityEngine_AudioSourceWrap.Register(L);
		UnityEngine_BehaviourWrap.Register(L);
		UnityEngine_MonoBehaviourWrap.Register(L);
		UnityEngine_GameObjectWrap.Register(L);
		UnityEngine_TrackedReferenceWrap.Register(L);
		UnityEngine_ApplicationWrap.Register(L);
		UnityEngine_RuntimePlatformWrap.Register(L);
		UnityEngine_PhysicsWrap.Register(L);
		UnityEngine_ColliderWrap.Register(L);
		UnityEngine_TimeWrap.Register(L);
		UnityEngine_TextureWrap.Register(L);
		UnityEngine_Texture2DWrap.Register(L);
		UnityEngine_ShaderWrap.Register(L);
		UnityEngine_RendererWrap.Register(L);
		UnityEngine_WWWWrap.Register(L);
		UnityEngine_ScreenWrap.Register(L);
		UnityEngine_CameraClearFlagsWrap.Register(L);
		UnityEngine_AudioClipWrap.Register(L);
		UnityEngine_AssetBundleWrap.Register(L);
		UnityEngine_ParticleSystemWrap.Register(L);
		UnityEngine_AsyncOperationWrap.Register(L);
		UnityEngine_LightTypeWrap.Register(L);
		UnityEngine_SleepTimeoutWrap.Register(L);
		UnityEngine_TextAssetWrap.Register(L);
		UnityEngine_AnimatorWrap.Register(L);
		UnityEngine_InputWrap.Register(L);
		UnityEngine_KeyCodeWrap.Register(L);
		UnityEngine_SkinnedMeshRendererWrap.Register(L);
		UnityEngine_SpaceWrap.Register(L);
		UnityEngine_PlayerPrefsWrap.Register(L);
		UnityEngine_BoxCollider2DWrap.Register(L);
		UnityEngine_AnimationBlendModeWrap.Register(L);
		UnityEngine_QueueModeWrap.Register(L);
		UnityEngine_PlayModeWrap.Register(L);
		UnityEngine_WrapModeWrap.Register(L);
		UnityEngine_QualitySettingsWrap.Register(L);
		UnityEngine_RenderSettingsWrap.Register(L);
		UnityEngine_ResourcesWrap.Register(L);
		UnityEngine_Collider2DWrap.Register(L);
		UnityEngine_PropertyAttributeWrap.Register(L);
		UnityEngine_ScriptableObjectWrap.Register(L);
		// The nested scopes are named after the namespace or class that declares each delegate
		// type. Lua reaches the factories as UnityEngine.Events.UnityAction,
		// UnityEngine.Camera.CameraCallback, UnityEngine.Application.LogCallback and so on.
		L.BeginModule("Events");
		L.RegFunction("UnityAction", UnityEngine_Events_UnityAction);
		L.EndModule();
		L.BeginModule("Camera");
		L.RegFunction("CameraCallback", UnityEngine_Camera_CameraCallback);
		L.EndModule();
		L.BeginModule("Application");
		L.RegFunction("LowMemoryCallback", UnityEngine_Application_LowMemoryCallback);
		L.RegFunction("AdvertisingIdentifierCallback", UnityEngine_Application_AdvertisingIdentifierCallback);
		L.RegFunction("LogCallback", UnityEngine_Application_LogCallback);
		L.EndModule();
		L.BeginModule("AudioClip");
		L.RegFunction("PCMReaderCallback", UnityEngine_AudioClip_PCMReaderCallback);
		L.RegFunction("PCMSetPositionCallback", UnityEngine_AudioClip_PCMSetPositionCallback);
		L.EndModule();
		// This EndModule closes the UnityEngine scope and returns to the root, so the UILabel
		// scope that follows is top-level.
		L.EndModule();
		// The UILabel scope holds the wraps for the enums nested in UILabel and the ModifierFunc
		// factory. The Lua paths therefore mirror the C# nesting, as in UILabel.Effect and
		// UILabel.ModifierFunc.
		L.BeginModule("UILabel");
		UILabel_EffectWrap.Register(L);
		UILabel_OverflowWrap.Register(L);
		L.RegFunction("ModifierFunc", UILabel_ModifierFunc);
		L.EndModule();
		// The UIWidget scope follows the same pattern: two nested enum wraps, then three delegate
		// factories for delegate types declared inside UIWidget.
		L.BeginModule("UIWidget");
		UIWidget_AspectRatioSourceWrap.Register(L);
		UIWidget_PivotWrap.Register(L);
		L.RegFunction("OnDimensionsChanged", UIWidget_OnDimensionsChanged);
		L.RegFunction("OnPostFillCallback", UIWidget_OnPostFillCallback);
		L.RegFunction("HitCheck", UIWidget_HitCheck);
		L.EndModule();
		// This block nests four deep. Trace: begin Holoville, begin HOTween, begin Core, begin
		// TweenDelegate, then four EndModule calls close TweenDelegate, Core, HOTween and
		// Holoville in that order. The callback factories end up at
		// Holoville.HOTween.Core.TweenDelegate.
		L.BeginModule("Holoville");
		L.BeginModule("HOTween");
		Holoville_HOTween_TweenParmsWrap.Register(L);
		Holoville_HOTween_HOTweenWrap.Register(L);
		L.BeginModule("Core");
		Holoville_HOTween_Core_ABSTweenComponentParmsWrap.Register(L);
		L.BeginModule("TweenDelegate");
		L.RegFunction("TweenCallback", Holoville_HOTween_Core_TweenDelegate_TweenCallback);
		L.RegFunction("TweenCallbackWParms", Holoville_HOTween_Core_TweenDelegate_TweenCallbackWParms);
		L.EndModule();
		L.EndModule();
		L.EndModule();
		L.EndModule();
		// Enum wraps nested in UITweener go under a UITweener scope, for example UITweener.Style.
		L.BeginModule("UITweener");
		UITweener_MethodWrap.Register(L);
		UITweener_StyleWrap.Register(L);
		L.EndModule();
		L.BeginModule("UIGrid");
		UIGrid_SortingWrap.Register(L);
		L.RegFunction("OnReposition", UIGrid_OnReposition);
		L.EndModule();
		// The LuaFramework classes are grouped under one LuaFramework table, matching their C#
		// namespace.
		L.BeginModule("LuaFramework");
		LuaFramework_UtilWrap.Register(L);
		LuaFramework_WrapGridWrap.Register(L);
		LuaFramework_AppConstWrap.Register(L);
		LuaFramework_LuaHelperWrap.Register(L);
		LuaFramework_ByteBufferWrap.Register(L);
		LuaFramework_LuaBehaviourWrap.Register(L);
		LuaFramework_GameManagerWrap.Register(L);
		LuaFramework_LuaManagerWrap.Register(L);
		LuaFramework_PanelManagerWrap.Register(L);
		LuaFramework_SoundManagerWrap.Register(L);
		LuaFramework_TimerManagerWrap.Register(L);
		LuaFramework_ThreadManagerWrap.Register(L);
		LuaFramework_NetworkManagerWrap.Register(L);
		LuaFramework_ResourceManagerWrap.Register(L);
		L.EndModule();
		// The UICamera scope collects one nested type wrap and many factories for delegate types
		// declared inside UICamera. Several of them share names with UIEventListener's delegate
		// types further down, but they are distinct C# types.
		L.BeginModule("UICamera");
		UICamera_MouseOrTouchWrap.Register(L);
		L.RegFunction("GetKeyStateFunc", UICamera_GetKeyStateFunc);
		L.RegFunction("GetAxisFunc", UICamera_GetAxisFunc);
		L.RegFunction("GetAnyKeyFunc", UICamera_GetAnyKeyFunc);
		L.RegFunction("GetMouseDelegate", UICamera_GetMouseDelegate);
		L.RegFunction("GetTouchDelegate", UICamera_GetTouchDelegate);
		L.RegFunction("RemoveTouchDelegate", UICamera_RemoveTouchDelegate);
		L.RegFunction("OnScreenResize", UICamera_OnScreenResize);
		L.RegFunction("OnCustomInput", UICamera_OnCustomInput);
		L.RegFunction("OnSchemeChange", UICamera_OnSchemeChange);
		L.RegFunction("VoidDelegate", UICamera_VoidDelegate);
		L.RegFunction("BoolDelegate", UICamera_BoolDelegate);
		L.RegFunction("FloatDelegate", UICamera_FloatDelegate);
		L.RegFunction("VectorDelegate", UICamera_VectorDelegate);
		L.RegFunction("ObjectDelegate", UICamera_ObjectDelegate);
		L.RegFunction("KeyCodeDelegate", UICamera_KeyCodeDelegate);
		L.RegFunction("MoveDelegate", UICamera_MoveDelegate);
		L.RegFunction("GetTouchCountCallback", UICamera_GetTouchCountCallback);
		L.RegFunction("GetTouchCallback", UICamera_GetTouchCallback);
		L.EndModule();
		// Factories for System delegate types are named by their type arguments joined with
		// underscores. For example, Action<int,int> becomes System.Action_int_int in Lua. That
		// name is what Lua code must look up; the C# generic syntax cannot be used from Lua.
		L.BeginModule("System");
		System_ConvertWrap.Register(L);
		System_DateTimeWrap.Register(L);
		System_AttributeWrap.Register(L);
		L.RegFunction("Action", System_Action);
		L.RegFunction("Predicate_int", System_Predicate_int);
		L.RegFunction("Action_int", System_Action_int);
		L.RegFunction("Comparison_int", System_Comparison_int);
		L.RegFunction("Func_int_int", System_Func_int_int);
		L.RegFunction("Action_LuaInterface_LuaTable", System_Action_LuaInterface_LuaTable);
		L.RegFunction("Action_NotiData", System_Action_NotiData);
		L.RegFunction("Action_bool", System_Action_bool);
		L.RegFunction("Action_SimpleJson_JsonObject", System_Action_SimpleJson_JsonObject);
		L.RegFunction("Action_SimpleJson_JsonObject_SimpleJson_JsonObject", System_Action_SimpleJson_JsonObject_SimpleJson_JsonObject);
		L.RegFunction("Action_ArmyAcademyResearch", System_Action_ArmyAcademyResearch);
		L.RegFunction("Action_Hero", System_Action_Hero);
		L.RegFunction("Action_Building", System_Action_Building);
		L.RegFunction("Action_Equip", System_Action_Equip);
		L.RegFunction("Action_IResrouce", System_Action_IResrouce);
		L.RegFunction("Action_System_Collections_Generic_List_ResourceId", System_Action_System_Collections_Generic_List_ResourceId);
		L.RegFunction("Action_System_Exception", System_Action_System_Exception);
		L.RegFunction("Action_Population", System_Action_Population);
		L.RegFunction("Action_HeroCard", System_Action_HeroCard);
		L.RegFunction("Action_System_Collections_Generic_List_Hero_System_Collections_Generic_List_Hero", System_Action_System_Collections_Generic_List_Hero_System_Collections_Generic_List_Hero);
		L.RegFunction("Action_SkillData", System_Action_SkillData);
		L.RegFunction("Action_BaseIconItem", System_Action_BaseIconItem);
		L.RegFunction("Action_UnityEngine_GameObject", System_Action_UnityEngine_GameObject);
		L.RegFunction("Action_Legion", System_Action_Legion);
		L.RegFunction("Action_Resource", System_Action_Resource);
		L.RegFunction("Action_ResourceId", System_Action_ResourceId);
		L.RegFunction("Action_bool_int", System_Action_bool_int);
		L.RegFunction("Action_string", System_Action_string);
		L.RegFunction("Action_Pomelo_DotNetClient_NetWorkState", System_Action_Pomelo_DotNetClient_NetWorkState);
		L.RegFunction("Action_BaseSoundPlayer", System_Action_BaseSoundPlayer);
		L.RegFunction("Action_BatchSoundPlayer", System_Action_BatchSoundPlayer);
		L.RegFunction("Func_object_int", System_Func_object_int);
		L.RegFunction("Action_AlertMsg_object", System_Action_AlertMsg_object);
		L.RegFunction("Action_AreaItem", System_Action_AreaItem);
		L.RegFunction("Action_HeroSkill", System_Action_HeroSkill);
		L.RegFunction("Action_ServerItem", System_Action_ServerItem);
		L.RegFunction("Action_SwitchButtonItem", System_Action_SwitchButtonItem);
		L.RegFunction("Action_AttackCityArmyItem", System_Action_AttackCityArmyItem);
		L.RegFunction("Action_AttackCityProgressItem", System_Action_AttackCityProgressItem);
		L.RegFunction("Action_BaseUI", System_Action_BaseUI);
		L.RegFunction("Action_UnityEngine_GameObject_BaseUI", System_Action_UnityEngine_GameObject_BaseUI);
		L.RegFunction("Action_ResourceId_int", System_Action_ResourceId_int);
		L.RegFunction("Action_System_Collections_Generic_List_Hero", System_Action_System_Collections_Generic_List_Hero);
		L.RegFunction("Action_UnLockModule", System_Action_UnLockModule);
		L.RegFunction("Action_float", System_Action_float);
		L.RegFunction("Action_RobberNormal_System_Action_bool", System_Action_RobberNormal_System_Action_bool);
		L.RegFunction("Action_IHeroStorage", System_Action_IHeroStorage);
		L.RegFunction("Action_ExtractManager_RunState", System_Action_ExtractManager_RunState);
		L.RegFunction("Action_int_int_ExtractManager_RunState", System_Action_int_int_ExtractManager_RunState);
		L.RegFunction("Action_GOGameManager_State", System_Action_GOGameManager_State);
		L.RegFunction("Action_int_int_GOGameManager_State", System_Action_int_int_GOGameManager_State);
		L.RegFunction("Action_UITexture", System_Action_UITexture);
		L.RegFunction("Action_UnityEngine_Texture", System_Action_UnityEngine_Texture);
		L.RegFunction("Action_UIAtlas", System_Action_UIAtlas);
		L.RegFunction("Action_Spine_Unity_SkeletonDataAsset", System_Action_Spine_Unity_SkeletonDataAsset);
		L.RegFunction("Action_string_UnityEngine_AudioClip", System_Action_string_UnityEngine_AudioClip);
		L.RegFunction("Action_PackageManager_RunState", System_Action_PackageManager_RunState);
		L.RegFunction("Action_int_int_PackageManager_RunState", System_Action_int_int_PackageManager_RunState);
		L.RegFunction("Action_int_int", System_Action_int_int);
		L.RegFunction("Action_ResObject", System_Action_ResObject);
		L.RegFunction("Comparison_UnityEngine_Transform", System_Comparison_UnityEngine_Transform);
		L.RegFunction("Func_int_int_int", System_Func_int_int_int);
		L.RegFunction("Predicate_BeltaVel_ExtendType_Pair_int_int", System_Predicate_BeltaVel_ExtendType_Pair_int_int);
		L.RegFunction("Action_BeltaVel_ExtendType_Pair_int_int", System_Action_BeltaVel_ExtendType_Pair_int_int);
		L.RegFunction("Comparison_BeltaVel_ExtendType_Pair_int_int", System_Comparison_BeltaVel_ExtendType_Pair_int_int);
		L.RegFunction("Predicate_Task", System_Predicate_Task);
		L.RegFunction("Action_Task", System_Action_Task);
		L.RegFunction("Comparison_Task", System_Comparison_Task);
		L.RegFunction("Predicate_Soldier", System_Predicate_Soldier);
		L.RegFunction("Action_Soldier", System_Action_Soldier);
		L.RegFunction("Comparison_Soldier", System_Comparison_Soldier);
		L.RegFunction("Predicate_AdjustUnit", System_Predicate_AdjustUnit);
		L.RegFunction("Action_AdjustUnit", System_Action_AdjustUnit);
		L.RegFunction("Comparison_AdjustUnit", System_Comparison_AdjustUnit);
		L.RegFunction("Predicate_EventDelegate", System_Predicate_EventDelegate);
		L.RegFunction("Action_EventDelegate", System_Action_EventDelegate);
		L.RegFunction("Comparison_EventDelegate", System_Comparison_EventDelegate);
		L.RegFunction("Predicate_ResourceId", System_Predicate_ResourceId);
		L.RegFunction("Comparison_ResourceId", System_Comparison_ResourceId);
		L.RegFunction("Predicate_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int", System_Predicate_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int);
		L.RegFunction("Action_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int", System_Action_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int);
		L.RegFunction("Comparison_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int", System_Comparison_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int);
		L.RegFunction("Predicate_System_Collections_Generic_Dictionary_int_HeroGroup", System_Predicate_System_Collections_Generic_Dictionary_int_HeroGroup);
		L.RegFunction("Action_System_Collections_Generic_Dictionary_int_HeroGroup", System_Action_System_Collections_Generic_Dictionary_int_HeroGroup);
		L.RegFunction("Comparison_System_Collections_Generic_Dictionary_int_HeroGroup", System_Comparison_System_Collections_Generic_Dictionary_int_HeroGroup);
		L.RegFunction("Predicate_ArmyGroup", System_Predicate_ArmyGroup);
		L.RegFunction("Action_ArmyGroup", System_Action_ArmyGroup);
		L.RegFunction("Comparison_ArmyGroup", System_Comparison_ArmyGroup);
		L.RegFunction("Predicate_Legion", System_Predicate_Legion);
		L.RegFunction("Comparison_Legion", System_Comparison_Legion);
		L.RegFunction("Predicate_CityBuildingItem", System_Predicate_CityBuildingItem);
		L.RegFunction("Action_CityBuildingItem", System_Action_CityBuildingItem);
		L.RegFunction("Comparison_CityBuildingItem", System_Comparison_CityBuildingItem);
		// Action_System_Action builds an Action whose single argument is itself a parameterless
		// Action. C# passes the Lua function a delegate that the function can call.
		L.RegFunction("Action_System_Action", System_Action_System_Action);
		L.RegFunction("Action_System_Action_float", System_Action_System_Action_float);
		L.RegFunction("Func_object", System_Func_object);
		L.RegFunction("Predicate_object", System_Predicate_object);
		L.RegFunction("Action_object", System_Action_object);
		L.RegFunction("Comparison_object", System_Comparison_object);
		// Scope trace: begin Collections, begin Generic, register the closed List and Dictionary
		// types, then three EndModule calls close Generic, Collections and finally System. Lua
		// therefore sees these as System.Collections.Generic.<name>.
		L.BeginModule("Collections");
		L.BeginModule("Generic");
		System_Collections_Generic_List_BeltaVel_ExtendType_Pair_int_intWrap.Register(L);
		System_Collections_Generic_List_TaskWrap.Register(L);
		System_Collections_Generic_List_SoldierWrap.Register(L);
		System_Collections_Generic_List_AdjustUnitWrap.Register(L);
		System_Collections_Generic_List_EventDelegateWrap.Register(L);
		System_Collections_Generic_List_ResourceIdWrap.Register(L);
		System_Collections_Generic_List_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_intWrap.Register(L);
		System_Collections_Generic_List_System_Collections_Generic_Dictionary_int_HeroGroupWrap.Register(L);
		System_Collections_Generic_List_ArmyGroupWrap.Register(L);
		System_Collections_Generic_List_LegionWrap.Register(L);
		System_Collections_Generic_List_CityBuildingItemWrap.Register(L);
		System_Collections_Generic_Dictionary_int_stringWrap.Register(L);
		System_Collections_Generic_Dictionary_int_TaskWrap.Register(L);
		System_Collections_Generic_Dictionary_string_UIAtlasWrap.Register(L);
		System_Collections_Generic_Dictionary_BuildingId_BuildingWrap.Register(L);
		System_Collections_Generic_Dictionary_WorkerId_WorkerWrap.Register(L);
		System_Collections_Generic_Dictionary_ResourceId_ResourceWrap.Register(L);
		System_Collections_Generic_Dictionary_int_PieceWrap.Register(L);
		System_Collections_Generic_Dictionary_HeroId_HeroWrap.Register(L);
		System_Collections_Generic_Dictionary_HeroId_HeroCardWrap.Register(L);
		System_Collections_Generic_Dictionary_PropId_PropWrap.Register(L);
		System_Collections_Generic_Dictionary_EquipID_EquipWrap.Register(L);
		System_Collections_Generic_Dictionary_SoldierId_SoldierWrap.Register(L);
		System_Collections_Generic_Dictionary_int_HeroGroupWrap.Register(L);
		System_Collections_Generic_Dictionary_SoldierId_System_Collections_Generic_List_HeroWrap.Register(L);
		System_Collections_Generic_Dictionary_SoldierId_intWrap.Register(L);
		System_Collections_Generic_Dictionary_HeroId_boolWrap.Register(L);
		System_Collections_Generic_Dictionary_WorkerId_ResourceIdWrap.Register(L);
		System_Collections_Generic_Dictionary_SoldierId_SoldierPopulationWrap.Register(L);
		System_Collections_Generic_Dictionary_int_Spine_Unity_SkeletonDataAssetWrap.Register(L);
		System_Collections_Generic_Dictionary_int_VipGiftWrap.Register(L);
		System_Collections_Generic_Dictionary_int_ModuleUnlockDataWrap.Register(L);
		System_Collections_Generic_KeyValuePair_WorkerId_WorkerWrap.Register(L);
		System_Collections_Generic_Dictionary_int_NewRechargeDataWrap.Register(L);
		// List<object> is the only open-element-type list wrapped here. It pairs with the
		// object-typed Predicate, Action and Comparison factories registered in the System scope
		// above.
		System_Collections_Generic_List_objectWrap.Register(L);
		L.EndModule();
		L.EndModule();
		L.EndModule();
		// CsAsync holds a single class wrap and is closed at once, returning to the root scope.
		L.BeginModule("CsAsync");
		CsAsync_TaskCallbackWrap.Register(L);
		L.EndModule();
		L.BeginModule("UIBasicSprite");
		UIBasicSprite_FlipWrap.Register(L);
		L.EndModule();
		// Scope trace: begin Spine, begin Unity, begin SkeletonRenderer, end (SkeletonRenderer),
		// end (Unity), begin AnimationState, end (AnimationState), end (Spine). So
		// UpdateBonesDelegate sits at Spine.Unity and TrackEntryDelegate at Spine.AnimationState.
		L.BeginModule("Spine");
		Spine_SkeletonWrap.Register(L);
		L.BeginModule("Unity");
		Spine_Unity_SkeletonAnimationWrap.Register(L);
		Spine_Unity_SkeletonDataAssetWrap.Register(L);
		Spine_Unity_SkeletonRendererWrap.Register(L);
		L.RegFunction("UpdateBonesDelegate", Spine_Unity_UpdateBonesDelegate);
		L.BeginModule("SkeletonRenderer");
		L.RegFunction("SkeletonRendererDelegate", Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate);
		L.RegFunction("InstructionDelegate", Spine_Unity_SkeletonRenderer_InstructionDelegate);
		L.EndModule();
		L.EndModule();
		L.BeginModule("AnimationState");
		L.RegFunction("TrackEntryDelegate", Spine_AnimationState_TrackEntryDelegate);
		L.EndModule();
		L.EndModule();
		L.BeginModule("SimpleJson");
		SimpleJson_JsonObjectWrap.Register(L);
		SimpleJson_JsonArrayWrap.Register(L);
		L.EndModule();
		// Pomelo.DotNetClient is nested two deep and holds only the client wrap. Its NetWorkState
		// delegate factory lives under System as Action_Pomelo_DotNetClient_NetWorkState.
		L.BeginModule("Pomelo");
		L.BeginModule("DotNetClient");
		Pomelo_DotNetClient_PomeloClientWrap.Register(L);
		L.EndModule();
		L.EndModule();
		// From here each short scope is named after a single UI class. The scope contains only
		// factories for delegate types nested in that class, so Lua writes, for example,
		// EventDelegate.Callback(fn).
		L.BeginModule("EventDelegate");
		L.RegFunction("Callback", EventDelegate_Callback);
		L.EndModule();
		L.BeginModule("BaseUI");
		L.RegFunction("CanAction", BaseUI_CanAction);
		L.EndModule();
		L.BeginModule("UIClose");
		L.RegFunction("WillStartCallBack", UIClose_WillStartCallBack);
		L.EndModule();
		L.BeginModule("UIDrawCall");
		L.RegFunction("OnRenderCallback", UIDrawCall_OnRenderCallback);
		L.RegFunction("OnCreateDrawCall", UIDrawCall_OnCreateDrawCall);
		L.EndModule();
		L.BeginModule("UIWidgetFlash");
		L.RegFunction("EndCallBack", UIWidgetFlash_EndCallBack);
		L.EndModule();
		L.BeginModule("SpringPanel");
		L.RegFunction("OnFinished", SpringPanel_OnFinished);
		L.RegFunction("OnUpdate", SpringPanel_OnUpdate);
		L.EndModule();
		L.BeginModule("UICenterOnChild");
		L.RegFunction("OnCenterCallback", UICenterOnChild_OnCenterCallback);
		L.EndModule();
		L.BeginModule("UIDragObject");
		L.RegFunction("OnDragNotification", UIDragObject_OnDragNotification);
		L.EndModule();
		L.BeginModule("UIPopupList");
		L.RegFunction("LegacyEvent", UIPopupList_LegacyEvent);
		L.EndModule();
		L.BeginModule("UIProgressBar");
		L.RegFunction("OnDragFinished", UIProgressBar_OnDragFinished);
		L.EndModule();
		L.BeginModule("UIScrollView");
		L.RegFunction("OnDragNotification", UIScrollView_OnDragNotification);
		L.EndModule();
		L.BeginModule("UITable");
		L.RegFunction("OnReposition", UITable_OnReposition);
		L.EndModule();
		L.BeginModule("UIToggle");
		L.RegFunction("Validate", UIToggle_Validate);
		L.EndModule();
		L.BeginModule("UIWrapContent");
		L.RegFunction("OnInitializeItem", UIWrapContent_OnInitializeItem);
		L.EndModule();
		L.BeginModule("Localization");
		L.RegFunction("LoadFunction", Localization_LoadFunction);
		L.RegFunction("OnLocalizeNotification", Localization_OnLocalizeNotification);
		L.EndModule();
		// The six UIEventListener factories produce delegate types distinct from UICamera's
		// identically named ones. A delegate made here cannot be assigned to a UICamera field, and
		// the reverse also fails, because C# does not convert between delegate types.
		L.BeginModule("UIEventListener");
		L.RegFunction("VoidDelegate", UIEventListener_VoidDelegate);
		L.RegFunction("BoolDelegate", UIEventListener_BoolDelegate);
		L.RegFunction("FloatDelegate", UIEventListener_FloatDelegate);
		L.RegFunction("VectorDelegate", UIEventListener_VectorDelegate);
		L.RegFunction("ObjectDelegate", UIEventListener_ObjectDelegate);
		L.RegFunction("KeyCodeDelegate", UIEventListener_KeyCodeDelegate);
		L.EndModule();
		L.BeginModule("UIGeometry");
		L.RegFunction("OnCustomWrite", UIGeometry_OnCustomWrite);
		L.EndModule();
		L.BeginModule("SpringPosition");
		L.RegFunction("OnFinished", SpringPosition_OnFinished);
		L.EndModule();
		L.BeginModule("SpringPositionWithEvent");
		L.RegFunction("OnFinished", SpringPositionWithEvent_OnFinished);
		L.EndModule();
		L.BeginModule("UIInput");
		L.RegFunction("OnValidate", UIInput_OnValidate);
		L.EndModule();
		L.BeginModule("UIPanel");
		L.RegFunction("OnGeometryUpdated", UIPanel_OnGeometryUpdated);
		L.RegFunction("OnClippingMoved", UIPanel_OnClippingMoved);
		L.RegFunction("OnCreateMaterial", UIPanel_OnCreateMaterial);
		L.EndModule();
		// This closes the root scope opened with BeginModule(null). It must come after every named
		// scope has been closed and before BeginPreLoad, or the preload entries would be written
		// into an open module.
		L.EndModule();
		// The engine types below are not registered now. Each AddPreLoad records the name Lua will
		// require, the opener to call and the C# type. The wrap is built only on first use, which
		// keeps that cost out of the time logged at the end.
		L.BeginPreLoad();
		// The require name combines the UnityEngine scope the opener uses with the class name. Lua
		// code runs require "UnityEngine.MeshRenderer" before touching that class.
		L.AddPreLoad("UnityEngine.MeshRenderer", LuaOpen_UnityEngine_MeshRenderer, typeof(UnityEngine.MeshRenderer));
		L.AddPreLoad("UnityEngine.BoxCollider", LuaOpen_UnityEngine_BoxCollider, typeof(UnityEngine.BoxCollider));
		L.AddPreLoad("UnityEngine.MeshCollider", LuaOpen_UnityEngine_MeshCollider, typeof(UnityEngine.MeshCollider));
		L.AddPreLoad("UnityEngine.SphereCollider", LuaOpen_UnityEngine_SphereCollider, typeof(UnityEngine.SphereCollider));
		L.AddPreLoad("UnityEngine.CharacterController", LuaOpen_UnityEngine_CharacterController, typeof(UnityEngine.CharacterController));
		L.AddPreLoad("UnityEngine.CapsuleCollider", LuaOpen_UnityEngine_CapsuleCollider, typeof(UnityEngine.CapsuleCollider));
		L.AddPreLoad("UnityEngine.Animation", LuaOpen_UnityEngine_Animation, typeof(UnityEngine.Animation));
		L.AddPreLoad("UnityEngine.AnimationClip", LuaOpen_UnityEngine_AnimationClip, typeof(UnityEngine.AnimationClip));
		L.AddPreLoad("UnityEngine.AnimationState", LuaOpen_UnityEngine_AnimationState, typeof(UnityEngine.AnimationState));
		L.AddPreLoad("UnityEngine.BlendWeights", LuaOpen_UnityEngine_BlendWeights, typeof(UnityEngine.BlendWeights));
		L.AddPreLoad("UnityEngine.RenderTexture", LuaOpen_UnityEngine_RenderTexture, typeof(UnityEngine.RenderTexture));
		L.AddPreLoad("UnityEngine.Rigidbody", LuaOpen_UnityEngine_Rigidbody, typeof(UnityEngine.Rigidbody));
		// Closes the preload section that BeginPreLoad opened. No registration follows it.
		L.EndPreLoad();
		// Reports the seconds spent since the start stamp. The preload wraps register later, so
		// their cost is not part of this figure.
		Debugger.Log("Register lua type cost time: {0}", Time.realtimeSinceStartup - realtimeSinceStartup);
	}

	/// <summary>
	/// Marks this static method as callable from native Lua code, which ahead-of-time compiled
	/// runtimes such as iOS builds require. Every factory and opener below carries the same
	/// attribute for the same reason.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnityEngine_Events_UnityAction(IntPtr L)
	{
		// Any exception from the argument checks or from delegate creation is caught below and
		// reported to Lua instead of propagating into the native Lua frames.
		try
		{
			// lua_gettop returns how many arguments Lua passed. A value of 1 means a bare
			// function; 2 or more means a function plus a self table.
			int count = LuaDLL.lua_gettop(L);
			// Argument 1 must be a Lua function; any other value fails this check. A call with
			// zero arguments also fails here, so the branch below never sees a count of 0.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			// Exactly one argument selects an unbound delegate. Example:
			// UnityEngine.Events.UnityAction(onClick) has a stack top of 1 and takes this branch.
			if (count == 1)
			{
				// DelegateTraits supplies the creation logic for this one delegate type. The
				// returned Delegate wraps func so that C# code can invoke it as a UnityAction.
				Delegate arg1 = DelegateTraits<UnityEngine.Events.UnityAction>.Create(func);
				// Pushes the new delegate onto the Lua stack as the single result of the call.
				ToLua.Push(L, arg1);
			}
			else
			{
				// Any count of 2 or more lands here. Only argument 2 is read, so a third or later
				// argument is silently ignored. Argument 2 must be a table, as in
				// UnityAction(obj.OnClick, obj).
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				// This overload keeps self alongside the function, so the callback can run as a
				// method of that table when C# fires it.
				Delegate arg1 = DelegateTraits<UnityEngine.Events.UnityAction>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			// Tells Lua that one value, the delegate, is returned.
			return 1;
		}
		catch(Exception e)
		{
			// toluaL_exception turns the C# exception into an error on the Lua side. Its return
			// value is passed straight back as this callback's result.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UnityEngine.Camera.CameraCallback. Unity calls delegates of this type with the
	/// Camera involved, for instance through the camera pre-cull and render events.
	/// CameraCallback(fn) gives an unbound delegate; CameraCallback(obj.f, obj) binds obj as self.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnityEngine_Camera_CameraCallback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// Unity invokes this delegate with one Camera argument, which the Lua function
				// receives as its first parameter; in the bound form self comes before it.
				Delegate arg1 = DelegateTraits<UnityEngine.Camera.CameraCallback>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UnityEngine.Camera.CameraCallback>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UnityEngine.Application.LowMemoryCallback. Unity raises this parameterless
	/// delegate type from Application.lowMemory, so the Lua function receives nothing, or only self
	/// in the two-argument form.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnityEngine_Application_LowMemoryCallback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UnityEngine.Application.AdvertisingIdentifierCallback. Unity passes this delegate
	/// type to RequestAdvertisingIdentifierAsync and calls it with an identifier string, a tracking
	/// flag and an error string. The Lua function should accept all three.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UnityEngine.Application.LogCallback. Unity calls delegates of this type with the
	/// log message, the stack trace and a LogType. Passing one to the logMessageReceived event lets
	/// Lua observe engine log output.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnityEngine_Application_LogCallback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// When the delegate is unbound, the message string arrives as the Lua function's
				// first parameter; when it is bound with a table, that table is passed first
				// instead.
				Delegate arg1 = DelegateTraits<UnityEngine.Application.LogCallback>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UnityEngine.Application.LogCallback>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UnityEngine.AudioClip.PCMReaderCallback. AudioClip.Create calls this delegate type
	/// with a float array to fill with samples. Each call crosses into Lua, so how long the Lua
	/// function takes to fill the array bears directly on audio streaming.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnityEngine_AudioClip_PCMReaderCallback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UnityEngine.AudioClip.PCMSetPositionCallback. AudioClip.Create calls this delegate
	/// type with the new integer sample position whenever playback seeks.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UILabel.ModifierFunc, the delegate type nested in UILabel. Example:
	/// UILabel.ModifierFunc(fn) yields a delegate that can be stored in any UILabel member typed as
	/// ModifierFunc.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UILabel_ModifierFunc(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// The delegate type is resolved from UILabel at compile time, so its signature is
				// whatever UILabel declares. The Lua function must match it in argument count and
				// return value.
				Delegate arg1 = DelegateTraits<UILabel.ModifierFunc>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UILabel.ModifierFunc>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UIWidget.OnDimensionsChanged. The result can be assigned only where a
	/// UIWidget.OnDimensionsChanged is expected; a System.Action with the same shape is a different
	/// C# type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIWidget_OnDimensionsChanged(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UIWidget.OnDimensionsChanged>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UIWidget.OnDimensionsChanged>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UIWidget.OnPostFillCallback. The two-argument form,
	/// UIWidget.OnPostFillCallback(obj.f, obj), is the one to use when the Lua handler relies on a
	/// table's own fields.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIWidget_OnPostFillCallback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UIWidget.OnPostFillCallback>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UIWidget.OnPostFillCallback>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UIWidget.HitCheck. Because this delegate type is consulted as a check, the Lua
	/// function is expected to return a result. A function that returns nothing still produces a
	/// delegate; it does not fail here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIWidget_HitCheck(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UIWidget.HitCheck>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UIWidget.HitCheck>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: Holoville.HOTween.Core.TweenDelegate.TweenCallback, four scopes deep. Reaching it
	/// from Lua requires that full dotted path.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Holoville_HOTween_Core_TweenDelegate_TweenCallback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<Holoville.HOTween.Core.TweenDelegate.TweenCallback>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<Holoville.HOTween.Core.TweenDelegate.TweenCallback>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: Holoville.HOTween.Core.TweenDelegate.TweenCallbackWParms. It is a separate
	/// delegate type from TweenCallback, so a delegate built by one factory cannot be used where
	/// the other is expected.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Holoville_HOTween_Core_TweenDelegate_TweenCallbackWParms(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<Holoville.HOTween.Core.TweenDelegate.TweenCallbackWParms>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<Holoville.HOTween.Core.TweenDelegate.TweenCallbackWParms>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UIGrid.OnReposition. UITable has its own OnReposition delegate type further down;
	/// the two are not interchangeable even if their signatures match.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIGrid_OnReposition(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UIGrid.OnReposition>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UIGrid.OnReposition>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UICamera.GetKeyStateFunc. A Lua function wrapped here stands in for a key-state
	/// query on the C# side, so it must return a value of the type UICamera's delegate declares.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UICamera_GetKeyStateFunc(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UICamera.GetKeyStateFunc>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UICamera.GetKeyStateFunc>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UICamera.GetAxisFunc. As with the key-state factory, the Lua function must supply
	/// a return value of the declared type for every call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UICamera_GetAxisFunc(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UICamera.GetAxisFunc>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UICamera.GetAxisFunc>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UICamera.GetAnyKeyFunc. The unbound form fits a stateless query; the bound form
	/// lets the answer come from a table's fields.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UICamera_GetAnyKeyFunc(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UICamera.GetAnyKeyFunc>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UICamera.GetAnyKeyFunc>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UICamera.GetMouseDelegate. The delegate is built once per call to this factory;
	/// calling the factory twice with the same function gives two separate delegate objects.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UICamera_GetMouseDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UICamera.GetMouseDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UICamera.GetMouseDelegate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UICamera.GetTouchDelegate. It pairs with RemoveTouchDelegate below; each is its
	/// own delegate type and needs its own factory call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UICamera_GetTouchDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UICamera.GetTouchDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UICamera.GetTouchDelegate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UICamera.RemoveTouchDelegate. Lua code that supplies both touch hooks calls this
	/// factory and GetTouchDelegate separately.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UICamera_RemoveTouchDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UICamera.RemoveTouchDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UICamera.RemoveTouchDelegate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UICamera.OnScreenResize. UICamera.OnScreenResize(fn) has a stack top of 1 and
	/// builds an unbound delegate.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UICamera_OnScreenResize(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UICamera.OnScreenResize>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UICamera.OnScreenResize>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UICamera.OnCustomInput. The self form, OnCustomInput(obj.f, obj), is checked as a
	/// table at argument 2; passing a string or number there fails that check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UICamera_OnCustomInput(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UICamera.OnCustomInput>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UICamera.OnCustomInput>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UICamera.OnSchemeChange. The returned value is a C# delegate object on the Lua
	/// stack, not the original Lua function, so comparing it with fn in Lua does not match.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UICamera_OnSchemeChange(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UICamera.OnSchemeChange>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UICamera.OnSchemeChange>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UICamera.VoidDelegate. It shares its name with UIEventListener.VoidDelegate, but
	/// the factory chosen fixes the C# type, and the two cannot substitute for each other.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UICamera_VoidDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UICamera.VoidDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UICamera.VoidDelegate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UICamera.BoolDelegate. As with VoidDelegate, pick the UICamera factory only for
	/// members typed as UICamera.BoolDelegate.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UICamera_BoolDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UICamera.BoolDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UICamera.BoolDelegate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UICamera.FloatDelegate. Its UIEventListener namesake is a different type;
	/// assigning the wrong one fails on the C# side, not in this factory.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UICamera_FloatDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UICamera.FloatDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UICamera.FloatDelegate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UICamera.VectorDelegate. The factory does not check the function's parameter list;
	/// a mismatch shows up only when C# invokes the delegate.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UICamera_VectorDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UICamera.VectorDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UICamera.VectorDelegate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UICamera.ObjectDelegate. Both forms return exactly one value, so local d =
	/// UICamera.ObjectDelegate(fn) always receives the delegate.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UICamera_ObjectDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UICamera.ObjectDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UICamera.ObjectDelegate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UICamera.KeyCodeDelegate. A bound delegate keeps its self table reachable for as
	/// long as C# holds the delegate.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UICamera_KeyCodeDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UICamera.KeyCodeDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UICamera.KeyCodeDelegate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UICamera.MoveDelegate. The count test is strict equality with 1, so
	/// MoveDelegate(fn, nil) has a top of 2 and fails the table check at argument 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UICamera_MoveDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UICamera.MoveDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UICamera.MoveDelegate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UICamera.GetTouchCountCallback. The Lua function acts as a query, so the C# side
	/// expects it to return the count type UICamera declares.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UICamera_GetTouchCountCallback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UICamera.GetTouchCountCallback>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UICamera.GetTouchCountCallback>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UICamera.GetTouchCallback, the last UICamera factory. It pairs with
	/// GetTouchCountCallback but is a separate delegate type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UICamera_GetTouchCallback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UICamera.GetTouchCallback>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UICamera.GetTouchCallback>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action, the parameterless Action. It is the most general callback shape
	/// here: Action(fn) for a plain function, Action(obj.f, obj) to keep obj as self.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Predicate_int, a Predicate&lt;int&gt;. C# calls it with one integer and
	/// reads a boolean back, so the Lua function should return true or false for each value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Predicate_int(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Predicate<System.Int32>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Predicate<System.Int32>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_int, an Action&lt;int&gt;. Each invocation passes one integer into
	/// the Lua function and discards any return value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_int(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<System.Int32>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<System.Int32>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Comparison_int, a Comparison&lt;int&gt;. C# reads the integer result as an
	/// order: negative puts the first argument earlier, zero keeps them equal, positive puts it
	/// later. Returning a - b sorts ascending, so 3 and 7 give -4.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Comparison_int(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Comparison<System.Int32>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Comparison<System.Int32>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Func_int_int, a Func&lt;int,int&gt;. It takes one integer and returns one,
	/// so a Lua function returning x * 2 maps 5 to 10.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Func_int_int(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Func<System.Int32, System.Int32>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Func<System.Int32, System.Int32>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_LuaInterface_LuaTable. C# hands a LuaTable to the Lua function, so
	/// the callback receives a table it can read directly.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_LuaInterface_LuaTable(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<LuaInterface.LuaTable>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<LuaInterface.LuaTable>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_NotiData, an Action whose single argument is a NotiData object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_NotiData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<NotiData>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<NotiData>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_bool, an Action&lt;bool&gt;. The Lua function receives one boolean
	/// per call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_bool(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<System.Boolean>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<System.Boolean>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_SimpleJson_JsonObject. The callback receives one
	/// SimpleJson.JsonObject, whose own wrap is registered under the SimpleJson scope.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_SimpleJson_JsonObject(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<SimpleJson.JsonObject>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<SimpleJson.JsonObject>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_SimpleJson_JsonObject_SimpleJson_JsonObject. It takes two JsonObject
	/// arguments, which arrive in Lua in the same order C# passes them.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_SimpleJson_JsonObject_SimpleJson_JsonObject(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_ArmyAcademyResearch, an Action taking one ArmyAcademyResearch. That
	/// class's wrap is a global, so the received object is usable from Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_ArmyAcademyResearch(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<ArmyAcademyResearch>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<ArmyAcademyResearch>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_Hero. The Lua function receives one Hero per call; the same delegate
	/// type is also the element callback for Hero collections.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_Hero(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<Hero>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<Hero>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_Building, an Action taking one Building argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_Building(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<Building>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<Building>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_Equip, an Action taking one Equip argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_Equip(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<Equip>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<Equip>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_IResrouce. Its argument type is the IResrouce interface, so any
	/// implementing object can arrive in the Lua function.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_IResrouce(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<IResrouce>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<IResrouce>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_System_Collections_Generic_List_ResourceId. It receives a whole
	/// List&lt;ResourceId&gt;; the List&lt;ResourceId&gt; wrap under System.Collections.Generic
	/// lets Lua read it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_System_Collections_Generic_List_ResourceId(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<System.Collections.Generic.List<ResourceId>>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<System.Collections.Generic.List<ResourceId>>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_System_Exception. It delivers an Exception object to Lua; it is
	/// unrelated to the catch block below, which reports failures of this factory itself.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_System_Exception(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<System.Exception>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<System.Exception>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_Population, an Action taking one Population argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_Population(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<Population>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<Population>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_HeroCard, an Action taking one HeroCard argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_HeroCard(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<HeroCard>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<HeroCard>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path:
	/// System.Action_System_Collections_Generic_List_Hero_System_Collections_Generic_List_Hero. It
	/// takes two List&lt;Hero&gt; arguments in order, first then second.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_System_Collections_Generic_List_Hero_System_Collections_Generic_List_Hero(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<System.Collections.Generic.List<Hero>, System.Collections.Generic.List<Hero>>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<System.Collections.Generic.List<Hero>, System.Collections.Generic.List<Hero>>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_SkillData, an Action taking one SkillData argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_SkillData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<SkillData>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<SkillData>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_BaseIconItem. Because the argument type is BaseIconItem, objects of
	/// any class derived from it can be passed to the Lua function.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_BaseIconItem(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<BaseIconItem>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<BaseIconItem>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_UnityEngine_GameObject. The Lua function receives a GameObject,
	/// whose wrap sits in the UnityEngine scope.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_UnityEngine_GameObject(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<UnityEngine.GameObject>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<UnityEngine.GameObject>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_Legion. The Predicate and Comparison factories for Legion are
	/// registered further down the System scope, next to the List&lt;Legion&gt; wrap.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_Legion(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<Legion>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<Legion>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_Resource, an Action taking one Resource argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_Resource(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<Resource>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<Resource>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_ResourceId. Its Predicate and Comparison factories for ResourceId
	/// come later in the same scope.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_ResourceId(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<ResourceId>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<ResourceId>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_bool_int, an Action&lt;bool,int&gt;. The Lua function receives a
	/// boolean and then an integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_bool_int(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<System.Boolean, System.Int32>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<System.Boolean, System.Int32>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_string, an Action&lt;string&gt;. The Lua function receives one
	/// string per call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_string(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<System.String>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<System.String>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_Pomelo_DotNetClient_NetWorkState. It receives a NetWorkState value
	/// from the Pomelo client namespace, whose client wrap sits under Pomelo.DotNetClient.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_Pomelo_DotNetClient_NetWorkState(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<Pomelo.DotNetClient.NetWorkState>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<Pomelo.DotNetClient.NetWorkState>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_BaseSoundPlayer, an Action taking one BaseSoundPlayer argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_BaseSoundPlayer(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<BaseSoundPlayer>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<BaseSoundPlayer>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_BatchSoundPlayer. It is a separate delegate type from
	/// Action_BaseSoundPlayer even if BatchSoundPlayer derives from BaseSoundPlayer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_BatchSoundPlayer(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<BatchSoundPlayer>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<BatchSoundPlayer>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Func_object_int, a Func&lt;object,int&gt;. C# passes any object in and
	/// reads an integer back, so the Lua function must return a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Func_object_int(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Func<System.Object, System.Int32>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Func<System.Object, System.Int32>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_AlertMsg_object, an Action&lt;AlertMsg, object&gt;. The second
	/// argument is typed object, so its Lua form depends on the value C# passes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_AlertMsg_object(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<AlertMsg, System.Object>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<AlertMsg, System.Object>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_AreaItem, an Action taking one AreaItem argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_AreaItem(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<AreaItem>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<AreaItem>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_HeroSkill, an Action taking one HeroSkill argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_HeroSkill(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<HeroSkill>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<HeroSkill>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_ServerItem, an Action taking one ServerItem argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_ServerItem(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<ServerItem>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<ServerItem>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_SwitchButtonItem, an Action taking one SwitchButtonItem argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_SwitchButtonItem(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<SwitchButtonItem>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<SwitchButtonItem>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_AttackCityArmyItem, an Action taking one AttackCityArmyItem
	/// argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_AttackCityArmyItem(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<AttackCityArmyItem>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<AttackCityArmyItem>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_AttackCityProgressItem, an Action taking one AttackCityProgressItem
	/// argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_AttackCityProgressItem(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<AttackCityProgressItem>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<AttackCityProgressItem>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_BaseUI. Because the argument type is BaseUI, objects of any class
	/// derived from it can be passed to the Lua function.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_BaseUI(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<BaseUI>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<BaseUI>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_UnityEngine_GameObject_BaseUI. The Lua function receives a
	/// GameObject first and a BaseUI second.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_UnityEngine_GameObject_BaseUI(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<UnityEngine.GameObject, BaseUI>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<UnityEngine.GameObject, BaseUI>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_ResourceId_int. The Lua function receives a ResourceId and then an
	/// integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_ResourceId_int(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<ResourceId, System.Int32>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<ResourceId, System.Int32>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_System_Collections_Generic_List_Hero. It takes a single
	/// List&lt;Hero&gt;, unlike the two-list variant registered earlier.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_System_Collections_Generic_List_Hero(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<System.Collections.Generic.List<Hero>>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<System.Collections.Generic.List<Hero>>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_UnLockModule, an Action taking one UnLockModule argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_UnLockModule(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<UnLockModule>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<UnLockModule>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_float, an Action&lt;float&gt;. A float arrives in Lua as a number,
	/// so fractional values keep their fraction.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_float(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<System.Single>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<System.Single>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_RobberNormal_System_Action_bool. The second argument is itself an
	/// Action&lt;bool&gt;, a delegate the Lua function can call to pass a boolean back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_RobberNormal_System_Action_bool(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<RobberNormal, System.Action<System.Boolean>>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<RobberNormal, System.Action<System.Boolean>>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_IHeroStorage. Its argument type is the IHeroStorage interface, so
	/// any implementing object can be passed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_IHeroStorage(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<IHeroStorage>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<IHeroStorage>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_ExtractManager_RunState. RunState is nested in ExtractManager;
	/// PackageManager.RunState further down is a different type with the same short name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_ExtractManager_RunState(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<ExtractManager.RunState>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<ExtractManager.RunState>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_int_int_ExtractManager_RunState. The Lua function receives two
	/// integers and then an ExtractManager.RunState, in that order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_int_int_ExtractManager_RunState(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<System.Int32, System.Int32, ExtractManager.RunState>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<System.Int32, System.Int32, ExtractManager.RunState>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_GOGameManager_State. The argument is GOGameManager.State, a type
	/// nested in GOGameManager.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_GOGameManager_State(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<GOGameManager.State>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<GOGameManager.State>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_int_int_GOGameManager_State. The Lua function receives two integers
	/// followed by a GOGameManager.State.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_int_int_GOGameManager_State(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<System.Int32, System.Int32, GOGameManager.State>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<System.Int32, System.Int32, GOGameManager.State>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_UITexture, an Action taking one UITexture argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_UITexture(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<UITexture>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<UITexture>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_UnityEngine_Texture. It differs from Action_UITexture: this argument
	/// is the engine Texture, not the UI component.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_UnityEngine_Texture(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<UnityEngine.Texture>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<UnityEngine.Texture>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_UIAtlas, an Action taking one UIAtlas argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_UIAtlas(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<UIAtlas>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<UIAtlas>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_Spine_Unity_SkeletonDataAsset. It receives a Spine
	/// SkeletonDataAsset, whose wrap sits at Spine.Unity.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_Spine_Unity_SkeletonDataAsset(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<Spine.Unity.SkeletonDataAsset>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<Spine.Unity.SkeletonDataAsset>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_string_UnityEngine_AudioClip. The Lua function receives a string and
	/// then an AudioClip.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_string_UnityEngine_AudioClip(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<System.String, UnityEngine.AudioClip>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<System.String, UnityEngine.AudioClip>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_PackageManager_RunState. Its argument is PackageManager.RunState,
	/// which is not the same type as ExtractManager.RunState.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_PackageManager_RunState(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<PackageManager.RunState>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<PackageManager.RunState>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_int_int_PackageManager_RunState. The Lua function receives two
	/// integers and then a PackageManager.RunState.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_int_int_PackageManager_RunState(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<System.Int32, System.Int32, PackageManager.RunState>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<System.Int32, System.Int32, PackageManager.RunState>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_int_int, an Action&lt;int,int&gt;. The Lua function receives two
	/// integers, for example (3, 4).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_int_int(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<System.Int32, System.Int32>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<System.Int32, System.Int32>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_ResObject, an Action taking one ResObject argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_ResObject(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<ResObject>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<ResObject>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Comparison_UnityEngine_Transform. C# calls it with two Transforms and reads
	/// the sign of the returned integer as their order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Comparison_UnityEngine_Transform(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Comparison<UnityEngine.Transform>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Comparison<UnityEngine.Transform>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Func_int_int_int, a Func&lt;int,int,int&gt;. It takes two integers and
	/// returns one, so returning a + b maps (2, 5) to 7.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Func_int_int_int(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Func<System.Int32, System.Int32, System.Int32>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Func<System.Int32, System.Int32, System.Int32>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Predicate_BeltaVel_ExtendType_Pair_int_int. This factory, Action_ and
	/// Comparison_ for the same Pair type supply the delegate shapes that
	/// List&lt;Pair&lt;int,int&gt;&gt; methods such as Find and Sort take, since that List wrap is
	/// registered under System.Collections.Generic.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Predicate_BeltaVel_ExtendType_Pair_int_int(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Predicate<BeltaVel.ExtendType.Pair<System.Int32, System.Int32>>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Predicate<BeltaVel.ExtendType.Pair<System.Int32, System.Int32>>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_BeltaVel_ExtendType_Pair_int_int. The Lua function receives one
	/// Pair&lt;int,int&gt;, whose wrap is BeltaVel.ExtendType.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_BeltaVel_ExtendType_Pair_int_int(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<BeltaVel.ExtendType.Pair<System.Int32, System.Int32>>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<BeltaVel.ExtendType.Pair<System.Int32, System.Int32>>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Comparison_BeltaVel_ExtendType_Pair_int_int. The Lua function returns a
	/// negative, zero or positive integer to order two pairs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Comparison_BeltaVel_ExtendType_Pair_int_int(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Comparison<BeltaVel.ExtendType.Pair<System.Int32, System.Int32>>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Comparison<BeltaVel.ExtendType.Pair<System.Int32, System.Int32>>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Predicate_Task. Task here is the game type with its own global wrap, not a
	/// .NET threading task; the List&lt;Task&gt; wrap takes this shape for searches.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Predicate_Task(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Predicate<Task>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Predicate<Task>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_Task. The Lua function receives one Task per call, as when a
	/// List&lt;Task&gt; is walked element by element.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_Task(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<Task>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<Task>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Comparison_Task. A comparer that always returns 0 treats every pair as
	/// equal, so a sort using it gives no ordering.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Comparison_Task(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Comparison<Task>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Comparison<Task>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Predicate_Soldier. With List&lt;Soldier&gt; registered under
	/// System.Collections.Generic, it lets Lua filter soldier lists with a boolean-returning
	/// function.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Predicate_Soldier(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Predicate<Soldier>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Predicate<Soldier>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_Soldier, an Action taking one Soldier argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_Soldier(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<Soldier>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<Soldier>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Comparison_Soldier. The bound form, Comparison_Soldier(obj.cmp, obj), lets
	/// the ordering depend on fields of obj.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Comparison_Soldier(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Comparison<Soldier>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Comparison<Soldier>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Predicate_AdjustUnit, the first of three factories matching the
	/// List&lt;AdjustUnit&gt; wrap.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Predicate_AdjustUnit(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Predicate<AdjustUnit>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Predicate<AdjustUnit>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_AdjustUnit, an Action taking one AdjustUnit argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_AdjustUnit(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<AdjustUnit>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<AdjustUnit>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Comparison_AdjustUnit. It orders two AdjustUnit values by the sign of the
	/// Lua function's return.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Comparison_AdjustUnit(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Comparison<AdjustUnit>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Comparison<AdjustUnit>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Predicate_EventDelegate. The argument is an EventDelegate object, not a
	/// callable Lua function, so the predicate must inspect it as an object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Predicate_EventDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Predicate<EventDelegate>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Predicate<EventDelegate>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_EventDelegate, an Action whose single argument is an EventDelegate.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_EventDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<EventDelegate>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<EventDelegate>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Comparison_EventDelegate, the ordering shape for the
	/// List&lt;EventDelegate&gt; wrap.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Comparison_EventDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Comparison<EventDelegate>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Comparison<EventDelegate>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Predicate_ResourceId. Together with Comparison_ResourceId and the earlier
	/// Action_ResourceId, it covers the shapes the List&lt;ResourceId&gt; wrap can take.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Predicate_ResourceId(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Predicate<ResourceId>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Predicate<ResourceId>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Comparison_ResourceId. It orders two ResourceId values by the sign of the
	/// returned integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Comparison_ResourceId(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Comparison<ResourceId>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Comparison<ResourceId>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Predicate_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int.
	/// The element is a Pair whose second member is another Pair&lt;int,int&gt;, matching the
	/// nested-pair List wrap.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Predicate_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Predicate<BeltaVel.ExtendType.Pair<System.Int32, BeltaVel.ExtendType.Pair<System.Int32, System.Int32>>>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Predicate<BeltaVel.ExtendType.Pair<System.Int32, BeltaVel.ExtendType.Pair<System.Int32, System.Int32>>>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int. The
	/// Lua function receives one nested pair per call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<BeltaVel.ExtendType.Pair<System.Int32, BeltaVel.ExtendType.Pair<System.Int32, System.Int32>>>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<BeltaVel.ExtendType.Pair<System.Int32, BeltaVel.ExtendType.Pair<System.Int32, System.Int32>>>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Comparison_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int.
	/// It orders two nested pairs by the sign of the returned integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Comparison_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Comparison<BeltaVel.ExtendType.Pair<System.Int32, BeltaVel.ExtendType.Pair<System.Int32, System.Int32>>>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Comparison<BeltaVel.ExtendType.Pair<System.Int32, BeltaVel.ExtendType.Pair<System.Int32, System.Int32>>>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Predicate_System_Collections_Generic_Dictionary_int_HeroGroup. Each element
	/// tested is a whole Dictionary&lt;int,HeroGroup&gt;, matching the List of such dictionaries
	/// registered under System.Collections.Generic.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Predicate_System_Collections_Generic_Dictionary_int_HeroGroup(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Predicate<System.Collections.Generic.Dictionary<System.Int32,HeroGroup>>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Predicate<System.Collections.Generic.Dictionary<System.Int32,HeroGroup>>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_System_Collections_Generic_Dictionary_int_HeroGroup. The Lua
	/// function receives one Dictionary&lt;int,HeroGroup&gt;, and the
	/// Dictionary&lt;int,HeroGroup&gt; wrap lets it read that dictionary.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_System_Collections_Generic_Dictionary_int_HeroGroup(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<System.Collections.Generic.Dictionary<System.Int32,HeroGroup>>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<System.Collections.Generic.Dictionary<System.Int32,HeroGroup>>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Comparison_System_Collections_Generic_Dictionary_int_HeroGroup. It orders
	/// two such dictionaries by the sign of the Lua function's return.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Comparison_System_Collections_Generic_Dictionary_int_HeroGroup(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Comparison<System.Collections.Generic.Dictionary<System.Int32,HeroGroup>>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Comparison<System.Collections.Generic.Dictionary<System.Int32,HeroGroup>>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Predicate_ArmyGroup, the first of three factories matching the
	/// List&lt;ArmyGroup&gt; wrap.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Predicate_ArmyGroup(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Predicate<ArmyGroup>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Predicate<ArmyGroup>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_ArmyGroup, an Action taking one ArmyGroup argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_ArmyGroup(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<ArmyGroup>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<ArmyGroup>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Comparison_ArmyGroup. It orders two ArmyGroup values by the sign of the
	/// returned integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Comparison_ArmyGroup(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Comparison<ArmyGroup>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Comparison<ArmyGroup>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Predicate_Legion. There is no Action_Legion factory in this cluster because
	/// that factory was already registered earlier in the System scope.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Predicate_Legion(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Predicate<Legion>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Predicate<Legion>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Comparison_Legion. It orders two Legion values for the List&lt;Legion&gt;
	/// wrap.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Comparison_Legion(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Comparison<Legion>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Comparison<Legion>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Predicate_CityBuildingItem, the first of three factories matching the
	/// List&lt;CityBuildingItem&gt; wrap.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Predicate_CityBuildingItem(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Predicate<CityBuildingItem>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Predicate<CityBuildingItem>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_CityBuildingItem, an Action taking one CityBuildingItem argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_CityBuildingItem(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<CityBuildingItem>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<CityBuildingItem>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Comparison_CityBuildingItem. It orders two CityBuildingItem values by the
	/// sign of the returned integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Comparison_CityBuildingItem(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Comparison<CityBuildingItem>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Comparison<CityBuildingItem>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_System_Action. The Lua function receives a parameterless Action and
	/// may call it later, for example to signal that its own work has finished.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_System_Action(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<System.Action>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<System.Action>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_System_Action_float. The argument is an Action&lt;float&gt;, so the
	/// Lua function can report a number back to C# by calling it, for example with 0.5.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_System_Action_float(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<System.Action<System.Single>>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<System.Action<System.Single>>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Func_object, a Func&lt;object&gt; with no parameters. The Lua function's
	/// single return value becomes the object C# receives.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Func_object(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Func<System.Object>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Func<System.Object>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Predicate_object. This factory and the next two cover the
	/// List&lt;object&gt; wrap; any Lua value C# can represent as an object can reach the
	/// predicate.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Predicate_object(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Predicate<System.Object>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Predicate<System.Object>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Action_object. Its argument is typed object, so the callback has to check
	/// what kind of value it actually received.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_object(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Action<System.Object>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Action<System.Object>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: System.Comparison_object. This is the last System factory; it orders two arbitrary
	/// objects by the sign of the returned integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Comparison_object(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<System.Comparison<System.Object>>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<System.Comparison<System.Object>>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: Spine.Unity.UpdateBonesDelegate. It sits directly in the Spine.Unity scope, beside
	/// the skeleton component wraps.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Spine_Unity_UpdateBonesDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<Spine.Unity.UpdateBonesDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<Spine.Unity.UpdateBonesDelegate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate. Its nested scope mirrors
	/// the delegate type being declared inside SkeletonRenderer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: Spine.Unity.SkeletonRenderer.InstructionDelegate. It is a separate delegate type
	/// from SkeletonRendererDelegate, so each needs its own factory call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Spine_Unity_SkeletonRenderer_InstructionDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<Spine.Unity.SkeletonRenderer.InstructionDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<Spine.Unity.SkeletonRenderer.InstructionDelegate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: Spine.AnimationState.TrackEntryDelegate. Its scope is a sibling of Spine.Unity,
	/// not inside it, matching the delegate type's declaring class.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Spine_AnimationState_TrackEntryDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<Spine.AnimationState.TrackEntryDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<Spine.AnimationState.TrackEntryDelegate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: EventDelegate.Callback. The result is a C# delegate of that nested type, which is
	/// what EventDelegate-based APIs accept in place of a Lua function.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EventDelegate_Callback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<EventDelegate.Callback>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<EventDelegate.Callback>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: BaseUI.CanAction. Because this delegate type's name suggests a permission-style
	/// query, the Lua function should return whatever BaseUI.CanAction declares; the factory does
	/// not enforce it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BaseUI_CanAction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<BaseUI.CanAction>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<BaseUI.CanAction>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UIClose.WillStartCallBack. The bound form keeps a table alive for as long as the
	/// UIClose component holds the delegate.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIClose_WillStartCallBack(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UIClose.WillStartCallBack>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UIClose.WillStartCallBack>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UIDrawCall.OnRenderCallback. Render-time callbacks cross into Lua on each
	/// invocation, which is worth weighing when choosing to supply one from Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIDrawCall_OnRenderCallback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UIDrawCall.OnRenderCallback>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UIDrawCall.OnRenderCallback>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UIDrawCall.OnCreateDrawCall. It is a separate delegate type from OnRenderCallback
	/// in the same UIDrawCall scope.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIDrawCall_OnCreateDrawCall(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UIDrawCall.OnCreateDrawCall>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UIDrawCall.OnCreateDrawCall>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UIWidgetFlash.EndCallBack. UIWidgetFlash(fn) with top 1 gives an unbound delegate;
	/// with a self table, the handler runs as a method of that table.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIWidgetFlash_EndCallBack(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UIWidgetFlash.EndCallBack>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UIWidgetFlash.EndCallBack>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: SpringPanel.OnFinished. SpringPosition and SpringPositionWithEvent each declare
	/// their own OnFinished type further down, and none of the three can stand in for another.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SpringPanel_OnFinished(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<SpringPanel.OnFinished>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<SpringPanel.OnFinished>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: SpringPanel.OnUpdate. It is invoked as the panel moves rather than once at the
	/// end, so it is a different type from SpringPanel.OnFinished.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SpringPanel_OnUpdate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<SpringPanel.OnUpdate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<SpringPanel.OnUpdate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UICenterOnChild.OnCenterCallback, the only factory in its scope.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UICenterOnChild_OnCenterCallback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UICenterOnChild.OnCenterCallback>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UICenterOnChild.OnCenterCallback>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UIDragObject.OnDragNotification. UIScrollView has a same-named delegate type
	/// below, and the two are distinct C# types.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIDragObject_OnDragNotification(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UIDragObject.OnDragNotification>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UIDragObject.OnDragNotification>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UIPopupList.LegacyEvent, the only factory in the UIPopupList scope.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIPopupList_LegacyEvent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UIPopupList.LegacyEvent>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UIPopupList.LegacyEvent>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UIProgressBar.OnDragFinished. The result can be assigned only where this exact
	/// UIProgressBar delegate type is expected.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIProgressBar_OnDragFinished(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UIProgressBar.OnDragFinished>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UIProgressBar.OnDragFinished>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UIScrollView.OnDragNotification. It uses the UIScrollView scope, so it is not the
	/// UIDragObject delegate of the same name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIScrollView_OnDragNotification(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UIScrollView.OnDragNotification>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UIScrollView.OnDragNotification>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UITable.OnReposition. It is a distinct type from UIGrid.OnReposition registered
	/// earlier in the UIGrid scope.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UITable_OnReposition(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UITable.OnReposition>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UITable.OnReposition>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UIToggle.Validate. Because it validates, the Lua function is expected to return a
	/// result of the type UIToggle.Validate declares.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIToggle_Validate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UIToggle.Validate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UIToggle.Validate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UIWrapContent.OnInitializeItem. A bound delegate lets one table serve as the item
	/// initialiser for a wrap-content list.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIWrapContent_OnInitializeItem(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UIWrapContent.OnInitializeItem>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UIWrapContent.OnInitializeItem>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: Localization.LoadFunction. C# calls it to obtain data, so the Lua function's
	/// return value is what C# receives.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Localization_LoadFunction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<Localization.LoadFunction>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<Localization.LoadFunction>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: Localization.OnLocalizeNotification. It is a separate delegate type from
	/// LoadFunction in the same Localization scope.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Localization_OnLocalizeNotification(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<Localization.OnLocalizeNotification>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<Localization.OnLocalizeNotification>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UIEventListener.VoidDelegate. It is not UICamera.VoidDelegate: a delegate from
	/// this factory fits only members typed as UIEventListener.VoidDelegate.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIEventListener_VoidDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UIEventListener.VoidDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UIEventListener.VoidDelegate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UIEventListener.BoolDelegate, the listener-side counterpart of
	/// UICamera.BoolDelegate, and not interchangeable with it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIEventListener_BoolDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UIEventListener.BoolDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UIEventListener.BoolDelegate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UIEventListener.FloatDelegate. Choose this factory, not UICamera's, when the
	/// target member belongs to UIEventListener.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIEventListener_FloatDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UIEventListener.FloatDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UIEventListener.FloatDelegate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UIEventListener.VectorDelegate. Any argument count of two or more binds argument 2
	/// as self; a third argument, if passed, has no effect.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIEventListener_VectorDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UIEventListener.VectorDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UIEventListener.VectorDelegate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UIEventListener.ObjectDelegate. The delegate is returned as one value, ready to
	/// store in a listener field of this type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIEventListener_ObjectDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UIEventListener.ObjectDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UIEventListener.ObjectDelegate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UIEventListener.KeyCodeDelegate, the last of the six listener factories.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIEventListener_KeyCodeDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UIEventListener.KeyCodeDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UIEventListener.KeyCodeDelegate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UIGeometry.OnCustomWrite. The Lua function runs whenever C# invokes the delegate,
	/// so a slow function adds its cost to every such call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIGeometry_OnCustomWrite(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UIGeometry.OnCustomWrite>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UIGeometry.OnCustomWrite>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: SpringPosition.OnFinished. It is distinct from SpringPanel.OnFinished and
	/// SpringPositionWithEvent.OnFinished despite the shared short name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SpringPosition_OnFinished(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<SpringPosition.OnFinished>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<SpringPosition.OnFinished>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: SpringPositionWithEvent.OnFinished, its own delegate type, separate from
	/// SpringPosition.OnFinished.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SpringPositionWithEvent_OnFinished(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<SpringPositionWithEvent.OnFinished>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<SpringPositionWithEvent.OnFinished>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UIInput.OnValidate. C# reads the Lua function's return as the validation result,
	/// so a function that returns nothing gives C# no usable answer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIInput_OnValidate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UIInput.OnValidate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UIInput.OnValidate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UIPanel.OnGeometryUpdated, the first of three UIPanel factories.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIPanel_OnGeometryUpdated(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UIPanel.OnGeometryUpdated>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UIPanel.OnGeometryUpdated>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UIPanel.OnClippingMoved. It is a separate delegate type from OnGeometryUpdated and
	/// must be built with its own factory.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIPanel_OnClippingMoved(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UIPanel.OnClippingMoved>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UIPanel.OnClippingMoved>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua path: UIPanel.OnCreateMaterial, the last delegate factory. Because C# expects a result
	/// from it, the Lua function should return one.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIPanel_OnCreateMaterial(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<UIPanel.OnCreateMaterial>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<UIPanel.OnCreateMaterial>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Opener queued by AddPreLoad under the name UnityEngine.MeshRenderer. Lua triggers it with
	/// require "UnityEngine.MeshRenderer", so the wrap costs nothing until some Lua code asks for
	/// it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_MeshRenderer(IntPtr L)
	{
		try
		{
			// The callback receives only the raw lua_State pointer. LuaState.Get maps it back to
			// the managed LuaState that Bind filled, which the Register call needs.
			LuaState state = LuaState.Get(L);
			// Opens the UnityEngine scope for this late registration, so the class lands as
			// UnityEngine.MeshRenderer beside the engine types registered during Bind.
			state.BeginPreModule("UnityEngine");
			UnityEngine_MeshRendererWrap.Register(state);
			// Fetches the registry reference of MeshRenderer's metatable, which the Register call
			// just above has created.
			int reference = state.GetMetaReference(typeof(UnityEngine.MeshRenderer));
			// Closes the pre-module scope; the reference identifies the class table to hand back
			// to require.
			state.EndPreModule(L, reference);
			// One result for require: the class table identified by the reference passed to
			// EndPreModule.
			return 1;
		}
		catch(Exception e)
		{
			// A failure during late registration is reported as a Lua error at the require call
			// site, not during Bind.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Opener for require "UnityEngine.BoxCollider". It follows the same four steps as the
	/// MeshRenderer opener: resolve the state, open the UnityEngine pre-module, register, then
	/// close it with the type's metatable reference.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_BoxCollider(IntPtr L)
	{
		try
		{
			LuaState state = LuaState.Get(L);
			state.BeginPreModule("UnityEngine");
			UnityEngine_BoxColliderWrap.Register(state);
			int reference = state.GetMetaReference(typeof(UnityEngine.BoxCollider));
			state.EndPreModule(L, reference);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Opener for require "UnityEngine.MeshCollider". The typeof passed to GetMetaReference must
	/// name the same class the wrap registered, or the reference would not match that class table.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_MeshCollider(IntPtr L)
	{
		try
		{
			LuaState state = LuaState.Get(L);
			state.BeginPreModule("UnityEngine");
			UnityEngine_MeshColliderWrap.Register(state);
			int reference = state.GetMetaReference(typeof(UnityEngine.MeshCollider));
			state.EndPreModule(L, reference);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Opener for require "UnityEngine.SphereCollider". Until that require runs, the SphereCollider
	/// class table is not available to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_SphereCollider(IntPtr L)
	{
		try
		{
			LuaState state = LuaState.Get(L);
			state.BeginPreModule("UnityEngine");
			UnityEngine_SphereColliderWrap.Register(state);
			int reference = state.GetMetaReference(typeof(UnityEngine.SphereCollider));
			state.EndPreModule(L, reference);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Opener for require "UnityEngine.CharacterController"; it registers only that single wrap.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_CharacterController(IntPtr L)
	{
		try
		{
			LuaState state = LuaState.Get(L);
			state.BeginPreModule("UnityEngine");
			UnityEngine_CharacterControllerWrap.Register(state);
			int reference = state.GetMetaReference(typeof(UnityEngine.CharacterController));
			state.EndPreModule(L, reference);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Opener for require "UnityEngine.CapsuleCollider". Like the other collider openers, it places
	/// the class in the UnityEngine scope.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_CapsuleCollider(IntPtr L)
	{
		try
		{
			LuaState state = LuaState.Get(L);
			state.BeginPreModule("UnityEngine");
			UnityEngine_CapsuleColliderWrap.Register(state);
			int reference = state.GetMetaReference(typeof(UnityEngine.CapsuleCollider));
			state.EndPreModule(L, reference);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Opener for require "UnityEngine.Animation". Animation-related engine enums were registered
	/// eagerly in Bind, but this class waits for require.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_Animation(IntPtr L)
	{
		try
		{
			LuaState state = LuaState.Get(L);
			state.BeginPreModule("UnityEngine");
			UnityEngine_AnimationWrap.Register(state);
			int reference = state.GetMetaReference(typeof(UnityEngine.Animation));
			state.EndPreModule(L, reference);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Opener for require "UnityEngine.AnimationClip"; it registers the AnimationClip wrap in the
	/// UnityEngine scope.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_AnimationClip(IntPtr L)
	{
		try
		{
			LuaState state = LuaState.Get(L);
			state.BeginPreModule("UnityEngine");
			UnityEngine_AnimationClipWrap.Register(state);
			int reference = state.GetMetaReference(typeof(UnityEngine.AnimationClip));
			state.EndPreModule(L, reference);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Opener for require "UnityEngine.AnimationState". This is the engine class, reached as
	/// UnityEngine.AnimationState; Spine.AnimationState in Bind is a separate scope.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_AnimationState(IntPtr L)
	{
		try
		{
			LuaState state = LuaState.Get(L);
			state.BeginPreModule("UnityEngine");
			UnityEngine_AnimationStateWrap.Register(state);
			int reference = state.GetMetaReference(typeof(UnityEngine.AnimationState));
			state.EndPreModule(L, reference);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Opener for require "UnityEngine.BlendWeights", registering that wrap under UnityEngine on
	/// first request.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_BlendWeights(IntPtr L)
	{
		try
		{
			LuaState state = LuaState.Get(L);
			state.BeginPreModule("UnityEngine");
			UnityEngine_BlendWeightsWrap.Register(state);
			int reference = state.GetMetaReference(typeof(UnityEngine.BlendWeights));
			state.EndPreModule(L, reference);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Opener for require "UnityEngine.RenderTexture". Texture and Texture2D were registered during
	/// Bind; this one is loaded on demand.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_RenderTexture(IntPtr L)
	{
		try
		{
			LuaState state = LuaState.Get(L);
			state.BeginPreModule("UnityEngine");
			UnityEngine_RenderTextureWrap.Register(state);
			int reference = state.GetMetaReference(typeof(UnityEngine.RenderTexture));
			state.EndPreModule(L, reference);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Opener for require "UnityEngine.Rigidbody", the last preload entry. Any failure in it
	/// surfaces at that require through the catch block below.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_Rigidbody(IntPtr L)
	{
		try
		{
			LuaState state = LuaState.Get(L);
			state.BeginPreModule("UnityEngine");
			UnityEngine_RigidbodyWrap.Register(state);
			int reference = state.GetMetaReference(typeof(UnityEngine.Rigidbody));
			state.EndPreModule(L, reference);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
