/*
 * Holds the signed-in player's state in one lazily created Player object and exposes nearly all of
 * it through static properties that read and write that object's fields. Most setters and methods
 * first ask LuaInject whether a Lua patch is registered under the member's name; if one is, they
 * hand the call to CallPatch and skip the C# body. Otherwise a setter stores the value, updates
 * any derived fields, and raises the matching Event_ delegate so listeners can react.
 * InitSyncPlayerData, InitSyncUpperData and InitSyncVipGiftData load server JSON into this state.
 * Network methods such as BuyAP, RefreshAP and the family calls send requests and apply the
 * replies in their callbacks.
 */
using System;
using System.Text;
using System.Collections.Generic;
using SimpleJson;
using LuaInterface;
using LuaFramework;
using UnityEngine;

public class Player
{
	/// <summary>
	/// Backing field for Instance, which creates it on first read. GetTraderEndTime and
	/// TraderEndTimeDict read this field directly, so Instance must have been read at least once
	/// before they are called.
	/// </summary>
	public static Player instance;
	
	public System.Action<int> Event_YuanBaoConsumed; 
	public System.Action Event_UpperChanged;
	public System.Action Event_APChanged;
	public System.Action Event_APLimitChanged;
	public System.Action Event_OutPKTimeChanged;
	public System.Action Event_TaxTimerUpdate;
	public System.Action Event_MonthCardDaysChanged;
	public System.Action Event_SuperMonthCardDaysChanged;
	public System.Action Event_GetFamilyInfo;
	public System.Action Event_FamilyQuited;
	public System.Action Event_FamilyDismissed;
	public System.Action Event_FamilyTeamStateChanged;
	public System.Action Event_FamilyCheckIn;
	public System.Action Event_VipLevelChanged;
	public System.Action Event_VipExpChanged;
	public System.Action Event_MarketRefreshRemainingCountChanged;
	public System.Action Event_FamilyLost;
	/// <summary>
	/// Raised by the EnableEnhancedGraphic setter with the new value, after the value has been
	/// saved through PlayerProfile.
	/// </summary>
	public System.Action<bool> Event_GrapgicSettingChanged;
	/// <summary>
	/// Raised by EnableGraphicPM, and the next one by EnableGraphicSunShine; each receives the
	/// value that was just saved.
	/// </summary>
	public System.Action<bool> Event_GraphicPM_Changed;
	public System.Action<bool> Event_GraphicSunShine_Changed;
	/// <summary>
	/// Raised by the InvadeWinTimes setter, and the next one by the RobberWinTimes setter; each
	/// passes the value that was just stored.
	/// </summary>
	public System.Action<int> Event_InvadeWinTimesChanged;
	public System.Action<int> Event_RobberWinTimesChanged;
	public System.Action Event_TraderBuyCountChanged;
	public System.Action Event_TraderRefreshCountChanged;
	public System.Action Event_SecretShopRefreshCountChanged;
	public System.Action Event_FamilyShopResetCountChanged;
	public System.Action Event_CityNoChanged;
	public System.Action Event_LastSecretShopShowTimeChanged;
	public System.Action Event_TotalFightingPowerChanged;
	public System.Action Event_MyHeadIconChanged;
	public System.Action Event_PreAttackCityFightCountChanged;
	public System.Action Event_PlayerNameChanged;
	public System.Action Event_StrollTotalCountChanged;
	public System.Action Event_ArenaLevelChanged;
	public System.Action Event_FactionBattleApply;
	
	/// <summary>
	/// Raised by the IsVipSecretShopOpen setter with the stored int flag, not a bool.
	/// </summary>
	public System.Action<int> Event_VIPStoreStateChanged;
	
	public System.Action Event_AncestorOfficeFinish;

	public int uid;
	public int serverId;
	public string serverName;
	public string serverNameStr;
	public string playerName;
	public long createTime;
	/// <summary>
	/// Starts as whatever EncryptInt returns for 0 rather than a plain 0. The CityNo setter later
	/// stores values exactly as given.
	/// </summary>
	public int cityNo = BeltaVel.Tool.SecurityTool.EncryptInt(0);
	public int stateId;
	public int realm;
	public int upperId;
	public int upperClass;
	public string upperCityNameText;
	public string upperPlayerNameText;
	public int preUpperId;
	public int preUpperClass;
	public string preUpperCityNameText;
	public string preUpperPlayerNameText;
	public string belongStateNameText;
	public string belongCityNameText;
	/// <summary>
	/// ap is the whole-number AP; apFloat keeps the fractional value. The APFloat setter writes
	/// both, truncating for ap, while the AP setter writes only ap, so apFloat keeps its old value
	/// after a plain AP update.
	/// </summary>
	public int ap;
	public float apFloat;
	/// <summary>
	/// Filled from the apTime field of the server replies handled in BuyAP and RefreshAPFinish.
	/// </summary>
	public long apLastSyncTimes;
	public int apBuyTimes;
	public List<int> opendACCityId = new List<int>(108);
	/// <summary>
	/// Cleared by RefreshAPFinish when a refresh reply reports CODE_OK.
	/// </summary>
	public bool isRefreshing;
	public bool isRefreshingMark = true;
	/// <summary>
	/// outPKTime counts milliseconds since the Unix epoch. SetOutPKTime turns it into the local
	/// DateTime kept in outPKDateTime, which starts at the moment the object is created.
	/// </summary>
	public long outPKTime;
	public System.DateTime outPKDateTime = System.DateTime.Now;
	public int marketRefreshCount;
	public int invadeWinTimes;
	public int robberWinTimes;
	public int headIconId;
	public float taxTimer;
	public long tLimitTimeReward;
	/// <summary>
	/// paidIds lists the payids from the paidPayid array. payGiftIds maps each payid from
	/// payGiftIDs to whether its isrecv flag was 1. InitSyncPlayerData clears and refills both.
	/// </summary>
	public List<int> paidIds = new List<int>();
	public Dictionary<int, bool> payGiftIds = new Dictionary<int, bool>();
	public bool isPaidReward;
	public bool monthCardRecv;
	public bool superMonthCardRecv; 
	public int rewardPayID;
	public int monthCardDays;
	public int superMonthCardDays;
	public int monthCheckInDays;
	public bool isMonthCheckin;
	public int todayMonthId;
	public int todayDayId;
	public int vip;
	public int vipExp;
	public int rechargeTotal;
	/// <summary>
	/// One VipGift per row of the VIP table, keyed by that row's VIP number; InitSyncVipGiftData
	/// rebuilds it.
	/// </summary>
	public Dictionary<int, VipGift> vipGiftDict = new Dictionary<int, VipGift>();
	public bool monthlyCardQualification;
	public bool monthlyCardGiftIsRecv;
	public bool foreverCardIsRecv;
	public Family family;
	public int familyId;
	public bool todayFamilyCheckIn;
	public FamilyTeamState familyTeamState;
	public bool isInvadeLosed;
	public int mTraderBuyCount;
	public int mTraderResetCount;
	public int mSecretShopBuyCount;
	public int mSecretShopResetCount;
	public int mFamilyShopResetCount;
	public int mPreAttackCityFightCount;
	public bool enableEnhancedGraphic;
	public bool enableGraphicPM;
	public bool enableGraphicSunShine;
	public int traderCount;
	/// <summary>
	/// Trader id to end time, read by GetTraderEndTime and TraderEndTimeDict. AddTrader and
	/// RemoveTrader pass their data to a Lua controller and do not touch this dictionary.
	/// </summary>
	public Dictionary<int, long> tradersEndTime = new Dictionary<int, long>();
	public long lastSecretShopShowTime;
	public long olRwStartTime;
	public int olRwID;
	public bool boughtGrowFund;
	public int currentTotalBuildingLevel;
	public int maxTotalBuildingLevel;
	public int maxHeroCount;
	public int totalFightingPower;
	public int moneyPacketSendCount;
	public int heroPayShow;
	public bool opTotalPayShow;
	public int wxShareCount;
	public int rank;
	public int feat;
	/// <summary>
	/// Starts at 1. InitSyncPlayerData sets it from lineidPK, turning a 0 there into 1, and writes
	/// the field directly so nothing is sent back to the server.
	/// </summary>
	public int defaultLegionIndex = 1;
	public int leftCivilianCount;
	public int strollTotalCount;
	public int strollHideCount;
	public bool isHideStroll;
	public int realmChatCount;
	public int arenaLevel;
	public int ancestorID;
	public long ancestorOfferTime;
	public int eightHourGiftCount;
	public string eightHourGifts = string.Empty;
	public long eightHourTime;
	public int eatBaiZiState;
	public int dailyGiftState;
	
	/// <summary>
	/// Maps a tutorial id to its current step. ChageTutorStep writes it and GetTutorStep reads it,
	/// treating a missing id as step 0.
	/// </summary>
	public Dictionary<int, int> tutorStateDic = new Dictionary<int, int>();

	public long inTime;
	
	/// <summary>
	/// Seconds that MulCycleTime has added up since the last AP refresh tick. It goes back to 0
	/// when the interval is reached and again when a refresh reply succeeds.
	/// </summary>
	public float cyClytimer = 0;

	public bool mFamilyCheckIn;
	
	public bool factionBattleApply;
	
	public int nSiegeAtkSent;
	
	public int nSiegeDefSent;

	public int isVipShopOpen;
	
	public RealmData realmData;

	/// <summary>
	/// Raised by the SecretShopBuyCount setter; unlike the other events it is an auto-property
	/// rather than a field.
	/// </summary>
	public Action Event_SecretShopBuyCountChanged { get; set; }

