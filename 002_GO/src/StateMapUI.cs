/*
 * Shows one state's map page. It loads and instantiates a map prefab, fills it with that state's
 * cities, and on each show centres the view and fetches the state's city and siege data, then the
 * player's own or family troop data. Loading runs LoadRes, then LoadResAsync (the prefab from an
 * asset bundle), then Init, which waits for the page's own resource load. OnShow calls
 * EnterFromWorldMap or EnterFromAttackCity, and the network reply GetStateCityDataFinish calls
 * ShowStateContent and requests troops. The page parameter is a '|'-separated string of state id,
 * entry kind and an optional centre id, and the text FirstAnimState anywhere in it switches to an
 * intro mode with most controls hidden. State is shared through static fields here and through
 * WorldMapModel, AttackCityModel, Player and GridMapModels, and every method first asks LuaInject
 * for a patch of its name and, if one exists, runs that instead of its whole C# body.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using SimpleJson;
using BeltaVel.Tool;

public class StateMapUI : BaseUI
{
	// The second part of the page's parameter, as GridMapModel passes it: centre on a city by its id, or on a troop.
	public enum CenterType
	{
		City = 1,
		Troop = 3,
	}

	public string pageName = "StateMapUI";
	/// <summary>
	/// Holds "worldMap" after ShowUI(true), "FirstAnimState" after ShowUI(false) and empty after
	/// CloseStateMapUI. ShowStateContent and RefreshACState compare it with "FirstAnimState" to
	/// hide name boards and the state board, and to start the intro gate-troop setup.
	/// </summary>
	public string enterPage = string.Empty;
	public GameObject mapPageParent;
	public UILabel titleLabel;
	public UILabel yearLabel;
	public UILabel dateLabel;
	public GameObject acStateBoard;
	public UILabel acStateLabel;
	public UIGrid troopSummarys;
	
	public GameObject buttonDeclareCity;
	public GameObject buttonDefenceCity;
	public GameObject buttonBackObj;
	public GameObject helpButton;

	public UISprite miniMapImage;
	
	public TweenRotation tRotCompassIndicator;
	public Transform compassIndicatorTrans;
	
	public GameObject governorPrompt;
	public UITexture governorPromptImage;
	public UILabel governorPromptLabel;
	public TweenPosition governorPromptTweenPosition;
	public TweenScale governorPromptTweenScale;
	public TweenAlpha governorPromptMaskTweenAlpha;
	public TweenScale buttonHelpTweenScale;
	
	/// <summary>
	/// Read by EnterFromAttackCity, which clears it and requests state city data when it or a
	/// battlefield entry is true.
	/// </summary>
	[HideInInspector]
	public static bool needGetFamilyCityData = false;
	/// <summary>
	/// Invoked, if set, at the end of GetStateMapTroops, after hero animations load and the page
	/// has created the troops.
	/// </summary>
	public Action createTroopsCallback;
	
	//----------------------------------------------------------------
	public static StateMapUI instance;
				
	public StateMapPage stateMapPage;
	public GameObject stateMapPrefab;
	
	/// <summary>
	/// Static so other code can read the shown state without a reference. Init sets it from the
	/// parameter, and GetStateCityDataFinish overwrites it with the state from the request message.
	/// </summary>
	public static int currentStateId;
	/// <summary>
	/// City data of the current state, loaded in Init. RefreshCitySubInfo builds one city property
	/// per entry, and the declare and defence buttons use its keys to decide whether a city lies in
	/// this state.
	/// </summary>
	public static Dictionary<int, CityData> currentStateCityDatas;
	
	/// <summary>
	/// Returns the component that Awake stored. It stays unset while an Awake patch replaces the C#
	/// body.
	/// </summary>
	public static StateMapUI Instance
	{
		get { return instance;}
	}
	
	public static int CurrentStateId
	{
		get {return currentStateId;}
		set {currentStateId = value;}
	}
	
	public static Dictionary<int,CityData> CurrentStateCityDatas
	{
		get {return currentStateCityDatas;}
		set {currentStateCityDatas = value;}
	}
	
	//----------------------------------------------------------------
	public void Awake()
	{
		// Stores the singleton and hides the page and both buttons before anything shows. A Lua
		// patch replaces all of this, including setting instance.
		if(LuaInject.HasPatch("StateMapUI", "Awake"))
		{
			LuaInject.CallPatch("StateMapUI", "Awake", this);
			return;
		}
		instance = this;
		pageGameObject.SetActive(false);
		buttonDeclareCity.SetActive(false);
		buttonDefenceCity.SetActive(false);
	}
	
	//----------------------------------------------------------------							
	public void Start()
	{
		if(LuaInject.HasPatch("StateMapUI", "Start"))
		{
			LuaInject.CallPatch("StateMapUI", "Start", this);
			return;
		}
	}
	//----------------------------------------------------------------
	public void Init(GameObject uiObj, string param)
	{
		if(LuaInject.HasPatch("StateMapUI", "Init"))
		{
			LuaInject.CallPatch("StateMapUI", "Init", this, uiObj, param);
			return;
		}
	    // Part 0 of the parameter is the state id: Split throws on a null parameter and
	    // Convert.ToInt32 throws on a non-number. The title is set with the "State" case before
	    // the page exists. The map page is created as a child of mapPageParent from the prefab
	    // that LoadResAsync cached.
	    string[] paramSplit = param.Split('|'); 
		currentStateId = Convert.ToInt32(paramSplit[0]);
		currentStateCityDatas = DataManager.GetStateCityDatas(currentStateId); 
		RefreshTitleLabel("State", 9);
		StateMapPage = NGUITools.AddChild (mapPageParent, stateMapPrefab).GetComponent<StateMapPage>();
		
		// Everything below waits for the page's own asset load, and the page's Init reports
		// whether this state map is open. If it is not, the UI leaves for the world map and shows
		// a notice instead of finishing the load.
		StartCoroutine(StateMapPage.LoadResAsync (()=>
		{	
			bool isOpen = StateMapPage.Init (currentStateId);

			if(isOpen)
			{
				RefreshCitySubInfo();
				StateMapPage.RefreshAll();
				
				// In intro mode, ShowUI(false) hides the back button, help button, mini map and
				// state board, sets enterPage to FirstAnimState, and the governor prompt stays
				// off.
				ShowUI(!param.Contains("FirstAnimState"));
				
				governorPrompt.SetActive(false);
				if(!param.Contains("FirstAnimState"))
				{
					// The prompt shows only while the saved profile flag is set. Its picture is
					// the realm governor's hero body image, loaded asynchronously. Its text key
					// uses the realm and the current prompt step, which starts at 1 and advances
					// in FirstGovernorPromptOnClick.
					var showGovernorPrompt = PlayerProfile.LoadShowRealmGovernorPrompt();
					governorPrompt.SetActive(showGovernorPrompt);
					if(showGovernorPrompt)
					{
						var governorId = DataManager.GetRealmData(Player.Realm).Governor;
						var headImage = string.Format("hero_body_{0}", GameSystem.Heros[(HeroId)governorId].HeroData.Image);
						CoroutineTool.DoCoroutine(GOSceneManager.Instance.LoadHeroIcon(headImage, governorPromptImage, false), null);
						governorPromptLabel.text = TextManager.GetText(string.Format("ac_realm_governor_prompt_{0}_{1}", Player.Realm, governorPromptIndex));
					}
				}
				
				// Reported only after the page is populated. The Lua panel init runs last and
				// receives isOpen, which is always true in this branch.
				UISystem.PageLoadFinish(pageName, this);

				LuaFramework.Util.CallMethod("StateMapUILua.InitPanel", uiObj, isOpen);
			}
			else
			{
				// Closing first switches the game state to City and removes this page; then the
				// world map opens and the notice shows.
				ExitToWorldMap();
				UISystem.ShowDialog(TextManager.GetText("state_map_not_open"));
			}
		
		}));
	}
	
	/// <summary>
	/// Clears enterPage so a later open carries no intro-mode leftover, switches the game state
	/// back to City and closes the page by its object name.
	/// </summary>
	public void CloseStateMapUI()
	{
		if(LuaInject.HasPatch("StateMapUI", "CloseStateMapUI"))
		{
			LuaInject.CallPatch("StateMapUI", "CloseStateMapUI", this);
			return;
		}
		enterPage = string.Empty;
		GameSystem.ChangeState(GameState.City, false);
	    UISystem.ClosePage(this.name, true);
	}
	
	/// <summary>
	/// Does the same steps as ButtonBackOnClick, but under its own patch name.
	/// </summary>
	public void ExitToWorldMap()
	{
		if(LuaInject.HasPatch("StateMapUI", "ExitToWorldMap"))
		{
			LuaInject.CallPatch("StateMapUI", "ExitToWorldMap", this);
			return;
		}
		CloseStateMapUI();
		LuaFramework.Util.CallMethod("WorldMap3DCtrl.Open");
	}
	
	/// <summary>
	/// Seconds accumulated since the last cloud.
	/// </summary>
	public float timer = 0;
	/// <summary>
	/// Interval currently being waited on. It starts at 5, so the first cloud comes after five
	/// seconds, and is redrawn from TimerSpace after each cloud.
	/// </summary>
	public float useTimerSpace = 5f;
	/// <summary>
	/// Base for the random cloud interval.
	/// </summary>
	public float timerSpace = 15f;
 
	/// <summary>
	/// Each read returns a new random value between timerSpace and one and a half times it, which
	/// is 15 to 22.5 seconds with the default. The setter changes only the base.
	/// </summary>
	public float TimerSpace
    {
		get{return UnityEngine.Random.Range(timerSpace, timerSpace * 1.5f);}
		set
		{
			timerSpace = value;
		}
	}
	
	public void Update()
	{
		if(LuaInject.HasPatch("StateMapUI", "Update"))
		{
			LuaInject.CallPatch("StateMapUI", "Update", this);
			return;
		}
		// Runs only once Init has created the page. Subtracting the interval instead of zeroing
		// keeps the overshoot: with a 5 second interval and the timer at 5.03, a cloud spawns, the
		// timer drops to 0.03, and the next wait is drawn afresh, for example 18.2.
		if(StateMapPage != null)
		{
			timer += Time.deltaTime;
			
			if(timer >= useTimerSpace)
			{
				StateMapPage.RandomCloud(StateMapPage.CloudPos);
				timer -= useTimerSpace;
				useTimerSpace = TimerSpace;
			}
		}
	}
	
	/// <summary>
	/// Adds one city property to the page per city of the current state, then enables map dragging
	/// once all are in place. Init calls it before the page's RefreshAll.
	/// </summary>
	public void RefreshCitySubInfo()
	{
		if(LuaInject.HasPatch("StateMapUI", "RefreshCitySubInfo"))
		{
			LuaInject.CallPatch("StateMapUI", "RefreshCitySubInfo", this);
			return;
		}
		foreach(KeyValuePair<int, CityData> kv in currentStateCityDatas)
		{
			StateMapPage.AddCityProperty(kv.Value);
		}
		
		StateMapPage.gridMap.AddDragEvent();
	}
	
	public const float COMPASS_SILENT_TIME = 5f;
	public const float COMPASS_SHAKE_TIME = 3f;
	
	public float nextTime = 5f;
	public float compassTimer = 5f;
	
	public StateMapPage StateMapPage
	{
		get { return stateMapPage; }
		set { stateMapPage = value; }
	}
	
	/// <summary>
	/// Switches the game state to AttackCity as soon as loading starts, then loads the prefab and
	/// passes the same parameter on to Init.
	/// </summary>
	public override void LoadRes(GameObject uiObj, BaseUI loadedUI, string param, Action callback)
	{
		if(LuaInject.HasPatch("StateMapUI", "LoadRes"))
		{
			LuaInject.CallPatch("StateMapUI", "LoadRes", this, uiObj, loadedUI, param, callback);
			return;
		}
		base.LoadRes(uiObj, loadedUI, param, callback);
		GameSystem.ChangeState(GameState.AttackCity, true);
		
		StartCoroutine(LoadResAsync(param, (tmpParam) =>
		{
			Init(uiObj, tmpParam);
		}));
	}
	
	/// <summary>
	/// Loads the StateMap prefab from the worldmapui bundle only while none is cached; later loads
	/// reuse stateMapPrefab. If the load operation cannot be created, it logs and stops without
	/// calling back, so Init does not run. With a patch, the coroutine yields the patch's return
	/// value once and ends.
	/// </summary>
	public IEnumerator LoadResAsync(string param, Action<string> callback)
	{
		if(LuaInject.HasPatch("StateMapUI", "LoadResAsync"))
		{
			var ret = LuaInject.CallPatch("StateMapUI", "LoadResAsync", this, param, callback);
			yield return ret;			
			yield break;
		}
		if(stateMapPrefab == null)
		{
			AssetBundles.AssetBundleLoadAssetOperation resPrefab = AssetBundles.AssetBundleManager.LoadAssetAsync("worldmapui", "StateMap", typeof(GameObject));
 
			if (resPrefab == null)
			{
				Debug.Log(".............load bundle failed");
				yield break;
			}
			
			yield return resPrefab;
			GameObject tmpGo = resPrefab.GetAsset<GameObject>();
			stateMapPrefab = tmpGo;
		}
		if(callback != null) callback(param);
	}
		
	/// <summary>
	/// Has no C# body and only acts when a Lua patch is registered.
	/// </summary>
	public void LoadAtlasFinish(string param, System.Action callback)
	{
		if(LuaInject.HasPatch("StateMapUI", "LoadAtlasFinish"))
		{
			LuaInject.CallPatch("StateMapUI", "LoadAtlasFinish", this, param, callback);
			return;
		}
	}
	
	public override void OnShow(string param)
	{
		if(LuaInject.HasPatch("StateMapUI", "OnShow"))
		{
			LuaInject.CallPatch("StateMapUI", "OnShow", this, param);
			return;
		}
		// Part 1 of the parameter is the entry kind and must be present, or indexing throws. Kinds
		// 1 and 3 come from the world map, where 1 centres on a city id and 3 on a troop id. Kind
		// 2 returns from an attack city. Any other kind goes straight to path display.
		string[]paramSplit = param.Split('|');
		if(Convert.ToInt32(paramSplit[1]) == 1 || Convert.ToInt32(paramSplit[1]) == 3)	//from world map
		{
			string centerId;
			// A given centre id wins unless the page is in intro mode. For example, "5|1|1203"
			// centres on city 1203, while "5|1" centres on the state's capital.
			if(paramSplit.Length >= 3 && !param.Contains("FirstAnimState")) //指定位置
			{
				centerId = paramSplit[2]; 
			}
			else
			{
				// Opening the intro page after the intro has already finished closes the page and
				// skips everything below, including ShowMarchPath and the Lua OnShow call.
				if(Player.IsFirstAnimStateFinish && param.Contains("FirstAnimState")) //返回
				{
					CloseStateMapUI();
					return;
				}
				centerId = StateMapPage.StateCapitalCityId.ToString(); //定位到首都
			}
			EnterFromWorldMap(centerId, Convert.ToInt32(paramSplit[1]) == 1);
			// Random.Range with int arguments excludes its upper bound, so 23 or 24 clouds are
			// placed.
			StateMapPage.InitRandomCloud(UnityEngine.Random.Range(23, 25));
		}
		else if(Convert.ToInt32(paramSplit[1]) == 2)	//from attack city
		{
			// With a city id in part 2, the map centres on it and state data is always refetched.
			// Without one, a refetch happens only if needGetFamilyCityData was set.
			if(paramSplit.Length > 2)
			{
				string centerId = paramSplit[2]; 
				EnterFromAttackCity(true, centerId);
			}
			else
			{
				EnterFromAttackCity(false, string.Empty);
			}
		}

		// Runs for every entry kind and draws whatever march paths the models hold before fresh
		// data arrives. The network replies draw them again.
		ShowMarchPath();
		
		LuaFramework.Util.CallMethod("StateMapUILua.OnShow");
	}
	
	public override void OnClose()
	{
		if(LuaInject.HasPatch("StateMapUI", "OnClose"))
		{
			LuaInject.CallPatch("StateMapUI", "OnClose", this);
			return;
		}
		base.OnClose();
		// The base close runs first, then the Lua side gets its close hook.
		LuaFramework.Util.CallMethod("StateMapUILua.OnClose");
	}
	
	public void EnterFromWorldMap(string centerId, bool isCityId)
	{
		if(LuaInject.HasPatch("StateMapUI", "EnterFromWorldMap"))
		{
			LuaInject.CallPatch("StateMapUI", "EnterFromWorldMap", this, centerId, isCityId);
			return;
		}
		// Selects the state's mini map sprite by id and resizes it to the sprite. It then hides
		// battle effects on every city and starts both the centring and the state data request at
		// once. The reply is handled in GetStateCityDataFinish.
		miniMapImage.spriteName = string.Format("mini_map_state_{0}", CurrentStateId);
		miniMapImage.MakePixelPerfect();
		foreach(StateCityProperty cityProperty in StateMapPage.CityPropertyDict.Values)
   		{
   			cityProperty.HideBattleVFX();
   		}
		
		CoroutineTool.DoCoroutine(CenterMap(centerId, isCityId), null);
		GONetworkManager.GetStateCityData(currentStateId, GetStateCityDataFinish);
	}
	
	public void EnterFromAttackCity(bool enteredBattleField, string centerId)
	{
		if(LuaInject.HasPatch("StateMapUI", "EnterFromAttackCity"))
		{
			LuaInject.CallPatch("StateMapUI", "EnterFromAttackCity", this, enteredBattleField, centerId);
			return;
		}
		if(enteredBattleField)
		{
			CoroutineTool.DoCoroutine(CenterMap(centerId, true), null);
		}
		
		// Clearing the flag before the request means a later entry does not refetch unless
		// something sets the flag again.
		if(needGetFamilyCityData || enteredBattleField)
		{
			needGetFamilyCityData = false;
			GONetworkManager.GetStateCityData(currentStateId, GetStateCityDataFinish);
		}
	}
	
	public IEnumerator CenterMap(string centerId, bool isCityId)
	{
		if(LuaInject.HasPatch("StateMapUI", "CenterMap"))
		{
			var ret = LuaInject.CallPatch("StateMapUI", "CenterMap", this, centerId, isCityId);
			yield return ret;			
			yield break;
		}
		// Centring happens a tenth of a second after the call rather than in the caller's frame.
		yield return new WaitForSeconds(0.1f);
		StateMapPage.CenterMap(centerId, isCityId);
	}
	
	public void ACGetMyTroopsFinish(JsonObject data)
	{
		if(LuaInject.HasPatch("StateMapUI", "ACGetMyTroopsFinish"))
		{
			LuaInject.CallPatch("StateMapUI", "ACGetMyTroopsFinish", this, data);
			return;
		}
		// Reply to ACGetMyTroops, which is requested when the player has no family id. A code
		// other than CODE_OK, or a reply without myTroops, leaves all models untouched.
		int code = Convert.ToInt32(data["code"]);
		Debug.Log(string.Format("ACGetMyTroopsFinish --------------- with code:{0} data:{1}", code, data));
	   	if(BaseNetworkManager.CODE_OK == code)
		{
			if(data.ContainsKey("myTroops"))
			{
				// Both troop dictionaries are rebuilt from this reply, so troops from an earlier
				// reply do not remain.
				WorldMapModel.toDeclareCityTroopModels.Clear();
				WorldMapModel.toDefenceCityTroopModels.Clear();
				List<int> leaderHeroIds = new List<int>(20);
				
				JsonArray troopArray = data["myTroops"] as JsonArray;
				foreach(JsonObject troopJson in troopArray)
				{
					MapTroopModel troopModel = new MapTroopModel();
					troopModel.CreateModel(troopJson, true);
					troopModel.troopGridMapModel = GridMapModels.myFamilyGridMapModel;
					if(troopModel.isToDeclareCity)
					{
						// Only the first declaring troop sets the declare city, because afterwards
						// the id is no longer 0, and only then is the declare march path computed.
						// Defending troops set the defence city the same way.
						if(Player.Family.DeclareWarCityId == 0)
						{
							Player.Family.DeclareWarCityId = troopModel.toCityId;
							troopModel.troopGridMapModel.FindMarchPath(true, false, 0);
						}
					}
					else
					{
						if(Player.Family.DefenseCityId == 0)
						{
							Player.Family.DefenseCityId = troopModel.toCityId;		
							troopModel.troopGridMapModel.FindMarchPath(false, false, 0);
						}
					}
					
					// A troop takes the part of its march path that lies in the current state,
					// keyed by state id. If the path does not cross this state,
					// currentStateMarchPath keeps whatever CreateModel set. Dictionary.Add throws
					// if two troops share a troopId.
					if(troopModel.isToDeclareCity)
					{
						if(troopModel.troopGridMapModel.marchPathsForDeclare.ContainsKey(CurrentStateId))
						{
							troopModel.currentStateMarchPath = troopModel.troopGridMapModel.marchPathsForDeclare[CurrentStateId];
						}
						WorldMapModel.toDeclareCityTroopModels.Add(troopModel.troopId, troopModel);
						
					}
					else
					{
						if(troopModel.troopGridMapModel.marchPathsForDefence.ContainsKey(CurrentStateId))
						{
							troopModel.currentStateMarchPath = troopModel.troopGridMapModel.marchPathsForDefence[CurrentStateId];
						}
						WorldMapModel.toDefenceCityTroopModels.Add(troopModel.troopId, troopModel);
						
					}
					
					// Leader ids are kept distinct, so each hero's animation is requested once.
					// The capacity of 20 only pre-sizes the list, which grows past it.
					if(!leaderHeroIds.Contains(troopModel.leaderHeroId))
					{
						leaderHeroIds.Add(troopModel.leaderHeroId);
					}
				}
				
				ShowMarchPath();
				
				// Paths are drawn before animations load. The Lua hook that follows troop creation
				// runs only once the leaders' animations are loaded.
				CoroutineTool.DoCoroutine(HeroAnimManager.Instance.LoadAnimAsync(leaderHeroIds, true, () =>
				{	
					LuaFramework.Util.CallMethod("StateMapUILua.AfterCreateMyTroops");
				}), null);
			}
		}
	}
	
	public void GetMyFamilyCityDataFinish(JsonObject data)
	{
		if(LuaInject.HasPatch("StateMapUI", "GetMyFamilyCityDataFinish"))
		{
			LuaInject.CallPatch("StateMapUI", "GetMyFamilyCityDataFinish", this, data);
			return;
		}
		// Reply to GetMyFamilyCityData, which is requested when the player has a family id. The
		// rewarded city list is replaced only when siegeReward is present; otherwise the old list
		// stays.
		int code = Convert.ToInt32(data["code"]);
		Debug.Log(string.Format("GetMyFamilyCityDataFinish --------------- with code:{0} data:{1}", code, data));
	   	if(BaseNetworkManager.CODE_OK == code)
		{
			if(data.ContainsKey("siegeReward"))
			{
				Player.Family.RewardedCityList.Clear();
				JsonArray rewardedCityIds = data["siegeReward"] as JsonArray;
				for(int i = 0; i < rewardedCityIds.Count; i++)
				{
					JsonObject reward = rewardedCityIds[i] as JsonObject;
					Player.Family.RewardedCityList.Add(Convert.ToInt32(reward["cityid"]));
				}
			}
			
			// The declare and defence cities always come from the reply and replace any set
			// earlier, with 0 meaning none, which the button handlers report. Both march paths are
			// recomputed before they are drawn and the buttons are refreshed. All of this happens
			// before the family troops below are parsed.
			Player.Family.DeclareWarCityId = Convert.ToInt32(data["pkCityID"]);
			Player.Family.DefenseCityId = Convert.ToInt32(data["defCityID"]);
			GridMapModels.myFamilyGridMapModel.FindMarchPath(true);
			GridMapModels.myFamilyGridMapModel.FindMarchPath(false);
			
			ShowMarchPath();
			RefreshDeclareDefenceButton();
			
			// Troops are handled as in ACGetMyTroopsFinish, but the city ids above are already
			// known, so troops neither set them nor compute paths.
			if(data.ContainsKey("myFamilyTroops"))
			{
				WorldMapModel.toDeclareCityTroopModels.Clear();
				WorldMapModel.toDefenceCityTroopModels.Clear();
				List<int> leaderHeroIds = new List<int>(20);
				
				JsonArray troopArray = data["myFamilyTroops"] as JsonArray;
				foreach(JsonObject troopJson in troopArray)
				{
					MapTroopModel troopModel = new MapTroopModel();
					troopModel.CreateModel(troopJson, true);
					troopModel.troopGridMapModel = GridMapModels.myFamilyGridMapModel;
					if(troopModel.isToDeclareCity)
					{
						if(troopModel.troopGridMapModel.marchPathsForDeclare.ContainsKey(CurrentStateId))
						{
							troopModel.currentStateMarchPath = troopModel.troopGridMapModel.marchPathsForDeclare[CurrentStateId];
						}
						WorldMapModel.toDeclareCityTroopModels.Add(troopModel.troopId, troopModel);
						
					}
					else
					{
						if(troopModel.troopGridMapModel.marchPathsForDefence.ContainsKey(CurrentStateId))
						{
							troopModel.currentStateMarchPath = troopModel.troopGridMapModel.marchPathsForDefence[CurrentStateId];
						}
						WorldMapModel.toDefenceCityTroopModels.Add(troopModel.troopId, troopModel);
						
					}
					
					if(!leaderHeroIds.Contains(troopModel.leaderHeroId))
					{
						leaderHeroIds.Add(troopModel.leaderHeroId);
					}
				}
				
				CoroutineTool.DoCoroutine(HeroAnimManager.Instance.LoadAnimAsync(leaderHeroIds, true, () =>
				{					
					LuaFramework.Util.CallMethod("StateMapUILua.AfterCreateMyFamilyTroops");
				}), null);
			}
		} 
	}
	
	public void GetStateMapTroops(string dataText)
	{
		if(LuaInject.HasPatch("StateMapUI", "GetStateMapTroops"))
		{
			LuaInject.CallPatch("StateMapUI", "GetStateMapTroops", this, dataText);
			return;
		}
		// Parses raw JSON text and passes it to the object overload. Both overloads look up the
		// same patch name, so one patch intercepts both.
		GetStateMapTroops((JsonObject)SimpleJson.SimpleJson.DeserializeObject(dataText));
	}

	public void GetStateMapTroops(JsonObject data)
   {
		if(LuaInject.HasPatch("StateMapUI", "GetStateMapTroops"))
		{
			LuaInject.CallPatch("StateMapUI", "GetStateMapTroops", this, data);
			return;
		}
		// Unlike the other troop handlers, this one does not clear the troop dictionaries. Troops
		// are added to whatever is already there, and a troopId that is already present makes Add
		// throw.
		int code = Convert.ToInt32(data["code"]);
		Debug.Log(string.Format("GetStateMapTroops --------------- with code:{0} data:{1}", code, data));
	   	if(BaseNetworkManager.CODE_OK == code)
		{
			List<int> leaderHeroIds = new List<int>(20);
			JsonArray troopArray = data["troops"] as JsonArray;
			foreach(JsonObject troopJson in troopArray)
			{
				MapTroopModel troopModel = new MapTroopModel();
				troopModel.CreateModel(troopJson, false);
				
				// Troops sharing a pathId share one GridMapModel. The first troop seen for a path
				// creates it and computes the march path from its fromCityId to its toCityId, as
				// declare or defence. Later troops on that path reuse it without recomputing.
				if(!GridMapModels.myRealmGridMapModels.ContainsKey(troopModel.pathId))
				{
					GridMapModels.myRealmGridMapModels.Add(troopModel.pathId, new GridMapModel());
					if(troopModel.isToDeclareCity)
					{
						GridMapModels.myRealmGridMapModels[troopModel.pathId].FindMarchPath_ForMyRealm(true, troopModel.fromCityId, troopModel.toCityId);
					}
					else
					{
						GridMapModels.myRealmGridMapModels[troopModel.pathId].FindMarchPath_ForMyRealm(false, troopModel.fromCityId, troopModel.toCityId);
					}
					
				}
				troopModel.troopGridMapModel = GridMapModels.myRealmGridMapModels[troopModel.pathId];
				if(troopModel.isToDeclareCity)
				{
					if(troopModel.troopGridMapModel.marchPathsForDeclare.ContainsKey(CurrentStateId))
					{
						troopModel.currentStateMarchPath = troopModel.troopGridMapModel.marchPathsForDeclare[CurrentStateId];
					}
					WorldMapModel.toDeclareCityTroopModels.Add(troopModel.troopId, troopModel);
				}
				else
				{
					if(troopModel.troopGridMapModel.marchPathsForDefence.ContainsKey(CurrentStateId))
					{
						troopModel.currentStateMarchPath = troopModel.troopGridMapModel.marchPathsForDefence[CurrentStateId];
					}
					WorldMapModel.toDefenceCityTroopModels.Add(troopModel.troopId, troopModel);
				}				
				
				
				if(!leaderHeroIds.Contains(troopModel.leaderHeroId))
				{
					leaderHeroIds.Add(troopModel.leaderHeroId);
				}
			}
			
			// The page creates troop objects only after the leaders' animations have loaded, then
			// the optional callback runs.
			CoroutineTool.DoCoroutine(HeroAnimManager.Instance.LoadAnimAsync(leaderHeroIds, true, () =>
			{
				StateMapPage.CreateTroops();
				
				if(null != createTroopsCallback)
				{
					createTroopsCallback();
				}
			}), null);
		}
	}
	
	public void RefreshDeclareDefenceButton()
	{
		if(LuaInject.HasPatch("StateMapUI", "RefreshDeclareDefenceButton"))
		{
			LuaInject.CallPatch("StateMapUI", "RefreshDeclareDefenceButton", this);
			return;
		}
		// Both buttons are shown except in the Result phase from day 4 on. For example, Result on
		// day 3 shows them, Result on day 4 hides them, and any other phase shows them.
		buttonDeclareCity.SetActive(false);
		buttonDefenceCity.SetActive(false);
		if(AttackCityModel.AttackCityState == AttackCityState.Result && AttackCityModel.attackCityDay >= 4)
		{
			buttonDeclareCity.SetActive(false);
			buttonDefenceCity.SetActive(false);
		}
		else
		{
			buttonDeclareCity.SetActive(true);
			buttonDefenceCity.SetActive(true);
		}
		
	}
	
	public void ShowMarchPath()
	{
		if(LuaInject.HasPatch("StateMapUI", "ShowMarchPath"))
		{
			LuaInject.CallPatch("StateMapUI", "ShowMarchPath", this);
			return;
		}
		// Uses the same phase and day test that RefreshDeclareDefenceButton uses to show the
		// buttons. The grid is refreshed after both path kinds are drawn.
		if(AttackCityModel.AttackCityState != AttackCityState.Result || AttackCityModel.attackCityDay < 4)
		{
			
			StateMapPage.gridMap.ShowPath(true);
			StateMapPage.gridMap.ShowPath(false);
			StateMapPage.gridMap.RefreshGridMap();
		}
	}
	
	public override void UnLoadRes()
	{
		if(LuaInject.HasPatch("StateMapUI", "UnLoadRes"))
		{
			LuaInject.CallPatch("StateMapUI", "UnLoadRes", this);
			return;
		}
		base.UnLoadRes();
	}
	
	//----------------------------------------------------------------
	public void ButtonDeclareCityOnClick()
	{
		if(LuaInject.HasPatch("StateMapUI", "ButtonDeclareCityOnClick"))
		{
			LuaInject.CallPatch("StateMapUI", "ButtonDeclareCityOnClick", this);
			return;
		}
		// Without a family, the handler stops before reading DeclareWarCityId. A city in the
		// current state is centred in place. A city elsewhere closes this page and opens its
		// state's map through GoToOtherStateCity.
		if(Player.Family == null)
		{
			UISystem.ShowDialog(TextManager.GetText("ac_need_family"));
		}
		else if(Player.Family.DeclareWarCityId == 0)
		{
			UISystem.ShowDialog(TextManager.GetText("ac_need_declare"));
		}
		else
		{
			if(currentStateCityDatas.ContainsKey(Player.Family.DeclareWarCityId))
			{
				StateMapPage.CenterMap(Player.Family.DeclareWarCityId.ToString(), true);
			}
			else
			{
				GoToOtherStateCity(Player.Family.DeclareWarCityId);
			}
		}
	}
	
	public void ButtonDefenceCityOnClick()
	{
		if(LuaInject.HasPatch("StateMapUI", "ButtonDefenceCityOnClick"))
		{
			LuaInject.CallPatch("StateMapUI", "ButtonDefenceCityOnClick", this);
			return;
		}
		// Same steps as the declare button, applied to the defence city.
		if(Player.Family == null)
		{
			UISystem.ShowDialog(TextManager.GetText("ac_need_family"));
		}
		else if(Player.Family.DefenseCityId == 0)
		{
			UISystem.ShowDialog(TextManager.GetText("ac_need_defense"));
		}
		else
		{
			if(currentStateCityDatas.ContainsKey(Player.Family.DefenseCityId))
			{
				StateMapPage.CenterMap(Player.Family.DefenseCityId.ToString(), true);
			}
			else
			{
				GoToOtherStateCity(Player.Family.DefenseCityId);
			}
		}
	}
	
	public void ButtonBackOnClick()
	{
		if(LuaInject.HasPatch("StateMapUI", "ButtonBackOnClick"))
		{
			LuaInject.CallPatch("StateMapUI", "ButtonBackOnClick", this);
			return;
		}
		CloseStateMapUI();
		LuaFramework.Util.CallMethod("WorldMap3DCtrl.Open");
	}
	
	public void ButtonHelpOnClick()
	{
		if(LuaInject.HasPatch("StateMapUI", "ButtonHelpOnClick"))
		{
			LuaInject.CallPatch("StateMapUI", "ButtonHelpOnClick", this);
			return;
		}
		// Opens the help dialog under the StateMap key.
		UISystem.ShowHelpDialog("StateMap");
	}
	
	//----------------------------------------------------------------
	public int governorPromptIndex = 1;
	
	public void FirstGovernorPromptOnClick()
	{
		if(LuaInject.HasPatch("StateMapUI", "FirstGovernorPromptOnClick"))
		{
			LuaInject.CallPatch("StateMapUI", "FirstGovernorPromptOnClick", this);
			return;
		}
		// Each tap advances the prompt one step, and steps 2 to 4 change the text. The tap that
		// reaches 5 saves the flag off, so Init will not show the prompt on later loads. It then
		// starts the mask fade, move and scale tweens, and the end of the move tween runs
		// GovernorPromptTweenFinish.
		governorPromptIndex++;
		
		if(governorPromptIndex <= 4)
		{
			governorPromptLabel.text = TextManager.GetText(string.Format("ac_realm_governor_prompt_{0}_{1}", Player.Realm, governorPromptIndex));
		}
		else
		{
			PlayerProfile.SaveShowRealmGovernorPrompt(false);
			governorPromptMaskTweenAlpha.enabled = true;
			governorPromptTweenPosition.enabled = true;
			governorPromptTweenPosition.SetOnFinished(GovernorPromptTweenFinish);
			governorPromptTweenScale.enabled = true;
		}
	}
	
	public void GovernorPromptTweenFinish()
	{
		if(LuaInject.HasPatch("StateMapUI", "GovernorPromptTweenFinish"))
		{
			LuaInject.CallPatch("StateMapUI", "GovernorPromptTweenFinish", this);
			return;
		}
		// Hides the prompt, then plays the help button's scale tween; when that ends,
		// buttonHelpTweenScaleFinish plays it back in reverse.
		governorPrompt.SetActive(false);
		buttonHelpTweenScale.enabled = true;
		buttonHelpTweenScale.SetOnFinished(buttonHelpTweenScaleFinish);
	}
	
	public void buttonHelpTweenScaleFinish()
	{
		if(LuaInject.HasPatch("StateMapUI", "buttonHelpTweenScaleFinish"))
		{
			LuaInject.CallPatch("StateMapUI", "buttonHelpTweenScaleFinish", this);
			return;
		}
		buttonHelpTweenScale.PlayReverse();
	}

	public void GoToOtherStateTroop(int stateId, string troopId)
	{
		if(LuaInject.HasPatch("StateMapUI", "GoToOtherStateTroop"))
		{
			LuaInject.CallPatch("StateMapUI", "GoToOtherStateTroop", this, stateId, troopId);
			return;
		}
		// Closes this page before GridMapModel opens the other state's map centred on the troop.
		// The coroutine runs through CoroutineTool rather than on this component, which is being
		// closed.
		CloseStateMapUI();
		CoroutineTool.DoCoroutine(GridMapModel.OpenOtherStateMapCenterTroop(stateId, troopId), null);
	}
	
	//----------------------------------------------------------------
	public void GoToOtherStateCity(int stateId, int cityId)
	{
		if(LuaInject.HasPatch("StateMapUI", "GoToOtherStateCity"))
		{
			LuaInject.CallPatch("StateMapUI", "GoToOtherStateCity", this, stateId, cityId);
			return;
		}
		CloseStateMapUI();
		CoroutineTool.DoCoroutine(GridMapModel.OpenOtherStateMap(stateId, cityId), null);
	}
	
	public void GoToOtherStateCity(int cityId)
	{
		if(LuaInject.HasPatch("StateMapUI", "GoToOtherStateCity"))
		{
			LuaInject.CallPatch("StateMapUI", "GoToOtherStateCity", this, cityId);
			return;
		}
		// Looks up the city's state from static data. For an unknown city nothing happens and this
		// page stays open.
		CityData tmpCityData = DataManager.GetCityData(cityId);
		if(tmpCityData != null)
		{
			CloseStateMapUI();
			CoroutineTool.DoCoroutine(GridMapModel.OpenOtherStateMap(tmpCityData.stateId, cityId), null);
		}
	}
	
	public void GetStateCityDataFinish(JsonObject data, JsonObject msg)
	{
		if(LuaInject.HasPatch("StateMapUI", "GetStateCityDataFinish"))
		{
			LuaInject.CallPatch("StateMapUI", "GetStateCityDataFinish", this, data, msg);
			return;
		}
		// Reply to the state city data request. msg carries the request, and its state field
		// becomes the current state id.
		int code = Convert.ToInt32(data["code"]);
		Debug.Log(string.Format("GetStateCityDataFinish --------------- with code:{0} data:{1} msg{2}", code, data, msg));
	   if(BaseNetworkManager.CODE_OK == code)
		{
			currentStateId = Convert.ToInt32(msg["state"]);
			
			JsonArray openCityIds = data["openCityIDs"] as JsonArray;
			// The open city list is replaced, not merged.
			Player.OpendACCityId.Clear();
			for(int i = 0; i < openCityIds.Count; i++)
			{
				Player.OpendACCityId.Add(Convert.ToInt32(openCityIds[i]));
			}
			
			JsonObject attackCityState = data["siegeData"] as JsonObject;
			
			AttackCityModel.AttackCityState = (AttackCityState)Convert.ToInt32(attackCityState["phase"]);
			// The times arrive in milliseconds. The seconds fields divide by 1000.0, so 90500
			// becomes 90.5, while the DateTime setters receive the raw millisecond values.
			AttackCityModel.SendArmyTimeEnd = Convert.ToInt64(attackCityState["tSendEnd"]) / 1000.0;
			AttackCityModel.AcStartTime = Convert.ToInt64(attackCityState["tSiegeStart"]) / 1000.0;
			
			AttackCityModel.SetSendArmyEndTimeDateTime(Convert.ToInt64(attackCityState["tSendEnd"]));
			AttackCityModel.SetACStartTimeDateTime(Convert.ToInt64(attackCityState["tSiegeStart"]));

			JsonArray stateCityData = data["cityData"] as JsonArray;

			// City content is shown first. The troop request then goes to the family endpoint or
			// the personal one, depending on whether the player has a family id.
			ShowStateContent(currentStateId, stateCityData);
			
			if(Player.FamilyId != 0)
			{
				GONetworkManager.GetMyFamilyCityData(GetMyFamilyCityDataFinish);
			}
			else
			{
				GONetworkManager.ACGetMyTroops(ACGetMyTroopsFinish);
			}
		}
	}
	
	public void ShowStateContent(int stateId, JsonArray stateCityData)
	{
		if(LuaInject.HasPatch("StateMapUI", "ShowStateContent"))
		{
			LuaInject.CallPatch("StateMapUI", "ShowStateContent", this, stateId, stateCityData);
			return;
		}
		// The title and name boards follow enterPage, not the stateId argument: intro mode uses
		// the FirstAnimState title and hides every city's name board.
		RefreshTitleLabel(enterPage == "FirstAnimState" ? "FirstAnimState" : "Map", stateId);
   		foreach(KeyValuePair<int, StateCityProperty> kv in StateMapPage.CityPropertyDict)
   		{
   			kv.Value.nameBoard.SetActive(enterPage != "FirstAnimState");
   		}
		// gateTroopNum is rebuilt with four counts for each city that reports atkGateTroops, one
		// count per gate, with gates numbered from 1. For example, an entry with gate 3 and num 12
		// gives [0, 0, 12, 0]. A gate outside 1 to 4, or a cityid listed twice, throws.
		WorldMapModel.gateTroopNum.Clear();
   		WorldMapModel.gateTroopNum.Clear();
   		foreach(JsonObject cityData in stateCityData)
   		{
   			int cityId = Convert.ToInt32(cityData["cityid"]);
   			int realm = Convert.ToInt32(cityData["realm"]);
   			if(cityData.ContainsKey("atkGateTroops"))
   			{
   				WorldMapModel.gateTroopNum.Add(cityId, new List<int>(4));
   				for(int i = 0; i < 4; i++)
   				{
   					WorldMapModel.gateTroopNum[cityId].Add(0);
   				}
   				JsonArray atkGateTroops = cityData["atkGateTroops"] as JsonArray;
   				foreach(JsonObject atkGateTroopJO in atkGateTroops)
   				{
   					int gate = Convert.ToInt32(atkGateTroopJO["gate"]);
   					int num = Convert.ToInt32(atkGateTroopJO["num"]);
   					WorldMapModel.gateTroopNum[cityId][gate - 1] = num;
				}
   			}
   		}
   		
   		// Flags and siege state are refreshed only after gateTroopNum is rebuilt, because
   		// RefreshACState reads it. Then every city with gate data places its gate troops, and each
   		// such city must be in CityPropertyDict or the lookup throws.
   		CheckCityFlags();
   		RefreshACState();
   		stateMapPage.RefreshCityBelong();
   		foreach(KeyValuePair<int, List<int>> gateTroopKV in WorldMapModel.gateTroopNum)
   		{
   			StateCityProperty cityProperty = stateMapPage.CityPropertyDict[gateTroopKV.Key];
   			cityProperty.InitGateTroopPos(stateMapPage.gateTroopPrefab, gateTroopKV.Value, true);
   			cityProperty.RefreshByACState(gateTroopKV.Value);
   		}

		if(enterPage == "FirstAnimState")
		{
			InitGateTroopNumForFirstAnim();
		}
	}
	
	public void InitGateTroopNumForFirstAnim()
	{
		if(LuaInject.HasPatch("StateMapUI", "InitGateTroopNumForFirstAnim"))
		{
			LuaInject.CallPatch("StateMapUI", "InitGateTroopNumForFirstAnim", this);
			return;
		}
		// City 1091 must be in the current page's city list, or the lookup throws. It receives the
		// fixed intro gate counts and battle effects. The map then zooms to step 1 and runs
		// MapZoomForFirstAnim with step 1, a delay of 3 and a time of 1.
		StateCityProperty cityProperty = stateMapPage.CityPropertyDict[1091];
		cityProperty.InitGateTroopPos(stateMapPage.gateTroopPrefab, WorldMapModel.firstAnimGateTroopNum, true);
		cityProperty.PlayBattleVFX(WorldMapModel.firstAnimGateTroopNum);
		
		StateMapPage.MapZoom(1);
		MapZoomForFirstAnim(1, 3f, 1f);
	}
	
	public void MapZoomForFirstAnim(int step, float delay, float time)
	{
		if(LuaInject.HasPatch("StateMapUI", "MapZoomForFirstAnim"))
		{
			LuaInject.CallPatch("StateMapUI", "MapZoomForFirstAnim", this, step, delay, time);
			return;
		}
		StateMapPage.MapZoomForFirstAnim(step, delay, time);
	}
	
	public void CheckCityFlags()
	{
		if(LuaInject.HasPatch("StateMapUI", "CheckCityFlags"))
		{
			LuaInject.CallPatch("StateMapUI", "CheckCityFlags", this);
			return;
		}
	   	 // All three flags are cleared on every city first, so none survives from an earlier call,
	   	 // and are then set. Without a family, the declare id stays 0 and the realm flag stays
	   	 // false. The declare flag is never set in the Result phase.
	   	 int myDeclareCityId = 0;
	   	 if(Player.Family != null)
	   	 {
	   		myDeclareCityId = Player.Family.DeclareWarCityId;
	   	 }
	   	 foreach(StateCityProperty cityProperty in StateMapPage.CityPropertyDict.Values)
	   	 {
	   		 cityProperty.IsOpenCity = false;
	   		 cityProperty.IsMyDeclareCity = false;
	   		 cityProperty.IsMyRealmCity = false;
	   	 }
	   	 foreach(StateCityProperty cityProperty in StateMapPage.CityPropertyDict.Values)
	   	 {
		   	if(cityProperty.CityId == myDeclareCityId && AttackCityModel.AttackCityState != AttackCityState.Result)
		   	{
		   		cityProperty.IsMyDeclareCity = true;
		   	}
		   	
		   	if(Player.OpendACCityId.Contains(cityProperty.CityId))
		   	{
		   		cityProperty.IsOpenCity = true;
		   	}
		   	
		   	if (Player.Family != null)
		   	{
		   		if(WorldMapModel.IsMyRealmCity(cityProperty.CityId))
		   		{
		   			cityProperty.IsMyRealmCity = true;
		   		}
		   		else
		   		{
		   			cityProperty.IsMyRealmCity = false;
		   		}
		   	}
	   	}
	}
	
	public void RefreshACState()
	{
		if(LuaInject.HasPatch("StateMapUI", "RefreshACState"))
		{
			LuaInject.CallPatch("StateMapUI", "RefreshACState", this);
			return;
		}
		// Relies on the enum order, so only phases after Close show siege state. The label is
		// blank when GetACStateStr returns empty, and the board stays hidden in intro mode. Cities
		// without gate data are refreshed with one shared list of four zeros.
		if(AttackCityModel.AttackCityState > AttackCityState.Close)
		{
			string stateStr = AttackCityModel.GetACStateStr();
			if(stateStr != string.Empty)
			{
				acStateLabel.text = string.Format(TextManager.GetText("ac_state_update"), stateStr);
			}
			else
			{
				acStateLabel.text = string.Empty;
			}
			
			if(enterPage != "FirstAnimState")
			{
				ShowACStateBoard();
			}
			
			var emptyGateTroopNum = new List<int>(4);
			for(int i = 0; i < 4; i++)
			{
				emptyGateTroopNum.Add(0);
			}
			
			foreach(var cityProperty in stateMapPage.CityPropertyDict.Values)
			{
				List<int> gateTroopNum;
				if(WorldMapModel.gateTroopNum.ContainsKey(cityProperty.CityId))
					gateTroopNum = WorldMapModel.gateTroopNum[cityProperty.CityId];
				else
					gateTroopNum = emptyGateTroopNum;
				
				cityProperty.RefreshByACState(gateTroopNum);
			}
		}
		else
		{
			HideACStateBoard();
		}
	}
	
	public void ShowUI(bool show = true)
	{
		if(LuaInject.HasPatch("StateMapUI", "ShowUI"))
		{
			LuaInject.CallPatch("StateMapUI", "ShowUI", this, show);
			return;
		}
		// Besides toggling widgets, this sets enterPage, which later decides intro behaviour. The
		// mini map is hidden for the intro but is not shown again here.
		if(show)
		{
			ShowBackButton();
			ShowACStateBoard();
			helpButton.SetActive(true);
			enterPage = "worldMap";
		}
		else
		{
			helpButton.SetActive(false);
			HideMiniMap();
			HideBackButton();
			HideACStateBoard();
			enterPage = "FirstAnimState";
		}
	}
	
	public void RefreshTitleLabel(string page, int stateId = 9)
	{
		if(LuaInject.HasPatch("StateMapUI", "RefreshTitleLabel"))
		{
			LuaInject.CallPatch("StateMapUI", "RefreshTitleLabel", this, page, stateId);
			return;
		}
		// The State case uses the static currentStateId and ignores the stateId argument. Map
		// formats the localised state name into the title template. An unknown page leaves both
		// labels unchanged. Each case sets a fixed year text.
		switch(page)
		{
		case "FirstAnimState":
			titleLabel.text = TextManager.GetText("city_name_9999");
			yearLabel.text = "公元190年";
			break;
		case "Map":
			string stateName = LocalizationTool.GetText(string.Format("state_{0}", stateId));
			titleLabel.text = string.Format(LocalizationTool.GetText("state_map_title"), stateName);
			yearLabel.text = "公元195年";
			break;
		case "State":
			yearLabel.text = "公元195年";
			titleLabel.text = TextManager.GetText(string.Format("state_{0}", currentStateId));
			break;
		}
	}
	
	public void ShowACStateBoard()
	{
		if(LuaInject.HasPatch("StateMapUI", "ShowACStateBoard"))
		{
			LuaInject.CallPatch("StateMapUI", "ShowACStateBoard", this);
			return;
		}
		acStateBoard.SetActive(true);
	}
	
	public void HideACStateBoard()
	{
		if(LuaInject.HasPatch("StateMapUI", "HideACStateBoard"))
		{
			LuaInject.CallPatch("StateMapUI", "HideACStateBoard", this);
			return;
		}
		acStateBoard.SetActive(false);
	}
	
	public void ShowBackButton()
	{
		if(LuaInject.HasPatch("StateMapUI", "ShowBackButton"))
		{
			LuaInject.CallPatch("StateMapUI", "ShowBackButton", this);
			return;
		}
		buttonBackObj.SetActive(true);
	}
	
	public void HideBackButton()
	{
		if(LuaInject.HasPatch("StateMapUI", "HideBackButton"))
		{
			LuaInject.CallPatch("StateMapUI", "HideBackButton", this);
			return;
		}
		buttonBackObj.SetActive(false);
	}
	
	public void ShowMiniMap()
	{
		if(LuaInject.HasPatch("StateMapUI", "ShowMiniMap"))
		{
			LuaInject.CallPatch("StateMapUI", "ShowMiniMap", this);
			return;
		}
		// Toggles the parent of the mini map sprite rather than the sprite itself.
		miniMapImage.transform.parent.gameObject.SetActive(true);
	}
	
	public void HideMiniMap()
	{
		if(LuaInject.HasPatch("StateMapUI", "HideMiniMap"))
		{
			LuaInject.CallPatch("StateMapUI", "HideMiniMap", this);
			return;
		}
		miniMapImage.transform.parent.gameObject.SetActive(false);
	}
}
