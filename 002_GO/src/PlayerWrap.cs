/*
 * Exposes the Player class to Lua through ToLua. Register binds Lua names to the static callbacks
 * in this class. Each callback takes its arguments off the Lua stack, calls into Player, pushes
 * any result and returns how many values it pushed. Most lowercase names go through a Player
 * object at stack index 1, while the PascalCase names and nearly all methods use static members of
 * Player directly. Every callback catches C# exceptions and turns them into Lua errors with
 * toluaL_exception, so a bad argument or a nil receiver reaches the calling script as an ordinary
 * Lua error.
 */
using System;
using System.Text;
using System.Collections.Generic;
using SimpleJson;
using LuaInterface;
using LuaFramework;
using UnityEngine;

public partial class PlayerWrap {
	/// <summary>
	/// Registers the Player binding on the given LuaState. Each RegFunction maps a Lua name to one
	/// callback below, and each RegVar pairs a getter with a setter. A null setter leaves that name
	/// with no assignment callback.
	/// </summary>
	public static void Register(LuaInterface.LuaState L) {
		// BeginClass opens the class table named "Player" with System.Object as its base. Every
		// RegFunction and RegVar call that follows attaches to that table until EndClass closes
		// it, so entries must stay between the two calls.
		L.BeginClass(typeof(Player), typeof(System.Object), "Player");
		// Methods come first. Lua calls the static ones with dot syntax, as in
		// Player.SetOutPKTime(t). The two instance ones, MulCycleTime and RefreshVIPData, need
		// colon syntax so that the receiver lands at stack index 1.
		L.RegFunction("SetOutPKTime", SetOutPKTime);
		L.RegFunction("GetTraderEndTime", GetTraderEndTime);
		L.RegFunction("InitSyncPlayerData", InitSyncPlayerData);
		L.RegFunction("InitSyncUpperData", InitSyncUpperData);
		L.RegFunction("InitSyncVipGiftData", InitSyncVipGiftData);
		L.RegFunction("BuyAPYuanBaoCost", BuyAPYuanBaoCost);
		L.RegFunction("BuyAP", BuyAP);
		L.RegFunction("AddTrader", AddTrader);
		L.RegFunction("RemoveTrader", RemoveTrader);
		L.RegFunction("Update", Update);
		L.RegFunction("MulCycleTime", MulCycleTime);
		L.RegFunction("RefreshAP", RefreshAP);
		L.RegFunction("RefreshAPFinish", RefreshAPFinish);
		L.RegFunction("GetLeftOutPKTime", GetLeftOutPKTime);
		L.RegFunction("IsHeroHeadIcon", IsHeroHeadIcon);
		L.RegFunction("RealHeadIconId", RealHeadIconId);
		L.RegFunction("DismissFamily", DismissFamily);
		L.RegFunction("QuitFamily", QuitFamily);
		L.RegFunction("RequestFamilyInfo", RequestFamilyInfo);
		L.RegFunction("DismissFamilyFinish", DismissFamilyFinish);
		L.RegFunction("QuitFamilyFinish", QuitFamilyFinish);
		L.RegFunction("ChageTutorStep", ChageTutorStep);
		L.RegFunction("GetTutorStep", GetTutorStep);
		L.RegFunction("GetVipLevelFromVipExp", GetVipLevelFromVipExp);
		L.RegFunction("RefreshVIPData", RefreshVIPData);
		L.RegFunction("IsGiftBagRechargeId", IsGiftBagRechargeId);
		L.RegFunction("RenewTotalFightingPower", RenewTotalFightingPower);
		L.RegFunction("GainShareWXReward", GainShareWXReward);
		L.RegFunction("GainShareWXRewardCallback", GainShareWXRewardCallback);
		L.RegFunction("CheckRelationship", CheckRelationship);
		L.RegFunction("SubmitUserInfoToAGame", SubmitUserInfoToAGame);
		L.RegFunction("SubmitCachedUserInfoToAgame", SubmitCachedUserInfoToAgame);
		L.RegFunction("MakeUserInfoText", MakeUserInfoText);
		L.RegFunction("MakeUserInfoJson", MakeUserInfoJson);
		L.RegFunction("UpdatePlayerDefaultLegionIndex", UpdatePlayerDefaultLegionIndex);
		// The Lua name "New" is mapped to _CreatePlayer, so a script builds a Player with
		// Player.New() and not by calling a constructor name.
		L.RegFunction("New", _CreatePlayer);
		// __tostring is routed to ToLua's shared op_ToString callback, which is what tostring(x)
		// reaches when x is a wrapped Player.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Both "instance" and, further down, "Instance" are registered. Only this lowercase one
		// gets a setter, so Lua can assign Player.instance but has no setter for Player.Instance.
		L.RegVar("instance", get_instance, set_instance);
		// The Event_ entries expose delegate-typed members. Their getters push the delegate
		// itself, typed as Action, Action<int> or Action<bool> depending on the member.
		L.RegVar("Event_YuanBaoConsumed", get_Event_YuanBaoConsumed, set_Event_YuanBaoConsumed);
		L.RegVar("Event_UpperChanged", get_Event_UpperChanged, set_Event_UpperChanged);
		L.RegVar("Event_APChanged", get_Event_APChanged, set_Event_APChanged);
		L.RegVar("Event_APLimitChanged", get_Event_APLimitChanged, set_Event_APLimitChanged);
		L.RegVar("Event_OutPKTimeChanged", get_Event_OutPKTimeChanged, set_Event_OutPKTimeChanged);
		L.RegVar("Event_TaxTimerUpdate", get_Event_TaxTimerUpdate, set_Event_TaxTimerUpdate);
		L.RegVar("Event_MonthCardDaysChanged", get_Event_MonthCardDaysChanged, set_Event_MonthCardDaysChanged);
		L.RegVar("Event_SuperMonthCardDaysChanged", get_Event_SuperMonthCardDaysChanged, set_Event_SuperMonthCardDaysChanged);
		L.RegVar("Event_GetFamilyInfo", get_Event_GetFamilyInfo, set_Event_GetFamilyInfo);
		L.RegVar("Event_FamilyQuited", get_Event_FamilyQuited, set_Event_FamilyQuited);
		L.RegVar("Event_FamilyDismissed", get_Event_FamilyDismissed, set_Event_FamilyDismissed);
		L.RegVar("Event_FamilyTeamStateChanged", get_Event_FamilyTeamStateChanged, set_Event_FamilyTeamStateChanged);
		L.RegVar("Event_FamilyCheckIn", get_Event_FamilyCheckIn, set_Event_FamilyCheckIn);
		L.RegVar("Event_VipLevelChanged", get_Event_VipLevelChanged, set_Event_VipLevelChanged);
		L.RegVar("Event_VipExpChanged", get_Event_VipExpChanged, set_Event_VipExpChanged);
		L.RegVar("Event_MarketRefreshRemainingCountChanged", get_Event_MarketRefreshRemainingCountChanged, set_Event_MarketRefreshRemainingCountChanged);
		L.RegVar("Event_FamilyLost", get_Event_FamilyLost, set_Event_FamilyLost);
		L.RegVar("Event_GrapgicSettingChanged", get_Event_GrapgicSettingChanged, set_Event_GrapgicSettingChanged);
		L.RegVar("Event_GraphicPM_Changed", get_Event_GraphicPM_Changed, set_Event_GraphicPM_Changed);
		L.RegVar("Event_GraphicSunShine_Changed", get_Event_GraphicSunShine_Changed, set_Event_GraphicSunShine_Changed);
		L.RegVar("Event_InvadeWinTimesChanged", get_Event_InvadeWinTimesChanged, set_Event_InvadeWinTimesChanged);
		L.RegVar("Event_RobberWinTimesChanged", get_Event_RobberWinTimesChanged, set_Event_RobberWinTimesChanged);
		L.RegVar("Event_TraderBuyCountChanged", get_Event_TraderBuyCountChanged, set_Event_TraderBuyCountChanged);
		L.RegVar("Event_TraderRefreshCountChanged", get_Event_TraderRefreshCountChanged, set_Event_TraderRefreshCountChanged);
		L.RegVar("Event_SecretShopRefreshCountChanged", get_Event_SecretShopRefreshCountChanged, set_Event_SecretShopRefreshCountChanged);
		L.RegVar("Event_FamilyShopResetCountChanged", get_Event_FamilyShopResetCountChanged, set_Event_FamilyShopResetCountChanged);
		L.RegVar("Event_CityNoChanged", get_Event_CityNoChanged, set_Event_CityNoChanged);
		L.RegVar("Event_LastSecretShopShowTimeChanged", get_Event_LastSecretShopShowTimeChanged, set_Event_LastSecretShopShowTimeChanged);
		L.RegVar("Event_TotalFightingPowerChanged", get_Event_TotalFightingPowerChanged, set_Event_TotalFightingPowerChanged);
		L.RegVar("Event_MyHeadIconChanged", get_Event_MyHeadIconChanged, set_Event_MyHeadIconChanged);
		L.RegVar("Event_PreAttackCityFightCountChanged", get_Event_PreAttackCityFightCountChanged, set_Event_PreAttackCityFightCountChanged);
		L.RegVar("Event_PlayerNameChanged", get_Event_PlayerNameChanged, set_Event_PlayerNameChanged);
		L.RegVar("Event_StrollTotalCountChanged", get_Event_StrollTotalCountChanged, set_Event_StrollTotalCountChanged);
		L.RegVar("Event_ArenaLevelChanged", get_Event_ArenaLevelChanged, set_Event_ArenaLevelChanged);
		L.RegVar("Event_FactionBattleApply", get_Event_FactionBattleApply, set_Event_FactionBattleApply);
		L.RegVar("Event_VIPStoreStateChanged", get_Event_VIPStoreStateChanged, set_Event_VIPStoreStateChanged);
		L.RegVar("Event_AncestorOfficeFinish", get_Event_AncestorOfficeFinish, set_Event_AncestorOfficeFinish);
		// From uid through realmData the getters read a Player object at stack index 1. Lua must
		// therefore index an instance, such as the object returned by Player.Instance, to reach
		// these names.
		L.RegVar("uid", get_uid, set_uid);
		L.RegVar("serverId", get_serverId, set_serverId);
		L.RegVar("serverName", get_serverName, set_serverName);
		L.RegVar("serverNameStr", get_serverNameStr, set_serverNameStr);
		L.RegVar("playerName", get_playerName, set_playerName);
		L.RegVar("createTime", get_createTime, set_createTime);
		L.RegVar("stateId", get_stateId, set_stateId);
		L.RegVar("cityNo", get_cityNo, set_cityNo);
		L.RegVar("realm", get_realm, set_realm);
		L.RegVar("upperId", get_upperId, set_upperId);
		L.RegVar("upperClass", get_upperClass, set_upperClass);
		L.RegVar("upperCityNameText", get_upperCityNameText, set_upperCityNameText);
		L.RegVar("upperPlayerNameText", get_upperPlayerNameText, set_upperPlayerNameText);
		L.RegVar("preUpperId", get_preUpperId, set_preUpperId);
		L.RegVar("preUpperClass", get_preUpperClass, set_preUpperClass);
		L.RegVar("preUpperCityNameText", get_preUpperCityNameText, set_preUpperCityNameText);
		L.RegVar("preUpperPlayerNameText", get_preUpperPlayerNameText, set_preUpperPlayerNameText);
		L.RegVar("belongStateNameText", get_belongStateNameText, set_belongStateNameText);
		L.RegVar("belongCityNameText", get_belongCityNameText, set_belongCityNameText);
		L.RegVar("opendACCityId", get_opendACCityId, set_opendACCityId);
		L.RegVar("ap", get_ap, set_ap);
		L.RegVar("apFloat", get_apFloat, set_apFloat);
		L.RegVar("apLastSyncTimes", get_apLastSyncTimes, set_apLastSyncTimes);
		L.RegVar("apBuyTimes", get_apBuyTimes, set_apBuyTimes);
		L.RegVar("isRefreshing", get_isRefreshing, set_isRefreshing);
		L.RegVar("isRefreshingMark", get_isRefreshingMark, set_isRefreshingMark);
		L.RegVar("outPKTime", get_outPKTime, set_outPKTime);
		L.RegVar("outPKDateTime", get_outPKDateTime, set_outPKDateTime);
		L.RegVar("marketRefreshCount", get_marketRefreshCount, set_marketRefreshCount);
		L.RegVar("invadeWinTimes", get_invadeWinTimes, set_invadeWinTimes);
		L.RegVar("robberWinTimes", get_robberWinTimes, set_robberWinTimes);
		L.RegVar("headIconId", get_headIconId, set_headIconId);
		L.RegVar("taxTimer", get_taxTimer, set_taxTimer);
		L.RegVar("paidIds", get_paidIds, set_paidIds);
		L.RegVar("tLimitTimeReward", get_tLimitTimeReward, set_tLimitTimeReward);
		L.RegVar("isPaidReward", get_isPaidReward, set_isPaidReward);
		L.RegVar("monthCardRecv", get_monthCardRecv, set_monthCardRecv);
		L.RegVar("superMonthCardRecv", get_superMonthCardRecv, set_superMonthCardRecv);
		L.RegVar("rewardPayID", get_rewardPayID, set_rewardPayID);
		L.RegVar("payGiftIds", get_payGiftIds, set_payGiftIds);
		L.RegVar("monthCardDays", get_monthCardDays, set_monthCardDays);
		L.RegVar("superMonthCardDays", get_superMonthCardDays, set_superMonthCardDays);
		L.RegVar("monthCheckInDays", get_monthCheckInDays, set_monthCheckInDays);
		L.RegVar("isMonthCheckin", get_isMonthCheckin, set_isMonthCheckin);
		L.RegVar("todayMonthId", get_todayMonthId, set_todayMonthId);
		L.RegVar("todayDayId", get_todayDayId, set_todayDayId);
		L.RegVar("vip", get_vip, set_vip);
		L.RegVar("vipExp", get_vipExp, set_vipExp);
		L.RegVar("rechargeTotal", get_rechargeTotal, set_rechargeTotal);
		L.RegVar("vipGiftDict", get_vipGiftDict, set_vipGiftDict);
		L.RegVar("monthlyCardQualification", get_monthlyCardQualification, set_monthlyCardQualification);
		L.RegVar("monthlyCardGiftIsRecv", get_monthlyCardGiftIsRecv, set_monthlyCardGiftIsRecv);
		L.RegVar("foreverCardIsRecv", get_foreverCardIsRecv, set_foreverCardIsRecv);
		L.RegVar("family", get_family, set_family);
		L.RegVar("familyId", get_familyId, set_familyId);
		L.RegVar("todayFamilyCheckIn", get_todayFamilyCheckIn, set_todayFamilyCheckIn);
		L.RegVar("familyTeamState", get_familyTeamState, set_familyTeamState);
		L.RegVar("isInvadeLosed", get_isInvadeLosed, set_isInvadeLosed);
		L.RegVar("mTraderBuyCount", get_mTraderBuyCount, set_mTraderBuyCount);
		L.RegVar("mTraderResetCount", get_mTraderResetCount, set_mTraderResetCount);
		L.RegVar("mSecretShopBuyCount", get_mSecretShopBuyCount, set_mSecretShopBuyCount);
		L.RegVar("mSecretShopResetCount", get_mSecretShopResetCount, set_mSecretShopResetCount);
		L.RegVar("mFamilyShopResetCount", get_mFamilyShopResetCount, set_mFamilyShopResetCount);
		L.RegVar("mPreAttackCityFightCount", get_mPreAttackCityFightCount, set_mPreAttackCityFightCount);
		L.RegVar("enableEnhancedGraphic", get_enableEnhancedGraphic, set_enableEnhancedGraphic);
		L.RegVar("enableGraphicPM", get_enableGraphicPM, set_enableGraphicPM);
		L.RegVar("enableGraphicSunShine", get_enableGraphicSunShine, set_enableGraphicSunShine);
		L.RegVar("traderCount", get_traderCount, set_traderCount);
		L.RegVar("lastSecretShopShowTime", get_lastSecretShopShowTime, set_lastSecretShopShowTime);
		L.RegVar("tradersEndTime", get_tradersEndTime, set_tradersEndTime);
		L.RegVar("olRwStartTime", get_olRwStartTime, set_olRwStartTime);
		L.RegVar("olRwID", get_olRwID, set_olRwID);
		L.RegVar("boughtGrowFund", get_boughtGrowFund, set_boughtGrowFund);
		L.RegVar("currentTotalBuildingLevel", get_currentTotalBuildingLevel, set_currentTotalBuildingLevel);
		L.RegVar("maxTotalBuildingLevel", get_maxTotalBuildingLevel, set_maxTotalBuildingLevel);
		L.RegVar("maxHeroCount", get_maxHeroCount, set_maxHeroCount);
		L.RegVar("totalFightingPower", get_totalFightingPower, set_totalFightingPower);
		L.RegVar("moneyPacketSendCount", get_moneyPacketSendCount, set_moneyPacketSendCount);
		L.RegVar("heroPayShow", get_heroPayShow, set_heroPayShow);
		L.RegVar("opTotalPayShow", get_opTotalPayShow, set_opTotalPayShow);
		L.RegVar("wxShareCount", get_wxShareCount, set_wxShareCount);
		L.RegVar("rank", get_rank, set_rank);
		L.RegVar("feat", get_feat, set_feat);
		L.RegVar("defaultLegionIndex", get_defaultLegionIndex, set_defaultLegionIndex);
		L.RegVar("leftCivilianCount", get_leftCivilianCount, set_leftCivilianCount);
		L.RegVar("strollTotalCount", get_strollTotalCount, set_strollTotalCount);
		L.RegVar("strollHideCount", get_strollHideCount, set_strollHideCount);
		L.RegVar("isHideStroll", get_isHideStroll, set_isHideStroll);
		L.RegVar("realmChatCount", get_realmChatCount, set_realmChatCount);
		L.RegVar("arenaLevel", get_arenaLevel, set_arenaLevel);
		L.RegVar("ancestorID", get_ancestorID, set_ancestorID);
		L.RegVar("ancestorOfferTime", get_ancestorOfferTime, set_ancestorOfferTime);
		L.RegVar("eightHourGiftCount", get_eightHourGiftCount, set_eightHourGiftCount);
		L.RegVar("eightHourGifts", get_eightHourGifts, set_eightHourGifts);
		L.RegVar("eightHourTime", get_eightHourTime, set_eightHourTime);
		L.RegVar("eatBaiZiState", get_eatBaiZiState, set_eatBaiZiState);
		L.RegVar("dailyGiftState", get_dailyGiftState, set_dailyGiftState);
		L.RegVar("tutorStateDic", get_tutorStateDic, set_tutorStateDic);
		L.RegVar("inTime", get_inTime, set_inTime);
		L.RegVar("cyClytimer", get_cyClytimer, set_cyClytimer);
		L.RegVar("mFamilyCheckIn", get_mFamilyCheckIn, set_mFamilyCheckIn);
		L.RegVar("factionBattleApply", get_factionBattleApply, set_factionBattleApply);
		L.RegVar("nSiegeAtkSent", get_nSiegeAtkSent, set_nSiegeAtkSent);
		L.RegVar("nSiegeDefSent", get_nSiegeDefSent, set_nSiegeDefSent);
		L.RegVar("isVipShopOpen", get_isVipShopOpen, set_isVipShopOpen);
		L.RegVar("realmData", get_realmData, set_realmData);
		// Event_SecretShopBuyCountChanged comes after the plain fields, but it follows the same
		// instance-receiver pattern as the other Event_ entries.
		L.RegVar("Event_SecretShopBuyCountChanged", get_Event_SecretShopBuyCountChanged, set_Event_SecretShopBuyCountChanged);
		// Instance opens the static block. From here the names address static members of Player,
		// with no receiver read from the stack, and Instance itself is registered without a
		// setter.
		L.RegVar("Instance", get_Instance, null);
		L.RegVar("UID", get_UID, set_UID);
		L.RegVar("ServerId", get_ServerId, set_ServerId);
		L.RegVar("ServerName", get_ServerName, set_ServerName);
		L.RegVar("ServerNameStr", get_ServerNameStr, set_ServerNameStr);
		L.RegVar("PlayerName", get_PlayerName, set_PlayerName);
		L.RegVar("CreateTime", get_CreateTime, set_CreateTime);
		L.RegVar("CityNo", get_CityNo, set_CityNo);
		L.RegVar("Realm", get_Realm, set_Realm);
		L.RegVar("RealmData", get_RealmData, set_RealmData);
		L.RegVar("StateId", get_StateId, set_StateId);
		L.RegVar("Levy", get_Levy, set_Levy);
		L.RegVar("YuanBao", get_YuanBao, set_YuanBao);
		L.RegVar("FactionBattleMedal", get_FactionBattleMedal, set_FactionBattleMedal);
		L.RegVar("UpperId", get_UpperId, set_UpperId);
		// Names paired with null here, such as PreUpperId, AP_Limit, TraderResetCost or
		// TotalFightingPower, get only a getter, so this binding gives Lua read access to them and
		// nothing more.
		L.RegVar("PreUpperId", get_PreUpperId, null);
		L.RegVar("PreUpperClass", get_PreUpperClass, null);
		L.RegVar("PreUpperCityNameText", get_PreUpperCityNameText, null);
		L.RegVar("PreUpperPlayerNameText", get_PreUpperPlayerNameText, null);
		L.RegVar("BelongStateNameText", get_BelongStateNameText, null);
		L.RegVar("BelongCityNameText", get_BelongCityNameText, null);
		L.RegVar("OpendACCityId", get_OpendACCityId, null);
		L.RegVar("UpperCityNameText", get_UpperCityNameText, null);
		L.RegVar("UpperPlayerNameText", get_UpperPlayerNameText, null);
		L.RegVar("HeroPayShow", get_HeroPayShow, set_HeroPayShow);
		L.RegVar("OpTotalPayShow", get_OpTotalPayShow, set_OpTotalPayShow);
		L.RegVar("AP", get_AP, set_AP);
		L.RegVar("APFloat", get_APFloat, set_APFloat);
		L.RegVar("AP_Limit", get_AP_Limit, null);
		L.RegVar("APLastSyncTimes", get_APLastSyncTimes, set_APLastSyncTimes);
		L.RegVar("APBuyTimes", get_APBuyTimes, set_APBuyTimes);
		L.RegVar("RewardPayID", get_RewardPayID, set_RewardPayID);
		L.RegVar("TLimitTimeReward", get_TLimitTimeReward, set_TLimitTimeReward);
		L.RegVar("PaidIds", get_PaidIds, set_PaidIds);
		L.RegVar("PayGiftIds", get_PayGiftIds, set_PayGiftIds);
		L.RegVar("IsPaidReward", get_IsPaidReward, set_IsPaidReward);
		L.RegVar("MonthCardRecv", get_MonthCardRecv, set_MonthCardRecv);
		L.RegVar("MonthCardDays", get_MonthCardDays, set_MonthCardDays);
		L.RegVar("SuperMonthCardRecv", get_SuperMonthCardRecv, set_SuperMonthCardRecv);
		L.RegVar("SuperMonthCardDays", get_SuperMonthCardDays, set_SuperMonthCardDays);
		L.RegVar("MonthCheckInDays", get_MonthCheckInDays, set_MonthCheckInDays);
		L.RegVar("IsMonthCheckin", get_IsMonthCheckin, set_IsMonthCheckin);
		L.RegVar("TodayMonthId", get_TodayMonthId, set_TodayMonthId);
		L.RegVar("TodayDayId", get_TodayDayId, set_TodayDayId);
		L.RegVar("Family", get_Family, set_Family);
		L.RegVar("FamilyId", get_FamilyId, set_FamilyId);
		L.RegVar("TodayCheckIn", get_TodayCheckIn, set_TodayCheckIn);
		L.RegVar("Vip", get_Vip, set_Vip);
		L.RegVar("VipExp", get_VipExp, set_VipExp);
		L.RegVar("VipData", get_VipData, null);
		L.RegVar("VipGiftDict", get_VipGiftDict, null);
		L.RegVar("RechargeTotal", get_RechargeTotal, set_RechargeTotal);
		L.RegVar("MonthlyCardGiftIsRecv", get_MonthlyCardGiftIsRecv, set_MonthlyCardGiftIsRecv);
		L.RegVar("MonthlyCardQualification", get_MonthlyCardQualification, set_MonthlyCardQualification);
		L.RegVar("ForeverCardIsRecv", get_ForeverCardIsRecv, set_ForeverCardIsRecv);
		L.RegVar("TraderBuyCount", get_TraderBuyCount, set_TraderBuyCount);
		L.RegVar("TraderResetCount", get_TraderResetCount, set_TraderResetCount);
		L.RegVar("TraderResetCost", get_TraderResetCost, null);
		L.RegVar("SecretShopBuyCount", get_SecretShopBuyCount, set_SecretShopBuyCount);
		L.RegVar("SecretShopResetCount", get_SecretShopResetCount, set_SecretShopResetCount);
		L.RegVar("SecretShopResetCost", get_SecretShopResetCost, null);
		L.RegVar("FamilyShopResetCount", get_FamilyShopResetCount, set_FamilyShopResetCount);
		L.RegVar("FamilyShopResetCost", get_FamilyShopResetCost, null);
		L.RegVar("MaxTournamentResetCount", get_MaxTournamentResetCount, null);
		L.RegVar("PreAttackCityFightCount", get_PreAttackCityFightCount, set_PreAttackCityFightCount);
		L.RegVar("LeftPreAttackCityFightCount", get_LeftPreAttackCityFightCount, null);
		L.RegVar("HasPreAttackCityFightCount", get_HasPreAttackCityFightCount, null);
		L.RegVar("OutPKDateTime", get_OutPKDateTime, set_OutPKDateTime);
		L.RegVar("OlRwStartTime", get_OlRwStartTime, set_OlRwStartTime);
		L.RegVar("OlRwID", get_OlRwID, set_OlRwID);
		L.RegVar("BoughtGrowFund", get_BoughtGrowFund, set_BoughtGrowFund);
		L.RegVar("HeadIconId", get_HeadIconId, set_HeadIconId);
		L.RegVar("TaxTimer", get_TaxTimer, set_TaxTimer);
		L.RegVar("FamilyTeamState", get_FamilyTeamState, set_FamilyTeamState);
		L.RegVar("MarketRefreshCount", get_MarketRefreshCount, set_MarketRefreshCount);
		L.RegVar("StrollTotalCount", get_StrollTotalCount, set_StrollTotalCount);
		L.RegVar("InvadeWinTimes", get_InvadeWinTimes, set_InvadeWinTimes);
		L.RegVar("RobberWinTimes", get_RobberWinTimes, set_RobberWinTimes);
		L.RegVar("IsInvadeLosed", get_IsInvadeLosed, set_IsInvadeLosed);
		L.RegVar("EnableEnhancedGraphic", get_EnableEnhancedGraphic, set_EnableEnhancedGraphic);
		L.RegVar("EnableGraphicSunShine", get_EnableGraphicSunShine, set_EnableGraphicSunShine);
		L.RegVar("EnableGraphicPM", get_EnableGraphicPM, set_EnableGraphicPM);
		L.RegVar("LastSecretShopShowTime", get_LastSecretShopShowTime, set_LastSecretShopShowTime);
		L.RegVar("TraderCount", get_TraderCount, null);
		L.RegVar("TraderEndTimeDict", get_TraderEndTimeDict, null);
		L.RegVar("CurrentTotalBuildingLevel", get_CurrentTotalBuildingLevel, set_CurrentTotalBuildingLevel);
		L.RegVar("MaxTotalBuildingLevel", get_MaxTotalBuildingLevel, set_MaxTotalBuildingLevel);
		L.RegVar("MaxHeroCount", get_MaxHeroCount, set_MaxHeroCount);
		L.RegVar("TotalFightingPower", get_TotalFightingPower, null);
		L.RegVar("MoneyPacketSendCount", get_MoneyPacketSendCount, set_MoneyPacketSendCount);
		L.RegVar("WXShareCount", get_WXShareCount, set_WXShareCount);
		L.RegVar("Rank", get_Rank, set_Rank);
		L.RegVar("Feat", get_Feat, set_Feat);
		L.RegVar("DefaultLegionIndex", get_DefaultLegionIndex, set_DefaultLegionIndex);
		L.RegVar("LeftCivilianCount", get_LeftCivilianCount, set_LeftCivilianCount);
		L.RegVar("IsHideStroll", get_IsHideStroll, set_IsHideStroll);
		L.RegVar("TmpStrollHideCount", get_TmpStrollHideCount, set_TmpStrollHideCount);
		L.RegVar("IsNeedHideStroll", get_IsNeedHideStroll, null);
		L.RegVar("CurrentTaskID", get_CurrentTaskID, set_CurrentTaskID);
		L.RegVar("StrollHideCount", get_StrollHideCount, set_StrollHideCount);
		L.RegVar("RealmChatCount", get_RealmChatCount, set_RealmChatCount);
		L.RegVar("ReamlChatLimited", get_ReamlChatLimited, null);
		L.RegVar("ArenaLevel", get_ArenaLevel, set_ArenaLevel);
		L.RegVar("AncestorID", get_AncestorID, set_AncestorID);
		L.RegVar("AncestorOfferTime", get_AncestorOfferTime, set_AncestorOfferTime);
		L.RegVar("EightHourGiftCount", get_EightHourGiftCount, set_EightHourGiftCount);
		L.RegVar("EightHourGifts", get_EightHourGifts, set_EightHourGifts);
		L.RegVar("EightHourTime", get_EightHourTime, set_EightHourTime);
		L.RegVar("EatBaiZiState", get_EatBaiZiState, set_EatBaiZiState);
		L.RegVar("DailyGiftState", get_DailyGiftState, set_DailyGiftState);
		L.RegVar("TutorialData", get_TutorialData, null);
		L.RegVar("InTime", get_InTime, set_InTime);
		L.RegVar("FamilyCheckIn", get_FamilyCheckIn, set_FamilyCheckIn);
		L.RegVar("IsVipSecretShopOpen", get_IsVipSecretShopOpen, set_IsVipSecretShopOpen);
		L.RegVar("VipSecretShopCloseTime", get_VipSecretShopCloseTime, set_VipSecretShopCloseTime);
		L.RegVar("IsFirstAnimStateFinish", get_IsFirstAnimStateFinish, null);
		L.RegVar("ExistTraderDiscount", get_ExistTraderDiscount, set_ExistTraderDiscount);
		L.RegVar("HasRechargeLimitTimeReward", get_HasRechargeLimitTimeReward, null);
		L.RegVar("HasLimitedDiscountReward", get_HasLimitedDiscountReward, null);
		L.RegVar("CanGainGiftBagRechargeId", get_CanGainGiftBagRechargeId, null);
		L.RegVar("CanBuyGiftBagRechargeId", get_CanBuyGiftBagRechargeId, null);
		L.RegVar("FactionBattleApply", get_FactionBattleApply, set_FactionBattleApply);
		L.RegVar("NSiegeDefSent", get_NSiegeDefSent, set_NSiegeDefSent);
		L.RegVar("NSiegeAtkSent", get_NSiegeAtkSent, set_NSiegeAtkSent);
		// EndClass closes the class table that BeginClass opened. A RegFunction or RegVar placed
		// after this call would not attach to Player.
		L.EndClass();
	}