	/// <summary>
	/// Returns the shared Player. A registered Lua patch for Instance replaces the whole lookup
	/// with whatever object it returns, cast to Player; otherwise the object is created on first
	/// access and reused after that.
	/// </summary>
	public static Player Instance
	{
		get
		{
			// This is the pattern used throughout the class: when LuaInject reports a patch for
			// this class and member name, CallPatch runs it and the C# code below it is skipped
			// entirely.
			if(LuaInject.HasPatch("Player", "Instance"))
			{
				object __ret = LuaInject.CallPatch("Player", "Instance");
				return (Player)__ret;
			}

			if(instance == null)
			{
				instance = new Player();
			}

			return instance;
		}
	}

	/// <summary>
	/// Static shortcuts like this one only forward to a field of Instance, so even reading one
	/// creates the Player if it does not exist yet.
	/// </summary>
	public static int UID
	{
		get{return Instance.uid;}
		set{Instance.uid = value;}
	}
	
	public static int ServerId
	{
		get {return Instance.serverId;}
		set {Instance.serverId = value;}
	}
	
	public static string ServerName
	{
		get {return Instance.serverName;}
		set {Instance.serverName = value;}
	}
	
	public static string ServerNameStr
	{
		get {return Instance.serverNameStr;}
		set {Instance.serverNameStr = value;}
	}
	
	/// <summary>
	/// The setter raises Event_PlayerNameChanged after storing the name; the getter has no patch
	/// check.
	/// </summary>
	public static string PlayerName
	{
	    get { return Instance.playerName; }
		set 
		{ 	
	    if (LuaInject.HasPatch("Player", "PlayerName"))
        {
            object __ret = LuaInject.CallPatch("Player", "PlayerName", value);
            return;
        }

            Instance.playerName = value;
            if (Instance.Event_PlayerNameChanged != null)
            { Instance.Event_PlayerNameChanged();}
        }
	}

	public static long CreateTime
	{ 
        get { return Instance.createTime; }
        set { Instance.createTime = value; }
    }

	/// <summary>
	/// Storing a city number also refreshes belongCityNameText from the text key city_name_ plus
	/// the number (city 12 gives city_name_12). This happens before Event_CityNoChanged fires, so
	/// listeners read the new name.
	/// </summary>
	public static int CityNo
	{
        get { return Instance.cityNo; }
		set 
        {
            if (LuaInject.HasPatch("Player", "CityNo"))
            {
                object __ret = LuaInject.CallPatch("Player", "CityNo", value);
                return;
            }

            Instance.cityNo = value;
            Instance.belongCityNameText = TextManager.GetText("city_name_" + Instance.cityNo);
            if (Instance.Event_CityNoChanged != null)
            { Instance.Event_CityNoChanged();}

        }
	}

	/// <summary>
	/// Setting the realm loads its RealmData and then assigns CityNo and StateId from that row
	/// through their setters. A realm change therefore updates the city name and state name and
	/// raises Event_CityNoChanged. GetRealmData must return a row, because its CityID and State are
	/// read right away.
	/// </summary>
	public static int Realm
	{
		get {return Instance.realm;}
		set 
        {
            if (LuaInject.HasPatch("Player", "Realm"))
            {
                object __ret = LuaInject.CallPatch("Player", "Realm", value);
                return;
            }

            Instance.realm = value;
            Player.RealmData = DataManager.GetRealmData(Instance.realm);
            Player.CityNo = Player.RealmData.CityID;
            Player.StateId = Player.RealmData.State;
        }
    }

	public static RealmData RealmData
	{
		get { return Instance.realmData; }
		set { Instance.realmData = value; }
	}

	/// <summary>
	/// Refreshes belongStateNameText from the key state_ plus the id; no event is raised.
	/// </summary>
	public static int StateId
	{
		get {return Instance.stateId;}
		set
		{
            if (LuaInject.HasPatch("Player", "StateId"))
            {
                object __ret = LuaInject.CallPatch("Player", "StateId", value);
                return;
            }

            Instance.stateId = value;
            Instance.belongStateNameText = TextManager.GetText("state_" + Instance.stateId);
        }
	}	
		
	public static int Levy{get;set;}
	
	/// <summary>
	/// Not stored on Player: it reads and writes the Diamond count in GameSystem's resource table.
	/// </summary>
	public static int YuanBao
	{
		get
		{
			return GameSystem.Resources[ResourceId.Diamond].Count;
		}
		
		set
		{
			GameSystem.SetResourceCount(ResourceId.Diamond, value);
		}
	}

	/// <summary>
	/// The getter always returns 0 and the setter discards the value.
	/// </summary>
	public static int FactionBattleMedal
	{
		get
		{
			return 0;
		}
		set
		{
		}
	}
	
	/// <summary>
	/// Raises Event_UpperChanged on every set, even when the id has not changed. InitSyncUpperData
	/// sets this last so that listeners see the new upper name and class.
	/// </summary>
	public static int UpperId
	{
		get {return Instance.upperId;}
		set 
        {
            if (LuaInject.HasPatch("Player", "UpperId"))
            {
                object __ret = LuaInject.CallPatch("Player", "UpperId", value);
                return;
            }

            Instance.upperId = value;
            if (Instance.Event_UpperChanged != null)
            { Instance.Event_UpperChanged();}
        }
	}
	
	/// <summary>
	/// The Pre properties are read-only views of the previous upper. Only InitSyncUpperData fills
	/// them, just before it replaces the current upper.
	/// </summary>
	public static int PreUpperId
	{
		get {return Instance.preUpperId;}
	}
	
	public static int PreUpperClass
	{
		get {return Instance.preUpperClass;}
	}
	
	public static string PreUpperCityNameText
	{
		get {return Instance.preUpperCityNameText;}
	}
	
	public static string PreUpperPlayerNameText
	{
		get {return Instance.preUpperPlayerNameText;}
	}
	
	public static string BelongStateNameText
	{
		get {return Instance.belongStateNameText;}
	}
	
	public static string BelongCityNameText
	{
		get {return Instance.belongCityNameText;}
	}
	
	public static List<int> OpendACCityId
	{
		get{ return Instance.opendACCityId;}
	}

	public static string UpperCityNameText
	{
		get { return Instance.upperCityNameText; }
	}

	public static string UpperPlayerNameText
	{
		get { return Instance.upperPlayerNameText; }
	}

	public static int HeroPayShow
	{
		get { return Instance.heroPayShow; }
		set { Instance.heroPayShow = value; }
	}

	public static bool OpTotalPayShow
	{
		get { return Instance.opTotalPayShow; }
		set { Instance.opTotalPayShow = value; }
	}

	/// <summary>
	/// Writes only the integer ap field and raises Event_APChanged; apFloat is left as it was.
	/// </summary>
	public static int AP { get { return Instance.ap; } 
		set
		{
		    if (LuaInject.HasPatch("Player", "AP"))
		    {
		        object __ret = LuaInject.CallPatch("Player", "AP", value);
		        return;
		    }

		    Instance.ap = value;
			if(Instance.Event_APChanged != null)
			{
				Instance.Event_APChanged();
			}
		}
	}

	public static float APFloat
	{
		get
		{ return Instance.apFloat;}
		set
		{
		    if (LuaInject.HasPatch("Player", "APFloat"))
		    {
		        object __ret = LuaInject.CallPatch("Player", "APFloat", value);
		        return;
		    }

            Instance.apFloat = value;
			// The cast truncates toward zero, so setting 7.9 stores 7 in ap and 7.9 in apFloat.
			Instance.ap = (int)value;
			if(Instance.Event_APChanged != null)
			{
				Instance.Event_APChanged();
			}
		}
	}

	/// <summary>
	/// Computed on every read as Constant.AP_MAX plus the ApPlus column of the current VIP row; a
	/// base of 100 with ApPlus 20 gives 120. Update compares AP against this value.
	/// </summary>
	public static int AP_Limit
	{
		get
		{
			return Constant.AP_MAX + Convert.ToInt32(VipData["ApPlus"]);
		}
	}

	public static long APLastSyncTimes
	{
		get{ return Instance.apLastSyncTimes;}
		set{ Instance.apLastSyncTimes = value;}
	}

	public static int APBuyTimes
	{
		get{return Instance.apBuyTimes;}
		set{Instance.apBuyTimes = value;}
	}

	public static int RewardPayID
	{
		get{ return Instance.rewardPayID; }
		set{ Instance.rewardPayID = value; }
	}

	public static long TLimitTimeReward
	{
		get{ return Instance.tLimitTimeReward; }
		set{ Instance.tLimitTimeReward = value; }
	}

	public static List<int> PaidIds
	{
		get{ return Instance.paidIds; }
		set{ Instance.paidIds = value; }
	}

	public static Dictionary<int, bool> PayGiftIds
	{
		get{ return Instance.payGiftIds; }
		set{ Instance.payGiftIds = value; }
	}

	public static bool IsPaidReward
	{
		get{ return Instance.isPaidReward; }
		set{ Instance.isPaidReward = value; }
	}

	public static bool MonthCardRecv
	{
		get{ return Instance.monthCardRecv; }
		set{ Instance.monthCardRecv = value; }
	}

	public static int MonthCardDays
	{
		get
		{
			return Instance.monthCardDays;
		}
		set
		{
		    if (LuaInject.HasPatch("Player", "MonthCardDays"))
		    {
		        object __ret = LuaInject.CallPatch("Player", "MonthCardDays", value);
		        return;
		    }

		    Instance.monthCardDays = value;
			if(Instance.Event_MonthCardDaysChanged != null)
			{
				Instance.Event_MonthCardDaysChanged();
			}
		}
	}

	public static bool SuperMonthCardRecv
	{
		get{return Instance.superMonthCardRecv;}
		set{Instance.superMonthCardRecv = value;}
	}

