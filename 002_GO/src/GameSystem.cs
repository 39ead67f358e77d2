/*
 * Holds the client's whole city state as one MonoBehaviour singleton: dictionaries of buildings,
 * workers, resources, heroes, hero cards, soldiers, props, equipment and pieces, plus legions,
 * hero groups and the server clock. Start-up has a fixed order. Awake stores the instance.
 * InitByTables runs MatchIds to build the id cross-reference maps, then creates one empty object
 * per static-table row and links them. InitByServerData (or RefreshReEnterGameData on re-entry)
 * fills those objects from server JSON, and InitSyncArmyGroupData later builds legions and
 * requests their data. While the game is not in the Login state, Update drives buildings, a
 * 60-second resource sync and button refreshes. Nearly every member first asks LuaInject for a Lua
 * override and, if one exists, forwards the call there and skips the C# body.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using BeltaVel.Tool;
using BeltaVel.ExtendType;
using BeltaVel;
using System;

public class GameSystem : MonoBehaviour
{

	public static bool ENTER_FROM_LOAD = false;

	/// <summary>
	/// Set by Awake; every static accessor below reads through it, so none of them can run before
	/// this component has awoken.
	/// </summary>
	public static GameSystem instance = null;
	/// <summary>
	/// Backing field for the City property, which creates the City on first access instead of at
	/// start-up.
	/// </summary>
	public static City city = null;
	/// <summary>
	/// Stays null until InitLegions runs; InitSyncArmyGroupData uses that null to decide whether
	/// legions still need building. The accessors take 1-based legion indexes and subtract one
	/// before indexing this list.
	/// </summary>
	public static List<Legion> legionList = null;//军团列表
	/// <summary>
	/// One dictionary per hero group, appended by InitHeroGroupDatas and keyed by soldier id;
	/// SetHeroGroupData and SetHeroGroupCallBack treat list position as the legion index minus one.
	/// </summary>
	public static List<Dictionary<int, HeroGroup>> mTotiHeroGroupDatas = new List<Dictionary<int, HeroGroup>>();

	public static Dictionary<int, HeroGroup> tIdToHeroGroupDict = new Dictionary<int, HeroGroup>();//防守队列

	public static Dictionary<SoldierId, List<Hero>> heroGroupHeroList = new Dictionary<SoldierId, List<Hero>>();//编队武将列表

	/// <summary>
	/// Indexed by the zero-based group position in SetHeroGroupData, so it needs an entry for every
	/// group that loses a hero there.
	/// </summary>
	public static Dictionary<int, string> heroGroupNameDict = new Dictionary<int, string>(4) { };//编队名称

	public static Dictionary<SoldierId, int> normalPkSoldiers = new Dictionary<SoldierId, int>(Constant.PK_ARMY_MAX_COUNT) { };//pk兵种(攻打玩家)

	/// <summary>
	/// Exposed as NewPkSoldiers; SaveHeroGroupData copies each soldier's value into the outgoing
	/// pos field and sends pos 0 for soldiers missing from it.
	/// </summary>
	public static Dictionary<SoldierId, int> newNormalPkSoldiers = new Dictionary<SoldierId, int>(Constant.PK_ARMY_MAX_COUNT) { };//pk兵种

	public static Dictionary<SoldierId, int> newAttackCityPkSoldiers = new Dictionary<SoldierId, int>(Constant.PK_ARMY_MAX_COUNT) { };//pk兵种（攻城）

	/// <summary>
	/// ArmyBattlePos reads and writes either this field or attackCityArmyBattlePos, depending on
	/// AttackCityMode at the moment of the call.
	/// </summary>
	public static int normalArmyBattlePos = 0;

	public static int attackCityArmyBattlePos = 0;

	public static bool isTopArmyGroup = false;//是否为大阵型

	/// <summary>
	/// ButtonSaveHeroConfigToMultipleHeroGroups only starts a save while this is ForInvade.
	/// </summary>
	public static HeroGroupSaveType mCurrentSaveType = HeroGroupSaveType.ForInvade;

	//野人列表
	public static List<Robber> robberDataList = new List<Robber>(6);

	public static Dictionary<string, Robber> storeRobberItemDic = new Dictionary<string, Robber>();

	public static List<InvadeTarget> invadeTargetList = new List<InvadeTarget>(3);

	/// <summary>
	/// Returned as-is by SharedDataDict, so callers share and mutate this same dictionary.
	/// </summary>
	public static Dictionary<string, string> sharedDataDict = new Dictionary<string, string>();

	/// <summary>
	/// Seconds since the last resource sync tick, advanced in UpdateBuilding; the
	/// LastResourceSyncTime setter realigns it to the server's sync phase.
	/// </summary>
	public float gameCircleTimer = 0;

	public float hideStrollTimer = 0;

	/// <summary>
	/// Interval in seconds between forced refreshes of the state switch button;
	/// UpdateStateButtonCtrl counts stateCtrlCircelTimer up toward it.
	/// </summary>
	public float stateCtrlTimer = 30;

	public float stateCtrlCircelTimer = 0;

	public int invadeChangTime = 0;

	/// <summary>
	/// Starts as an empty delegate, so HandleResourceSyncFinish can invoke it without a null check;
	/// the other events below start null and are null-checked before each call.
	/// </summary>
	public Action<List<ResourceId>> Event_ResourceSyncFinished = (List<ResourceId> syncedResourceIdList) => { };
	public Action Event_ResourceOutputChanged;
	public Action Event_TotalBuildingChanged;
	public Action Event_TotalPopulationChanged;
	public Action Event_TotalWorkerChanged;
	public Action Event_TotalSoldierChanged;
	public Action Event_OwnedHeroCountChanged;
	public Action Event_TotalOwnedBuildingLevelChanged;
	public Action<bool> Event_TroopModeChanged;
	public Action Event_TotalFightPowerChanged;
	public Action Event_ReenterGame_Finished;

	//服务器时间
	public long gameStartServerTime;

	//本地启动时间
	public DateTime gameStartLocalTime;

	/// <summary>
	/// Only stored and returned through RealTimeWhenGetServerTime; nothing in this class reads it.
	/// </summary>
	public float realTimeWhenGetServerTime = 0;

	//建筑字典
	public Dictionary<BuildingId, Building> buildings;

	//工人字典
	public Dictionary<WorkerId, Worker> workers;

	//资源字典
	public Dictionary<ResourceId, Resource> resources;

	//武将字典
	public Dictionary<HeroId, Hero> heros;

	//武将卡牌字典
	public Dictionary<HeroId, HeroCard> heroCards;

	//道具字典
	public Dictionary<PropId, Prop> props;

	//装备字典
	public Dictionary<EquipID, Equip> equips;

	//碎片字典
	public Dictionary<int, Piece> pieces;

	//兵种字典
	public Dictionary<SoldierId, Soldier> soldiers;

	/// <summary>
	/// The building, population, worker and soldier totals hold SecurityTool-encrypted values
	/// written by their static properties, so always go through those properties. The hero and
	/// building-level totals are stored plain.
	/// </summary>
	public int totalBuildingCount;
	public int totalPopulation;
	public int totalWorkerCount;
	public int totalSoldierCount;
	public int totalHeroCount;
	public int totalAvailableHeroCount;
	public int totalOwnedBuildingLevel;

	/// <summary>
	/// Id cross-reference maps, filled once by MatchIds from the worker and building tables;
	/// CreateBuildingWorkerResourceHeroSoldierProp and the production code then use them to find a
	/// resource's building and worker.
	/// </summary>
	public static Dictionary<BuildingId, List<WorkerId>> buildingToWorker;
	public static Dictionary<BuildingId, List<ResourceId>> buildingToResource;
	public static Dictionary<WorkerId, BuildingId> workerToBuilding;
	public static Dictionary<WorkerId, ResourceId> workerToResource;
	public static Dictionary<ResourceId, BuildingId> resourceToBuilding;
	public static Dictionary<ResourceId, WorkerId> resourceToWorker;

	/// <summary>
	/// Each map gives an id the city level of the first city-level row, in table iteration order,
	/// that names it; ResourceUnlockState and SoldierUnlockState compare those levels with the
	/// current city level.
	/// </summary>
	public static Dictionary<ResourceId, int> equipUnlockTable;
	public static Dictionary<SoldierId, int> soldierUnlockTable;
	public static Dictionary<BuildingId, int> buildingUnlockTable;

	public static BuildingDatas buildingDatas;
	public static WorkerDatas workerDatas;
	public static ResourceDatas resourceDatas;
	public static PropDatas propDatas;
	public static EquipmentDatas equipmentDatas;
	public static PieceDatas pieceDatas;

	/// <summary>
	/// Baseline resource counts. HandleResourceSyncFinish shows the difference between a synced
	/// count and this baseline. Every local change refreshes the baseline, so a change made on the
	/// client is not shown again as a sync gain.
	/// </summary>
	public static Dictionary<Resource, int> lastResourceCountBeforeSync;

	/// <summary>
	/// Server sync time in milliseconds; the LastResourceSyncTime setter divides it by 1000 to
	/// compare it with GetCurrentServerTime's seconds.
	/// </summary>
	public long lastResourceSyncTime;

	public double lastTaxesTime;

	//任务列表
	public List<Task> tasks = new List<Task>();

	//兵种人口字典
	public Dictionary<SoldierId, SoldierPopulation> soldierPopulatonDict = new Dictionary<SoldierId, SoldierPopulation>();

	//拥有的英雄
	public Dictionary<HeroId, bool> ownedHeroDict = new Dictionary<HeroId, bool>();

	/// <summary>
	/// Update does nothing while this is Login; ChangeState moves it on.
	/// </summary>
	public GameState gameState = GameState.Login;

	public bool isFistTimeEnterGame = true;

	/// <summary>
	/// Fixed local positions handed to buildings in the order the building table enumerates them.
	/// There are 27 positions but only 26 scales and indexes, so a 27th building gets a position
	/// with scale 1 and index 0, and later buildings keep their default position.
	/// </summary>
	[System.NonSerialized]
	[HideInInspector]
	public Vector3[] buildingPositions = new Vector3[27]{new Vector3(-186f, -312f, 0f),new Vector3(63f, -335f, 0f),new Vector3(222f, 78f, 0f),new Vector3(71f, -99f, 0f),new Vector3(261f, -55f, 0f),new Vector3(52f, 142f, 0f),new Vector3(-221f, 74f, 0f),new Vector3(239f, -215f, 0f),new Vector3(-500f, 52f, 0f),new Vector3(-518f, -185f, 0f),new Vector3(-835f, 290f, 0f),new Vector3(-833f, -278f, 0f),new Vector3(-927f, 61f, 0f),new Vector3(-699f, 138f, 0f),new Vector3(-627f, -362f, 0f),new Vector3(-972f, -131f, 0f),new Vector3(-1220f, 141f, 0f),new Vector3(-1500f, 22f, 0f),new Vector3(-1690f, -67f, 0f),new Vector3(-1190f, 306f, 0f),new Vector3(-1399f, -131f, 0f),new Vector3(-1649f, -345f, 0f),new Vector3(-1277f, -29f, 0f),new Vector3(-1557f, -212f, 0f),new Vector3(-1284f, -334f, 0f), new Vector3(-1407, 138f,0), new Vector3(-1510f, 33f,0)};

	[System.NonSerialized]
	[HideInInspector]
	public float[] buildingScale = new float[26]{0.67f,0.67f,0.54f,0.6f,0.54f,0.54f,0.6f,0.67f,0.6f,0.7f,0.6f,0.7f,0.65f,0.54f,0.65f,0.6f,0.6f,0.55f,0.65f,0.45f,0.8f,0.7f,0.51f,0.68f,0.65f,0.55f};

	/// <summary>
	/// Copied to Building.LocalIndex together with buildingScale, in the same table order.
	/// </summary>
	public int[] buildingIndex = new int[26]{1, 1, 0, 0, 1, 0, 0, 0, 0 ,3, 0, 3, 0, 0, 0, 3, 0, 3, 0, 3, 0, 0, 0, 0, 0, 0};

	/// <summary>
	/// Restarts the 60-second countdown in UpdateBuilding, so the next resource sync request fires
	/// a full minute later.
	/// </summary>
	public static void ResetCircleTimer()
	{
		if (LuaInject.HasPatch("GameSystem", "ResetCircleTimer"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "ResetCircleTimer");
			return;
		}
		Instance.gameCircleTimer = 0;
	}

	/// <summary>
	/// Every write raises Event_TroopModeChanged, even when the value is unchanged;
	/// InitSyncArmyData relies on this to refresh listeners by writing false and then the previous
	/// value.
	/// </summary>
	public static bool AttackCityMode
	{
		get
		{
            return attackCityMode;
        }
		set
		{
			if (LuaInject.HasPatch("GameSystem", "AttackCityMode"))
			{
				object returnValue = LuaInject.CallPatch("GameSystem", "AttackCityMode", value);
				return;
			}
			attackCityMode = value;

			if(Instance.Event_TroopModeChanged != null)
				Instance.Event_TroopModeChanged(attackCityMode);
		}
	}

	/// <summary>
	/// Holds a building whose upgrade record came back with no end time. FinishExceptionCDBuilding
	/// asks the server to finish its cooldown and clears the field. Only one building is held, so a
	/// later one overwrites an earlier one.
	/// </summary>
	public static Building needFinishCDBuilding = null;

	/// <summary>
	/// Set by InitByServerData and consumed later by InitSyncTaskData, which iterates it and so
	/// needs it set first.
	/// </summary>
	public static SimpleJson.JsonArray taskJson = null;

	/// <summary>
	/// Ensures the level-changed listeners in InitSyncBuildingData are attached once, however often
	/// building data is synced again.
	/// </summary>
	public static bool isFirstSyncBuildingData = true;

	public static bool attackCityMode = false;

	/// <summary>
	/// Reapplies a full server snapshot on re-entry. Player, workers, army, heroes, soldier
	/// evolutions, resources and extra data are applied first, then the clock and buildings, then
	/// population and production rates, then optional pieces, props, chest, shop, tutorial and
	/// siege data. Event_ReenterGame_Finished fires last.
	/// </summary>
	public static void RefreshReEnterGameData(SimpleJson.JsonObject data){
		if (LuaInject.HasPatch("GameSystem", "RefreshReEnterGameData"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "RefreshReEnterGameData", data);
			return;
		}
		SimpleJson.JsonObject playerData = data["player"] as SimpleJson.JsonObject;
		Player.InitSyncPlayerData(playerData);
        // outPkTime is optional; without it the previous PK time stays.
        if (playerData.ContainsKey("outPkTime")) 
        {
            Player.SetOutPKTime(Convert.ToInt64(playerData["outPkTime"]));
        }

		SimpleJson.JsonArray workers = data["worker"] as SimpleJson.JsonArray;
		InitSyncWorkerData(workers);
		SimpleJson.JsonArray armys = data["army"] as SimpleJson.JsonArray;
		InitSyncArmyData(armys);
		SimpleJson.JsonArray heros = data["heros"] as SimpleJson.JsonArray;
		InitSyncHeroData(heros);
		SimpleJson.JsonArray soldierEvolutions = data["soldierEvolve"] as SimpleJson.JsonArray;
		InitSyncSoldierEvolutionData(soldierEvolutions);
		SimpleJson.JsonArray resources = data["resource"] as SimpleJson.JsonArray;
		InitSyncResourceData(resources);
		SimpleJson.JsonObject extra = data["extra"] as SimpleJson.JsonObject;
		InitSyncExtraData(extra);
		// SetServerTime corrects the server time by the request's round trip; the
		// GameStartServerTime and GameStartLocalTime assignments a few lines below then store the
		// raw server time and the present local clock in its place.
		SetServerTime(Convert.ToInt64(data["serverTime"]));

		SimpleJson.JsonArray buildingArray = data["building"] as SimpleJson.JsonArray;
		InitSyncBuildingData(buildingArray);

		GameStartServerTime = Convert.ToInt64(data["serverTime"]);
		GameStartLocalTime = DateTime.Now;

		//可征召人口
		ComputeTotalPopulation();
		Instance.ComputeRealProduceRate();

		//碎片
		object pieceObj = null;
		// Pieces, props, chest and shop state are optional keys; each is applied only when
		// present.
		if(data.TryGetValue("piece", out pieceObj))
		{
			SimpleJson.JsonArray piece = pieceObj as SimpleJson.JsonArray;
			InitSyncHeroPieceData(piece);
		}

		//道具
		if(data.ContainsKey("prop"))
		{
			SimpleJson.JsonArray props = data["prop"] as SimpleJson.JsonArray;
			InitSyncPropData(props);
		}

		//处理宝箱引导
		if(data.ContainsKey("chest"))
		{
			SimpleJson.JsonArray chestData = data["chest"]as SimpleJson.JsonArray;
			// The chest array goes to Lua as a JSON string together with the chest tutorial id.
			LuaFramework.Util.CallMethod("GameSystemLua","HandleEnterGameFinish",chestData.ToString(),((int)TutorialId.Chest));
		}

		//======
		//Vip1 商店相关
		if(data.ContainsKey("vipShopState"))
		{
			SimpleJson.JsonObject vipShopData = data["vipShopState"] as SimpleJson.JsonObject;
			// isopen and tend must both be present; when the whole vipShopState key is missing the
			// shop is marked closed with 0 and the close time is left unchanged.
			Player.IsVipSecretShopOpen = Convert.ToInt32(vipShopData["isopen"]);
			Player.VipSecretShopCloseTime = Convert.ToInt64(vipShopData["tend"]);
		}
		else
		{
			Player.IsVipSecretShopOpen = 0;
		}
		//======

		//领地奖励相关
		SimpleJson.JsonArray rewardArray = data["siegeReward"] as SimpleJson.JsonArray;

		//处理新手引导标记
		SimpleJson.JsonArray tutor = data["tutorial"] as SimpleJson.JsonArray;

		// Only the first tutorial object is loaded; an empty array keeps the local tutorial flags
		// unchanged.
		if (tutor.Count > 0) {
			//发送不为空，接受服务器的标记
			TutorialManager.LoadServerData (tutor [0] as SimpleJson.JsonObject);			
		}

		//处理任务数据
		SimpleJson.JsonArray tasks = data["job"] as SimpleJson.JsonArray;

		//============================================处理攻城部分
		SimpleJson.JsonObject attackcity = data["activity"] as SimpleJson.JsonObject;
		//解析占领剩余时间
		if(data.ContainsKey("siegeData"))
		{
			SimpleJson.JsonObject siegeData = data["siegeData"] as SimpleJson.JsonObject;
			// Copies the siege schedule timestamps into CitySummary before setting the phase, so
			// readers of the phase see matching times.
			CitySummary.Instance.tSendBegin = Convert.ToInt64(siegeData["tSendBegin"]);
			CitySummary.Instance.tPrepareEnd = Convert.ToInt64(siegeData["tPrepareEnd"]);
			CitySummary.Instance.tSendEnd = Convert.ToInt64(siegeData["tSendEnd"]);
			CitySummary.Instance.tSiegeStart = Convert.ToInt64(siegeData["tSiegeStart"]);
			CitySummary.Instance.tFinalSendStop = Convert.ToInt64(siegeData["tFinalSendStop"]);
			AttackCityModel.attackCityDay = Convert.ToInt32(siegeData["pkDay"]);
            if (siegeData.ContainsKey("tSiegeOpen"))
            {
                Constant.AC_Open_Time = Convert.ToInt64(siegeData["tSiegeOpen"]);
            }
            if (PlayerPrefs.HasKey("AttackCityState"))
            {
				// The global-map red dot is set when the phase saved in PlayerPrefs differs from
				// the server's phase; with no saved phase the flag keeps its current value.
				AttackCityModel.IsShowGlobalMapRedpoint = Convert.ToInt32(siegeData["phase"]) != PlayerPrefs.GetInt("AttackCityState");
            }
			AttackCityModel.attackCityState = (AttackCityState)Convert.ToInt32(siegeData["phase"]);
		}
		//============================================================

		if (Instance.Event_ReenterGame_Finished != null) {
			Instance.Event_ReenterGame_Finished();
		}

	}

	/// <summary>
	/// Comparison for List.Sort that returns the difference of two integer scores. A Type 1 task
	/// adds 1000000000 to its score, which puts it after tasks of other types. Otherwise the larger
	/// of the two chain numbers is multiplied by 100 and the other by 1000, while the larger id is
	/// used as is and the other is multiplied by 10.
	/// </summary>
	public static int TaskSortByChainIDAndTaskID(Task a, Task b)
	{
		if (LuaInject.HasPatch("GameSystem", "TaskSortByChainIDAndTaskID"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "TaskSortByChainIDAndTaskID", a, b);
			return Convert.ToInt32(returnValue);
		}
		int orderA = a.taskData.Type == 1 ? 1000000000 : 0;
		int orderB = b.taskData.Type == 1 ? 1000000000 : 0;
		int preA = a.taskData.TaskChain > b.taskData.TaskChain ? a.taskData.TaskChain * 100 : a.taskData.TaskChain * 1000;
		int preB = b.taskData.TaskChain > a.taskData.TaskChain ? b.taskData.TaskChain * 100 : b.taskData.TaskChain * 1000;
		int sufA = a.taskData.ID > b.taskData.ID ? a.taskData.ID : a.taskData.ID * 10;
		int sufB = b.taskData.ID > a.taskData.ID ? b.taskData.ID : b.taskData.ID * 10;
		return orderA + preA + sufA - (orderB + preB + sufB);
	}

	/// <summary>
	/// Estimates the server clock at the moment the response was read. Example: if the request went
	/// out 800 ms ago, the offset is halved to 400 and GameStartServerTime becomes serverTime +
	/// 400. If it went out 2000 ms ago, the full 2000 is added. The local start time is shifted by
	/// the same offset from BaseNetworkManager.lastLocalTime.
	/// </summary>
	public static void SetServerTime(long serverTime){
		//发送时刻的本地时间
		long timeOffset = (long)(DateTime.Now - BaseNetworkManager.requestServerTimeLocalDate).TotalMilliseconds;
		//如果请求，到服务器，返回，时间很短，于是直接算localTime - 计算出来的时间
		if (timeOffset < 1500) {
			timeOffset = timeOffset / 2;
		} 
		//为游戏开始－设置 - 时间
		GameStartServerTime = serverTime + timeOffset;
		//游戏本地开始时间 - 设置时间
		GameStartLocalTime = BaseNetworkManager.lastLocalTime.AddMilliseconds(timeOffset);
	}

	//根据类型获取资源对象
	public ResObject GetRes(ItemType type, int tmpID)
	{
		if (LuaInject.HasPatch("GameSystem", "GetRes"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "GetRes", this, type, tmpID);
			return (ResObject)returnValue;
		}
		// Picks the dictionary that matches the item type; any other type falls back to the
		// resource dictionary. An unknown id throws KeyNotFoundException from the dictionary
		// indexer.
		if (type == ItemType.Resource) {
			return Resources [(ResourceId)tmpID];
		}
		if (type == ItemType.Hero) {
			return HeroCards [(HeroId)tmpID];
		}
		if (type == ItemType.Prop) {
			return Props [(PropId)tmpID];
		}
		if (type == ItemType.Equip) {
			return Equips [(EquipID)tmpID];
		}
		return Resources [(ResourceId)tmpID];
	}

	/// <summary>
	/// Returns null until Awake has run; the GameState property is the one accessor here that
	/// checks for that.
	/// </summary>
	public static GameSystem Instance {
		get {
			return instance;
		}
	}

	public static City City {
		get {
			if (LuaInject.HasPatch("GameSystem", "City"))
			{
				object returnValue = LuaInject.CallPatch("GameSystem", "City");
				return (City)returnValue;
			}
			// Creates the City on first access and keeps it in the static field, so later calls
			// return the same object.
			return GameSystem.city ?? (GameSystem.city = new City ());
		}
	}

	public static float GameCircleTimer {
		get {
			return GameSystem.Instance.gameCircleTimer;
		}
	}

	public static float HideStrollTimer {
		get {
			return GameSystem.Instance.hideStrollTimer;
		}
		set {
			GameSystem.Instance.hideStrollTimer = value;
		}
	}

	public static long LastResourceSyncTime {
		get {
			return GameSystem.Instance.lastResourceSyncTime;
		}
		set {
			if (LuaInject.HasPatch("GameSystem", "LastResourceSyncTime"))
			{
				object returnValue = LuaInject.CallPatch("GameSystem", "LastResourceSyncTime", value);
				return;
			}
			GameSystem.Instance.lastResourceSyncTime = value;
			// Division binds first, so this is current server seconds minus sync milliseconds /
			// 1000, modulo 60. Example: now 1000.5 s and last sync 970000 ms give 30.5, so the
			// next sync in UpdateBuilding comes about 29.5 s later and follows the server's minute
			// rhythm.
			GameSystem.Instance.gameCircleTimer = (float)(GetCurrentServerTime() - GameSystem.Instance.lastResourceSyncTime / 1000) % 60;
		}
	}

	public static double LastTaxesTime {
		get {
			return GameSystem.Instance.lastTaxesTime;
		}
		set {
			GameSystem.Instance.lastTaxesTime = value;
		}
	}

	public static Dictionary<BuildingId,Building> Buildings {
		get {
			return GameSystem.Instance.buildings;
		}
	}

	/// <summary>
	/// The field keeps only the SecurityTool-encrypted form: the getter decrypts on every read, and
	/// the setter encrypts and then raises Event_TotalBuildingChanged.
	/// </summary>
	public static int TotalBuildingCount {
		get {
			return SecurityTool.DecryptInt (GameSystem.Instance.totalBuildingCount);
		}
		set {
			if (LuaInject.HasPatch("GameSystem", "TotalBuildingCount"))
			{
				object returnValue = LuaInject.CallPatch("GameSystem", "TotalBuildingCount", value);
				return;
			}
			GameSystem.Instance.totalBuildingCount = SecurityTool.EncryptInt (value);
			if (GameSystem.Instance.Event_TotalBuildingChanged != null) {
				GameSystem.Instance.Event_TotalBuildingChanged ();
			}
		}
	}

	public static int TotalOwnedBuildingLevel {
		get {
			return GameSystem.Instance.totalOwnedBuildingLevel;
		}
	}

	public static Dictionary<SoldierId, int> NewPkSoldiers {
		get {
			return newNormalPkSoldiers;
		}
		set {
			newNormalPkSoldiers = value;
		}
	}

	/// <summary>
	/// A single value for both troop modes: reads and writes go to the attack-city or the normal
	/// position, depending on AttackCityMode at call time.
	/// </summary>
	public static int ArmyBattlePos {
		get {
			if (GameSystem.AttackCityMode) {
				return attackCityArmyBattlePos;
			} else {
				return normalArmyBattlePos;
			}
		}
		set {
			if (GameSystem.AttackCityMode) {
				attackCityArmyBattlePos = value;
			} else {
				normalArmyBattlePos = value;
			}
		}
	}

	/// <summary>
	/// Encrypted in the same way as TotalBuildingCount; each write raises
	/// Event_TotalPopulationChanged.
	/// </summary>
	public static int TotalPopulation {
		get {
			return SecurityTool.DecryptInt (GameSystem.Instance.totalPopulation);
		}
		set {
			if (LuaInject.HasPatch("GameSystem", "TotalPopulation"))
			{
				object returnValue = LuaInject.CallPatch("GameSystem", "TotalPopulation", value);
				return;
			}
			GameSystem.Instance.totalPopulation = SecurityTool.EncryptInt (value);
			if (GameSystem.Instance.Event_TotalPopulationChanged != null) {
				GameSystem.Instance.Event_TotalPopulationChanged ();
			}
		}
	}

	/// <summary>
	/// Reads WorkerLimit from the House building; Buildings must already hold a House entry.
	/// </summary>
	public static int TotalPopulationLimit {
		get {
			return GameSystem.Buildings [BuildingId.House].WorkerLimit;
		}
	}

	public static int TotalWorkerCount {
		get {
			return SecurityTool.DecryptInt (GameSystem.Instance.totalWorkerCount);
		}
		set {
			if (LuaInject.HasPatch("GameSystem", "TotalWorkerCount"))
			{
				object returnValue = LuaInject.CallPatch("GameSystem", "TotalWorkerCount", value);
				return;
			}
			GameSystem.Instance.totalWorkerCount = SecurityTool.EncryptInt (value);
			if (GameSystem.Instance.Event_TotalWorkerChanged != null) {
				GameSystem.Instance.Event_TotalWorkerChanged ();
			}
		}
	}

	public static int TotalSoldierCount {
		get {
			return SecurityTool.DecryptInt (GameSystem.Instance.totalSoldierCount);
		}
		set {
			if (LuaInject.HasPatch("GameSystem", "TotalSoldierCount"))
			{
				object returnValue = LuaInject.CallPatch("GameSystem", "TotalSoldierCount", value);
				return;
			}
			GameSystem.Instance.totalSoldierCount = SecurityTool.EncryptInt (value);
			if (GameSystem.Instance.Event_TotalSoldierChanged != null) {
				GameSystem.Instance.Event_TotalSoldierChanged ();
			}
		}
	}

	/// <summary>
	/// Power of the default legion only (Player.DefaultLegionIndex), not a sum over legions.
	/// </summary>
	public static int TotalFightPower {
		get {
			return GameSystem.GetCurrentLegion ().TotalPower;
		}
	}

	/// <summary>
	/// Counts the entries GainHero adds and LoseHero removes, so it tracks distinct heroes rather
	/// than card counts.
	/// </summary>
	public static int CurrentOwnedHeroCount {
		get {
			return GameSystem.Instance.ownedHeroDict.Count;
		}
	}

	public static int TotalAvailableHeroCount {
		get {
			return GameSystem.Instance.totalAvailableHeroCount;
		}
	}

	public static long GameStartServerTime {
		get {
			return GameSystem.Instance.gameStartServerTime;
		}
		set {
			if (LuaInject.HasPatch("GameSystem", "GameStartServerTime"))
			{
				object returnValue = LuaInject.CallPatch("GameSystem", "GameStartServerTime", value);
				return;
			}
			GameSystem.Instance.gameStartServerTime = value;

			// Converts the millisecond server time to a local date: new DateTime(1970,1,1) has
			// unspecified kind, which ToLocalTime treats as UTC, so adding the milliseconds gives
			// local calendar time for the month and day ids.
			DateTime currentTime = new System.DateTime(1970, 1, 1).ToLocalTime();
			var currentMilliseconds = currentTime.AddMilliseconds(GameSystem.Instance.gameStartServerTime);

			Player.TodayMonthId = currentMilliseconds.Month;
			Player.TodayDayId = currentMilliseconds.Day;
		}
	}

	public static DateTime GameStartLocalTime {
		get {
			return GameSystem.Instance.gameStartLocalTime;
		}
		set {
			GameSystem.Instance.gameStartLocalTime = value;
		}
	}

	public static float RealTimeWhenGetServerTime {
		get {
			return GameSystem.Instance.realTimeWhenGetServerTime;
		}
		set {
			GameSystem.Instance.realTimeWhenGetServerTime = value;
		}
	}

	public static Dictionary<WorkerId,Worker> Workers {
		get {
			return GameSystem.instance.workers;
		}
	}

	public static Dictionary<int,Piece> Pieces {
		get {
			return GameSystem.instance.pieces;
		}
	}

	public static Dictionary<SoldierId,Soldier> Soldiers {
		get {
			return GameSystem.instance.soldiers;
		}
	}

	public static Dictionary<SoldierId,SoldierPopulation> SoldierPopulations {
		get {
			return GameSystem.Instance.soldierPopulatonDict;
		}
	}

	/// <summary>
	/// Takes a 1-based index. Any out-of-range value falls back to the first legion instead of
	/// failing; for example GetLegion(0) becomes index -1 and returns legionList[0]. legionList
	/// must already be built by InitLegions.
	/// </summary>
	public static Legion GetLegion(int legionIndex)
	{
		if (LuaInject.HasPatch("GameSystem", "GetLegion"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "GetLegion", legionIndex);
			return (Legion)returnValue;
		}
		legionIndex -= 1;
		if (legionIndex >= 0 && legionIndex < legionList.Count) {
			return legionList [legionIndex];
		}
		return legionList [0];
	}

	/// <summary>
	/// Returns the 1-based position, and 1 when the legion is not in the list, which matches
	/// GetLegion's fallback.
	/// </summary>
	public static int GetLegionIndex(Legion legion)
	{
		if (LuaInject.HasPatch("GameSystem", "GetLegionIndex"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "GetLegionIndex", legion);
			return Convert.ToInt32(returnValue);
		}
		if (legionList.Contains(legion)) {
			int index = legionList.IndexOf (legion);
			return index + 1;
		}
		return 1;
	}

	public static int GetAllLegionCount()
	{
		if (LuaInject.HasPatch("GameSystem", "GetAllLegionCount"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "GetAllLegionCount");
			return Convert.ToInt32(returnValue);
		}
		return legionList.Count;
	}

	public static int GetUnlockedLegionMinIndex()
	{
		if (LuaInject.HasPatch("GameSystem", "GetUnlockedLegionMinIndex"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "GetUnlockedLegionMinIndex");
			return Convert.ToInt32(returnValue);
		}

		// Legion numbering always starts at 1, so the lowest unlocked index is fixed.
		return 1;
	}

	public static int GetUnlockedLegionMaxIndex()
	{
		if (LuaInject.HasPatch("GameSystem", "GetUnlockedLegionMaxIndex"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "GetUnlockedLegionMaxIndex");
			return Convert.ToInt32(returnValue);
		}
		// Legion.unlockedLegionCount is recounted by the unlock handler that InitLegions attaches
		// to every legion.
		return Legion.unlockedLegionCount;
	}

	public static Legion GetCurrentLegion()
	{
		if (LuaInject.HasPatch("GameSystem", "GetCurrentLegion"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "GetCurrentLegion");
			return (Legion)returnValue;
		}
		return GetLegion (Player.DefaultLegionIndex);
	}

	public static Dictionary<HeroId,Hero> Heros {
		get {
			return GameSystem.Instance.heros;
		}
	}

	public static Dictionary<HeroId,HeroCard> HeroCards {
		get {
			return GameSystem.Instance.heroCards;
		}
	}

	public static GameState GameState {
		get {
			// Safe to call before Awake: without an instance it reports None instead of
			// dereferencing null.
			if (GameSystem.Instance != null) {
				return GameSystem.Instance.gameState;
			}
			return GameState.None;
		}
	}

	public static int GetUnlockedArmyCount()
	{
		if (LuaInject.HasPatch("GameSystem", "GetUnlockedArmyCount"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "GetUnlockedArmyCount");
			return Convert.ToInt32(returnValue);
		}
		int count = 0;
		// Counts over the whole soldier dictionary, so it reflects the Unlocked flags set by
		// InitSyncArmyData and SoldierUnlockState.
		foreach (Soldier soldier in GameSystem.Soldiers.Values) {
			if (soldier.Unlocked) {
				count++;
			}
		}
		return count;
	}

	//是否有野人
	public static bool HasRobber {			
		// The backing field is the instance field hasRobber near the end of the class;
		// HasRobberAlive refreshes it from robberDataList.
		get {
			return GameSystem.Instance.hasRobber;
		}
		set {
			GameSystem.Instance.hasRobber = value;
		}
	}

	public static bool IsFistTimeEnterGame {			
		get {
			return GameSystem.Instance.isFistTimeEnterGame;
		}
		set {
			GameSystem.Instance.isFistTimeEnterGame = value;
		}
	}

	public static Dictionary<string,string> SharedDataDict {
		get {
			return sharedDataDict;
		}
	}
    
	//工作人口容量计算
	public static int GetWorkerLimit()
	{
		if (LuaInject.HasPatch("GameSystem", "GetWorkerLimit"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "GetWorkerLimit");
			return Convert.ToInt32(returnValue);
		}
		// Worker capacity is the sum of the House level's effect value, the VIP WorkerPlus bonus,
		// the House institute impact and the Lua realm-tech worker_plus value. InitSyncWorkerData
		// adds up the same four terms.
		return (int)GameSystem.Instance.buildings [BuildingId.House].BuildingLevelData.EffectValue + Convert.ToInt32(Player.VipData["WorkerPlus"]) + GameSystem.Instance.buildings [BuildingId.House].InstituteImpact + Convert.ToInt32(LuaFramework.Util.CallMethod("PlayerLua", "GetRealmTachEffectValue", "worker_plus")[0]);
	}
	//仓库容量计算
	public static int GetStoreHouseLimit()
	{
		if (LuaInject.HasPatch("GameSystem", "GetStoreHouseLimit"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "GetStoreHouseLimit");
			return Convert.ToInt32(returnValue);
		}
		// HeroImpact counts thousandths of the base value. Example: effect 10000, HeroImpact 200
		// and InstituteImpact 500 give 10000 + 2000 + 500 = 12500.
		return (int)(GameSystem.Instance.buildings [BuildingId.StoreHouse].BuildingLevelData.EffectValue + GameSystem.Instance.buildings [BuildingId.StoreHouse].BuildingLevelData.EffectValue * 1f * GameSystem.Instance.buildings [BuildingId.StoreHouse].HeroImpact / 1000f + GameSystem.Instance.buildings [BuildingId.StoreHouse].InstituteImpact);
	}

	//将空闲人口派遣到工作位置
	public static void DispatchWorker (WorkerId workerId, int count)
	{
		if (LuaInject.HasPatch("GameSystem", "DispatchWorker"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "DispatchWorker", workerId, count);
			return;
		}

		// Dispatching civilians does nothing; only real job types move people out of or back into
		// the civilian pool.
		if (workerId != WorkerId.Civilian) {
			int civilianCount = GetWorkerCount(WorkerId.Civilian);	//setAble Civilian count
			// A positive request is capped at the free civilians; a negative count passes through
			// and returns people to the pool.
			if (count > civilianCount) {
				count = civilianCount;
			}
			BuildingId buildingId = GameSystem.workerToBuilding [ workerId ];
			int workerLimit = GameSystem.Instance.buildings [buildingId].WorkerLimit;	//max worker this building can add
			int actualWorkerCount = GetWorkerCount (workerId) + count;	//actually worker this building can add according civilian count
			// Example with 10 free civilians, 3 workers and a limit of 8. Adding 7 gives 10, which
			// is over the limit, so the else branch fills to 8 and takes 5 civilians. Removing 5
			// gives -2, so the count is clamped to 0, count becomes -3, and civilians rise to 13.
			if (actualWorkerCount <= workerLimit) {
				if (actualWorkerCount < 0) {
					actualWorkerCount = 0;
					count = -GetWorkerCount (workerId);
				}
				//set frontend worker when click dec or inc
				SetWorkerCount (workerId, actualWorkerCount);
				SetWorkerCount (WorkerId.Civilian, civilianCount - count);
			} else {	//add max worker can hold
				int deductionCount = workerLimit - GetWorkerCount (workerId);	//actually count need to hold worker
				SetWorkerCount (workerId, workerLimit);
				SetWorkerCount (WorkerId.Civilian, civilianCount - deductionCount);
			}

            //重新计算资源产量
            GameSystem.Instance.ComputeRealProduceRate();
		}
	}

	//获取兵种的兵力上限
	public static int GetSoldierLimit (SoldierId soldierId)
	{
		if (LuaInject.HasPatch("GameSystem", "GetSoldierLimit"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "GetSoldierLimit", soldierId);
			return Convert.ToInt32(returnValue);
		}
		// Every soldier type gets the same cap of 999.
		return 999;
	}

	public static Dictionary<ResourceId, Resource> Resources {
		get {
			return GameSystem.Instance.resources;
		}
	}

	public static Dictionary<PropId, Prop> Props {
		get {
			return GameSystem.Instance.props;
		}
	}
    
	public static Dictionary<EquipID, Equip> Equips {
		get {
			return GameSystem.Instance.equips;
		}
	}

	public static List<Task> Tasks {
		get {
			return GameSystem.Instance.tasks;
		}
	}

	public static int UnlockGroupCount
	{
		get {
			if (LuaInject.HasPatch("GameSystem", "UnlockGroupCount"))
			{
				object returnValue = LuaInject.CallPatch("GameSystem", "UnlockGroupCount");
				return Convert.ToInt32(returnValue);
			}
			int count = 0;

			// Goes through GetLegion with 1-based indexes and counts the legions whose Unlocked
			// flag is set.
			for (int i = 0; i < GetAllLegionCount (); i++) {
				if (GetLegion (i+1).Unlocked) {
					count++;
				}
			}

			return count;
		}
	}

	public static Soldier GetSoldier(SoldierId soldierID)
	{
		if (LuaInject.HasPatch("GameSystem", "GetSoldier"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "GetSoldier", soldierID);
			return (Soldier)returnValue;
		}
		// Returns null for an unknown id instead of throwing, unlike the Soldiers indexer used in
		// the sync methods.
		if (GameSystem.Instance.soldiers.ContainsKey(soldierID)) {
			return GameSystem.Instance.soldiers[soldierID];
		}
		return null;
	}

	public static Building GetBuilding(BuildingId buildingID)
	{
		if (LuaInject.HasPatch("GameSystem", "GetBuilding"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "GetBuilding", buildingID);
			return (Building)returnValue;
		}
		if (GameSystem.Instance.buildings.ContainsKey(buildingID)) {
			return GameSystem.Instance.buildings[buildingID];
		}
		return null;
	}

	public static int GetHeroCount()
	{
		if (LuaInject.HasPatch("GameSystem", "GetHeroCount"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "GetHeroCount");
			return Convert.ToInt32(returnValue);
		}
		return GameSystem.Instance.heros.Count;
	}

	public static int GetWorkerCount (WorkerId wId)
	{
		if (LuaInject.HasPatch("GameSystem", "GetWorkerCount"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "GetWorkerCount", wId);
			return Convert.ToInt32(returnValue);
		}
		// Uses the dictionary indexer, so an id without a Worker throws KeyNotFoundException.
		return GameSystem.Instance.workers [wId].PopulationCount;
	}
	//临时obsolete
	public static int GetCivilianLimited()
	{
		if (LuaInject.HasPatch("GameSystem", "GetCivilianLimited"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "GetCivilianLimited");
			return Convert.ToInt32(returnValue);
		}
		// Reads only the House effect value, without the VIP, institute or realm-tech bonuses that
		// GetWorkerLimit adds.
		return (int)GameSystem.Buildings [BuildingId.House].BuildingLevelData.EffectValue;
	}
	//临时obsolete
	public static int GetCivilianCount()
	{
		if (LuaInject.HasPatch("GameSystem", "GetCivilianCount"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "GetCivilianCount");
			return Convert.ToInt32(returnValue);
		}
		// Subtracts the population of every worker entry, the Civilian entry included, from the
		// House capacity.
		int limited = GetCivilianLimited ();
		foreach (var item in GameSystem.Workers) {
			limited -= GetWorkerCount (item.Key);
		}
		return limited;

	}

	// 获取工人有效数
	public static int GetValidWorkerCount(WorkerId wId)
	{
		if (LuaInject.HasPatch("GameSystem", "GetValidWorkerCount"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "GetValidWorkerCount", wId);
			return Convert.ToInt32(returnValue);
		}
		// Returns ValidCount, which BuildingProduce uses instead of PopulationCount as the number
		// of producing workers.
		return GameSystem.Instance.workers [wId].ValidCount;
	}
	//设置当前工人数
	//注意：应该只在更新worker状态的时候调用
	public static void SetWorkerCount (WorkerId wId, int count)
	{
		if (LuaInject.HasPatch("GameSystem", "SetWorkerCount"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "SetWorkerCount", wId, count);
			return;
		}
		// Writes the count with no bound check against building capacity; DispatchWorker does that
		// check before calling here.
		GameSystem.Instance.workers [wId].PopulationCount = count;
	}
	//增减当前工人数
	//注意： 应该只在更新状态、派遣和招募的时候调用
	public static void IncreaseWorker (WorkerId wId, int count)
	{
		if (LuaInject.HasPatch("GameSystem", "IncreaseWorker"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "IncreaseWorker", wId, count);
			return;
		}
		// The count may be negative and is not clamped, so callers must keep the population from
		// going below zero.
		GameSystem.Instance.workers [wId].PopulationCount += count;

	}

	public static int GetResourceLimit (ResourceId resId)
	{
		if (LuaInject.HasPatch("GameSystem", "GetResourceLimit"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "GetResourceLimit", resId);
			return Convert.ToInt32(returnValue);
		}
		// Civilians are capped by the House effect value; every other resource is capped by the
		// storehouse base effect, without the hero and institute bonuses that GetStoreHouseLimit
		// adds.
		if (resId == ResourceId.Civilian) {
			return (int)GameSystem.Instance.buildings [BuildingId.House].BuildingLevelData.EffectValue;
		}

		return (int)GameSystem.Instance.buildings [BuildingId.StoreHouse].BuildingLevelData.EffectValue;
	}

	public static int GetResourceCount (ResourceId resId)
	{
		if (LuaInject.HasPatch("GameSystem", "GetResourceCount"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "GetResourceCount", resId);
			return Convert.ToInt32(returnValue);
		}
		// Civilians are treated as a resource backed by the Civilian worker's population.
		if (resId == ResourceId.Civilian) {
			return GetWorkerCount (WorkerId.Civilian);
		}
		
		return GameSystem.Instance.resources [resId].Count;
	}

	public static bool IsResourceFull (ResourceId resId)
	{
		if (LuaInject.HasPatch("GameSystem", "IsResourceFull"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "IsResourceFull", resId);
			return Convert.ToBoolean(returnValue);
		}
		if (resId == ResourceId.Civilian) {
			return GetWorkerCount (WorkerId.Civilian) >= GameSystem.Instance.buildings [BuildingId.House].BuildingLevelData.EffectValue;
		}
		// Unlike GetResourceLimit, this compares with the full GetStoreHouseLimit, bonuses
		// included.
		return GameSystem.Instance.resources [resId].Count >= GetStoreHouseLimit ();
	}

	public static void SetResourceCount (ResourceId resId, int count)
	{
		if (LuaInject.HasPatch("GameSystem", "SetResourceCount"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "SetResourceCount", resId, count);
			return;
		}
		// A non-civilian write also refreshes the sync baseline for every resource, so the next
		// HandleResourceSyncFinish does not show this change as a server gain.
		if (resId == ResourceId.Civilian) {
			SetWorkerCount (WorkerId.Civilian, count);
		} else {
			GameSystem.Instance.resources [resId].Count = count;
			UpdateLastResourceCountBeforeSync ();
		}
	}

	/*
	 * 改变资源的数量
	 * param: resId  资源类型
	 *        count  资源变化量
	 * */
	public static void ChangeResourceCount (ResourceId resId, int count)
	{
		if (LuaInject.HasPatch("GameSystem", "ChangeResourceCount"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "ChangeResourceCount", resId, count);
			return;
		}
		// Only applies a gain while the resource is below its GetResourceLimit cap, and always
		// applies a loss; the result is clamped at 0. Example: with a cap of 1000, a count of 990
		// plus 50 becomes 1040, because the cap is only checked beforehand, while 1000 plus 50
		// stays at 1000. Civilian gains are instead gated by TotalPopulation being below the House
		// cap.
		int sum = GetResourceLimit (resId);
		if (resId == ResourceId.Civilian) {
			if (count < 0 || TotalPopulation < sum) {
				int civilianNumber = GetWorkerCount (WorkerId.Civilian) + count;		//New Solution resolve only worker num increase when a recover when in resfour or harvest
				if (civilianNumber < 0) {
					SetWorkerCount (WorkerId.Civilian, 0);
				} else {
					SetWorkerCount (WorkerId.Civilian, civilianNumber);
				}
			}
		} else if (count < 0 || (GetResourceCount (resId) < sum)) {
			int resourceCount = GetResourceCount (resId) + count;
			if (resourceCount < 0) {
				SetResourceCount (resId, 0);
			} else {
				SetResourceCount (resId, resourceCount);
			}
		}
		UpdateLastResourceCountBeforeSync ();
	}

	public static void ChangeResCount (ResourceId resId, int count)
	{
		if (LuaInject.HasPatch("GameSystem", "ChangeResCount"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "ChangeResCount", resId, count);
			return;
		}
		// Same as ChangeResourceCount except that non-civilian gains ignore the storage cap; only
		// the clamp at 0 applies.
		int sum = GetResourceLimit (resId);
		if (resId == ResourceId.Civilian) {
			if (count < 0 || TotalPopulation < sum) {
				int civilianNumber = GetWorkerCount (WorkerId.Civilian) + count;		//New Solution resolve only worker num increase when a recover when in resfour or harvest
				if (civilianNumber < 0) {
					SetWorkerCount (WorkerId.Civilian, 0);
				} else {
					SetWorkerCount (WorkerId.Civilian, civilianNumber);
				}
			}
		} else {
			int resourceCount = GetResourceCount (resId) + count;
			if (resourceCount < 0) {
				SetResourceCount (resId, 0);
			} else {
				SetResourceCount (resId, resourceCount);
			}
		}
		UpdateLastResourceCountBeforeSync ();
	}

	public static double GetCurrentServerTime ()
	{
		if (LuaInject.HasPatch("GameSystem", "GetCurrentServerTime"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "GetCurrentServerTime");
			return Convert.ToDouble(returnValue);
		}
		// Server seconds as a double: the start server time in milliseconds plus the local time
		// elapsed since start, divided by 1000. Example: a start of 1600000000000 ms and 2.5 s
		// elapsed give 1600000002.5.
		return (GameStartServerTime + (DateTime.Now - GameStartLocalTime).TotalMilliseconds) / 1000;
	}

	public static long GetCurrentServerTimeLong ()
	{
		if (LuaInject.HasPatch("GameSystem", "GetCurrentServerTimeLong"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "GetCurrentServerTimeLong");
			return Convert.ToInt64(returnValue);
		}
		// Same clock in whole milliseconds, with the elapsed part truncated to a long.
		return GameStartServerTime + (long)(DateTime.Now - GameStartLocalTime).TotalMilliseconds;
	}

	public static void InitSyncBuildingData(SimpleJson.JsonArray buildingArray)
	{
		if (LuaInject.HasPatch("GameSystem", "InitSyncBuildingData"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "InitSyncBuildingData", buildingArray);
			return;
		}
		int totalBuilding = 0;
		foreach (SimpleJson.JsonObject onetemp in buildingArray) {
			// Every bid must already be a key in Buildings, created from the static tables; an
			// unknown id throws.
			Building building = GameSystem.Buildings [(BuildingId)Convert.ToInt32 (onetemp ["bid"])];
			//建筑等级
			building.Level = Convert.ToInt32 (onetemp ["Level"]);
			//研究所\集市等建筑影响
			building.HeroImpact = Convert.ToInt32(onetemp ["exSpeed"]);
			if (building.Level > 0) {
				totalBuilding++;
			}

			// Assigned on each pass, so the change event fires once per entry and the final value
			// counts the buildings with level above 0.
			GameSystem.TotalBuildingCount = totalBuilding;
		}

		//注册事件监听
		if (GameSystem.isFirstSyncBuildingData) {
			foreach (KeyValuePair<BuildingId, Building> tp in Buildings) {
				tp.Value.Event_LevelChanged += delegate(Building arg0) {
					GameSystem.Instance.RenewCurrentTotalBuildingLevel ();
				};
			}
			GameSystem.isFirstSyncBuildingData = false;
		}
		GameSystem.Instance.RenewCurrentTotalBuildingLevel ();

		// Runs after all buildings are updated, so a building flagged by InitSyncExtraData gets
		// its cooldown finished against current data.
		FinishExceptionCDBuilding ();
	}

	public static void InitSyncExtraData (SimpleJson.JsonObject data)
	{
		if (LuaInject.HasPatch("GameSystem", "InitSyncExtraData"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "InitSyncExtraData", data);
			return;
		}
		// The arrays read here are expected to be present; several are iterated or have Count read
		// below without a null check.
		SimpleJson.JsonArray equipMake = data ["EquipMake"] as SimpleJson.JsonArray;		//装备制作信息
		SimpleJson.JsonArray BuildingUpgrade = data ["BuildingUpgrade"] as SimpleJson.JsonArray;	//建筑升级信息
		SimpleJson.JsonArray SoldierEvolve = data ["SoldierEvolve"] as SimpleJson.JsonArray;		//兵种进化信息
		SimpleJson.JsonArray SoldierTrain = data ["SoldierTrain"] as SimpleJson.JsonArray;			//兵种训练信息
		SimpleJson.JsonArray TraderTimer = data ["TraderTimer"] as SimpleJson.JsonArray;			//神秘商人信息
		SimpleJson.JsonArray StrollCount = data ["StrollCount"] as SimpleJson.JsonArray;			//巡访信息
		SimpleJson.JsonArray HouseLevy = data ["HouseLevy"] as SimpleJson.JsonArray;				//征召信息
		SimpleJson.JsonArray onLineTime = data ["OnlineUser"] as SimpleJson.JsonArray;		//在线时间信息
		SimpleJson.JsonArray userExtent = data ["UserExtent"] as SimpleJson.JsonArray;			//玩家战斗信息
		SimpleJson.JsonArray oblationData = data ["OblationData"] as SimpleJson.JsonArray;		//祭祖信息
		SimpleJson.JsonArray hourGiftData = data ["FreeReward"] as SimpleJson.JsonArray;			//免费宝箱信息
		SimpleJson.JsonArray tutorData = data ["TutorData"] as SimpleJson.JsonArray;			//新手引导信息
		SimpleJson.JsonArray vipGiftData = data ["VipGift"] as SimpleJson.JsonArray;			//VIP礼包信息
		SimpleJson.JsonArray shopRefresh = data["ShopRefresh"] as SimpleJson.JsonArray;           //商店刷新次数
		SimpleJson.JsonArray monthlyData = data ["MonthlyCard"] as SimpleJson.JsonArray;			//月卡信息
		//VIP相关状态
		Player.InitSyncVipGiftData (vipGiftData);

		// robberCnt is read unconditionally and pushed straight into the city UI, so cityUI must
		// already exist.
		UISystem.Instance.cityUI.RobberCount = Convert.ToInt32(data["robberCnt"]);

		if (data.ContainsKey ("subCnt")) {		//附属领地数量增减
			global::City.SubCityCount = Convert.ToInt32 (data ["subCnt"]);
		}

		if(data.ContainsKey("dailyGiftIsRecv"))	//每日礼包是否被领取
		{
			Player.DailyGiftState = Convert.ToInt32(data["dailyGiftIsRecv"]);
		}

		if(data.ContainsKey("foreverCardIsRecv"))		//终身卡是否已经甩卖	1 = 甩卖了; 0 = 还可以甩
		{
			Player.ForeverCardIsRecv = Convert.ToInt32(data["foreverCardIsRecv"]) == 0 ? false : true;
		}

		if(data.ContainsKey("eatBreadState"))		//吃饼状态		0 = 没吃;	1 = 吃了;
		{
			Player.EatBaiZiState = Convert.ToInt32(data["eatBreadState"]);
		}

		//============================================Monthly card
		if(monthlyData.Count > 0)
		{
			// If several entries carry the same key, the last entry's value is the one kept.
			foreach (SimpleJson.JsonObject mnth in monthlyData){
				if(mnth.ContainsKey("thisMonth"))
				{
                    Player.MonthlyCardQualification = Convert.ToInt32(mnth["thisMonth"]) == 0 ? false : true;
				}

				if(mnth.ContainsKey("dailySign"))
				{
					Player.MonthCheckInDays = Convert.ToInt32(mnth["dailySign"]);
				}
			}
		}

		//============================================Equip Make
		if (equipMake.Count > 0) {
			foreach (SimpleJson.JsonObject equipInfo in equipMake) {
				//武器需要制造数量
				int makeEquipCount = Convert.ToInt32 (equipInfo ["makeNum"]);
				//CD时间
				WorkShop.Instance.BuildCD = equipInfo.ContainsKey("tTotalCD") ? Convert.ToInt32(equipInfo ["tTotalCD"]) : 0;
				//制造结束时间
				WorkShop.Instance.CdEndTime = Convert.ToInt64(equipInfo ["tMakeEnd"]);

				//开始轮询
				if (WorkShop.Instance.LeftTime > 0) {
					// The equipment countdown only starts when time is left; finished work leaves
					// the UI unchanged.
					UISystem.Instance.mainUI.InitEquipMakeStateCtr (WorkShop.Instance.LeftTime, WorkShop.Instance.BuildCD);
				}
			}
		}
		//============================================================

		//============================================Upgrade
		foreach (SimpleJson.JsonObject onetemp in BuildingUpgrade) {
			int bid = Convert.ToInt32 (onetemp ["bid"]);
			long endTime = Convert.ToInt64 (onetemp ["tUpgradeEnd"]);
			int _totalCD = onetemp.ContainsKey("tTotalCD") ? Convert.ToInt32(onetemp ["tTotalCD"]) : 0;

			foreach (KeyValuePair<BuildingId, Building> tp in GameSystem.Buildings) {
				if ((int)tp.Value.Id == bid) {
					long nowTime = GameSystem.GetCurrentServerTimeLong ();
					tp.Value.BuildCD = _totalCD;
					// A positive end time resumes the upgrade timer; zero or less marks the
					// building built and queues it for FinishExceptionCDBuilding.
					if (0 < endTime) {
						tp.Value.ContinueTraining (endTime);
					} else {
						tp.Value.BuildState = BuildState.Built;
						needFinishCDBuilding = tp.Value;
					}
				}	
			}
		}
		//============================================================
		//============================================进化
		if (SoldierEvolve.Count > 0) {
			foreach (SimpleJson.JsonObject soldierInfo in SoldierEvolve) {

			}
		}
		//============================================================
		//============================================TutoriPhaseIIal
		if (tutorData.Count > 0) {
			foreach (SimpleJson.JsonObject tutor in tutorData) {
				int tutorId = Convert.ToInt32 (tutor ["tutorID"]);
				int step = Convert.ToInt32 (tutor ["step"]);
				// Each tutorial entry sets that tutorial's step, so later entries for the same id
				// win.
				Player.ChageTutorStep (tutorId, step);
			}
		}
		//============================================================
		//============================================训练
		if (SoldierTrain.Count > 0) {
			foreach (SimpleJson.JsonObject soldierTrain in SoldierTrain) {
				int sid = Convert.ToInt32 (soldierTrain ["sid"]);
				double trainEndTime = double.Parse (soldierTrain ["tTrainEnd"].ToString ());
				int cd = soldierTrain.ContainsKey("tTotalCD") ? Convert.ToInt32 (soldierTrain ["tTotalCD"]) : 0;
				foreach (KeyValuePair<SoldierId, Soldier> tp in GameSystem.Soldiers) {
					if ((int)tp.Value.Id == sid) {
						//获取兵种CD时间
						tp.Value.TrainCD = cd;
						long nowTime = GameSystem.GetCurrentServerTimeLong ();
						// Only a positive end time resumes training; TrainCD is set either way.
						if (0 < trainEndTime) {
							tp.Value.IsTraining = true;
							tp.Value.ContinueTraining (trainEndTime);
						}
					}
				}
			}
		}
		// This entry is added before the server's traders, on every call.
		Player.AddTrader (1000, 1000);
		if (TraderTimer.Count > 0) {
			foreach (SimpleJson.JsonObject traderTimer in TraderTimer) {
				int pid = Convert.ToInt32 (traderTimer ["traderID"]);
				long endTime = Convert.ToInt64 (traderTimer ["tShowEnd"]);
				//只显示时间大于服务器时间的商人
				if (endTime > GameSystem.GetCurrentServerTimeLong ()) {
					Player.AddTrader (pid, endTime);
				}
			}
		}
		//============================================================

		//============================================
		if (oblationData.Count > 0) {
			foreach (SimpleJson.JsonObject ancestorInfo in oblationData) {
				int selectedId = Convert.ToInt32 (ancestorInfo ["aid"]);
				long endTime = Convert.ToInt64 (ancestorInfo ["deadline"]);
				// Only the last entry's aid is kept as the selected ancestor.
				Player.AncestorID = selectedId;
			}
		}
		//============================================================
		//============================================
		if (hourGiftData.Count > 0) {
			foreach (SimpleJson.JsonObject hourGifts in hourGiftData) {
				SimpleJson.JsonObject heroData = hourGifts["reward"] as SimpleJson.JsonObject;
				SimpleJson.JsonArray typeData = heroData["type"] as SimpleJson.JsonArray;
				Player.EightHourGiftCount = Convert.ToInt32(hourGifts["count"]);
				Player.EightHourTime = Convert.ToInt64(hourGifts["getTime"]);
				// The whole reward object is stored as a JSON string for later use.
				Player.EightHourGifts = heroData.ToString();
			}			
		}
		//============================================================

		FinishExceptionCDBuilding ();
		//============================================
		/*
		 * 	 1、levyNum含义错误修复
		 * 	 */
		foreach (SimpleJson.JsonObject onlineInfo in onLineTime) {	//play user online time
			Player.RealmChatCount = Convert.ToInt32 (onlineInfo ["nChatRealm"]);
			// The server sends the number of levies used; the player sees what is left. Example: a
			// limit of 5 and 2 used leave 3.
			Player.Levy = Constant.levyNum - Convert.ToInt32(onlineInfo["levyNum"]);
			Player.InTime = Convert.ToInt64 (onlineInfo ["intime"]);
			Player.FamilyCheckIn = Convert.ToInt32 (onlineInfo ["familyCheckIn"]) == 0 ? false : true;
			if (onlineInfo.ContainsKey ("monthCardRecv")) {
				Player.MonthlyCardGiftIsRecv = Convert.ToInt32 (onlineInfo ["monthCardRecv"]) == 0 ? false : true;
			}
			if (onlineInfo.ContainsKey ("nSiegeAtkSent")) {
				Player.NSiegeAtkSent = Convert.ToInt32 (onlineInfo ["nSiegeAtkSent"]);
            }
			if (onlineInfo.ContainsKey ("nSiegeDefSent")) {
				Player.NSiegeDefSent = Convert.ToInt32 (onlineInfo ["nSiegeDefSent"]);
			}
            // AP购买次数
			if (onlineInfo.ContainsKey ("nApBuy"))
            {
				Player.APBuyTimes = Convert.ToInt32 (onlineInfo ["nApBuy"]);
            }
            else
            {
                // A missing nApBuy key resets the buy count to 0 rather than keeping the previous
                // value.
                Player.APBuyTimes = 0;
            }
		}
		//====================INIT LIMIT DATA===============

		foreach (SimpleJson.JsonObject userExt in userExtent) {
			// nRobberWin and nStrollTotal are required; the other counters are only updated when
			// present.
			Player.RobberWinTimes = Convert.ToInt32 (userExt ["nRobberWin"]);
			Player.StrollTotalCount = Convert.ToInt32 (userExt ["nStrollTotal"]);
			if (userExt.ContainsKey ("nTraderBuy")) {
				Player.SecretShopBuyCount = Convert.ToInt32 (userExt ["nTraderBuy"]);			//奥秘商店购买数量
			}
			if (userExt.ContainsKey ("nInvadeWin")) {
				Player.InvadeWinTimes = Convert.ToInt32 (userExt ["nInvadeWin"]);			//入侵成功次数
			}
			if(userExt.ContainsKey ("apValue"))
			{
				Player.AP = Convert.ToInt32 (userExt ["apValue"]);          // AP 值
			}
			if(userExt.ContainsKey ("apTime"))
			{
				Player.APLastSyncTimes = Convert.ToInt64 (userExt ["apTime"]);          // 上次同步AP服务器端时间 
			}
		}
		//============================================================

		//商店商品相关
		foreach (SimpleJson.JsonObject onlineInfo in shopRefresh) {	//shop refresh num
			string refreshTime = onlineInfo["name"].ToString();
			string refreshNum = onlineInfo["nRefresh"].ToString();		
			// Each shop's refresh count goes to Lua as strings, keyed by the shop name.
			LuaFramework.Util.CallMethod("GameSystemLua","SetTraderRefreshCount",refreshTime,refreshNum);
		}
		//============================================================
	}

	public static void FinishExceptionCDBuilding()
	{
		if (LuaInject.HasPatch("GameSystem", "FinishExceptionCDBuilding"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "FinishExceptionCDBuilding");
			return;
		}
		// Sends one request per flagged building and clears the flag at once, so a second call
		// before the reply does not send again.
		if (GameSystem.needFinishCDBuilding != null) {	//异常
			GONetworkManager.BuildingFinishCD (needFinishCDBuilding.Id, true, needFinishCDBuilding.HandleBuildFinishCDFinish);
			needFinishCDBuilding = null;
		}
	}

	public static void InitSyncWorkerData(SimpleJson.JsonArray workerArray)
	{
		if (LuaInject.HasPatch("GameSystem", "InitSyncWorkerData"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "InitSyncWorkerData", workerArray);
			return;
		}
		int totalWorker = 0;
		foreach (SimpleJson.JsonObject onetemp in workerArray) {
			// Every listed worker type is marked unlocked; types missing from the array keep their
			// previous flags and counts.
			Worker worker = GameSystem.Workers [(WorkerId)Convert.ToInt32 (onetemp ["wid"])];
			//标记为已解锁
			worker.Unlocked = true;
			//人口数量
			worker.PopulationCount = Convert.ToInt32 (onetemp ["num"]);
			totalWorker += worker.PopulationCount;
		}
		// Free civilians equal worker capacity minus assigned workers. Example: House effect 50,
		// VIP bonus 5, institute 3 and realm tech 2 give 60 places; with 45 assigned, 15 civilians
		// remain.
		GameSystem.Workers [WorkerId.Civilian].PopulationCount = (int)(GameSystem.Buildings [BuildingId.House].BuildingLevelData.EffectValue)
		+ Convert.ToInt32 (Player.VipData["WorkerPlus"])
		+ GameSystem.Buildings [BuildingId.House].InstituteImpact
		+ Convert.ToInt32(LuaFramework.Util.CallMethod("PlayerLua","GetRealmTachEffectValue","worker_plus")[0])
		- totalWorker;//can distribution 
		GameSystem.TotalWorkerCount = totalWorker;
	}

	public static void InitSyncResourceData (SimpleJson.JsonArray resourceArray)
	{
		if (LuaInject.HasPatch("GameSystem", "InitSyncResourceData"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "InitSyncResourceData", resourceArray);
			return;
		}
		Debug.LogWarning("resourceArray:  " + resourceArray);
		foreach (SimpleJson.JsonObject onetemp in resourceArray) {
			Resource resource = null;
			// TryGetValue, so an unknown rid only logs a warning instead of throwing.
			GameSystem.Resources.TryGetValue ((ResourceId)Convert.ToInt32 (onetemp ["rid"]), out resource);
			if (resource != null) {
				// Diamond counts are never taken from this array, so the local diamond value is
				// kept.
				if (resource.Id != ResourceId.Diamond) {
					resource.Count = Convert.ToInt32 (onetemp ["num"]);
					lastResourceCountBeforeSync [resource] = resource.Count;
				}
			} else {
				Debug.LogWarning ("InitSyncResourceData : invalid resourceId : " + onetemp ["rid"]);
			}
		}
	}

	public static void InitSyncArmyData (SimpleJson.JsonArray armyArray)
	{
		if (LuaInject.HasPatch("GameSystem", "InitSyncArmyData"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "InitSyncArmyData", armyArray);
			return;
		}
		foreach (SimpleJson.JsonObject onetemp in armyArray) {
			// Each listed soldier type becomes unlocked with its train level; an unknown sid
			// throws from the dictionary indexer.
			Soldier soldier = GameSystem.Soldiers [(SoldierId)Convert.ToInt32 (onetemp ["sid"])];
			soldier.Unlocked = true;
			soldier.Level = Convert.ToInt32 (onetemp ["trainLv"]);
		}
		//以下语句用于刷新便捷按键
		bool acMode = GameSystem.AttackCityMode;
		GameSystem.AttackCityMode = false;
		GameSystem.AttackCityMode = acMode;
	}

	//只处理群星传诵的数据
	public static void InitSyncArmyGroupData()
	{
		if (LuaInject.HasPatch("GameSystem", "InitSyncArmyGroupData"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "InitSyncArmyGroupData");
			return;
		}
		// The first call builds soldier populations and legions and reports progress to the game
		// state machine; later calls only request fresh legion data.
		if (legionList == null) {
			InitSoldierPopulations ();
			InitLegions ();
			if (UISystem.Instance.cityUI != null) {
				UISystem.Instance.cityUI.InitPlayerInfoContent ();//信息界面刷新数据
			}
			GONetworkManager.Instance.ActiveGame (GameStateGroup.MainState, 111);
		}

		SyncLegionData ();
	}

	public static void SyncLegionData()
	{
		if (LuaInject.HasPatch("GameSystem", "SyncLegionData"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "SyncLegionData");
			return;
		}

		// Asynchronous: the legion data and then the tasks are applied in the server callback, and
		// tasks only if none exist yet.
		GONetworkManager.GetLegionData( (SimpleJson.JsonObject data) => {
			GONetworkManager.Instance.ActiveGame (GameStateGroup.MainState, 112);
			GetLegionDataCallback (data);
			if (GameSystem.Tasks.Count <= 0) {
				InitSyncTaskData ();
			}
		});
	}

	// 建立群星传诵的编队数据
	public static void GetLegionDataCallback (SimpleJson.JsonObject data)
	{
		if (LuaInject.HasPatch("GameSystem", "GetLegionDataCallback"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "GetLegionDataCallback", data);
			return;
		}
		int code = Convert.ToInt32 (data ["code"]);
		Debug.LogWarning (string.Format ("GetLegionDataCallback --------------- with code:{0} data:{1}", code, data));
		// Any other code leaves every legion unchanged.
		if (BaseNetworkManager.CODE_OK == code) {
			SimpleJson.JsonArray jsonArrayLegion = data ["data"] as SimpleJson.JsonArray;
			for (int i = 0; i < jsonArrayLegion.Count; i++) {
				SimpleJson.JsonObject oneLegion = jsonArrayLegion [i] as SimpleJson.JsonObject;

				int tIndex = Convert.ToInt32 (oneLegion ["lineid"]);
				Legion tLegion = GetLegion (tIndex);
				// 设置派遣状态
				if (oneLegion.ContainsKey ("lockPlace") && Convert.ToInt32 (oneLegion ["lockPlace"]) != 0) {
					tLegion.DispatchState = (LegionDispatchState)Convert.ToInt32 (oneLegion ["lockPlace"]);	// 被锁定军队类型不能派遣
				} else {
					tLegion.DispatchState = LegionDispatchState.none;
				}

				if (oneLegion.ContainsKey ("gname")) {
					string legionName = Convert.ToString (oneLegion ["gname"]);
					// An empty or missing gname keeps the localized default name that InitLegions
					// set.
					if (!string.IsNullOrEmpty (legionName)) {
						tLegion.LegionName = legionName;
					}
				}

				SimpleJson.JsonArray jsonArray1 = oneLegion ["group"] as SimpleJson.JsonArray;
				for (int j = 0; j < jsonArray1.Count; j++) {
					SimpleJson.JsonObject oneArmyGroup = jsonArray1 [j] as SimpleJson.JsonObject;
					SoldierId sid = (SoldierId)Convert.ToInt32 (oneArmyGroup ["sid"]);
					// Each group entry updates the matching soldier's army group in this legion,
					// setting its count and position.
					ArmyGroup armyGroup = tLegion.GetArmyGroupBySoldierId (sid);
					armyGroup.SoldierCount = Convert.ToInt32 (oneArmyGroup ["num"]);
					armyGroup.Pos = Convert.ToInt32 (oneArmyGroup ["pos"]);
					SimpleJson.JsonObject herosPos = oneArmyGroup ["hpos"] as SimpleJson.JsonObject;
					List<Hero> heros = new List<Hero> (); 	//兵组英雄武将
					// hpos maps a slot number (the key, as a string) to a hero id; an unknown hero
					// id throws from the Heros indexer.
					foreach (var temp in herosPos) {
						int slotIndex=Convert.ToInt32(temp.Key);
						HeroId hid = (HeroId) Convert.ToInt32(temp.Value);
						Hero hero = GameSystem.Heros[hid];
						hero.SlotIndex = slotIndex;
						heros.Add (hero);
					}
					// With no heroes in hpos the group's existing hero list is left as it was.
					if (heros.Count > 0) {
						armyGroup.SetHerosToList (heros);
					}
				}

				// Runs per legion so any legion that beats the recorded maximum power is reported
				// to the server.
				SyncLegionPower (tIndex);
			}
		}
	}
		

	public static void InitSyncHeroData(SimpleJson.JsonArray heroArray)
	{
		if (LuaInject.HasPatch("GameSystem", "InitSyncHeroData"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "InitSyncHeroData", heroArray);
			return;
		}
		foreach (SimpleJson.JsonObject onetemp in heroArray) {
			//获取英雄
			HeroId hid = (HeroId)Convert.ToInt32(onetemp["heroid"]);
			Hero hero = GameSystem.Heros[hid];
			//Hero Level
			int heroLv = Convert.ToInt32(onetemp["herolv"]);
			//Hero Number
			int num = Convert.ToInt32(onetemp["num"]);
			hero.Star = Convert.ToInt32(onetemp["star"]);
			// Integer division, so fewer stars than HERO_STAR2_TRANSFER give an ELevel of 0.
			hero.ELevel = hero.Star / Constant.HERO_STAR2_TRANSFER;
			//工作的建筑id
			BuildingId workingBuildingId = (BuildingId)Convert.ToInt32(onetemp["bid"]);

			// Gain runs before the level check so the hero counts as owned; the level is then set
			// explicitly if Gain left it different.
			hero.Gain(heroLv, false);
			if (hero.Level != heroLv)
			{
				hero.Level = heroLv;
			}
			//更新英雄卡牌数量
			GameSystem.HeroCards[hero.Id].Count += num;
			
			//busy = 0,在空闲状态
			//busy != 0, 在忙碌状态
			if (Convert.ToInt32(onetemp["busy"]) == 0 && workingBuildingId != BuildingId.None && hero.IHeroStorage != null) {
				//如果武将为空闲状态，将该英雄从所在的仓库中移除
				hero.IHeroStorage.RemoveHero(hero);
			}
			
			if(workingBuildingId != BuildingId.None)
			{
				// The slot is one past the building's current hero count, so heroes are numbered
				// 1, 2, 3 in array order.
				hero.SlotIndex = GameSystem.Buildings[workingBuildingId].Heros.Count + 1;
				GameSystem.Buildings[workingBuildingId].AddHero(hero);
			}

			// busy 3 adds the hero to the family team storage fetched from Lua; codes 4 and 6 get
			// no handling here.
			if(Convert.ToInt32(onetemp["busy"]) == 3)
			{
				//添加到家族队伍
				IHeroStorage familyTeamStorage = LuaFramework.Util.CallMethod("FamilyTeamStorage","GetStorage")[0] as IHeroStorage;
				familyTeamStorage.AddHero(hero);	
			}
			else if(Convert.ToInt32(onetemp["busy"]) == 4)	//生死劫
			{
			}
			else if(Convert.ToInt32(onetemp["busy"]) == 6)		//世界boss
			{
			}
		}
	}

	public static void InitSyncSoldierEvolutionData(SimpleJson.JsonArray soldierEvolutionArray)
	{
		if (LuaInject.HasPatch("GameSystem", "InitSyncSoldierEvolutionData"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "InitSyncSoldierEvolutionData", soldierEvolutionArray);
			return;
		}
		if (soldierEvolutionArray.Count > 0) {
			foreach (SimpleJson.JsonObject onetemp in soldierEvolutionArray) {
				Soldier soldier = null;

				// Unknown sids are skipped silently.
				if (GameSystem.Soldiers.TryGetValue ((SoldierId)Convert.ToInt32 (onetemp ["sid"]), out soldier)) {
					soldier.ELevel = Convert.ToInt32 (onetemp ["elv"]);
					soldier.SetOwnedSkill (Convert.ToString (onetemp ["skills"]));
					long researchEndTime = Convert.ToInt64 (onetemp ["cdend"]);
					// A non-zero cdend resumes research with the stored type and skill; zero means
					// no research is running.
					if (researchEndTime != 0) {
						//为兵种设置当前研发状态
						soldier.ContinueResearch (
							Convert.ToInt32 (onetemp ["cdtype"]), 
							Convert.ToInt32 (onetemp ["cdskill"]), 
							researchEndTime
						);
					}
				}
			}
		}
	}

	public static void InitSyncHeroPieceData (SimpleJson.JsonArray heroPieceArray)
	{
		if (LuaInject.HasPatch("GameSystem", "InitSyncHeroPieceData"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "InitSyncHeroPieceData", heroPieceArray);
			return;
		}
		foreach (SimpleJson.JsonObject onetemp in heroPieceArray) {
			int id = Convert.ToInt32 (onetemp ["sid"]);
			int num = Convert.ToInt32 (onetemp ["num"]);

			Piece val;
			// Only pieces created from the piece table are updated; unknown ids are ignored.
			if (Instance.pieces.TryGetValue(id, out val))
			{
				Instance.pieces [id].Count = num;
			}
		}
	}

	public static void InitSyncTaskData()
	{
		if (LuaInject.HasPatch("GameSystem", "InitSyncTaskData"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "InitSyncTaskData");
			return;
		}
		//解析json
		GameSystem.Tasks.Clear();
		foreach (SimpleJson.JsonObject onetemp in taskJson)
		{
			int taskId = Convert.ToInt32 (onetemp ["tid"]);
			int state = Convert.ToInt32(onetemp["state"]);
			//产生任务
			Task task = new Task(taskId, state);
			// Contains relies on Task's equality, so whether duplicates are dropped depends on how
			// Task compares.
			if(!GameSystem.Tasks.Contains(task)) {
				GameSystem.Tasks.Add(task);
			}
		}

		//重新排序得出当前任务
		GameSystem.Tasks.Sort(GameSystem.TaskSortByChainIDAndTaskID);
		UISystem.Instance.mainUI.GetCurrentTask();
		GONetworkManager.Instance.ActiveGame(GameStateGroup.MainState, 113);
	}

	public static void InitSyncPropData (SimpleJson.JsonArray propArray)
	{
		if (LuaInject.HasPatch("GameSystem", "InitSyncPropData"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "InitSyncPropData", propArray);
			return;
		}
		foreach (SimpleJson.JsonObject onetemp in propArray) {
			Prop prop = null;
			// Unknown pids only log a warning.
			if (GameSystem.Props.TryGetValue ((PropId)Convert.ToInt32 (onetemp ["pid"]), out prop)) {
                prop.Count = Convert.ToInt32(onetemp ["num"]);
			} else {
				Debug.LogWarning ("InitSyncPropData : invalid propId : " + onetemp ["pid"]);
			}
		}
	}

	public static void ComputeTotalWorker()
	{
		if (LuaInject.HasPatch("GameSystem", "ComputeTotalWorker"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "ComputeTotalWorker");
			return;
		}
		int total = 0;
		foreach (KeyValuePair<WorkerId, Worker> tp in GameSystem.Workers) {
			// Civilians are excluded, so this is the number of assigned workers only.
			if (tp.Key != WorkerId.Civilian) {
				total += tp.Value.PopulationCount;
			}
		}
		GameSystem.TotalWorkerCount = total;
	}

	public static void ComputeTotalSoldier ()
	{
		if (LuaInject.HasPatch("GameSystem", "ComputeTotalSoldier"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "ComputeTotalSoldier");
			return;
		}
		int total = 0;
		// Sums every soldier population; InitSoldierPopulations must have filled the dictionary
		// first.
		foreach (KeyValuePair<SoldierId, SoldierPopulation> tp in GameSystem.Instance.soldierPopulatonDict) {
			total += tp.Value.PopulationCount;
		}
		GameSystem.TotalSoldierCount = total;
	}

	public static int GetRealBattleSoldierCount(List<ArmyGroup> pArmyGroupList)
	{
		if (LuaInject.HasPatch("GameSystem", "GetRealBattleSoldierCount"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "GetRealBattleSoldierCount", pArmyGroupList);
			return Convert.ToInt32(returnValue);
		}
		// Sums soldiers across every group, selected or not.
		int singleChallengeOrSiegeCountLimit = 0;
		foreach (ArmyGroup tmp in pArmyGroupList) {
			singleChallengeOrSiegeCountLimit += tmp.SoldierCount;
		}
		return singleChallengeOrSiegeCountLimit;
	}

	public static void ChangeState(GameState newState, bool unloadNotStatePage = true)
	{
		if (LuaInject.HasPatch("GameSystem", "ChangeState"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "ChangeState", newState, unloadNotStatePage);
			return;
		}
		GameSystem.Instance.gameState = newState;
		//只要求显示Login登陆面板的时候不销毁
		if(unloadNotStatePage)
			UISystem.UnloadPagesByGameState(GameSystem.Instance.gameState);
	}

	//计算人口
	//  passively calculate by worker and soldier d.c
	public static void ComputeTotalPopulation ()
	{
		if (LuaInject.HasPatch("GameSystem", "ComputeTotalPopulation"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "ComputeTotalPopulation");
			return;
		}
		// 元朔书院对太学增加居民上限的处理;
		bool haveTianGongEffect=LuaFramework.Util.CheckFunction("TianGongInstituteModel","GetEffectValueByBuidling");
		int tianGongEffect=haveTianGongEffect?Convert.ToInt32(LuaFramework.Util.CallMethod("TianGongInstituteModel","GetEffectValueByBuidling",1001)[0]):0;
		// Total population is the House effect plus the VIP WorkerPlus, the Lua institute effect
		// and the realm-tech worker_plus. The setter then re-encrypts the value and raises
		// Event_TotalPopulationChanged.
		TotalPopulation = (int)Buildings [BuildingId.House].BuildingLevelData.EffectValue + 
			Convert.ToInt32(Player.VipData["WorkerPlus"]) + 
			tianGongEffect + 
			Convert.ToInt32(LuaFramework.Util.CallMethod("PlayerLua","GetRealmTachEffectValue","worker_plus")[0]);
	}
	//计算平民数量
	public static void ComputeCivilianCount ()
	{
		if (LuaInject.HasPatch("GameSystem", "ComputeCivilianCount"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "ComputeCivilianCount");
			return;
		}
		// Civilians are whatever population is left after assigned workers; both totals must be up
		// to date first.
		Workers [WorkerId.Civilian].PopulationCount = TotalPopulation - TotalWorkerCount;
	}

	public static void UpdateLastResourceCountBeforeSync ()
	{
		if (LuaInject.HasPatch("GameSystem", "UpdateLastResourceCountBeforeSync"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "UpdateLastResourceCountBeforeSync");
			return;
		}
		foreach (Resource resource in GameSystem.Resources.Values) {
			// Snapshots the current count of every resource as the baseline for the next sync
			// delta.
			lastResourceCountBeforeSync [resource] = resource.Count;
		}
	}
	/// <summary>
	/// Validates the pk soldier count.
	/// 
	/// 兵组数量统计方式修改为0 - 999上存在兵组兼容为非空耕方式；
	/// </summary>
	/// <returns>The pk soldier count.</returns>
	/// <param name="pArmyGroupList">P army group list.</param>
	public static int ValidPkSoldierCount(List<ArmyGroup> pArmyGroupList)
	{
		if (LuaInject.HasPatch("GameSystem", "ValidPkSoldierCount"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "ValidPkSoldierCount", pArmyGroupList);
			return Convert.ToInt32(returnValue);
		}
		int singleChallengeOrSiegeCountLimit = 0;
		
		// Counts non-empty groups, not soldiers: three groups with 10, 0 and 5 soldiers give 2.
		foreach (ArmyGroup tmp in pArmyGroupList) {
			if (!tmp.IsEmpty) {
				singleChallengeOrSiegeCountLimit ++; 
			}
		}
		return singleChallengeOrSiegeCountLimit;
	}

	public void Awake ()
	{
		if (LuaInject.HasPatch("GameSystem", "Awake"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "Awake", this);
			return;
		}
		// Runs before Start, so static accessors are only usable after this component's Awake.
		instance = this;
	}

	// Use this for initialization
	public void Start ()
	{
		if (LuaInject.HasPatch("GameSystem", "Start"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "Start", this);
			return;
		}
	}


	public IEnumerator InitByTables (Action<Exception> callback)
	{
		if (LuaInject.HasPatch("GameSystem", "InitByTables"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "InitByTables", this, callback);
			// With a Lua override, the coroutine yields the override's result once and ends.
			yield return returnValue;
			yield break;
		}

		// Set to a no-op first so Update can invoke it without a null check.
		Event_Update = delegate {};;

		Debug.Log ("开始初始化GameSystem");

		// The set-up work is spread across frames by waiting for the end of frame between steps.
		yield return new WaitForEndOfFrame ();
		//清理本地通知信息
		NotificationManager.CleanNotification ();
		Constant.Initialize ();

		yield return new WaitForEndOfFrame ();

		// Fresh dictionaries throw away any objects from an earlier run, so this must come before
		// MatchIds and creation.
		this.buildings = new Dictionary<BuildingId, Building> ();
		this.workers = new Dictionary<WorkerId, Worker> ();
		this.resources = new Dictionary<ResourceId, Resource> ();
		this.pieces = new Dictionary<int, Piece> ();
		this.soldiers = new Dictionary<SoldierId, Soldier> ();
		this.heros = new Dictionary<HeroId, Hero> ();
		this.heroCards = new Dictionary<HeroId, HeroCard> ();
		this.props = new Dictionary<PropId, Prop> ();
		this.equips = new Dictionary<EquipID, Equip> ();

		//解锁装备
		GameSystem.equipUnlockTable = new Dictionary<ResourceId, int> ();
		//解锁兵种
		GameSystem.soldierUnlockTable = new Dictionary<SoldierId, int> ();
		//解锁建筑
		GameSystem.buildingUnlockTable = new Dictionary<BuildingId, int> ();

		GameSystem.buildingToWorker = new Dictionary<BuildingId, List<WorkerId>> ();
		GameSystem.buildingToResource = new Dictionary<BuildingId, List<ResourceId>> ();
		GameSystem.workerToBuilding = new Dictionary<WorkerId, BuildingId> ();
		GameSystem.workerToResource = new Dictionary<WorkerId, ResourceId> ();
		GameSystem.resourceToBuilding = new Dictionary<ResourceId, BuildingId> ();
		GameSystem.resourceToWorker = new Dictionary<ResourceId, WorkerId> ();

		yield return new WaitForEndOfFrame ();

		// MatchIds must run first: object creation reads workerDatas, buildingDatas,
		// buildingToWorker and workerToResource.
		this.MatchIds ();

		// Totals are reset through their properties, so they are stored encrypted and their change
		// events fire.
		GameSystem.TotalPopulation = 0;

		GameSystem.TotalWorkerCount = 0;

		GameSystem.TotalSoldierCount = 0;

		GameSystem.TotalBuildingCount = 0;

		yield return new WaitForEndOfFrame ();

		// The callback gets null on success or the exception on failure; a failure is also logged
		// and posted to the server.
		try {
			this.CreateBuildingWorkerResourceHeroSoldierProp ();
			callback (null);
		} catch (Exception err) {
			string error = "Init Table exception:" + err.Message;
			GameDebugger.Instance.PushLog (error);
			GONetworkManager.instance.PostErrorLogToServer (error);
			callback (err);
		}

	}

	public void InitByServerData (SimpleJson.JsonObject data)
	{
		if (LuaInject.HasPatch("GameSystem", "InitByServerData"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "InitByServerData", this, data);
			return;
		}

		// The clock is set first because later steps, such as trader and training timers, compare
		// against GetCurrentServerTimeLong.
		GameSystem.SetServerTime (Convert.ToInt64 (data ["serverTime"]));

		SimpleJson.JsonObject global = data ["global"] as SimpleJson.JsonObject;
		Constant.SyncGlobalData (global);

		SimpleJson.JsonArray buildingArray = data ["building"] as SimpleJson.JsonArray;
		// Buildings are applied before workers, because InitSyncWorkerData reads the House level
		// to work out free civilians.
		GameSystem.InitSyncBuildingData (buildingArray);
		
		SimpleJson.JsonArray armyArray = data ["army"] as SimpleJson.JsonArray;
		GameSystem.InitSyncArmyData (armyArray);

		SimpleJson.JsonObject extraData = data ["extra"] as SimpleJson.JsonObject;
		GameSystem.InitSyncExtraData (extraData);
		
		SimpleJson.JsonObject player = data ["player"] as SimpleJson.JsonObject;
		Player.InitSyncPlayerData (player);

		SimpleJson.JsonArray workerArray = data ["worker"] as SimpleJson.JsonArray;
		GameSystem.InitSyncWorkerData (workerArray);

		SimpleJson.JsonArray resourceArray = data ["resource"] as SimpleJson.JsonArray;
		GameSystem.InitSyncResourceData (resourceArray);

		SimpleJson.JsonArray HeroArray = data ["heros"] as SimpleJson.JsonArray;
		GameSystem.InitSyncHeroData (HeroArray);

		SimpleJson.JsonArray soldierEvolutionArray = data ["soldierEvolve"] as SimpleJson.JsonArray;
		GameSystem.InitSyncSoldierEvolutionData (soldierEvolutionArray);

		//可征召人口
		GameSystem.ComputeTotalPopulation ();
		// Production rates depend on the worker counts synced above, so they come after them.
		GameSystem.Instance.ComputeRealProduceRate ();


		// 任务数据
		SimpleJson.JsonArray tasks = data ["tasks"] as SimpleJson.JsonArray;
		// Tasks are only stored here; InitSyncTaskData parses them later, after legion data
		// arrives.
		GameSystem.taskJson = tasks;

		object pieceObj = null;
		if(data.TryGetValue("piece", out pieceObj))
		{
			SimpleJson.JsonArray piece = pieceObj as SimpleJson.JsonArray;
			GameSystem.InitSyncHeroPieceData(piece);	
		}

		//道具
		if(data.ContainsKey("prop"))
		{
			SimpleJson.JsonArray props = data["prop"] as SimpleJson.JsonArray;
			GameSystem.InitSyncPropData(props);
		}

		//处理宝箱引导
		if(data.ContainsKey("chest"))
		{
			SimpleJson.JsonArray chestData = data["chest"]as SimpleJson.JsonArray;
			LuaFramework.Util.CallMethod("GameSystemLua","HandleEnterGameFinish",chestData.ToString(),((int)TutorialId.Chest));
		}

		//======
		if(data.ContainsKey("vipShopState"))
		{
			SimpleJson.JsonObject vipShopData = data["vipShopState"] as SimpleJson.JsonObject;
			Player.IsVipSecretShopOpen = Convert.ToInt32(vipShopData["isopen"]);
			Player.VipSecretShopCloseTime = Convert.ToInt64(vipShopData["tend"]);
		}
		else
		{
			Player.IsVipSecretShopOpen = 0;
		}
		//======
		
		SimpleJson.JsonArray rewardArray = data["siegeReward"] as SimpleJson.JsonArray;
		SimpleJson.JsonArray tutor = data ["tutorial"] as SimpleJson.JsonArray;

		// Only the first tutorial object is applied, as in RefreshReEnterGameData.
		if (tutor.Count > 0) {
			TutorialManager.LoadServerData (tutor [0] as SimpleJson.JsonObject);			
		}

		//处理任务数据
		SimpleJson.JsonArray tasks2 = data["job"] as SimpleJson.JsonArray;


		//============================================================
		SimpleJson.JsonObject attackcity = data ["activity"] as SimpleJson.JsonObject;
		if(data.ContainsKey("siegeData"))
		{
			// Siege schedule and phase handling match the re-entry path, including the red dot
			// check against PlayerPrefs.
			SimpleJson.JsonObject siegeData = data["siegeData"] as SimpleJson.JsonObject;
			CitySummary.Instance.tSendBegin = Convert.ToInt64(siegeData["tSendBegin"]);
			CitySummary.Instance.tPrepareEnd = Convert.ToInt64(siegeData["tPrepareEnd"]);
			CitySummary.Instance.tSendEnd = Convert.ToInt64(siegeData["tSendEnd"]);
			CitySummary.Instance.tSiegeStart = Convert.ToInt64(siegeData["tSiegeStart"]);
			CitySummary.Instance.tFinalSendStop = Convert.ToInt64(siegeData["tFinalSendStop"]);
			AttackCityModel.attackCityDay = Convert.ToInt32(siegeData["pkDay"]);
            if (siegeData.ContainsKey("tSiegeOpen"))
            {
                Constant.AC_Open_Time = Convert.ToInt64(siegeData["tSiegeOpen"]);
            }
			if (PlayerPrefs.HasKey("AttackCityState"))
			{
				AttackCityModel.IsShowGlobalMapRedpoint = Convert.ToInt32(siegeData["phase"]) != PlayerPrefs.GetInt("AttackCityState");
			}
            AttackCityModel.attackCityState = (AttackCityState)Convert.ToInt32(siegeData["phase"]);
		}

		//============================================================
	}

	//解析静态表
	public void MatchIds ()
	{
		if (LuaInject.HasPatch("GameSystem", "MatchIds"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "MatchIds", this);
			return;
		}
		// Builds the two-way worker and resource maps from the worker table; a repeated resource
		// or worker id makes Dictionary.Add throw.
		GameSystem.workerDatas = DataManager.GetWorkerDatas ();
		foreach (WorkerData tmpWorkerData in GameSystem.workerDatas.dict.Values) {
			GameSystem.resourceToWorker.Add ((ResourceId)tmpWorkerData.ProduceResource, (WorkerId)(tmpWorkerData.ID));
			GameSystem.workerToResource.Add ((WorkerId)(tmpWorkerData.ID), (ResourceId)tmpWorkerData.ProduceResource);
		}
		//BuildingData
		GameSystem.buildingDatas = DataManager.GetBuildingDatas ();
		foreach(BuildingData tmpBuildingData in GameSystem.buildingDatas.dict.Values)
		{
            // Building ids above 1402 are left out of the cross-reference maps.
            if (tmpBuildingData.ID > 1402)
            {
                continue;
            }
			BuildingLevelDatas tmpBuildingLevelDatas = DataManager.GetBuildingLevelDatas (tmpBuildingData.ID);
			BuildingLevelData tmpBuildingLevelData = DataManager.GetBuildingLevelData (1);	//Level who is created first
			// The first building whose level row names a worker claims it; later buildings naming
			// the same worker get no mapping.
			if (!GameSystem.workerToBuilding.ContainsKey ((WorkerId)tmpBuildingLevelData.Worker)) {
				GameSystem.workerToBuilding.Add ((WorkerId)tmpBuildingLevelData.Worker, (BuildingId)(tmpBuildingData.ID));
				if (!GameSystem.buildingToWorker.ContainsKey ((BuildingId)(tmpBuildingData.ID))) {
					GameSystem.buildingToWorker.Add ((BuildingId)(tmpBuildingData.ID), new List<WorkerId> ());
				}
				if (tmpBuildingData.ID == 0) {
					Debug.Log ("worker:  " + tmpBuildingLevelData.Worker + " 这里添加了worker为0的log。。以防不幸！！");
				}
				// A None worker produces no resource, so it gets no resource mapping;
				// resourceToBuilding.Add throws if two buildings map to the same resource.
				if (tmpBuildingLevelData.Worker != (int)WorkerId.None) {
					GameSystem.buildingToWorker [(BuildingId)(tmpBuildingData.ID)].Add ((WorkerId)(tmpBuildingLevelData.Worker));
					GameSystem.resourceToBuilding.Add (GameSystem.workerToResource [(WorkerId)(tmpBuildingLevelData.Worker)], (BuildingId)(tmpBuildingData.ID));

					if (!GameSystem.buildingToResource.ContainsKey ((BuildingId)(tmpBuildingData.ID))) {
						GameSystem.buildingToResource.Add ((BuildingId)(tmpBuildingData.ID), new List<ResourceId> ());
					}

					GameSystem.buildingToResource [(BuildingId)(tmpBuildingData.ID)].Add (GameSystem.workerToResource [(WorkerId)(tmpBuildingLevelData.Worker)]);
				}
			}
		}

		Debug.Log ("count " + workerToBuilding.Count + " " + buildingToWorker.Count + "  " + buildingToResource);

		CityLevelDatas cityLevelDatas = DataManager.GetCityLevelDatas ();
		foreach(CityLevelData cityLevelData in cityLevelDatas.dict.Values)
		{
			for(int i = 0; i < cityLevelData.UnlockResourceList.Count; i++)
			{
				// Zero entries are skipped, and an id keeps the level of the first row that lists
				// it.
				if (cityLevelData.UnlockResourceList [i] != 0 && !equipUnlockTable.ContainsKey ((ResourceId)(cityLevelData.UnlockResourceList [i]))) {
					equipUnlockTable.Add ((ResourceId)(cityLevelData.UnlockResourceList [i]), cityLevelData.Level);
				}
			}
			if (cityLevelData.UnlockSoldier != 0 && !soldierUnlockTable.ContainsKey ((SoldierId)(cityLevelData.UnlockSoldier))) {
				soldierUnlockTable.Add ((SoldierId)(cityLevelData.UnlockSoldier), cityLevelData.Level);
			}
			if (cityLevelData.UnlockSoldier != 0 && !soldierUnlockTable.ContainsKey ((SoldierId)(cityLevelData.UnlockSoldier))) {
				soldierUnlockTable.Add ((SoldierId)(cityLevelData.UnlockSoldier), cityLevelData.Level);
			}
			foreach(Pair<int,int> needBuilding in cityLevelData.NeedBuildingList)
			{
				// Both the needed-building and unlocked-building lists feed the same table, first
				// entry wins.
				if (needBuilding.d1 != 0 && !buildingUnlockTable.ContainsKey ((BuildingId)(needBuilding.d1))) {
					buildingUnlockTable.Add ((BuildingId)(needBuilding.d1), cityLevelData.Level);
				}
			}
			foreach(int needBuilding in cityLevelData.UnlockBuildingsList)
			{
				if (needBuilding != 0 && !buildingUnlockTable.ContainsKey ((BuildingId)(needBuilding))) {
					buildingUnlockTable.Add ((BuildingId)(needBuilding), cityLevelData.Level);
				}
			}
		}
	}

	public void CreateBuildingWorkerResourceHeroSoldierProp ()
	{
		if (LuaInject.HasPatch("GameSystem", "CreateBuildingWorkerResourceHeroSoldierProp"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "CreateBuildingWorkerResourceHeroSoldierProp", this);
			return;
		}
		Debug.Log ("初始化游戏数据结构");
		//Resource
		GameSystem.resourceDatas = DataManager.GetResourceDatas ();
		// One Resource per resource table row; the consume relations below look up these objects,
		// so all must exist first.
		foreach (ResourceData resourceData in GameSystem.resourceDatas.dict.Values) {
			Resource resource = new Resource ((ResourceId)(resourceData.ID));
			GameSystem.Resources.Add (resource.Id, resource);
		}
		//分析 from to 资源转化关系
		foreach(KeyValuePair<ResourceId, Resource> tp in GameSystem.Resources)
		{
			// Records both sides of each conversion. Example: if B consumes 3 of A, B gets from A
			// with amount 3, and A gets to B with amount 1. A zero source id is skipped.
			for(int i  = 0; i < tp.Value.ResourceData.ConsumeResourceList.Count; i++)
			{
				if(tp.Value.ResourceData.ConsumeResourceList[i].d1 == 0){
					continue;
				}
				else{
					tp.Value.fromResourceIdList.Add((ResourceId)(tp.Value.ResourceData.ConsumeResourceList[i].d1));
					tp.Value.fromResourceAmountList.Add(tp.Value.ResourceData.ConsumeResourceList[i].d2);
					//{fromRes: toRes}
					GameSystem.Resources[(ResourceId)(tp.Value.ResourceData.ConsumeResourceList[i].d1)].toResourceIdList.Add(tp.Key);
					GameSystem.Resources[(ResourceId)(tp.Value.ResourceData.ConsumeResourceList[i].d1)].toResourceAmountList.Add(1);
				}
			}
		}

		// Sized to the resource count; InitSyncResourceData and the sync handlers fill it per
		// resource.
		lastResourceCountBeforeSync = new Dictionary<Resource, int> (Resources.Count);

		//Worker
		foreach (WorkerData workerData in GameSystem.workerDatas.dict.Values) {
			Worker worker = new Worker ((WorkerId)(workerData.ID));
			// Every worker reports population changes here, so the worker and population totals
			// stay current.
			worker.Event_PopulationCountChanged += PopulationCountChanged;
			GameSystem.Workers.Add (worker.Id, worker);
		}

		//Building
		int buildingPosIndex=0;//为建筑设置固定位置
		foreach (BuildingData buildingData in GameSystem.buildingDatas.dict.Values) {
			Building building = new Building ((BuildingId)(buildingData.ID), 0);
			GameSystem.Buildings.Add(building.Id, building);
			// A newly built building increments TotalBuildingCount through BuildingBuilt.
			building.Event_NewBuilt += BuildingBuilt;
			// Positions and scales are assigned by iteration order, so reordering the building
			// table moves buildings on screen.
			if (buildingPosIndex < buildingPositions.Length) {
				building.LocalPosition = buildingPositions [buildingPosIndex];
            }
			if (buildingPosIndex < buildingScale.Length)
            {
				building.LocalScale = buildingScale [buildingPosIndex];
				building.LocalIndex = buildingIndex [buildingPosIndex];
            }
            else
            {
                building.LocalScale = 1f;
				building.LocalIndex = 0;
            }
			buildingPosIndex++;
			// Links each building to its workers, and each non-civilian worker to its resource in
			// both directions, so production can find building, worker and resource from any of
			// the three.
			if (GameSystem.buildingToWorker.ContainsKey (building.Id)) {
				foreach (WorkerId wid in GameSystem.buildingToWorker[building.Id]) {
					Worker worker = GameSystem.Workers [wid];
					building.Workers.Add (worker);
					worker.Building = building;
					if (wid != WorkerId.Civilian) {
						Resource resource = GameSystem.Resources [workerToResource [wid]];
						building.Resources.Add (resource);
						worker.Resource = resource;
						resource.Building = building;
						resource.Worker = worker;
					}
				}
			}
		}

		//Soldier
		foreach (SoldierData soldierData in DataManager.GetSoldierDatas().baseDict.Values) {
			// Every soldier type starts locked; InitSyncArmyData and SoldierUnlockState unlock
			// them.
			Soldier soldier = new Soldier ((SoldierId)(soldierData.ID), false, soldierData.Transfer);
			GameSystem.Soldiers.Add (soldier.Id, soldier);
		}

		foreach(PieceData pData in DataManager.GetPiceDatas().dict.Values)
		{
			Piece temp = new Piece(pData.ID);
			pieces.Add(pData.ID, temp);
		}

		//Hero
		foreach (HeroData strHero in DataManager.GetHeroDatas().dict.Values)
		{
			// Every hero starts at level 0 and unowned; the gain and lose handlers keep
			// ownedHeroDict in step.
			Hero hero = new Hero((HeroId)strHero.ID, 0, false);
			hero.Event_Gain += GainHero;
			hero.Event_Lose += LoseHero;
			GameSystem.Heros.Add(hero.Id, hero);
			GameSystem.HeroCards.Add(hero.Id, hero.HeroCard);
		}
		//计算总可用武将数量
		totalAvailableHeroCount = 0;
		foreach(KeyValuePair<HeroId, Hero> temp in GameSystem.Heros)
		{
			// Only heroes of Type 1 or 3 count as available.
			if(temp.Value.HeroData.Type == 1 || temp.Value.HeroData.Type == 3)
			{
				totalAvailableHeroCount++;
			}
		}

		//Prop
		GameSystem.propDatas = DataManager.GetPropDatas();
		foreach(PropData pData in GameSystem.propDatas.dict.Values)
		{
			Prop temp = new Prop((PropId)pData.ID);
			// One Prop per prop table row; InitSyncPropData then only updates counts.
			Props.Add(temp.Id, temp);
		}
		Debug.Log("数据结构构建完成");
	}

	//Soldier Without Superior
	public static void InitSoldierPopulations ()
	{
		if (LuaInject.HasPatch("GameSystem", "InitSoldierPopulations"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "InitSoldierPopulations");
			return;
		}
		foreach(KeyValuePair<SoldierId, Soldier> tp in GameSystem.Soldiers)
		{
			// One population per soldier type, each reporting changes to PopulationCountChanged so
			// TotalSoldierCount stays current.
			SoldierPopulation temp = new SoldierPopulation(tp.Value);
			GameSystem.SoldierPopulations.Add(temp.Id, temp);
			temp.Event_PopulationCountChanged += GameSystem.Instance.PopulationCountChanged;
		}
	}

	public static void InitLegions()
	{
		if (LuaInject.HasPatch("GameSystem", "InitLegions"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "InitLegions");
			return;
		}
		// Creates MAX_LEGION_COUNT legions numbered from 1, each with one army group per soldier
		// type.
		legionList = new List<Legion> ();
		legionList.Clear ();

		for (int index = 0; index < Constant.MAX_LEGION_COUNT; index++) {
			Legion legion = new Legion (index + 1);
			legion.DispatchState = LegionDispatchState.none;
			// 临时赋值，服务器返回后替换
			legion.LegionName = string.Format(LocalizationTool.GetText ("default_hero_group_name_"), index+1);

			foreach (KeyValuePair<SoldierId, Soldier> tp in GameSystem.Soldiers) {
				ArmyGroup armyGroup = new ArmyGroup(tp.Value);
				legion.AddArmyGroup (armyGroup);
				// Soldier count changes update the shared soldier population and the legion
				// totals; hero and power changes also update the legion totals.
				armyGroup.Event_SoldierCountChanged += GameSystem.SoldierPopulations[armyGroup.Id].RenewSoldierCount;
				armyGroup.Event_SoldierCountChanged += legion.ComputeTotalSelectedSoldier;
				armyGroup.Event_Heros_Changed += legion.ComputeTotalSelectedSoldier;
				armyGroup.Event_FightingPower_Changed += legion.ComputeTotalSelectedSoldier;
			}

			//城镇等级变化时，检查是否解锁
			GameSystem.City.Event_LevelChanged += legion.CkeckUnlockState;

			//添加新解锁军队的事件
			legion.Event_LegionUnlocked += delegate() {
				// Recounts over the whole list each time any legion unlocks, so the count stays
				// right however many legions unlock.
				Legion.unlockedLegionCount = 0;
				for(int i = 0; i < legionList.Count; i++)
				{
					if(legionList[i].Unlocked)
					{
						Legion.unlockedLegionCount ++;
					}
				}
			};
			legionList.Add (legion);
		}

		// Unlock checks run only after every legion is in the list, so the recount above sees all
		// of them.
		for (int index = 0; index < legionList.Count; index++) {
			legionList [index].CkeckUnlockState ();
		}
	}

	public static void SyncPower()
	{
		if (LuaInject.HasPatch("GameSystem", "SyncPower"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "SyncPower");
			return;
		}
		//兵力计算方式修改为最大编队兵力；
		int tempPower = 0;
		// Defaults to legion 1 when no unlocked legion has power above 0.
		int tempLegionIndex = 1;
		for (int index = 0; index < GetAllLegionCount(); index++) {
			Legion tempLegion = GetLegion(index + 1);
			if (tempLegion.Unlocked) {
				// Strictly greater, so on a tie the lower-numbered legion is kept.
				if (tempLegion.TotalPower > tempPower) {
					tempPower = tempLegion.TotalPower;
					tempLegionIndex = tempLegion.LegionIndex;
				}
			}
		}
		SyncLegionPower(tempLegionIndex);
	}

	// Update is called once per frame
	public void Update ()
	{
		if (LuaInject.HasPatch("GameSystem", "Update"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "Update", this);
			return;
		}
		// Nothing runs while the game is in Login, so a login screen never triggers building
		// updates or resource syncs.
		if (gameState != GameState.Login) {
			UpdateBuilding ();
			Event_Update ();
			Player.Update ();
			UpdateStateButtonCtrl ();
		}
	}

	public void UpdateBuilding ()
	{
		if (LuaInject.HasPatch("GameSystem", "UpdateBuilding"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "UpdateBuilding", this);
			return;
		}
		//更新 building 	总开关
		foreach (KeyValuePair<BuildingId, Building> tp in buildings) {
			// Every building is updated each frame, whatever its state.
			tp.Value.Update ();
		}

		//每60秒进行资源同步
		gameCircleTimer += RealTime.deltaTime;
		// After more than 60 seconds of real time the timer restarts and a resource sync is sent,
		// but only when at least one worker is assigned.
		if (gameCircleTimer > 60) {
			gameCircleTimer = 0;
			//临时解决，如果人口为零则不请求资源RSync
			if (TotalWorkerCount > 0) {
				GONetworkManager.ResourceSync (HandleResourceSyncFinish);
			}
		}		
	}

	public void UpdateStateButtonCtrl ()
	{
		if (LuaInject.HasPatch("GameSystem", "UpdateStateButtonCtrl"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "UpdateStateButtonCtrl", this);
			return;
		}
		//更新右下角切换状态按钮
		stateCtrlCircelTimer += RealTime.deltaTime;
		// The button is refreshed fully every stateCtrlTimer seconds and given its lighter
		// per-frame update every frame.
		if(stateCtrlCircelTimer >= stateCtrlTimer)
		{
			stateCtrlCircelTimer = 0;
			//刷新按纽
			UISystem.Instance.mainUI.RefreshButtonStateCtrlChange();
		}
		//state ctrl in mainui
		UISystem.Instance.mainUI.UpdataButtonStateCtrl ();
	}

	//********
	//不同来源生产不同资源
	public void BuildingProduce ()
	{
		if (LuaInject.HasPatch("GameSystem", "BuildingProduce"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "BuildingProduce", this);
			return;
		}
		// Runs four passes over the buildings: pass n lets only buildings whose resource has
		// ResourceRank n produce, so rank 1 goes before rank 2 and so on.
		int rankTimes = 1, workerCount = 1;
		for (; rankTimes <= 4; rankTimes++) {	//4 types res produce different
			foreach (KeyValuePair<BuildingId, Building> tp in buildings) {
				// A building produces when it is built, or when it has no build state but a level
				// above 0.
				if (tp.Value.BuildState == BuildState.Built || (tp.Value.BuildState == BuildState.None && tp.Value.Level > 0)) {	//if no building, civilian res produce add
					if (tp.Value.ResId != ResourceId.None)	//checking building can produce res
						if (rankTimes == resourceDatas.dict [(int)(tp.Value.ResId)].ResourceRank) {	//according res rank want to produce
							// Uses the valid worker count, so workers not counted as valid do not
							// produce.
							workerCount = GetValidWorkerCount (tp.Value.WorkerId);	//valid workerCount, inactive remove
							tp.Value.Produce (workerCount);
						}
				}
			}
		}
	}

	/// <summary>
	/// Assigned a no-op in InitByTables; other code subscribes to get a per-frame callback through
	/// Update.
	/// </summary>
	public System.Action Event_Update;

	public void HandleResourceSyncFinish (SimpleJson.JsonObject data)
	{
		if (LuaInject.HasPatch("GameSystem", "HandleResourceSyncFinish"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "HandleResourceSyncFinish", this, data);
			return;
		}
		int code = Convert.ToInt32 (data ["code"]);
		UnityEngine.Debug.Log (string.Format ("HandleResourceSyncFinish --------------- with code:{0} data:{1}", code, data));
		if (BaseNetworkManager.CODE_OK == code) {
			List<ResourceId> resourceIdList = new List<ResourceId> ();	//被同步的资源列表

			object returnValue;
			// Resource counts and hunger are only applied when lastSync is present; setting
			// LastResourceSyncTime also realigns the 60-second timer.
			if (data.TryGetValue ("lastSync", out returnValue)) {
				LastResourceSyncTime = Convert.ToInt64 (data ["lastSync"]);
				if (data.TryGetValue ("res", out returnValue)) {
					SimpleJson.JsonArray resources = data ["res"] as SimpleJson.JsonArray;	//recent count
					foreach (SimpleJson.JsonObject tmpResource in resources) {	//calculate trade income
						Resource resource = GameSystem.Resources [(ResourceId)Convert.ToInt32 (tmpResource ["rid"])];
						resourceIdList.Add ((ResourceId)Convert.ToInt32 (tmpResource ["rid"]));
						resource.Count = Convert.ToInt32 (tmpResource ["num"]);
						//资源变化
						int lastCountBeforeSync = lastResourceCountBeforeSync [resource];	//previous count
						int deltaCount = resource.Count - lastCountBeforeSync;
						lastResourceCountBeforeSync [resource] = resource.Count;
						if (deltaCount != 0) {	//setting delta num always in screen center
							UISystem.DisplayResourceChanged (ItemType.Resource, Convert.ToInt32 (tmpResource ["rid"]), deltaCount);
						}
					}
				}
				
				if (data.TryGetValue ("worker", out returnValue)) {
					SimpleJson.JsonArray workers = data ["worker"] as SimpleJson.JsonArray;
					foreach (SimpleJson.JsonObject tmpWorker in workers) {
						//worker become Hungery
						Workers [(WorkerId)Convert.ToInt32 (tmpWorker ["wid"])].HungeryPopulationCount = Convert.ToInt32 (tmpWorker ["hungry"]);
					}
				}
			}

			// Raised on any successful sync, with an empty list when no resources were returned.
			Event_ResourceSyncFinished (resourceIdList);
			//激活游戏状态机
			GONetworkManager.Instance.ActiveGame (GameStateGroup.MainState, 117);
		}
	}

	public void ComputeRealProduceRate ()
	{
		if (LuaInject.HasPatch("GameSystem", "ComputeRealProduceRate"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "ComputeRealProduceRate", this);
			return;
		}
		//生产率
		foreach (KeyValuePair<ResourceId, Resource> tp in GameSystem.Resources) {
			// Only resources of ResourceType 1 get a rate from production.
			if (tp.Value.ResourceData.ResourceType == 1) {
				tp.Value.ProduceRate = ResProducePerMinute (tp.Key);
			}
		}
		//消耗率
		foreach (KeyValuePair<ResourceId, Resource> tp in GameSystem.Resources) {
			// Consumption is subtracted in a second pass, after every production rate is set, so
			// no later assignment overwrites a deduction.
			if (tp.Value.ResourceData.ResourceType == 1) {
				ResConsumePerMinute (tp.Key);
			}
		}
		foreach (KeyValuePair<WorkerId, Worker> tp in GameSystem.Workers) {
			// Worker upkeep comes off food last. Example: food production 100 and 20 workers
			// eating 2 each leave 60.
			GameSystem.Resources [ResourceId.Food].ProduceRate -= tp.Value.ConsumeFoodSingleCount * tp.Value.PopulationCount;
		}

	}

	public int ResProducePerMinute (ResourceId id)
	{
		if (LuaInject.HasPatch("GameSystem", "ResProducePerMinute"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "ResProducePerMinute", this, id);
			return Convert.ToInt32(returnValue);
		}
		if (resourceToBuilding.ContainsKey (id)) {
			Building building = buildings [resourceToBuilding [id]];
			// Base speed comes from the building's level data; buildings of Type 1 also add hero,
			// institute and ancestor buffs counted in thousandths.
			float tmpProduceSpeed = building.BuildingLevelData.ProduceSpeed;	//bsae addon rate from city level
			if (building.BuildingData.Type == 1)
				tmpProduceSpeed += ((building.HeroImpact)		//hero
				    + (building.InstituteImpact)	//institute effect depond
				    + Convert.ToInt32(LuaFramework.Util.CallMethod("AncestorUICtrl","GetAncestorBuffer",((int)id))[0])
				) * 0.001f;
			// Civilians return the speed itself, not multiplied by worker count.
			if (id == ResourceId.Civilian)	//civilian has no addon
				return (int)tmpProduceSpeed;

			// Example: speed 2.0 plus (300 + 200 + 0) * 0.001 gives 2.5; with 10 workers this
			// rounds to 25 per minute.
			float resourceCount = tmpProduceSpeed * GetWorkerCount (resourceToWorker [id]);	//speed depended on num
			return Mathf.RoundToInt(resourceCount);
		}
		return 0;
	}

	public void ResConsumePerMinute (ResourceId id)
	{
		if (LuaInject.HasPatch("GameSystem", "ResConsumePerMinute"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "ResConsumePerMinute", this, id);
			return;
		}
		int realProduceRate = ResProducePerMinute (id);	//resource produce per min
		//分析from to 计算消耗
		foreach(Pair<int,int> tmpPair in Resources[id].ResourceData.ConsumeResourceList)
		{
			Resource resource = GameSystem.Resources [(ResourceId)tmpPair.d1];
			resource.ProduceRate -= realProduceRate * tmpPair.d2;
		}
	}

	public static int ResourceUnlockState (int cityLevel)
	{
		if (LuaInject.HasPatch("GameSystem", "ResourceUnlockState"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "ResourceUnlockState", cityLevel);
			return Convert.ToInt32(returnValue);
		}
		int aNewlyUnlockCount = 0;
		foreach (KeyValuePair<ResourceId,int> tp in GameSystem.equipUnlockTable) {
			// Resources at or below the city level are unlocked and those above it relocked; only
			// a locked-to-unlocked change is counted in the result.
			if (tp.Value <= cityLevel) {
				if (!GameSystem.Resources [tp.Key].Unlocked) {
					aNewlyUnlockCount++;
				}
				GameSystem.Resources [tp.Key].Unlocked = true;
			} else {
				GameSystem.Resources [tp.Key].Unlocked = false;
			}
		}
		return aNewlyUnlockCount;
	}

	public static int SoldierUnlockState (int cityLevel)
	{
		if (LuaInject.HasPatch("GameSystem", "SoldierUnlockState"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "SoldierUnlockState", cityLevel);
			return Convert.ToInt32(returnValue);
		}
		int aNewlyUnlockCount = 0;
		foreach (KeyValuePair<SoldierId,int> tp in GameSystem.soldierUnlockTable) {
			// Same rule for soldiers: the result counts soldiers newly unlocked at this city
			// level.
			if (tp.Value <= cityLevel) {
				if (!GameSystem.Soldiers [tp.Key].Unlocked) {
					aNewlyUnlockCount++;
				}
				GameSystem.Soldiers [tp.Key].Unlocked = true;
			} else {
				GameSystem.Soldiers [tp.Key].Unlocked = false;
			}
		}
		return aNewlyUnlockCount;
	}

	public static Hero ConstructHero(SimpleJson.JsonObject heroData)
	{
		if (LuaInject.HasPatch("GameSystem", "ConstructHero"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "ConstructHero", heroData);
			return (Hero)returnValue;
		}
		HeroId heroId = HeroId.None;
		//兼容服务器返回的key名"hid"
		if (heroData.ContainsKey("hid"))
		{
			heroId = (HeroId)Convert.ToInt32(heroData["hid"]);
		}
		//兼容服务器返回的key名"heroid"
		else if (heroData.ContainsKey("heroid"))
		{
			heroId = (HeroId)Convert.ToInt32(heroData["heroid"]);
		}
		else
		{
			return null;
		}
		int heroLv = 0;
		//兼容服务器返回的key名"hlv"
		if (heroData.ContainsKey("hlv"))
		{
			heroLv = Convert.ToInt32(heroData["hlv"]);
		}
		//兼容服务器返回的key名"herolv"
		else if (heroData.ContainsKey("herolv"))
		{
			heroLv = Convert.ToInt32(heroData["herolv"]);
		}
		Hero hero = new Hero(heroId, heroLv, true);
		if (heroData.ContainsKey("star"))
		{
			hero.Star = Convert.ToInt32(heroData["star"]);
		}
		return hero;
	}

	public static ArmyGroup ConstructSoldier(SimpleJson.JsonObject armyData, bool begin)
	{
		if (LuaInject.HasPatch("GameSystem", "ConstructSoldier"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "ConstructSoldier", armyData, begin);
			return (ArmyGroup)returnValue;
		}
		SoldierId sid = (SoldierId)Convert.ToInt32 (armyData ["sid"]);
		//特别注意，服务器传输数据的兵种等级其实是兵种的进化等级
		ArmyGroup armyGroup = new ArmyGroup (new Soldier (sid, true, Convert.ToInt32 (armyData ["elv"])));
		if (armyData.ContainsKey ("trainLv")) {
			armyGroup.Soldier.Level = Convert.ToInt32 (armyData ["trainLv"]);
		}
		
		if (armyData.ContainsKey ("elv")) {
			armyGroup.Soldier.ELevel = Convert.ToInt32 (armyData ["elv"]);
		}
		if (armyData.ContainsKey ("skills")) {		//兵种技能字段判断，服务器返回可能没有此字段；
			armyGroup.Soldier.SetOwnedSkill (Convert.ToString (armyData ["skills"]));
		}
		//pos 字段已经无效果
		if (armyData.ContainsKey ("pos")) {
		}
		return armyGroup;
	}

	public bool WorkerIsUnlock (WorkerId id)
	{
		if (LuaInject.HasPatch("GameSystem", "WorkerIsUnlock"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "WorkerIsUnlock", this, id);
			return Convert.ToBoolean(returnValue);
		}
		// A worker whose mapped building id is 0 is never unlocked; otherwise it is unlocked once
		// its building has a level above 0.
		if ((int)GameSystem.workerToBuilding [id] != 0) {
			return buildings [GameSystem.workerToBuilding [id]].Level > 0;
		}
		return false;
	}

	public static List<ArmyGroup> ConstructArmyGroupList(SimpleJson.JsonArray armyDatas, int storageType)
	{
		if (LuaInject.HasPatch("GameSystem", "ConstructArmyGroupList"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "ConstructArmyGroupList", armyDatas, storageType);
			return (List<ArmyGroup>)returnValue;
		}
		List<ArmyGroup> armyGroupList = new List<ArmyGroup> (5);

		foreach (SimpleJson.JsonObject armyData in armyDatas) {
			Soldier soldier = null;
			ArmyGroup armyGroup = null;
			// Only entries with pos above 0 become groups, and only those groups get heroes
			// attached.
			if (Convert.ToInt32 (armyData ["pos"]) > 0) {
				Debug.Log (".............sid:  " + armyData ["sid"]);
				SoldierId sid = (SoldierId)Convert.ToInt32 (armyData ["sid"]);
				soldier = new Soldier (sid, true, Convert.ToInt32 (armyData ["elv"]));
				if (armyData.ContainsKey ("trainLv")) {
					soldier.Level = Convert.ToInt32 (armyData ["trainLv"]);
				}
				
				if (armyData.ContainsKey ("elv")) {
					soldier.ELevel = Convert.ToInt32 (armyData ["elv"]);
				}
				if (armyData.ContainsKey ("skills")) {		//兵种技能字段判断，服务器返回可能没有此字段；
					soldier.SetOwnedSkill (Convert.ToString (armyData ["skills"]));
				}
				armyGroup = new ArmyGroup (soldier);
				//士兵数量
				armyGroup.PopulationCount = Convert.ToInt32 (armyData ["num"]);
				armyGroupList.Add(armyGroup);
			}
			//20140905 fix bug 编队无兵空将问题
			if (armyGroup != null && soldier != null) {
				SimpleJson.JsonArray heroArray = armyData ["heros"] as SimpleJson.JsonArray;
				
				foreach (SimpleJson.JsonObject heroData in heroArray) {	
					HeroId hid = (HeroId)Convert.ToInt32 (heroData ["hid"]);
					int heroLv = Convert.ToInt32 (heroData ["hlv"]);
					int num = Convert.ToInt32 (heroData ["num"]);
					
					Hero hero = new Hero (hid, heroLv, true);
					//武将突破等级
					if (heroData.ContainsKey ("star")) {
						// Hero breakthrough level is stars divided by HERO_STAR2_TRANSFER, with
						// integer division as in InitSyncHeroData.
						hero.ELevel = Convert.ToInt32 (heroData ["star"]) / Constant.HERO_STAR2_TRANSFER;
					}
					armyGroup.AddHero (hero);
				}
			}
			
			
		}
		return armyGroupList;
	}

	public static int CalculateArmyFightingForce(List<ArmyGroup> armyGroups)
	{
		if (LuaInject.HasPatch("GameSystem", "CalculateArmyFightingForce"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "CalculateArmyFightingForce", armyGroups);
			return Convert.ToInt32(returnValue);
		}
		// A null list counts as 0 power.
		if (armyGroups == null) {
			return 0;
		}
		int fightingPower = 0;
		foreach (ArmyGroup tmpArmyGroup in armyGroups) {
			// Each group's power is recomputed before summing, so the result reflects current
			// soldiers and heroes.
			tmpArmyGroup.RenewFightingPower ();
			fightingPower += tmpArmyGroup.FightingPower;
		}
		return fightingPower;
	}
	
	public static int CalculateArmySoldierCount(List<ArmyGroup> armyGroups, bool includeHero = false)
	{
		if (LuaInject.HasPatch("GameSystem", "CalculateArmySoldierCount"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "CalculateArmySoldierCount", armyGroups, includeHero);
			return Convert.ToInt32(returnValue);
		}
		if (armyGroups == null) {
			return 0;
		}
		int soldierCount = 0;
		foreach (ArmyGroup tmpArmyGroup in armyGroups) {
			soldierCount += tmpArmyGroup.SoldierCount;
			// With includeHero each hero counts as one extra unit.
			if (includeHero)
				soldierCount += tmpArmyGroup.Heros.Count;
		}
		return soldierCount;
	}

	public static bool HasRobberAlive()
	{
		if (LuaInject.HasPatch("GameSystem", "HasRobberAlive"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "HasRobberAlive");
			return Convert.ToBoolean(returnValue);
		}
		// An empty list falls back to the stored flag; otherwise the flag is recomputed from
		// whether any robber is undefeated.
		if (GameSystem.robberDataList.Count <= 0) {
			return HasRobber;
		}
		foreach (Robber tempRobberItem in robberDataList) {
			if (!tempRobberItem.defeated) {
				GameSystem.HasRobber = true;
				return true;
			}
		}
		GameSystem.HasRobber = false;
		return false;
	}

	public bool CheckHasArmy (int legionIndex = -1)
	{
		if (LuaInject.HasPatch("GameSystem", "CheckHasArmy"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "CheckHasArmy", this, legionIndex);
			return Convert.ToBoolean(returnValue);
		}
		// A negative index, the default, means the player's default legion.
		if (legionIndex < 0) {
			legionIndex = Player.DefaultLegionIndex;
		}
		bool hasArmy = false;
		int selectedGroupCountIndex=-1;
		Legion tempLegion = GetLegion (legionIndex);
		for (int i = 0; i < tempLegion.ArmyGroupList.Count; i++) {
			ArmyGroup tmp = tempLegion.ArmyGroupList [i];
			// True as soon as one selected, non-empty group is found.
			if (tmp.IsSelected && !tmp.IsEmpty) {
				hasArmy = true;
				selectedGroupCountIndex=1;
				break;
			}
		}
		return hasArmy;
	}

	public bool CheckDispatchable (int legionIndex = -1)
	{
		if (LuaInject.HasPatch("GameSystem", "CheckDispatchable"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "CheckDispatchable", this, legionIndex);
			return Convert.ToBoolean(returnValue);
		}
		if (legionIndex < 0) {
			legionIndex = Player.DefaultLegionIndex;
		}
		bool validRequest = true;
		Legion tempLegion = GetLegion (legionIndex);
		// Delegates to the legion's Dispatchable flag; the default index is the player's default
		// legion.
		if (!tempLegion.Dispatchable) {
			validRequest = false;
		}
		return validRequest;
	}

	#region 兵组发送数据

	public static List<ArmyGroup> ConstructSolderList(SimpleJson.JsonArray armyDatas, int storageType)
	{
		if (LuaInject.HasPatch("GameSystem", "ConstructSolderList"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "ConstructSolderList", armyDatas, storageType);
			return (List<ArmyGroup>)returnValue;
		}
		List<ArmyGroup> armyGroupList = new List<ArmyGroup> (5);
		foreach (SimpleJson.JsonObject armyData in armyDatas) {
			ArmyGroup armyGroup = null;
			// A missing pos, or one above 0, makes the entry a group.
			if (!armyData.ContainsKey ("pos") || Convert.ToInt32 (armyData ["pos"]) > 0) {
				armyGroup = ConstructSoldier (armyData, false);
				armyGroupList.Add (armyGroup);
			}
			if (armyGroup != null) {
				SimpleJson.JsonArray heroArray = armyData ["heros"] as SimpleJson.JsonArray;
				foreach (SimpleJson.JsonObject heroData in heroArray) {
					Hero hero = null;
					hero = ConstructHero (heroData);
				}
			}
		}
		return armyGroupList;
	}

	public static List<int> ConstructSolderPosList(SimpleJson.JsonArray armyDatas)
	{
		if (LuaInject.HasPatch("GameSystem", "ConstructSolderPosList"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "ConstructSolderPosList", armyDatas);
			return (List<int>)returnValue;
		}
		List<int> posList = new List<int> ();
		foreach (SimpleJson.JsonObject armyData in armyDatas) {
			// Collects positions above 0 in array order.
			if (Convert.ToInt32 (armyData ["pos"]) > 0) {
				posList.Add (Convert.ToInt32 (armyData ["pos"]));
			}
		}
		return posList;
	}

	public static void GetArmyGroups()
	{
		if (LuaInject.HasPatch("GameSystem", "GetArmyGroups"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "GetArmyGroups");
			return;
		}
	}

	public static void SyncLegionPower(int legionIndex)
	{
		if (LuaInject.HasPatch("GameSystem", "SyncLegionPower"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "SyncLegionPower", legionIndex);
			return;
		}
		// Only unlocked legions are reported, and only when the Lua max-power function exists.
		if (GetLegion (legionIndex).Unlocked && LuaFramework.Util.CheckFunction("PlayerLua","GetMaxPower")) {
			int tempLegionPower = Convert.ToInt32(LuaFramework.Util.CallMethod("PlayerLua","GetMaxPower")[0]);

			// The power is sent only when it beats the maximum Lua reports; the reply is ignored.
			if (GetLegion (legionIndex).TotalPower > tempLegionPower) {
				GONetworkManager.UpdateTroopPower(legionIndex, GetLegion(legionIndex).TotalPower, (SimpleJson.JsonObject backData) => {});
			}
		}
	}


	#endregion

	#region 系统数据构建

	// 武将编队；因为 SoldierID与Hero有直接关系故以此标记；
	public static void InitHeroGroupDatas ()
	{
		if (LuaInject.HasPatch("GameSystem", "InitHeroGroupDatas"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "InitHeroGroupDatas");
			return;
		}
		// Appends MAX_HERO_GROUP_COUNT dictionaries, one hero group per shown soldier type;
		// calling it again appends another full set.
		for (int i = 0; i < Constant.MAX_HERO_GROUP_COUNT; i++) {
			var indexDict = new Dictionary<int, HeroGroup> ();
			foreach (KeyValuePair<SoldierId, Soldier> tp in GameSystem.Soldiers) {
				if (tp.Value.EnableShow) {
					var heroGroup = new HeroGroup ();
					heroGroup.storageId = System.Convert.ToInt32 (tp.Value.Id);
					indexDict.Add (System.Convert.ToInt32 (tp.Key), heroGroup);
				}
			}
			mTotiHeroGroupDatas.Add (indexDict);
		}
	}



	public static void CheckHeroGroup (List<Hero> heroList)
	{
		if (LuaInject.HasPatch("GameSystem", "CheckHeroGroup"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "CheckHeroGroup", heroList);
			return;
		}
		foreach (var groupDict in mTotiHeroGroupDatas) {
			foreach (KeyValuePair<int,HeroGroup> heroGroup in groupDict) {
				for (int index = 0; index < heroList.Count; index++) {
					// Removes each listed hero from every group in every set.
					if (heroGroup.Value.heroIdList.Contains (heroList [index].Id)) {
						heroGroup.Value.heroIdList.Remove (heroList [index].Id);
					}
				}
			}
		}
	}

	public static void LoadHeroGroupDataCallback(SimpleJson.JsonObject data)
	{
		if (LuaInject.HasPatch("GameSystem", "LoadHeroGroupDataCallback"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "LoadHeroGroupDataCallback", data);
			return;
		}
		int code = Convert.ToInt32 (data ["code"]);
		// Only logs the code and the data.
		Debug.LogWarning (string.Format ("弃用：LoadHeroGroupDataCallback --------------- with code:{0} data:{1}", code, data));
	}

	//更新战场上的兵组
	public static void UpdateBattleFieldMyArmys ()
	{
		if (LuaInject.HasPatch("GameSystem", "UpdateBattleFieldMyArmys"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "UpdateBattleFieldMyArmys");
			return;
		}
		int index = BattleManager.LegionIndex;
		// Clears the battle lists, then fills them from the selected groups of the legion
		// BattleManager names.
		BattleManager.CurrentOriginLeftArmys.Clear();
		BattleManager.CurrentLeftArmys.Clear();
		BattleManager.LeftBattleHero.Clear();
		BattleManager.LeftBattleHeroToSoldier.Clear();
		
		Legion tempLegion = GameSystem.GetLegion (index);
		for (int tempLegionI=0; tempLegionI<tempLegion.ArmyGroupList.Count; tempLegionI++) {
			ArmyGroup tempArmyGroup = tempLegion.ArmyGroupList[tempLegionI];
			if (tempArmyGroup.IsSelected) {
				BattleManager.CurrentOriginLeftArmys.Add (tempArmyGroup);
				BattleManager.CurrentLeftArmys.Add (tempArmyGroup);
				foreach (Hero hero in tempArmyGroup.Heros) {
					// Keyed by hero id with Dictionary.Add, so a hero may appear in only one
					// selected group; a repeated id throws.
					BattleManager.LeftBattleHero.Add (hero.Id, hero);
					BattleManager.LeftBattleHeroToSoldier.Add (hero.Id, tempArmyGroup.Soldier.Id);
				}
			}
		}
	}

	public static void ButtonSaveHeroConfigToCurrentHeroGroups ()
	{
		if (LuaInject.HasPatch("GameSystem", "ButtonSaveHeroConfigToCurrentHeroGroups"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "ButtonSaveHeroConfigToCurrentHeroGroups");
			return;
		}
	}

	public static void ButtonSaveHeroConfigToMultipleHeroGroups (List<Hero> heroList)
	{
		if (LuaInject.HasPatch("GameSystem", "ButtonSaveHeroConfigToMultipleHeroGroups"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "ButtonSaveHeroConfigToMultipleHeroGroups", heroList);
			return;
		}
		// Only the invade save type starts the save coroutine; the attack-city branch does
		// nothing.
		if (mCurrentSaveType == HeroGroupSaveType.ForInvade) {
			BeltaVel.Tool.CoroutineTool.DoCoroutine (GameSystem.SetHeroGroupData (heroList));
		} else if (mCurrentSaveType == HeroGroupSaveType.ForAttackCity) {
		}
	}

	public static IEnumerator SetHeroGroupData (List<Hero> heroList)
	{
		if (LuaInject.HasPatch("GameSystem", "SetHeroGroupData"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "SetHeroGroupData", heroList);
			yield return returnValue;
			yield break;
		}
		// Waits briefly before editing the groups.
		yield return new WaitForSeconds (0.01f);
		List<HeroGroup> tmpList = new List<HeroGroup> ();
		int indexOut = -1;
		int indexIn = -1;
		//遍历所有英雄数据
		foreach (var groupDict in mTotiHeroGroupDatas) {
			indexOut++;
			//应该是Toi武将组数据
			foreach (KeyValuePair<int,HeroGroup> heroGroup in groupDict) {
				for (int index = 0; index < heroList.Count; index++) {
					//移除当前武将数据,应该是Toi中所有武将
					if (heroGroup.Value.heroIdList.Contains (heroList [index].Id)) {
						indexIn = indexOut;
						heroGroup.Value.heroIdList.Remove (heroList [index].Id);
					}
				}
				tmpList.Add (heroGroup.Value);
			}
			//设置发送数据
			if (indexIn != -1) {
				//如果如果Toi有武将，则构造武将数据
				SimpleJson.JsonObject tmpData = GameSystem.SaveHeroGroupData (indexIn + 1, heroGroupNameDict [indexIn], tmpList, true);
				int groupIndex = indexIn;
				// The list is copied because tmpList is cleared for the next set before the reply
				// arrives.
				List<HeroGroup> groupList = new List<HeroGroup> (tmpList);
				GONetworkManager.SetHeroGroupData (indexIn + 1, tmpData, (SimpleJson.JsonObject data) => {
					// Only the reply for the player's default legion is applied locally.
					if (groupIndex + 1 == Player.DefaultLegionIndex) {
						SetHeroGroupCallBack (groupList, data);
					}
				});
				
			}
			tmpList.Clear ();
			indexIn = -1;
		}
	}

	//	与服务器数据为准传送；
	public static SimpleJson.JsonObject SaveHeroGroupData (int index, string groupName, List<HeroGroup> newHeroGroupList, bool resetPosition = true)
	{
		if (LuaInject.HasPatch("GameSystem", "SaveHeroGroupData"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "SaveHeroGroupData", index, groupName, newHeroGroupList, resetPosition);
			return (SimpleJson.JsonObject)returnValue;
		}
		// index is 1-based and must be within mTotiHeroGroupDatas; otherwise null is returned.
		if (index > 0 && index <= mTotiHeroGroupDatas.Count) {
			SimpleJson.JsonObject tempData = new SimpleJson.JsonObject ();
			List<HeroGroup> tmpHeroList = newHeroGroupList;
			SimpleJson.JsonArray groupData = new SimpleJson.JsonArray ();
			for (int i = 0; i < tmpHeroList.Count; i++) {
				//add one group data
				SimpleJson.JsonObject tmpData = new SimpleJson.JsonObject ();
				tmpData["sid"] = tmpHeroList[i].storageId;
				
				//编队可能是刚传来的数据，没有及时更新到服务器，取编队中英雄的值
				SimpleJson.JsonArray herosData = new SimpleJson.JsonArray ();

				SimpleJson.JsonObject posData = new SimpleJson.JsonObject ();
				for(int j = 0 ; j < tmpHeroList[i].heroIdList.Count ; j ++ )
				{
					herosData.Add(tmpHeroList[i].heroIdList[j]);
					// hpos maps each hero's current SlotIndex, as a string, to its id.
					posData[GameSystem.Heros[tmpHeroList[i].heroIdList[j]].SlotIndex.ToString()] = tmpHeroList[i].heroIdList[j];
				}
				tmpData["hids"] = herosData;
				
				// pos comes from NewPkSoldiers when the soldier is listed there, otherwise 0.
				if(NewPkSoldiers.ContainsKey((SoldierId)tmpHeroList[i].storageId)){
					foreach (KeyValuePair<SoldierId, int> temp in NewPkSoldiers) {
						if ((int)temp.Key == tmpHeroList[i].storageId) {
							tmpData["pos"] = temp.Value;
						}
					}
				} else {
					tmpData["pos"] = 0;
				}
				tmpData["hpos"] = posData;

				groupData.Add (tmpData);
			}
			SimpleJson.JsonObject inGroupData = new SimpleJson.JsonObject ();
			tempData ["group"] = groupData;
			tempData ["gname"] = groupName;
			tempData ["description"] = "mvp";	//服务器需要内容
			return tempData;
		}
		return null;
	}

	//保存编队后的服务器回调，成功则更新本地编队数据
	public static void SetHeroGroupCallBack (List<HeroGroup> newHeroGroupList, SimpleJson.JsonObject jsonData)
	{
		if (LuaInject.HasPatch("GameSystem", "SetHeroGroupCallBack"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "SetHeroGroupCallBack", newHeroGroupList, jsonData);
			return;
		}
		int code = Convert.ToInt32 (jsonData ["code"]);
		Debug.Log (string.Format ("SaveHeroGroupDataCallback --------------- with code:{0} data:{1}", code, jsonData));
		// On success, groups are merged into the default legion's set; on failure the army group
		// UI's save dialog is cancelled if the UI is open.
		if (BaseNetworkManager.CODE_OK == code) {
			Dictionary<int, HeroGroup> groupDict = mTotiHeroGroupDatas [Player.DefaultLegionIndex - 1];
			for (int i = 0; i < newHeroGroupList.Count; i++) {
				if (!groupDict.ContainsKey (newHeroGroupList [i].storageId)) {
					groupDict.Add (newHeroGroupList [i].storageId, newHeroGroupList [i]);
				} else if (!object.ReferenceEquals (groupDict [newHeroGroupList [i].storageId], newHeroGroupList [i])) {
					groupDict [newHeroGroupList [i].storageId].heroIdList.Clear ();
					groupDict [newHeroGroupList [i].storageId].heroIdList.AddRange (newHeroGroupList [i].heroIdList);
				}
			}
		} else if (UISystem.Instance.armyGroupUI != null) {
			UISystem.Instance.armyGroupUI.CancelSaveDialog ();
		}
	}

	/*
	 * 获取当前英雄使用的编队
	 *
	 * pHeroGroupStorage 当前英雄的仓库
	 * 
	 * pHeroList 需要确认编队的英雄组
	 * */
	public static List<HeroGroup> SaveCurrentSingleHeroGroup (IHeroStorage pHeroGroupStorage, List<Hero> pHeroList)
	{
		if (LuaInject.HasPatch("GameSystem", "SaveCurrentSingleHeroGroup"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "SaveCurrentSingleHeroGroup", pHeroGroupStorage, pHeroList);
			return (List<HeroGroup>)returnValue;
		}

		// Always returns an empty list when not overridden.
		List<HeroGroup> tempList = new List<HeroGroup> ();
		return tempList;
	}


	//更新当前的多个英雄的武将编队信息，根据选择的多个英雄武将对象，将其所有存在的编队中的信息进行删除
	public static Dictionary<IHeroStorage, List<Hero>> ButtonApplyCurrentHeroGroups ()
	{
		if (LuaInject.HasPatch("GameSystem", "ButtonApplyCurrentHeroGroups"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "ButtonApplyCurrentHeroGroups");
			return (Dictionary<IHeroStorage, List<Hero>>)returnValue;
		}

		// Always returns an empty dictionary when not overridden.
		Dictionary<IHeroStorage, List<Hero>> tempData = new Dictionary<IHeroStorage, List<Hero>> ();
		return tempData;
	}

	#endregion


	#region 系统业务处理

	public void BuildingBuilt (Building building)
	{
		if (LuaInject.HasPatch("GameSystem", "BuildingBuilt"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "BuildingBuilt", this, building);
			return;
		}
		// Goes through the property, so the encrypted total is decrypted, incremented and
		// re-encrypted, and the change event fires.
		GameSystem.TotalBuildingCount++;
	}

	public void PopulationCountChanged ()
	{
		if (LuaInject.HasPatch("GameSystem", "PopulationCountChanged"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "PopulationCountChanged", this);
			return;
		}
		// Recomputes worker and population totals; the overload below also handles soldier
		// populations.
		GameSystem.ComputeTotalWorker ();
		GameSystem.ComputeTotalPopulation ();
	}

	public void PopulationCountChanged (Population population)
	{
		if (LuaInject.HasPatch("GameSystem", "PopulationCountChanged"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "PopulationCountChanged", this, population);
			return;
		}
		// Workers update the worker total and soldier populations the soldier total; population is
		// recomputed either way.
		if (population is Worker) {
			GameSystem.ComputeTotalWorker ();
		} else if (population is SoldierPopulation) {
			GameSystem.ComputeTotalSoldier ();
		}

		GameSystem.ComputeTotalPopulation ();
	}

	public void GainHero (Hero hero)
	{
		if (LuaInject.HasPatch("GameSystem", "GainHero"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "GainHero", this, hero);
			return;
		}
		// Guarded against duplicates, so gaining a hero already owned only raises the event.
		if (!ownedHeroDict.ContainsKey(hero.Id))
		{
			ownedHeroDict.Add(hero.Id, true);
		}
		if (Instance.Event_OwnedHeroCountChanged != null)
			Instance.Event_OwnedHeroCountChanged();
	}
	
	public void LoseHero (Hero hero)
	{
		if (LuaInject.HasPatch("GameSystem", "LoseHero"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "LoseHero", this, hero);
			return;
		}
		// Remove on a missing id does nothing, but the event still fires.
		ownedHeroDict.Remove(hero.Id);
		if (Instance.Event_OwnedHeroCountChanged != null)
			Instance.Event_OwnedHeroCountChanged();
	}

	public void RenewCurrentTotalBuildingLevel()
	{
		if (LuaInject.HasPatch("GameSystem", "RenewCurrentTotalBuildingLevel"))
		{
			object returnValue = LuaInject.CallPatch("GameSystem", "RenewCurrentTotalBuildingLevel", this);
			return;
		}
		// Sums the levels of all buildings and raises the change event once.
		int totalLevel = 0;
		foreach (KeyValuePair<BuildingId, Building> tp in GameSystem.Buildings) {
			totalLevel += tp.Value.Level;
		}
		totalOwnedBuildingLevel = totalLevel;
		if (Event_TotalOwnedBuildingLevelChanged != null)
		{
			Event_TotalOwnedBuildingLevelChanged();
		}
	}

	#endregion
	
	/// <summary>
	/// Backing field for HasRobber, refreshed by HasRobberAlive.
	/// </summary>
	public bool hasRobber =false;

    /// <summary>
    /// 当apk包高度暗转，尤其华为手机，会出现GamePause，  拖动状态栏后回来会GameResume,  现在的做法处理了这两种问题
    /// </summary>
    /// <param name="paused"></param>
    public void OnApplicationPause(bool paused)
    {
        if (LuaInject.HasPatch("GameSystem", "OnApplicationPause"))
        {
            object returnValue = LuaInject.CallPatch("GameSystem", "OnApplicationPause", this, paused);
            return;
        }
 		Debug.Log("OnApplicationPause:" + paused);
        if (paused == false)
        {
            // 如果当前客户端时间和记录的登陆时间跨过刷新时刻则退出游戏
            DateTime lastGameDate = PlayerProfile.LoadEnterGameDate();
            DateTime now = DateTime.Now;
            bool halfDay = true;
            // On resume, the session counts as stale unless the last entry and now fall on the
            // same calendar day and on the same side of 05:00.
            if (lastGameDate.Year == now.Year && lastGameDate.Month == now.Month && lastGameDate.Day == now.Day)
            {
				if ((lastGameDate.Hour >= 5 && now.Hour >= 5) || (lastGameDate.Hour < 5 && now.Hour < 5))
                {
                    halfDay = false;
                }
            }
			// A stale session quits the game only once it is 05:00 or later. Example: entry at
			// 04:00 and resume at 06:00 the same day quits; entry at 23:00 and resume at 04:00 the
			// next day does not.
			if (halfDay && now.Hour >= 5)
            {
                Debug.Log("Force quit game ,do it!");
                UISystem.QuitGame();
            }
            else
            {
                // 清空本地推送
                NotificationManager.CleanNotification();

                // A resumed session that stays open clears local notifications and asks for a
                // fresh server time.
                BaseNetworkManager.needUpdateServerTime = true;
            }
            Screen.sleepTimeout = SleepTimeout.NeverSleep;
        }
        else
        {
            // On pause, local notifications are scheduled and the screen may sleep again.
            NotificationManager.StartNotification();
            Screen.sleepTimeout = SleepTimeout.SystemSetting;
        }
    }


	//自定义暂停函数
	public void OnCustomApplicationPause(string paused)
    {
        if (LuaInject.HasPatch("GameSystem", "OnCustomApplicationPause"))
        {
            object returnValue = LuaInject.CallPatch("GameSystem", "OnCustomApplicationPause", this, paused);
            return;
        }
		//解决双卡锁冲突
		DebugGO.DebugLog ("OnCustomApplicationPause:" + paused);
		// Only the exact string "pause" counts as a pause; anything else is handled as a resume.
		OnApplicationPause(paused.Equals("pause"));
		
		//重新resume的时候刷新字体
		if(!paused.Equals("pause")){
			// Fonts are refreshed now and again 0.3 s later through the RefreshFonts coroutine.
			FontManager.Instance.RefreshFonts();
            StartCoroutine(RefreshFonts());
		}

        object[] returnValue1 = LuaFramework.Util.CallMethod("GONetworkManager_HF.CheckPayState");
        if (returnValue1 != null)
        {
            bool isPaying = Convert.ToBoolean(returnValue1[0]);
            // While a payment is in progress, the server time update is put off 60 seconds;
            // otherwise it is requested at once.
            if (isPaying)
            {
                StartCoroutine(ControllerNeedUodateServerTime(60));
            }
            else
            {
                BaseNetworkManager.needUpdateServerTime = true;
            }
        }
	}

    private IEnumerator ControllerNeedUodateServerTime(int time)
    {
        // Waits the given seconds and then asks for a fresh server time.
        yield return new WaitForSeconds(time);
        BaseNetworkManager.needUpdateServerTime = true;
    }

    public void OnCustomApplicationResume(string paused)
    {
        if (LuaInject.HasPatch("GameSystem", "OnCustomApplicationResume"))
        {
            object returnValue = LuaInject.CallPatch("GameSystem", "OnCustomApplicationResume", this, paused);
            return;
        }
		//解决双卡锁冲突
		DebugGO.DebugLog ("OnCustomApplicationResume:" + paused);
		// Only the exact string "resume" counts as resuming; any other value is passed on as a
		// pause.
		OnApplicationPause(!paused.Equals("resume"));

		bool isPaying = Convert.ToBoolean(LuaFramework.Util.CallMethod("GONetworkManager_HF.CheckPayState")[0]);
        if (isPaying)
        {
            StartCoroutine(ControllerNeedUodateServerTime(60));
        }
        else
        {
            BaseNetworkManager.needUpdateServerTime = true;
        }
    }

    public IEnumerator RefreshFonts()
    {
        if (LuaInject.HasPatch("GameSystem", "RefreshFonts"))
        {
            object returnValue = LuaInject.CallPatch("GameSystem", "RefreshFonts", this);
            yield return returnValue;
            yield break;
        }
        // The second refresh runs 0.3 s after the immediate one in OnCustomApplicationPause.
        yield return new WaitForSeconds(0.3f);
        FontManager.Instance.RefreshFonts();
    }
}