	/// <summary>
	/// Backs Player.SetOutPKTime(t): exactly one number is accepted, it reaches Player.SetOutPKTime
	/// as a long, and nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetOutPKTime(IntPtr L)
	{
		try
		{
			// The count covers every stack slot. A colon call such as Player:SetOutPKTime(t) puts
			// the class table first, makes the count two and fails here.
			ToLua.CheckArgsCount(L, 1);
			// luaL_checknumber raises a Lua error for a non-number and otherwise yields a double.
			// The cast to long truncates toward zero (1700.9 becomes 1700), and whole values stay
			// exact only up to 2^53.
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 1);
			Player.SetOutPKTime(arg0);
			// Returning 0 tells Lua that no results were pushed, so the Lua call evaluates to
			// nothing.
			return 0;
		}
		catch (Exception e)
		{
			// toluaL_exception turns the caught exception into a Lua error, and its return value
			// is passed straight back as the callback result.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one number, truncates it to int (for example 4.6 becomes 4), and returns the long from
	/// Player.GetTraderEndTime as the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTraderEndTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			long o = Player.GetTraderEndTime(arg0);
			// tolua_pushint64 sends the long through ToLua's 64-bit integer path rather than as a
			// plain double, so the value is not rounded to a double on its way into Lua.
			LuaDLL.tolua_pushint64(L, o);
			// One value was pushed, so the callback reports one result to Lua.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects exactly one SimpleJson.JsonObject. CheckObject raises a Lua error when argument 1 is
	/// not that type; otherwise the object goes to Player.InitSyncPlayerData and nothing is
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitSyncPlayerData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject(L, 1, typeof(SimpleJson.JsonObject));
			Player.InitSyncPlayerData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as InitSyncPlayerData: one JsonObject is type-checked at index 1 and handed to
	/// Player.InitSyncUpperData, with no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitSyncUpperData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject(L, 1, typeof(SimpleJson.JsonObject));
			Player.InitSyncUpperData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Unlike the other sync entry points, this one checks for a SimpleJson.JsonArray. Passing a
	/// JsonObject here fails the type check and becomes a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitSyncVipGiftData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SimpleJson.JsonArray arg0 = (SimpleJson.JsonArray)ToLua.CheckObject(L, 1, typeof(SimpleJson.JsonArray));
			Player.InitSyncVipGiftData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments. The int from Player.BuyAPYuanBaoCost is pushed with lua_pushinteger and
	/// counted as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BuyAPYuanBaoCost(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			int o = Player.BuyAPYuanBaoCost();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatches between two overloads by hand, since no fixed count check is used. Zero arguments
	/// calls Player.BuyAP() and one argument calls Player.BuyAP(callback).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BuyAP(IntPtr L)
	{
		try
		{
			// lua_gettop returns how many values are on the stack, which for a dot call equals the
			// argument count. Player.BuyAP() gives 0 and Player.BuyAP(fn) gives 1.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Player.BuyAP();
				return 0;
			}
			else if (count == 1)
			{
				// CheckDelegate converts the value at index 1 into a System.Action and raises a
				// Lua error if it cannot, for example when a number is passed in place of a
				// function.
				System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 1);
				Player.BuyAP(arg0);
				return 0;
			}
			else
			{
				// Two or more arguments match neither overload, so luaL_throw raises an error
				// whose text names Player.BuyAP.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Player.BuyAP");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exactly two numbers are required. The first is truncated to int and the second to long, so
	/// Player.AddTrader(3.2, 1500000000.7) passes 3 and 1500000000 to Player.AddTrader.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddTrader(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			long arg1 = (long)LuaDLL.luaL_checknumber(L, 2);
			Player.AddTrader(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One number, truncated to int, is forwarded to Player.RemoveTrader, and nothing is pushed
	/// back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveTrader(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			Player.RemoveTrader(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires zero arguments and forwards to the static Player.Update. A Lua caller that passes
	/// anything, even nil, fails the count check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Player.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance method: the single counted argument is the receiver, so Lua writes
	/// player:MulCycleTime(). The bool it returns is pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MulCycleTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject<Player> rejects any receiver that is not a Player. Writing
			// player.MulCycleTime() without the colon leaves the stack empty, so the call fails at
			// the count check before reaching this line.
			Player obj = (Player)ToLua.CheckObject<Player>(L, 1);
			bool o = obj.MulCycleTime();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards to Player.RefreshAP with no arguments and no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshAP(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Player.RefreshAP();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Type-checks one JsonObject at index 1 and hands it to Player.RefreshAPFinish.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshAPFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject(L, 1, typeof(SimpleJson.JsonObject));
			Player.RefreshAPFinish(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// No arguments are taken. The TimeSpan from Player.GetLeftOutPKTime is pushed with PushObject,
	/// so Lua receives a boxed TimeSpan object rather than a plain count of seconds.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLeftOutPKTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			TimeSpan o = Player.GetLeftOutPKTime();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One number is truncated to int and passed to Player.IsHeroHeadIcon, and the bool comes back
	/// as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsHeroHeadIcon(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			bool o = Player.IsHeroHeadIcon(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One number is truncated to int and passed to Player.RealHeadIconId, and its int result is
	/// pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RealHeadIconId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int o = Player.RealHeadIconId(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards to Player.DismissFamily. Any argument at all makes CheckArgsCount raise an error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DismissFamily(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Player.DismissFamily();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards to Player.QuitFamily, with nothing pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int QuitFamily(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Player.QuitFamily();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two arguments in a fixed order: a number converted to long, then a function converted
	/// to System.Action. Passing them in swapped order fails at the first check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RequestFamilyInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 1);
			System.Action arg1 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			Player.RequestFamilyInfo(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Type-checks one JsonObject and passes it to Player.DismissFamilyFinish, returning nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DismissFamilyFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject(L, 1, typeof(SimpleJson.JsonObject));
			Player.DismissFamilyFinish(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Type-checks one JsonObject and passes it to Player.QuitFamilyFinish, returning nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int QuitFamilyFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject(L, 1, typeof(SimpleJson.JsonObject));
			Player.QuitFamilyFinish(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two numbers are each truncated to int in stack order and passed as (arg0, arg1).
	/// Player.ChageTutorStep(2.9, 5) sends 2 and 5.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChageTutorStep(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.ChageTutorStep(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One number is truncated to int and forwarded to Player.GetTutorStep, whose int result is the
	/// single value pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTutorStep(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int o = Player.GetTutorStep(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One number is truncated to int, so an input of 150.7 reaches Player.GetVipLevelFromVipExp as
	/// 150. The int it returns is pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetVipLevelFromVipExp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int o = Player.GetVipLevelFromVipExp(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Second instance method: the receiver is the only counted argument and must be a Player, so
	/// Lua calls player:RefreshVIPData(). Nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshVIPData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Player obj = (Player)ToLua.CheckObject<Player>(L, 1);
			obj.RefreshVIPData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One number is truncated to int, and the bool from Player.IsGiftBagRechargeId is pushed as a
	/// Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsGiftBagRechargeId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			bool o = Player.IsGiftBagRechargeId(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards to Player.RenewTotalFightingPower with no arguments and no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RenewTotalFightingPower(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Player.RenewTotalFightingPower();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards to Player.GainShareWXReward and accepts no arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GainShareWXReward(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Player.GainShareWXReward();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Type-checks one JsonObject at index 1 and passes it to Player.GainShareWXRewardCallback.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GainShareWXRewardCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject(L, 1, typeof(SimpleJson.JsonObject));
			Player.GainShareWXRewardCallback(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One number is truncated to int, and the RelationshipType from Player.CheckRelationship is
	/// pushed with PushObject as the only result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckRelationship(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			RelationshipType o = Player.CheckRelationship(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One number is truncated to int and given to Player.SubmitUserInfoToAGame, and nothing is
	/// pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SubmitUserInfoToAGame(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			Player.SubmitUserInfoToAGame(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles its argument like SubmitUserInfoToAGame but forwards to
	/// Player.SubmitCachedUserInfoToAgame, whose name ends in "Agame" with a lowercase g.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SubmitCachedUserInfoToAgame(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			Player.SubmitCachedUserInfoToAgame(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One number is truncated to int, and the string from Player.MakeUserInfoText is pushed with
	/// lua_pushstring. Lua keeps its own copy of the text.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MakeUserInfoText(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			string o = Player.MakeUserInfoText(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// No arguments are taken. The JsonObject from Player.MakeUserInfoJson is pushed with
	/// PushObject as a wrapped C# object, not converted into a Lua table.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MakeUserInfoJson(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			SimpleJson.JsonObject o = Player.MakeUserInfoJson();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards to Player.UpdatePlayerDefaultLegionIndex with no arguments and no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdatePlayerDefaultLegionIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Player.UpdatePlayerDefaultLegionIndex();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs Player.New(): it requires zero arguments, builds a Player with the parameterless
	/// constructor and pushes that object as the one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreatePlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Player obj = new Player();
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the static Player.instance and pushes it. Nothing is read from the stack, so no
	/// receiver is checked.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_instance(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Player.instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// For an assignment Player.instance = p, the new value comes from stack index 2, since index 1
	/// holds the table being assigned through. The value must pass the Player type check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_instance(IntPtr L)
	{
		try
		{
			Player arg0 = (Player)ToLua.CheckObject(L, 2, typeof(Player));
			Player.instance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pattern shared by the instance getters: index 1 is fetched with ToObject and cast to Player.
	/// A non-Player receiver throws InvalidCastException and a nil one throws
	/// NullReferenceException at the member read. Either becomes a Lua error that carries the
	/// nil-index text. This getter pushes an Action&lt;int&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_YuanBaoConsumed(IntPtr L)
	{
		// o is declared outside the try so that the catch can pass whatever was fetched to
		// toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action<int> ret = obj.Event_YuanBaoConsumed;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_YuanBaoConsumed on a nil value");
		}
	}

	/// <summary>
	/// Same receiver handling as get_Event_YuanBaoConsumed. Event_UpperChanged is a parameterless
	/// Action and is pushed with ToLua.Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_UpperChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action ret = obj.Event_UpperChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_UpperChanged on a nil value");
		}
	}

	/// <summary>
	/// Pushes the parameterless Action stored in Event_APChanged on the Player at index 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_APChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action ret = obj.Event_APChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_APChanged on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Action in Event_APLimitChanged. A missing receiver produces the error text naming
	/// this member.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_APLimitChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action ret = obj.Event_APLimitChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_APLimitChanged on a nil value");
		}
	}

	/// <summary>
	/// Reads Event_OutPKTimeChanged, a parameterless Action, from the receiver and pushes it as the
	/// one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_OutPKTimeChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action ret = obj.Event_OutPKTimeChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_OutPKTimeChanged on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Action in Event_TaxTimerUpdate from the Player at stack index 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_TaxTimerUpdate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action ret = obj.Event_TaxTimerUpdate;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_TaxTimerUpdate on a nil value");
		}
	}

	/// <summary>
	/// Pushes the parameterless Action held in Event_MonthCardDaysChanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_MonthCardDaysChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action ret = obj.Event_MonthCardDaysChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_MonthCardDaysChanged on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Action held in Event_SuperMonthCardDaysChanged. The receiver must be a Player at
	/// index 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_SuperMonthCardDaysChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action ret = obj.Event_SuperMonthCardDaysChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_SuperMonthCardDaysChanged on a nil value");
		}
	}

	/// <summary>
	/// Pushes the parameterless Action in Event_GetFamilyInfo as a single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_GetFamilyInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action ret = obj.Event_GetFamilyInfo;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_GetFamilyInfo on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Action in Event_FamilyQuited from the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_FamilyQuited(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action ret = obj.Event_FamilyQuited;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_FamilyQuited on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Action in Event_FamilyDismissed from the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_FamilyDismissed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action ret = obj.Event_FamilyDismissed;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_FamilyDismissed on a nil value");
		}
	}