	public static int SuperMonthCardDays
	{
		get{return Instance.superMonthCardDays;}
		set
		{
            if (LuaInject.HasPatch("Player", "SuperMonthCardDays"))
            {
                object __ret = LuaInject.CallPatch("Player", "SuperMonthCardDays", value);
                return;
            }

            Instance.superMonthCardDays = value;
			if(Instance.Event_SuperMonthCardDaysChanged != null)
			{
				Instance.Event_SuperMonthCardDaysChanged();
			}
		}
	}

	public static int MonthCheckInDays
	{
		get{ return Instance.monthCheckInDays; }
		set{ Instance.monthCheckInDays = value; }
	}

	public static bool IsMonthCheckin
	{
		get{ return Instance.isMonthCheckin; }
		set{ Instance.isMonthCheckin = value; }
	}

	public static int TodayMonthId
	{
		get { return Instance.todayMonthId; }
		set { Instance.todayMonthId = value; }
	}

	public static int TodayDayId
	{
		get { return Instance.todayDayId; }
		set { Instance.todayDayId = value; }
	}

	/// <summary>
	/// Creates an empty Family the first time it is read while none is stored, so this path never
	/// returns null. A null assigned through the setter is replaced by a new Family on the next
	/// read.
	/// </summary>
	public static Family Family
	{
		get
		{
            if (LuaInject.HasPatch("Player", "Family"))
            {
                object __ret = LuaInject.CallPatch("Player", "Family");
                return (Family)__ret;
            }

            if (Instance.family == null)
			{
				Instance.family = new Family();
			}
			return Instance.family;
		}
		set
		{
			Instance.family = value;
		}
	}
	
	public static int FamilyId
	{
		get
		{
			return Instance.familyId;
		}
		set
		{
            if (LuaInject.HasPatch("Player", "FamilyId"))
            {
                object __ret = LuaInject.CallPatch("Player", "FamilyId", value);
                return;
            }

            // Event_FamilyLost fires on any change of id, including joining from 0, and not when
            // the same id is set again. For example, 5 to 0 fires it; 0 to 0 does not.
            bool changed = Instance.familyId != value;
			Instance.familyId = value;
			if(true == changed && Instance.Event_FamilyLost != null)
			{
				Instance.Event_FamilyLost();	
			}
		}
	}
	
	/// <summary>
	/// Backed by todayFamilyCheckIn, a different field from the mFamilyCheckIn behind
	/// FamilyCheckIn. Only FamilyCheckIn raises an event.
	/// </summary>
	public static bool TodayCheckIn
	{
		get
		{
			return Instance.todayFamilyCheckIn;
		}
		set
		{
			Instance.todayFamilyCheckIn = value;
		}
	}

	public static int Vip {
		get { return Instance.vip; }
		set 
		{
            if (LuaInject.HasPatch("Player", "Vip"))
            {
                object __ret = LuaInject.CallPatch("Player", "Vip", value);
                return;
            }

            // RefreshVIPData runs on every set, so the AP purchase limit follows the stored level.
            // Event_VipLevelChanged fires only when the level differs from the previous one.
            bool isChanged = Instance.vip == value ? false : true;
			Instance.vip = value;
			Instance.RefreshVIPData();
			if(!isChanged)
			{
				return;
			}
			
			if(Instance.Event_VipLevelChanged != null)
			{
				Instance.Event_VipLevelChanged();
			}
		}
	}

	public static int VipExp
	{
		get
		{
			return Instance.vipExp;
		}

		set
		{
            if (LuaInject.HasPatch("Player", "VipExp"))
            {
                object __ret = LuaInject.CallPatch("Player", "VipExp", value);
                return;
            }

            Instance.vipExp = value;
			// Setting experience recomputes the level through GetVipLevelFromVipExp and assigns it
			// via Vip. A resulting level change therefore raises Event_VipLevelChanged before
			// Event_VipExpChanged.
			Vip = GetVipLevelFromVipExp(Instance.vipExp);
			if(Instance.Event_VipExpChanged != null)
			{
				Instance.Event_VipExpChanged();
			}
		}
	}

	/// <summary>
	/// Looks up the data row for the current Vip level on every read; AP_Limit and RefreshVIPData
	/// read columns from it.
	/// </summary>
	public static LuaTable VipData
	{
		get
		{
			return DataManager.GetVipData(Player.Vip);
		}
	}

	public static Dictionary<int, VipGift> VipGiftDict
	{
		get
		{
			return Instance.vipGiftDict;
		}
	}
	
	public static int RechargeTotal
	{
		get
		{
			return Instance.rechargeTotal;
		}
		set
		{
			Instance.rechargeTotal = value;
		}
	}

	public static bool MonthlyCardGiftIsRecv
	{
		get
		{
			return Instance.monthlyCardGiftIsRecv;
		}
		set
		{
			Instance.monthlyCardGiftIsRecv = value;
		}
	}

	public static bool MonthlyCardQualification
	{
		get
		{
			return Instance.monthlyCardQualification;
		}
		set
		{
			Instance.monthlyCardQualification = value;
		}
	}

	public static bool ForeverCardIsRecv
	{
		get
		{
			return Instance.foreverCardIsRecv;
		}
		set
		{
			Instance.foreverCardIsRecv = value;
		}
	}

	public static int TraderBuyCount
	{
		get
		{
			return Instance.mTraderBuyCount;

		}

		set
		{
            if (LuaInject.HasPatch("Player", "TraderBuyCount"))
            {
                object __ret = LuaInject.CallPatch("Player", "TraderBuyCount", value);
                return;
            }
            Instance.mTraderBuyCount = value;
			if(Instance.Event_TraderBuyCountChanged != null)
			{
				Instance.Event_TraderBuyCountChanged();
			}
		}
	}

	public static int TraderResetCount
	{
		get
		{
			return Instance.mTraderResetCount;
		}
		set
		{
            if (LuaInject.HasPatch("Player", "TraderResetCount"))
            {
                object __ret = LuaInject.CallPatch("Player", "TraderResetCount", value);
                return;
            }

            Instance.mTraderResetCount = value;
			if(Instance.Event_TraderRefreshCountChanged != null)
			{
				Instance.Event_TraderRefreshCountChanged();
			}
		}
	}

	/// <summary>
	/// The cost grows with resets already made: (TraderResetCount + 1) times TRADER_PRICE_PARAM.
	/// With 2 resets and a parameter of 10, the next reset costs 30.
	/// </summary>
	public static int TraderResetCost
	{
		get
		{
			return (TraderResetCount + 1) * Constant.TRADER_PRICE_PARAM;
		}
	}


	public static int SecretShopBuyCount
	{
		get
		{
			return Instance.mSecretShopBuyCount;
		}
		set
		{
            if (LuaInject.HasPatch("Player", "SecretShopBuyCount"))
            {
                object __ret = LuaInject.CallPatch("Player", "SecretShopBuyCount", value);
                return;
            }

            Instance.mSecretShopBuyCount = value;
			if(Instance.Event_SecretShopBuyCountChanged != null)
			{
				Instance.Event_SecretShopBuyCountChanged();
			}
		}
	}

	public static int SecretShopResetCount
	{
		get
		{
			return Instance.mSecretShopResetCount;
		}
		set
		{
            if (LuaInject.HasPatch("Player", "SecretShopResetCount"))
            {
                object __ret = LuaInject.CallPatch("Player", "SecretShopResetCount", value);
                return;
            }

            Instance.mSecretShopResetCount = value;
			if(Instance.Event_SecretShopRefreshCountChanged != null)
			{
				Instance.Event_SecretShopRefreshCountChanged();
			}
		}
	}

	/// <summary>
	/// Uses the same formula and the same price constant as TraderResetCost, but is driven by
	/// SecretShopResetCount.
	/// </summary>
	public static int SecretShopResetCost
	{
		get
		{
			return (SecretShopResetCount + 1) * Constant.TRADER_PRICE_PARAM;
		}
	}

	public static int FamilyShopResetCount
	{
		get
		{
			return Instance.mFamilyShopResetCount;
		}
		set
		{
            if (LuaInject.HasPatch("Player", "FamilyShopResetCount"))
            {
                object __ret = LuaInject.CallPatch("Player", "FamilyShopResetCount", value);
                return;
            }

            Instance.mFamilyShopResetCount = value;
			if(Instance.Event_FamilyShopResetCountChanged != null)
			{
				Instance.Event_FamilyShopResetCountChanged();
			}
		}
	}
	
	/// <summary>
	/// A fixed base plus a step for each reset already made. With a base of 50, a step of 20 and 3
	/// resets done, the next reset costs 50 plus 3 times 20, which is 110.
	/// </summary>
	public static int FamilyShopResetCost
	{
		get
		{
			return Constant.FAMILY_SHOP_REFRESH_COST + FamilyShopResetCount * Constant.FAMILY_SHOP_REFRESH_COST_ADD;
		}
	}

	public static int MaxTournamentResetCount
	{
		get
		{
			return Constant.TOURNAMENT_RESET_COUNT_MAX;
		}
	}

	public static int PreAttackCityFightCount
	{
		get
		{
			return Instance.mPreAttackCityFightCount;
		}
		set
		{
            if (LuaInject.HasPatch("Player", "PreAttackCityFightCount"))
            {
                object __ret = LuaInject.CallPatch("Player", "PreAttackCityFightCount", value);
                return;
            }

            Instance.mPreAttackCityFightCount = value;
			if(Instance.Event_PreAttackCityFightCountChanged != null)
			{
				Instance.Event_PreAttackCityFightCountChanged();
			}
		}
	}

	/// <summary>
	/// A plain subtraction, so it drops below zero if the count exceeds the maximum.
	/// HasPreAttackCityFightCount applies a strict greater-than test to the same two values.
	/// </summary>
	public static int LeftPreAttackCityFightCount
	{
		get
		{
			return Constant.MAX_PRE_ATTACK_CITY_FIGHT_COUNT - PreAttackCityFightCount;
		}
	}

