/*
 * Exposes the static members of Constant to Lua scripts through the ToLua binding layer. Register
 * opens a Lua class table named Constant and binds each static method to a wrapper that checks the
 * Lua arguments, calls the matching Constant method and pushes its result. It then adds fixed
 * numbers with RegConstant and getter/setter pairs with RegVar before closing the table. Every
 * wrapper follows the Lua C function contract: arguments are read from the stack by position,
 * results are pushed, and the returned int is how many results were pushed. A C# exception thrown
 * inside a wrapper is caught and handed to LuaDLL.toluaL_exception, so the script sees a Lua
 * error. All values live in Constant's static fields, so what a script assigns through a setter is
 * what C# code reads next from the same field, and the reverse.
 */
using System;
using LuaInterface;
using UnityEngine;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SimpleJson;
using LuaFramework;

public partial class ConstantWrap
{
    /// <summary>
    /// Must run on a LuaState before any script uses Constant. BeginClass and EndClass bracket the
    /// whole list, so any RegFunction, RegVar or RegConstant call added later has to go between
    /// them to become part of the Constant table. Each entry ties a Lua-visible string either to a
    /// wrapper in this class or to a literal number. Nothing in Register reads or calls Constant,
    /// and typeof does not run a static constructor, so registration itself runs none of Constant's
    /// code.
    /// </summary>
    public static void Register(LuaState L)
    {
        // The string is the name scripts use. Renaming it changes the Lua table name while the C#
        // type keeps its own name, and every script reference would then have to follow.
        L.BeginClass(typeof(Constant), typeof(System.Object), "Constant");
        // Each RegFunction pairs a Lua name with one wrapper below, and scripts call by the
        // string. The wrapper name and the Constant method name could therefore differ, but here
        // they are kept identical so each wrapper is easy to find from a script call.
        L.RegFunction("Initialize", Initialize);
        L.RegFunction("TimeToDiamondCost", TimeToDiamondCost);
        L.RegFunction("SyncGlobalData", SyncGlobalData);
        L.RegFunction("TranslateSkillIndexToUnlockedLevel", TranslateSkillIndexToUnlockedLevel);
        L.RegFunction("ColorByteToFloat", ColorByteToFloat);
        L.RegFunction("GetStringHashCode", GetStringHashCode);
        L.RegFunction("TranslateTimer", TranslateTimer);
        L.RegFunction("CalHeroPropertyMaxValue", CalHeroPropertyMaxValue);
        L.RegFunction("CalHeroPropertyQuotient", CalHeroPropertyQuotient);
        L.RegFunction("CalHeroRadarChartMaxValue", CalHeroRadarChartMaxValue);
        L.RegFunction("CalMaxValue", CalMaxValue);
        L.RegFunction("TranslateTimeStampToFamilyTeamStartHour", TranslateTimeStampToFamilyTeamStartHour);
        L.RegFunction("TranslateTimeStampToFamilyTeamEndHour", TranslateTimeStampToFamilyTeamEndHour);
        L.RegFunction("TranslateTimeStampToFamilyFightTeamStartHour", TranslateTimeStampToFamilyFightTeamStartHour);
        L.RegFunction("TranslateTimeStampToFamilyFightTeamStartTimeStamp", TranslateTimeStampToFamilyFightTeamStartTimeStamp);
        L.RegFunction("TranslateTimeStampToFamilyFightTeamEndHour", TranslateTimeStampToFamilyFightTeamEndHour);
        L.RegFunction("TranslateTimeStampToFamilyFightTeamEndTimeStamp", TranslateTimeStampToFamilyFightTeamEndTimeStamp);
        L.RegFunction("StampToDateTime", StampToDateTime);
        L.RegFunction("ProcessFamilyTime", ProcessFamilyTime);
        L.RegFunction("ProcessTimeExpression", ProcessTimeExpression);
        L.RegFunction("SetDefaultFamilyTeamSchedule", SetDefaultFamilyTeamSchedule);
        L.RegFunction("SetDefaultFamilyFightTeamSchedule", SetDefaultFamilyFightTeamSchedule);
        L.RegFunction("SortIntInc", SortIntInc);
        L.RegFunction("GetMacro", GetMacro);
        L.RegFunction("TransforLegionToJson", TransforLegionToJson);
        L.RegFunction("TransforArmyGroupToJson", TransforArmyGroupToJson);
        // New is the only function entry whose Lua name differs from its wrapper's name: scripts
        // call Constant.New() and reach _CreateConstant. __tostring is a metamethod name, so
        // tostring() on a Constant object in Lua is routed to ToLua.op_ToString.
        L.RegFunction("New", _CreateConstant);
        L.RegFunction("__tostring", ToLua.op_ToString);
        // RegVar entries are live: each read of the name in Lua runs the get_ wrapper, and each
        // assignment runs the set_ wrapper. Scripts therefore always see the field's current C#
        // value, never a snapshot taken at registration.
        L.RegVar("IS_IN_REVIEW", get_IS_IN_REVIEW, set_IS_IN_REVIEW);
        // RegConstant stores the literal given here with no link to any field, so Lua reads 720
        // whatever C# code does later. Changing such a value means editing this call.
        L.RegConstant("SCREEN_WIDTH", 720);
        L.RegConstant("SCREEN_HEIGHT", 1280);
        L.RegConstant("CITY_PAGE_SCROLL_THRESHOLD", 10);
        L.RegConstant("HERO_DETAIL_PAGE_SCROLL_THRESHOLD", 100);
        L.RegConstant("CITY_COLLECT_RES_COOL_DOWN_TIME", 1);
        L.RegConstant("CITY_COLLECT_RES_CRAZY_TIMES", 100);
        L.RegConstant("CITY_COLLECT_RES_CRAZY_BASE_AMOUNT", 100);
        L.RegConstant("CITY_COLLECT_RES_CRAZY_TIME", 5);
        L.RegConstant("NEED_EQUIPMENT_COUNT_MAX", 3);
        L.RegConstant("RESOURCE_REFRESH_INTERVAL", 60);
        L.RegConstant("SHOP_REFRESH_INTERVAL", 10800);
        // The LOC_ names from here to LOC_WELCOME_MAX_NUMBER are all int fields with matching get_
        // and set_ wrappers, which push Lua integers and truncate assigned numbers to int.
        L.RegVar("LOC_EVENT_HERO_GET_MAX_NUMBER", get_LOC_EVENT_HERO_GET_MAX_NUMBER, set_LOC_EVENT_HERO_GET_MAX_NUMBER);
        L.RegVar("LOC_EVENT_HERO_OWN_MAX_NUMBER", get_LOC_EVENT_HERO_OWN_MAX_NUMBER, set_LOC_EVENT_HERO_OWN_MAX_NUMBER);
        L.RegVar("LOC_EVENT_HERO_UPGRADE_MAX_NUMBER", get_LOC_EVENT_HERO_UPGRADE_MAX_NUMBER, set_LOC_EVENT_HERO_UPGRADE_MAX_NUMBER);
        L.RegVar("LOC_EVENT_RESOURCE_GET_MAX_NUMBER", get_LOC_EVENT_RESOURCE_GET_MAX_NUMBER, set_LOC_EVENT_RESOURCE_GET_MAX_NUMBER);
        L.RegVar("LOC_EVENT_PROP_GET_MAX_NUMBER", get_LOC_EVENT_PROP_GET_MAX_NUMBER, set_LOC_EVENT_PROP_GET_MAX_NUMBER);
        L.RegVar("LOC_EVENT_RESOURCE_GET2_MAX_NUMBER", get_LOC_EVENT_RESOURCE_GET2_MAX_NUMBER, set_LOC_EVENT_RESOURCE_GET2_MAX_NUMBER);
        L.RegVar("LOC_EVENT_ROBBER_MAX_NUMBER", get_LOC_EVENT_ROBBER_MAX_NUMBER, set_LOC_EVENT_ROBBER_MAX_NUMBER);
        L.RegVar("LOC_EVENT_SECRET_SHOP_MAX_NUMBER", get_LOC_EVENT_SECRET_SHOP_MAX_NUMBER, set_LOC_EVENT_SECRET_SHOP_MAX_NUMBER);
        L.RegVar("LOC_EVENT_NOTHING_MAX_NUMBER", get_LOC_EVENT_NOTHING_MAX_NUMBER, set_LOC_EVENT_NOTHING_MAX_NUMBER);
        L.RegVar("LOC_EVENT_COLLECTION_MAX_NUMBER", get_LOC_EVENT_COLLECTION_MAX_NUMBER, set_LOC_EVENT_COLLECTION_MAX_NUMBER);
        L.RegVar("LOC_EVENT_COMPLETE_MAX_NUMBER", get_LOC_EVENT_COMPLETE_MAX_NUMBER, set_LOC_EVENT_COMPLETE_MAX_NUMBER);
        L.RegVar("LOC_EVENT_DISCOUNT_MAX_NUMBER", get_LOC_EVENT_DISCOUNT_MAX_NUMBER, set_LOC_EVENT_DISCOUNT_MAX_NUMBER);
        L.RegVar("LOC_EVENT_KILL_ROBBER_MAX_NUMBER", get_LOC_EVENT_KILL_ROBBER_MAX_NUMBER, set_LOC_EVENT_KILL_ROBBER_MAX_NUMBER);
        L.RegVar("LOC_EVENT_GOT_TASK_MAX_NUMBER", get_LOC_EVENT_GOT_TASK_MAX_NUMBER, set_LOC_EVENT_GOT_TASK_MAX_NUMBER);
        L.RegVar("LOC_TAX_NOTE3_MAX_NUMBER", get_LOC_TAX_NOTE3_MAX_NUMBER, set_LOC_TAX_NOTE3_MAX_NUMBER);
        L.RegVar("LOC_TAX_NOTE4_MAX_NUMBER", get_LOC_TAX_NOTE4_MAX_NUMBER, set_LOC_TAX_NOTE4_MAX_NUMBER);
        L.RegVar("LOC_WELCOME_MAX_NUMBER", get_LOC_WELCOME_MAX_NUMBER, set_LOC_WELCOME_MAX_NUMBER);
        // Constants and variables are interleaved in this list. Each line adds its own name, so
        // its position only affects the order of registration, not what scripts can reach.
        L.RegConstant("PRE_BATTLE_AUTO_START_TIME", 15);
        // IS_SDKPAY_CLOSE, like CDKEY_SWITCH, is a bool field, so scripts read a real Lua boolean
        // and assign true or false. The int-typed switches further down behave differently in
        // conditions.
        L.RegVar("IS_SDKPAY_CLOSE", get_IS_SDKPAY_CLOSE, set_IS_SDKPAY_CLOSE);
        // The two COLLECT_TAX_INTERVAL variables are float fields. Reads widen to a Lua double and
        // writes narrow to float, so values with no exact float form change slightly on a round
        // trip.
        L.RegVar("COLLECT_TAX_INTERVAL_OLD", get_COLLECT_TAX_INTERVAL_OLD, set_COLLECT_TAX_INTERVAL_OLD);
        L.RegVar("COLLECT_TAX_INTERVAL", get_COLLECT_TAX_INTERVAL, set_COLLECT_TAX_INTERVAL);
        // The literal equals the float nearest to 0.4 widened to double, which is why its digits
        // are 0.4000000059604645. Lua receives that exact double, so a script test such as value
        // == 0.4 is false.
        L.RegConstant("RESOURCE_CHANGED_DISPLAY_INTERVAL", (double)0.4000000059604645);
        L.RegConstant("REFRESH_TASK_STATE_DURATION", 3);
        L.RegConstant("UNLOCK_MODULE_WAIT_TIMER", 3);
        L.RegConstant("PLAYER_UID_START", 10000);
        // The AP_ variables from here to AP_REFRESH_INTERVAL are ints, all read and written
        // through the same push-integer and truncate-on-write pattern.
        L.RegVar("AP_MAX", get_AP_MAX, set_AP_MAX);
        L.RegVar("BUY_AP_PRICE_PARAM", get_BUY_AP_PRICE_PARAM, set_BUY_AP_PRICE_PARAM);
        L.RegVar("YUAN_BAO_COST_OF_REFRESH_SHOP", get_YUAN_BAO_COST_OF_REFRESH_SHOP, set_YUAN_BAO_COST_OF_REFRESH_SHOP);
        L.RegVar("AP_COST_OF_STROLL", get_AP_COST_OF_STROLL, set_AP_COST_OF_STROLL);
        L.RegVar("AP_COST_OF_ROBBER", get_AP_COST_OF_ROBBER, set_AP_COST_OF_ROBBER);
        L.RegVar("AP_COST_OF_ROBBER_BOSS", get_AP_COST_OF_ROBBER_BOSS, set_AP_COST_OF_ROBBER_BOSS);
        L.RegVar("AP_COST_OF_ARENA_MATCH", get_AP_COST_OF_ARENA_MATCH, set_AP_COST_OF_ARENA_MATCH);
        L.RegVar("AP_COST_OF_INVADE", get_AP_COST_OF_INVADE, set_AP_COST_OF_INVADE);
        L.RegVar("AP_MAX_BUY_CCOUNT", get_AP_MAX_BUY_CCOUNT, set_AP_MAX_BUY_CCOUNT);
        L.RegVar("AP_RECOVER_INTERVAL", get_AP_RECOVER_INTERVAL, set_AP_RECOVER_INTERVAL);
        L.RegVar("AP_REFRESH_INTERVAL", get_AP_REFRESH_INTERVAL, set_AP_REFRESH_INTERVAL);
        // COLOR_S to COLOR_C and the color arrays below hold Unity Color data. They are moved with
        // ToLua.Push and ToLua.ToColor or CheckObject rather than as plain numbers, so scripts
        // receive ToLua's mapped color values.
        L.RegVar("COLOR_S", get_COLOR_S, set_COLOR_S);
        L.RegVar("COLOR_A", get_COLOR_A, set_COLOR_A);
        L.RegVar("COLOR_B", get_COLOR_B, set_COLOR_B);
        L.RegVar("COLOR_C", get_COLOR_C, set_COLOR_C);
        L.RegVar("HERO_QUALITY_COLOR_ARRAY", get_HERO_QUALITY_COLOR_ARRAY, set_HERO_QUALITY_COLOR_ARRAY);
        L.RegVar("HERO_QUALITY_COLOR_DARK_ARRAY", get_HERO_QUALITY_COLOR_DARK_ARRAY, set_HERO_QUALITY_COLOR_DARK_ARRAY);
        L.RegVar("heroFillTopColorArray", get_heroFillTopColorArray, set_heroFillTopColorArray);
        L.RegVar("heroFillBottomColorArray", get_heroFillBottomColorArray, set_heroFillBottomColorArray);
        L.RegVar("heroEvoDecorationColorArray", get_heroEvoDecorationColorArray, set_heroEvoDecorationColorArray);
        // The Str_ variables are strings, separate from the Color fields with the same letters
        // above; writing one does not update the other.
        L.RegVar("Str_COLOR_S", get_Str_COLOR_S, set_Str_COLOR_S);
        L.RegVar("Str_COLOR_A", get_Str_COLOR_A, set_Str_COLOR_A);
        L.RegVar("Str_COLOR_B", get_Str_COLOR_B, set_Str_COLOR_B);
        L.RegVar("Str_COLOR_C", get_Str_COLOR_C, set_Str_COLOR_C);
        L.RegVar("Str_COLOR_Prepare", get_Str_COLOR_Prepare, set_Str_COLOR_Prepare);
        L.RegVar("green_font_color", get_green_font_color, set_green_font_color);
        // The sprite-name arrays are string[] fields and can only be set by passing a whole
        // string[] object, which CheckObject verifies by type.
        L.RegVar("qualityOutlineSpriteNameArray", get_qualityOutlineSpriteNameArray, set_qualityOutlineSpriteNameArray);
        L.RegVar("qualityOutlineSpriteNameArray2", get_qualityOutlineSpriteNameArray2, set_qualityOutlineSpriteNameArray2);
        L.RegVar("soulTopSpriteNameArray", get_soulTopSpriteNameArray, set_soulTopSpriteNameArray);
        L.RegVar("soulBottomSpriteNameArray", get_soulBottomSpriteNameArray, set_soulBottomSpriteNameArray);
        L.RegVar("propItemTopColorArray", get_propItemTopColorArray, set_propItemTopColorArray);
        L.RegVar("propItemBottomColorArray", get_propItemBottomColorArray, set_propItemBottomColorArray);
        L.RegVar("evolutionOnceDecorationSpriteNameArray", get_evolutionOnceDecorationSpriteNameArray, set_evolutionOnceDecorationSpriteNameArray);
        L.RegVar("evolutionTwiceDexorationSpriteNameArray", get_evolutionTwiceDexorationSpriteNameArray, set_evolutionTwiceDexorationSpriteNameArray);
        // RESOURCE_PRODUCE_RANK_MAX is a fixed number in Lua, unlike the PK_ and recharge id
        // values that follow, which scripts can both read and overwrite.
        L.RegConstant("RESOURCE_PRODUCE_RANK_MAX", 4);
        L.RegVar("PK_ARMY_MAX_COUNT", get_PK_ARMY_MAX_COUNT, set_PK_ARMY_MAX_COUNT);
        L.RegVar("PK_ARMY_HERO_MAX_COUNT", get_PK_ARMY_HERO_MAX_COUNT, set_PK_ARMY_HERO_MAX_COUNT);
        L.RegVar("MONTH_CARD_RECHARGE_ID", get_MONTH_CARD_RECHARGE_ID, set_MONTH_CARD_RECHARGE_ID);
        L.RegVar("MONTH_CARD_RECHARGE_ID2", get_MONTH_CARD_RECHARGE_ID2, set_MONTH_CARD_RECHARGE_ID2);
        L.RegVar("NEW_PLAYER_GIFT_BAG_RECHARGE_ID_1", get_NEW_PLAYER_GIFT_BAG_RECHARGE_ID_1, set_NEW_PLAYER_GIFT_BAG_RECHARGE_ID_1);
        L.RegVar("NEW_PLAYER_GIFT_BAG_RECHARGE_ID_2", get_NEW_PLAYER_GIFT_BAG_RECHARGE_ID_2, set_NEW_PLAYER_GIFT_BAG_RECHARGE_ID_2);
        L.RegVar("NEW_PLAYER_GIFT_BAG_RECHARGE_ID_3", get_NEW_PLAYER_GIFT_BAG_RECHARGE_ID_3, set_NEW_PLAYER_GIFT_BAG_RECHARGE_ID_3);
        L.RegVar("MAX_SOLDIER_TRAIN_LEVEL", get_MAX_SOLDIER_TRAIN_LEVEL, set_MAX_SOLDIER_TRAIN_LEVEL);
        L.RegVar("MAX_HERO_LEVEL", get_MAX_HERO_LEVEL, set_MAX_HERO_LEVEL);
        L.RegVar("MAX_HERO_LEVEL_Q1", get_MAX_HERO_LEVEL_Q1, set_MAX_HERO_LEVEL_Q1);
        L.RegVar("MAX_HERO_LEVEL_Q2", get_MAX_HERO_LEVEL_Q2, set_MAX_HERO_LEVEL_Q2);
        L.RegVar("MAX_HERO_LEVEL_Q3", get_MAX_HERO_LEVEL_Q3, set_MAX_HERO_LEVEL_Q3);
        L.RegVar("MAX_HERO_LEVEL_Q4", get_MAX_HERO_LEVEL_Q4, set_MAX_HERO_LEVEL_Q4);
        L.RegVar("MAX_BUILDING_LEVEL", get_MAX_BUILDING_LEVEL, set_MAX_BUILDING_LEVEL);
        // HERO_SKILL_UNLOCKED_LEVEL_LIST is a List<int> field pushed with PushObject. Its setter
        // accepts only a value that passes CheckObject for List<int>, and CalMaxValue takes the
        // same type.
        L.RegVar("HERO_SKILL_UNLOCKED_LEVEL_LIST", get_HERO_SKILL_UNLOCKED_LEVEL_LIST, set_HERO_SKILL_UNLOCKED_LEVEL_LIST);
        L.RegVar("HERO_START_TRAIN_LEVEL", get_HERO_START_TRAIN_LEVEL, set_HERO_START_TRAIN_LEVEL);
        L.RegVar("CDKEY_SWITCH", get_CDKEY_SWITCH, set_CDKEY_SWITCH);
        L.RegVar("TAX_AVAILABLE_ROBBER_THRESHOLD", get_TAX_AVAILABLE_ROBBER_THRESHOLD, set_TAX_AVAILABLE_ROBBER_THRESHOLD);
        L.RegVar("TOURNAMENT_FIGHT_COUNT_MAX", get_TOURNAMENT_FIGHT_COUNT_MAX, set_TOURNAMENT_FIGHT_COUNT_MAX);
        L.RegVar("TOURNAMENT_RESET_COUNT_MAX", get_TOURNAMENT_RESET_COUNT_MAX, set_TOURNAMENT_RESET_COUNT_MAX);
        // ENABLE_FAMILY_TEAM is an int, not a bool, so Lua receives a number. In Lua every number,
        // including 0, counts as true, so scripts must compare it with a number rather than test
        // it directly. The same holds for EANBLE_OUTLOG, ENABLE_WX_SHARE and
        // networkRequestSendJustOne.
        L.RegVar("ENABLE_FAMILY_TEAM", get_ENABLE_FAMILY_TEAM, set_ENABLE_FAMILY_TEAM);
        L.RegVar("ENTER_FAMILY_LEVEL", get_ENTER_FAMILY_LEVEL, set_ENTER_FAMILY_LEVEL);
        L.RegVar("AC_SEND_TROOP_COUNT_MAX", get_AC_SEND_TROOP_COUNT_MAX, set_AC_SEND_TROOP_COUNT_MAX);
        L.RegVar("AC_GATE_ATTACK_TROOP_COUNT_MAX", get_AC_GATE_ATTACK_TROOP_COUNT_MAX, set_AC_GATE_ATTACK_TROOP_COUNT_MAX);
        L.RegVar("AC_GATE_DEFENCE_TROOP_COUNT_MAX", get_AC_GATE_DEFENCE_TROOP_COUNT_MAX, set_AC_GATE_DEFENCE_TROOP_COUNT_MAX);
        L.RegVar("AC_GATE_SEND_TROOP_COUNT_MAX", get_AC_GATE_SEND_TROOP_COUNT_MAX, set_AC_GATE_SEND_TROOP_COUNT_MAX);
        L.RegVar("AC_SIEGE_PLAYER_NUM_PER_TROOP", get_AC_SIEGE_PLAYER_NUM_PER_TROOP, set_AC_SIEGE_PLAYER_NUM_PER_TROOP);
        // AC_Open_Time is a long. Its getter pushes it with tolua_pushint64 to keep all 64 bits,
        // while its setter reads a plain Lua number through a double. SECRET_SHOP_DURATION follows
        // the same pattern.
        L.RegVar("AC_Open_Time", get_AC_Open_Time, set_AC_Open_Time);
        L.RegVar("TIGER_MACHINE_AP_CONSUMPTION", get_TIGER_MACHINE_AP_CONSUMPTION, set_TIGER_MACHINE_AP_CONSUMPTION);
        L.RegVar("EANBLE_OUTLOG", get_EANBLE_OUTLOG, set_EANBLE_OUTLOG);
        L.RegVar("CREATE_FAMILY_COST", get_CREATE_FAMILY_COST, set_CREATE_FAMILY_COST);
        L.RegVar("CHANGE_FAMILY_NAME_COST", get_CHANGE_FAMILY_NAME_COST, set_CHANGE_FAMILY_NAME_COST);
        L.RegVar("TRADER_PRICE_PARAM", get_TRADER_PRICE_PARAM, set_TRADER_PRICE_PARAM);
        L.RegVar("TRADER_BUY_MAX", get_TRADER_BUY_MAX, set_TRADER_BUY_MAX);
        L.RegVar("VIP_JUMP_WAR", get_VIP_JUMP_WAR, set_VIP_JUMP_WAR);
        L.RegVar("VIP_AUTO_STROLL", get_VIP_AUTO_STROLL, set_VIP_AUTO_STROLL);
        L.RegVar("VIP_FAST_RECRUIT", get_VIP_FAST_RECRUIT, set_VIP_FAST_RECRUIT);
        L.RegVar("AUTO_TIGER_MACHINE_CITY_LEVEL", get_AUTO_TIGER_MACHINE_CITY_LEVEL, set_AUTO_TIGER_MACHINE_CITY_LEVEL);
        L.RegVar("MAX_CITY_LEVEL", get_MAX_CITY_LEVEL, set_MAX_CITY_LEVEL);
        L.RegVar("FAMILY_SHOP_REFRESH_COST", get_FAMILY_SHOP_REFRESH_COST, set_FAMILY_SHOP_REFRESH_COST);
        L.RegVar("FAMILY_SHOP_REFRESH_COST_ADD", get_FAMILY_SHOP_REFRESH_COST_ADD, set_FAMILY_SHOP_REFRESH_COST_ADD);
        L.RegVar("MONEY_PACKET_VIP_LEVEL", get_MONEY_PACKET_VIP_LEVEL, set_MONEY_PACKET_VIP_LEVEL);
        L.RegVar("GROW_FUND_YB_PRICE", get_GROW_FUND_YB_PRICE, set_GROW_FUND_YB_PRICE);
        L.RegVar("GROW_FUND_NEED_VIP_LEVEL", get_GROW_FUND_NEED_VIP_LEVEL, set_GROW_FUND_NEED_VIP_LEVEL);
        L.RegVar("MAX_EVOLVE_LEVEL", get_MAX_EVOLVE_LEVEL, set_MAX_EVOLVE_LEVEL);
        L.RegVar("MAX_WORLD_CHAT_DATA_COUNT", get_MAX_WORLD_CHAT_DATA_COUNT, set_MAX_WORLD_CHAT_DATA_COUNT);
        L.RegVar("MAX_PRIVATE_CHAT_DATA_COUNT", get_MAX_PRIVATE_CHAT_DATA_COUNT, set_MAX_PRIVATE_CHAT_DATA_COUNT);
        L.RegVar("SECRET_SHOP_DURATION", get_SECRET_SHOP_DURATION, set_SECRET_SHOP_DURATION);
        L.RegVar("ENABLE_WX_SHARE", get_ENABLE_WX_SHARE, set_ENABLE_WX_SHARE);
        L.RegVar("HERO_PAY_MIN_JIFEN", get_HERO_PAY_MIN_JIFEN, set_HERO_PAY_MIN_JIFEN);
        L.RegVar("MAX_PRE_ATTACK_CITY_FIGHT_COUNT", get_MAX_PRE_ATTACK_CITY_FIGHT_COUNT, set_MAX_PRE_ATTACK_CITY_FIGHT_COUNT);
        L.RegVar("MAX_HERO_GROUP_COUNT", get_MAX_HERO_GROUP_COUNT, set_MAX_HERO_GROUP_COUNT);
        L.RegVar("LUCK_FULL", get_LUCK_FULL, set_LUCK_FULL);
        L.RegVar("GEM_FULL", get_GEM_FULL, set_GEM_FULL);
        L.RegVar("CURRENT_ARMY_STORAGE_INDEX", get_CURRENT_ARMY_STORAGE_INDEX, set_CURRENT_ARMY_STORAGE_INDEX);
        L.RegVar("NOT_OPEN_LEVEL_ID", get_NOT_OPEN_LEVEL_ID, set_NOT_OPEN_LEVEL_ID);
        L.RegVar("MAX_LEGION_COUNT", get_MAX_LEGION_COUNT, set_MAX_LEGION_COUNT);
        L.RegVar("HERO_ATRRIBUTE_MAX_VALUE", get_HERO_ATRRIBUTE_MAX_VALUE, set_HERO_ATRRIBUTE_MAX_VALUE);
        L.RegVar("HERO_ATTRIBUTE_RADAR_MAX_VALUE", get_HERO_ATTRIBUTE_RADAR_MAX_VALUE, set_HERO_ATTRIBUTE_RADAR_MAX_VALUE);
        L.RegVar("HERO_STAR2_TRANSFER", get_HERO_STAR2_TRANSFER, set_HERO_STAR2_TRANSFER);
        L.RegVar("factionTroopCreatePrice", get_factionTroopCreatePrice, set_factionTroopCreatePrice);
        L.RegVar("factionBuffPrice", get_factionBuffPrice, set_factionBuffPrice);
        L.RegVar("factionBuffTotal", get_factionBuffTotal, set_factionBuffTotal);
        L.RegVar("factionCycleMove", get_factionCycleMove, set_factionCycleMove);
        L.RegVar("factionCycleRest", get_factionCycleRest, set_factionCycleRest);
        L.RegVar("factionMinPower", get_factionMinPower, set_factionMinPower);
        L.RegVar("invadeGoldUnit", get_invadeGoldUnit, set_invadeGoldUnit);
        L.RegVar("houseLevyCoinBase", get_houseLevyCoinBase, set_houseLevyCoinBase);
        L.RegVar("levyNum", get_levyNum, set_levyNum);
        L.RegVar("invadeFindDuration", get_invadeFindDuration, set_invadeFindDuration);
        L.RegVar("invadeBeginClose", get_invadeBeginClose, set_invadeBeginClose);
        L.RegVar("invadeEndClose", get_invadeEndClose, set_invadeEndClose);
        L.RegVar("ResourcePointTime", get_ResourcePointTime, set_ResourcePointTime);
        L.RegVar("realmChatLevel", get_realmChatLevel, set_realmChatLevel);
        L.RegVar("traderRefreshYB", get_traderRefreshYB, set_traderRefreshYB);
        L.RegVar("robberCityLevel", get_robberCityLevel, set_robberCityLevel);
        L.RegVar("leadArmyTimes", get_leadArmyTimes, set_leadArmyTimes);
        L.RegVar("strollDelegateLevel", get_strollDelegateLevel, set_strollDelegateLevel);
        L.RegVar("STROLL_EVENT_KILL_ROBBER_NUM", get_STROLL_EVENT_KILL_ROBBER_NUM, set_STROLL_EVENT_KILL_ROBBER_NUM);
        L.RegVar("unlockModuleStroll", get_unlockModuleStroll, set_unlockModuleStroll);
        L.RegVar("unlockModuleBuild", get_unlockModuleBuild, set_unlockModuleBuild);
        L.RegVar("unlockModuleTrain", get_unlockModuleTrain, set_unlockModuleTrain);
        L.RegVar("unlockModuleInstitute", get_unlockModuleInstitute, set_unlockModuleInstitute);
        L.RegVar("Hero_Max_Star_Count", get_Hero_Max_Star_Count, set_Hero_Max_Star_Count);
        L.RegVar("User_March_Token_Max", get_User_March_Token_Max, set_User_March_Token_Max);
        L.RegVar("Family_Siege_Level", get_Family_Siege_Level, set_Family_Siege_Level);
        L.RegVar("Siege_Daily_Atk_Send", get_Siege_Daily_Atk_Send, set_Siege_Daily_Atk_Send);
        L.RegVar("Siege_Daily_Def_Send", get_Siege_Daily_Def_Send, set_Siege_Daily_Def_Send);
        L.RegVar("Siege_City_Daily_Send", get_Siege_City_Daily_Send, set_Siege_City_Daily_Send);
        // The two *_TIME values are strings, and the four hour lists after them are List<int>.
        // ProcessTimeExpression below takes exactly one string and two List<int> by reference, the
        // same combination of types.
        L.RegVar("FAMILY_TEAM_TIME", get_FAMILY_TEAM_TIME, set_FAMILY_TEAM_TIME);
        L.RegVar("FAMILY_FIGHT_TEAM_TIME", get_FAMILY_FIGHT_TEAM_TIME, set_FAMILY_FIGHT_TEAM_TIME);
        L.RegVar("familyTeamStartHourList", get_familyTeamStartHourList, set_familyTeamStartHourList);
        L.RegVar("familyTeamEndHourList", get_familyTeamEndHourList, set_familyTeamEndHourList);
        L.RegVar("familyFightTeamEndHourList", get_familyFightTeamEndHourList, set_familyFightTeamEndHourList);
        L.RegVar("familyFightTeamStartHourList", get_familyFightTeamStartHourList, set_familyFightTeamStartHourList);
        L.RegVar("networkRequestSendJustOne", get_networkRequestSendJustOne, set_networkRequestSendJustOne);
        // EndClass closes the Constant table opened by BeginClass, so every registration must come
        // before this call.
        L.EndClass();
    }

