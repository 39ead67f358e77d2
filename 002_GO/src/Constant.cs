/*
 * Holds game-wide tuning values, colors, sprite names and hour-of-day schedule tables as static
 * fields, plus helpers that format durations, convert millisecond stamps, compute costs and
 * serialize army groups. Initialize counts numbered localization texts and fills the default team
 * schedule and color arrays; SyncGlobalData then overwrites many fields from the server's global
 * JSON, reparses the team schedule through ProcessFamilyTime and forwards the same JSON to Lua.
 * The hour and timestamp lookups read the static hour lists that these steps fill, so they give
 * table results only after those lists hold 24 entries or a parsed schedule. Every method except
 * the two JSON converters first asks LuaInject for a patch under the class and method name and,
 * when one exists, runs it in place of the C# body, returning its result where the method has one.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using UnityEngine;
using SimpleJson;
using LuaFramework;
using LuaInterface;

/// <summary>
/// Every member is static, so the class works as one shared store: a value written by Initialize or
/// SyncGlobalData is what every later reader sees, and fields without a sync key keep the values in
/// their initializers.
/// </summary>
public class Constant {
    // 启动流程节点（GOGameManager 上报）
    public enum GameNodeID
    {
        /// <summary>
        /// Members take implicit values counting from 0 in declaration order (VersionDownload is 0,
        /// InGame is 24), so inserting or reordering a member changes the number of every member
        /// after it.
        /// </summary>
        VersionDownload,
        VersionDownloadCancel,
        InitLuaFramework,
        InitLua,
        InitResourceFinish,
        CreateUI_InitialUI,
        CreateUI_NoticeUI,
        InitLoginUI,
        LoadingText,
        StartLogin,
        LoadingTable,
        LoadingResidentScene,
        GameServerSucceed,
        GameServerFailed,
        UILoaded,
        ServerTimeSucceed,
        UserInfo,
        UserInfo_2,
        UserInfoFailed,
        GetInitInfoSucceed,
        ContinueInit,
        UILoading2,
        ReqHeadIcon,
        ReqMyArmyGroup,
        InGame,
    }

    /// <summary>
    /// 屏幕宽高
    /// </summary>
    public const int SCREEN_WIDTH = 720;
    /// <summary>
    /// Together with SCREEN_WIDTH this gives a 720 by 1280 reference size, a 9:16 portrait ratio.
    /// </summary>
    public const int SCREEN_HEIGHT = 1280;

    /// <summary>
    /// 城邦页面滚动临界值
    /// </summary>
    public const int CITY_PAGE_SCROLL_THRESHOLD = 10;

    /// <summary>
    /// 英雄详情页面滚动临界值
    /// </summary>
    public const int HERO_DETAIL_PAGE_SCROLL_THRESHOLD = 100;

    /// <summary>
    /// 点击城邦每隔多少秒收税
    /// </summary>
    public const float CITY_COLLECT_RES_COOL_DOWN_TIME = 1f;

    /// <summary>
    /// 点到手软需要点几次
    /// </summary>
    public const int CITY_COLLECT_RES_CRAZY_TIMES = 100;

    /// <summary>
    /// 点到手软基础奖励
    /// </summary>
    public const int CITY_COLLECT_RES_CRAZY_BASE_AMOUNT = 100;

    /// <summary>
    /// 点到手软最长退出时间
    /// </summary>
    public const float CITY_COLLECT_RES_CRAZY_TIME = 5f;

    /// <summary>
    /// 需要精英装备的英雄数量最大值
    /// </summary>
    public const int NEED_EQUIPMENT_COUNT_MAX = 3;

    /// <summary>
    /// No method in this class assigns the four per-quality hero level caps, so they read 0 unless
    /// assigned from outside it; MAX_HERO_LEVEL further down is the cap that SyncGlobalData
    /// updates.
    /// </summary>
    public static int MAX_HERO_LEVEL_Q1 = 0;
    public static int MAX_HERO_LEVEL_Q2 = 0;
    public static int MAX_HERO_LEVEL_Q3 = 0;
    public static int MAX_HERO_LEVEL_Q4 = 0;

    /// <summary>
    /// TimeToDiamondCost treats any duration up to this many seconds (60) as free, so raising it
    /// widens the zero-cost band and shifts where the first price step begins.
    /// </summary>
    public const float RESOURCE_REFRESH_INTERVAL = 60f;
    public const float SHOP_REFRESH_INTERVAL = 10800f;
    /// <summary>
    /// Both default schedule builders also store this value (15) as an end hour, so changing it
    /// moves the default team and fight end time away from 15:00 as well.
    /// </summary>
    public const int PRE_BATTLE_AUTO_START_TIME = 15;
    public const float RESOURCE_CHANGED_DISPLAY_INTERVAL = 0.4f;
    public const float REFRESH_TASK_STATE_DURATION = 3f;

    /// <summary>
    /// 解锁模块停留时间
    /// </summary>
    public const float UNLOCK_MODULE_WAIT_TIMER = 3f;

    /// <summary>
    /// These are filled only by SyncGlobalData from its dispatch-center keys, and some keys differ
    /// from the field names: levyNum comes from houseLevyMax and ResourcePointTime from
    /// subLevyInterval. invadeBeginClose and invadeEndClose are not assigned anywhere in this
    /// class, so they stay 0 here.
    /// </summary>
    public static int invadeGoldUnit;
    public static int houseLevyCoinBase;
    public static int levyNum;
    public static int invadeFindDuration;
    public static int invadeBeginClose;
    public static int invadeEndClose;
    public static int ResourcePointTime;
    public static int realmChatLevel;
    public static int traderRefreshYB;
    public static int robberCityLevel;
    public static int leadArmyTimes;
    public static int strollDelegateLevel;

    public const int PLAYER_UID_START = 10000;
    public const int RESOURCE_PRODUCE_RANK_MAX = 4;

    /// <summary>
    /// Counts how many numbered localization texts exist for each event family, then appends the
    /// default 24-hour team schedule and fills the quality color arrays. The schedule lists are
    /// appended to without being cleared, so they hold exactly 24 entries only when they start
    /// empty, which the table form of the team hour lookups depends on.
    /// </summary>
    public static void Initialize() {
        // When Lua supplies a replacement for Initialize, none of the counting, list filling or
        // color setup below runs, and the patch's return value is discarded.
        if (LuaInject.HasPatch("Constant", "Initialize")) {
            object luaRet = LuaInject.CallPatch("Constant", "Initialize");
            return;
        }

        // One flag per text family; a flag turns true at the first missing index and stops that
        // family from counting any further.
        bool isBreakTaxNote3 = false;
        bool isBreakTaxNote4 = false;
        bool isBreakWelcome = false;
        bool isBreakEventHeroGet = false;
        bool isBreakEventHeroOwn = false;
        bool isBreakEventHeroUpgrade = false;
        bool isBreakEventResourceGet = false;
        bool isBreakEventPropGet = false;
        bool isBreakEventResourceGet2 = false;
        bool isBreakEventRobber = false;
        bool isBreakEventSecretShop = false;
        bool isBreakEventNothing = false;
        bool isBreakEventCollection = false;
        bool isBreakEventComplete = false;
        bool isBreakEventDiscount = false;
        bool isBreakEventKillRobber = false;
        bool isBreakEventGotTask = false;
        // Counts are zeroed first so that running Initialize again recounts from scratch instead
        // of adding to earlier totals.
        LOC_EVENT_HERO_GET_MAX_NUMBER = 0;
        LOC_EVENT_HERO_OWN_MAX_NUMBER = 0;
        LOC_EVENT_HERO_UPGRADE_MAX_NUMBER = 0;
        LOC_EVENT_RESOURCE_GET_MAX_NUMBER = 0;
        LOC_EVENT_PROP_GET_MAX_NUMBER = 0;
        LOC_EVENT_RESOURCE_GET2_MAX_NUMBER = 0;
        LOC_EVENT_ROBBER_MAX_NUMBER = 0;
        LOC_EVENT_SECRET_SHOP_MAX_NUMBER = 0;
        LOC_EVENT_NOTHING_MAX_NUMBER = 0;
        LOC_EVENT_COLLECTION_MAX_NUMBER = 0;
        LOC_EVENT_COMPLETE_MAX_NUMBER = 0;
        LOC_EVENT_DISCOUNT_MAX_NUMBER = 0;
        LOC_EVENT_KILL_ROBBER_MAX_NUMBER = 0;
        LOC_EVENT_GOT_TASK_MAX_NUMBER = 0;
        LOC_TAX_NOTE3_MAX_NUMBER = 0;
        LOC_TAX_NOTE4_MAX_NUMBER = 0;
        LOC_WELCOME_MAX_NUMBER = 0;

        //根据读表情况，筛选出对应text
        for (int i = 1; i < 999; i++) {
            // Suffixes start at 1 and run up to 998, which caps every count at 998. Several key
            // prefixes differ from the counter names: the robber count uses event_bandit_,
            // discount uses event_market_, kill-robber uses event_knighterrant_ and got-task uses
            // event_task_.
            string eventHeroGetKey = String.Format("event_hero_get_{0}", i);
            string eventHeroOwnKey = String.Format("event_hero_own_{0}", i);
            string eventHeroUpgradeKey = String.Format("event_hero_upgrade_{0}", i);
            string eventResourceGetKey = String.Format("event_resource_get_{0}", i);
            string eventResourceGet2Key = String.Format("event_resource_get_double_{0}", i);
            string eventPropGetKey = String.Format("event_prop_get_{0}", i);
            string eventRobberKey = String.Format("event_bandit_{0}", i);
            string eventNothingKey = String.Format("event_nothing_{0}", i);
            string eventCollectionKey = String.Format("event_collection_{0}", i);
            string eventCompleteKey = String.Format("event_complete_{0}", i);
            string eventTaskKey = String.Format("event_task_{0}", i);
            string eventMarketKey = String.Format("event_market_{0}", i);
            string eventKillRobberKey = String.Format("event_knighterrant_{0}", i);
            string taxNote3Key = String.Format("tax_note3_{0}", i);
            string taxNote4Key = String.Format("tax_note4_{0}", i);
            string welcomeKey = String.Format("welcome_content_{0}", i);
            string eventSecretShopKey = String.Format("event_secret_shop_{0}", i);

            // Counting stops at the first gap: if event_hero_get_1 to _3 exist and _4 is missing,
            // the count ends at 3 even when _5 exists, so texts must be numbered without holes.
            // The same pattern repeats for every family below.
            if (!isBreakEventHeroGet) {
                if (LocalizationTool.HasKey(eventHeroGetKey)) {
                    LOC_EVENT_HERO_GET_MAX_NUMBER++;
                }
                else {
                    isBreakEventHeroGet = true;
                }
            }

            if (!isBreakEventHeroOwn) {
                if (LocalizationTool.HasKey(eventHeroOwnKey)) {
                    LOC_EVENT_HERO_OWN_MAX_NUMBER++;
                }
                else {
                    isBreakEventHeroOwn = true;
                }
            }

            if (!isBreakEventHeroUpgrade) {
                if (LocalizationTool.HasKey(eventHeroUpgradeKey)) {
                    LOC_EVENT_HERO_UPGRADE_MAX_NUMBER++;
                }
                else {
                    isBreakEventHeroUpgrade = true;
                }
            }

            if (!isBreakEventResourceGet) {
                if (LocalizationTool.HasKey(eventResourceGetKey)) {
                    LOC_EVENT_RESOURCE_GET_MAX_NUMBER++;
                }
                else {
                    isBreakEventResourceGet = true;
                }
            }

            if (!isBreakEventResourceGet2) {
                if (LocalizationTool.HasKey(eventResourceGet2Key)) {
                    LOC_EVENT_RESOURCE_GET2_MAX_NUMBER++;
                }
                else {
                    isBreakEventResourceGet2 = true;
                }
            }

            if (!isBreakEventPropGet) {
                if (LocalizationTool.HasKey(eventPropGetKey)) {
                    LOC_EVENT_PROP_GET_MAX_NUMBER++;
                }
                else {
                    isBreakEventPropGet = true;
                }
            }

            if (!isBreakEventRobber) {
                if (LocalizationTool.HasKey(eventRobberKey)) {
                    LOC_EVENT_ROBBER_MAX_NUMBER++;
                }
                else {
                    isBreakEventRobber = true;
                }
            }

            if (!isBreakEventSecretShop) {
                if (LocalizationTool.HasKey(eventSecretShopKey)) {
                    LOC_EVENT_SECRET_SHOP_MAX_NUMBER++;
                }
                else {
                    isBreakEventSecretShop = true;
                }
            }

            if (!isBreakEventNothing) {
                if (LocalizationTool.HasKey(eventNothingKey)) {
                    LOC_EVENT_NOTHING_MAX_NUMBER++;
                }
                else {
                    isBreakEventNothing = true;
                }
            }

            if (!isBreakEventCollection) {
                if (LocalizationTool.HasKey(eventCollectionKey)) {
                    LOC_EVENT_COLLECTION_MAX_NUMBER++;
                }
                else {
                    isBreakEventCollection = true;
                }
            }

            if (!isBreakEventComplete) {
                if (LocalizationTool.HasKey(eventCompleteKey)) {
                    LOC_EVENT_COMPLETE_MAX_NUMBER++;
                }
                else {
                    isBreakEventComplete = true;
                }
            }

            if (!isBreakEventGotTask) {
                if (LocalizationTool.HasKey(eventTaskKey)) {
                    LOC_EVENT_GOT_TASK_MAX_NUMBER++;
                }
                else {
                    isBreakEventGotTask = true;
                }
            }

            if (!isBreakEventDiscount) {
                if (LocalizationTool.HasKey(eventMarketKey)) {
                    LOC_EVENT_DISCOUNT_MAX_NUMBER++;
                }
                else {
                    isBreakEventDiscount = true;
                }
            }

            if (!isBreakEventKillRobber) {
                if (LocalizationTool.HasKey(eventKillRobberKey)) {
                    LOC_EVENT_KILL_ROBBER_MAX_NUMBER++;
                }
                else {
                    isBreakEventKillRobber = true;
                }
            }

            if (!isBreakTaxNote3) {
                if (LocalizationTool.HasKey(taxNote3Key)) {
                    LOC_TAX_NOTE3_MAX_NUMBER++;
                }
                else {
                    isBreakTaxNote3 = true;
                }
            }

            if (!isBreakTaxNote4) {
                if (LocalizationTool.HasKey(taxNote4Key)) {
                    LOC_TAX_NOTE4_MAX_NUMBER++;
                }
                else {
                    isBreakTaxNote4 = true;
                }
            }

            if (!isBreakWelcome) {
                if (LocalizationTool.HasKey(welcomeKey)) {
                    LOC_WELCOME_MAX_NUMBER++;
                }
                else {
                    isBreakWelcome = true;
                }
            }

            // The scan ends early once all seventeen families have met a gap; otherwise it keeps
            // going to index 998 as long as even one family is still counting.
            if (isBreakTaxNote3 && isBreakTaxNote4 && isBreakWelcome && isBreakEventHeroGet && isBreakEventHeroOwn && isBreakEventHeroUpgrade && isBreakEventResourceGet && isBreakEventResourceGet2
                && isBreakEventRobber && isBreakEventNothing && isBreakEventCollection && isBreakEventComplete && isBreakEventGotTask
                && isBreakEventDiscount && isBreakEventKillRobber && isBreakEventPropGet && isBreakEventSecretShop) {
                break;
            }
        }

        //默认值，13点-16点13-19点19-3点
        for (int i = 0; i < 13; ++i) {
            // List index is the hour of day, so the three loops yield 24 entries: hours 0 to 12
            // map to a start hour of 13, 13 to 18 to 19, and 19 to 23 to 0. Once SyncGlobalData
            // runs, ProcessFamilyTime replaces both lists, and its default table differs from this
            // one (hours 19 to 22 start at 23 there).
            familyTeamStartHourList.Add(13);
        }
        for (int i = 13; i < 19; ++i) {
            familyTeamStartHourList.Add(19);
        }
        for (int i = 19; i < 24; ++i) {
            familyTeamStartHourList.Add(0);
        }

        // End hours follow the same hour-of-day indexing: 16 for hours 0 to 12, 22 for 13 to 18
        // and 3 for 19 to 23.
        for (int i = 0; i < 13; ++i) {
            familyTeamEndHourList.Add(16);
        }
        for (int i = 13; i < 19; ++i) {
            familyTeamEndHourList.Add(22);
        }
        for (int i = 19; i < 24; ++i) {
            familyTeamEndHourList.Add(3);
        }

        // Channels are given as 0 to 255 bytes and scaled to 0 to 1 by ColorByteToFloat; only
        // indices 0 to 3 are set, so index 4 of the five-slot prop arrays keeps the default Color
        // value.
        propItemTopColorArray[0] = ColorByteToFloat(242, 223, 158, 32);
        propItemTopColorArray[1] = ColorByteToFloat(199, 248, 255, 35);
        propItemTopColorArray[2] = ColorByteToFloat(255, 201, 240, 42);
        propItemTopColorArray[3] = ColorByteToFloat(225, 210, 147, 215);

        propItemBottomColorArray[0] = ColorByteToFloat(122, 202, 30, 134);
        propItemBottomColorArray[1] = ColorByteToFloat(69, 91, 118, 134);
        propItemBottomColorArray[2] = ColorByteToFloat(171, 3, 43, 115);
        // With the alpha argument left out, ColorByteToFloat uses 255, giving an opaque color.
        propItemBottomColorArray[3] = ColorByteToFloat(248, 186, 22);

        // All four slots of each hero array are set here, indices 0 to 3; the top fill shares one
        // color for indices 1 to 3.
        heroFillTopColorArray[0] = ColorByteToFloat(185, 228, 187);
        heroFillTopColorArray[1] = ColorByteToFloat(244, 244, 244);
        heroFillTopColorArray[2] = ColorByteToFloat(244, 244, 244);
        heroFillTopColorArray[3] = ColorByteToFloat(244, 244, 244);

        heroFillBottomColorArray[0] = ColorByteToFloat(198, 249, 149);
        heroFillBottomColorArray[1] = ColorByteToFloat(149, 191, 249);
        heroFillBottomColorArray[2] = ColorByteToFloat(240, 149, 249);
        heroFillBottomColorArray[3] = ColorByteToFloat(255, 164, 0);

        heroEvoDecorationColorArray[0] = ColorByteToFloat(90, 173, 56, 89);
        heroEvoDecorationColorArray[1] = ColorByteToFloat(94, 163, 224, 128);
        heroEvoDecorationColorArray[2] = ColorByteToFloat(241, 105, 249, 111);
        heroEvoDecorationColorArray[3] = ColorByteToFloat(255, 164, 105, 130);
    }

    /// <summary>
    /// These defaults stand until SyncGlobalData finds the matching key (apMax, apRecoverInterval,
    /// apStroll and so on); YUAN_BAO_COST_OF_REFRESH_SHOP, AP_MAX_BUY_CCOUNT and
    /// AP_REFRESH_INTERVAL have no sync key in this class and keep their initial values.
    /// </summary>
    public static int AP_MAX = 30;
    public static int BUY_AP_PRICE_PARAM = 50;
    public static int YUAN_BAO_COST_OF_REFRESH_SHOP = 10;
    public static int AP_COST_OF_STROLL = 2;
    public static int AP_COST_OF_ROBBER = 1;
    public static int AP_COST_OF_ROBBER_BOSS = 3;
    public static int AP_COST_OF_ARENA_MATCH = 2;
    public static int AP_COST_OF_INVADE = 3;
    public static int AP_MAX_BUY_CCOUNT = 10;
    public static int AP_RECOVER_INTERVAL = 361;
    public static int AP_REFRESH_INTERVAL = 60;
    /// <summary>
    /// Nothing in this class assigns IS_IN_REVIEW, so it stays false unless set from outside.
    /// </summary>
    public static bool IS_IN_REVIEW = false;
    /// <summary>
    /// Each LOC count holds the number of consecutively numbered localization keys Initialize found
    /// for its family, from suffix 1 up; 0 means none were found or Initialize has not run yet.
    /// </summary>
    public static int LOC_EVENT_HERO_GET_MAX_NUMBER = 0;
    public static int LOC_EVENT_HERO_OWN_MAX_NUMBER = 0;
    public static int LOC_EVENT_HERO_UPGRADE_MAX_NUMBER = 0;
    public static int LOC_EVENT_RESOURCE_GET_MAX_NUMBER = 0;
    public static int LOC_EVENT_PROP_GET_MAX_NUMBER = 0;
    public static int LOC_EVENT_RESOURCE_GET2_MAX_NUMBER = 0;
    public static int LOC_EVENT_ROBBER_MAX_NUMBER = 0;
    public static int LOC_EVENT_SECRET_SHOP_MAX_NUMBER = 0;
    public static int LOC_EVENT_NOTHING_MAX_NUMBER = 0;
    public static int LOC_EVENT_COLLECTION_MAX_NUMBER = 0;
    public static int LOC_EVENT_COMPLETE_MAX_NUMBER = 0;
    public static int LOC_EVENT_DISCOUNT_MAX_NUMBER = 0;
    public static int LOC_EVENT_KILL_ROBBER_MAX_NUMBER = 0;
    public static int LOC_EVENT_GOT_TASK_MAX_NUMBER = 0;
    public static int LOC_TAX_NOTE3_MAX_NUMBER = 0;
    public static int LOC_TAX_NOTE4_MAX_NUMBER = 0;
    public static int LOC_WELCOME_MAX_NUMBER = 0;
    /// <summary>
    /// Rewritten on every sync: true only when bSdkPayClose equals 1, and reset to false when the
    /// key is absent.
    /// </summary>
    public static bool IS_SDKPAY_CLOSE = false;
    /// <summary>
    /// Two tax intervals in seconds, 3600 and 600; no method in this class changes either.
    /// </summary>
    public static float COLLECT_TAX_INTERVAL_OLD = 3600f;
    public static float COLLECT_TAX_INTERVAL = 600f;
        /// <summary>
        /// Channels are floats from 0 to 1. Scaled by 255 they match the hex tags of the Str_COLOR_
        /// strings below, for example 0.902, 0.4314 and 0.098 give 230, 110 and 25, which is
        /// E66E19.
        /// </summary>
        public static Color COLOR_S = new Color(0.902f, 0.4314f, 0.098f);
        public static Color COLOR_A = new Color(0.7843f, 0f, 1f);
        public static Color COLOR_B = new Color(0f, 0.6667f, 1f);
        public static Color COLOR_C = new Color(0.1961f, 0.9412f, 0.2745f);
        /// <summary>
        /// Index order runs C, B, A, S. Static fields initialize in text order, so the COLOR_
        /// fields must stay declared above this array and the dark array, or the arrays would copy
        /// default colors.
        /// </summary>
        public static Color[] HERO_QUALITY_COLOR_ARRAY = new Color[] {
            Constant.COLOR_C,
            Constant.COLOR_B,
            Constant.COLOR_A,
            Constant.COLOR_S
        };
        /// <summary>
        /// Each entry scales the matching quality color's RGB by 0.3, so COLOR_B (0, 0.6667, 1)
        /// becomes about (0, 0.2, 0.3); alpha takes the three-argument Color constructor's default
        /// of 1.
        /// </summary>
        public static Color[] HERO_QUALITY_COLOR_DARK_ARRAY = new Color[] {
            new Color(Constant.COLOR_C.r * 0.3f, Constant.COLOR_C.g * 0.3f, Constant.COLOR_C.b * 0.3f),
            new Color(Constant.COLOR_B.r * 0.3f, Constant.COLOR_B.g * 0.3f, Constant.COLOR_B.b * 0.3f),
            new Color(Constant.COLOR_A.r * 0.3f, Constant.COLOR_A.g * 0.3f, Constant.COLOR_A.b * 0.3f),
            new Color(Constant.COLOR_S.r * 0.3f, Constant.COLOR_S.g * 0.3f, Constant.COLOR_S.b * 0.3f)
        };
        /// <summary>
        /// Allocated with four default colors here and filled by Initialize; reading them before
        /// Initialize gives those defaults.
        /// </summary>
        public static Color[] heroFillTopColorArray = new Color[4];
        public static Color[] heroFillBottomColorArray = new Color[4];
        public static Color[] heroEvoDecorationColorArray = new Color[4];
        /// <summary>
        /// Format strings: String.Format(Str_COLOR_S, text) wraps text in a bracketed hex color tag
        /// and a closing [-] tag.
        /// </summary>
        public static string Str_COLOR_S = "[E66E19]{0}[-]";
        public static string Str_COLOR_A = "[C800FF]{0}[-]";
        public static string Str_COLOR_B = "[00AAFF]{0}[-]";
        public static string Str_COLOR_C = "[32F046]{0}[-]";
        public static string Str_COLOR_Prepare = "[FFF600]{0}[-]";
        public static Color green_font_color = new Color(0.3137f, 0.549f, 0f);
        /// <summary>
        /// Four sprite names per array, indexed 0 to 3; in the first array the frame numbers run
        /// opposite to the index, so index 0 gives herocard_frame04.
        /// </summary>
        public static string[] qualityOutlineSpriteNameArray = new string[] {
            "herocard_frame04",
            "herocard_frame03",
            "herocard_frame02",
            "herocard_frame01"
        };
        public static string[] qualityOutlineSpriteNameArray2 = new string[] {
            "Legion_floor18",
            "Legion_floor15",
            "Legion_floor16",
            "Legion_floor17"
        };
        /// <summary>
        /// Five entries where the last two share the _4 sprite, so index 4 renders the same as
        /// index 3.
        /// </summary>
        public static string[] soulTopSpriteNameArray = new string[] {
            "hero_soul_outline_1",
            "hero_soul_outline_2",
            "hero_soul_outline_3",
            "hero_soul_outline_4",
            "hero_soul_outline_4"
        };
        public static string[] soulBottomSpriteNameArray = new string[] {
            "hero_soul_bg_1",
            "hero_soul_bg_2",
            "hero_soul_bg_3",
            "hero_soul_bg_4",
            "hero_soul_bg_4"
        };
        /// <summary>
        /// Five slots, but Initialize sets only indices 0 to 3.
        /// </summary>
        public static Color[] propItemTopColorArray = new Color[5];
        public static Color[] propItemBottomColorArray = new Color[5];
        /// <summary>
        /// As in the soul arrays, the fifth entry repeats the fourth sprite.
        /// </summary>
        public static string[] evolutionOnceDecorationSpriteNameArray = new string[] {
            "hero_evolution_once_decoration_1",
            "hero_evolution_once_decoration_2",
            "hero_evolution_once_decoration_3",
            "hero_evolution_once_decoration_4",
            "hero_evolution_once_decoration_4"
        };
        public static string[] evolutionTwiceDexorationSpriteNameArray = new string[] {
            "hero_evolution_twice_decoration_1",
            "hero_evolution_twice_decoration_2",
            "hero_evolution_twice_decoration_3",
            "hero_evolution_twice_decoration_4",
            "hero_evolution_twice_decoration_4"
        };
        /// <summary>
        /// From here down, fields whose key SyncGlobalData finds (for example maxHeroLevel into
        /// MAX_HERO_LEVEL or LuckFull into LUCK_FULL) are overwritten; the rest, such as
        /// PK_ARMY_MAX_COUNT and the recharge IDs, keep these values.
        /// </summary>
        public static int PK_ARMY_MAX_COUNT = 4;
        public static int PK_ARMY_HERO_MAX_COUNT = 4;
        public static int MONTH_CARD_RECHARGE_ID = 2001;
        public static int MONTH_CARD_RECHARGE_ID2 = 2002;
        public static int NEW_PLAYER_GIFT_BAG_RECHARGE_ID_1 = 3001;
        public static int NEW_PLAYER_GIFT_BAG_RECHARGE_ID_2 = 3002;
        public static int NEW_PLAYER_GIFT_BAG_RECHARGE_ID_3 = 3003;
        public static int MAX_SOLDIER_TRAIN_LEVEL = 40;
        public static int MAX_HERO_LEVEL = 60;
        public static int MAX_BUILDING_LEVEL = 50;
        /// <summary>
        /// Capacity 4 but empty until SyncGlobalData adds the four unlock levels; until then
        /// TranslateSkillIndexToUnlockedLevel returns 999 for every index.
        /// </summary>
        public static List<int> HERO_SKILL_UNLOCKED_LEVEL_LIST = new List<int>(4);
        public static int HERO_START_TRAIN_LEVEL = 30;
        public static bool CDKEY_SWITCH = true;
        public static int TAX_AVAILABLE_ROBBER_THRESHOLD = 0;
        public static int TOURNAMENT_FIGHT_COUNT_MAX = 0;
        public static int TOURNAMENT_RESET_COUNT_MAX = 0;
        /// <summary>
        /// Stored as the raw integer from familyTeamSwitch; no conversion to bool happens in this
        /// class.
        /// </summary>
        public static int ENABLE_FAMILY_TEAM = 0;
        public static int ENTER_FAMILY_LEVEL = 2;
        public static int AC_SEND_TROOP_COUNT_MAX = 1;
        public static int AC_GATE_ATTACK_TROOP_COUNT_MAX = 100;
        public static int AC_GATE_DEFENCE_TROOP_COUNT_MAX = 100;
        public static int AC_GATE_SEND_TROOP_COUNT_MAX = 100;
        public static int AC_SIEGE_PLAYER_NUM_PER_TROOP = 10;
        public static long AC_Open_Time = 0L;
        public static int TIGER_MACHINE_AP_CONSUMPTION = 3;
        /// <summary>
        /// Holds the raw outLogSwitch value; SyncGlobalData enables CellPhoneOutLog when it is
        /// non-zero but makes no disable call when it later becomes 0.
        /// </summary>
        public static int EANBLE_OUTLOG = 0;
        public static int CREATE_FAMILY_COST = 500;
        public static int CHANGE_FAMILY_NAME_COST = 500;
        public static int TRADER_PRICE_PARAM = 10;
        public static int TRADER_BUY_MAX = 10;
        public static int VIP_JUMP_WAR = 3;
        public static int VIP_AUTO_STROLL = 5;
        public static int VIP_FAST_RECRUIT = 6;
        public static int AUTO_TIGER_MACHINE_CITY_LEVEL = 7;
        public static int MAX_CITY_LEVEL = 7;
        public static int FAMILY_SHOP_REFRESH_COST = 10;
        public static int FAMILY_SHOP_REFRESH_COST_ADD = 0;
        public static int MONEY_PACKET_VIP_LEVEL = 6;
        public static int GROW_FUND_YB_PRICE = 0;
        public static int GROW_FUND_NEED_VIP_LEVEL = 0;
        public static int MAX_EVOLVE_LEVEL = 4;
        public static int MAX_WORLD_CHAT_DATA_COUNT = 50;
        public static int MAX_PRIVATE_CHAT_DATA_COUNT = 50;
        /// <summary>
        /// 3,600,000 milliseconds, which is one hour.
        /// </summary>
        public static long SECRET_SHOP_DURATION = 3600000L;
        public static int ENABLE_WX_SHARE = 1;
        public static int HERO_PAY_MIN_JIFEN = 300;
        public static int MAX_PRE_ATTACK_CITY_FIGHT_COUNT = 3;
        public static int MAX_HERO_GROUP_COUNT = 4;
        public static int LUCK_FULL = 100;
        public static int GEM_FULL = 8;
        public static int NOT_OPEN_LEVEL_ID = 0;
        public static int HERO_STAR2_TRANSFER = 6;

    /// <summary>
    /// 根据秒数计算钻石花费
    /// </summary>
    /// <param name="time"></param>
    /// <returns></returns>
    public static int TimeToDiamondCost(float time) {
        // Converts a remaining duration in seconds into a cost on a piecewise-linear scale whose
        // price per second drops as durations grow; the band result is doubled at the end.
        if (LuaInject.HasPatch("Constant", "TimeToDiamondCost")) {
            object luaRet = LuaInject.CallPatch("Constant", "TimeToDiamondCost", time);
            return Convert.ToInt32(luaRet);
        }

        int cost = 0;
        // Up to 60 seconds (RESOURCE_REFRESH_INTERVAL) costs nothing, and so does any zero or
        // negative time.
        if (time <= RESOURCE_REFRESH_INTERVAL) {
            cost = 0;
        }
        else if (time <= 3600f) {
            // One unit per 186 seconds beyond 60, plus 1: 1000 s gives 940/186 + 1, about 6.05,
            // rounded to 6; at 3600 s it reaches about 20.03, rounded to 20.
            cost = Mathf.RoundToInt(((float)time - RESOURCE_REFRESH_INTERVAL) / 186 + 1);
        }
        else if (time <= 86400f) {
            // Starts at 20 so it joins the previous band, then adds one unit per 345 s past an
            // hour: 86400 s gives 82800/345 + 20 = 260.
            cost = Mathf.RoundToInt(((float)time - 3600) / 345 + 20);
        }
        else {
            // Starts at 260 for continuity, then one unit per 700 s: 100000 s gives 13600/700 +
            // 260, about 279.4, rounded to 279.
            cost = Mathf.RoundToInt(((float)time - 86400) / 700 + 260);
        }

        // Doubling gives the final price, so the examples above cost 12, 40, 520 and 558.
        return cost * 2;
    }

    /// <summary>
    /// Copies server tuning values from the global JSON object into the static fields, reparses the
    /// team schedule, and finally passes the same JSON as a string to the Lua function
    /// ConstantLua.SyncGlobalDataLua.
    /// </summary>
    public static void SyncGlobalData(JsonObject globalData) {
        if (LuaInject.HasPatch("Constant", "SyncGlobalData")) {
            object luaRet = LuaInject.CallPatch("Constant", "SyncGlobalData", globalData);
            return;
        }

        Debug.LogWarning(".............................globalData: " + globalData);
        // Keys checked with ContainsKey keep the current value when absent, so an object that
        // lacks a key leaves that field as it was.
        AP_MAX = globalData.ContainsKey("apMax") ? Convert.ToInt32(globalData["apMax"]) : AP_MAX;
        AP_RECOVER_INTERVAL = globalData.ContainsKey("apRecoverInterval") ? Convert.ToInt32(globalData["apRecoverInterval"]) : AP_RECOVER_INTERVAL;
        AP_COST_OF_STROLL = globalData.ContainsKey("apStroll") ? Convert.ToInt32(globalData["apStroll"]) : AP_COST_OF_STROLL;
        AP_COST_OF_INVADE = globalData.ContainsKey("apInvadeFind") ? Convert.ToInt32(globalData["apInvadeFind"]) : AP_COST_OF_INVADE;
        AP_COST_OF_ROBBER = globalData.ContainsKey("apRobber") ? Convert.ToInt32(globalData["apRobber"]) : AP_COST_OF_ROBBER;
        AP_COST_OF_ROBBER_BOSS = globalData.ContainsKey("apRobberBoss") ? Convert.ToInt32(globalData["apRobberBoss"]) : AP_COST_OF_ROBBER_BOSS;
        AP_COST_OF_ARENA_MATCH = globalData.ContainsKey("apArenaMatch") ? Convert.ToInt32(globalData["apArenaMatch"]) : AP_COST_OF_ARENA_MATCH;
        BUY_AP_PRICE_PARAM = globalData.ContainsKey("apBuyBaseYB") ? Convert.ToInt32(globalData["apBuyBaseYB"]) : BUY_AP_PRICE_PARAM;
        // The skill list is cleared and refilled in order, so indices 0 to 3 hold heroSkillUnlock1
        // to 4. These four keys, cdkeySwitch, arenaPkNum and arenaResetNum are read without a
        // ContainsKey check, so the object must carry them.
        HERO_SKILL_UNLOCKED_LEVEL_LIST.Clear();
        HERO_SKILL_UNLOCKED_LEVEL_LIST.Add(Convert.ToInt32(globalData["heroSkillUnlock1"]));
        HERO_SKILL_UNLOCKED_LEVEL_LIST.Add(Convert.ToInt32(globalData["heroSkillUnlock2"]));
        HERO_SKILL_UNLOCKED_LEVEL_LIST.Add(Convert.ToInt32(globalData["heroSkillUnlock3"]));
        HERO_SKILL_UNLOCKED_LEVEL_LIST.Add(Convert.ToInt32(globalData["heroSkillUnlock4"]));
        // Only the value 1 turns CDKEY_SWITCH on; 0 or any other number turns it off.
        CDKEY_SWITCH = Convert.ToInt32(globalData["cdkeySwitch"]) == 1 ? true : false;
        TOURNAMENT_FIGHT_COUNT_MAX = Convert.ToInt32(globalData["arenaPkNum"]);
        TOURNAMENT_RESET_COUNT_MAX = Convert.ToInt32(globalData["arenaResetNum"]);

        if (globalData.ContainsKey("familyTeamSwitch")) {
            ENABLE_FAMILY_TEAM = Convert.ToInt32(globalData["familyTeamSwitch"]);
        }
        if (globalData.ContainsKey("outLogSwitch")) {
            EANBLE_OUTLOG = Convert.ToInt32(globalData["outLogSwitch"]);
            // Non-zero enables CellPhoneOutLog; a later 0 updates EANBLE_OUTLOG but does not call
            // anything to turn the log off.
            if (EANBLE_OUTLOG != 0) {
                CellPhoneOutLog.EnableOutLog();
            }
        }
        if (globalData.ContainsKey("teamCreateYB")) {
            CREATE_FAMILY_COST = Convert.ToInt32(globalData["teamCreateYB"]);
        }
        if (globalData.ContainsKey("teamRenameYB")) {
            CHANGE_FAMILY_NAME_COST = Convert.ToInt32(globalData["teamRenameYB"]);
        }
        if (globalData.ContainsKey("maxBuildingLevel")) {
            MAX_BUILDING_LEVEL = Convert.ToInt32(globalData["maxBuildingLevel"]);
        }
        if (globalData.ContainsKey("maxHeroLevel")) {
            MAX_HERO_LEVEL = Convert.ToInt32(globalData["maxHeroLevel"]);
        }
        // maxHeroStar feeds Hero_Max_Star_Count, declared further down with a default of 36.
        if (globalData.ContainsKey("maxHeroStar")) {
            Hero_Max_Star_Count = Convert.ToInt32(globalData["maxHeroStar"]);
        }
        if (globalData.ContainsKey("maxSoldierLevel")) {
            MAX_SOLDIER_TRAIN_LEVEL = Convert.ToInt32(globalData["maxSoldierLevel"]);
        }
        if (globalData.ContainsKey("randomAPConsume")) {
            TIGER_MACHINE_AP_CONSUMPTION = Convert.ToInt32(globalData["randomAPConsume"]);
        }
        if (globalData.ContainsKey("traderPriceParam")) {
            TRADER_PRICE_PARAM = Convert.ToInt32(globalData["traderPriceParam"]);
        }
        if (globalData.ContainsKey("traderBuyMax")) {
            TRADER_BUY_MAX = Convert.ToInt32(globalData["traderBuyMax"]);
        }
        if (globalData.ContainsKey("vipJumpWar")) {
            VIP_JUMP_WAR = Convert.ToInt32(globalData["vipJumpWar"]);
        }
        if (globalData.ContainsKey("vipAutoStroll")) {
            VIP_AUTO_STROLL = Convert.ToInt32(globalData["vipAutoStroll"]);
        }
        if (globalData.ContainsKey("vipFastRecruit")) {
            VIP_FAST_RECRUIT = Convert.ToInt32(globalData["vipFastRecruit"]);
        }
        if (globalData.ContainsKey("autoTigerMachineCityLevel")) {
            AUTO_TIGER_MACHINE_CITY_LEVEL = Convert.ToInt32(globalData["autoTigerMachineCityLevel"]);
        }
        if (globalData.ContainsKey("maxCityLevel")) {
            MAX_CITY_LEVEL = Convert.ToInt32(globalData["maxCityLevel"]);
        }
        if (globalData.ContainsKey("familyShopRefreshCost")) {
            FAMILY_SHOP_REFRESH_COST = Convert.ToInt32(globalData["familyShopRefreshCost"]);
        }
        if (globalData.ContainsKey("familyShopRefreshCostAdd")) {
            FAMILY_SHOP_REFRESH_COST_ADD = Convert.ToInt32(globalData["familyShopRefreshCostAdd"]);
        }

        if (globalData.ContainsKey("siegeAttackMax")) {
            AC_GATE_ATTACK_TROOP_COUNT_MAX = Convert.ToInt32(globalData["siegeAttackMax"]);
        }
        if (globalData.ContainsKey("siegeDefendMax")) {
            AC_GATE_DEFENCE_TROOP_COUNT_MAX = Convert.ToInt32(globalData["siegeDefendMax"]);
        }
        if (globalData.ContainsKey("siegeSendMax")) {
            AC_GATE_SEND_TROOP_COUNT_MAX = Convert.ToInt32(globalData["siegeSendMax"]);
        }
        if (globalData.ContainsKey("siegeNumPerTroop")) {
            AC_SIEGE_PLAYER_NUM_PER_TROOP = Convert.ToInt32(globalData["siegeNumPerTroop"]);
        }
        if (globalData.ContainsKey("wxShare")) {
            ENABLE_WX_SHARE = Convert.ToInt32(globalData["wxShare"]);
        }
        if (globalData.ContainsKey("heroPayMinJifen")) {
            HERO_PAY_MIN_JIFEN = Convert.ToInt32(globalData["heroPayMinJifen"]);
        }
        if (globalData.ContainsKey("growFundYB")) {
            GROW_FUND_YB_PRICE = Convert.ToInt32(globalData["growFundYB"]);
        }
        if (globalData.ContainsKey("growFundVIP")) {
            GROW_FUND_NEED_VIP_LEVEL = Convert.ToInt32(globalData["growFundVIP"]);
        }
        if (globalData.ContainsKey("moneyPacketVIP")) {
            MONEY_PACKET_VIP_LEVEL = Convert.ToInt32(globalData["moneyPacketVIP"]);
        }
        if (globalData.ContainsKey("maxWorldChatDataCount")) {
            MAX_WORLD_CHAT_DATA_COUNT = Convert.ToInt32(globalData["maxWorldChatDataCount"]);
        }
        if (globalData.ContainsKey("maxPrivateChatDataCount")) {
            MAX_PRIVATE_CHAT_DATA_COUNT = Convert.ToInt32(globalData["maxPrivateChatDataCount"]);
        }

        if (globalData.ContainsKey("teamMinLv")) {
            ENTER_FAMILY_LEVEL = Convert.ToInt32(globalData["teamMinLv"]);
        }
        if (globalData.ContainsKey("numSiegePK")) {
            MAX_PRE_ATTACK_CITY_FIGHT_COUNT = Convert.ToInt32(globalData["numSiegePK"]);
        }
        if (globalData.ContainsKey("maxHeroGroupCount")) {
            MAX_HERO_GROUP_COUNT = Convert.ToInt32(globalData["maxHeroGroupCount"]);
        }
        if (globalData.ContainsKey("LuckFull")) {
            LUCK_FULL = Convert.ToInt32(globalData["LuckFull"]);
        }
        if (globalData.ContainsKey("GemFull")) {
            GEM_FULL = Convert.ToInt32(globalData["GemFull"]);
        }
        if (globalData.ContainsKey("NotOpenLevelID")) {
            NOT_OPEN_LEVEL_ID = Convert.ToInt32(globalData["NotOpenLevelID"]);
        }
        if (globalData.ContainsKey("heroStar2Transfer")) {
            HERO_STAR2_TRANSFER = Convert.ToInt32(globalData["heroStar2Transfer"]);
        }

        #region 调度中心全局参数
        if (globalData.ContainsKey("invadeGoldUnit")) {
            invadeGoldUnit = Convert.ToInt32(globalData["invadeGoldUnit"]);
        }
        if (globalData.ContainsKey("invadeFindDuration")) {
            invadeFindDuration = Convert.ToInt32(globalData["invadeFindDuration"]);
        }
        if (globalData.ContainsKey("houseLevyMax")) {
            levyNum = Convert.ToInt32(globalData["houseLevyMax"]);
        }
        if (globalData.ContainsKey("houseLevyCoinBase")) {
            houseLevyCoinBase = Convert.ToInt32(globalData["houseLevyCoinBase"]);
        }
        if (globalData.ContainsKey("subLevyInterval")) {
            ResourcePointTime = Convert.ToInt32(globalData["subLevyInterval"]);
        }
        if (globalData.ContainsKey("realmChatLevel")) {
            realmChatLevel = Convert.ToInt32(globalData["realmChatLevel"]);
        }
        if (globalData.ContainsKey("traderRefreshYB")) {
            traderRefreshYB = Convert.ToInt32(globalData["traderRefreshYB"]);
        }
        if (globalData.ContainsKey("robberCityLevel")) {
            robberCityLevel = Convert.ToInt32(globalData["robberCityLevel"]);
        }
        if (globalData.ContainsKey("leadArmyTimes")) {
            leadArmyTimes = Convert.ToInt32(globalData["leadArmyTimes"]);
        }
        if (globalData.ContainsKey("strollDelegateLevel")) {
            strollDelegateLevel = Convert.ToInt32(globalData["strollDelegateLevel"]);
        }
            if (globalData.ContainsKey("familyTeamTime")) {
                FAMILY_TEAM_TIME = Convert.ToString(globalData["familyTeamTime"]);
            }
            if (globalData.ContainsKey("familyFightTeamTime")) {
                FAMILY_FIGHT_TEAM_TIME = Convert.ToString(globalData["familyFightTeamTime"]);
            }
            if (globalData.ContainsKey("invadeCloseHour")) {
                // invadeCloseHour is stored as a string on InvadeTroop rather than on this class.
                InvadeTroop.InvadeLastOutTime = Convert.ToString(globalData["invadeCloseHour"]);
            }
            if (globalData.ContainsKey("familySiegeLevel")) {
                Family_Siege_Level = Convert.ToInt32(globalData["familySiegeLevel"]);
            }
            if (globalData.ContainsKey("siegeDailyAtkSend")) {
                Siege_Daily_Atk_Send = Convert.ToInt32(globalData["siegeDailyAtkSend"]);
            }
            if (globalData.ContainsKey("siegeDailyDefSend")) {
                Siege_Daily_Def_Send = Convert.ToInt32(globalData["siegeDailyDefSend"]);
            }
            if (globalData.ContainsKey("siegeCityDailySend")) {
                Siege_City_Daily_Send = Convert.ToInt32(globalData["siegeCityDailySend"]);
            }
            if (globalData.ContainsKey("strollEventKillRobberNum")) {
                STROLL_EVENT_KILL_ROBBER_NUM = Convert.ToInt32(globalData["strollEventKillRobberNum"]);
            }
            if (globalData.ContainsKey("useMarchTokenMax")) {
                User_March_Token_Max = Convert.ToInt32(globalData["useMarchTokenMax"]);
            }
            if (globalData.ContainsKey("networkRequestSendJustOne")) {
                networkRequestSendJustOne = Convert.ToInt32(globalData["networkRequestSendJustOne"]);
            }
            if (globalData.ContainsKey("bSdkPayClose")) {
                if (Convert.ToInt32(globalData["bSdkPayClose"]) == 1) {
                    IS_SDKPAY_CLOSE = true;
                }
                else {
                    IS_SDKPAY_CLOSE = false;
                }
            }
            else {
                IS_SDKPAY_CLOSE = false;
            }
            #endregion

            // Runs after FAMILY_TEAM_TIME has been assigned above, so the team hour lists reflect
            // this sync; the Lua call after it sends the whole object, including keys this method
            // does not read.
            ProcessFamilyTime();
        //设置lua中相关的参数，由于lua中的参数是没有名字空间限制的，所以需要名字匹配反射设置
        Util.CallMethod("ConstantLua", "SyncGlobalDataLua", globalData.ToString());
    }

    /// <summary>
    /// 转换技能索引到技能解锁等级
    /// </summary>
    public static int TranslateSkillIndexToUnlockedLevel(int index) {
        // Returns the hero level that unlocks the skill at a zero-based index, read from the list
        // that SyncGlobalData fills.
        if (LuaInject.HasPatch("Constant", "TranslateSkillIndexToUnlockedLevel")) {
            object luaRet = LuaInject.CallPatch("Constant", "TranslateSkillIndexToUnlockedLevel", index);
            return Convert.ToInt32(luaRet);
        }

        // Indices 0 to 3 read the synced level; a negative index, one past the end, or any index
        // before the first sync returns 999, above the default MAX_HERO_LEVEL of 60.
        if (index >= 0 && index < HERO_SKILL_UNLOCKED_LEVEL_LIST.Count) {
            return HERO_SKILL_UNLOCKED_LEVEL_LIST[index];
        }
        return 999;
    }

    /// <summary>
    /// 颜色值由0到255映射到0到1
    /// </summary>
    /// <param name="r"></param>
    /// <param name="g"></param>
    /// <param name="b"></param>
    /// <param name="a"></param>
    /// <returns></returns>
    public static Color ColorByteToFloat(byte r, byte g, byte b, byte a = 255) {
        // Scales each byte channel from 0 to 255 down to 0 to 1; with a Lua patch, the patch's
        // result is cast straight to Color.
        if (LuaInject.HasPatch("Constant", "ColorByteToFloat")) {
            object luaRet = LuaInject.CallPatch("Constant", "ColorByteToFloat", r, g, b, a);
            return (Color)luaRet;
        }

        // Float division keeps fractions: 128 becomes about 0.502 and 255 becomes 1.
        return new Color(r / 255.0f, g / 255.0f, b / 255.0f, a / 255.0f);
    }

    /// <summary>
    /// Produces a non-negative 31-bit hash from the string's UTF-16 code units by multiplying a
    /// running result by a factor that itself changes after each character.
    /// </summary>
    public static int GetStringHashCode(string str) {
        if (LuaInject.HasPatch("Constant", "GetStringHashCode")) {
            object luaRet = LuaInject.CallPatch("Constant", "GetStringHashCode", str);
            return Convert.ToInt32(luaRet);
        }

        // hash2 is the running multiplier, and hash1 is the factor it is multiplied by after every
        // character.
        int hash1 = 378551;
        int hash2 = 63689;
        int result = 0;
        for (int i = 0; str.Length > i; i++) {
            // Int arithmetic wraps on overflow unless the build enables checked arithmetic, and
            // this loop relies on wrapping. Example: for "a" the single pass gives 0 × 63689 + 97
            // = 97.
            result = result * hash2 + Convert.ToInt32(str[i]);
            hash2 *= hash1;
        }
        // Masking with Int32.MaxValue clears the sign bit, so the result is never negative; "a"
        // stays 97 and an empty string gives 0.
        return result & Int32.MaxValue;
    }

    /// <summary>
    /// 把的毫秒为单位的时间转换为时分秒显示
    /// </summary>
    /// <param name="time"></param>
    /// <returns></returns>
    public static string TranslateTimer(long time) {
        // Formats a millisecond duration as H:MM:SS, or as MM:SS when it is under an hour.
        if (LuaInject.HasPatch("Constant", "TranslateTimer")) {
            object luaRet = LuaInject.CallPatch("Constant", "TranslateTimer", time);
            return luaRet.ToString();
        }

        // time / 1000 is long division, so the sub-second part is dropped before the float
        // conversion: 1999 ms counts as 1 second.
        float tempTime = time / 1000;
        int hour = (int)tempTime / 3600;
        tempTime -= hour * 3600;
        int minus = (int)tempTime / 60;
        tempTime -= minus * 60;
        // Example: 3,723,500 ms gives 3723 s, then hour 1 with 123 s left, minute 2 and second 3,
        // formatted as 1:02:03.
        int seconds = (int)tempTime % 60;

        // Negative input gives negative minutes or seconds, which are clamped to 0, so -5000 ms
        // displays as 00:00.
        if (hour < 0) {
            hour = 0;
        }
        if (minus < 0) {
            minus = 0;
        }
        if (seconds < 0) {
            seconds = 0;
        }

        string timeStr = string.Empty;
        // The hour is not zero-padded and appears only when above 0, so 65,000 ms shows 01:05 and
        // ten hours shows 10:00:00.
        if (hour > 0) {
            timeStr += hour + ":";
        }
        timeStr += String.Format("{0:00}:{1:00}", minus, seconds);

        return timeStr;
    }

    #region 英雄界面
    /// <summary>
    /// 英雄属性最大值
    /// </summary>
    public static int HERO_ATRRIBUTE_MAX_VALUE = 500;
    /// <summary>
    /// 英雄属性雷达图最大值
    /// </summary>
    public static int HERO_ATTRIBUTE_RADAR_MAX_VALUE = 300;

    /// <summary>
    /// 计算英雄属性进度条的尺寸和文本值
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static int CalHeroPropertyMaxValue(int value) {
        // Rounds a value up to the next multiple of HERO_ATRRIBUTE_MAX_VALUE (500): 730 gives
        // quotient 1 with remainder 230, bumped to 2, so 1000; exactly 500 stays 500.
        if (LuaInject.HasPatch("Constant", "CalHeroPropertyMaxValue")) {
            object luaRet = LuaInject.CallPatch("Constant", "CalHeroPropertyMaxValue", value);
            return Convert.ToInt32(luaRet);
        }

        int quotient = value / Constant.HERO_ATRRIBUTE_MAX_VALUE;
        int remainder = value % Constant.HERO_ATRRIBUTE_MAX_VALUE;
        // Only a positive remainder rounds up, so 0 returns 0 and a negative value such as -100
        // also returns 0.
        if (remainder > 0) {
            quotient++; ;
        }

        return Constant.HERO_ATRRIBUTE_MAX_VALUE * quotient;
    }

    /// <summary>
    /// Number of whole 500-unit blocks in the value, truncated toward zero: 730 gives 1 and 499
    /// gives 0.
    /// </summary>
    public static int CalHeroPropertyQuotient(int value) {
        if (LuaInject.HasPatch("Constant", "CalHeroPropertyQuotient")) {
            object luaRet = LuaInject.CallPatch("Constant", "CalHeroPropertyQuotient", value);
            return Convert.ToInt32(luaRet);
        }

        return value / Constant.HERO_ATRRIBUTE_MAX_VALUE;
    }

    /// <summary>
    /// 计算英雄属性雷达图的最大值和文本值
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static int CalHeroRadarChartMaxValue(int value) {
        // The quotient is computed, but both branches return HERO_ATTRIBUTE_RADAR_MAX_VALUE (300),
        // so the result is 300 for any input.
        if (LuaInject.HasPatch("Constant", "CalHeroRadarChartMaxValue")) {
            object luaRet = LuaInject.CallPatch("Constant", "CalHeroRadarChartMaxValue", value);
            return Convert.ToInt32(luaRet);
        }

        int quotient = value / Constant.HERO_ATTRIBUTE_RADAR_MAX_VALUE;
        if (quotient <= 0) {
            return Constant.HERO_ATTRIBUTE_RADAR_MAX_VALUE;
        }

        return Constant.HERO_ATTRIBUTE_RADAR_MAX_VALUE;
    }

    /// <summary>
    /// Returns the largest element by a linear scan; list[0] is read first, so the list must hold
    /// at least one element. Example: [3, 9, 4] returns 9.
    /// </summary>
    public static int CalMaxValue(List<int> list) {
        if (LuaInject.HasPatch("Constant", "CalMaxValue")) {
            object luaRet = LuaInject.CallPatch("Constant", "CalMaxValue", list);
            return Convert.ToInt32(luaRet);
        }

        int maxValue = list[0];
        for (int i = 1; i < list.Count; i++) {
            if (list[i] > maxValue) {
                maxValue = list[i];
            }
        }
        return maxValue;
    }
    #endregion

    /// <summary>
    /// 最高武勋值军队储存位置
    /// </summary>
    public static int CURRENT_ARMY_STORAGE_INDEX = 1;

    /// <summary>
    /// 最大的武将拥有军团数
    /// </summary>
    public static int MAX_LEGION_COUNT = 4;

    /// <summary>
    /// 调度时间文字列表
    /// </summary>
    public static List<int> familyTeamStartHourList = new List<int>();
    public static List<int> familyTeamEndHourList = new List<int>();
    /// <summary>
    /// Unlike the team lists, the two fight lists are not filled by Initialize; they get entries
    /// only from SetDefaultFamilyFightTeamSchedule in this class, and the fight hour lookups index
    /// them by hour, so they need 24 entries first.
    /// </summary>
    public static List<int> familyFightTeamEndHourList = new List<int>();
    public static List<int> familyFightTeamStartHourList = new List<int>();

    /// <summary>
    /// 一键征招武将花费的铜币数量系数
    /// </summary>
    public static int factionTroopCreatePrice = 100;
    /// <summary>
    /// 军令消耗数量系数
    /// </summary>
    public static int factionBuffPrice = 100;
    /// <summary>
    /// 军令剩余总数
    /// </summary>
    public static int factionBuffTotal = 0;
    /// <summary>
    /// 动作时间（军团前进）（秒）
    /// </summary>
    public static int factionCycleMove = 300 * 10;
    /// <summary>
    /// 休息时间（军团停顿）（秒）
    /// </summary>
    public static int factionCycleRest = 60 * 10;
    /// <summary>
    /// 最低战力（低于此值不显示该玩家）
    /// </summary>
    public static int factionMinPower = 300;

    /// <summary>
    /// 游历时杀人数
    /// </summary>
    public static int STROLL_EVENT_KILL_ROBBER_NUM = 5;

    /// <summary>
    /// Module identifiers numbered 0 to 3.
    /// </summary>
    public static int unlockModuleStroll = 0;   //游历功能
    public static int unlockModuleBuild = 1;    //建筑功能、招募功能
    public static int unlockModuleTrain = 2;    //训练功能
    public static int unlockModuleInstitute = 3;//研究院功能

    /// <summary>
    /// 英雄最大星级
    /// </summary>
    public static int Hero_Max_Star_Count = 36;

    /// <summary>
    /// 可装备的最大战令数量
    /// </summary>
    public static int User_March_Token_Max = 3;

    /// <summary>
    /// Set from familySiegeLevel by SyncGlobalData; the three siege send counts below are likewise
    /// set from siegeDailyAtkSend, siegeDailyDefSend and siegeCityDailySend.
    /// </summary>
    public static int Family_Siege_Level = 0;

    /// <summary>
    /// 每日需要派遣的攻城数
    /// </summary>
    public static int Siege_Daily_Atk_Send = 0;

    /// <summary>
    /// 每日需要派遣的守城数
    /// </summary>
    public static int Siege_Daily_Def_Send = 0;

    /// <summary>
    /// 每日需要守城数
    /// </summary>
    public static int Siege_City_Daily_Send = 0;

    /// <summary>
    /// Raw schedule strings from familyTeamTime and familyFightTeamTime. ProcessFamilyTime parses
    /// only FAMILY_TEAM_TIME, and an empty value selects the default team schedule. The parser
    /// expects bracketed start,end pairs separated by |, such as [13,16]|[19,22].
    /// </summary>
    public static string FAMILY_TEAM_TIME = string.Empty;
    public static string FAMILY_FIGHT_TEAM_TIME = string.Empty;
    #region Const
    /// <summary>
    /// 1代表 NetworkRequest开启，0代表关闭，开启发送会检测，未收到回包不能再发，关闭后每次发发送
    /// </summary>
    public static int networkRequestSendJustOne = 1;
    #endregion

    /// <summary>
    /// Maps a millisecond stamp to the start hour of the team window for its local hour. With the
    /// 24-entry table it is a direct lookup; otherwise the list is read as sorted start hours from
    /// a parsed expression and must hold at least three.
    /// </summary>
    public static int TranslateTimeStampToFamilyTeamStartHour(long time) {
        if (LuaInject.HasPatch("Constant", "TranslateTimeStampToFamilyTeamStartHour")) {
            object luaRet = LuaInject.CallPatch("Constant", "TranslateTimeStampToFamilyTeamStartHour", time);
            return Convert.ToInt32(luaRet);
        }

        DateTime dateTime = StampToDateTime(time);
        int hour = dateTime.Hour;
        // Table form: with the defaults from SetDefaultFamilyTeamSchedule a 15:xx stamp returns 19
        // and a 23:xx stamp returns 13.
        if (familyTeamStartHourList.Count == 24) {
            return familyTeamStartHourList[hour];
        }
        // Parsed form returns the next start hour: with [13,19,23], hour 15 gives 19 and hour 20
        // gives 23. Hours before the first start or at or after the last fall through to the first
        // entry, so hour 5 or 23 gives 13.
        if (hour >= familyTeamStartHourList[0] && hour < familyTeamStartHourList[1]) {
            return familyTeamStartHourList[1];
        }
        if (hour >= familyTeamStartHourList[1] && hour < familyTeamStartHourList[2]) {
            return familyTeamStartHourList[2];
        }
        if (hour >= familyTeamStartHourList[2] && hour < familyTeamStartHourList[0]) {
            return familyTeamStartHourList[0];
        }
        return familyTeamStartHourList[0];
    }

    /// <summary>
    /// Same lookup as the start-hour method, but returns an end hour. In the parsed form the window
    /// is still located by start hours, and its end is read from the end list at the shifted index.
    /// </summary>
    public static int TranslateTimeStampToFamilyTeamEndHour(long time) {
        if (LuaInject.HasPatch("Constant", "TranslateTimeStampToFamilyTeamEndHour")) {
            object luaRet = LuaInject.CallPatch("Constant", "TranslateTimeStampToFamilyTeamEndHour", time);
            return Convert.ToInt32(luaRet);
        }

        DateTime dateTime = StampToDateTime(time);
        int hour = dateTime.Hour;
        if (familyTeamEndHourList.Count == 24) {
            return familyTeamEndHourList[hour];
        }
        // Start and end lists are sorted separately, so this pairing matches by rank: for
        // [13,16]|[19,22]|[23,1] the ends become [1,16,22]; hour 15 returns 16, hour 20 returns 22
        // and hour 5 returns 1.
        if (hour >= familyTeamStartHourList[0] && hour < familyTeamStartHourList[1]) {
            return familyTeamEndHourList[1];
        }
        if (hour >= familyTeamStartHourList[1] && hour < familyTeamStartHourList[2]) {
            return familyTeamEndHourList[2];
        }
        if (hour >= familyTeamStartHourList[2] && hour < familyTeamStartHourList[0]) {
            return familyTeamEndHourList[0];
        }
        return familyTeamEndHourList[0];
    }

    /// <summary>
    /// Direct hour-of-day lookup; familyFightTeamStartHourList must already hold 24 entries.
    /// </summary>
    public static int TranslateTimeStampToFamilyFightTeamStartHour(long time) {
        if (LuaInject.HasPatch("Constant", "TranslateTimeStampToFamilyFightTeamStartHour")) {
            object luaRet = LuaInject.CallPatch("Constant", "TranslateTimeStampToFamilyFightTeamStartHour", time);
            return Convert.ToInt32(luaRet);
        }

        DateTime dateTime = StampToDateTime(time);
        return familyFightTeamStartHourList[dateTime.Hour];
    }

    /// <summary>
    /// Gives the millisecond stamp of the next fight start, building the stamp's own date at the
    /// start hour and moving it one day ahead when the current hour has already reached it.
    /// </summary>
    public static long TranslateTimeStampToFamilyFightTeamStartTimeStamp(long time) {
        if (LuaInject.HasPatch("Constant", "TranslateTimeStampToFamilyFightTeamStartTimeStamp")) {
            object luaRet = LuaInject.CallPatch("Constant", "TranslateTimeStampToFamilyFightTeamStartTimeStamp", time);
            return Convert.ToInt64(luaRet);
        }

        DateTime dateTime = StampToDateTime(time);
        int startHour = TranslateTimeStampToFamilyFightTeamStartHour(time);
        // Minutes and seconds are set to zero, so the result falls exactly on the hour.
        DateTime startDateTime = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, startHour, 0, 0);
        // The epoch is built exactly as in StampToDateTime, so converting the result back with
        // that method gives the same local time.
        long startTimeStamp = Convert.ToInt64((startDateTime - TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1))).TotalMilliseconds);
        // Example with the default fight table: at 10:xx the start is 13, still ahead, so today
        // 13:00 is returned; at 20:xx the start is 13, already passed, so 86,400,000 ms (one day)
        // is added for tomorrow 13:00.
        if (dateTime.Hour < startHour) {
            return startTimeStamp;
        }
        return startTimeStamp + 86400000L;
    }

    /// <summary>
    /// Direct lookup like the fight start hour; needs the 24-entry fight end list.
    /// </summary>
    public static int TranslateTimeStampToFamilyFightTeamEndHour(long time) {
        if (LuaInject.HasPatch("Constant", "TranslateTimeStampToFamilyFightTeamEndHour")) {
            object luaRet = LuaInject.CallPatch("Constant", "TranslateTimeStampToFamilyFightTeamEndHour", time);
            return Convert.ToInt32(luaRet);
        }

        DateTime dateTime = StampToDateTime(time);
        return familyFightTeamEndHourList[dateTime.Hour];
    }

    /// <summary>
    /// Same next-occurrence rule as the fight start stamp, applied to the end hour.
    /// </summary>
    public static long TranslateTimeStampToFamilyFightTeamEndTimeStamp(long time) {
        if (LuaInject.HasPatch("Constant", "TranslateTimeStampToFamilyFightTeamEndTimeStamp")) {
            object luaRet = LuaInject.CallPatch("Constant", "TranslateTimeStampToFamilyFightTeamEndTimeStamp", time);
            return Convert.ToInt64(luaRet);
        }

        DateTime dateTime = StampToDateTime(time);
        int endHour = TranslateTimeStampToFamilyFightTeamEndHour(time);
        DateTime endDateTime = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, endHour, 0, 0);
        long endTimeStamp = Convert.ToInt64((endDateTime - TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1))).TotalMilliseconds);
        // Default table: at 14:xx the end is 21, returned for today; at 22:xx the end is 15,
        // already past in the day, so tomorrow 15:00 is returned.
        if (dateTime.Hour < endHour) {
            return endTimeStamp;
        }
        return endTimeStamp + 86400000L;
    }

    /// <summary>
    /// 毫秒时间戳转换为本地时间
    /// </summary>
    public static DateTime StampToDateTime(long timeStamp) {
        // Treats the value as milliseconds since 1970-01-01 and returns a local DateTime; every
        // hour lookup above goes through it.
        if (LuaInject.HasPatch("Constant", "StampToDateTime")) {
            object luaRet = LuaInject.CallPatch("Constant", "StampToDateTime", timeStamp);
            return (DateTime)luaRet;
        }

        // The 1970-01-01 base is converted with the device's current time zone, so the same stamp
        // yields different hours on devices in different zones.
        DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
        // One millisecond is 10,000 ticks of 100 nanoseconds, so 3,600,000 ms becomes a one-hour
        // span.
        TimeSpan elapsed = new TimeSpan(timeStamp * 10000L);
        return startTime.Add(elapsed);
    }

    /// <summary>
    /// Rebuilds the team start and end hour lists from FAMILY_TEAM_TIME; SyncGlobalData calls it
    /// after assigning that field, so the order of those two steps matters.
    /// </summary>
    public static void ProcessFamilyTime() {
        if (LuaInject.HasPatch("Constant", "ProcessFamilyTime")) {
            object luaRet = LuaInject.CallPatch("Constant", "ProcessFamilyTime");
            return;
        }

        // Null or empty means no server schedule, and the 24-entry default table is used instead.
        if (String.IsNullOrEmpty(FAMILY_TEAM_TIME)) {
            SetDefaultFamilyTeamSchedule();
        }
        else {
            try {
                ProcessTimeExpression(FAMILY_TEAM_TIME, ref familyTeamStartHourList, ref familyTeamEndHourList);
            }
            catch (Exception exception) {
                // Any parse error, such as a segment without a comma or a non-numeric hour, lands
                // here, and the default table replaces whatever the lists held.
                Debug.LogWarning("解析FAMILY_TEAM_TIME异常，将使用默认参数," + exception.ToString());
                SetDefaultFamilyTeamSchedule();
            }
        }
    }

    /// <summary>
    /// Parses an expression of [start,end] pairs separated by | into two ascending lists and hands
    /// them back through the ref parameters. The caller's variables end up referring to new lists,
    /// and the lists they referred to before are cleared.
    /// </summary>
    public static void ProcessTimeExpression(string timeExp, ref List<int> fillStartTimeList, ref List<int> fillEndTimeList) {
        if (LuaInject.HasPatch("Constant", "ProcessTimeExpression")) {
            object luaRet = LuaInject.CallPatch("Constant", "ProcessTimeExpression", timeExp, fillStartTimeList, fillEndTimeList);
            // The patch result is read as a table whose entries 2, 3 and 4 hold the expression and
            // the two lists; only the two lists reach the caller, because timeExp is not passed by
            // ref.
            LuaTable luaRetTemp = luaRet as LuaTable;
            timeExp = luaRetTemp[2].ToString();
            fillStartTimeList = (List<int>)luaRetTemp[3];
            fillEndTimeList = (List<int>)luaRetTemp[4];
            return;
        }

        // Spaces are stripped first, so "[13, 16] | [19, 22]" parses the same as
        // "[13,16]|[19,22]".
        timeExp = timeExp.Replace(" ", string.Empty);
        string[] timeExpArray = timeExp.Split(new char[] { '|' });
        if (null != timeExpArray && timeExpArray.Length > 0) {
            List<int> startTimeList = new List<int>();
            List<int> endTimeList = new List<int>();
            for (int i = 0; i < timeExpArray.Length; i++) {
                // Brackets are removed and the pair split on commas; only the first two numbers
                // are read, so [13,16,99] gives 13 and 16 and the 99 is ignored.
                string[] startEndTimeArray = timeExpArray[i].Replace("[", string.Empty).Replace("]", string.Empty).Split(new char[] { ',' });
                int startTime = Convert.ToInt32(startEndTimeArray[0]);
                int endTime = Convert.ToInt32(startEndTimeArray[1]);
                startTimeList.Add(startTime);
                endTimeList.Add(endTime);
            }
            // Start and end values are sorted each on its own, so pairs are not kept together:
            // [19,22]|[13,16] and [13,16]|[19,22] give the same lists, and an end past midnight,
            // like 1 in [23,1], sorts to the front.
            startTimeList.Sort(SortIntInc);
            endTimeList.Sort(SortIntInc);

            // Clearing runs only after every segment has parsed, so a throw above leaves the old
            // lists untouched.
            fillStartTimeList.Clear();
            fillEndTimeList.Clear();

            // The ref parameters now point at the new lists; since ProcessFamilyTime passes the
            // static fields, those fields are replaced outright.
            fillStartTimeList = startTimeList;
            fillEndTimeList = endTimeList;
        }
    }

    /// <summary>
    /// Builds a 24-entry hour-of-day table: start 13 for hours 0 to 12, 19 for 13 to 18, 23 for 19
    /// to 22 and 13 for hour 23; end 15 (PRE_BATTLE_AUTO_START_TIME) for 0 to 12, 21 for 13 to 18,
    /// 1 for 19 to 22 and 15 for hour 23.
    /// </summary>
    public static void SetDefaultFamilyTeamSchedule() {
        if (LuaInject.HasPatch("Constant", "SetDefaultFamilyTeamSchedule")) {
            object luaRet = LuaInject.CallPatch("Constant", "SetDefaultFamilyTeamSchedule");
            return;
        }

        familyTeamStartHourList.Clear();
        familyTeamEndHourList.Clear();

        for (int i = 0; i < 13; ++i) {
            familyTeamStartHourList.Add(13);
        }
        for (int i = 13; i < 19; ++i) {
            familyTeamStartHourList.Add(19);
        }
        for (int i = 19; i < 23; ++i) {
            familyTeamStartHourList.Add(23);
        }
        // Hour 23 is appended on its own, so it maps to start 13 and the list ends at exactly 24
        // entries.
        familyTeamStartHourList.Add(13);

        for (int i = 0; i < 13; ++i) {
            familyTeamEndHourList.Add(Constant.PRE_BATTLE_AUTO_START_TIME);
        }
        for (int i = 13; i < 19; ++i) {
            familyTeamEndHourList.Add(21);
        }
        for (int i = 19; i < 23; ++i) {
            familyTeamEndHourList.Add(1);
        }
        familyTeamEndHourList.Add(Constant.PRE_BATTLE_AUTO_START_TIME);
    }

    /// <summary>
    /// Fills the fight lists by hour of day: start 13 for hours 0 to 12 and 19 to 23, 19 for 13 to
    /// 18; end 15 for 0 to 12 and 19 to 23, 21 for 13 to 18. Both lists are cleared first, so
    /// repeated calls keep 24 entries.
    /// </summary>
    public static void SetDefaultFamilyFightTeamSchedule() {
        if (LuaInject.HasPatch("Constant", "SetDefaultFamilyFightTeamSchedule")) {
            object luaRet = LuaInject.CallPatch("Constant", "SetDefaultFamilyFightTeamSchedule");
            return;
        }

        familyFightTeamStartHourList.Clear();
        familyFightTeamEndHourList.Clear();

        for (int i = 0; i < 13; ++i) {
            familyFightTeamStartHourList.Add(13);
        }
        for (int i = 13; i < 19; ++i) {
            familyFightTeamStartHourList.Add(19);
        }
        for (int i = 19; i < 24; ++i) {
            familyFightTeamStartHourList.Add(13);
        }

        for (int i = 0; i < 13; ++i) {
            familyFightTeamEndHourList.Add(Constant.PRE_BATTLE_AUTO_START_TIME);
        }
        for (int i = 13; i < 19; ++i) {
            familyFightTeamEndHourList.Add(21);
        }
        for (int i = 19; i < 24; ++i) {
            familyFightTeamEndHourList.Add(Constant.PRE_BATTLE_AUTO_START_TIME);
        }
    }

    /// <summary>
    /// Comparison for List.Sort: negative when a is less than b, so lists sort in ascending order;
    /// for 13 and 19 it returns -6.
    /// </summary>
    public static int SortIntInc(int a, int b) {
        if (LuaInject.HasPatch("Constant", "SortIntInc")) {
            object luaRet = LuaInject.CallPatch("Constant", "SortIntInc", a, b);
            return Convert.ToInt32(luaRet);
        }

        return (a - b);
    }

    /// <summary>
    /// Returns the fixed text unity_android unless a Lua patch supplies another value.
    /// </summary>
    public static string GetMacro() {
        if (LuaInject.HasPatch("Constant", "GetMacro")) {
            object luaRet = LuaInject.CallPatch("Constant", "GetMacro");
            return luaRet.ToString();
        }

        return "unity_android";
    }

    /// <summary>
    /// Serializes a legion as a JSON array with one object per army group, in the order of
    /// legion.ArmyGroupList; no Lua patch check is made here, and an empty group list yields an
    /// empty array.
    /// </summary>
    public static JsonArray TransforLegionToJson(Legion legion) {
        JsonArray returnJson = new JsonArray();

        ReadOnlyCollection<ArmyGroup> temp = legion.ArmyGroupList;
        for (int i = 0; i < temp.Count; ++i) {
            returnJson.Add(TransforArmyGroupToJson(temp[i]));
        }

        return returnJson;
    }

    /// <summary>
    /// Builds an object with sid (the group id cast to int), pos, and heros, an array of {hpos,
    /// hid} objects, one per hero in list order; no Lua patch check is made.
    /// </summary>
    public static JsonObject TransforArmyGroupToJson(ArmyGroup armyGroup) {
        JsonObject returnJson = new JsonObject();
        returnJson["sid"] = (int)armyGroup.Id;
        returnJson["pos"] = armyGroup.Pos;

        // Each outer pass builds the same full hero array and overwrites heros, so the result
        // holds one entry per hero; with no heroes the heros key is not written at all.
        for (int i = 0; i < armyGroup.Heros.Count; ++i) {
            JsonArray heroArray = new JsonArray();
            for (int j = 0; j < armyGroup.Heros.Count; ++j) {
                JsonObject tempHeroData = new JsonObject();
                tempHeroData["hpos"] = armyGroup.Heros[j].SlotIndex;
                tempHeroData["hid"] = armyGroup.Heros[j].HeroData.ID;

                heroArray.Add(tempHeroData);
            }
            returnJson["heros"] = heroArray;
        }

        return returnJson;
    }
}