	public static bool HasPreAttackCityFightCount
	{
		get
		{
			return Constant.MAX_PRE_ATTACK_CITY_FIGHT_COUNT > PreAttackCityFightCount;
		}
	}

	public static void SetOutPKTime(long outPKTime)
	{
        if (LuaInject.HasPatch("Player", "SetOutPKTime"))
        {
            object __ret = LuaInject.CallPatch("Player", "SetOutPKTime", outPKTime);
            return;
        }

        Instance.outPKTime = outPKTime;
		// The epoch is built with no DateTimeKind, which ToLocalTime treats as UTC. Adding the
		// milliseconds therefore gives a local time that GetLeftOutPKTime can compare with
		// DateTime.Now.
		System.DateTime pklimitDatetime = new DateTime (1970, 1, 1, 0, 0, 0).ToLocalTime();
		Instance.outPKDateTime = pklimitDatetime.AddMilliseconds (Instance.outPKTime);
		if(Instance.Event_OutPKTimeChanged != null)
		{
			Instance.Event_OutPKTimeChanged();
		}
	}

	public static System.DateTime OutPKDateTime
	{
		get
		{
			return Instance.outPKDateTime;
		}
		set
		{
			Instance.outPKDateTime = value;
		}
	}
	
	public static long OlRwStartTime
	{
		get
		{
			return Instance.olRwStartTime;
		}
		set
		{
			Instance.olRwStartTime = value;
		}
	}
	
	public static int OlRwID
	{
		get
		{
			return Instance.olRwID;
		}
		set
		{
			Instance.olRwID = value;
		}
	}
	
	public static bool BoughtGrowFund
	{
		get
		{
			return Instance.boughtGrowFund;
		}
		set
		{
            if (LuaInject.HasPatch("Player", "BoughtGrowFund"))
            {
                object __ret = LuaInject.CallPatch("Player", "BoughtGrowFund", value);
                return;
            }

            Instance.boughtGrowFund = value;
		}
	}
	
	public static int HeadIconId
	{
		get
		{
			return Instance.headIconId;
		}
		set
		{
            if (LuaInject.HasPatch("Player", "HeadIconId"))
            {
                object __ret = LuaInject.CallPatch("Player", "HeadIconId", value);
                return;
            }

            Instance.headIconId = value;
			if(Instance.Event_MyHeadIconChanged != null)
			{
				Instance.Event_MyHeadIconChanged();	
			}
		}
	}

	public static float TaxTimer
	{
		get
		{
			return Instance.taxTimer;
		}
		set
		{
            if (LuaInject.HasPatch("Player", "TaxTimer"))
            {
                object __ret = LuaInject.CallPatch("Player", "TaxTimer", value);
                return;
            }

            Instance.taxTimer = value;
			if(Instance.Event_TaxTimerUpdate != null)
			{
				Instance.Event_TaxTimerUpdate();	
			}
		}
	}
	
	public static FamilyTeamState FamilyTeamState
	{
		get
		{
			return Instance.familyTeamState;
			
		}
		set
		{
            if (LuaInject.HasPatch("Player", "FamilyTeamState"))
            {
                object __ret = LuaInject.CallPatch("Player", "FamilyTeamState", value);
                return;
            }

            Instance.familyTeamState = value;
			if(Instance.Event_FamilyTeamStateChanged != null)
			{
				Instance.Event_FamilyTeamStateChanged();
			}
		}
	}
	
	 public static int MarketRefreshCount
	{
		get
		{
			return Instance.marketRefreshCount;
		}
		set
		{
            if (LuaInject.HasPatch("Player", "MarketRefreshCount"))
            {
                object __ret = LuaInject.CallPatch("Player", "MarketRefreshCount", value);
                return;
            }

            Instance.marketRefreshCount = value;
			if(Instance.Event_MarketRefreshRemainingCountChanged != null)
			{
				Instance.Event_MarketRefreshRemainingCountChanged();
			}
		}
	}
	 
	 public static int StrollTotalCount
	 {
	 	get
	 	{
	 		return Instance.strollTotalCount;
	 	}
	 	set
	 	{
            if (LuaInject.HasPatch("Player", "StrollTotalCount"))
            {
                object __ret = LuaInject.CallPatch("Player", "StrollTotalCount", value);
                return;
            }

            Instance.strollTotalCount = value;
			// Asks the Lua ConversationUICtrl to run CheckPlot with the argument 7 before
			// listeners hear about the new count.
			Util.CallMethod("ConversationUICtrl", "CheckPlot", 7);
			if(Instance.Event_StrollTotalCountChanged != null)
			{
				Instance.Event_StrollTotalCountChanged();
			}
	 	}
	 }

	public static int InvadeWinTimes
	{
		get
		{
			return Instance.invadeWinTimes;
		}
		set
		{
            if (LuaInject.HasPatch("Player", "InvadeWinTimes"))
            {
                object __ret = LuaInject.CallPatch("Player", "InvadeWinTimes", value);
                return;
            }

            Instance.invadeWinTimes = value;
			if(Instance.Event_InvadeWinTimesChanged != null)
			{
				Instance.Event_InvadeWinTimesChanged(value);
			}
		}
	}

	public static int RobberWinTimes
	{
		get
		{
			return Instance.robberWinTimes;
		}

		set
		{
            if (LuaInject.HasPatch("Player", "RobberWinTimes"))
            {
                object __ret = LuaInject.CallPatch("Player", "RobberWinTimes", value);
                return;
            }

            Instance.robberWinTimes = value;
			if(Instance.Event_RobberWinTimesChanged != null)
			{
				Instance.Event_RobberWinTimesChanged(value);
			}
		}
	}
	
	public static bool IsInvadeLosed
	{
		get
		{
			return Instance.isInvadeLosed;
		}
		set
		{
			Instance.isInvadeLosed = value;
		}
	}
	
	public static bool EnableEnhancedGraphic
	{
		get
		{
			return Instance.enableEnhancedGraphic;
		}
		set
		{
            if (LuaInject.HasPatch("Player", "EnableEnhancedGraphic"))
            {
                object __ret = LuaInject.CallPatch("Player", "EnableEnhancedGraphic", value);
                return;
            }

            Instance.enableEnhancedGraphic = value;
			// Each graphics setter persists its value through PlayerProfile before raising its
			// event. InitSyncPlayerData reads the PM and SunShine values back in through these
			// setters.
			PlayerProfile.SaveGraphicQuality(value);
			if(Instance.Event_GrapgicSettingChanged != null)
			{
				Instance.Event_GrapgicSettingChanged(value);
			}
		}
	}
	
	    public static bool EnableGraphicSunShine
	    {
	    	get
	    	{
	    		return Instance.enableGraphicSunShine;
	    	}
	    	set
	    	{
                if (LuaInject.HasPatch("Player", "EnableGraphicSunShine"))
                {
                    object __ret = LuaInject.CallPatch("Player", "EnableGraphicSunShine", value);
                    return;
                }

                Instance.enableGraphicSunShine = value;
	    		PlayerProfile.SaveGraphicSunShine(value);
				if(Instance.Event_GraphicSunShine_Changed != null)
				Instance.Event_GraphicSunShine_Changed(value);
	    	}
	    }
	    
	    public static bool EnableGraphicPM
	    {
	    	get
	    	{
	    		return Instance.enableGraphicPM;
	    	}
	    	set
	    	{
                if (LuaInject.HasPatch("Player", "EnableGraphicPM"))
                {
                    object __ret = LuaInject.CallPatch("Player", "EnableGraphicPM", value);
                    return;
                }

                Instance.enableGraphicPM = value;
	    		PlayerProfile.SaveGraphicPM(value);
				if(Instance.Event_GraphicPM_Changed != null)
				Instance.Event_GraphicPM_Changed(value);
	    	}
	    }

	    
	    public static long LastSecretShopShowTime
	    {
	    	get
	    	{
	    		return Instance.lastSecretShopShowTime;
	    	}
	    	set
	    	{
                if (LuaInject.HasPatch("Player", "LastSecretShopShowTime"))
                {
                    object __ret = LuaInject.CallPatch("Player", "LastSecretShopShowTime", value);
                    return;
                }

                Instance.lastSecretShopShowTime = value;
	    		if(Instance.Event_LastSecretShopShowTimeChanged != null)
				Instance.Event_LastSecretShopShowTimeChanged();
			}
	    }

	    public static int TraderCount
	    {
	    	get
	    	{
	    		// Does not read the traderCount field: it asks the Lua TraderStoreUICtrl and
	    		// converts the first value returned.
	    		return Convert.ToInt32(Util.CallMethod("TraderStoreUICtrl", "TraderCount")[0]);
	    	}
	    }

	    public static long GetTraderEndTime(int traderId)
	    {
            if (LuaInject.HasPatch("Player", "GetTraderEndTime"))
            {
                object __ret = LuaInject.CallPatch("Player", "GetTraderEndTime", traderId);
                return Convert.ToInt64(__ret);
            }

            // Throws KeyNotFoundException for an id with no entry, so the id must already be
            // present in TraderEndTimeDict.
            return instance.tradersEndTime[traderId];
	    }
	    
	    public static System.Collections.Generic.Dictionary<int, long> TraderEndTimeDict
	    {
	    	get
	    	{
	    		return instance.tradersEndTime;
	    	}
	    }
	    
	    public static int CurrentTotalBuildingLevel
	    {
	    	get
	    	{
	    		return Instance.currentTotalBuildingLevel;
	    	}
	    	set
	    	{
	    		Instance.currentTotalBuildingLevel = value;
	    	}
	    }
	    
	    public static int MaxTotalBuildingLevel
	    {
	    	get
	    	{
	    		return Instance.maxTotalBuildingLevel;
	    	}
	    	set
	    	{
	    		Instance.maxTotalBuildingLevel = value;
	    	}
	    }
	    