	/// <summary>
	/// Takes no arguments and pushes none. CheckArgsCount takes the count from the stack, so it
	/// rejects a call with any argument, even an explicit nil. Returning 0 tells Lua there are no
	/// results. Constant.Initialize runs inside the try, so an exception it throws reaches the
	/// script as a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		// The try spans both the argument check and the call, so an exception from either one
		// lands in the same catch and takes the same path back to Lua.
		try
		{
			// A count of zero means scripts call Constant.Initialize() with nothing inside the
			// parentheses.
			ToLua.CheckArgsCount(L, 0);
			Constant.Initialize();
			return 0;
		}
		catch (Exception e)
		{
			// toluaL_exception raises the caught exception in Lua as an error, and its return
			// value is passed back as this function's result. Every wrapper here repeats this
			// pattern.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads one number, narrows it to float for Constant.TimeToDiamondCost and pushes the int it
	/// returns. The narrowing keeps about seven significant digits: 123456789 arrives as 123456792,
	/// while whole values up to 16777216 pass through exactly.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TimeToDiamondCost(IntPtr L)
	{
		try
		{
			// Requires exactly one argument. luaL_checknumber then accepts a number or a numeric
			// string such as "60" and raises a Lua error for anything else, so the cast never sees
			// a non-number.
			ToLua.CheckArgsCount(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			int o = Constant.TimeToDiamondCost(arg0);
			// lua_pushinteger pushes the int cost, and returning 1 marks it as the single return
			// value.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes one JsonObject to Constant.SyncGlobalData and returns nothing. CheckObject checks the
	/// argument against typeof(JsonObject) before the call, so a value of another type fails in
	/// this wrapper rather than inside Constant.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SyncGlobalData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			JsonObject arg0 = (JsonObject)ToLua.CheckObject(L, 1, typeof(JsonObject));
			// If SyncGlobalData throws partway, the catch below only reports the error; this
			// wrapper does not undo any state Constant changed before throwing.
			Constant.SyncGlobalData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads one number as int and pushes the int Constant returns. The cast truncates toward zero,
	/// so 2.7 arrives as 2 and -0.5 as 0; computed indexes are truncated, not rounded.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TranslateSkillIndexToUnlockedLevel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int o = Constant.TranslateSkillIndexToUnlockedLevel(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Picks the overload by argument count: three numbers go to the three-byte ColorByteToFloat,
	/// four go to the four-byte one, and any other count raises a Lua error naming the method. Each
	/// number is cast to byte, so 128.9 becomes 128. Values outside 0 to 255 give an unspecified
	/// byte in an unchecked context, so scripts must stay within that range.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ColorByteToFloat(IntPtr L)
	{
		try
		{
			// lua_gettop equals the argument count here because nothing has been pushed yet in
			// this call.
			int count = LuaDLL.lua_gettop(L);

			// The two overloads differ only in arity, so the count alone chooses between them and
			// no type test is needed.
			if (count == 3)
			{
				byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 1);
				byte arg1 = (byte)LuaDLL.luaL_checknumber(L, 2);
				byte arg2 = (byte)LuaDLL.luaL_checknumber(L, 3);
				// The result is a Unity Color struct, which ToLua.Push hands over through ToLua's
				// color mapping as the one return value.
				Color o = Constant.ColorByteToFloat(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 1);
				byte arg1 = (byte)LuaDLL.luaL_checknumber(L, 2);
				byte arg2 = (byte)LuaDLL.luaL_checknumber(L, 3);
				byte arg3 = (byte)LuaDLL.luaL_checknumber(L, 4);
				// The fourth byte is passed as the last argument of the four-byte overload; which
				// channel it becomes is decided by Constant, not here.
				Color o = Constant.ColorByteToFloat(arg0, arg1, arg2, arg3);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// luaL_throw raises the Lua error itself, so calls with 0, 1, 2, or 5 or more
				// arguments never reach Constant.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Constant.ColorByteToFloat");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes one string to Constant.GetStringHashCode and pushes the int result. Because the
	/// result is an int, Lua receives a whole number in the signed 32-bit range, from -2147483648
	/// to 2147483647, and it may be negative.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetStringHashCode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			int o = Constant.GetStringHashCode(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads one number as long, gets a string from Constant.TranslateTimer and pushes it. The long
	/// comes through a double, so not every whole number beyond 2^53 is exact: 9007199254740993
	/// arrives as 9007199254740992. Every long argument read with luaL_checknumber in this file has
	/// that limit.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TranslateTimer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 1);
			string o = Constant.TranslateTimer(arg0);
			// lua_pushstring converts the C# string into a Lua string, so the script gets an
			// ordinary string, not a C# object.
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one number truncated to int and returns one integer. This wrapper,
	/// CalHeroPropertyQuotient and CalHeroRadarChartMaxValue share this shape and differ only in
	/// the Constant method they call. A change to one Constant signature therefore needs only its
	/// own wrapper changed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CalHeroPropertyMaxValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// A number outside the int range, such as 3e9, converts to an unspecified int in an
			// unchecked context, so callers must keep the argument within int limits.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int o = Constant.CalHeroPropertyMaxValue(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same one-int shape; the value pushed is exactly what Constant.CalHeroPropertyQuotient
	/// returns, with no rounding or clamping added here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CalHeroPropertyQuotient(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int o = Constant.CalHeroPropertyQuotient(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards the truncated int to Constant.CalHeroRadarChartMaxValue and pushes the int it
	/// returns as the one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CalHeroRadarChartMaxValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int o = Constant.CalHeroRadarChartMaxValue(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one List&lt;int&gt; and pushes the int from Constant.CalMaxValue. The argument is
	/// checked against typeof(List&lt;int&gt;), so scripts pass a List&lt;int&gt; object, for
	/// example one read from HERO_SKILL_UNLOCKED_LEVEL_LIST or a family hour list.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CalMaxValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			List<int> arg0 = (List<int>)ToLua.CheckObject(L, 1, typeof(List<int>));
			// What CalMaxValue does with an empty list is decided inside Constant; this wrapper
			// adds no check of its own.
			int o = Constant.CalMaxValue(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads one stamp as long, through a double as noted on TranslateTimer, and pushes the int
	/// that Constant.TranslateTimeStampToFamilyTeamStartHour returns.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TranslateTimeStampToFamilyTeamStartHour(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 1);
			int o = Constant.TranslateTimeStampToFamilyTeamStartHour(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the stamp the same way as the start-hour wrapper, so both methods receive an identical
	/// long when a script passes them the same number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TranslateTimeStampToFamilyTeamEndHour(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 1);
			int o = Constant.TranslateTimeStampToFamilyTeamEndHour(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same stamp handling, this time forwarding to the fight-team start method and pushing one
	/// int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TranslateTimeStampToFamilyFightTeamStartHour(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 1);
			int o = Constant.TranslateTimeStampToFamilyFightTeamStartHour(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Unlike the hour wrappers, the result is a long and goes out with tolua_pushint64 rather than
	/// lua_pushinteger, so all 64 bits reach Lua. The incoming stamp, by contrast, still passed
	/// through a double.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TranslateTimeStampToFamilyFightTeamStartTimeStamp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 1);
			// The long result is kept in o so that tolua_pushint64 can push it without narrowing
			// it to int.
			long o = Constant.TranslateTimeStampToFamilyFightTeamStartTimeStamp(arg0);
			LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes an int result like the other hour wrappers; only the Constant method it calls
	/// differs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TranslateTimeStampToFamilyFightTeamEndHour(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 1);
			int o = Constant.TranslateTimeStampToFamilyFightTeamEndHour(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Mirrors the fight-team start-timestamp wrapper: the stamp comes in through a double, and the
	/// 64-bit result goes out through tolua_pushint64.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TranslateTimeStampToFamilyFightTeamEndTimeStamp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 1);
			long o = Constant.TranslateTimeStampToFamilyFightTeamEndTimeStamp(arg0);
			LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Converts one stamp to a DateTime and pushes it with PushObject. DateTime is a struct, so it
	/// is boxed when passed as object. The script holds that boxed value, and later changes to any
	/// C# DateTime variable do not reach it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StampToDateTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 1);
			DateTime o = Constant.StampToDateTime(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments and returns no results, so the call can only act through Constant's
	/// static state.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ProcessFamilyTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Constant.ProcessFamilyTime();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a string and two List&lt;int&gt;, calls Constant.ProcessTimeExpression with both lists
	/// by ref, then pushes the two list variables and returns 2. Because ref lets Constant replace
	/// either list with a new object, the pushes send back whatever the variables hold after the
	/// call. Scripts should therefore use the two return values rather than the lists they passed
	/// in.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ProcessTimeExpression(IntPtr L)
	{
		try
		{
			// Requires exactly three arguments: the string first, then the two lists in the order
			// they are passed by ref.
			ToLua.CheckArgsCount(L, 3);
			string arg0 = ToLua.CheckString(L, 1);
			List<int> arg1 = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
			List<int> arg2 = (List<int>)ToLua.CheckObject(L, 3, typeof(List<int>));
			// ref needs assignable variables, which is why the lists are held in arg1 and arg2
			// instead of being passed straight from CheckObject.
			Constant.ProcessTimeExpression(arg0, ref arg1, ref arg2);
			// The push order fixes the Lua return order: the first result corresponds to argument
			// 2, the second to argument 3.
			ToLua.PushObject(L, arg1);
			ToLua.PushObject(L, arg2);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments and returns no results. It changes Constant's static state, and scripts
	/// see the outcome through later reads of the registered variables.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDefaultFamilyTeamSchedule(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Constant.SetDefaultFamilyTeamSchedule();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Counterpart for the fight-team schedule. The two SetDefault wrappers are independent, so
	/// calling one here does not run the other.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDefaultFamilyFightTeamSchedule(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Constant.SetDefaultFamilyFightTeamSchedule();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Truncates two numbers to int, passes them in order to Constant.SortIntInc and pushes the int
	/// it returns. The two-ints-to-int shape matches Comparison&lt;int&gt;, but this wrapper only
	/// forwards one call and sorts nothing itself.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SortIntInc(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The arguments keep their order, so swapping them in a script swaps them for
			// Constant; the sign of the result is decided by Constant.
			int o = Constant.SortIntInc(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments and pushes the string from Constant.GetMacro as a Lua string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMacro(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string o = Constant.GetMacro();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one Legion, checked against typeof(Legion), and pushes the JsonArray built by
	/// Constant.TransforLegionToJson as a C# object. Scripts hold the SimpleJson array itself and
	/// can pass it to C# methods that take a JsonArray.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TransforLegionToJson(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject validates the type before the cast, so the cast only changes the static
			// type of the returned object.
			Legion arg0 = (Legion)ToLua.CheckObject(L, 1, typeof(Legion));
			JsonArray o = Constant.TransforLegionToJson(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same pattern for ArmyGroup, except the result is a JsonObject, the key-value type of
	/// SimpleJson, rather than a JsonArray.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TransforArmyGroupToJson(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyGroup arg0 = (ArmyGroup)ToLua.CheckObject(L, 1, typeof(ArmyGroup));
			JsonObject o = Constant.TransforArmyGroupToJson(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Bound as New: takes no arguments, builds a Constant with its parameterless constructor and
	/// pushes it as one object. Every other entry in this file reaches Constant statically, so an
	/// instance offers scripts nothing bound here beyond __tostring.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateConstant(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// A fresh object is made on each call, so two New() calls give two distinct instances.
			Constant obj = new Constant();
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getters read nothing from the stack, push the field's current value and return 1. This one
	/// pushes a real Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IS_IN_REVIEW(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Constant.IS_IN_REVIEW);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setters take the new value from stack slot 2, leaving slot 1 unread, store it in the static
	/// field and return 0. This one reads the value with luaL_checkboolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IS_IN_REVIEW(IntPtr L)
	{
		try
		{
			// The value is read before the assignment, so if the read raises an error the field
			// keeps its old value.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Constant.IS_IN_REVIEW = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The LOC_ getters push with lua_pushinteger. Every int fits exactly in a Lua number, so reads
	/// never lose precision.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LOC_EVENT_HERO_GET_MAX_NUMBER(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.LOC_EVENT_HERO_GET_MAX_NUMBER);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The int cast truncates assigned numbers toward zero, so writing 5.5 and reading it back
	/// gives 5.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LOC_EVENT_HERO_GET_MAX_NUMBER(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.LOC_EVENT_HERO_GET_MAX_NUMBER = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads Constant at the moment the script indexes the name, so a value written by C# code
	/// shows up on the next read with no refresh step.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LOC_EVENT_HERO_OWN_MAX_NUMBER(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.LOC_EVENT_HERO_OWN_MAX_NUMBER);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// luaL_checknumber at slot 2 raises a Lua error for a non-numeric value such as a table. The
	/// assignment after it is then never reached, so the field is unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LOC_EVENT_HERO_OWN_MAX_NUMBER(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.LOC_EVENT_HERO_OWN_MAX_NUMBER = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LOC_EVENT_HERO_UPGRADE_MAX_NUMBER(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.LOC_EVENT_HERO_UPGRADE_MAX_NUMBER);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Negative numbers pass through with truncation only: -3.7 stores -3. Nothing in this setter
	/// clamps the value, so any range rule belongs to the code that uses the field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LOC_EVENT_HERO_UPGRADE_MAX_NUMBER(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.LOC_EVENT_HERO_UPGRADE_MAX_NUMBER = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LOC_EVENT_RESOURCE_GET_MAX_NUMBER(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.LOC_EVENT_RESOURCE_GET_MAX_NUMBER);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A numeric string such as "12" is accepted too, because luaL_checknumber converts strings
	/// that look like numbers, so 12 is stored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LOC_EVENT_RESOURCE_GET_MAX_NUMBER(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.LOC_EVENT_RESOURCE_GET_MAX_NUMBER = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The static field access sits inside the try. If Constant's type initializer fails on first
	/// access, the resulting exception comes back to the script as a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LOC_EVENT_PROP_GET_MAX_NUMBER(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.LOC_EVENT_PROP_GET_MAX_NUMBER);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writing a LOC_ value through this setter changes only this field; no other LOC_ limit is
	/// adjusted to match.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LOC_EVENT_PROP_GET_MAX_NUMBER(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.LOC_EVENT_PROP_GET_MAX_NUMBER = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LOC_EVENT_RESOURCE_GET2_MAX_NUMBER(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.LOC_EVENT_RESOURCE_GET2_MAX_NUMBER);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A number past the int range, such as 3e9, does not saturate at int.MaxValue; the unchecked
	/// cast gives an unspecified int. Scripts must keep assigned values within about plus or minus
	/// 2.1 billion.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LOC_EVENT_RESOURCE_GET2_MAX_NUMBER(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.LOC_EVENT_RESOURCE_GET2_MAX_NUMBER = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LOC_EVENT_ROBBER_MAX_NUMBER(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.LOC_EVENT_ROBBER_MAX_NUMBER);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The new value takes effect at once for every later reader, C# or Lua, because this one
	/// static field is the only place it is held.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LOC_EVENT_ROBBER_MAX_NUMBER(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.LOC_EVENT_ROBBER_MAX_NUMBER = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The Lua name and the field name are identical for every variable registered in this file, so
	/// the RegVar line, its getter and its setter can be found with one search.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LOC_EVENT_SECRET_SHOP_MAX_NUMBER(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.LOC_EVENT_SECRET_SHOP_MAX_NUMBER);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LOC_EVENT_SECRET_SHOP_MAX_NUMBER(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.LOC_EVENT_SECRET_SHOP_MAX_NUMBER = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LOC_EVENT_NOTHING_MAX_NUMBER(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.LOC_EVENT_NOTHING_MAX_NUMBER);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LOC_EVENT_NOTHING_MAX_NUMBER(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.LOC_EVENT_NOTHING_MAX_NUMBER = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LOC_EVENT_COLLECTION_MAX_NUMBER(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.LOC_EVENT_COLLECTION_MAX_NUMBER);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returning 0 reports that the assignment produced no Lua results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LOC_EVENT_COLLECTION_MAX_NUMBER(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.LOC_EVENT_COLLECTION_MAX_NUMBER = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LOC_EVENT_COMPLETE_MAX_NUMBER(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.LOC_EVENT_COMPLETE_MAX_NUMBER);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LOC_EVENT_COMPLETE_MAX_NUMBER(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.LOC_EVENT_COMPLETE_MAX_NUMBER = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The stored int is pushed unchanged, including 0 and negative values; the getter adds no
	/// default or floor.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LOC_EVENT_DISCOUNT_MAX_NUMBER(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.LOC_EVENT_DISCOUNT_MAX_NUMBER);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LOC_EVENT_DISCOUNT_MAX_NUMBER(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.LOC_EVENT_DISCOUNT_MAX_NUMBER = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LOC_EVENT_KILL_ROBBER_MAX_NUMBER(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.LOC_EVENT_KILL_ROBBER_MAX_NUMBER);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LOC_EVENT_KILL_ROBBER_MAX_NUMBER(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.LOC_EVENT_KILL_ROBBER_MAX_NUMBER = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LOC_EVENT_GOT_TASK_MAX_NUMBER(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.LOC_EVENT_GOT_TASK_MAX_NUMBER);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LOC_EVENT_GOT_TASK_MAX_NUMBER(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.LOC_EVENT_GOT_TASK_MAX_NUMBER = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// LOC_TAX_NOTE3_MAX_NUMBER and LOC_TAX_NOTE4_MAX_NUMBER are independent fields, so setting one
	/// leaves the other untouched.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LOC_TAX_NOTE3_MAX_NUMBER(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.LOC_TAX_NOTE3_MAX_NUMBER);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LOC_TAX_NOTE3_MAX_NUMBER(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.LOC_TAX_NOTE3_MAX_NUMBER = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LOC_TAX_NOTE4_MAX_NUMBER(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.LOC_TAX_NOTE4_MAX_NUMBER);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LOC_TAX_NOTE4_MAX_NUMBER(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.LOC_TAX_NOTE4_MAX_NUMBER = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LOC_WELCOME_MAX_NUMBER(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.LOC_WELCOME_MAX_NUMBER);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LOC_WELCOME_MAX_NUMBER(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.LOC_WELCOME_MAX_NUMBER = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the bool as a Lua boolean, so a script can use it directly in a condition, unlike the
	/// int-typed switches.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IS_SDKPAY_CLOSE(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Constant.IS_SDKPAY_CLOSE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IS_SDKPAY_CLOSE(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Constant.IS_SDKPAY_CLOSE = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// lua_pushnumber widens the float to double, so a stored 0.1f reads back in Lua as
	/// 0.10000000149011612 rather than 0.1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COLLECT_TAX_INTERVAL_OLD(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Constant.COLLECT_TAX_INTERVAL_OLD);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Assigned numbers are narrowed to float: writing 1/3 stores 0.33333334f, so comparing a
	/// read-back value with the original double is not exact.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_COLLECT_TAX_INTERVAL_OLD(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Constant.COLLECT_TAX_INTERVAL_OLD = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the same float handling as COLLECT_TAX_INTERVAL_OLD. The two fields are separate, so a
	/// script must write each one it means to change.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COLLECT_TAX_INTERVAL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, Constant.COLLECT_TAX_INTERVAL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_COLLECT_TAX_INTERVAL(IntPtr L)
	{
		try
		{
			// The cast also limits magnitude: numbers beyond about 3.4e38 become float infinity,
			// which is then stored as is.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			Constant.COLLECT_TAX_INTERVAL = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The AP_ getters push ints. None of these wrappers relate one AP_ field to another, so no
	/// limit such as AP_MAX is applied when another field is set.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AP_MAX(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.AP_MAX);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only this field is written; no other Constant member is recalculated by this setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AP_MAX(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.AP_MAX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BUY_AP_PRICE_PARAM(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.BUY_AP_PRICE_PARAM);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BUY_AP_PRICE_PARAM(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.BUY_AP_PRICE_PARAM = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_YUAN_BAO_COST_OF_REFRESH_SHOP(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.YUAN_BAO_COST_OF_REFRESH_SHOP);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_YUAN_BAO_COST_OF_REFRESH_SHOP(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.YUAN_BAO_COST_OF_REFRESH_SHOP = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// AP_COST_OF_STROLL and the other AP_COST_ fields are plain ints; the getter reports the
	/// stored cost with no discount or multiplier applied.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AP_COST_OF_STROLL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.AP_COST_OF_STROLL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AP_COST_OF_STROLL(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.AP_COST_OF_STROLL = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AP_COST_OF_ROBBER(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.AP_COST_OF_ROBBER);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AP_COST_OF_ROBBER(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.AP_COST_OF_ROBBER = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AP_COST_OF_ROBBER_BOSS(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.AP_COST_OF_ROBBER_BOSS);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AP_COST_OF_ROBBER_BOSS(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.AP_COST_OF_ROBBER_BOSS = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AP_COST_OF_ARENA_MATCH(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.AP_COST_OF_ARENA_MATCH);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AP_COST_OF_ARENA_MATCH(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.AP_COST_OF_ARENA_MATCH = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AP_COST_OF_INVADE(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.AP_COST_OF_INVADE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AP_COST_OF_INVADE(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.AP_COST_OF_INVADE = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// AP_MAX_BUY_CCOUNT is spelled the same way in the Lua string and the C# field, so scripts
	/// must use exactly that spelling.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AP_MAX_BUY_CCOUNT(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.AP_MAX_BUY_CCOUNT);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AP_MAX_BUY_CCOUNT(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.AP_MAX_BUY_CCOUNT = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// AP_RECOVER_INTERVAL is an int, so a script cannot store a fractional interval: 0.5 becomes
	/// 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AP_RECOVER_INTERVAL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.AP_RECOVER_INTERVAL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AP_RECOVER_INTERVAL(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.AP_RECOVER_INTERVAL = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AP_REFRESH_INTERVAL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.AP_REFRESH_INTERVAL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AP_REFRESH_INTERVAL(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.AP_REFRESH_INTERVAL = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ToLua.Push hands the Color to Lua through ToLua's color mapping. Color is a struct, so Push
	/// receives a copy, and the field cannot be changed by editing the value the script got.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COLOR_S(IntPtr L)
	{
		try
		{
			ToLua.Push(L, Constant.COLOR_S);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ToColor reads slot 2 as a Color, and the struct is copied into the field. Later edits to the
	/// script's own color leave COLOR_S as assigned until the setter runs again.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_COLOR_S(IntPtr L)
	{
		try
		{
			Color arg0 = ToLua.ToColor(L, 2);
			Constant.COLOR_S = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// COLOR_A, COLOR_B and COLOR_C repeat the COLOR_S pattern exactly; only the field read or
	/// written differs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COLOR_A(IntPtr L)
	{
		try
		{
			ToLua.Push(L, Constant.COLOR_A);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_COLOR_A(IntPtr L)
	{
		try
		{
			Color arg0 = ToLua.ToColor(L, 2);
			Constant.COLOR_A = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COLOR_B(IntPtr L)
	{
		try
		{
			ToLua.Push(L, Constant.COLOR_B);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_COLOR_B(IntPtr L)
	{
		try
		{
			Color arg0 = ToLua.ToColor(L, 2);
			Constant.COLOR_B = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_COLOR_C(IntPtr L)
	{
		try
		{
			ToLua.Push(L, Constant.COLOR_C);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_COLOR_C(IntPtr L)
	{
		try
		{
			Color arg0 = ToLua.ToColor(L, 2);
			Constant.COLOR_C = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The getter pushes whichever array the field holds when the script reads it, so after a
	/// setter call, later reads return the replacement.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HERO_QUALITY_COLOR_ARRAY(IntPtr L)
	{
		try
		{
			ToLua.Push(L, Constant.HERO_QUALITY_COLOR_ARRAY);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CheckObject validates slot 2 against typeof(Color[]), and the field is then set to the array
	/// that call returns, replacing the old array as a whole.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HERO_QUALITY_COLOR_ARRAY(IntPtr L)
	{
		try
		{
			Color[] arg0 = (Color[])ToLua.CheckObject(L, 2, typeof(Color[]));
			Constant.HERO_QUALITY_COLOR_ARRAY = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// HERO_QUALITY_COLOR_DARK_ARRAY is a separate Color[] from HERO_QUALITY_COLOR_ARRAY; replacing
	/// one array does not touch the other.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HERO_QUALITY_COLOR_DARK_ARRAY(IntPtr L)
	{
		try
		{
			ToLua.Push(L, Constant.HERO_QUALITY_COLOR_DARK_ARRAY);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HERO_QUALITY_COLOR_DARK_ARRAY(IntPtr L)
	{
		try
		{
			Color[] arg0 = (Color[])ToLua.CheckObject(L, 2, typeof(Color[]));
			Constant.HERO_QUALITY_COLOR_DARK_ARRAY = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// heroFillTopColorArray and heroFillBottomColorArray are separate Color[] fields, so replacing
	/// one does not change the other.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroFillTopColorArray(IntPtr L)
	{
		try
		{
			ToLua.Push(L, Constant.heroFillTopColorArray);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_heroFillTopColorArray(IntPtr L)
	{
		try
		{
			Color[] arg0 = (Color[])ToLua.CheckObject(L, 2, typeof(Color[]));
			Constant.heroFillTopColorArray = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroFillBottomColorArray(IntPtr L)
	{
		try
		{
			ToLua.Push(L, Constant.heroFillBottomColorArray);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_heroFillBottomColorArray(IntPtr L)
	{
		try
		{
			Color[] arg0 = (Color[])ToLua.CheckObject(L, 2, typeof(Color[]));
			Constant.heroFillBottomColorArray = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// heroEvoDecorationColorArray is also a Color[] and can only be replaced as a whole array
	/// through its setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroEvoDecorationColorArray(IntPtr L)
	{
		try
		{
			ToLua.Push(L, Constant.heroEvoDecorationColorArray);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_heroEvoDecorationColorArray(IntPtr L)
	{
		try
		{
			Color[] arg0 = (Color[])ToLua.CheckObject(L, 2, typeof(Color[]));
			Constant.heroEvoDecorationColorArray = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The Str_ getters push ordinary Lua strings with lua_pushstring, so scripts can concatenate
	/// them directly.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Str_COLOR_S(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Constant.Str_COLOR_S);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CheckString reads slot 2, and the whole string replaces the field, so a script that needs a
	/// changed string must assign the full new value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Str_COLOR_S(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			Constant.Str_COLOR_S = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Str_COLOR_A(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Constant.Str_COLOR_A);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Str_COLOR_A(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			Constant.Str_COLOR_A = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Str_COLOR_B(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Constant.Str_COLOR_B);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Str_COLOR_B(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			Constant.Str_COLOR_B = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Str_COLOR_C(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Constant.Str_COLOR_C);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Str_COLOR_C(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			Constant.Str_COLOR_C = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Str_COLOR_Prepare(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Constant.Str_COLOR_Prepare);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Str_COLOR_Prepare(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			Constant.Str_COLOR_Prepare = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// green_font_color is a single Color handled like COLOR_S: pushed through ToLua's mapping and
	/// copied into the field on assignment.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_green_font_color(IntPtr L)
	{
		try
		{
			ToLua.Push(L, Constant.green_font_color);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_green_font_color(IntPtr L)
	{
		try
		{
			Color arg0 = ToLua.ToColor(L, 2);
			Constant.green_font_color = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sprite-name arrays are pushed with ToLua.Push, like the color arrays, and the script reads
	/// names from the array it receives.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_qualityOutlineSpriteNameArray(IntPtr L)
	{
		try
		{
			ToLua.Push(L, Constant.qualityOutlineSpriteNameArray);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CheckObject validates slot 2 against typeof(string[]), and the assignment then replaces the
	/// whole array reference.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_qualityOutlineSpriteNameArray(IntPtr L)
	{
		try
		{
			string[] arg0 = (string[])ToLua.CheckObject(L, 2, typeof(string[]));
			Constant.qualityOutlineSpriteNameArray = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// qualityOutlineSpriteNameArray2 is an independent string[], so assigning one outline array
	/// leaves the other as it was.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_qualityOutlineSpriteNameArray2(IntPtr L)
	{
		try
		{
			ToLua.Push(L, Constant.qualityOutlineSpriteNameArray2);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_qualityOutlineSpriteNameArray2(IntPtr L)
	{
		try
		{
			string[] arg0 = (string[])ToLua.CheckObject(L, 2, typeof(string[]));
			Constant.qualityOutlineSpriteNameArray2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// soulTopSpriteNameArray and soulBottomSpriteNameArray are separate fields with identical
	/// handling.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_soulTopSpriteNameArray(IntPtr L)
	{
		try
		{
			ToLua.Push(L, Constant.soulTopSpriteNameArray);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_soulTopSpriteNameArray(IntPtr L)
	{
		try
		{
			string[] arg0 = (string[])ToLua.CheckObject(L, 2, typeof(string[]));
			Constant.soulTopSpriteNameArray = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_soulBottomSpriteNameArray(IntPtr L)
	{
		try
		{
			ToLua.Push(L, Constant.soulBottomSpriteNameArray);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_soulBottomSpriteNameArray(IntPtr L)
	{
		try
		{
			string[] arg0 = (string[])ToLua.CheckObject(L, 2, typeof(string[]));
			Constant.soulBottomSpriteNameArray = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// propItemTopColorArray and propItemBottomColorArray are Color[] fields like the hero fill
	/// arrays, validated against typeof(Color[]) on assignment.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_propItemTopColorArray(IntPtr L)
	{
		try
		{
			ToLua.Push(L, Constant.propItemTopColorArray);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_propItemTopColorArray(IntPtr L)
	{
		try
		{
			Color[] arg0 = (Color[])ToLua.CheckObject(L, 2, typeof(Color[]));
			Constant.propItemTopColorArray = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_propItemBottomColorArray(IntPtr L)
	{
		try
		{
			ToLua.Push(L, Constant.propItemBottomColorArray);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_propItemBottomColorArray(IntPtr L)
	{
		try
		{
			Color[] arg0 = (Color[])ToLua.CheckObject(L, 2, typeof(Color[]));
			Constant.propItemBottomColorArray = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_evolutionOnceDecorationSpriteNameArray(IntPtr L)
	{
		try
		{
			ToLua.Push(L, Constant.evolutionOnceDecorationSpriteNameArray);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_evolutionOnceDecorationSpriteNameArray(IntPtr L)
	{
		try
		{
			string[] arg0 = (string[])ToLua.CheckObject(L, 2, typeof(string[]));
			Constant.evolutionOnceDecorationSpriteNameArray = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// evolutionTwiceDexorationSpriteNameArray is spelled this way in both the Lua string and C#,
	/// so scripts must use that spelling.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_evolutionTwiceDexorationSpriteNameArray(IntPtr L)
	{
		try
		{
			ToLua.Push(L, Constant.evolutionTwiceDexorationSpriteNameArray);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_evolutionTwiceDexorationSpriteNameArray(IntPtr L)
	{
		try
		{
			string[] arg0 = (string[])ToLua.CheckObject(L, 2, typeof(string[]));
			Constant.evolutionTwiceDexorationSpriteNameArray = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// PK_ARMY_MAX_COUNT and PK_ARMY_HERO_MAX_COUNT are ints with the standard integer getter and
	/// truncating setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PK_ARMY_MAX_COUNT(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.PK_ARMY_MAX_COUNT);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PK_ARMY_MAX_COUNT(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.PK_ARMY_MAX_COUNT = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PK_ARMY_HERO_MAX_COUNT(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.PK_ARMY_HERO_MAX_COUNT);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PK_ARMY_HERO_MAX_COUNT(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.PK_ARMY_HERO_MAX_COUNT = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Recharge ids are ints, so a fractional id assigned by a script is truncated: 1001.5 is
	/// stored as 1001.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MONTH_CARD_RECHARGE_ID(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.MONTH_CARD_RECHARGE_ID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MONTH_CARD_RECHARGE_ID(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.MONTH_CARD_RECHARGE_ID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MONTH_CARD_RECHARGE_ID2(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.MONTH_CARD_RECHARGE_ID2);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MONTH_CARD_RECHARGE_ID2(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.MONTH_CARD_RECHARGE_ID2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NEW_PLAYER_GIFT_BAG_RECHARGE_ID_1(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.NEW_PLAYER_GIFT_BAG_RECHARGE_ID_1);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NEW_PLAYER_GIFT_BAG_RECHARGE_ID_1(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.NEW_PLAYER_GIFT_BAG_RECHARGE_ID_1 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NEW_PLAYER_GIFT_BAG_RECHARGE_ID_2(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.NEW_PLAYER_GIFT_BAG_RECHARGE_ID_2);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NEW_PLAYER_GIFT_BAG_RECHARGE_ID_2(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.NEW_PLAYER_GIFT_BAG_RECHARGE_ID_2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NEW_PLAYER_GIFT_BAG_RECHARGE_ID_3(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.NEW_PLAYER_GIFT_BAG_RECHARGE_ID_3);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NEW_PLAYER_GIFT_BAG_RECHARGE_ID_3(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.NEW_PLAYER_GIFT_BAG_RECHARGE_ID_3 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MAX_SOLDIER_TRAIN_LEVEL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.MAX_SOLDIER_TRAIN_LEVEL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MAX_SOLDIER_TRAIN_LEVEL(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.MAX_SOLDIER_TRAIN_LEVEL = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// MAX_HERO_LEVEL and the four MAX_HERO_LEVEL_Q fields are independent ints, and these wrappers
	/// keep them in no particular order relative to each other.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MAX_HERO_LEVEL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.MAX_HERO_LEVEL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MAX_HERO_LEVEL(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.MAX_HERO_LEVEL = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MAX_HERO_LEVEL_Q1(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.MAX_HERO_LEVEL_Q1);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MAX_HERO_LEVEL_Q1(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.MAX_HERO_LEVEL_Q1 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MAX_HERO_LEVEL_Q2(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.MAX_HERO_LEVEL_Q2);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MAX_HERO_LEVEL_Q2(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.MAX_HERO_LEVEL_Q2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MAX_HERO_LEVEL_Q3(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.MAX_HERO_LEVEL_Q3);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MAX_HERO_LEVEL_Q3(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.MAX_HERO_LEVEL_Q3 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MAX_HERO_LEVEL_Q4(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.MAX_HERO_LEVEL_Q4);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MAX_HERO_LEVEL_Q4(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.MAX_HERO_LEVEL_Q4 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// MAX_BUILDING_LEVEL is read fresh on each access, so a script that caches it in a local keeps
	/// the old value after a C# update.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MAX_BUILDING_LEVEL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.MAX_BUILDING_LEVEL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MAX_BUILDING_LEVEL(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.MAX_BUILDING_LEVEL = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// PushObject sends the List&lt;int&gt; itself as a C# object, unlike the arrays, which go
	/// through ToLua.Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HERO_SKILL_UNLOCKED_LEVEL_LIST(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Constant.HERO_SKILL_UNLOCKED_LEVEL_LIST);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CheckObject validates slot 2 against typeof(List&lt;int&gt;), and the field then refers to
	/// the list that call returns.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HERO_SKILL_UNLOCKED_LEVEL_LIST(IntPtr L)
	{
		try
		{
			List<int> arg0 = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
			Constant.HERO_SKILL_UNLOCKED_LEVEL_LIST = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HERO_START_TRAIN_LEVEL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.HERO_START_TRAIN_LEVEL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HERO_START_TRAIN_LEVEL(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.HERO_START_TRAIN_LEVEL = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CDKEY_SWITCH is a bool, pushed and read as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CDKEY_SWITCH(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Constant.CDKEY_SWITCH);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CDKEY_SWITCH(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Constant.CDKEY_SWITCH = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TAX_AVAILABLE_ROBBER_THRESHOLD(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.TAX_AVAILABLE_ROBBER_THRESHOLD);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TAX_AVAILABLE_ROBBER_THRESHOLD(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.TAX_AVAILABLE_ROBBER_THRESHOLD = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// TOURNAMENT_FIGHT_COUNT_MAX and TOURNAMENT_RESET_COUNT_MAX are separate int fields, and this
	/// wrapper reads only the fight count.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TOURNAMENT_FIGHT_COUNT_MAX(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.TOURNAMENT_FIGHT_COUNT_MAX);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TOURNAMENT_FIGHT_COUNT_MAX(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.TOURNAMENT_FIGHT_COUNT_MAX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TOURNAMENT_RESET_COUNT_MAX(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.TOURNAMENT_RESET_COUNT_MAX);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TOURNAMENT_RESET_COUNT_MAX(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.TOURNAMENT_RESET_COUNT_MAX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the int as a Lua number, so a script testing it must write a comparison such as
	/// ENABLE_FAMILY_TEAM == 1 or ~= 0; a bare if on the value is always true.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ENABLE_FAMILY_TEAM(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.ENABLE_FAMILY_TEAM);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Any number is accepted and truncated, so 0.5 stores 0; there is no check that the value is 0
	/// or 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ENABLE_FAMILY_TEAM(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.ENABLE_FAMILY_TEAM = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ENTER_FAMILY_LEVEL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.ENTER_FAMILY_LEVEL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ENTER_FAMILY_LEVEL(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.ENTER_FAMILY_LEVEL = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The AC_ troop counts are ints with the standard integer pattern, each stored in its own
	/// field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AC_SEND_TROOP_COUNT_MAX(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.AC_SEND_TROOP_COUNT_MAX);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AC_SEND_TROOP_COUNT_MAX(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.AC_SEND_TROOP_COUNT_MAX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AC_GATE_ATTACK_TROOP_COUNT_MAX(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.AC_GATE_ATTACK_TROOP_COUNT_MAX);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AC_GATE_ATTACK_TROOP_COUNT_MAX(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.AC_GATE_ATTACK_TROOP_COUNT_MAX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AC_GATE_DEFENCE_TROOP_COUNT_MAX(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.AC_GATE_DEFENCE_TROOP_COUNT_MAX);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AC_GATE_DEFENCE_TROOP_COUNT_MAX(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.AC_GATE_DEFENCE_TROOP_COUNT_MAX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AC_GATE_SEND_TROOP_COUNT_MAX(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.AC_GATE_SEND_TROOP_COUNT_MAX);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AC_GATE_SEND_TROOP_COUNT_MAX(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.AC_GATE_SEND_TROOP_COUNT_MAX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AC_SIEGE_PLAYER_NUM_PER_TROOP(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.AC_SIEGE_PLAYER_NUM_PER_TROOP);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AC_SIEGE_PLAYER_NUM_PER_TROOP(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.AC_SIEGE_PLAYER_NUM_PER_TROOP = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// tolua_pushint64 pushes the long without going through a double, so a value beyond 2^53
	/// reaches the script intact.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AC_Open_Time(IntPtr L)
	{
		try
		{
			LuaDLL.tolua_pushint64(L, Constant.AC_Open_Time);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The setter reads through luaL_checknumber, a double, and then casts to long. Only whole
	/// numbers up to 2^53 are certain to be stored exactly, and fractions are truncated.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AC_Open_Time(IntPtr L)
	{
		try
		{
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 2);
			Constant.AC_Open_Time = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TIGER_MACHINE_AP_CONSUMPTION(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.TIGER_MACHINE_AP_CONSUMPTION);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TIGER_MACHINE_AP_CONSUMPTION(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.TIGER_MACHINE_AP_CONSUMPTION = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EANBLE_OUTLOG is an int switch that scripts test with a numeric comparison, like
	/// ENABLE_FAMILY_TEAM; the name is used exactly as the field spells it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EANBLE_OUTLOG(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.EANBLE_OUTLOG);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EANBLE_OUTLOG(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.EANBLE_OUTLOG = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Cost values such as CREATE_FAMILY_COST are stored as given; a negative number written by a
	/// script stays negative, since nothing here checks the sign.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CREATE_FAMILY_COST(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.CREATE_FAMILY_COST);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CREATE_FAMILY_COST(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.CREATE_FAMILY_COST = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CHANGE_FAMILY_NAME_COST(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.CHANGE_FAMILY_NAME_COST);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CHANGE_FAMILY_NAME_COST(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.CHANGE_FAMILY_NAME_COST = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TRADER_PRICE_PARAM(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.TRADER_PRICE_PARAM);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TRADER_PRICE_PARAM(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.TRADER_PRICE_PARAM = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TRADER_BUY_MAX(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.TRADER_BUY_MAX);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TRADER_BUY_MAX(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.TRADER_BUY_MAX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The VIP_ values are ints read and written with the standard integer pattern.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VIP_JUMP_WAR(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.VIP_JUMP_WAR);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_VIP_JUMP_WAR(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.VIP_JUMP_WAR = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VIP_AUTO_STROLL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.VIP_AUTO_STROLL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_VIP_AUTO_STROLL(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.VIP_AUTO_STROLL = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VIP_FAST_RECRUIT(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.VIP_FAST_RECRUIT);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_VIP_FAST_RECRUIT(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.VIP_FAST_RECRUIT = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AUTO_TIGER_MACHINE_CITY_LEVEL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.AUTO_TIGER_MACHINE_CITY_LEVEL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AUTO_TIGER_MACHINE_CITY_LEVEL(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.AUTO_TIGER_MACHINE_CITY_LEVEL = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MAX_CITY_LEVEL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.MAX_CITY_LEVEL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MAX_CITY_LEVEL(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.MAX_CITY_LEVEL = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// FAMILY_SHOP_REFRESH_COST and FAMILY_SHOP_REFRESH_COST_ADD are two separate ints, and no
	/// wrapper here combines them.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FAMILY_SHOP_REFRESH_COST(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.FAMILY_SHOP_REFRESH_COST);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FAMILY_SHOP_REFRESH_COST(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.FAMILY_SHOP_REFRESH_COST = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FAMILY_SHOP_REFRESH_COST_ADD(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.FAMILY_SHOP_REFRESH_COST_ADD);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FAMILY_SHOP_REFRESH_COST_ADD(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.FAMILY_SHOP_REFRESH_COST_ADD = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MONEY_PACKET_VIP_LEVEL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.MONEY_PACKET_VIP_LEVEL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MONEY_PACKET_VIP_LEVEL(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.MONEY_PACKET_VIP_LEVEL = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GROW_FUND_YB_PRICE(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.GROW_FUND_YB_PRICE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_GROW_FUND_YB_PRICE(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.GROW_FUND_YB_PRICE = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GROW_FUND_NEED_VIP_LEVEL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.GROW_FUND_NEED_VIP_LEVEL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_GROW_FUND_NEED_VIP_LEVEL(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.GROW_FUND_NEED_VIP_LEVEL = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MAX_EVOLVE_LEVEL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.MAX_EVOLVE_LEVEL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MAX_EVOLVE_LEVEL(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.MAX_EVOLVE_LEVEL = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// MAX_WORLD_CHAT_DATA_COUNT and MAX_PRIVATE_CHAT_DATA_COUNT are independent limits, each with
	/// its own field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MAX_WORLD_CHAT_DATA_COUNT(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.MAX_WORLD_CHAT_DATA_COUNT);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MAX_WORLD_CHAT_DATA_COUNT(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.MAX_WORLD_CHAT_DATA_COUNT = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MAX_PRIVATE_CHAT_DATA_COUNT(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.MAX_PRIVATE_CHAT_DATA_COUNT);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MAX_PRIVATE_CHAT_DATA_COUNT(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.MAX_PRIVATE_CHAT_DATA_COUNT = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SECRET_SHOP_DURATION is a long, pushed with tolua_pushint64 like AC_Open_Time.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SECRET_SHOP_DURATION(IntPtr L)
	{
		try
		{
			LuaDLL.tolua_pushint64(L, Constant.SECRET_SHOP_DURATION);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The value is read through a double and cast to long: 3600.9 stores 3600, and whole numbers
	/// beyond 2^53 may round.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SECRET_SHOP_DURATION(IntPtr L)
	{
		try
		{
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 2);
			Constant.SECRET_SHOP_DURATION = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Another int switch, so the numeric-comparison rule given for ENABLE_FAMILY_TEAM applies here
	/// too.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ENABLE_WX_SHARE(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.ENABLE_WX_SHARE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ENABLE_WX_SHARE(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.ENABLE_WX_SHARE = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HERO_PAY_MIN_JIFEN(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.HERO_PAY_MIN_JIFEN);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HERO_PAY_MIN_JIFEN(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.HERO_PAY_MIN_JIFEN = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MAX_PRE_ATTACK_CITY_FIGHT_COUNT(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.MAX_PRE_ATTACK_CITY_FIGHT_COUNT);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MAX_PRE_ATTACK_CITY_FIGHT_COUNT(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.MAX_PRE_ATTACK_CITY_FIGHT_COUNT = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MAX_HERO_GROUP_COUNT(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.MAX_HERO_GROUP_COUNT);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MAX_HERO_GROUP_COUNT(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.MAX_HERO_GROUP_COUNT = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LUCK_FULL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.LUCK_FULL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LUCK_FULL(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.LUCK_FULL = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GEM_FULL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.GEM_FULL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_GEM_FULL(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.GEM_FULL = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CURRENT_ARMY_STORAGE_INDEX is a writable int. C# and Lua write the same static field, so the
	/// last assignment from either side wins.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CURRENT_ARMY_STORAGE_INDEX(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.CURRENT_ARMY_STORAGE_INDEX);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CURRENT_ARMY_STORAGE_INDEX(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.CURRENT_ARMY_STORAGE_INDEX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NOT_OPEN_LEVEL_ID(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.NOT_OPEN_LEVEL_ID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NOT_OPEN_LEVEL_ID(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.NOT_OPEN_LEVEL_ID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MAX_LEGION_COUNT(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.MAX_LEGION_COUNT);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MAX_LEGION_COUNT(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.MAX_LEGION_COUNT = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// HERO_ATRRIBUTE_MAX_VALUE is spelled this way in both the Lua string and C#;
	/// HERO_ATTRIBUTE_RADAR_MAX_VALUE below is a different field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HERO_ATRRIBUTE_MAX_VALUE(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.HERO_ATRRIBUTE_MAX_VALUE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HERO_ATRRIBUTE_MAX_VALUE(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.HERO_ATRRIBUTE_MAX_VALUE = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HERO_ATTRIBUTE_RADAR_MAX_VALUE(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.HERO_ATTRIBUTE_RADAR_MAX_VALUE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HERO_ATTRIBUTE_RADAR_MAX_VALUE(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.HERO_ATTRIBUTE_RADAR_MAX_VALUE = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HERO_STAR2_TRANSFER(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.HERO_STAR2_TRANSFER);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HERO_STAR2_TRANSFER(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.HERO_STAR2_TRANSFER = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The faction values are ints with the standard pattern, each in its own field, so updating
	/// one leaves the others as they were.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_factionTroopCreatePrice(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.factionTroopCreatePrice);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_factionTroopCreatePrice(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.factionTroopCreatePrice = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_factionBuffPrice(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.factionBuffPrice);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_factionBuffPrice(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.factionBuffPrice = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_factionBuffTotal(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.factionBuffTotal);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_factionBuffTotal(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.factionBuffTotal = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_factionCycleMove(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.factionCycleMove);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_factionCycleMove(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.factionCycleMove = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_factionCycleRest(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.factionCycleRest);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_factionCycleRest(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.factionCycleRest = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_factionMinPower(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.factionMinPower);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_factionMinPower(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.factionMinPower = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// invadeGoldUnit, houseLevyCoinBase and levyNum follow the same int pattern as the faction
	/// values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_invadeGoldUnit(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.invadeGoldUnit);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_invadeGoldUnit(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.invadeGoldUnit = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_houseLevyCoinBase(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.houseLevyCoinBase);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_houseLevyCoinBase(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.houseLevyCoinBase = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_levyNum(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.levyNum);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_levyNum(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.levyNum = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_invadeFindDuration(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.invadeFindDuration);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_invadeFindDuration(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.invadeFindDuration = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// invadeBeginClose and invadeEndClose are two ints with their own fields, and these wrappers
	/// do not check that one is below the other.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_invadeBeginClose(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.invadeBeginClose);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_invadeBeginClose(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.invadeBeginClose = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_invadeEndClose(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.invadeEndClose);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_invadeEndClose(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.invadeEndClose = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ResourcePointTime is an int, so unlike the long values above it is pushed with
	/// lua_pushinteger and limited to the int range.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ResourcePointTime(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.ResourcePointTime);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ResourcePointTime(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.ResourcePointTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_realmChatLevel(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.realmChatLevel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_realmChatLevel(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.realmChatLevel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_traderRefreshYB(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.traderRefreshYB);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_traderRefreshYB(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.traderRefreshYB = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_robberCityLevel(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.robberCityLevel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_robberCityLevel(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.robberCityLevel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_leadArmyTimes(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.leadArmyTimes);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_leadArmyTimes(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.leadArmyTimes = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_strollDelegateLevel(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.strollDelegateLevel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_strollDelegateLevel(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.strollDelegateLevel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_STROLL_EVENT_KILL_ROBBER_NUM(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.STROLL_EVENT_KILL_ROBBER_NUM);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_STROLL_EVENT_KILL_ROBBER_NUM(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.STROLL_EVENT_KILL_ROBBER_NUM = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The unlockModule values are ints, pushed as Lua integers and truncated on assignment.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_unlockModuleStroll(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.unlockModuleStroll);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_unlockModuleStroll(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.unlockModuleStroll = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_unlockModuleBuild(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.unlockModuleBuild);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_unlockModuleBuild(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.unlockModuleBuild = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_unlockModuleTrain(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.unlockModuleTrain);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_unlockModuleTrain(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.unlockModuleTrain = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_unlockModuleInstitute(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.unlockModuleInstitute);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_unlockModuleInstitute(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.unlockModuleInstitute = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Hero_Max_Star_Count, User_March_Token_Max and the siege values use mixed-case names. Lua
	/// names are case sensitive, so scripts must match the case exactly.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Hero_Max_Star_Count(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.Hero_Max_Star_Count);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Hero_Max_Star_Count(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.Hero_Max_Star_Count = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_User_March_Token_Max(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.User_March_Token_Max);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_User_March_Token_Max(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.User_March_Token_Max = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Family_Siege_Level(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.Family_Siege_Level);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Family_Siege_Level(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.Family_Siege_Level = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Siege_Daily_Atk_Send(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.Siege_Daily_Atk_Send);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Siege_Daily_Atk_Send(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.Siege_Daily_Atk_Send = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Siege_Daily_Def_Send(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.Siege_Daily_Def_Send);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Siege_Daily_Def_Send(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.Siege_Daily_Def_Send = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Siege_City_Daily_Send(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.Siege_City_Daily_Send);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Siege_City_Daily_Send(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.Siege_City_Daily_Send = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// lua_pushstring sends FAMILY_TEAM_TIME as a Lua string; this getter does not parse it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FAMILY_TEAM_TIME(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Constant.FAMILY_TEAM_TIME);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This setter writes only FAMILY_TEAM_TIME. The hour lists change only through their own
	/// setters or other Constant calls, not through this assignment.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FAMILY_TEAM_TIME(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			Constant.FAMILY_TEAM_TIME = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// FAMILY_FIGHT_TEAM_TIME is a separate string from FAMILY_TEAM_TIME, each with its own getter
	/// and setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FAMILY_FIGHT_TEAM_TIME(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, Constant.FAMILY_FIGHT_TEAM_TIME);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FAMILY_FIGHT_TEAM_TIME(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			Constant.FAMILY_FIGHT_TEAM_TIME = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The hour list is pushed as the C# List&lt;int&gt; object with PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_familyTeamStartHourList(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Constant.familyTeamStartHourList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The field is set to the List&lt;int&gt; that CheckObject returns for slot 2, replacing the
	/// old list reference.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_familyTeamStartHourList(IntPtr L)
	{
		try
		{
			List<int> arg0 = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
			Constant.familyTeamStartHourList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_familyTeamEndHourList(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Constant.familyTeamEndHourList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_familyTeamEndHourList(IntPtr L)
	{
		try
		{
			List<int> arg0 = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
			Constant.familyTeamEndHourList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The fight-team hour lists are separate fields from the team hour lists above. The end list
	/// is registered before the start list, but that order has no effect on access.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_familyFightTeamEndHourList(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Constant.familyFightTeamEndHourList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_familyFightTeamEndHourList(IntPtr L)
	{
		try
		{
			List<int> arg0 = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
			Constant.familyFightTeamEndHourList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads familyFightTeamStartHourList fresh on each access and pushes the list object the field
	/// holds at that moment.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_familyFightTeamStartHourList(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Constant.familyFightTeamStartHourList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_familyFightTeamStartHourList(IntPtr L)
	{
		try
		{
			List<int> arg0 = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
			Constant.familyFightTeamStartHourList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// networkRequestSendJustOne is an int pushed as a Lua number, so scripts test it with a
	/// comparison rather than as a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_networkRequestSendJustOne(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Constant.networkRequestSendJustOne);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The last setter follows the same rule as every int setter here: slot 2 is read, truncated to
	/// int and stored, and 0 results are returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_networkRequestSendJustOne(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Constant.networkRequestSendJustOne = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