	/// <summary>
	/// Pushes the parameterless Action in Event_FamilyTeamStateChanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_FamilyTeamStateChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action ret = obj.Event_FamilyTeamStateChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_FamilyTeamStateChanged on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Action in Event_FamilyCheckIn. A nil receiver yields the error naming
	/// Event_FamilyCheckIn.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_FamilyCheckIn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action ret = obj.Event_FamilyCheckIn;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_FamilyCheckIn on a nil value");
		}
	}

	/// <summary>
	/// Event_VipLevelChanged is a parameterless Action and is pushed as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_VipLevelChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action ret = obj.Event_VipLevelChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_VipLevelChanged on a nil value");
		}
	}

	/// <summary>
	/// Event_VipExpChanged is a parameterless Action and is pushed as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_VipExpChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action ret = obj.Event_VipExpChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_VipExpChanged on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Action in Event_MarketRefreshRemainingCountChanged from the Player at index 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_MarketRefreshRemainingCountChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action ret = obj.Event_MarketRefreshRemainingCountChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_MarketRefreshRemainingCountChanged on a nil value");
		}
	}

	/// <summary>
	/// Pushes the parameterless Action in Event_FamilyLost.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_FamilyLost(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action ret = obj.Event_FamilyLost;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_FamilyLost on a nil value");
		}
	}

	/// <summary>
	/// The first of three Action&lt;bool&gt; members, so the pushed delegate takes one boolean
	/// argument when invoked.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_GrapgicSettingChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action<bool> ret = obj.Event_GrapgicSettingChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_GrapgicSettingChanged on a nil value");
		}
	}

	/// <summary>
	/// Another Action&lt;bool&gt;, like Event_GrapgicSettingChanged, read from the receiver at
	/// index 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_GraphicPM_Changed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action<bool> ret = obj.Event_GraphicPM_Changed;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_GraphicPM_Changed on a nil value");
		}
	}

	/// <summary>
	/// The third Action&lt;bool&gt;, pushed the same way as the two before it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_GraphicSunShine_Changed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action<bool> ret = obj.Event_GraphicSunShine_Changed;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_GraphicSunShine_Changed on a nil value");
		}
	}

	/// <summary>
	/// An Action&lt;int&gt;, like Event_YuanBaoConsumed. Its invocation takes a single integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_InvadeWinTimesChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action<int> ret = obj.Event_InvadeWinTimesChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_InvadeWinTimesChanged on a nil value");
		}
	}

	/// <summary>
	/// An Action&lt;int&gt;, read from the receiver and pushed as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_RobberWinTimesChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action<int> ret = obj.Event_RobberWinTimesChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_RobberWinTimesChanged on a nil value");
		}
	}

	/// <summary>
	/// Pushes the parameterless Action in Event_TraderBuyCountChanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_TraderBuyCountChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action ret = obj.Event_TraderBuyCountChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_TraderBuyCountChanged on a nil value");
		}
	}

	/// <summary>
	/// Pushes the parameterless Action in Event_TraderRefreshCountChanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_TraderRefreshCountChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action ret = obj.Event_TraderRefreshCountChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_TraderRefreshCountChanged on a nil value");
		}
	}

	/// <summary>
	/// Pushes the parameterless Action in Event_SecretShopRefreshCountChanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_SecretShopRefreshCountChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action ret = obj.Event_SecretShopRefreshCountChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_SecretShopRefreshCountChanged on a nil value");
		}
	}

	/// <summary>
	/// Pushes the parameterless Action in Event_FamilyShopResetCountChanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_FamilyShopResetCountChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action ret = obj.Event_FamilyShopResetCountChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_FamilyShopResetCountChanged on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Action in Event_CityNoChanged from the Player at index 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_CityNoChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action ret = obj.Event_CityNoChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_CityNoChanged on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Action in Event_LastSecretShopShowTimeChanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_LastSecretShopShowTimeChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action ret = obj.Event_LastSecretShopShowTimeChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_LastSecretShopShowTimeChanged on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Action in Event_TotalFightingPowerChanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_TotalFightingPowerChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action ret = obj.Event_TotalFightingPowerChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_TotalFightingPowerChanged on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Action in Event_MyHeadIconChanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_MyHeadIconChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action ret = obj.Event_MyHeadIconChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_MyHeadIconChanged on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Action in Event_PreAttackCityFightCountChanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_PreAttackCityFightCountChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action ret = obj.Event_PreAttackCityFightCountChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_PreAttackCityFightCountChanged on a nil value");
		}
	}

	/// <summary>
	/// Pushes the parameterless Action in Event_PlayerNameChanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_PlayerNameChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action ret = obj.Event_PlayerNameChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_PlayerNameChanged on a nil value");
		}
	}

	/// <summary>
	/// Pushes the parameterless Action in Event_StrollTotalCountChanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_StrollTotalCountChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action ret = obj.Event_StrollTotalCountChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_StrollTotalCountChanged on a nil value");
		}
	}

	/// <summary>
	/// Pushes the parameterless Action in Event_ArenaLevelChanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_ArenaLevelChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action ret = obj.Event_ArenaLevelChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_ArenaLevelChanged on a nil value");
		}
	}

	/// <summary>
	/// Pushes the parameterless Action in Event_FactionBattleApply. A member with the same spelling
	/// minus the prefix is exposed separately as a bool.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_FactionBattleApply(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action ret = obj.Event_FactionBattleApply;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_FactionBattleApply on a nil value");
		}
	}

	/// <summary>
	/// Event_VIPStoreStateChanged is an Action&lt;int&gt;, not a parameterless Action, so invoking
	/// it takes one integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_VIPStoreStateChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action<int> ret = obj.Event_VIPStoreStateChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_VIPStoreStateChanged on a nil value");
		}
	}

	/// <summary>
	/// Pushes the parameterless Action in Event_AncestorOfficeFinish, the last delegate getter in
	/// this group.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_AncestorOfficeFinish(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.Action ret = obj.Event_AncestorOfficeFinish;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_AncestorOfficeFinish on a nil value");
		}
	}

	/// <summary>
	/// Reads the int uid from the Player at index 1 and pushes it with lua_pushinteger. Lua gets
	/// the value as it is at read time, and later changes on the Player are not reflected until uid
	/// is read again.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_uid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.uid;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uid on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int serverId as a Lua integer, with the same receiver checks as the
	/// other instance getters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_serverId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.serverId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index serverId on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's serverName string with lua_pushstring, which stores a separate Lua
	/// copy of the text.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_serverName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			string ret = obj.serverName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index serverName on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's serverNameStr string. It is read independently of serverName.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_serverNameStr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			string ret = obj.serverNameStr;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index serverNameStr on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's playerName string as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_playerName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			string ret = obj.playerName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playerName on a nil value");
		}
	}

	/// <summary>
	/// createTime is a long, so it goes out through tolua_pushint64 rather than lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_createTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			long ret = obj.createTime;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index createTime on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int stateId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_stateId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.stateId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stateId on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int cityNo.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cityNo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.cityNo;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityNo on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int realm. The object-valued realmData is exposed under its own name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_realm(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.realm;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index realm on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int upperId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_upperId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.upperId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index upperId on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int upperClass.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_upperClass(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.upperClass;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index upperClass on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's upperCityNameText string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_upperCityNameText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			string ret = obj.upperCityNameText;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index upperCityNameText on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's upperPlayerNameText string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_upperPlayerNameText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			string ret = obj.upperPlayerNameText;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index upperPlayerNameText on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int preUpperId. Its static PascalCase counterpart is read-only, but
	/// this lowercase one is registered with a setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_preUpperId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.preUpperId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preUpperId on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int preUpperClass.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_preUpperClass(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.preUpperClass;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preUpperClass on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's preUpperCityNameText string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_preUpperCityNameText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			string ret = obj.preUpperCityNameText;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preUpperCityNameText on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's preUpperPlayerNameText string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_preUpperPlayerNameText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			string ret = obj.preUpperPlayerNameText;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preUpperPlayerNameText on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's belongStateNameText string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_belongStateNameText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			string ret = obj.belongStateNameText;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index belongStateNameText on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's belongCityNameText string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_belongCityNameText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			string ret = obj.belongCityNameText;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index belongCityNameText on a nil value");
		}
	}

	/// <summary>
	/// opendACCityId is a List&lt;int&gt; and is pushed with PushObject as the list object itself,
	/// so Lua works with that C# list and not with a Lua table snapshot.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_opendACCityId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			List<int> ret = obj.opendACCityId;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index opendACCityId on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int ap.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ap(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.ap;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ap on a nil value");
		}
	}

	/// <summary>
	/// apFloat is a float widened to a double by lua_pushnumber. A stored 0.1f reads in Lua as
	/// about 0.10000000149.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_apFloat(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			float ret = obj.apFloat;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index apFloat on a nil value");
		}
	}

	/// <summary>
	/// apLastSyncTimes is a long and is pushed through tolua_pushint64.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_apLastSyncTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			long ret = obj.apLastSyncTimes;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index apLastSyncTimes on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int apBuyTimes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_apBuyTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.apBuyTimes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index apBuyTimes on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's isRefreshing as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isRefreshing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			bool ret = obj.isRefreshing;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isRefreshing on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's isRefreshingMark as a Lua boolean, separate from isRefreshing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isRefreshingMark(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			bool ret = obj.isRefreshingMark;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isRefreshingMark on a nil value");
		}
	}

	/// <summary>
	/// outPKTime is a long and is pushed through tolua_pushint64. The DateTime form is exposed as
	/// outPKDateTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_outPKTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			long ret = obj.outPKTime;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index outPKTime on a nil value");
		}
	}

	/// <summary>
	/// outPKDateTime is a System.DateTime struct. PushObject boxes it, so Lua holds a copy and
	/// later writes to the field do not change it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_outPKDateTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			System.DateTime ret = obj.outPKDateTime;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index outPKDateTime on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int marketRefreshCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_marketRefreshCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.marketRefreshCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index marketRefreshCount on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int invadeWinTimes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_invadeWinTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.invadeWinTimes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index invadeWinTimes on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int robberWinTimes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_robberWinTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.robberWinTimes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index robberWinTimes on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int headIconId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_headIconId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.headIconId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headIconId on a nil value");
		}
	}

	/// <summary>
	/// taxTimer is a float, widened to a double when pushed with lua_pushnumber.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_taxTimer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			float ret = obj.taxTimer;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index taxTimer on a nil value");
		}
	}

	/// <summary>
	/// paidIds is a List&lt;int&gt;, pushed with PushObject as the list object itself.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_paidIds(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			List<int> ret = obj.paidIds;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index paidIds on a nil value");
		}
	}

	/// <summary>
	/// tLimitTimeReward is a long and goes out through tolua_pushint64.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tLimitTimeReward(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			long ret = obj.tLimitTimeReward;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tLimitTimeReward on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's isPaidReward as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isPaidReward(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			bool ret = obj.isPaidReward;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isPaidReward on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's monthCardRecv as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_monthCardRecv(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			bool ret = obj.monthCardRecv;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index monthCardRecv on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's superMonthCardRecv as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_superMonthCardRecv(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			bool ret = obj.superMonthCardRecv;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index superMonthCardRecv on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int rewardPayID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rewardPayID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.rewardPayID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rewardPayID on a nil value");
		}
	}

	/// <summary>
	/// payGiftIds is a Dictionary&lt;int, bool&gt; pushed with PushObject, so Lua reaches entries
	/// through the C# dictionary object and not through a Lua table.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_payGiftIds(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			Dictionary<int, bool> ret = obj.payGiftIds;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index payGiftIds on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int monthCardDays.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_monthCardDays(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.monthCardDays;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index monthCardDays on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int superMonthCardDays.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_superMonthCardDays(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.superMonthCardDays;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index superMonthCardDays on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int monthCheckInDays.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_monthCheckInDays(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.monthCheckInDays;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index monthCheckInDays on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's isMonthCheckin as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isMonthCheckin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			bool ret = obj.isMonthCheckin;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isMonthCheckin on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int todayMonthId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_todayMonthId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.todayMonthId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index todayMonthId on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int todayDayId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_todayDayId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.todayDayId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index todayDayId on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int vip.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_vip(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.vip;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index vip on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int vipExp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_vipExp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.vipExp;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index vipExp on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int rechargeTotal.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rechargeTotal(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.rechargeTotal;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rechargeTotal on a nil value");
		}
	}

	/// <summary>
	/// vipGiftDict is a Dictionary&lt;int, VipGift&gt; pushed with PushObject, so Lua gets the
	/// dictionary object keyed by int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_vipGiftDict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			Dictionary<int, VipGift> ret = obj.vipGiftDict;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index vipGiftDict on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's monthlyCardQualification as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_monthlyCardQualification(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			bool ret = obj.monthlyCardQualification;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index monthlyCardQualification on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's monthlyCardGiftIsRecv as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_monthlyCardGiftIsRecv(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			bool ret = obj.monthlyCardGiftIsRecv;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index monthlyCardGiftIsRecv on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's foreverCardIsRecv as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_foreverCardIsRecv(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			bool ret = obj.foreverCardIsRecv;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index foreverCardIsRecv on a nil value");
		}
	}

	/// <summary>
	/// family is a Family object pushed with PushObject, so Lua indexes that object directly.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_family(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			Family ret = obj.family;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index family on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int familyId, which is separate from the family object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_familyId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.familyId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index familyId on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's todayFamilyCheckIn as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_todayFamilyCheckIn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			bool ret = obj.todayFamilyCheckIn;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index todayFamilyCheckIn on a nil value");
		}
	}

	/// <summary>
	/// familyTeamState is a FamilyTeamState and is pushed with PushObject rather than as a plain
	/// number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_familyTeamState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			FamilyTeamState ret = obj.familyTeamState;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index familyTeamState on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's isInvadeLosed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isInvadeLosed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			bool ret = obj.isInvadeLosed;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isInvadeLosed on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int mTraderBuyCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mTraderBuyCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.mTraderBuyCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mTraderBuyCount on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int mTraderResetCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mTraderResetCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.mTraderResetCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mTraderResetCount on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int mSecretShopBuyCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mSecretShopBuyCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.mSecretShopBuyCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mSecretShopBuyCount on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int mSecretShopResetCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mSecretShopResetCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.mSecretShopResetCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mSecretShopResetCount on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int mFamilyShopResetCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mFamilyShopResetCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.mFamilyShopResetCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mFamilyShopResetCount on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int mPreAttackCityFightCount, the last getter before the get/set pairs
	/// begin.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mPreAttackCityFightCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.mPreAttackCityFightCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mPreAttackCityFightCount on a nil value");
		}
	}

	/// <summary>
	/// From here each instance getter sits next to its setter. This getter pushes
	/// enableEnhancedGraphic as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enableEnhancedGraphic(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			bool ret = obj.enableEnhancedGraphic;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enableEnhancedGraphic on a nil value");
		}
	}

	/// <summary>
	/// Instance setter pattern: Lua evaluates obj.enableEnhancedGraphic = v with the receiver at
	/// index 1 and v at index 2. luaL_checkboolean reads v, and an unsuitable value raises a Lua
	/// error before anything is assigned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_enableEnhancedGraphic(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.enableEnhancedGraphic = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enableEnhancedGraphic on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's enableGraphicPM as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enableGraphicPM(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			bool ret = obj.enableGraphicPM;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enableGraphicPM on a nil value");
		}
	}

	/// <summary>
	/// Reads a boolean from index 2 and assigns it to the receiver's enableGraphicPM, pushing
	/// nothing back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_enableGraphicPM(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.enableGraphicPM = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enableGraphicPM on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's enableGraphicSunShine as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enableGraphicSunShine(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			bool ret = obj.enableGraphicSunShine;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enableGraphicSunShine on a nil value");
		}
	}

	/// <summary>
	/// Reads a boolean from index 2 and assigns it to enableGraphicSunShine on the Player at index
	/// 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_enableGraphicSunShine(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.enableGraphicSunShine = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enableGraphicSunShine on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int traderCount. The static TraderCount is read-only, but this
	/// instance member can be written.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_traderCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.traderCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index traderCount on a nil value");
		}
	}

	/// <summary>
	/// Converts the number at index 2 to int by truncation (for example 2.99 becomes 2) and stores
	/// it in traderCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_traderCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.traderCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index traderCount on a nil value");
		}
	}

	/// <summary>
	/// lastSecretShopShowTime is a long and goes out through tolua_pushint64.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lastSecretShopShowTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			long ret = obj.lastSecretShopShowTime;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastSecretShopShowTime on a nil value");
		}
	}

	/// <summary>
	/// luaL_checknumber returns a double, so the long stored here is exact only up to 2^53 in
	/// magnitude, and any fraction is truncated.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lastSecretShopShowTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 2);
			obj.lastSecretShopShowTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastSecretShopShowTime on a nil value");
		}
	}

	/// <summary>
	/// tradersEndTime is a Dictionary&lt;int, long&gt; pushed with PushObject as the dictionary
	/// object itself.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tradersEndTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			Dictionary<int, long> ret = obj.tradersEndTime;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tradersEndTime on a nil value");
		}
	}

	/// <summary>
	/// Replaces the receiver's tradersEndTime with the Dictionary&lt;int, long&gt; type-checked at
	/// index 2. The old dictionary object is no longer referenced by this field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tradersEndTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			Dictionary<int, long> arg0 = (Dictionary<int, long>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, long>));
			obj.tradersEndTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tradersEndTime on a nil value");
		}
	}

	/// <summary>
	/// olRwStartTime is a long and is pushed through tolua_pushint64.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_olRwStartTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			long ret = obj.olRwStartTime;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index olRwStartTime on a nil value");
		}
	}

	/// <summary>
	/// Converts the number at index 2 to long by truncation and stores it in olRwStartTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_olRwStartTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 2);
			obj.olRwStartTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index olRwStartTime on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int olRwID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_olRwID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.olRwID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index olRwID on a nil value");
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and writes it to olRwID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_olRwID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.olRwID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index olRwID on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's boughtGrowFund as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_boughtGrowFund(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			bool ret = obj.boughtGrowFund;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index boughtGrowFund on a nil value");
		}
	}

	/// <summary>
	/// Reads a boolean from index 2 into boughtGrowFund.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_boughtGrowFund(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.boughtGrowFund = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index boughtGrowFund on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int currentTotalBuildingLevel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_currentTotalBuildingLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.currentTotalBuildingLevel;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currentTotalBuildingLevel on a nil value");
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int, so 12.5 becomes 12, and stores it in
	/// currentTotalBuildingLevel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_currentTotalBuildingLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.currentTotalBuildingLevel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currentTotalBuildingLevel on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int maxTotalBuildingLevel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_maxTotalBuildingLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.maxTotalBuildingLevel;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxTotalBuildingLevel on a nil value");
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in maxTotalBuildingLevel. No comparison
	/// with currentTotalBuildingLevel is made here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_maxTotalBuildingLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.maxTotalBuildingLevel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxTotalBuildingLevel on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int maxHeroCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_maxHeroCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.maxHeroCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxHeroCount on a nil value");
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in maxHeroCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_maxHeroCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.maxHeroCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxHeroCount on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int totalFightingPower. The static TotalFightingPower getter is
	/// registered without a setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_totalFightingPower(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.totalFightingPower;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalFightingPower on a nil value");
		}
	}

	/// <summary>
	/// Writes the truncated number at index 2 straight into totalFightingPower. This setter does no
	/// other work beyond the assignment.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_totalFightingPower(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.totalFightingPower = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalFightingPower on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int moneyPacketSendCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_moneyPacketSendCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.moneyPacketSendCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moneyPacketSendCount on a nil value");
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in moneyPacketSendCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_moneyPacketSendCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.moneyPacketSendCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moneyPacketSendCount on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int heroPayShow.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroPayShow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.heroPayShow;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroPayShow on a nil value");
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in heroPayShow.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_heroPayShow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.heroPayShow = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroPayShow on a nil value");
		}
	}

	/// <summary>
	/// opTotalPayShow is a bool and is pushed as a Lua boolean, unlike heroPayShow, which is an
	/// int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_opTotalPayShow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			bool ret = obj.opTotalPayShow;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index opTotalPayShow on a nil value");
		}
	}

	/// <summary>
	/// Reads a boolean from index 2 into opTotalPayShow.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_opTotalPayShow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.opTotalPayShow = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index opTotalPayShow on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int wxShareCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_wxShareCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.wxShareCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wxShareCount on a nil value");
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in wxShareCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_wxShareCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.wxShareCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wxShareCount on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int rank.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rank(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.rank;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rank on a nil value");
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int, so -1.7 becomes -1, and stores it in rank.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rank(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.rank = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rank on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int feat.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_feat(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.feat;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index feat on a nil value");
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in feat.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_feat(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.feat = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index feat on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int defaultLegionIndex.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_defaultLegionIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.defaultLegionIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultLegionIndex on a nil value");
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in defaultLegionIndex. No range check
	/// against a legion count happens here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_defaultLegionIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.defaultLegionIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultLegionIndex on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int leftCivilianCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_leftCivilianCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.leftCivilianCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index leftCivilianCount on a nil value");
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in leftCivilianCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_leftCivilianCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.leftCivilianCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index leftCivilianCount on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int strollTotalCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_strollTotalCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.strollTotalCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index strollTotalCount on a nil value");
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in strollTotalCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_strollTotalCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.strollTotalCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index strollTotalCount on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int strollHideCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_strollHideCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.strollHideCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index strollHideCount on a nil value");
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in strollHideCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_strollHideCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.strollHideCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index strollHideCount on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's isHideStroll as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isHideStroll(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			bool ret = obj.isHideStroll;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isHideStroll on a nil value");
		}
	}

	/// <summary>
	/// Reads a boolean from index 2 into isHideStroll.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isHideStroll(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isHideStroll = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isHideStroll on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int realmChatCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_realmChatCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.realmChatCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index realmChatCount on a nil value");
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in realmChatCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_realmChatCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.realmChatCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index realmChatCount on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int arenaLevel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_arenaLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.arenaLevel;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index arenaLevel on a nil value");
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in arenaLevel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_arenaLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.arenaLevel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index arenaLevel on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int ancestorID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ancestorID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.ancestorID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ancestorID on a nil value");
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in ancestorID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ancestorID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ancestorID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ancestorID on a nil value");
		}
	}

	/// <summary>
	/// ancestorOfferTime is a long and is pushed through tolua_pushint64.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ancestorOfferTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			long ret = obj.ancestorOfferTime;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ancestorOfferTime on a nil value");
		}
	}

	/// <summary>
	/// Converts the double at index 2 to long by truncation, exact up to 2^53, and stores it in
	/// ancestorOfferTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ancestorOfferTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 2);
			obj.ancestorOfferTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ancestorOfferTime on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int eightHourGiftCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eightHourGiftCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.eightHourGiftCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eightHourGiftCount on a nil value");
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in eightHourGiftCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_eightHourGiftCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.eightHourGiftCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eightHourGiftCount on a nil value");
		}
	}

	/// <summary>
	/// eightHourGifts is a string, pushed with lua_pushstring as a Lua copy.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eightHourGifts(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			string ret = obj.eightHourGifts;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eightHourGifts on a nil value");
		}
	}

	/// <summary>
	/// ToLua.CheckString reads the value at index 2 as a string and raises a Lua error if it
	/// cannot. The result replaces eightHourGifts.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_eightHourGifts(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.eightHourGifts = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eightHourGifts on a nil value");
		}
	}

	/// <summary>
	/// eightHourTime is a long and is pushed through tolua_pushint64.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eightHourTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			long ret = obj.eightHourTime;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eightHourTime on a nil value");
		}
	}

	/// <summary>
	/// Converts the number at index 2 to long by truncation and stores it in eightHourTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_eightHourTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 2);
			obj.eightHourTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eightHourTime on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int eatBaiZiState.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eatBaiZiState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.eatBaiZiState;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eatBaiZiState on a nil value");
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in eatBaiZiState.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_eatBaiZiState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.eatBaiZiState = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eatBaiZiState on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int dailyGiftState.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dailyGiftState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.dailyGiftState;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dailyGiftState on a nil value");
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in dailyGiftState.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dailyGiftState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.dailyGiftState = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dailyGiftState on a nil value");
		}
	}

	/// <summary>
	/// tutorStateDic is a Dictionary&lt;int, int&gt; pushed with PushObject as the dictionary
	/// object itself.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tutorStateDic(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			Dictionary<int, int> ret = obj.tutorStateDic;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tutorStateDic on a nil value");
		}
	}

	/// <summary>
	/// Replaces the receiver's tutorStateDic with the Dictionary&lt;int, int&gt; type-checked at
	/// index 2, rather than merging entries into the existing dictionary.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tutorStateDic(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			Dictionary<int, int> arg0 = (Dictionary<int, int>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, int>));
			obj.tutorStateDic = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tutorStateDic on a nil value");
		}
	}

	/// <summary>
	/// inTime is a long and is pushed through tolua_pushint64.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_inTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			long ret = obj.inTime;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index inTime on a nil value");
		}
	}

	/// <summary>
	/// Converts the number at index 2 to long by truncation and stores it in inTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_inTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 2);
			obj.inTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index inTime on a nil value");
		}
	}

	/// <summary>
	/// cyClytimer is a float, widened to a double when pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cyClytimer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			float ret = obj.cyClytimer;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cyClytimer on a nil value");
		}
	}

	/// <summary>
	/// Narrows the double at index 2 to float, so 0.1 is stored as about 0.100000001, then writes
	/// it to cyClytimer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cyClytimer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.cyClytimer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cyClytimer on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's mFamilyCheckIn as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mFamilyCheckIn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			bool ret = obj.mFamilyCheckIn;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mFamilyCheckIn on a nil value");
		}
	}

	/// <summary>
	/// Reads a boolean from index 2 into mFamilyCheckIn.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mFamilyCheckIn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.mFamilyCheckIn = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mFamilyCheckIn on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's bool factionBattleApply. This name is distinct from the delegate
	/// Event_FactionBattleApply.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_factionBattleApply(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			bool ret = obj.factionBattleApply;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index factionBattleApply on a nil value");
		}
	}

	/// <summary>
	/// Reads a boolean from index 2 into factionBattleApply.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_factionBattleApply(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.factionBattleApply = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index factionBattleApply on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int nSiegeAtkSent.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nSiegeAtkSent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.nSiegeAtkSent;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nSiegeAtkSent on a nil value");
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in nSiegeAtkSent.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_nSiegeAtkSent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.nSiegeAtkSent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nSiegeAtkSent on a nil value");
		}
	}

	/// <summary>
	/// Pushes the receiver's int nSiegeDefSent.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nSiegeDefSent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.nSiegeDefSent;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nSiegeDefSent on a nil value");
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in nSiegeDefSent.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_nSiegeDefSent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.nSiegeDefSent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nSiegeDefSent on a nil value");
		}
	}

	/// <summary>
	/// isVipShopOpen is an int despite its name, so Lua receives a number. In Lua even 0 counts as
	/// true, so scripts must compare the value against a number rather than test it directly.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isVipShopOpen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int ret = obj.isVipShopOpen;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isVipShopOpen on a nil value");
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in isVipShopOpen. Passing a Lua boolean
	/// fails luaL_checknumber.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isVipShopOpen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.isVipShopOpen = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isVipShopOpen on a nil value");
		}
	}

	/// <summary>
	/// realmData is a RealmData object pushed with PushObject, separate from the int realm.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_realmData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			RealmData ret = obj.realmData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index realmData on a nil value");
		}
	}

	/// <summary>
	/// Replaces the receiver's realmData with the RealmData type-checked at index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_realmData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			RealmData arg0 = (RealmData)ToLua.CheckObject(L, 2, typeof(RealmData));
			obj.realmData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index realmData on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Action in Event_SecretShopBuyCountChanged, using the same receiver pattern as the
	/// other event getters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_SecretShopBuyCountChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			Action ret = obj.Event_SecretShopBuyCountChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_SecretShopBuyCountChanged on a nil value");
		}
	}

	/// <summary>
	/// Assigning here replaces the whole delegate with the single Action converted from index 2.
	/// Any handlers previously combined into Event_SecretShopBuyCountChanged are dropped rather
	/// than added to.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_SecretShopBuyCountChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Player obj = (Player)o;
			Action arg0 = (Action)ToLua.CheckDelegate<Action>(L, 2);
			obj.Event_SecretShopBuyCountChanged = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_SecretShopBuyCountChanged on a nil value");
		}
	}

	/// <summary>
	/// Pushes the static Player.Instance. The catch uses the two-argument toluaL_exception because
	/// no receiver was fetched.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Player.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static getter pattern: the value is read straight from Player with no stack input. UID is
	/// pushed as a Lua integer, independently of the lowercase instance uid.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UID(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.UID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static setter pattern: the value is read from index 2, because index 1 holds the table being
	/// assigned through. It is truncated to int, so 10.8 becomes 10, and stored in Player.UID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UID(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.UID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.ServerId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ServerId(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.ServerId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.ServerId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ServerId(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.ServerId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static Player.ServerName string as a Lua copy.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ServerName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Player.ServerName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the string at index 2 with CheckString and stores it in Player.ServerName.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ServerName(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			Player.ServerName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static Player.ServerNameStr string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ServerNameStr(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Player.ServerNameStr);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the string at index 2 and stores it in Player.ServerNameStr.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ServerNameStr(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			Player.ServerNameStr = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static Player.PlayerName string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayerName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Player.PlayerName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the string at index 2 and stores it in Player.PlayerName.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PlayerName(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			Player.PlayerName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Player.CreateTime is a long and is pushed through tolua_pushint64.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CreateTime(IntPtr L)
	{
		try
		{
			LuaDLL.tolua_pushint64(L, Player.CreateTime);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Converts the number at index 2 to long by truncation, exact up to 2^53, and stores it in
	/// Player.CreateTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CreateTime(IntPtr L)
	{
		try
		{
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 2);
			Player.CreateTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.CityNo.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CityNo(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.CityNo);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.CityNo.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CityNo(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.CityNo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.Realm.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Realm(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.Realm);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.Realm.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Realm(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.Realm = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static RealmData object with PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RealmData(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Player.RealmData);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Type-checks a RealmData at index 2 and stores it in Player.RealmData.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RealmData(IntPtr L)
	{
		try
		{
			RealmData arg0 = (RealmData)ToLua.CheckObject(L, 2, typeof(RealmData));
			Player.RealmData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.StateId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StateId(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.StateId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.StateId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_StateId(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.StateId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.Levy.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Levy(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.Levy);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.Levy.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Levy(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.Levy = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.YuanBao.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_YuanBao(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.YuanBao);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int, so 99.9 becomes 99, and stores it in Player.YuanBao.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_YuanBao(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.YuanBao = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.FactionBattleMedal.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FactionBattleMedal(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.FactionBattleMedal);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.FactionBattleMedal.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FactionBattleMedal(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.FactionBattleMedal = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.UpperId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UpperId(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.UpperId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.UpperId. It is the only
	/// Upper-related static name registered with a setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UpperId(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.UpperId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter only: pushes the static int Player.PreUpperId, and no setter is registered for it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PreUpperId(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.PreUpperId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter only: pushes the static int Player.PreUpperClass.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PreUpperClass(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.PreUpperClass);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter only: pushes the static Player.PreUpperCityNameText string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PreUpperCityNameText(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Player.PreUpperCityNameText);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter only: pushes the static Player.PreUpperPlayerNameText string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PreUpperPlayerNameText(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Player.PreUpperPlayerNameText);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter only: pushes the static Player.BelongStateNameText string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BelongStateNameText(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Player.BelongStateNameText);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter only: pushes the static Player.BelongCityNameText string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BelongCityNameText(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Player.BelongCityNameText);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter only: pushes the static OpendACCityId object with PushObject rather than copying it
	/// into a Lua table.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OpendACCityId(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Player.OpendACCityId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter only: pushes the static Player.UpperCityNameText string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UpperCityNameText(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Player.UpperCityNameText);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter only: pushes the static Player.UpperPlayerNameText string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UpperPlayerNameText(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Player.UpperPlayerNameText);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.HeroPayShow.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HeroPayShow(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.HeroPayShow);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.HeroPayShow.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HeroPayShow(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.HeroPayShow = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static bool Player.OpTotalPayShow as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OpTotalPayShow(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Player.OpTotalPayShow);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads a boolean from index 2 into Player.OpTotalPayShow.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OpTotalPayShow(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Player.OpTotalPayShow = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.AP.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AP(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.AP);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.AP. No check against AP_Limit
	/// is made here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AP(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.AP = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static float Player.APFloat, widened to a double.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_APFloat(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Player.APFloat);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Narrows the double at index 2 to float before storing it in Player.APFloat. Integers above
	/// 2^24, such as 16777217, do not survive the narrowing exactly.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_APFloat(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Player.APFloat = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter only: pushes the static int Player.AP_Limit, and Lua has no setter for it through
	/// this binding.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AP_Limit(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.AP_Limit);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Player.APLastSyncTimes is a long and is pushed through tolua_pushint64.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_APLastSyncTimes(IntPtr L)
	{
		try
		{
			LuaDLL.tolua_pushint64(L, Player.APLastSyncTimes);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Converts the number at index 2 to long by truncation and stores it in
	/// Player.APLastSyncTimes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_APLastSyncTimes(IntPtr L)
	{
		try
		{
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 2);
			Player.APLastSyncTimes = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.APBuyTimes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_APBuyTimes(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.APBuyTimes);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.APBuyTimes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_APBuyTimes(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.APBuyTimes = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.RewardPayID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RewardPayID(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.RewardPayID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.RewardPayID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RewardPayID(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.RewardPayID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Player.TLimitTimeReward is a long and is pushed through tolua_pushint64.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TLimitTimeReward(IntPtr L)
	{
		try
		{
			LuaDLL.tolua_pushint64(L, Player.TLimitTimeReward);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Converts the number at index 2 to long by truncation and stores it in
	/// Player.TLimitTimeReward.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TLimitTimeReward(IntPtr L)
	{
		try
		{
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 2);
			Player.TLimitTimeReward = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static Player.PaidIds list object with PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PaidIds(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Player.PaidIds);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Replaces Player.PaidIds with the List&lt;int&gt; type-checked at index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PaidIds(IntPtr L)
	{
		try
		{
			List<int> arg0 = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
			Player.PaidIds = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static Player.PayGiftIds dictionary object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PayGiftIds(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Player.PayGiftIds);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Replaces Player.PayGiftIds with the Dictionary&lt;int, bool&gt; type-checked at index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PayGiftIds(IntPtr L)
	{
		try
		{
			Dictionary<int, bool> arg0 = (Dictionary<int, bool>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, bool>));
			Player.PayGiftIds = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static bool Player.IsPaidReward.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsPaidReward(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Player.IsPaidReward);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads a boolean from index 2 into Player.IsPaidReward.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsPaidReward(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Player.IsPaidReward = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static bool Player.MonthCardRecv.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MonthCardRecv(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Player.MonthCardRecv);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads a boolean from index 2 into Player.MonthCardRecv.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MonthCardRecv(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Player.MonthCardRecv = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.MonthCardDays.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MonthCardDays(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.MonthCardDays);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.MonthCardDays.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MonthCardDays(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.MonthCardDays = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static bool Player.SuperMonthCardRecv.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SuperMonthCardRecv(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Player.SuperMonthCardRecv);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads a boolean from index 2 into Player.SuperMonthCardRecv.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SuperMonthCardRecv(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Player.SuperMonthCardRecv = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.SuperMonthCardDays.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SuperMonthCardDays(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.SuperMonthCardDays);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.SuperMonthCardDays.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SuperMonthCardDays(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.SuperMonthCardDays = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.MonthCheckInDays.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MonthCheckInDays(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.MonthCheckInDays);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.MonthCheckInDays.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MonthCheckInDays(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.MonthCheckInDays = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static bool Player.IsMonthCheckin.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsMonthCheckin(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Player.IsMonthCheckin);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads a boolean from index 2 into Player.IsMonthCheckin.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsMonthCheckin(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Player.IsMonthCheckin = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.TodayMonthId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TodayMonthId(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.TodayMonthId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.TodayMonthId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TodayMonthId(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.TodayMonthId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.TodayDayId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TodayDayId(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.TodayDayId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.TodayDayId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TodayDayId(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.TodayDayId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static Family object with PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Family(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Player.Family);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Type-checks a Family at index 2 and stores it in Player.Family. Player.FamilyId is not
	/// touched here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Family(IntPtr L)
	{
		try
		{
			Family arg0 = (Family)ToLua.CheckObject(L, 2, typeof(Family));
			Player.Family = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.FamilyId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FamilyId(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.FamilyId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.FamilyId, independently of
	/// Player.Family.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FamilyId(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.FamilyId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static bool Player.TodayCheckIn.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TodayCheckIn(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Player.TodayCheckIn);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads a boolean from index 2 into Player.TodayCheckIn.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TodayCheckIn(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Player.TodayCheckIn = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.Vip.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Vip(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.Vip);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.Vip. VipExp is not
	/// recalculated by this setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Vip(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.Vip = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.VipExp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VipExp(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.VipExp);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.VipExp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_VipExp(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.VipExp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter only, and unlike the other object getters it uses ToLua.Push rather than PushObject
	/// to send Player.VipData to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VipData(IntPtr L)
	{
		try
		{
			ToLua.Push(L, Player.VipData);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter only: pushes the static Player.VipGiftDict object with PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VipGiftDict(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Player.VipGiftDict);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.RechargeTotal.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RechargeTotal(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.RechargeTotal);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.RechargeTotal.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RechargeTotal(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.RechargeTotal = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static bool Player.MonthlyCardGiftIsRecv.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MonthlyCardGiftIsRecv(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Player.MonthlyCardGiftIsRecv);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads a boolean from index 2 into Player.MonthlyCardGiftIsRecv.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MonthlyCardGiftIsRecv(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Player.MonthlyCardGiftIsRecv = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static bool Player.MonthlyCardQualification.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MonthlyCardQualification(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Player.MonthlyCardQualification);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads a boolean from index 2 into Player.MonthlyCardQualification.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MonthlyCardQualification(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Player.MonthlyCardQualification = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static bool Player.ForeverCardIsRecv.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ForeverCardIsRecv(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Player.ForeverCardIsRecv);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads a boolean from index 2 into Player.ForeverCardIsRecv.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ForeverCardIsRecv(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Player.ForeverCardIsRecv = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.TraderBuyCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TraderBuyCount(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.TraderBuyCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.TraderBuyCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TraderBuyCount(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.TraderBuyCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.TraderResetCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TraderResetCount(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.TraderResetCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.TraderResetCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TraderResetCount(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.TraderResetCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter only: pushes the static int Player.TraderResetCost, which Lua reads but cannot assign
	/// through this binding.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TraderResetCost(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.TraderResetCost);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.SecretShopBuyCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SecretShopBuyCount(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.SecretShopBuyCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.SecretShopBuyCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SecretShopBuyCount(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.SecretShopBuyCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.SecretShopResetCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SecretShopResetCount(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.SecretShopResetCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.SecretShopResetCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SecretShopResetCount(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.SecretShopResetCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter only: pushes the static int Player.SecretShopResetCost.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SecretShopResetCost(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.SecretShopResetCost);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.FamilyShopResetCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FamilyShopResetCount(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.FamilyShopResetCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.FamilyShopResetCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FamilyShopResetCount(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.FamilyShopResetCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter only: pushes the static int Player.FamilyShopResetCost.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FamilyShopResetCost(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.FamilyShopResetCost);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter only: pushes the static int Player.MaxTournamentResetCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MaxTournamentResetCount(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.MaxTournamentResetCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.PreAttackCityFightCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PreAttackCityFightCount(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.PreAttackCityFightCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.PreAttackCityFightCount. The
	/// two read-only values after it are not set here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PreAttackCityFightCount(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.PreAttackCityFightCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter only: pushes the static int Player.LeftPreAttackCityFightCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LeftPreAttackCityFightCount(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.LeftPreAttackCityFightCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter only: pushes the static bool Player.HasPreAttackCityFightCount as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HasPreAttackCityFightCount(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Player.HasPreAttackCityFightCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes a boxed copy of the static DateTime Player.OutPKDateTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OutPKDateTime(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Player.OutPKDateTime);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Type-checks index 2 as a System.DateTime and unboxes it into Player.OutPKDateTime. Lua must
	/// pass a wrapped DateTime, not a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OutPKDateTime(IntPtr L)
	{
		try
		{
			System.DateTime arg0 = (System.DateTime)ToLua.CheckObject(L, 2, typeof(System.DateTime));
			Player.OutPKDateTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Player.OlRwStartTime is a long and is pushed through tolua_pushint64.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OlRwStartTime(IntPtr L)
	{
		try
		{
			LuaDLL.tolua_pushint64(L, Player.OlRwStartTime);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Converts the number at index 2 to long by truncation and stores it in Player.OlRwStartTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OlRwStartTime(IntPtr L)
	{
		try
		{
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 2);
			Player.OlRwStartTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.OlRwID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OlRwID(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.OlRwID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.OlRwID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OlRwID(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.OlRwID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static bool Player.BoughtGrowFund.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BoughtGrowFund(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Player.BoughtGrowFund);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads a boolean from index 2 into Player.BoughtGrowFund.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BoughtGrowFund(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Player.BoughtGrowFund = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.HeadIconId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HeadIconId(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.HeadIconId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.HeadIconId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HeadIconId(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.HeadIconId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static float Player.TaxTimer, widened to a double.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TaxTimer(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Player.TaxTimer);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Narrows the double at index 2 to float and stores it in Player.TaxTimer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TaxTimer(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Player.TaxTimer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes Player.FamilyTeamState with PushObject rather than as a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FamilyTeamState(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Player.FamilyTeamState);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Type-checks index 2 as a FamilyTeamState and stores it in Player.FamilyTeamState. A plain
	/// Lua number fails the check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FamilyTeamState(IntPtr L)
	{
		try
		{
			FamilyTeamState arg0 = (FamilyTeamState)ToLua.CheckObject(L, 2, typeof(FamilyTeamState));
			Player.FamilyTeamState = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.MarketRefreshCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MarketRefreshCount(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.MarketRefreshCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.MarketRefreshCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MarketRefreshCount(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.MarketRefreshCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.StrollTotalCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StrollTotalCount(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.StrollTotalCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.StrollTotalCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_StrollTotalCount(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.StrollTotalCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.InvadeWinTimes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InvadeWinTimes(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.InvadeWinTimes);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.InvadeWinTimes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_InvadeWinTimes(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.InvadeWinTimes = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.RobberWinTimes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RobberWinTimes(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.RobberWinTimes);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.RobberWinTimes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RobberWinTimes(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.RobberWinTimes = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static bool Player.IsInvadeLosed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsInvadeLosed(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Player.IsInvadeLosed);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads a boolean from index 2 into Player.IsInvadeLosed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsInvadeLosed(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Player.IsInvadeLosed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static bool Player.EnableEnhancedGraphic.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EnableEnhancedGraphic(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Player.EnableEnhancedGraphic);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads a boolean from index 2 into Player.EnableEnhancedGraphic.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EnableEnhancedGraphic(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Player.EnableEnhancedGraphic = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static bool Player.EnableGraphicSunShine.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EnableGraphicSunShine(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Player.EnableGraphicSunShine);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads a boolean from index 2 into Player.EnableGraphicSunShine.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EnableGraphicSunShine(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Player.EnableGraphicSunShine = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static bool Player.EnableGraphicPM.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EnableGraphicPM(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Player.EnableGraphicPM);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads a boolean from index 2 into Player.EnableGraphicPM.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EnableGraphicPM(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Player.EnableGraphicPM = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Player.LastSecretShopShowTime is a long and is pushed through tolua_pushint64.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LastSecretShopShowTime(IntPtr L)
	{
		try
		{
			LuaDLL.tolua_pushint64(L, Player.LastSecretShopShowTime);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Converts the number at index 2 to long by truncation and stores it in
	/// Player.LastSecretShopShowTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LastSecretShopShowTime(IntPtr L)
	{
		try
		{
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 2);
			Player.LastSecretShopShowTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter only: pushes the static int Player.TraderCount. Changing it from Lua goes through the
	/// instance name traderCount instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TraderCount(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.TraderCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter only: pushes the static Player.TraderEndTimeDict object with PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TraderEndTimeDict(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Player.TraderEndTimeDict);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.CurrentTotalBuildingLevel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurrentTotalBuildingLevel(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.CurrentTotalBuildingLevel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.CurrentTotalBuildingLevel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CurrentTotalBuildingLevel(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.CurrentTotalBuildingLevel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.MaxTotalBuildingLevel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MaxTotalBuildingLevel(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.MaxTotalBuildingLevel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.MaxTotalBuildingLevel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MaxTotalBuildingLevel(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.MaxTotalBuildingLevel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.MaxHeroCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MaxHeroCount(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.MaxHeroCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.MaxHeroCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MaxHeroCount(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.MaxHeroCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter only: pushes the static int Player.TotalFightingPower. The method
	/// RenewTotalFightingPower is the static entry Lua can call instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TotalFightingPower(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.TotalFightingPower);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.MoneyPacketSendCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MoneyPacketSendCount(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.MoneyPacketSendCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.MoneyPacketSendCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MoneyPacketSendCount(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.MoneyPacketSendCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.WXShareCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WXShareCount(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.WXShareCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.WXShareCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_WXShareCount(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.WXShareCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.Rank.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Rank(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.Rank);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.Rank.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Rank(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.Rank = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.Feat.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Feat(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.Feat);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.Feat.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Feat(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.Feat = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.DefaultLegionIndex.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DefaultLegionIndex(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.DefaultLegionIndex);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.DefaultLegionIndex.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DefaultLegionIndex(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.DefaultLegionIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.LeftCivilianCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LeftCivilianCount(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.LeftCivilianCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.LeftCivilianCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LeftCivilianCount(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.LeftCivilianCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static bool Player.IsHideStroll.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsHideStroll(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Player.IsHideStroll);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads a boolean from index 2 into Player.IsHideStroll.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsHideStroll(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Player.IsHideStroll = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.TmpStrollHideCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TmpStrollHideCount(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.TmpStrollHideCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.TmpStrollHideCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TmpStrollHideCount(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.TmpStrollHideCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter only: pushes the static bool Player.IsNeedHideStroll.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsNeedHideStroll(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Player.IsNeedHideStroll);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.CurrentTaskID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurrentTaskID(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.CurrentTaskID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.CurrentTaskID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CurrentTaskID(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.CurrentTaskID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.StrollHideCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StrollHideCount(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.StrollHideCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.StrollHideCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_StrollHideCount(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.StrollHideCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.RealmChatCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RealmChatCount(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.RealmChatCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.RealmChatCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RealmChatCount(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.RealmChatCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter only: Player.ReamlChatLimited is pushed as an integer, so Lua gets a number, not a
	/// boolean. The name is registered with this exact spelling.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ReamlChatLimited(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.ReamlChatLimited);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.ArenaLevel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ArenaLevel(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.ArenaLevel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.ArenaLevel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ArenaLevel(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.ArenaLevel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.AncestorID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AncestorID(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.AncestorID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.AncestorID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AncestorID(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.AncestorID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Player.AncestorOfferTime is a long and is pushed through tolua_pushint64.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AncestorOfferTime(IntPtr L)
	{
		try
		{
			LuaDLL.tolua_pushint64(L, Player.AncestorOfferTime);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Converts the number at index 2 to long by truncation and stores it in
	/// Player.AncestorOfferTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AncestorOfferTime(IntPtr L)
	{
		try
		{
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 2);
			Player.AncestorOfferTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.EightHourGiftCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EightHourGiftCount(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.EightHourGiftCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.EightHourGiftCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EightHourGiftCount(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.EightHourGiftCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static Player.EightHourGifts string as a Lua copy.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EightHourGifts(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Player.EightHourGifts);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the string at index 2 with CheckString and stores it in Player.EightHourGifts.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EightHourGifts(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			Player.EightHourGifts = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Player.EightHourTime is a long and is pushed through tolua_pushint64.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EightHourTime(IntPtr L)
	{
		try
		{
			LuaDLL.tolua_pushint64(L, Player.EightHourTime);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Converts the number at index 2 to long by truncation and stores it in Player.EightHourTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EightHourTime(IntPtr L)
	{
		try
		{
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 2);
			Player.EightHourTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.EatBaiZiState.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EatBaiZiState(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.EatBaiZiState);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.EatBaiZiState.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EatBaiZiState(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.EatBaiZiState = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.DailyGiftState.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DailyGiftState(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.DailyGiftState);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.DailyGiftState.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DailyGiftState(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.DailyGiftState = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter only: pushes the static Player.TutorialData object with PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TutorialData(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Player.TutorialData);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Player.InTime is a long and is pushed through tolua_pushint64.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InTime(IntPtr L)
	{
		try
		{
			LuaDLL.tolua_pushint64(L, Player.InTime);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Converts the number at index 2 to long by truncation and stores it in Player.InTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_InTime(IntPtr L)
	{
		try
		{
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 2);
			Player.InTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static bool Player.FamilyCheckIn.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FamilyCheckIn(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Player.FamilyCheckIn);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads a boolean from index 2 into Player.FamilyCheckIn.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FamilyCheckIn(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Player.FamilyCheckIn = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Player.IsVipSecretShopOpen is an int, pushed as a Lua integer. As with isVipShopOpen, Lua
	/// treats 0 as true, so scripts must compare the number rather than test it directly.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsVipSecretShopOpen(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.IsVipSecretShopOpen);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.IsVipSecretShopOpen. A Lua
	/// boolean fails luaL_checknumber.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsVipSecretShopOpen(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.IsVipSecretShopOpen = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Player.VipSecretShopCloseTime is a long and is pushed through tolua_pushint64.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VipSecretShopCloseTime(IntPtr L)
	{
		try
		{
			LuaDLL.tolua_pushint64(L, Player.VipSecretShopCloseTime);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Converts the number at index 2 to long by truncation and stores it in
	/// Player.VipSecretShopCloseTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_VipSecretShopCloseTime(IntPtr L)
	{
		try
		{
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 2);
			Player.VipSecretShopCloseTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter only: pushes the static bool Player.IsFirstAnimStateFinish.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsFirstAnimStateFinish(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Player.IsFirstAnimStateFinish);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static bool Player.ExistTraderDiscount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ExistTraderDiscount(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Player.ExistTraderDiscount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads a boolean from index 2 into Player.ExistTraderDiscount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ExistTraderDiscount(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Player.ExistTraderDiscount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter only: pushes the static bool Player.HasRechargeLimitTimeReward.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HasRechargeLimitTimeReward(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Player.HasRechargeLimitTimeReward);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter only: pushes the static bool Player.HasLimitedDiscountReward.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HasLimitedDiscountReward(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Player.HasLimitedDiscountReward);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter only: Player.CanGainGiftBagRechargeId is an int despite the Can prefix, so Lua
	/// receives a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CanGainGiftBagRechargeId(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.CanGainGiftBagRechargeId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter only: Player.CanBuyGiftBagRechargeId is likewise an int, pushed with lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CanBuyGiftBagRechargeId(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.CanBuyGiftBagRechargeId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static bool Player.FactionBattleApply, which is registered separately from the
	/// instance factionBattleApply.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FactionBattleApply(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Player.FactionBattleApply);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads a boolean from index 2 into Player.FactionBattleApply.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FactionBattleApply(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Player.FactionBattleApply = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.NSiegeDefSent.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NSiegeDefSent(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.NSiegeDefSent);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.NSiegeDefSent.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NSiegeDefSent(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.NSiegeDefSent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static int Player.NSiegeAtkSent, the last getter in the binding.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NSiegeAtkSent(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Player.NSiegeAtkSent);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates the number at index 2 to int and stores it in Player.NSiegeAtkSent. Like every
	/// setter here it returns 0, since an assignment pushes no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NSiegeAtkSent(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Player.NSiegeAtkSent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