	    public static int MaxHeroCount
	    {
	    	get
	    	{
	    		return Instance.maxHeroCount;
	    	}
	    	set
	    	{
	    		Instance.maxHeroCount = value;
	    	}
	    }
	    
	    public static int TotalFightingPower
	    {
	    	get
	    	{
	    		return Instance.totalFightingPower;
	    	}
	    }
	    
	    public static int MoneyPacketSendCount
	    {
	    	get
	    	{
	    		return Instance.moneyPacketSendCount;
	    	}
	    	

	    	set
	    	{
	    		Instance.moneyPacketSendCount = value;
	    	}
	    }
	    
	    public static int WXShareCount
	    {
	    	get
	    	{
	    		return Instance.wxShareCount;
	    	}
	    
	    	set
	    	{
	    		Instance.wxShareCount = value;
	    	}
	    }

	    public static int Rank
	    {
	    	get
	    	{
	    		return Instance.rank;
	    	}
	    	
	    	set
	    	{
	    		Instance.rank = value;
	    	}
	    }

	    public static int Feat
	    {
	    	get
	    	{
	    		return Instance.feat;
	    	}
	    	
	    	set
	    	{
	    		Instance.feat = value;
	    	}
	    }

	    public static int DefaultLegionIndex{
	    	get
	    	{
	    		return Instance.defaultLegionIndex;
	    	}
	    	set
	    	{
                if (LuaInject.HasPatch("Player", "DefaultLegionIndex"))
                {
                    object __ret = LuaInject.CallPatch("Player", "DefaultLegionIndex", value);
                    return;
                }

                // Every set, even to the same index, sends the value to the server as lineidPK
                // through UpdatePlayerDefaultLegionIndex.
                Instance.defaultLegionIndex = value;
	    		UpdatePlayerDefaultLegionIndex();
	    	}
	    }
	    
	    public static int LeftCivilianCount
	    {
	    	get
	    	{
	    		return Instance.leftCivilianCount;
	    	}
	    	set
	    	{
	    		Instance.leftCivilianCount = value;
	    	}
	    }
	    
	    public static bool IsHideStroll
	    {
	    	get
	    	{
	    		return Instance.isHideStroll;
	    	}
	    	set
	    	{
	    		Instance.isHideStroll = value;
	    	}
	    }
	    
	    public static int TmpStrollHideCount{get;set;}
	    
	    public static bool IsNeedHideStroll
	    {
	    	get
	    	{
	    		return false;
	    	}
	    }
	    
	    public static int CurrentTaskID{get;set;}
	    
	    public static int StrollHideCount
	    {
	    	get
	    	{
	    		return Instance.strollHideCount;
	    	}
	    	set
	    	{
	    		Instance.strollHideCount = value;
	    	}
	    }

	    public static int RealmChatCount
	    {
	    	get
	    	{
	    		return Instance.realmChatCount;
	    	}
	    	
	    	set
	    	{
	    		Instance.realmChatCount = value;
	    	}
	    }
	    
	    /// <summary>
	    /// Grows with VIP level as 20 times (vip + 1): level 0 allows 20 and level 3 allows 80.
	    /// </summary>
	    public static int ReamlChatLimited
	    {
	    	get
	    	{
	    		return 20 * (Instance.vip + 1);	
	    	}
	    }

	    public static int ArenaLevel
	    {
	    	get
	    	{
	    		return Instance.arenaLevel;
	    	}
	    	
	    	set
	    	{
                if (LuaInject.HasPatch("Player", "ArenaLevel"))
                {
                    object __ret = LuaInject.CallPatch("Player", "ArenaLevel", value);
                    return;
                }

                Instance.arenaLevel = value;
	    		if(Instance.Event_ArenaLevelChanged != null)
	    		{
	    			Instance.Event_ArenaLevelChanged();
	    		}
	    	}
	    }

	    public static int AncestorID
	    {
	    	get
	    	{
	    		return Instance.ancestorID;
	    	}
	    	
	    	set
	    	{
	    		Instance.ancestorID = value;
	    	}
	    }

	    public static long AncestorOfferTime
	    {
	    	get
	    	{
	    		return Instance.ancestorOfferTime;
	    	}

	    	// Has no patch check and raises Event_AncestorOfficeFinish on every assignment.
	    	set
	    	{
	    		Instance.ancestorOfferTime = value;
				if(Instance.Event_AncestorOfficeFinish != null)
				Instance.Event_AncestorOfficeFinish();
	    	}
	    }

	    public static int EightHourGiftCount
	    {
	    	get
	    	{
	    		return Instance.eightHourGiftCount;
	    	}
	    	
	    	set
	    	{
	    		Instance.eightHourGiftCount = value;
	    	}
	    }

	    public static string EightHourGifts
	    {
	    	get
	    	{
	    		return Instance.eightHourGifts;
	    	}
	    	
	    	set
	    	{
	    		Instance.eightHourGifts = value;
	    	}
	    }

	    public static long EightHourTime
	    {
	    	get
	    	{
	    		return Instance.eightHourTime;
	    	}

	    	set
	    	{
	    		Instance.eightHourTime = value;
	    	}
	    }

	    public static int EatBaiZiState
	    {
	    	get
	    	{
	    		return Instance.eatBaiZiState;
	    	}
	    	
	    	set
	    	{
	    		Instance.eatBaiZiState = value;
	    	}
	    }

	    public static int DailyGiftState
	    {
	    	get
	    	{
	    		return Instance.dailyGiftState;
	    	}
	    	
	    	set
	    	{
	    		Instance.dailyGiftState = value;
	    	}
	    }

	    /// <summary>
	    /// Returns the live dictionary, so changes made by callers skip ChageTutorStep.
	    /// </summary>
	    public static Dictionary<int, int> TutorialData
	    {
	    	get
	    	{
	    		return Instance.tutorStateDic;
	    	}
	    }

	    public static long InTime
	    {
	    	set
	    	{
	    		Instance.inTime = value;
	    	}

	    	get
	    	{
	    		return Instance.inTime;
	    	}
	    }
	    

	    public static bool FamilyCheckIn
	    {
	    	get
	    	{
	    		return Instance.mFamilyCheckIn;
	    	}
	    	set
	    	{
                if (LuaInject.HasPatch("Player", "FamilyCheckIn"))
                {
                    object __ret = LuaInject.CallPatch("Player", "FamilyCheckIn", value);
                    return;
                }

	    		Instance.mFamilyCheckIn = value;
				if(Instance.Event_FamilyCheckIn != null)
					Instance.Event_FamilyCheckIn();
	    	}
	    }
	    
	    public static bool FactionBattleApply
	    {
	    	get
	    	{
	    		return Instance.factionBattleApply;
	    	}
	    	set
	    	{
                if (LuaInject.HasPatch("Player", "FactionBattleApply"))
                {
                    object __ret = LuaInject.CallPatch("Player", "FactionBattleApply", value);
                    return;
                }

                Instance.factionBattleApply = value;
                if(Instance.Event_FactionBattleApply != null)
                    Instance.Event_FactionBattleApply();
	    	}
	    }
	    
	    public static int NSiegeDefSent
	    {
	    	get
	    	{
	    		return Instance.nSiegeDefSent;
	    	}
	    	set
	    	{
	    		Instance.nSiegeDefSent = value;
	    	}
	    }
	    
	    public static int NSiegeAtkSent
	    {
	    	get
	    	{
	    		return Instance.nSiegeAtkSent;
	    	}
	    	set
	    	{
	    		Instance.nSiegeAtkSent = value;
	    	}
	    }
	    
	    public static int IsVipSecretShopOpen
	    {
        	get
        	{
        		return Instance.isVipShopOpen;
        	}
        	set
        	{
                if (LuaInject.HasPatch("Player", "IsVipSecretShopOpen"))
                {
                    object __ret = LuaInject.CallPatch("Player", "IsVipSecretShopOpen", value);
                    return;
                }

                Instance.isVipShopOpen = value;
				if(Instance.Event_VIPStoreStateChanged != null)
				{
					Instance.Event_VIPStoreStateChanged(Instance.isVipShopOpen);
				}
        	}
	    }
	    
	    public static long VipSecretShopCloseTime
	    {
	    	get;
	    	set;
	    }

	    /// <summary>
	    /// Applies the login snapshot from the server. Many fields go through their setters, so
	    /// their side effects and events run here and their order matters. CityNo is set from
	    /// cityNO and then overwritten by Realm's own CityNo assignment. Required keys are read
	    /// without checks, while lineidPK, isTopPkLine and feat are optional.
	    /// </summary>
	    public static void InitSyncPlayerData(SimpleJson.JsonObject data)
	    {
            if (LuaInject.HasPatch("Player", "InitSyncPlayerData"))
            {
                object __ret = LuaInject.CallPatch("Player", "InitSyncPlayerData", data);
                return;
            }

            // The city level decides which resources and soldiers are unlocked; it is applied to
            // City before the name and the other fields.
            int cityLevel = Convert.ToInt32(data["cityLevel"]);

			GameSystem.ResourceUnlockState(cityLevel);
			GameSystem.SoldierUnlockState(cityLevel);
			GameSystem.LastResourceSyncTime = Convert.ToInt64(data["lastSync"]);

			// Written to the field directly, with no event. HasLimitedDiscountReward,
			// MakeUserInfoText and MakeUserInfoJson use this value.
			Instance.createTime = Convert.ToInt64(data["regTime"]);            
            City.CityLevel = cityLevel;
			PlayerName = Convert.ToString (data["nick"]);
            CityNo = Convert.ToInt32 (data["cityNO"]);
            Realm = Convert.ToInt32(data["realm"]);
            YuanBao = Convert.ToInt32 (data["diamond"]);
            HeadIconId = Convert.ToInt32 (data["headIcon"]);
            SetOutPKTime (Convert.ToInt64 (data["outPkTime"]));

            // Vip is set first, so RefreshVIPData uses that level. VipExp then recomputes the
            // level from experience, and that result wins if the two disagree.
            Vip = Convert.ToInt32(data["vip"]);
            VipExp = Convert.ToInt32(data["vipExp"]);
            RechargeTotal = Convert.ToInt32 (data["payTotal"]);

            // Both collections are cleared first so a repeated sync keeps no stale ids.
            // payGiftIds.Add throws ArgumentException if the array repeats a payid.
            Instance.paidIds.Clear ();
            SimpleJson.JsonArray paidIdArray = data["paidPayid"] as SimpleJson.JsonArray;
            foreach (SimpleJson.JsonObject idItem in paidIdArray)
            {
                Instance.paidIds.Add(Convert.ToInt32(idItem["payid"]));
            }
            Instance.payGiftIds.Clear();
            SimpleJson.JsonArray giftIdArray = data["payGiftIDs"] as SimpleJson.JsonArray;
            foreach (SimpleJson.JsonObject idItem in giftIdArray)
            {
                // An isrecv of 1 maps to true; any other number maps to false.
                Instance.payGiftIds.Add(Convert.ToInt32(idItem["payid"]), Convert.ToInt32(idItem["isrecv"]) == 1);
            }

			// Loading the saved graphics options through the setters saves them again and raises
			// their events.
			Player.EnableGraphicPM = PlayerProfile.LoadGraphicPM();
			Player.EnableGraphicSunShine = PlayerProfile.LoadGraphicSunShine();

            // These Event_VipLevelChanged handlers are appended with +=, so each call of this
            // method adds another set. They are attached after Vip and VipExp have been applied,
            // so the level set above does not run them.
            Instance.Event_VipLevelChanged += () =>
            {
                Instance.RefreshVIPData();
                if (Instance.Event_APChanged != null)
                { Instance.Event_APChanged(); }
            };

			// A lineidPK of 0 is stored as index 1, and any other number is kept as given. The
			// field is written directly rather than through DefaultLegionIndex, so nothing is sent
			// back to the server.
			if(data.ContainsKey("lineidPK"))
			{
				if(Convert.ToInt32(data["lineidPK"]) == 0)
				{
					Instance.defaultLegionIndex = 1;
				}
				else
				{
					Instance.defaultLegionIndex = Convert.ToInt32(data["lineidPK"]);
				}
			}

			if (data.ContainsKey ("isTopPkLine"))
			{
	            // Any nonzero isTopPkLine counts as true.
	            GameSystem.isTopArmyGroup = Convert.ToInt32(data["isTopPkLine"]) == 0? false:true;
			}

            if (data.ContainsKey("feat"))
            {
                Feat = Convert.ToInt32(data["feat"]);
            }

            Instance.Event_VipLevelChanged += () =>
            {
                if (Instance.Event_APLimitChanged != null)
                { Instance.Event_APLimitChanged(); }
            };

            Instance.Event_VipLevelChanged += () =>
            {
                Util.CallMethod("GiftUICtrl", "CheckVipGift");
                Util.CallMethod("GiftUICtrl", "CheckVipDailyGift");
            };
	    }

	    public static void InitSyncUpperData(SimpleJson.JsonObject data)
	    {
            if (LuaInject.HasPatch("Player", "InitSyncUpperData"))
            {
                object __ret = LuaInject.CallPatch("Player", "InitSyncUpperData", data);
                return;
            }

            // Copies the current upper's id, name, class and city name into the pre fields before
            // overwriting them, so the previous upper stays readable. Only the name, class and id
            // are replaced below; upperCityNameText keeps its value.
            Instance.preUpperId = Instance.upperId;
            Instance.preUpperPlayerNameText = Instance.upperPlayerNameText;
            Instance.preUpperClass = Instance.upperClass;
            Instance.preUpperCityNameText = Instance.upperCityNameText;

            Instance.upperPlayerNameText = data["upperNick"].ToString();
            Instance.upperClass = Convert.ToInt32(data["upperClass"]);

            // Set last, through UpperId, so Event_UpperChanged fires after the name and class are
            // in place.
            UpperId = Convert.ToInt32(data["upperID"]);
	    }

	    public static void InitSyncVipGiftData(SimpleJson.JsonArray datas)
	    {
            if (LuaInject.HasPatch("Player", "InitSyncVipGiftData"))
            {
                object __ret = LuaInject.CallPatch("Player", "InitSyncVipGiftData", datas);
                return;
            }

            // Rebuilds VipGiftDict as one VipGift per row of the VIP table, keyed by its VIP
            // column, then marks each vip listed in datas as gained. Add throws if two rows share
            // a VIP number, and the indexer throws for a vip in datas that has no row.
            VipGiftDict.Clear();
	        LuaTable vipInfos = DataManager.GetVipDatas();
	        for (int level = 0; level <= vipInfos.Length; level++)
	        {
	            LuaTable vipInfo = vipInfos[level] as LuaTable;
	            VipGift vipGift = new VipGift(Convert.ToInt32(vipInfo["VIP"]));
	            VipGiftDict.Add(Convert.ToInt32(vipInfo["VIP"]), vipGift);
	        }
	        foreach (SimpleJson.JsonObject item in datas)
	        {
	            VipGiftDict[Convert.ToInt32(item["vip"])].Gained = true;
	        }
	    }
	    
	    public static int BuyAPYuanBaoCost()
	    {
            if (LuaInject.HasPatch("Player", "BuyAPYuanBaoCost"))
            {
                object __ret = LuaInject.CallPatch("Player", "BuyAPYuanBaoCost");
                return Convert.ToInt32(__ret);
            }

            // Linear in purchases already made: with a parameter of 50, the first purchase costs
            // 50 and the third costs 150.
            return (Player.APBuyTimes + 1) * Constant.BUY_AP_PRICE_PARAM;
	    }
	    
	    public static void BuyAP(System.Action callback = null)
	    {
            if (LuaInject.HasPatch("Player", "BuyAP"))
            {
                object __ret = LuaInject.CallPatch("Player", "BuyAP", callback);
                return;
            }

            // On CODE_OK, applies the server's AP value, sync time, purchase count and diamond
            // balance; APFloat raises Event_APChanged. callback runs only on success; any other
            // code is only logged.
            GONetworkManager.RestoreAP((data)=>{
				int code = Convert.ToInt32(data["code"]);
				Debug.Log(string.Format("HandleBuyAPFinish --------------- with code:{0} data:{1}", code, data));
	            if (BaseNetworkManager.CODE_OK == code)
	            {
	                Player.APFloat = Convert.ToSingle(data["apValue"]);
	                Player.APLastSyncTimes = Convert.ToInt64(data["apTime"]);
	                Player.APBuyTimes = Convert.ToInt32(data["nApBuy"]);
	                Player.YuanBao = Convert.ToInt32(data["uDiamond"]);
					if (callback != null)
	                callback();
	            }
	        });
	    }
	    
	    public static void AddTrader(int traderId, long endTime)
	    {
            if (LuaInject.HasPatch("Player", "AddTrader"))
            {
                object __ret = LuaInject.CallPatch("Player", "AddTrader", traderId, endTime);
                return;
            }

            // Passes the trader to the Lua TraderStoreUICtrl with endTime divided by 1000 in
            // integer arithmetic, so 12345 becomes 12. tradersEndTime is not updated here.
            Util.CallMethod ("TraderStoreUICtrl", "AddTradersEndTime", traderId, endTime / 1000);
	    }
	    
	    public static void RemoveTrader(int traderId)
	    {
            if (LuaInject.HasPatch("Player", "RemoveTrader"))
            {
                object __ret = LuaInject.CallPatch("Player", "RemoveTrader", traderId);
                return;
            }

            // Forwards the removal to the Lua TraderStoreUICtrl.
            Util.CallMethod ("TraderStoreUICtrl", "RemoveTradersEndTime", traderId);
	    }

	    public static void Update ()
	    {
            if (LuaInject.HasPatch("Player", "Update"))
            {
                object __ret = LuaInject.CallPatch("Player", "Update");
                return;
            }


            // The && skips MulCycleTime while AP is at or above AP_Limit, so time spent at the cap
            // does not count toward the next refresh. When the interval elapses, a refresh request
            // is sent.
            if(Player.AP < Player.AP_Limit && Instance.MulCycleTime())
			{
				RefreshAP();
			}

		}

		public bool MulCycleTime()
		{
            if (LuaInject.HasPatch("Player", "MulCycleTime"))
            {
                object __ret = LuaInject.CallPatch("Player", "MulCycleTime", this);
				return Convert.ToBoolean(__ret);
            }

            // Adds this frame's Time.deltaTime, and once the total reaches AP_RECOVER_INTERVAL it
            // resets to 0 and reports true. With an interval of 60 and frames of 0.5 seconds, it
            // returns true on the 120th call. Time beyond the interval is dropped.
            cyClytimer += Time.deltaTime;

			if(cyClytimer >= Constant.AP_RECOVER_INTERVAL)
			{
				cyClytimer = 0;
				return true;
			}
			
			return false;
		}
		public static void RefreshAP()
	    {
            if (LuaInject.HasPatch("Player", "RefreshAP"))
            {
                object __ret = LuaInject.CallPatch("Player", "RefreshAP");
                return;
            }

            // Asks the server for the current AP; RefreshAPFinish applies the reply.
            GONetworkManager.RefreshAPSync(RefreshAPFinish);
	    }
	    
	    public static void RefreshAPFinish(SimpleJson.JsonObject data)
		{
			if(LuaInject.HasPatch("Player", "RefreshAPFinish"))
			{
			    object __ret = LuaInject.CallPatch("Player", "RefreshAPFinish", data);
			    return;
			}

			int code = Convert.ToInt32(data["code"]);
			UnityEngine.Debug.LogWarning (string.Format("RefreshAPFinish --------------- with code:{0} data:{1}", code, data));
	        // On CODE_OK, sets AP through its setter (raising Event_APChanged), stores the sync
	        // time and restarts the local timer. On any other code nothing changes, and Update
	        // tries again after the next full interval.
	        if (BaseNetworkManager.CODE_OK == code)
	        {
	            Player.AP = Convert.ToInt32(data["apValue"]);
	            Player.APLastSyncTimes = Convert.ToInt64(data["apTime"]);
	            Instance.isRefreshing = false;
	            Instance.cyClytimer = 0;
	        }
	    }
	    
	    public static TimeSpan GetLeftOutPKTime()
	    {
            if (LuaInject.HasPatch("Player", "GetLeftOutPKTime"))
            {
                object __ret = LuaInject.CallPatch("Player", "GetLeftOutPKTime");
                return (TimeSpan)__ret;
            }

            // Both sides are local times; the result is negative once the PK protection time has
            // passed.
            return Player.OutPKDateTime - System.DateTime.Now;
	    }
	    
	    public static bool IsHeroHeadIcon(int headIconId)
	    {
            if (LuaInject.HasPatch("Player", "IsHeroHeadIcon"))
            {
                object __ret = LuaInject.CallPatch("Player", "IsHeroHeadIcon", headIconId);
                return Convert.ToBoolean(__ret);
            }

            // Integer division by 10000 extracts the class prefix. 20005 / 10000 = 2 counts as a
            // hero icon, while 10005 gives 1 and does not.
            int className = headIconId/10000;
	    	return className == 2;
	    }
	    
	    public static int RealHeadIconId(int headIconId)
	    {
            if (LuaInject.HasPatch("Player", "RealHeadIconId"))
            {
                object __ret = LuaInject.CallPatch("Player", "RealHeadIconId", headIconId);
                return Convert.ToInt32(__ret);
            }

            // Strips the class prefix: 20005 % 10000 = 5.
            return headIconId % 10000;
	    }

		public static void DismissFamily()
		{
            if (LuaInject.HasPatch("Player", "DismissFamily"))
            {
                object __ret = LuaInject.CallPatch("Player", "DismissFamily");
                return;
            }

            // Sends the dismiss request; DismissFamilyFinish handles the reply.
            GONetworkManager.DismissFamily (DismissFamilyFinish);
		}

		public static void QuitFamily()
		{
            if (LuaInject.HasPatch("Player", "QuitFamily"))
            {
                object __ret = LuaInject.CallPatch("Player", "QuitFamily");
                return;
            }
		}

        public static void RequestFamilyInfo(long chatTime, System.Action callback)
        {
            if (LuaInject.HasPatch("Player", "RequestFamilyInfo"))
            {
                object __ret = LuaInject.CallPatch("Player", "RequestFamilyInfo", chatTime, callback);
                return;
            }

            GONetworkManager.GetFamilyInfo(chatTime, (data) => {
                int code = Convert.ToInt32(data ["code"]);
                Debug.Log(string.Format("GetFamilyInfoFinish --------------- with code:{0} data:{1}", code, data));
                if (code == BaseNetworkManager.CODE_OK)
                {
                    JsonObject infoItem = data ["info"] as JsonObject;
                    JsonArray imemberItem = data ["member"] as JsonArray;
                    JsonArray chatItem = data ["chat"] as JsonArray;
                }
            });
        }

        public static void DismissFamilyFinish(SimpleJson.JsonObject data)
        {
            if (LuaInject.HasPatch("Player", "DismissFamilyFinish"))
            {
                object __ret = LuaInject.CallPatch("Player", "DismissFamilyFinish", data);
                return;
            }

            int code = Convert.ToInt32(data["code"]);
            Debug.Log(string.Format("DismissFamilyFinish --------------- with code:{0} data:{1}", code, data));
            if (code == BaseNetworkManager.CODE_OK)
            {
                // Setting FamilyId to 0 first raises Event_FamilyLost if the id was nonzero;
                // Event_FamilyDismissed fires after that.
                Player.FamilyId = 0;
                if (Instance.Event_FamilyDismissed != null)
                {
                    Instance.Event_FamilyDismissed();
                }
            }
        }
        
        public static void QuitFamilyFinish(SimpleJson.JsonObject data)
        {
            if (LuaInject.HasPatch("Player", "QuitFamilyFinish"))
            {
                object __ret = LuaInject.CallPatch("Player", "QuitFamilyFinish", data);
                return;
            }

            int code = Convert.ToInt32(data["code"]);
            Debug.Log(string.Format("QuitFamilyFinish --------------- with code:{0} data:{1}", code, data));
            if (code == BaseNetworkManager.CODE_OK)
            {
                // Same order as in DismissFamilyFinish: Event_FamilyLost for a nonzero old id,
                // then Event_FamilyQuited.
                Player.FamilyId = 0;
                if (Instance.Event_FamilyQuited != null)
                {
                    Instance.Event_FamilyQuited();
                }
            }
        }

		public static void ChageTutorStep(int tutorId, int Step)
		{
            if (LuaInject.HasPatch("Player", "ChageTutorStep"))
            {
                object __ret = LuaInject.CallPatch("Player", "ChageTutorStep", tutorId, Step);
                return;
            }

            // Inserts or overwrites the step for tutorId, so repeated calls keep only the latest
            // step.
            if (Instance.tutorStateDic.ContainsKey(tutorId))
			{
                Instance.tutorStateDic[tutorId] = Step;
			}
			else
			{
                Instance.tutorStateDic.Add(tutorId,Step);
			}
		}
		
		public static int GetTutorStep(int tutorId)
		{
            if (LuaInject.HasPatch("Player", "GetTutorStep"))
            {
                object __ret = LuaInject.CallPatch("Player", "GetTutorStep", tutorId);
                return Convert.ToInt32(__ret);
            }

            // A tutorial with no recorded step reports 0.
            int Step = 0;
            if (Instance.tutorStateDic.ContainsKey(tutorId))
			{
                Step = Instance.tutorStateDic[tutorId];
			}

			return Step;
			
		}

        public static int GetVipLevelFromVipExp(int exp)
        {
            if (LuaInject.HasPatch("Player", "GetVipLevelFromVipExp"))
            {
                object __ret = LuaInject.CallPatch("Player", "GetVipLevelFromVipExp", exp);
                return Convert.ToInt32(__ret);
            }

            // Counts the VIP rows whose VIPExp threshold is at most exp, starting from -1, so the
            // first threshold reached gives level 0 and no match gives -1. With thresholds 0, 100
            // and 500, exp 150 passes two rows and returns 1. The count equals the level only when
            // thresholds rise with row order.
            int level = -1;
            LuaTable vipInfos = DataManager.GetVipDatas();
            for (int vipIndex = 0; vipIndex <= vipInfos.Length; vipIndex++)
            {
                LuaTable vipInfo = vipInfos[vipIndex] as LuaTable;
                if (Convert.ToInt32(vipInfo["VIPExp"]) <= exp)
                {
                    level = level+1;
                }
            }
            return level;
        }
        
        public void RefreshVIPData()
		{
            if (LuaInject.HasPatch("Player", "RefreshVIPData"))
            {
                object __ret = LuaInject.CallPatch("Player", "RefreshVIPData", this);
                return;
            }

            // Copies the ApBuyPlus column for the current Vip into the global
            // Constant.AP_MAX_BUY_CCOUNT, so the purchase limit follows whatever level Vip holds
            // at call time.
            Constant.AP_MAX_BUY_CCOUNT = Convert.ToInt32(Player.VipData["ApBuyPlus"]);
		}
        
        public static bool HasRechargeLimitTimeReward
        {
            get
            {
                // Server time is multiplied by 1000 and truncated to long before the comparison;
                // the result is true only while tLimitTimeReward is greater.
                return Instance.tLimitTimeReward > (long)(GameSystem.GetCurrentServerTime() * 1000);
            }
        }
        
        public static bool HasLimitedDiscountReward
        {
        	get
        	{
        		// CreateTime is scaled by 0.001, shifted by the fixed offset, reduced by the
        		// current server time and truncated to int. The result is true while that
        		// difference is still positive.
        		return ((int)(CreateTime * 0.001 + 259200 - GameSystem.GetCurrentServerTime())) > 0;
        	}
        }
        
        public static int CanGainGiftBagRechargeId
        {
        	get
        	{
                if (LuaInject.HasPatch("Player", "CanGainGiftBagRechargeId"))
                {
                    object __ret = LuaInject.CallPatch("Player", "CanGainGiftBagRechargeId");
                    return Convert.ToInt32(__ret);
                }

                // Returns the payid of the first unreceived entry in payGiftIds' enumeration
                // order, or 0 when there are no entries or all are received.
                foreach (var item in Instance.payGiftIds)
        		{
        			if(item.Value == false)
        			{
        				return item.Key;
        			}
        		}
        		return 0;
        	}
        }
        
        public static int CanBuyGiftBagRechargeId
        {
        	get
        	{
                if (LuaInject.HasPatch("Player", "CanBuyGiftBagRechargeId"))
                {
                    object __ret = LuaInject.CallPatch("Player", "CanBuyGiftBagRechargeId");
                    return Convert.ToInt32(__ret);
                }

                // Returns 0 while any bought gift bag is still unreceived. Otherwise the loop
                // below returns the first id from NEW_PLAYER_GIFT_BAG_RECHARGE_ID_1 to _3 not yet
                // in payGiftIds. With only ID_1 recorded and received, it returns ID_1 + 1; when
                // all are present, it returns 0.
                if (Instance.payGiftIds.Count > 0)
        		{
        			foreach (var item in Instance.payGiftIds)
        			{
        				if(item.Value == false)
        				{
        					return 0;
        				}
        			}
        		}
        		
        		for (int rechargeId = Constant.NEW_PLAYER_GIFT_BAG_RECHARGE_ID_1; rechargeId <= Constant.NEW_PLAYER_GIFT_BAG_RECHARGE_ID_3; rechargeId++)
        		{
        			if(Instance.payGiftIds.ContainsKey(rechargeId) == false)
        			{
        				return rechargeId;
        			}
        		}
        		return 0;
        	}
        }

	    public static bool ExistTraderDiscount{get;set;}
	    
	    public static bool IsFirstAnimStateFinish
	    {
	    	get
	    	{
	    		// Calls the named Lua function and converts its first return value to bool.
	    		return Convert.ToBoolean(Util.CallMethod("FirstActAnimStateMahicne.IsFinish")[0]);
	    	}
	    }

        public static bool IsGiftBagRechargeId(int rechargeId)
        {
            if (LuaInject.HasPatch("Player", "IsGiftBagRechargeId"))
            {
                object __ret = LuaInject.CallPatch("Player", "IsGiftBagRechargeId", rechargeId);
                return Convert.ToBoolean(__ret);
            }

            // True for ids in the inclusive range that CanBuyGiftBagRechargeId scans.
            return rechargeId >= Constant.NEW_PLAYER_GIFT_BAG_RECHARGE_ID_1 && rechargeId <= Constant.NEW_PLAYER_GIFT_BAG_RECHARGE_ID_3;
        }

        public static void RenewTotalFightingPower()
        {
            if (LuaInject.HasPatch("Player", "RenewTotalFightingPower"))
            {
                object __ret = LuaInject.CallPatch("Player", "RenewTotalFightingPower");
                return;
            }

            // Sums FightingPower over every army group of GameSystem's current legion. This is the
            // only writer of totalFightingPower in this class, since TotalFightingPower has no
            // setter.
            int fightingPower = 0;
            Legion legion = GameSystem.GetCurrentLegion();
            foreach (ArmyGroup armyGroup in legion.ArmyGroupList)
            {
                fightingPower += armyGroup.FightingPower;
            }
            Instance.totalFightingPower = fightingPower;
            if (Instance.Event_TotalFightingPowerChanged != null)
            {
                Instance.Event_TotalFightingPowerChanged();
            }
        }

        public static void GainShareWXReward()
        {
            if (LuaInject.HasPatch("Player", "GainShareWXReward"))
            {
                object __ret = LuaInject.CallPatch("Player", "GainShareWXReward");
                return;
            }

            // Requests the share reward only while WXShareCount is 0. The success callback sets it
            // to 1, so later calls send nothing.
            if (WXShareCount == 0)
            {
                GONetworkManager.GainShareWXReward(GainShareWXRewardCallback);
            }
        }

        public static void GainShareWXRewardCallback(SimpleJson.JsonObject data)
        {
            if (LuaInject.HasPatch("Player", "GainShareWXRewardCallback"))
            {
                object __ret = LuaInject.CallPatch("Player", "GainShareWXRewardCallback", data);
                return;
            }

            int code = Convert.ToInt32(data["code"]);
            Debug.Log(string.Format("GainShareWXRewardCallback --------------- with code:{0} data:{1}", code, data));
            // On CODE_OK, marks the share as used, then hands the reward object to
            // ItemHelper.ReceiveItems and shows the result in a reward dialog with localized
            // texts.
            if (BaseNetworkManager.CODE_OK == code)
            {
                WXShareCount = 1;
                SimpleJson.JsonObject reward = data["reward"] as SimpleJson.JsonObject;
                UISystem.ShowRewardDialog(LocalizationTool.GetText("share_success"), LocalizationTool.GetText("confirm"),
                    ItemHelper.ReceiveItems(reward, false, false, false, string.Empty, null, false, null),
                    false, string.Empty, null, null);
            }
        }

        public static RelationshipType CheckRelationship(int playerId)
        {
            if (LuaInject.HasPatch("Player", "CheckRelationship"))
            {
                object __ret = LuaInject.CallPatch("Player", "CheckRelationship", playerId);
                return (RelationshipType)__ret;
            }

            // Has only two outcomes: self for the signed-in player's UID, and enemy for every
            // other id.
            if (playerId == UID)
            {
                return RelationshipType.self;
            }
            return RelationshipType.enemy;
        }

        public static void SubmitUserInfoToAGame(int sceneId)
        {
            if (LuaInject.HasPatch("Player", "SubmitUserInfoToAGame"))
            {
                object __ret = LuaInject.CallPatch("Player", "SubmitUserInfoToAGame", sceneId);
                return;
            }

            // Skips the submission when the player never entered the game or did not log in
            // through the external SDK. Otherwise it passes the JSON text from MakeUserInfoText to
            // AndroidInterfaces.
            if (BaseNetworkManager.Instance.neverEnterGame || !InitialUI.IsExternalSdkLogin)
            {
                return;
            }

            AndroidInterfaces.CallSubmitUserInfo(MakeUserInfoText(sceneId));
        }

        public static void SubmitCachedUserInfoToAgame(int sceneId)
        {
            if (LuaInject.HasPatch("Player", "SubmitCachedUserInfoToAgame"))
            {
                object __ret = LuaInject.CallPatch("Player", "SubmitCachedUserInfoToAgame", sceneId);
                return;
            }

            // Works like SubmitUserInfoToAGame but uses the cached-info call and checks only
            // neverEnterGame.
            if (BaseNetworkManager.Instance.neverEnterGame)
            {
                return;
            }

            AndroidInterfaces.CallSubmitCachedUserInfo(MakeUserInfoText(sceneId));
        }

        public static string MakeUserInfoText(int sceneId)
        {
            if (LuaInject.HasPatch("Player", "MakeUserInfoText"))
            {
                object __ret = LuaInject.CallPatch("Player", "MakeUserInfoText", sceneId);
                return __ret.ToString();
            }

            // Returns an empty string when the player never entered the game. Otherwise it builds
            // hand-written JSON text in which every value, numbers included, is a quoted string,
            // so payment 30 becomes "payment":"30".
            if (BaseNetworkManager.Instance.neverEnterGame)
            {
                return string.Empty;
            }

            SimpleJson.JsonObject userInfo = new SimpleJson.JsonObject();
            userInfo["sceneValue"] = sceneId;
            userInfo["ingot"] = YuanBao;
            userInfo["playerId"] = UID;
            userInfo["vipLevel"] = Vip;
            userInfo["serverId"] = ServerId;
            userInfo["serverName"] = ServerNameStr;
            // A city level of 0 or less is reported as 1.
            userInfo["playerLevel"] = City.CityLevel > 0 ? City.CityLevel : 1;
            // An empty name is reported as "0". The cast to object gives both branches of the
            // conditional a common type.
            userInfo["playerName"] = PlayerName != string.Empty ? (object)PlayerName : "0";
            // Integer division by 1000, so a createTime of 1500 becomes 1.
            userInfo["roleCTime"] = (Instance.createTime / 1000).ToString();
            userInfo["campId"] = "0";
            userInfo["roleSex"] = "0";
            userInfo["careerId"] = "0";
            userInfo["experience"] = "0";
            userInfo["payment"] = RechargeTotal;

            StringBuilder userInfoText = new StringBuilder("{");
            // isFirst keeps the comma off the first pair. Keys and values pass through
            // EscapeJsonText so quotes and backslashes in names stay inside their strings.
            bool isFirst = true;
            foreach (KeyValuePair<string, object> pair in userInfo)
            {
                if (!isFirst)
                {
                    userInfoText.Append(",");
                }
                isFirst = false;
                userInfoText.AppendFormat("\"{0}\":\"{1}\"", EscapeJsonText(pair.Key), EscapeJsonText(pair.Value));
            }
            userInfoText.Append("}");

            string result = userInfoText.ToString();
            Debug.LogWarning("userInfo.ToString() : " + result);
            return result;
        }

        /// <summary>
        /// Converts the value to a string and escapes backslashes before quotes. In that order, the
        /// backslashes added for quotes are not doubled: a"b becomes a\"b and a\b becomes a\\b. A
        /// null value converts to an empty string.
        /// </summary>
        private static string EscapeJsonText(object value)
        {
            return Convert.ToString(value).Replace("\\", "\\\\").Replace("\"", "\\\"");
        }

        /// <summary>
        /// Returns a JsonObject holding raw values rather than text, and, unlike MakeUserInfoText,
        /// does not check neverEnterGame.
        /// </summary>
        public static SimpleJson.JsonObject MakeUserInfoJson()
        {
            if (LuaInject.HasPatch("Player", "MakeUserInfoJson"))
            {
                object __ret = LuaInject.CallPatch("Player", "MakeUserInfoJson");
                return (SimpleJson.JsonObject)__ret;
            }

            SimpleJson.JsonObject userInfo = new SimpleJson.JsonObject();
            userInfo["serverid"] = ServerId;
            userInfo["servername"] = ServerNameStr;
            userInfo["playername"] = PlayerName;
            userInfo["createtime"] = CreateTime;
            return userInfo;
        }

        public static void UpdatePlayerDefaultLegionIndex()
        {
            if (LuaInject.HasPatch("Player", "UpdatePlayerDefaultLegionIndex"))
            {
                object __ret = LuaInject.CallPatch("Player", "UpdatePlayerDefaultLegionIndex");
                return;
            }

            // Sends DefaultLegionIndex to the server under lineidPK, the same key
            // InitSyncPlayerData reads back. The reply is only logged, so a failed update still
            // leaves the local index changed.
            GONetworkManager.SetPlayerField(DefaultLegionIndex, "lineidPK", (jsonData) => {
                int code = Convert.ToInt32(jsonData["code"]);
                Debug.Log(string.Format("SetPlayerFieldCallBack --------------- with code:{0} data:{1}", code, jsonData));
            });
        }
}
