/*
 * Runs the siege screen for one city or pass. It has a city page with the declaring and defending
 * families and the daily logs, and an armies page for each gate. Before the war that page lists
 * attacker and defender troops; during and after the war it replays the battle rounds on a timer.
 * Server replies arrive in callbacks (mostly named ...Finish), fill lists such as attackArmyDatas,
 * defenceArmyDatas and acProgressDatas, and are then drawn with pooled items that UIWrapContent
 * initializers bind by index. Update ticks the countdown once a second, steps the replay through
 * acPlayIndex and warRoundTimer, and advances marching troop summaries. Most state is read from
 * CitySummary.Instance, AttackCityModel and Player.Family rather than passed as arguments.
 */
using UnityEngine;
using System.Runtime.InteropServices;
using SimpleJson;
using System.Collections;
using System.Collections.Generic;
using System;
using AssetBundles;
using BeltaVel;

public class AttackCityUI : BaseUI
{
	public const string AC_WAR_START_END_TIME = "ac_war_start_end_time";
	public const string AC_END_TIME = "ac_end_time";
	/// <summary>
	/// How many battle-round items exist at once: RefreshAttackProgressList never keeps more pooled
	/// items than this, and ShowNextWarProgressItem switches the scroll pivot once this many are in
	/// use.
	/// </summary>
	public const int Max_AttackProgress_Count = 6;//预览显示个数
	public const int Max_PreAttacker_Count = 5;
	public const int Max_PreDefencer_Count = 5;
	/// <summary>
	/// Negative on purpose: RefreshClouds negates speed times delta time, so the clouds move by +7
	/// units per second along x.
	/// </summary>
	public const float CLOUD_MOVE_SPEED = -7f;
	/// <summary>
	/// Seconds each replayed round lasts. Update adds the round's list item once 1.5 s have passed
	/// (timer below 13.5) and shows the result when the timer reaches 0. RefreshFlags also reuses
	/// this value as a flag spacing.
	/// </summary>
	public const float WAR_ROUND_INTERVAL = 15f;
	/// <summary>
	/// Units per second that both battle figures move toward x = 0. From the starting offset of 450
	/// they meet after 3 seconds.
	/// </summary>
	public const float ARMY_MOVE_SPEED = 150f;

	/// <summary>
	/// The defence figure starts at +450 and the attack figure at -450. InitArmy and
	/// GetCityGateInWarDataFinish put them back here.
	/// </summary>
	public static int ARMY_INIT_POS_X = 450;
	/// <summary>
	/// Set in Start, so other screens can reach the live screen before it is shown.
	/// </summary>
	public static AttackCityUI instance;

	/// <summary>
	/// Replaced in CreateTroops by the state map page's own lists. PonyOnClick searches them by
	/// troop id.
	/// </summary>
	public List<MapTroopSummary> toDeclareCityTroopSummarys = new List<MapTroopSummary>();
	public List<MapTroopSummary> toDefenceCityTroopSummarys = new List<MapTroopSummary>();
	/// <summary>
	/// Summaries built by CreateTroops for this city. Update advances the march time of those whose
	/// model has not arrived.
	/// </summary>
	public List<MapTroopSummary> myTroopSummarys = new List<MapTroopSummary>(Max_PreAttacker_Count);

	public System.Action Event_SetPreTroopFinish;

    public GameObject cityPage;
    public UILabel acStateLabel;
	public UILabel aCStateCountDownLabel;
	public GameObject iconContainer;
	public GameObject wordsCity;
	public GameObject wordsPass;
	public GameObject leftLeaning;
	public GameObject rightLeaning;
    public GameObject buttonRank;
	public GameObject buttonRecallArmy;
	public GameObject buttonDailyReward;
	public StateCityProperty cityProperty;
	/// <summary>
	/// Set by RefreshCityInfos from the realm owner of the chosen city. It picks the default tab,
	/// decides whether defender totals are visible, and is sent with declare, defence and send
	/// requests.
	/// </summary>
	public bool isOurCity = true;
	public UISprite glowCity;
	public UILabel cityNameLabel;
	public UILabel cityLogsLabel;
    public UIScrollView cityLogsScrollView;
    public UIScrollView declareWarFamilysScrollView;
	public GameObject buttonDeclareWar;
	public GameObject buttonDefense;
	public GameObject[] eastFlags;
	public GameObject[] southFlags;
	public GameObject[] westFlags;
	public GameObject[] northFlags;
	public GameObject resultAttackWin;
	public GameObject resultDefenceWin;
    public FamilyIconContent cityFamilyIconContent;
    public UILabel cityFamilyLabel;
	public GameObject tagChange;
	public GameObject logTagChange;
	public GameObject normalBottomBar;
	public GameObject dispatchMsg;
	public GameObject warMask;
	public UIGrid familyMsgGrid;
	public GameObject familyRecovery;
	public GameObject warInformationItem;
	public UIButtonStateEx msgTag1;
	public UIButtonStateEx msgTag2;
	public UIButtonStateEx tagChange1;
	public UIButtonStateEx tagChange2;
	public UIButtonStateEx logTagChange1;
	public UIButtonStateEx logTagChange2;
	public UIButtonStateEx logTagChange3;
	/// <summary>
	/// Troop counts per gate, taken from WorldMapModel.gateTroopNum. It stays null when the city
	/// has no entry, and CheckVFX then hides the battle effects.
	/// </summary>
	public List<int> armyNum;

	public GameObject armysPage;
	public GameObject armysPageBlack;
	public UISprite armyPageTitleSprite;
	public GameObject armyAndBattleInfoRegion;
	public GameObject sendArmyRegion;
	public GameObject troopDetailPage;
	public FactionBattleTroopDetailPage troopDetailData;
	public GameObject adjustPosRegion;
	public GameObject pageBottom;
	public UIButtonState attackTab;
	public UIButtonState defenceTab;
	/// <summary>
	/// Which side GetCityGatePreWarDataFinish fills and adds up when a reply arrives, and which
	/// side the tab buttons show.
	/// </summary>
	public bool showAttackerTab = true;
	public UILabel totalAttackFightForceLabel;
	public UILabel totalDefenceFightForceLabel;
	public GameObject preAttackers;
	public GameObject preDefencers;
	public GameObject attackProgress;
	public UIGrid preAttackerList;
	public UIGrid preDefencerList;
	public GameObject sendArmyMsg;
	public GameObject progresArmyMsg;
	public UILabel attackProgresArmyLabel;
	public UILabel defenceProgresArmyLabel;
	public GameObject progressChangeTag;
	public UIButtonStateEx progressChange;
	public UIButtonStateEx armyChange;

	public SwitchLegionItem attackCitySwitchLegion;
	public PreAttackCityDetailContent preAttackCityDetailContent;
	public UILabel preAttackCityFightCountLabel;
	public UIWrapContent attackProgressWrapcontent;
	public UIWrapContent preAttackerWrapcontent;
	public UIWrapContent preDefencerWrapcontent;
	public UIScrollView preAttackerScrollView;
	public UIScrollView preDefencerScrollView;
	public UIScrollView attackProgressScrollView;

	public GameObject armyPageTroopsBar;
	public GameObject armyPageSendTroopsBar;
	public UILabel totalFightForceLabel;
	public UITable preSendArmyList;
	public double sendArmyTimeEnd;
	public double acStartTime;
	public Transform recycle;
	public UILabel attSendTroopCountLabel;
	public UILabel defSendTroopCountLabel;
	public UILabel attackTroopCountLabel;
	public SpeedUpDialog speedUpDialog;
	public GameObject sendPromptLabel;
	public GameObject buttonAdjustPosChoice;
	public UILabel[] buttonAdjustLabel;

	public GameObject recallArmyPage;
	public UIGrid recallArmyList;
	public GameObject recallArmyPageBar;
	public GameObject rankBarInfo;
	public UITable detailArmysTable;
	public HeadIconForScaleItem ownerIconItem;
	public UILabel ownerNameLabel;
	public UILabel familyLabel;
	public UILabel fightingForceLabel;
	public UILabel towerValueLabel;
	public UILabel wallValueLabel;
	public UIScrollView clouds;
	public UILabel battleFieldPrompt;
	public GameObject battleField;
	public GameObject armyContainer;
	public ParticleSystem warMaskSmoke;
	public ParticleSystem warThrows;
	public Transform helpTransform;
	public UIGrid troopSummarys;
	public GameObject ownerObj;
	public GameObject rankPage;
	public AttackCityRankUI rankPageUI;

	public GameObject attackCityArmyItemPrefab;
	public GameObject attackCityProgressItemPrefab;
	public GameObject armyGroupItemPrefab;

	public bool hasGetAtkCityArmys = false;
	public int chosenCityNo = 0;
	/// <summary>
	/// Chosen gate. Its int value indexes the six-slot fight force arrays and builds the
	/// "siege_world0{n}" title sprite; value 0 is treated as no gate by RefreshArmyPageFightForce.
	/// </summary>
	public GateId chosenGateId;
	public CityType cityType;
	public bool isCityType = false;
	public bool chosenTag = false;
	/// <summary>
	/// Sent with ACSendTroop. UpdateTotalFightingPower resets it to 0.
	/// </summary>
	public int myPreSendTroopFightForce = 0;
	public int needMarchTokenCount = 0;
	public long arriveTimeStamp;
	public int sentTroopCount = 0;
	public string chosenTroopId;
	public string chosenSpeedUpTroopId;
	public AttackCityArmyItem chosenArmyItem;
	public AttackCityArmyItem checkDetailArmyItem;
	public int chosenSendTroopID;
	public Legion chosenLeg;
	/// <summary>
	/// Parsed pre-war troop rows for each side. The matching item lists below hold only the pooled
	/// visuals, at most six per side, which the wrap contents rebind to these rows.
	/// </summary>
	public List<AttackCityArmyData> attackArmyDatas = new List<AttackCityArmyData>();
	public List<AttackCityArmyData> defenceArmyDatas = new List<AttackCityArmyData>();
	public List<AttackCityArmyItem> attackArmyItems = new List<AttackCityArmyItem>();
	public List<AttackCityArmyItem> defenceArmyItems = new List<AttackCityArmyItem>();
	/// <summary>
	/// One pool shared by the attacker and defender lists. Items are moved under recycle while they
	/// wait here.
	/// </summary>
	public Queue<AttackCityArmyItem> armyItemQueue = new Queue<AttackCityArmyItem>();

	public UIPanel cityLogsPanel;
	public GameObject enemyArmyItemPrefab;
	public GameObject enemyArmySubItemPrefab;
	public List<ArmySimpleInfoItem> soldierDetailItemList = new List<ArmySimpleInfoItem>(5);
	public List<ArmySimpleInfoItem> heroDetailItemList = new List<ArmySimpleInfoItem>(5);
	/// <summary>
	/// Pools of detail rows handed back for reuse by AddSoldierItem and AddHeroItem.
	/// </summary>
	public Queue<ArmySimpleInfoItem> recycledSoldierItemQueue = new Queue<ArmySimpleInfoItem>(5);
	public Queue<ArmySimpleInfoItem> recycledHeroItemQueue = new Queue<ArmySimpleInfoItem>(10);
	public List<ArmySimpleInfoItem> needRepositionItemPrior1 = new List<ArmySimpleInfoItem>(5);
	public List<ArmySimpleInfoItem> needRepositionItemPrior2 = new List<ArmySimpleInfoItem>(5);

	/// <summary>
	/// Free and in-use family message rows. RefreshFamilyMsg moves items between them through
	/// PrefabHelper.
	/// </summary>
	public List<WarInformationItem> familyMsgRecoveryList = new List<WarInformationItem>();
	public List<WarInformationItem> familyMsgUsedList = new List<WarInformationItem>();
	/// <summary>
	/// All rounds for the gate from the server, in server order. showedACProgressDatas holds only
	/// the rounds revealed so far, in reveal order, and the progress wrap content maps realIndex to
	/// showedACProgressDatas[-realIndex].
	/// </summary>
	public List<AttackCityProgressData> acProgressDatas = new List<AttackCityProgressData>();
	public List<AttackCityProgressData> showedACProgressDatas = new List<AttackCityProgressData>();
	public Queue<AttackCityProgressItem> recycledAttackProgressItemQueue = new Queue<AttackCityProgressItem>();
	public List<AttackCityProgressItem> usedAttackProgressItemList = new List<AttackCityProgressItem>();
	public bool needRefreshAttackProgressList = false;
	/// <summary>
	/// Set when more than six rounds are revealed. Update calls WrapContent once on the next frame
	/// and then clears it.
	/// </summary>
	public bool needWrapContent = false;
	/// <summary>
	/// Start at the server totals and shrink by the losing side's power after each replayed round
	/// (RefreshProgressFightForce), never below zero.
	/// </summary>
	public int acProgressTotalAtkPower = 0;
	public int acProgressTotalDefPower = 0;
	public int attProgressArmyNum = 0;
	public int defProgressArmyNum = 0;
	/// <summary>
	/// Fight force totals indexed by gate id; -1 means not loaded, shown as "?????". ShowPage sets
	/// slots 0 to 4 back to -1, and GetCityGatePreWarDataFinish sets the chosen gate's slot to 0
	/// before adding power.
	/// </summary>
	public int[] attackerTotalFightForce = new int[6];
	public int[] defencerTotalFightForce = new int[6];
	public GameObject attackCityArmyPrefab;
	public GameObject attackArmy = null;
	public GameObject defenceArmy = null;
	public StateMapPage stateMapPage;
	/// <summary>
	/// Kept as fields because UpdateArmyPos changes x in place each frame and then writes the whole
	/// vector back to the transform.
	/// </summary>
	public Vector3 attackArmyPos = new Vector3();
	public Vector3 defenceArmyPos = new Vector3();
	/// <summary>
	/// False until CheckWarProgressStart finds the war has reached this gate's first round. Update
	/// keeps calling that check until it is true.
	/// </summary>
	public bool progressStarted = false;
	/// <summary>
	/// Adds up frame time so the countdown label is rebuilt once per second, not every frame.
	/// </summary>
	public float stateLabelTime = 0f;
	/// <summary>
	/// Index of the next round to replay. Rounds before it count as history, shown at once with
	/// their results.
	/// </summary>
	public int acPlayIndex = 0;
	public bool warVFXStart = false;
	/// <summary>
	/// Makes sure the current round's list item is added only once while warRoundTimer counts down.
	/// </summary>
	public bool hasShowRoundItem = false;
	public bool isFirstBattle = true;
	/// <summary>
	/// Seconds left in the current round; -1 means no round is being timed.
	/// </summary>
	public float warRoundTimer = -1f;

	public bool isDefCity = false;
	public bool showPKLog = false;
	public SimpleJson.JsonObject attackCityArmyPKLogData;
	public SimpleJson.JsonObject AttackCityArmyPKLogData
	{
		get
		{
			return attackCityArmyPKLogData;
		}
		set
		{
			attackCityArmyPKLogData = value;
		}
	}

	public bool needGetArmyInfo = false;
	public long sendArmyEndTime;
	public long attackCityStartTime;
	public bool mIsInited = false;
	public int buttonAdjustPos = 0;
	public PassData passData;
	/// <summary>
	/// Filled by CheckSendTroops and passed to ACSendTroop. It is set to 0 at the start of each
	/// check and whenever the player goes on without tokens.
	/// </summary>
	public int userTokenNum = 0;//行军令牌要消耗的数量
	/// <summary>
	/// Lets ArmysPageCloseOnClick reload the default side's list after a send, instead of the tab
	/// that was open.
	/// </summary>
	public bool isAfterSendToCloseSendRegion = false;

	public int ChosenCityNo
	{
		get
		{
			return chosenCityNo;
		}
		set
		{
			chosenCityNo = value;
		}
	}
	public bool IsPassType
	{
		get
		{
			return cityType == CityType.Pass;
		}
	}
	public bool IsSelfCity
	{
		get
		{
			// Uses ChosenCityNo, while IsDefCity below compares CitySummary.Instance.cityId; both
			// are set to the same city in ShowPage.
			return WorldMapModel.IsMyRealmCity(ChosenCityNo);
		}
	}
	public bool IsDefCity
	{
		get
		{
			return CitySummary.Instance.cityId == Player.Family.DefenseCityId;
		}
	}
	public bool ShowPKLog
	{
		get
		{
			return showPKLog;
		}
		set
		{
			showPKLog = value;
		}
	}
	public string ChosenSpeedUpTroopId
	{
		get
		{
			return chosenSpeedUpTroopId;
		}
		set
		{
			chosenSpeedUpTroopId = value;
		}
	}
	public string ChosenTroopId
	{
		get
		{
			return chosenTroopId;
		}
		set
		{
			// Runs before the new id is stored. AdjustPosOnClick therefore assigns chosenArmyItem
			// first, so this check sees the clicked item. Only the local player's own troop opens
			// the gate bar; passing false does nothing.
			if (Player.Family != null && chosenArmyItem != null)
			{
				if (chosenArmyItem.PeerUid == Player.UID)
				{
					ShowAdjustArmyPosSaveDialog(true);
				}
				else
				{
					ShowAdjustArmyPosSaveDialog(false);
				}
			}
			chosenTroopId = value;
		}
	}
	public int SentTroopCount
	{
		get
		{
			return sentTroopCount;
		}
		set
		{
			sentTroopCount = value;
		}
	}
	public int AttProgressArmyNum
	{
		get
		{
			return attProgressArmyNum;
		}
		set
		{
			attProgressArmyNum = value;
			// Writes the label at once. For the inner city RefreshProgressFightForce later
			// overwrites it with "?????".
			attackProgresArmyLabel.text = string.Format(TextManager.GetText("ac_troopsNum"), attProgressArmyNum);
		}
	}
	public int DefProgressArmyNum 
	{
		get
        {
			return defProgressArmyNum;
		}
		set
        {
			defProgressArmyNum = value;
			defenceProgresArmyLabel.text = string.Format(TextManager.GetText("ac_troopsNum"), defProgressArmyNum);
		}
	}

	public void RefreshByAttackCityState()
	{
		// Clears result badges and the rank button, then rebuilds the state label and countdown
		// for the current phase.
		resultAttackWin.SetActive(false);
		resultDefenceWin.SetActive(false);
		buttonRank.SetActive(false);
		acStateLabel.text = AttackCityModel.GetACStateStr();
		RefreshStateCountDownLabel();
		if (AttackCityModel.AttackCityState == AttackCityState.Declare)
		{
			// A new declare phase starts a fresh cycle, so the family's stored declare and defence
			// cities are reset to 0 on the client.
			if (Player.Family != null)
			{
				Player.Family.DeclareWarCityId = 0;
				Player.Family.DefenseCityId = 0;
			}

		}
		else if (AttackCityModel.AttackCityState == AttackCityState.Result)
		{
			// warResult 1 shows the attacker-win badge and 2 the defender-win badge; other values
			// show neither.
			resultAttackWin.SetActive(CitySummary.Instance.warResult == 1);
			resultDefenceWin.SetActive(CitySummary.Instance.warResult == 2);
           
            RefreshPageBottom(buttonRank);
        }

        // 支援数量
        UpdatePreAttackCityFightCount();
    }

    public void RefreshStateCountDownLabel()
    {
        string s;
        // Picks the target timestamp for the current phase, subtracts server time in ms and clamps
        // at zero. For example, in Declare with tPrepareEnd 90,000 ms ahead, the label shows a
        // 90-second countdown.
        if (AttackCityModel.AttackCityState == AttackCityState.Declare)
        {
            s = CommonTools.TimeToFormat2(JudgeNegative(CitySummary.Instance.tPrepareEnd - GameSystem.GetCurrentServerTimeLong()),false,true,true);
        }
        else if (AttackCityModel.AttackCityState == AttackCityState.SendArmy)
        {
            s = CommonTools.TimeToFormat2(JudgeNegative(CitySummary.Instance.tSendEnd - GameSystem.GetCurrentServerTimeLong()), false, true, true);
        }
        else if (AttackCityModel.AttackCityState == AttackCityState.PreWar)
        {
            s = CommonTools.TimeToFormat2(JudgeNegative(CitySummary.Instance.tSiegeStart - GameSystem.GetCurrentServerTimeLong()), false, true, true);
        }
        else if (AttackCityModel.AttackCityState == AttackCityState.InWar)
        {
            // War lasts up to one hour (3,600,000 ms) after tSiegeStart, so that is the target
            // during InWar.
            s = CommonTools.TimeToFormat2(JudgeNegative(CitySummary.Instance.tSiegeStart + 3600000 - GameSystem.GetCurrentServerTimeLong()), false, true, true);
        }
        else if (AttackCityModel.AttackCityState == AttackCityState.Result)
        {
			// After a result, days below 4 count down to the next send phase (tSendBegin), and
			// later days to tSiegeOpen.
			if (AttackCityModel.attackCityDay < 4)
			{
				s = CommonTools.TimeToFormat2(JudgeNegative(CitySummary.Instance.tSendBegin - GameSystem.GetCurrentServerTimeLong()), false, true, true);
			}
			else
			{
				s = CommonTools.TimeToFormat2(JudgeNegative(CitySummary.Instance.tSiegeOpen - GameSystem.GetCurrentServerTimeLong()), false, true, true);
			}
            
        }
        else
        {
            s = string.Empty;
        }

		aCStateCountDownLabel.text = s;
	}
    /// <summary>
    /// Clamps to zero so a deadline that has passed shows 0, never a negative time; -5000 gives 0.
    /// </summary>
    public long JudgeNegative(long lon)
    {
        return lon > 0 ? lon : 0;
    }
	public double SendArmyTimeEnd
	{
		get
		{
			return sendArmyTimeEnd;
		}
		set
		{
			sendArmyTimeEnd = value;
		}
	}
	public double AcStartTime
	{
		get
		{
			return acStartTime;
		}
		set
		{
			acStartTime = value;
		}
	}
	public bool NeedGetArmyInfo
	{
		get
		{
			return needGetArmyInfo;
		}
		set
		{
			needGetArmyInfo = value;
		}
	}
	public bool IsInited
	{
		get
		{
			return mIsInited;
		}
	}

	public TimeSpan GetLeftSendArmyTime()
	{
		// Not clamped, so it is negative once sendArmyEndTime (set through
		// SetSendArmyEndTimeDateTime) has passed.
		return TimeSpan.FromMilliseconds(sendArmyEndTime - GameSystem.GetCurrentServerTimeLong());
	}

	public TimeSpan GetLeftPreWarTime()
	{
		// attackCityStartTime is set from tSiegeStart in GetCityGateInWarDataFinish.
		return TimeSpan.FromMilliseconds(attackCityStartTime - GameSystem.GetCurrentServerTimeLong());
	}

	public void Start()
	{
		// Registers this component both as the static instance and with UISystem before anything
		// else runs.
		instance = this;
		UISystem.Instance.attackCityUI = this;
		// Every sub-page starts hidden; ShowPage turns on the ones it needs when the screen opens.
		pageGameObject.SetActive(false);
		armysPage.SetActive(false);
		recallArmyPage.SetActive(false);
		RefreshPageBottom();
		attackTab.Press = true;
		defenceTab.Press = false;
		// The send list is sorted by a custom comparison rather than by name.
		preSendArmyList.sorting = UITable.Sorting.Custom;
		speedUpDialog.gameObject.SetActive(false);
		// The troop detail page is set up before Init, because Init goes on into loading and
		// network requests.
		troopDetailData.Init();
		Init();
	}

	public void Init()
	{
		// Prefab loading runs as a coroutine over later frames. The army figures and pooled item
		// prefabs are not ready until each load finishes.
		StartCoroutine(LoadOnceRes());
		warMaskSmoke.gameObject.SetActive(true);
		warThrows.gameObject.SetActive(true);
		ResetWarVFX();
        cityProperty.HideBattleVFX();
		// Asks the server for the current phase; GetAttackCityStateCallback writes it into
		// AttackCityModel.
		GONetworkManager.GetAttackCityState(GetAttackCityStateCallback);
		// The wrap contents call these initializers with a non-positive realIndex to bind data to
		// each reused item.
		attackProgressWrapcontent.onInitializeItem = InitializeAttackProgressItem;
		preAttackerWrapcontent.onInitializeItem = InitPreAttackerItem;
		preDefencerWrapcontent.onInitializeItem = InitPreDefencerItem;

		preAttackCityDetailContent.Init();
		// Keeps the remaining preview attack count label in step whenever the player's count
		// changes.
		Player.Instance.Event_PreAttackCityFightCountChanged += UpdatePreAttackCityFightCount;
		UpdatePreAttackCityFightCount();
		// IsInited reports this flag to other code.
		mIsInited = true;
		PrefabHelper.CollectFreePrefabs (familyMsgGrid.transform, familyRecovery.transform, familyMsgRecoveryList, string.Empty);
	}

	public IEnumerator LoadOnceRes()
	{
		// Each prefab is loaded only while its field is still null, one after another, so a second
		// Init does not load again.
		if (attackCityArmyItemPrefab == null)
		{
			yield return LoadOnceRes2("attackcityui", "AttackCityArmyItem", (GameObject go) =>
			{
				attackCityArmyItemPrefab = go;
			});
		}

		if (attackCityProgressItemPrefab == null)
		{
            yield return LoadOnceRes2("attackcityui", "AttackCityProgressItem", (GameObject go) =>
            {
                attackCityProgressItemPrefab = go;
            });
		}

		if (enemyArmyItemPrefab == null)
        {
            yield return LoadOnceRes2("factionbattleui", "EnemyArmyItem", (GameObject go) =>
                {
					enemyArmyItemPrefab = go;
                });
        }

		if (enemyArmySubItemPrefab == null)
        {
            yield return LoadOnceRes2("factionbattleui", "EnemyArmySubItem", (GameObject go) =>
                {
					enemyArmySubItemPrefab = go;
                });
        }

        // The battle figures are created as soon as their prefab arrives: the defence one at +450,
        // and the attack one at -450 with a negative x scale so it is mirrored to face the other
        // side.
        if (attackCityArmyPrefab == null)
        {
            yield return LoadOnceRes2("attackcityui", "AttackCityArmy", (GameObject go) =>
            {
                attackCityArmyPrefab = go;

				defenceArmy = NGUITools.AddChild(armyContainer,attackCityArmyPrefab);
				defenceArmyPos.x = ARMY_INIT_POS_X;
				defenceArmy.transform.localPosition = defenceArmyPos;
				defenceArmy.transform.localScale = new Vector3(.7f,.7f,1f);
				attackArmy = NGUITools.AddChild(armyContainer,attackCityArmyPrefab);
				attackArmyPos.x = -ARMY_INIT_POS_X;
				attackArmy.transform.localPosition = attackArmyPos;
				attackArmy.transform.localScale = new Vector3(-.7f,.7f,1f);
            });
        }


	}

	public IEnumerator LoadOnceRes2(string assetBundleName, string assetName, Action<GameObject> callback = null)
    {
        AssetBundleLoadAssetOperation ablao = null;
		// If the asset bundle manager returns no operation, the coroutine ends without calling the
		// callback, and the target field stays null.
		ablao = AssetBundleManager.LoadAssetAsync(assetBundleName, assetName, typeof(GameObject));
		if (ablao == null)
        {
			yield break;
        }
		// Waits for the nested load to finish before handing the asset to the callback.
		yield return StartCoroutine(ablao);
		if (callback != null)
        {
			callback(ablao.GetAsset<GameObject>());
        }
    }

	public override void LoadRes(GameObject uiObj, BaseUI loadedUI, string param, Action callback)
	{
		base.LoadRes(uiObj, loadedUI, param, callback);

		// Tells UISystem the page can be shown once the base class has loaded its resources.
		UISystem.ReadyForShow(pageGameObject.name, this);
	}

	public override void UnLoadRes()
	{
		base.UnLoadRes();
	}

	public override void OnShow(string param)
	{
		// Cleared on each show so the army info is fetched again.
		hasGetAtkCityArmys = false;
		GameSystem.AttackCityMode = true;
		// The text parameter picks the start page: 0 for the city page, 1 to open the armies page
		// as well. Convert.ToInt32 turns a null string into 0.
		ShowPage(Convert.ToInt32(param));
        // War music plays in every phase except Declare.
        if (AttackCityModel.AttackCityState != AttackCityState.Declare)
        {
            SoundSystem.Instance.PlayBgmAttackCityWar();
        }
	}

	public override void OnClose()
	{
		base.OnClose();
		GameSystem.AttackCityMode = false;
    }

	public void ResetWarVFX()
	{
        // Stops both particle systems and lets CheckWarVFX start them again.
        warMaskSmoke.Stop();
		warThrows.Stop();
		warVFXStart = false;
	}

	public void CheckWarVFX()
	{
		// Starts the war effects once, when the attack figure has reached x >= -200, which is 250
		// units from its start and about 1.67 s at 150 units per second. warVFXStart blocks
		// restarts until ResetWarVFX.
		if (!warVFXStart)
		{
            if (attackArmyPos.x >= -200)
			{
                if (!warMaskSmoke.isPlaying)
			    {
			        warMaskSmoke.GetComponent<ParticleSystem>().Play();
			    }
				if (!warThrows.isPlaying)
				{
					warThrows.GetComponent<ParticleSystem>().Play();
				}
				warVFXStart = true;
			}
		}
	}

	/// <summary>
	/// 城池页 0;行軍页 1;
	/// </summary>
	/// <param name="param">Parameter.</param>
	public void ShowPage(int param)
	{
		// The city always comes from CitySummary, and its type from the city config, so IsPassType
		// and gate checks match the summary the server sent.
		ChosenCityNo = CitySummary.Instance.cityId;
		cityType = (CityType)DataManager.GetCityDatas().GetData(ChosenCityNo).CityType;
		RefreshStateCountDownLabel();
		RefreshDeclareWarAndDefenceFamilys();
		RefreshCityInfos(ChosenCityNo);
		troopDetailPage.SetActive(false);
		RefreshLogs();
		CheckAttackCityState ();
		CheckCityType(IsPassType);
		ownerObj.SetActive(true);
		cityPage.SetActive(true);
		armysPage.SetActive(false);
		rankPage.SetActive(false);
		recallArmyPage.SetActive(false);
		iconContainer.SetActive(true);
		buttonRank.SetActive(false);
		resultAttackWin.SetActive(false);
		resultDefenceWin.SetActive(false);
		RefreshPageBottom();
        // The families tab is set first. The phase branch below may switch to the logs tab.
        DeclareWarMsgChange(true);
		msgTag2.gameObject.SetActive(true);
		normalBottomBar.SetActive(msgTag1.Press);
		dispatchMsg.SetActive(msgTag2.Press);
		glowCity.gameObject.SetActive(true);
		stateMapPage = StateMapUI.Instance.StateMapPage;
		// Reset so a city with no gate troop entry does not keep the previous city's counts.
		if(armyNum != null)
        {
			armyNum = null;
		}
		if (WorldMapModel.gateTroopNum.ContainsKey (ChosenCityNo))
        {
			armyNum = WorldMapModel.gateTroopNum [ChosenCityNo];
		}
        // Places the gate troop markers from armyNum, which may be null.
        cityProperty.InitGateTroopPos(stateMapPage.gateTroopPrefab, armyNum, false);
		
        CheckVFX();

        // While war is being declared there is no dispatch log: the glow and the dispatch tab are
        // hidden, and the family list opens on the side this player's realm would take.
        if (AttackCityModel.AttackCityState == AttackCityState.Declare)
        {
            glowCity.gameObject.SetActive(false);
			DeclareWarMsgChange(true);
			msgTag2.gameObject.SetActive(false);
			if (WorldMapModel.IsMyRealmCity(CitySummary.Instance.cityId))
			{
				TagChangeDefenceOnClick(null);
			}
			else
            {
				TagChangeAttackOnClick(null);
			}
        }
        else
        {
            DeclareWarMsgChange(false);
            DispatchInformationButtonOnClick(null);
            if (AttackCityModel.AttackCityState == AttackCityState.Result)
            {
                resultAttackWin.SetActive(CitySummary.Instance.warResult == 1);
                resultDefenceWin.SetActive(CitySummary.Instance.warResult == 2);
                buttonRank.SetActive(true);
            }
			// The owner panel stays only in Result; in SendArmy, PreWar and InWar it is hidden.
			if(AttackCityModel.AttackCityState != AttackCityState.Result)
			{
				ownerObj.SetActive(false);
			}
        }

		// Gate totals go back to unknown (-1) so old numbers from another city are not shown.
		showAttackerTab = false;
		for (int i = 0; i < 5; i++)
		{
			attackerTotalFightForce [i] = -1;
			defencerTotalFightForce [i] = -1;
		}

        // The daily reward button appears only when CitySummary reports a reward for this city.
        if(CitySummary.Instance.HasDailyReward(ChosenCityNo)){
			buttonDailyReward.SetActive(true);
		}else{
			buttonDailyReward.SetActive(false);
		}
		CreateTroops ();
        // 打开行军界面
        if(param == 1)
        {
			// Opening straight to the armies page uses chosenGateId as it stands, since ShowPage
			// does not change it.
			ShowArmysPage();
		}
	}

	public void CreateTroops()
	{
		// Old summary objects are destroyed before new ones are built, so calling this again does
		// not duplicate them.
		NGUITools.DestroyChildren (troopSummarys.transform);
		myTroopSummarys.Clear ();
		StateMapPage stateMapPage = StateMapUI.Instance.StateMapPage;
		toDeclareCityTroopSummarys = stateMapPage.toDeclareCityTroopSummarys;
		toDefenceCityTroopSummarys = stateMapPage.toDefenceCityTroopSummarys;
		for (int i = 0; i < toDeclareCityTroopSummarys.Count; i++) 
		{
			// This test does not depend on i, so either every troop heading to the declared city
			// gets a copy here, or none does when this city is not the family's declared target.
			if (CitySummary.Instance.cityId == Player.Family.DeclareWarCityId) 
			{
				GameObject swapObj = NGUITools.AddChild (troopSummarys.gameObject, stateMapPage.troopSummaryPrefab);
				MapTroopSummary script = swapObj.GetComponent<MapTroopSummary> ();
				script.troopModel = toDeclareCityTroopSummarys[i].troopModel;
				// The copy shares the state map's troop model and is added to that model's
				// mapTroopSummarys list.
				script.troopModel.mapTroopSummarys.Add (script);
				myTroopSummarys.Add (script);
			}
		}
		for (int i = 0; i < toDefenceCityTroopSummarys.Count; i++)
		{
			if (CitySummary.Instance.cityId == Player.Family.DefenseCityId)
			{
				GameObject swapObj = NGUITools.AddChild (troopSummarys.gameObject, stateMapPage.troopSummaryPrefab);
				MapTroopSummary script = swapObj.GetComponent<MapTroopSummary> ();
				script.troopModel = toDefenceCityTroopSummarys[i].troopModel;
				script.troopModel.mapTroopSummarys.Add (script);
				myTroopSummarys.Add (script);
			}
		}

		// Lays out the new children, which NGUI does not do by itself after AddChild.
		troopSummarys.Reposition();
	}

	public void CheckCityType(bool isPass)
	{
		if (isPass)
		{
			wordsCity.SetActive(false);
			wordsPass.SetActive(true);
			// Direction 1 shows the left-leaning art and 2 the right-leaning art. Any other value
			// leaves both objects as they were.
			passData = DataManager.GetPassData(ChosenCityNo);
			if(passData.Direction == 1)
			{
				rightLeaning.SetActive(false);
				leftLeaning.SetActive(true);
			}
			else if (passData.Direction == 2)
			{
				rightLeaning.SetActive(true);
				leftLeaning.SetActive(false);
			}
			
		}
		else
		{
			wordsCity.SetActive(true);
			wordsPass.SetActive(false);
		}
	}

	public void CheckVFX()
	{
		// Battle effects play only during InWar, while the city page is the visible view (armies
		// and rank pages hidden) and the gate counts are known.
		if (AttackCityModel.AttackCityState == AttackCityState.InWar && !armysPage.activeSelf && !rankPage.activeSelf && armyNum != null)
		{
			cityProperty.PlayBattleVFX(armyNum, CitySummary.Instance.isFire);
		}
		else
		{
			cityProperty.HideBattleVFX();
		}
	}

    /// <summary>
    /// 服务器交战一方 调用方法
    /// </summary>
    /// <param name="armys">Armys.</param>
    public void AttackCityPlayBattleVFX(Dictionary<GateId,int> armys)
    {
        // Reads gate ids 1 to 4 in order. The dictionary must hold all four keys, or the indexer
        // throws KeyNotFoundException.
        List<int> armyList = new List<int>();
        for(int i = 1;i < 5;i++)
        {
            armyList.Add(armys[(GateId)i]);
        }
        cityProperty.PlayBattleVFX(armyList,null);
    }

	public void ShowPageForFamilyUsed(int cityNo)
	{
		// A lighter show path. It refreshes city info and the list mode but sets only
		// mPageVisible; AfterLoadAtlasForFamilyUsed later makes the page visible.
		ChosenCityNo = cityNo; 
		RefreshCityInfos(ChosenCityNo);
		troopDetailPage.SetActive(false);
        CheckAttackCityState ();
        cityPage.SetActive(true);
		iconContainer.SetActive(true);
        mPageVisible = true;
	}

	public void ClosePageForFamilyUsed()
	{
        SetPageVisible(false, 0, 0);
        GameSystem.AttackCityMode = false;
        mPageVisible = false;
	}

    public void CheckAttackCityState()
    {
        // During and after the war, the round progress list replaces the pre-war attacker and
        // defender lists.
        if (AttackCityModel.AttackCityState == AttackCityState.InWar || AttackCityModel.AttackCityState == AttackCityState.Result)
        {
            attackProgress.SetActive(true);
            preAttackers.SetActive(false);
            preDefencers.SetActive(false);
        }
        else
        {
            attackProgress.SetActive(false);
            preAttackers.SetActive(true);
            preDefencers.SetActive(true);
        }
    }

	public void AfterLoadAtlasForFamilyUsed()
	{
        // Acts only when ShowPageForFamilyUsed ran first and set mPageVisible.
        if (mPageVisible)
        {
			hasGetAtkCityArmys = false;
            SetPageVisible(mPageVisible, 0, 0);
            GameSystem.AttackCityMode = true;
        }
	}


	public void Update()
	{
        if (IsVisible)
        {
            // Subtracting 1 instead of resetting keeps the remainder, so a 1.2 s frame leaves 0.2
            // s toward the next tick.
            stateLabelTime += Time.deltaTime;
            if (stateLabelTime >= 1f)
            {
                stateLabelTime -= 1;
                RefreshStateCountDownLabel();
            }
            // The replay advances only while the armies page is open and round data has arrived.
            if (armysPage.activeSelf && acProgressDatas.Count > 0)
            {
                if (!progressStarted)
                {
                    CheckWarProgressStart();
                }
                else
                {
                    if (acPlayIndex < acProgressDatas.Count)
                    {
                        if (warRoundTimer > 0F)
                        {
                            warRoundTimer -= Time.deltaTime;
                            // Adds the round's list item once 1.5 s of the 15 s round have passed,
                            // which lets the figures close in first.
                            if (!hasShowRoundItem && warRoundTimer < WAR_ROUND_INTERVAL - 1.5f)
                            {
                                ShowNextWarProgressItem(acPlayIndex, false);
                            }
                            // The timer is set to -1 before the result is shown, because
                            // ShowNextWarProgressResult may set it to 15 again for the next round.
                            if (warRoundTimer <= 0F)
                            {
                                warRoundTimer = -1F;
                                ShowNextWarProgressResult();
                            }
                        }
                        // Figures keep moving on every frame while rounds remain, even between
                        // timed rounds.
                        UpdateArmyPos();
                    }
                }
            }

			foreach (MapTroopSummary troopSummary in myTroopSummarys)
            {
				// Only troops still marching have their time and info updated.
				if (!troopSummary.troopModel.arrived)
                {
                    troopSummary.troopModel.UpdateMarchTime();
                    troopSummary.troopModel.RefreshMarchInfo();
                }
            }
        }

		// These flags are handled outside the visibility check, so a pending list refresh or wrap
		// still runs once the page is hidden.
		if (needRefreshAttackProgressList == true)
		{
			RefreshAttackProgressList();
            needRefreshAttackProgressList = false;
		}

		if (needWrapContent == true)
		{
			attackProgressWrapcontent.WrapContent();
            needWrapContent = false;
		}
	}

    public void RefreshClouds()
    {
        // With the speed of -7 this moves the clouds by +7 × delta time along x, using unscaled
        // time.
        float dis = CLOUD_MOVE_SPEED * RealTime.deltaTime;
        clouds.MoveRelative(new Vector3(-dis, 0, 0));
    }

    public void RefreshOwnerInfo()
    {
		// Sprite names are built from the numeric icon and outline ids of the owner family.
		cityFamilyIconContent.iconSprite.spriteName = string.Format("realm_icon_0{0}", CitySummary.Instance.icon);
		cityFamilyIconContent.outlineSprite.spriteName = string.Format("flag_{0}", CitySummary.Instance.outline);
        cityFamilyLabel.text = string.Format("{0}", CitySummary.Instance.ownerFamilyName);
        
        Debug.Log("________________________攻城天数"+AttackCityModel.attackCityDay);
    }

	public void RefreshCityInfos(int cityNo)
    {
		// The city name text key is "city_name_" plus the city number.
		cityNameLabel.text = TextManager.GetText("city_name_" + cityNo.ToString());

		RefreshOwnerInfo();            

		CityBelong belong = StateMapUI.Instance.StateMapPage.GetCityBelong(cityNo);
		// Enemy cities are coloured red, the player's own blue, and everything else yellow.
		TerrainCityColor colorType = belong == CityBelong.Other ? TerrainCityColor.Red : belong == CityBelong.Self ? TerrainCityColor.Blue : TerrainCityColor.Yellow;
		cityProperty.CityId = cityNo;
		cityProperty.SetCityTerrain((TerrainId)CitySummary.Instance.GetCityTypeTurnTerrainId(this.cityType), colorType);

        // Mask sprite 1 marks the player's own realm city and 2 any other.
        int maskId = WorldMapModel.IsMyRealmCity(CitySummary.Instance.cityId) ? 1 : 2;
        glowCity.spriteName = string.Format("city_mask_{0}", maskId);

		isOurCity = false;
		if (WorldMapModel.IsMyRealmCity(cityNo))
		{
			isOurCity = true;
        }

		acStateLabel.text = AttackCityModel.GetACStateStr();

        UpdatePreAttackCityFightCount();
	}

	public void ArmyPageSwitchRegionToSendArmy(bool showSendArmy)
	{
		// Send and list regions are mutually exclusive. The bottom bar changes only when the send
		// region opens; closing leaves it to the caller.
		sendArmyRegion.SetActive(showSendArmy);
		armyAndBattleInfoRegion.SetActive(!showSendArmy);
		if(showSendArmy)
		{
			RefreshPageBottom (armyPageSendTroopsBar);
		}
		armyPageTitleSprite.spriteName = string.Format("siege_world0{0}", (int)chosenGateId);
	}

    public void GetAtkCityArmysInfo()
    {
        GONetworkManager.GetAtkCityArmys(HandleAtkCityArmysData);
    }
        
	public void GetCityGatePreWarDataFinish(JsonObject data)
	{
		// Both lists are emptied even when the reply fails, so a failed load shows no stale rows.
		defenceArmyDatas.Clear();
		attackArmyDatas.Clear();
		int code = Convert.ToInt32(data["code"]);
		Debug.Log(string.Format("GetCityGatePreWarDatafinish --------------- with code:{0} data:{1}", code, data));
		if (BaseNetworkManager.CODE_OK == code)
		{
			// All visible items go back to the pool first; RefreshAttackItemCtrl takes them again
			// as needed.
			RemoveAllAttackCityArmyItems();

			int count = 0;
			int maxOrder = 0;
			bool isReCall = false;

			JsonArray arr = data["data"] as JsonArray;
			if (arr != null)
			{
				// The chosen gate's total goes from unknown (-1) to 0 before power is added up.
				if (showAttackerTab)
					attackerTotalFightForce[(int)chosenGateId] = 0;
				else
					defencerTotalFightForce[(int)chosenGateId] = 0;

				foreach (JsonObject army in arr)
				{
					AttackCityArmyData armyData = new AttackCityArmyData();
					armyData.isNPC = false;
					armyData.showAttackerTab = showAttackerTab;
					// boshu is the wave order. maxOrder keeps the largest, so NPC waves can be
					// numbered after player waves.
					armyData.order = Convert.ToInt32(army["boshu"]);
					armyData.serverId = Convert.ToInt32(army["serverid"]);
                    armyData.uid = Convert.ToInt32(army["uid"]);
					armyData.troopId = Convert.ToString(army["troopid"]);
                    armyData.nick = army["nick"].ToString();
                    armyData.familyName = army["name"].ToString();
                    armyData.power = Convert.ToInt32(army["power"]);
					armyData.iconId = Convert.ToInt32(army["icon"]);
					armyData.tArrive = Convert.ToInt64(army["tArrive"]);
					armyData.tProtect = 0;
					armyData.iconScaleId = Convert.ToInt32(army ["frame"]);
					armyData.realm = Convert.ToInt32(army ["realm"]);

					//统计已到达数量
					if (armyData.tArrive - GameSystem.GetCurrentServerTimeLong() <= 0)
						count++;

					// Counts troops whose arrival time is now or past, for the "arrived/max"
					// label.
					maxOrder = maxOrder > armyData.order ? maxOrder : armyData.order;
					// A troop is marked as recalling only while its tRecall time is still in the
					// future.
					if (army.ContainsKey("tRecall"))
                    {
						long tRecall = Convert.ToInt64(army["tRecall"]);
						isReCall = tRecall - GameSystem.GetCurrentServerTimeLong() > 0;
					}
                    else
                    {
                        isReCall = false;
                    }
					armyData.isRecallArmy = isReCall;

                    if (army.ContainsKey("tProtect"))
                    {
                        armyData.tProtect = Convert.ToInt64(army["tProtect"]);
                    }

					if (army.ContainsKey("vip"))
					{
						armyData.VIPLevel = army["vip"].ToString();
					}

					// The side chosen by showAttackerTab when the reply arrives receives the row
					// and its power.
					if(showAttackerTab)
					{
						attackerTotalFightForce[(int)chosenGateId] += armyData.power;
						attackArmyDatas.Add(armyData);
					}
					else 
					{
						defencerTotalFightForce[(int)chosenGateId] += armyData.power;
						defenceArmyDatas.Add(armyData);
					}
				}

				// The label shows arrived troops against the gate limit, for example "3/10" when
				// the limit is 10.
				if(showAttackerTab)
					attSendTroopCountLabel.text = string.Format("{0}/{1}",count,Constant.AC_GATE_SEND_TROOP_COUNT_MAX);
				else
					defSendTroopCountLabel.text = string.Format("{0}/{1}",count,Constant.AC_GATE_SEND_TROOP_COUNT_MAX);

				RefreshArmyPageFightForce();
			}

			// NPC rows always go to the defence list and defence total, whichever tab is open.
			JsonArray npcArr = data["npcTroops"] as JsonArray;
			if (npcArr != null && npcArr.Count != 0)
			{
				foreach (JsonObject npcArmy in npcArr)
				{
					AttackCityArmyData armyData = new AttackCityArmyData();
					armyData.isNPC = true;
					// NPC waves come after player waves: with maxOrder 3, an NPC boshu of 1
					// becomes order 4.
					armyData.order = Convert.ToInt32(npcArmy["boshu"]) + maxOrder; 
					armyData.nick = npcArmy["nick"].ToString();
					armyData.power = Convert.ToInt32(npcArmy["power"]);
					armyData.troopId = npcArmy["_id"].ToString();
					// 1000 is the default icon id; it is replaced only when the row has "icon".
					// NPC rows without "realm" take the city owner's realm.
					armyData.iconId = 1000;
					
					if (npcArmy.ContainsKey("realm"))
						armyData.realm = Convert.ToInt32(npcArmy["realm"]);
					else
						armyData.realm = CitySummary.Instance.ownerRealmId;
					
					if (npcArmy.ContainsKey("icon"))
						armyData.iconId = Convert.ToInt32(npcArmy["icon"]);

					defencerTotalFightForce[(int)chosenGateId] += armyData.power;
					defenceArmyDatas.Add(armyData);
					// count carries on from the player count, so the defence label adds NPCs to
					// arrived player troops.
					count ++;
				}

				preDefencerScrollView.ResetPosition();
				defSendTroopCountLabel.text = string.Format("{0}/{1}",count,Constant.AC_GATE_SEND_TROOP_COUNT_MAX);

				RefreshArmyPageFightForce();
			}

			// Resizes the pooled items for both sides and rebinds them to the new rows.
			RefreshAttackItemCtrl();

			preDefencerScrollView.ResetPosition();
			preAttackerScrollView.ResetPosition();
		}
	}

	public void FalseArmyData(int num)
	{
		for (int i = 0; i < num; i++)
		{
			AttackCityArmyData armyData = new AttackCityArmyData();
			armyData.VIPLevel = i.ToString();

			armyData.isNPC = false;
			armyData.order = i;
			armyData.serverId = i;
			armyData.uid = i;
			armyData.troopId = i.ToString();
			armyData.nick = i.ToString();
			armyData.familyName = i.ToString();
			armyData.power = i;
			armyData.iconId = i;
			armyData.tArrive = i;
			armyData.tProtect = i;
			armyData.showAttackerTab = false;
			armyData.isRecallArmy = false;

			if(showAttackerTab)
			{
				attackerTotalFightForce[(int)chosenGateId] += armyData.power;
				attackArmyDatas.Add(armyData);
			}
			else
			{
				defencerTotalFightForce[(int)chosenGateId] += armyData.power;
				defenceArmyDatas.Add(armyData);
			}
		}
	}

    public void GetAtkCityArmysFinish(JsonObject data)
    {
        int code = Convert.ToInt32(data["code"]);
        Debug.Log (string.Format ("GetAtkCityArmysFinish --------------- with code:{0} data:{1}", code, data));
        if (BaseNetworkManager.CODE_OK == code)
        {
            HandleAtkCityArmysData(data);
            // After the armies data, every send list entry refreshes itself, and then the table
            // and its scroll view are laid out again.
            ArmyGroupItem[] armyGroupItems = preSendArmyList.GetComponentsInChildren<ArmyGroupItem>(); 
            foreach(ArmyGroupItem armyGroupItem in armyGroupItems)
                armyGroupItem.UpdateAll();
            hasGetAtkCityArmys = true;
            RefreshArmyBattlePos();
            preSendArmyList.Reposition();
            preSendArmyList.GetComponentInParent<UIScrollView>().ResetPosition();
        }
    }

    public void HandleAtkCityArmysData(JsonObject data)
    {
        int code = Convert.ToInt32(data["code"]);
        Debug.Log (string.Format ("HandleAtkCityArmysData --------------- with code:{0} data:{1}", code, data));
        if (BaseNetworkManager.CODE_OK == code)
        {
            

        }
    }

    public void ShowArmysPage()
    {
		// The daily sent counts are fetched before the page opens, because SetArmyPageState
		// decides from them whether the send bar appears.
		GONetworkManager.GetSentNum ((jsonData) => {
			int code = Convert.ToInt32(jsonData["code"]);
			Debug.Log (string.Format ("GetSentNumFinish --------------- with code:{0} data:{1}", code, jsonData));
			if (BaseNetworkManager.CODE_OK == code)
			{
				// Counts are updated only when the server includes them; otherwise the old values
				// stay.
				if (jsonData.ContainsKey ("nSiegeAtkSent"))
					Player.NSiegeAtkSent = Convert.ToInt32(jsonData["nSiegeAtkSent"]);
				
				if (jsonData.ContainsKey ("nSiegeDefSent"))
					Player.NSiegeDefSent = Convert.ToInt32(jsonData["nSiegeDefSent"]);

				armyPageTitleSprite.spriteName = string.Format("siege_world0{0}", (int)chosenGateId);
				adjustPosRegion.SetActive(true);
				ArmyPageSwitchRegionToSendArmy(false);
				troopDetailPage.SetActive(false);
				ownerObj.SetActive(false);
				progressChangeTag.SetActive(false);
				// During and after the war the page shows the round replay once the in-war data
				// arrives; before that it shows the troop lists straight away.
				if (AttackCityModel.AttackCityState == AttackCityState.InWar || AttackCityModel.AttackCityState == AttackCityState.Result)
				{
					// After a result on days below 4, a tab is offered to switch back to the troop
					// lists.
					if(AttackCityModel.AttackCityState == AttackCityState.Result && AttackCityModel.attackCityDay<4)
					{
						progressChangeTag.SetActive(true);//战争结束，不在血战阶段
					}
					GONetworkManager.GetCityGateInWarData(isOurCity, ChosenCityNo, (int)chosenGateId, (JsonObject data) =>
						{
							// The progress view is set up before the data is parsed, so the parser
							// works on a cleared, visible list.
							SetArmyPageState(false);
							GetCityGateInWarDataFinish(data);
						});
				}
				else
				{
					SetArmyPageState(true);
				}
			}
		});
    }

	public void SetArmyPageState(bool isArmy)
	{
		armysPage.SetActive(true);
		warMask.SetActive(false);
		// Leaving or entering either mode stops any replay; Update starts it again through
		// CheckWarProgressStart.
		progressStarted = false;
        cityProperty.HideBattleVFX();
		if (isArmy)
		{
			attackProgress.SetActive(false);
			sendArmyMsg.SetActive(true);
			progresArmyMsg.SetActive(false);
			progressChange.Press = false;
			armyChange.Press = true;

            // 判断自己是否有次数
            bool hasCount = false;
            // A send is allowed only below the daily limit for the side this family takes in this
            // city. With a limit of 3 and 2 sent, hasCount is true.
            if (Player.Family.DefenseCityId == CitySummary.Instance.cityId)
            {
                hasCount = Constant.Siege_City_Daily_Send > Player.NSiegeDefSent;
            }
            else if(Player.Family.DeclareWarCityId == CitySummary.Instance.cityId)
            {
                hasCount = Constant.Siege_City_Daily_Send > Player.NSiegeAtkSent;
            }

            // The send bar appears only to families taking part in this city, during SendArmy,
            // with sends left; otherwise the bottom is cleared.
            if ((Player.Family.DefenseCityId == CitySummary.Instance.cityId
                || Player.Family.DeclareWarCityId == CitySummary.Instance.cityId)
                && AttackCityModel.attackCityState == AttackCityState.SendArmy
                && hasCount)
            {
                RefreshPageBottom(armyPageTroopsBar);
            }
            else
            {
                RefreshPageBottom();
			}
			armysPageBlack.SetActive(true);
			battleField.SetActive(false);
			// Loads and shows the attacker list for other cities and the defender list for the
			// player's own city. The side not loaded gets "?????" as its count.
			RefreshACArmyItems(isOurCity == false);
			AttackerTabPressed(isOurCity == false);
			if (isOurCity == false)
			{
				defSendTroopCountLabel.text = "?????";
			}
			else
			{
				attSendTroopCountLabel.text = "?????";
			}
			
			// Totals still at -1 have not been loaded for this gate.
			if(attackerTotalFightForce[(int)chosenGateId] == -1)
				totalAttackFightForceLabel.text = "?????";

			if(defencerTotalFightForce[(int)chosenGateId] == -1)
				totalDefenceFightForceLabel.text = "?????";

			preAttackerScrollView.ResetPosition();
			preDefencerScrollView.ResetPosition();
		}
		else {
			attackProgress.SetActive(true);
			preAttackers.SetActive(false);
			preDefencers.SetActive(false);
			progresArmyMsg.SetActive(true);
			sendArmyMsg.SetActive(false);
			progressChange.Press = true;
			armyChange.Press = false;

            if (AttackCityModel.AttackCityState == AttackCityState.Result && AttackCityModel.attackCityDay < 4)
            {
                progressChangeTag.SetActive(true);//战争结束，不在血战阶段
            }
            
			armysPageBlack.SetActive(false);
			iconContainer.SetActive(false);
			RefreshPageBottom();
			// Neither side tab is pressed in progress mode; the tab handlers ignore clicks during
			// InWar anyway.
			defenceTab.Press = false;
			attackTab.Press = false;
			warMask.SetActive(true);
			attackProgressWrapcontent.SortBasedOnScrollMovement();
            attackProgressScrollView.ResetPosition();
		}
	}

	public void RefreshACArmyItems(bool getAttackData)
	{
        // The reply lands in GetCityGatePreWarDataFinish. That method fills the side given by
        // showAttackerTab when it arrives, not by this argument, so callers set the tab through
        // AttackerTabPressed as well.
        GONetworkManager.GetCityGatePreWarData(!getAttackData, ChosenCityNo, (int)chosenGateId, GetCityGatePreWarDataFinish);
	}

	public void GetCityGateInWarDataFinish(JsonObject data)
	{
		int code = Convert.ToInt32(data["code"]);
		Debug.Log (string.Format ("GetCityGateInWarDataFinish --------------- with code:{0} data:{1}", code, data));
		if (BaseNetworkManager.CODE_OK == code)
		{
            // Every visible round item goes back to the pool before the new rounds are parsed.
            RecycleAllAttackCityProgressItems();
			// tSiegeStart is in ms. AcStartTime keeps it in seconds, and attackCityStartTime keeps
			// the raw ms value.
			AcStartTime = Convert.ToInt64 (data ["tSiegeStart"]) / 1000d;
			SetACStartTimeDateTime (Convert.ToInt64 (data ["tSiegeStart"]));
			// Rounds before this index count as already played and are shown as history with their
			// results.
			acPlayIndex = AttackCityModel.ComputeAcIndex();
            Debug.Log("_____________acPlayIndex111: "+acPlayIndex);
            acProgressDatas.Clear();
            showedACProgressDatas.Clear();
			JsonArray arr = data["data"] as JsonArray;
			foreach (JsonObject progress in arr)
			{
				AttackCityProgressData progressData = new AttackCityProgressData();
				progressData.roundId = Convert.ToInt32(progress["round"]);
				progressData.pkLogId = Convert.ToString(progress["pkLogid"]);
                progressData.attackerName = progress["atkNick"].ToString();
				progressData.defencerName = progress["defNick"].ToString();
				progressData.atkPower = Convert.ToInt32(progress["atkPower"]);
				progressData.defPower = Convert.ToInt32(progress["defPower"]);
				progressData.atkDeadCount = Convert.ToInt32(progress["atkDead"]);
				progressData.defDeadCount = Convert.ToInt32(progress["defDead"]);
				progressData.atkIsWin = Convert.ToInt32(progress["atkIsWin"]) == 1;
				progressData.atkIcon = Convert.ToInt32(progress["atkIcon"]);
				progressData.atkFrameIcon= Convert.ToInt32(progress["atkFrame"]);
				progressData.defFrameIcon= Convert.ToInt32(progress["defFrame"]);
				if (progress.ContainsKey ("defVip"))
					progressData.defVipLevel = Convert.ToInt32 (progress ["defVip"]);
				if (progress.ContainsKey ("atkVip"))
					progressData.atkVipLevel = Convert.ToInt32 (progress ["atkVip"]);
				// Defender icon id falls back to 1000 when "defIcon" is missing.
				if (progress.ContainsKey ("defIcon"))
					progressData.defIcon = Convert.ToInt32 (progress ["defIcon"]);
				else
					progressData.defIcon = 1000;

				acProgressDatas.Add(progressData);
			}
			AttProgressArmyNum = Convert.ToInt32(data["atkTroopNum"]);
			DefProgressArmyNum = Convert.ToInt32(data["defTroopNum"]);

			// Server totals for the whole gate. Replayed rounds then subtract losses from these,
			// starting with the round at acPlayIndex.
			acProgressTotalAtkPower = Convert.ToInt32(data["atkPowerTotal"]);
			acProgressTotalDefPower = Convert.ToInt32(data["defPowerTotal"]);
            

            
            totalDefenceFightForceLabel.text = acProgressTotalDefPower.ToString();
            totalAttackFightForceLabel.text = acProgressTotalAtkPower.ToString();
            
			// Takes away the loser's power of the round at acPlayIndex, if that round exists,
			// before the replay starts.
			RefreshProgressFightForce(acPlayIndex);
			// Both figures go back to their starting sides, and the effects stop, ready for the
			// first replayed round.
			defenceArmyPos.x = ARMY_INIT_POS_X;
			defenceArmy.transform.localPosition = defenceArmyPos;
			attackArmyPos.x = -ARMY_INIT_POS_X;
			attackArmy.transform.localPosition = attackArmyPos;
			ResetWarVFX();

			// With no rounds, the prompt says why. For the inner city it depends on warResult (1
			// gives the no-defender text). For a gate it names whichever side had zero power,
			// attackers checked first.
			if(acProgressDatas.Count > 0)
            {
				battleFieldPrompt.text = string.Empty;
			}
			else if (chosenGateId == GateId.InnerCity)
            {
                if (CitySummary.Instance.warResult == 1)
                {
                    battleFieldPrompt.text = TextManager.GetText("ac_no_defencer_inner_city");
                }
                else
                {
                    battleFieldPrompt.text = TextManager.GetText("ac_no_attacker_inner_city");
                }
            }
            else if (acProgressTotalAtkPower <= 0)
            {
				battleFieldPrompt.text = TextManager.GetText("ac_no_attacker_gate");
            }
            else if (acProgressTotalDefPower <= 0)
            {
				battleFieldPrompt.text = TextManager.GetText("ac_no_defencer_gate");
            }
			
			// Logs are cut to the rounds played so far, so they do not run ahead of the replay.
			CitySummary.Instance.RefreshLogDatas(acPlayIndex);
			RefreshLogs();
		}


	}

    public void Test01(int i)
    {
        AttackCityProgressData progressData = new AttackCityProgressData();
        progressData.roundId = i;
        progressData.pkLogId = i.ToString();
        progressData.attackerName = i.ToString();
        progressData.defencerName = i.ToString();
        progressData.atkPower = i;
        progressData.defPower = i;
        progressData.atkDeadCount = i;
        progressData.defDeadCount = i;
        progressData.atkIsWin = i == 1;
        progressData.atkIcon = i;
        progressData.defIcon = 1000;
        acProgressDatas.Add(progressData);
    }

	public void CheckWarProgressStart()
	{
		// Waits while the war has not reached this gate's first round. For example, if the first
		// round has roundId 4 and acPlayIndex is 2, then 3 > 2 and it waits; Update calls this
		// each frame until acPlayIndex reaches 3.
		if(acProgressDatas[0].roundId - 1 > acPlayIndex)
        {
			if (chosenGateId == GateId.InnerCity)
			{
				battleFieldPrompt.text = TextManager.GetText("ac_inner_city_not_battle");
			}
		}
        else
        {
            progressStarted = true;
            defenceArmy.SetActive(true);
            attackArmy.SetActive(true);
            // Starts a full 15 s round, and the first matchup picks both figures afresh.
            warRoundTimer = WAR_ROUND_INTERVAL;
            isFirstBattle = true;
            if (AttackCityModel.AttackCityState == AttackCityState.InWar || AttackCityModel.AttackCityState == AttackCityState.Result)
            {
                // History rounds are added with results before the live round's figures are set
                // up. If every round is already past, only the final prompt is shown.
                ShowHistoryWarProgressArmy();
                if (acPlayIndex < acProgressDatas.Count)
                {
                    ShowNextWarProgressArmy();
                }
                else
                {
                    RefreshBattleFieldPrompt();
                }
            }
        }
	}

	public void RefreshBattleFieldPrompt()
    {
        // When the last round is the city's final PK round, the outcome comes from warResult;
        // otherwise from who won the last round. The text also depends on whether the gate is the
        // inner city.
        if(acProgressDatas[acProgressDatas.Count - 1].roundId == CitySummary.Instance.totalPKRound)
        {
            if (CitySummary.Instance.warResult == 1)
            {
                if (chosenGateId == GateId.InnerCity)
                {
					battleFieldPrompt.text = TextManager.GetText("ac_all_defencer_dead");
                }
                else
                {
					battleFieldPrompt.text = TextManager.GetText("ac_gate_retreat_both");
                }
            }
            else
            {
                if (chosenGateId == GateId.InnerCity)
                {
					battleFieldPrompt.text = TextManager.GetText("ac_all_attacker_dead");
                }
                else
                {
					battleFieldPrompt.text = TextManager.GetText("ac_gate_stand");
                }
            }
		}
		else if(acProgressDatas[acProgressDatas.Count - 1].atkIsWin)
        {
			if (chosenGateId == GateId.InnerCity)
			{
				battleFieldPrompt.text = TextManager.GetText("ac_all_defencer_dead");
			}
			else
			{
				battleFieldPrompt.text = TextManager.GetText("ac_gate_lose");
			}
        }
        else
        {
			if (chosenGateId == GateId.InnerCity)
			{
				battleFieldPrompt.text = TextManager.GetText("ac_all_attacker_dead");
			}
			else
			{
				battleFieldPrompt.text = TextManager.GetText("ac_gate_stand");
			}
        }
    }

	public void ShowNextWarProgressResult()
    {
		if (acPlayIndex < acProgressDatas.Count)
		{
			// Marks the round as finished and tells every visible item to redraw its result. Then
			// the loser's power is taken from the totals and the logs catch up to this round.
			acProgressDatas[acPlayIndex].needShowResult = true;
			for (int i = 0; i < usedAttackProgressItemList.Count; i++)
			{
				usedAttackProgressItemList[i].ShowResult();
			}
			RefreshProgressFightForce(acPlayIndex);

            CitySummary.Instance.RefreshLogDatas(acPlayIndex);
            RefreshLogs();

			// Moves to the next round. If one remains it gets a fresh 15 s timer and new figures.
			++ acPlayIndex;
			if (acPlayIndex < acProgressDatas.Count)
			{
				warRoundTimer = WAR_ROUND_INTERVAL;
				ShowNextWarProgressArmy();
			}
			else
			{
                // After the last round: if it was the city's final PK round both figures leave;
                // otherwise only the loser does. An attacker win hides the defence figure.
                bool nextIsEnd = (acProgressDatas[acProgressDatas.Count - 1].roundId == CitySummary.Instance.totalPKRound);
                if(nextIsEnd)
                {
                    defenceArmy.SetActive(false);
                    attackArmy.SetActive(false);
                }
                else
                {
                    bool atkIsWin = acProgressDatas[acPlayIndex - 1].atkIsWin;
                    if (atkIsWin)
                    {
                        defenceArmy.SetActive(false);
                    }
                    else
                    {
                        attackArmy.SetActive(false);
                    }
                }
				ResetWarVFX();
				RefreshBattleFieldPrompt();
			}
		}
    }

	public void ShowNextWarProgressArmy()
    {
        if (acPlayIndex < acProgressDatas.Count)
        {
            // The first matchup draws both soldier types at random from the InfantryElvMax to
            // GeneralElvMax range, with one shared elv value.
            if (isFirstBattle)
            {
                isFirstBattle = false;
                int elv = BeltaVel.Tool.RandomTool.IntRange(0, 1);
				var sId = BeltaVel.Tool.RandomTool.IntRange((int)SoldierId.InfantryElvMax, (int)SoldierId.GeneralElvMax);
                InitArmy(true, (SoldierId)sId, elv);
				sId = BeltaVel.Tool.RandomTool.IntRange((int)SoldierId.InfantryElvMax, (int)SoldierId.GeneralElvMax);
                InitArmy(false, (SoldierId)sId, elv);
            }
            else
            {
                // Later rounds redraw only the side that lost the previous round. atkIsWin true
                // passes defenceSide = true, so the beaten defence figure is replaced at +450
                // while the winner stays where it is.
                bool atkIsWin = acProgressDatas[acPlayIndex - 1].atkIsWin;
				var sId = BeltaVel.Tool.RandomTool.IntRange((int)SoldierId.InfantryElvMax, (int)SoldierId.GeneralElvMax);
                int elv = BeltaVel.Tool.RandomTool.IntRange(0, 1);
                InitArmy(atkIsWin, (SoldierId)sId, elv);
            }
            SoundSystem.Instance.PlayBattleSFX("sfx_battle1_2");
            BeltaVel.Tool.CoroutineTool.DoCoroutine(PlayBattleSoundDelay());

            // Lets Update add this round's list item again, 1.5 s into the new timer.
            hasShowRoundItem = false;
        }
    }
    public IEnumerator PlayBattleSoundDelay()
    {
        yield return new WaitForSeconds(1f);

        // The second sound plays one second later, and only if the page is still visible.
        if  (this.IsVisible) 
        {
            SoundSystem.Instance.PlayBattleSFX("sfx_battle1_3");
        }
    }
	public void ShowHistoryWarProgressArmy()
    {
		attackProgressWrapcontent.SortBasedOnScrollMovement();
        attackProgressScrollView.ResetPosition();

        // Rebuilds the revealed list from scratch with every round before acPlayIndex, and each
        // one takes its loss off the totals. The index check guards against acPlayIndex running
        // past the list.
        showedACProgressDatas.Clear();
		for (int i = 0; i < acPlayIndex; i++)
		{
			if (i < acProgressDatas.Count)
				ShowNextWarProgressItem(i, true);
		}
    }

	public void ShowNextWarProgressItem(int index, bool showResult = false)
    {
		AttackCityProgressData data = acProgressDatas[index];
		data.needShowResult = showResult;
		showedACProgressDatas.Add(data);
		// Once the pool holds six items the content is pinned to the bottom, so the latest round
		// stays in view; before that it is pinned to the top.
		if (usedAttackProgressItemList.Count >= Max_AttackProgress_Count)
		{
			attackProgressScrollView.contentPivot = UIWidget.Pivot.Bottom;
			attackProgressScrollView.ResetPosition();
		}
		else
		{
			attackProgressScrollView.contentPivot = UIWidget.Pivot.Top;
			attackProgressScrollView.ResetPosition();
		}
		// History rounds take their loss off the totals straight away. A live round past the sixth
		// gets a wrap on the next frame instead.
		if(showResult)
			RefreshProgressFightForce(index);
		else if (showedACProgressDatas.Count > Max_AttackProgress_Count)
		{
            needWrapContent = true;
		}
		hasShowRoundItem = true;
		RefreshAttackProgressList();
		attackProgressScrollView.ResetPosition();
	}

	public void RefreshAttackProgressList()
    {
		// Keeps min(6, revealed) pooled items. minIndex -(n-1) with maxIndex 0 lets realIndex 0 be
		// the first revealed round and -k the k-th; with 8 revealed, minIndex is -7 and six items
		// scroll over them.
		int showCount = Max_AttackProgress_Count < showedACProgressDatas.Count ? Max_AttackProgress_Count : showedACProgressDatas.Count;
        int countDff = showCount - usedAttackProgressItemList.Count;
		if (countDff >= 0)
		{
			for (int i = 0; i < countDff; i++)
			{
				AddAttackProgressItem();
			}
		}
		else
		{
			for (int i = 0; i < -countDff; i++)
			{
				RecycleAttackProgressItem();
			}
		}
		attackProgressWrapcontent.minIndex = -(showedACProgressDatas.Count - 1);
		attackProgressWrapcontent.maxIndex = 0;
		attackProgressWrapcontent.SortBaseOnScrollMovementAppropriately ();
	}

	public void AddAttackProgressItem()
	{
		AttackCityProgressItem item = null;
		if (recycledAttackProgressItemQueue.Count > 0)
		{
			// Reuses a pooled item when one is free; otherwise it instantiates the prefab under
			// the wrap content. Either way the item is tracked as in use.
			item = recycledAttackProgressItemQueue.Dequeue();
			item.transform.parent = attackProgressWrapcontent.transform;
			usedAttackProgressItemList.Add(item);
		}
		else
		{
			GameObject newItem = NGUITools.AddChild(attackProgressWrapcontent.gameObject, attackCityProgressItemPrefab);
			item = newItem.GetComponent<AttackCityProgressItem>();
			usedAttackProgressItemList.Add(item);
		}
	}

	public void RecycleAttackProgressItem()
	{
		if (usedAttackProgressItemList.Count > 0)
		{
			// Always gives back the first item in use, moving it under recycle so it is no longer
			// in the wrap content.
			AttackCityProgressItem swapItem = usedAttackProgressItemList[0];
			swapItem.transform.parent = recycle;
			usedAttackProgressItemList.Remove(swapItem);
			recycledAttackProgressItemQueue.Enqueue(swapItem);
		}
	}

	public void InitializeAttackProgressItem(GameObject itemObj, int wrapIndex, int realIndex)
	{
		// realIndex is 0 or negative. Its negation is the data index, and indexes outside the
		// revealed list are ignored so the item keeps its old content.
		if (-realIndex >= 0 && -realIndex < showedACProgressDatas.Count)
		{
			AttackCityProgressItem item = itemObj.GetComponent<AttackCityProgressItem>();
			item.SetAttackCityData(showedACProgressDatas[-realIndex]);
			// Bounds are marked stale because the item's content, and so possibly its size,
			// changed.
			attackProgressScrollView.InvalidateBounds();
		}
	}

	public void InitPreAttackerItem(GameObject itemObj, int wrapIndex, int realIndex)
	{
		// Same index mapping as the progress list: realIndex 0 is attackArmyDatas[0], -1 is [1],
		// and so on.
		if (-realIndex >= 0 && -realIndex < attackArmyDatas.Count)
		{
            AttackCityArmyItem item = itemObj.GetComponent<AttackCityArmyItem>();
            item.SetAttackCityArmyData(attackArmyDatas[-realIndex]);
			preAttackerScrollView.InvalidateBounds();
        }
	}

    public void InitPreDefencerItem(GameObject itemObj, int wrapIndex, int realIndex)
    {
        if (-realIndex >= 0 && -realIndex < defenceArmyDatas.Count)
        {
            AttackCityArmyItem item = itemObj.GetComponent<AttackCityArmyItem>();
            item.SetAttackCityArmyData(defenceArmyDatas[-realIndex]);
            preDefencerScrollView.InvalidateBounds();
        }
    }

    public void RefreshAttackItemCtrl()
    {
        RefreshAttackItem(true);
        RefreshAttackItem(false);
    }

    public void RefreshAttackItem(bool isAtt)
    {
		List<AttackCityArmyData> datas;
		List<AttackCityArmyItem> items;
		UIWrapContent warpContent;
		if (isAtt)
		{
			datas = attackArmyDatas;
			items = attackArmyItems;
			warpContent = preAttackerWrapcontent;
		}
		else
		{
			datas = defenceArmyDatas;
			items = defenceArmyItems;
			warpContent = preDefencerWrapcontent;
		}

		// At most six rows per side are instantiated; the wrap content reuses them for longer
		// lists.
		int showCount = 6 < datas.Count ? 6 : datas.Count;
		int countDff = showCount - items.Count;
		if (countDff >= 0)
		{
			for (int i = 0; i < countDff; i++)
			{
				items.Add(AddAttackCityArmyItem(warpContent));
			}
		}
		else
		{
			for (int i = 0; i < -countDff; i++)
			{
				RecycleAttackCityArmyItem(items);
			}
		}
		// The negative index range covers every data row, not just the visible items.
		warpContent.minIndex = -(datas.Count - 1);
		warpContent.maxIndex = 0;

		warpContent.SortBaseOnScrollMovementAppropriately();
		warpContent.SortBasedOnScrollMovement();
    }

	public void RefreshProgressFightForce(int index)
	{
		// Inner city numbers stay hidden for the whole replay.
		if (chosenGateId == GateId.InnerCity)
		{
			totalAttackFightForceLabel.text = "?????";
			totalDefenceFightForceLabel.text = "?????";
			attackProgresArmyLabel.text = "?????";
			defenceProgresArmyLabel.text = "?????";
		}
		else if (index < acProgressDatas.Count)
		{
			// Only the loser's total drops by that side's power in the round. For example, with a
			// defence total of 5000 and an attacker win where defPower is 1200, the label shows
			// 3800. Totals never go below 0.
			if (acProgressDatas[index].atkIsWin)
			{
				acProgressTotalDefPower -= acProgressDatas[index].defPower;
				if (acProgressTotalDefPower < 0)
				{
					acProgressTotalDefPower = 0;
				}
				totalDefenceFightForceLabel.text = acProgressTotalDefPower.ToString();
			}
			else
			{
				acProgressTotalAtkPower -= acProgressDatas[index].atkPower;
				if (acProgressTotalAtkPower < 0)
				{
					acProgressTotalAtkPower = 0;
				}
				totalAttackFightForceLabel.text = acProgressTotalAtkPower.ToString();
			}
		}
	}

	//技能点击
	public void ButtonHeroGroupOnClick()
	{
		SoundSystem.Instance.PlayUISFX("sfx_button_press"); 

	}

    public void CityGateOnClick(GameObject obj)
    {
        SoundSystem.Instance.PlayUISFX("sfx_button_press"); 
        // The gate comes from the clicked object's Tag component.
        chosenGateId = (GateId)obj.GetComponent<BeltaVel.Common.Tag>().intValue;
		// Gates cannot be opened while war is being declared.
		if (AttackCityModel.AttackCityState == AttackCityState.Declare)
		{
			
		}
		else if (AttackCityModel.AttackCityState != AttackCityState.InWar &&
			AttackCityModel.AttackCityState != AttackCityState.Result && chosenGateId == GateId.InnerCity && isOurCity == false)
		{
			if (IsPassType)
			{
				UISystem.ShowDialog(TextManager.GetText("ac_only_attack_pass_gate"));
			}
			else
			{
				UISystem.ShowDialog(TextManager.GetText("ac_only_attack_gate"));
			}
			
		}
		else
		{
			if(IsPassType)
			{
				passData = DataManager.GetPassData(ChosenCityNo);
				// Passes have only two usable gates. Direction 1 ignores EastGate or gate value 3,
				// and direction 2 ignores SouthGate or gate value 4; the click then does nothing.
				if (passData.Direction == 1)
				{
					if(chosenGateId == GateId.EastGate ||(int)chosenGateId == 3)
						return;
				}
				if (passData.Direction == 2)
				{
					if(chosenGateId == GateId.SouthGate ||(int)chosenGateId == 4)
						return;
				}
			}
			ShowArmysPage ();
		}
    }

    public void DeclareWarOnClick()
    {
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        SoundSystem.Instance.PlayBattleSFX("sfx_battle1_1");
        // Checks run in order: the city is open for siege, the family permission for declaring,
        // the family level, and then whether the march arrives before the final send deadline.
        if (Player.OpendACCityId.Contains(ChosenCityNo))
        {
            if (Player.Family.CheckMyPermission(Convert.ToInt32(Family.luaFamilyPermission["declareWar"])))
            {
                if (Player.Family.GetMyFamilyLevel() >= Constant.Family_Siege_Level)
                {
                    if (CanArrive(true, ChosenCityNo))
                    {
                        // declarePathCost is multiplied by 60000 to get ms for the duration text.
                        // CanArrive has just recalculated it.
                        string tempStr = CommonTools.TimeToFormat2(GridMapModels.myFamilyGridMapModel.declarePathCost * 60000, false, true, true);//行军时间
                        UISystem.ShowDialog(string.Format(TextManager.GetText("ac_marching_time"),(tempStr + "\n"))+ string.Format(TextManager.GetText("ac_confirm_declare"), cityNameLabel.text), string.Empty, ConfirmStyle.YesNo, XiaoChanStyle.normal, DeclareConfirmCallback, DeclareCloseCallback);
                    } 
                    else
                    {
                        GridMapModels.myFamilyGridMapModel.ClearPaths(true);
                        UISystem.ShowDialog(TextManager.GetText("ac_declare_overstep_march_time"));
                    }
                }
                else
                {
                    UISystem.ShowDialog(string.Format(TextManager.GetText("ac_family_level_low"),Constant.Family_Siege_Level));
                }
            }
            else
            {
                UISystem.ShowDialog(TextManager.GetText("only_family_owner_can_declare"));
            }



        }
        else if( DataManager.GetCityData(CitySummary.Instance.cityId).CityType== (int)CityType.Castle)
		{
			UISystem.ShowDialog(TextManager.GetText("ac_this_city_not_open_for_state_capital"));
		}
		else
        {
            UISystem.ShowDialog(TextManager.GetText("ac_this_city_not_open_ac"));
        }


    }

    public void DeclareConfirmCallback(bool result)
    {
        if (result)
        {
            // Sends the path cost times 60 with the request. Declining clears the drawn march
            // paths.
            GONetworkManager.AcDeclareWar(ChosenCityNo, isOurCity, GridMapModels.myFamilyGridMapModel.declarePathCost*60, AcDeclareWarFinish);
        }
        else
        {
            GridMapModels.myFamilyGridMapModel.ClearPaths(true);
        }
    }

	public void DeclareCloseCallback()
	{
		GridMapModels.myFamilyGridMapModel.ClearPaths(true);
	}
    public void AcDeclareWarFinish(JsonObject data)
    {
        int code = Convert.ToInt32(data["code"]);
        Debug.Log(string.Format("AcDeclareWarFinish --------------- with code:{0} data:{1}", code, data));
        if (BaseNetworkManager.CODE_OK == code)
        {
            // The player's own family is added to the local declare list at once, so the list
            // shows it without another fetch.
            EnterWarFamily family = new EnterWarFamily();
            family.familyId = Player.Family.GetMyFamilyID();
            if (Player.Family != null)
            {
                family.familyName = Player.Family.GetMyFamilyName();
            }
            CitySummary.Instance.declareFamilys.Add(family);
            RefreshDeclareWarAndDefenceFamilys();
            if (Player.Family != null)
            {
                Player.Family.DeclareWarCityId = ChosenCityNo;
            }
            StateMapUI.Instance.RefreshDeclareDefenceButton();
            RefreshPageBottom();
            UISystem.ShowDialog(string.Format(TextManager.GetText("ac_declare_war_success"), cityNameLabel.text));
			// Switching to the attack tab also fetches the attacker family list again and
			// refreshes the bottom button.
			TagChangeAttackOnClick(null);
        }
    }

    public void RefreshDeclareWarAndDefenceFamilys()
    {
        string tempDeclareFamilys = string.Empty;
        string tempDefenceFamilys = string.Empty;
        int declareNum = 0, defenceNum = 0;
        foreach (EnterWarFamily declareFamily in CitySummary.Instance.declareFamilys)
        {
            tempDeclareFamilys = string.Format("{0}{1}\n", tempDeclareFamilys, string.Format("{0}", declareFamily.familyName));
            declareNum += 1;
        }

        foreach (EnterWarFamily defenceFamily in CitySummary.Instance.defenseFamilys)
        {
            tempDefenceFamilys = string.Format("{0}{1}\n", tempDefenceFamilys, string.Format("{0}", defenceFamily.familyName));
            defenceNum += 1;
        }
        declareWarFamilysScrollView.ResetPosition();
    }

	public void CloseOnClick(GameObject obj)
	{
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
		// Closes the innermost view first: the armies page, else the rank page, else the whole
		// screen. The phase is then fetched again and effects rechecked, since the city page may
		// be visible again.
		if (armysPage.activeSelf)
		{
			ArmysPageCloseOnClick(null);
        }
		else if (rankPage.activeSelf)
		{
			cityPage.SetActive (true);
			rankPage.SetActive (false);
		}
		else
		{
			ExitPage(true);
		}
        GONetworkManager.GetAttackCityState(GetAttackCityStateCallback);
		CheckVFX ();
	}

	public void ExitPage(bool toStateMap = true)
	{
		UISystem.ClosePage(name, false);
		if (toStateMap)
		{
            if (AttackCityModel.enterBattleField)
            {
                // The state map parameter is "state|2|city" after entering from the battlefield,
                // and "state|2" otherwise.
                UISystem.OpenPage("StateMapUI", string.Empty, true, string.Format("{0}|{1}|{2}", StateMapUI.CurrentStateId, 2, CitySummary.Instance.cityId));
            }
            else
            {
                UISystem.OpenPage("StateMapUI", string.Empty, false, string.Format("{0}|{1}", StateMapUI.CurrentStateId , 2));
            }
		}
		else
		{
            // Without a return to the state map, the state map is closed and the world map is
            // opened through Lua.
            StateMapUI.Instance.CloseStateMapUI();
            LuaFramework.Util.CallMethod("WorldMap3DCtrl.Open");
		}
	}

	public void AttackerTabPressed(bool attackPressed)
	{
        attackTab.Press = attackPressed;
        defenceTab.Press = !attackPressed;

        // Only one side's list is visible at a time.
        showAttackerTab = attackPressed;
        preAttackers.SetActive(attackPressed);
        preDefencers.SetActive(!attackPressed);
	}
    public void AttackerTabOnClick(GameObject obj)
    {
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        ShowAdjustArmyPosSaveDialog(false);

        bool isChange = false;
		// Side tabs are locked during InWar, and in Result while the progress view is active.
		if (AttackCityModel.AttackCityState == AttackCityState.InWar)
        {
			isChange = true;
        }
		else if (AttackCityModel.AttackCityState == AttackCityState.Result)
        {
			isChange = progressChange.Press;
        }

        if (!isChange)
        {
            // Data is fetched again only when the view actually switches from defenders to
            // attackers.
            if (!showAttackerTab)
			{
                RefreshACArmyItems(true);
            }
			AttackerTabPressed(true);
            RefreshArmyPageFightForce();
        }
    }


    public void DefencerTabOnClick(GameObject obj)
    {
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        ShowAdjustArmyPosSaveDialog(false);

		bool isChange = false;
		if (AttackCityModel.AttackCityState == AttackCityState.InWar)
		{
			isChange = true;
		}
		else if (AttackCityModel.AttackCityState == AttackCityState.Result)
		{
			isChange = progressChange.Press;
		}

		if (!isChange)
		{
			// Only the owner's side can see the defender list.
			if (isOurCity)
			{
                if (showAttackerTab)
				{
                    RefreshACArmyItems(false);
                }
				AttackerTabPressed(false);
                RefreshArmyPageFightForce();
            }
            else
            {
                UISystem.ShowDialog(TextManager.GetText("only_own_family_can_see"));
            }
        }
    }

    public void RefreshArmyPageFightForce()
    {
		// Gate 0 means no gate is chosen, so both totals are hidden.
		if (chosenGateId > 0)
		{
			if (attackerTotalFightForce [(int)chosenGateId] != -1)
				totalAttackFightForceLabel.text = string.Format(TextManager.GetText("ac_total_fighting_capacity"),attackerTotalFightForce [(int)chosenGateId].ToString());

			// Other cities' defender totals are always hidden, even when loaded.
			if (isOurCity)
			{
				if (defencerTotalFightForce [(int)chosenGateId] != -1)
					totalDefenceFightForceLabel.text = string.Format(TextManager.GetText("ac_total_fighting_capacity"),defencerTotalFightForce [(int)chosenGateId].ToString());
			}
			else
			{
				totalDefenceFightForceLabel.text = "?????";
			}
		}
		else
		{
			totalAttackFightForceLabel.text = "?????";
			totalDefenceFightForceLabel.text = "?????";
		}
    }

	public void GoToArmyGroup(bool yes)
	{
		if (yes)
		{
			// Opens the army group screen with a return target back to this screen.
			UISystem.OpenPage("ArmyGroupUI","AttackCityUI", false,string.Format("config_for|{0}|{1}",TextManager.GetText("return_to_attackCity"),"ReturnToAttackCity"));
		}
	}

	public void ArmysPageArrangeTroopsButtonOnClick(GameObject obj)
	{
		chosenSendTroopID= attackCitySwitchLegion.GetCurrentLegionIndex();
		// -1 means no legion is available, so the player is offered the army group screen instead.
		if (chosenSendTroopID == -1)
		{   
			Debug.Log("___________chosenSendTroopID______" + chosenSendTroopID.ToString());
			UISystem.ShowDialog(TextManager.GetText("ac_no_fighting_legion"), String.Empty, ConfirmStyle.YesNo, XiaoChanStyle.normal, GoToArmyGroup);
			RefreshPageBottom();
			return;
		}

		if (Player.Family != null)
		{
		    chosenLeg = GameSystem.GetLegion(chosenSendTroopID);
			// Handlers are assigned rather than added, so opening this again does not stack them.
			attackCitySwitchLegion.Event_OnGoConfig = AttackCitySwitchLegionOnClick;
			attackCitySwitchLegion.Event_OnSelected = AttackCitySwitchLegionChange;
		    troopDetailData.Black_Callback = AttackCityTroopDetailBlackCallback;
		    attackCitySwitchLegion.ResetWithUnlockedLegions();
		    attackCitySwitchLegion.legionNameLabel.text = chosenLeg.LegionName;
            RefreshPageBottom(armyPageSendTroopsBar);
		    // Selecting the legion opens the detail page and fills it.
		    AttackCitySwitchLegionChange(chosenLeg);

		}
		else
		{
			UISystem.ShowDialog(TextManager.GetText("ac_no_family_no_attack"));
		}
	}

	public void AttackCitySwitchLegionChange(Legion legion)
	{
		troopDetailPage.SetActive(true);
		Debug.Log (legion.LegionIndex);
		// Whichever legion is picked becomes the one sent.
		chosenSendTroopID = legion.LegionIndex;
		RefreshTroopDetailPage();
	}

	public void AttackCitySwitchLegionOnClick()
	{
		UISystem.OpenPage("ArmyGroupUI","AttackCityUI", false,string.Format("config_for|{0}|{1}",TextManager.GetText("return_to_attackCity"),"ReturnToAttackCity"));
	}

	public void AttackCityTroopDetailBlackCallback()
	{
		RefreshPageBottom(armyPageTroopsBar);
	}

	public void RefreshTroopDetailPage()
	{
		Legion legion = GameSystem.GetLegion(chosenSendTroopID);
		troopDetailData.Show(Player.UID.ToString(), Player.ServerId, legion, Player.PlayerName, Player.HeadIconId, true);
	}

	public void RecallArmyPageRecallButtonOnClick(GameObject obj)
	{
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
	}

	public void ArmysPageForceFightButtonOnClick(GameObject obj)
    {
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
		// The force-fight prompt needs at least one of resource 9011.
		if (GameSystem.Resources[(ResourceId)9011].Count > 0)
		{
			UISystem.ShowDialog(TextManager.GetText("ac_force_fight_prompt"), string.Empty, ConfirmStyle.YesNo, XiaoChanStyle.normal, ForceFightConfirm);
		}
		else
		{
			UISystem.ShowDialog(TextManager.GetText("ac_force_fight_need_res"));
		}
    }

	public void ForceFightConfirm(bool result)
	{
		if (result)
		{
            AttackCityArmyItem swap =null;
			foreach (AttackCityArmyItem item in attackArmyItems)
            {
				swap = item;
			}
			if(swap != null)
			{
				return;
			}
			UISystem.ShowDialog(TextManager.GetText("ac_no_last_pos"));
		}
	}

	public void ArmysPageSendTroopsButtonOnClick(GameObject obj)
	{
		SoundSystem.Instance.PlayUISFX("sfx_button_press");
		// Checks in order: the player has a family, the chosen legion has troops, the family takes
		// part in this city, and the gate is allowed.
		if (Player.Family == null)
		{
			UISystem.ShowDialog(TextManager.GetText("ac_no_family_no_attack"));
			return;
		}
        chosenSendTroopID = attackCitySwitchLegion.GetCurrentLegionIndex();
        Debug.Log("___________chosenSendTroopID___2___" + chosenSendTroopID.ToString());
		if (GameSystem.Instance.CheckHasArmy(chosenSendTroopID))
		{
			if (Player.Family.DeclareWarCityId == ChosenCityNo ||
			    Player.Family.DefenseCityId == ChosenCityNo)
			{
				// On the player's own city every gate, inner city included, can get troops.
				if (IsSelfCity)
				{
					SendTroopsCallBack();
				}
				else if (chosenGateId == GateId.InnerCity)
				{
					if (IsPassType)
					{
						UISystem.ShowDialog(TextManager.GetText("ac_only_attack_pass_gate"));
					}
					else 
					{
						UISystem.ShowDialog(TextManager.GetText("ac_only_attack_gate"));
					}
				}
				else
				{
					SendTroopsCallBack();
				}
			}
			else
			{
				UISystem.ShowDialog(TextManager.GetText("ac_no_declare_no_attack"));
			}
		}
		else
		{
            // No message when no legion is selected (-1); otherwise the legion has no soldiers.
            chosenSendTroopID = attackCitySwitchLegion.GetCurrentLegionIndex();
            Debug.Log("___________tempTroopId____3__" + chosenSendTroopID.ToString());
            if (chosenSendTroopID != -1)
			{
                UISystem.ShowDialog(TextManager.GetText("ac_no_choice_soldier"));
			}
		}
	}

	public void CheckSendTroops(bool confirm)
	{
		if (confirm)
		{//判断是否能行军到达
            // Tokens are worked out fresh on every attempt.
            userTokenNum = 0;
			// The first check compares the visible item count of the player's side against the
			// gate send limit.
			bool isLocalFull = WorldMapModel.IsMyRealmCity(CitySummary.Instance.cityId) ? defenceArmyItems.Count < Constant.AC_GATE_SEND_TROOP_COUNT_MAX : attackArmyItems.Count < Constant.AC_GATE_SEND_TROOP_COUNT_MAX;
			if (isLocalFull)
			{
				// Troops that cannot arrive before the final send deadline go to the token branch
				// further down.
				if (CanArrive(!IsDefCity, CitySummary.Instance.cityId))
				{//能行军到达
					// Second cap: the own realm is checked against the defence limit, other cities
					// against the attack limit.
					isLocalFull = WorldMapModel.IsMyRealmCity(CitySummary.Instance.cityId) ? defenceArmyItems.Count < Constant.AC_GATE_DEFENCE_TROOP_COUNT_MAX : attackArmyItems.Count < Constant.AC_GATE_ATTACK_TROOP_COUNT_MAX;
					if (isLocalFull)
					{
                        // Time left before the send phase ends must exceed the march cost (cost ×
                        // 60000 ms) for a plain send.
                        long offTime = CitySummary.Instance.tSendEnd - GameSystem.GetCurrentServerTimeLong();
                        bool isEnough = IsDefCity ? offTime > GridMapModels.myFamilyGridMapModel.defencePathCost * 60000 : offTime > GridMapModels.myFamilyGridMapModel.declarePathCost*60000;
                        if (isEnough)
                        {
                            SendTroopsConfirmCallback(true);
                        }
                        else
                        {
                            // The shortfall in ms becomes whole seconds and is covered by march
                            // tokens. tokenValue is the Value of prop 1401, compared against
                            // seconds. The count rounds up: a 250 s shortfall with tokenValue 100
                            // gives 2 with a remainder of 50, so 3 tokens.
                            long tempoff = IsDefCity ? GridMapModels.myFamilyGridMapModel.defencePathCost * 60000 - offTime : GridMapModels.myFamilyGridMapModel.declarePathCost*60000 - offTime;
                            int tokenValue = DataManager.GetPropDatas().dict[1401].Value;
                            long tempNeedSeconds = tempoff / 1000;
                            // Covering the shortfall must not take more than User_March_Token_Max
                            // tokens.
                            bool isAvailable = Constant.User_March_Token_Max * tokenValue > tempNeedSeconds;
                            if (isAvailable)
                            {
                                userTokenNum = (int)(tempNeedSeconds / tokenValue);
                                if (tempNeedSeconds % tokenValue > 0)
                                {
                                    userTokenNum++;
                                }

                                // With enough tokens the player is asked to spend them. Declining,
                                // or not holding enough, leads to a second dialog whose yes sends
                                // with userTokenNum 0.
                                if (userTokenNum <= GameSystem.Props[(PropId)1401].Count)
                                {
                                    UISystem.ShowDialog(string.Format(TextManager.GetText("ac_user_marchToken_today"), userTokenNum), string.Empty, ConfirmStyle.YesNo, XiaoChanStyle.normal, (bool bo) =>
                                        {
                                            if (bo)
                                            {
                                                SendTroopsConfirmCallback(bo);
                                            }
                                            else
                                            {
                                                userTokenNum = 0;
                                                UISystem.ShowDialog(string.Format(TextManager.GetText("ac_no_fight_today"), TextManager.GetText(string.Format("gate_{0}", (int)chosenGateId))), string.Empty, ConfirmStyle.YesNo, XiaoChanStyle.normal, SendTroopsConfirmCallback);
                                            }
                                        });
                                }
                                else
                                {     
                                    userTokenNum = 0;
                                    UISystem.ShowDialog(string.Format(TextManager.GetText("ac_no_fight_today"), TextManager.GetText(string.Format("gate_{0}", (int)chosenGateId))), string.Empty, ConfirmStyle.YesNo, XiaoChanStyle.normal, SendTroopsConfirmCallback);
                                }
                            }
                            else
                            {
                                UISystem.ShowDialog(string.Format(TextManager.GetText("ac_no_fight_today"), TextManager.GetText(string.Format("gate_{0}", (int)chosenGateId))), string.Empty, ConfirmStyle.YesNo, XiaoChanStyle.normal, SendTroopsConfirmCallback);
                            }
                        }
					}
					else
					{
						// Over the per-side cap, the dialog still sends on confirm through
						// SendTroopsConfirmCallback.
						UISystem.ShowDialog(string.Format(TextManager.GetText("ac_gate_combat_troop_spillover"),TextManager.GetText("gate_"+(int)chosenGateId)), string.Empty, ConfirmStyle.YesNo, XiaoChanStyle.normal, SendTroopsConfirmCallback);
					}
				}
				else
				{//超过截止时间
                    // Past the final deadline the shortfall is measured against tFinalSendStop,
                    // and tokens are counted but not checked against stock here.
                    // SendTroopsConfirmCallback checks the stock.
                    long offTime = CitySummary.Instance.tFinalSendStop - GameSystem.GetCurrentServerTimeLong();
                    long tempoff = IsDefCity ? GridMapModels.myFamilyGridMapModel.defencePathCost * 60000 - offTime : GridMapModels.myFamilyGridMapModel.declarePathCost*60000 - offTime;
                    int tokenValue = DataManager.GetPropDatas().dict[1401].Value;
                    long tempNeedSeconds = tempoff / 1000;
                    bool isAvailable = Constant.User_March_Token_Max * tokenValue > tempNeedSeconds;
                    if (isAvailable)
                    {
                        userTokenNum = (int)(tempNeedSeconds / tokenValue);
                        if (tempNeedSeconds % tokenValue > 0)
                        {
                            userTokenNum++;
                        }
                        UISystem.ShowDialog(string.Format(TextManager.GetText("ac_user_marchToken_final"), userTokenNum), string.Empty, ConfirmStyle.YesNo, XiaoChanStyle.normal, SendTroopsConfirmCallback);
                    }
                    else
                    {
						UISystem.ShowDialog(TextManager.GetText("ac_overstep_march_time")); 
                    }
				}
			}
			else
			{
				UISystem.ShowDialog(string.Format(TextManager.GetText("ac_gate_troop_spillover"),TextManager.GetText("gate_"+(int)chosenGateId)));
			}

		}
    }

    public void SendTroopsCallBack()
    {
        // The defence path cost is used when this city is the family's defence city, and the
        // declare path cost otherwise.
        long pathcost = IsDefCity ? GridMapModels.myFamilyGridMapModel.defencePathCost : GridMapModels.myFamilyGridMapModel.declarePathCost;
        string tempStr = CommonTools.TimeToFormat2(pathcost * 60000, false, true, true);
        // The arrival time shown is server time now plus cost × 60000 ms. Confirming goes on to
        // CheckSendTroops.
        string endTime = CommonTools.TimeToFormat(GameSystem.GetCurrentServerTimeLong() + pathcost * 60000, true, true, true, true, false);
        UISystem.ShowDialog(string.Format(TextManager.GetText("attack_city_send_army_prompt"),tempStr,endTime), string.Empty, ConfirmStyle.YesNo, XiaoChanStyle.normal, CheckSendTroops);
    }

    public bool CheckDataArmyPosIfRepeat(Dictionary<SoldierId,int> tempPKSoldiers)
    {
        // True when two different soldier keys share the same value. For example {A:1, B:1} is
        // true and {A:1, B:2} is false. An empty dictionary is false.
        foreach(KeyValuePair<SoldierId,int> tempPK in tempPKSoldiers)
        {
            foreach(KeyValuePair<SoldierId,int> tempanother in tempPKSoldiers)
            {
                if(tempPK.Key != tempanother.Key)
                {
                    if(tempPK.Value == tempanother.Value)
                    {
                        return true;
                    }
                }
            }
        }
        return false;
    }
    public void SendTroopsConfirmCallback(bool result)
	{
		if (result)
		{
            // The request goes out only if the player holds at least the token count worked out
            // above. When no tokens are needed the requirement is 0.
            int have = GameSystem.Props[(PropId)1401].Count;
            int need = userTokenNum;
            if(have >= need)
            {
                int hours = 0;
                // The defence city wins when both ids match. If neither matches, hours stays 0.
                if(Player.Family.DefenseCityId == CitySummary.Instance.cityId)
                {
                    hours = GridMapModels.myFamilyGridMapModel.defencePathCost;
                }
                else if(Player.Family.DeclareWarCityId == CitySummary.Instance.cityId)
                {
                    hours = GridMapModels.myFamilyGridMapModel.declarePathCost;
                }
                // The legion index is read again at send time, so the request sends whatever
                // legion the switcher shows now.
                chosenSendTroopID = attackCitySwitchLegion.GetCurrentLegionIndex();
                GONetworkManager.ACSendTroop(ChosenCityNo, (int)chosenGateId, isOurCity, myPreSendTroopFightForce, 0, chosenSendTroopID, hours*60, userTokenNum, ACSendTroopFinish);
            }
            else
            {
                UISystem.ShowDialog(TextManager.GetText("ac_marchToken_insufficient"));
            }
        }
    }

	public void ACSendTroopFinish(JsonObject data, JsonObject msg)
	{
		int code = Convert.ToInt32(data["code"]);
		Debug.Log (string.Format ("ACSendTroopFinish --------------- with code:{0} data:{1}", code, data));
		if (BaseNetworkManager.CODE_OK == code)
		{
			// The token count is taken from the server's answer, not decreased locally.
			GameSystem.Props[(PropId)1401].Count = Convert.ToInt32(data["userMarchToken"]);//刷新行军令牌

			// Only the local daily counter for the side just used goes up, so the next
			// SetArmyPageState check sees it without a refetch.
			if (CitySummary.Instance.cityId == Player.Family.DeclareWarCityId)
			{
				Player.NSiegeAtkSent ++;
			}
			else if (CitySummary.Instance.cityId == Player.Family.DefenseCityId)
			{
				Player.NSiegeDefSent ++;
			}

			StateMapUI.needGetFamilyCityData = true;
			ShowArmysPage();
            DispatchInformationButtonOnClick(null);
			GameSystem.GetLegion(chosenSendTroopID).DispatchState = LegionDispatchState.attackCity;
            // Replaces the state map callback so the troop summaries here are rebuilt once the
            // family's city data comes back.
            StateMapUI.Instance.createTroopsCallback = CreateTroops;//重新生成驻防军小头像，覆盖回调事件，添加刷新行军中按钮回调
            GONetworkManager.GetMyFamilyCityData((JsonObject temp) =>
                {
					StateMapUI.Instance.GetMyFamilyCityDataFinish(temp);
                }); 
		}
	}

	public void AfterSendTroopConfirmCallback(bool result)
	{
		isAfterSendToCloseSendRegion = true;
		ArmysPageCloseOnClick(null);
	}

	public void ArmysPageCloseOnClick(GameObject obj)
	{
		SoundSystem.Instance.PlayUISFX("sfx_button_press");
		troopDetailPage.SetActive(false);

		// Back works in two levels: from the send region to the troop list, then from the list to
		// the city page.
		if (sendArmyRegion.activeSelf)
		{
			if (UISystem.Instance.saveDialog.IsVisible)
			{
				UISystem.Instance.saveDialog.Show(false, string.Empty);
			}
			ArmyPageSwitchRegionToSendArmy(false);
			// After a send, the default side is reloaded (attackers for other cities, defenders
			// for your own) and the one-shot flag is cleared.
			if (isAfterSendToCloseSendRegion)
			{
				isAfterSendToCloseSendRegion = false;
				RefreshACArmyItems(isOurCity == false);
				AttackerTabPressed(isOurCity == false);
			}
			else
			{
				RefreshACArmyItems(showAttackerTab);
			}
		}
		else
		{
			cityPage.SetActive(true);
			iconContainer.SetActive(true);
			armysPage.SetActive(false);
			RefreshPageBottom();
			ShowAdjustArmyPosSaveDialog(false);
            ResetWarVFX();
            
		}

        // The owner panel returns only in Declare and Result; other phases keep it hidden.
        if (AttackCityModel.AttackCityState == AttackCityState.Declare || AttackCityModel.AttackCityState == AttackCityState.Result)
        {
            ownerObj.SetActive(true);
        }
        
    }

	public void ArmysPageHelpOnClick()
	{
		SoundSystem.Instance.PlayUISFX("sfx_button_press");
		if(armysPage.activeSelf)
		{
			// The help topic follows the view: troop setup, the gate list, or the general siege
			// help.
			if (troopDetailPage.activeSelf)
				UISystem.ShowHelpDialog("ac_set_armys");
			else
				UISystem.ShowHelpDialog("ac_gate_armys");

		}
		else
		{
			UISystem.ShowHelpDialog("attack_city");
		}
	}

	public void RecallArmysPageHelpOnClick()
	{
		SoundSystem.Instance.PlayUISFX("sfx_button_press");
		UISystem.ShowHelpDialog("recall");
	}

	public void InitSendArmyInfo()
	{
        // Adds one entry for each soldier type unlocked at or below the current city level. Types
        // with no unlock entry are skipped.
        armyGroupItemPrefab = Resources.Load("Prefab/ArmyGroupItem") as GameObject;
        foreach (KeyValuePair<SoldierId, Soldier> soldiersEntry in GameSystem.Soldiers)
		{
            if (!GameSystem.soldierUnlockTable.ContainsKey(soldiersEntry.Key) || GameSystem.soldierUnlockTable[soldiersEntry.Key] > City.CityLevel)
            {
                continue;
            }
            AddArmyGroupItemToTable(preSendArmyList.gameObject, soldiersEntry.Value);
		}

        preSendArmyList.Reposition();
		UpdateTotalFightingPower();

        // Adds a handler for later city level changes.
        City.Instance.Event_LevelChanged += CityLevelChanged;

	}

	public ArmyGroupItem AddArmyGroupItemToTable(GameObject parentObj, Soldier whichSoldier)
    {
		GameObject newItem = NGUITools.AddChild(parentObj, armyGroupItemPrefab);
		// The name starts with the soldier id, so each entry can be told apart by name.
		newItem.name = ((int)whichSoldier.Id).ToString()+"_"+newItem.name;
		ArmyGroupItem armyGroupItem = newItem.GetComponent<ArmyGroupItem>();        

        return armyGroupItem;
    }

    public void AddNewArmyGroupItemForLevel(int level)
    {

    }

    public void CityLevelChanged()
    {
        AddNewArmyGroupItemForCurrentLevel();
    }

    public void AddNewArmyGroupItemForCurrentLevel()
    {
        AddNewArmyGroupItemForLevel(City.CityLevel);
        // Asks the table to lay out on its next update instead of right away.
        preSendArmyList.repositionNow = true;
    }

	public void UpdateTotalFightingPower()
	{
        // Always sets the total to 0.
        myPreSendTroopFightForce = 0;
		totalFightForceLabel.text = myPreSendTroopFightForce.ToString();
	}

	public void UpdateTotalFightingPower(Hero whichHero)
	{
		UpdateTotalFightingPower ();
	}

	public void RefreshArmyBattlePos()
	{

	}

	public void ClearArmyBattlePos()
	{

	}

	public void SetAtkCityArmysFinish(JsonObject data)
	{
		int code = Convert.ToInt32(data["code"]);
		Debug.Log (string.Format ("SetAtkCityArmysFinish --------------- with code:{0} data:{1}", code, data));
		if (BaseNetworkManager.CODE_OK == code)
		{

		}
	}

	public void RefreshFlags()
	{
		// Flags are placed only before a result, one per troop at each gate. Each flag array must
		// have at least as many entries as its gate's count.
		if (AttackCityModel.AttackCityState != AttackCityState.Result)
        {
            Vector3 flagPos;
            flagPos = new Vector3();
            float yInterval = 10f;
            float xInterval = WAR_ROUND_INTERVAL;
            if (CitySummary.Instance.gateArmys[GateId.EastGate] > 0)
            {
                for (int i = 0; i < CitySummary.Instance.gateArmys[GateId.EastGate]; i++)
                {
                    // Rows and columns come from GetRow and GetColumn. Index 12 is row 2, column
                    // 1, so the east flag goes to y = 2×15 + 10×1 = 40 and x = 2×15×2.35 −
                    // 1.95×10×1 = 51. The other gates mirror these signs.
                    flagPos.y = GetRow(i) * xInterval + yInterval*GetColumn(i);
                    flagPos.x = GetRow(i) * xInterval * 2.35f - 1.95f * yInterval * GetColumn(i);
                    eastFlags[i].transform.localPosition = flagPos;
                }

            }

            if (CitySummary.Instance.gateArmys[GateId.SouthGate] > 0)
            {
                for (int i = 0; i < CitySummary.Instance.gateArmys[GateId.SouthGate]; i++)
                {
                    flagPos.y = -GetRow(i) * xInterval - yInterval*GetColumn(i);
                    flagPos.x = GetRow(i) * xInterval * 2.35f - 1.95f * yInterval * GetColumn(i);
                    southFlags[i].transform.localPosition = flagPos;
                }
            }

            if (CitySummary.Instance.gateArmys[GateId.WestGate] > 0)
            {
                for (int i = 0; i < CitySummary.Instance.gateArmys[GateId.WestGate]; i++)
                {
                    flagPos.y = -GetRow(i) * xInterval - yInterval*GetColumn(i);
                    flagPos.x = -GetRow(i) * xInterval * 2.35f +1.95f * yInterval * GetColumn(i);
                    westFlags[i].transform.localPosition = flagPos;
                }
            }

            if (CitySummary.Instance.gateArmys[GateId.NorthGate] > 0)
            {
                for (int i = 0; i < CitySummary.Instance.gateArmys[GateId.NorthGate]; i++)
                {
                    flagPos.y = GetRow(i) * xInterval + yInterval*GetColumn(i);
                    flagPos.x = -GetRow(i) * xInterval * 2.35f + 1.95f * yInterval * GetColumn(i);
                    northFlags[i].transform.localPosition = flagPos;
                }
            }

        }
	}

    public int GetRow(int index)
    {
        // Rows hold 12, then 11, then 9 flags, and everything after index 31 goes in row 4.
        if (index < 12)
        {
            return 1;
        }
        else if (index < 23)
        {
            return 2;
        }
        else if (index < 32)
        {
            return 3;
        }
        else
            return 4;

    }

    public int GetColumn(int index)
    {
        // Each later row's column is shifted by one more, so the first flag of row 2 is in column
        // 1, of row 3 in column 2, and of row 4 in column 3.
        if (index < 12)
        {
            return index;
        }
        else if (index < 23)
        {
            return index - 12 + 1;
        }
        else if (index < 32)
        {
            return index - 23 + 2;
        }
        else
            return index - 32 + 3;
    }

    public void ResetFlags()
	{
        // Flags are moved far off screen at x = -5000 instead of being hidden. All four arrays are
        // walked using the east array's length.
        Vector3 initPos = new Vector3(-5000f, 0, 0);
        for (int flagIndex = 0; flagIndex < eastFlags.Length; flagIndex++)
		{
            eastFlags[flagIndex].transform.localPosition = initPos;
            southFlags[flagIndex].transform.localPosition = initPos;
            westFlags[flagIndex].transform.localPosition = initPos;
            northFlags[flagIndex].transform.localPosition = initPos;
        }
    }

    public void RecycleAttackCityArmyItem(List<AttackCityArmyItem> attackCityArmyItemList)
	{
		// Always takes the first item of the list; an empty list is left as it is.
		if (attackCityArmyItemList.Count > 0)
		{
			AttackCityArmyItem swapItem = attackCityArmyItemList[0];
			swapItem.transform.parent = recycle;
			attackCityArmyItemList.Remove(swapItem);
			armyItemQueue.Enqueue(swapItem);
		}
	}

	public AttackCityArmyItem AddAttackCityArmyItem(UIWrapContent grid)
	{
		AttackCityArmyItem item = null;
		// Pooled items keep the click handlers they got when they were created, so handlers are
		// wired only for new instances. The caller adds the item to its list.
		if (armyItemQueue.Count > 0)
		{
			item = armyItemQueue.Dequeue();
			item.transform.parent = grid.transform;
		}
		else
		{
			GameObject newItem = NGUITools.AddChild(grid.gameObject, attackCityArmyItemPrefab);
			item = newItem.GetComponent<AttackCityArmyItem>();

			item.Event_AdjustPosOnClick = AdjustPosOnClick;
			item.Event_HeadIconOnClick = ACArmyItemHeadIconOnClick;
			item.Event_SpeedUpButtonOnClick = ACArmyItemSpeedUpOnClick;
			item.Event_RecallArmyOnClick = ACArmyItemRecallArmyOnClick;
			item.Event_PonyOnClick = PonyOnClick;
		}
		return item;
	}

	public void PonyOnClick(AttackCityArmyItem item)
	{
		// Looks in the declare or defence summaries by side and opens every summary whose troop id
		// matches.
		if (item.IsAttackArmy)
		{
			for (int i = 0; i < toDeclareCityTroopSummarys.Count; i++) 
			{
				if (item.TroopId == toDeclareCityTroopSummarys[i].troopModel.troopId) 
				{
					toDeclareCityTroopSummarys [i].ItemOnClick ();
				}
			}
		}
		else
		{
			for (int i = 0; i < toDefenceCityTroopSummarys.Count; i++)
			{
				if (item.TroopId == toDefenceCityTroopSummarys[i].troopModel.troopId) 
				{
					toDefenceCityTroopSummarys [i].ItemOnClick ();
				}
			}
		}
	}

	public void ACArmyItemRecallArmyOnClick(AttackCityArmyItem item)
	{
		UISystem.ShowDialog(TextManager.GetText("attack_recall_confirm"), string.Empty, ConfirmStyle.YesNo, XiaoChanStyle.auto, (bool yes) =>
			{
				if (yes)
				{
					// The troop id is captured in the closure, so the reply is matched to the item
					// that was clicked.
					GONetworkManager.ACRecallFightTroop(item.TroopId, (JsonObject data) => { AcRecallTroopFinish(item.TroopId, data); });
				}
			});
	}

	public void AcRecallTroopFinish(string troopId, JsonObject data)
	{
		int code = Convert.ToInt32(data["code"]);
		Debug.Log (string.Format ("AcRecallTroopFinish --------------- with code:{0} data:{1}", code, data));
		if (BaseNetworkManager.CODE_OK == code)
		{
			// The reply's lineid is the legion index, which goes back to not dispatched before the
			// page reloads.
			int lineId = Convert.ToInt32(data ["lineid"]);
			GameSystem.GetLegion(lineId).DispatchState = LegionDispatchState.none;
			UISystem.ShowDialog(TextManager.GetText("ac_troop_recalled"));
			ShowArmysPage();
		}
	}

	public AttackCityProgressItem AddAttackCityProgressItem()
	{
		// Unlike AddAttackProgressItem, this does not add the item to usedAttackProgressItemList.
		AttackCityProgressItem item;
		if (recycledAttackProgressItemQueue.Count > 0)
		{
			item = recycledAttackProgressItemQueue.Dequeue();
			item.transform.parent = attackProgressWrapcontent.transform;
		}
		else
		{
			GameObject newItem = NGUITools.AddChild(attackProgressWrapcontent.gameObject, attackCityProgressItemPrefab);
			item = newItem.GetComponent<AttackCityProgressItem>();
		}
		return item;
	}

	public void RecycleAllAttackCityProgressItems()
	{
		int itemCount = usedAttackProgressItemList.Count;
		// Every item in use is queued for reuse and moved under recycle, then the list is cleared.
		for (int i = 0; i < itemCount; i++)
		{
			recycledAttackProgressItemQueue.Enqueue(usedAttackProgressItemList[i]);
			usedAttackProgressItemList[i].transform.parent = recycle;
		}
		usedAttackProgressItemList.Clear();

	}

    public void AdjustPosOnClick(AttackCityArmyItem item)
    {
        // Must come before the ChosenTroopId assignment, whose setter reads chosenArmyItem.
        chosenArmyItem = item;
        ChosenTroopId = item.TroopId;
    }

	public void ACArmyItemHeadIconOnClick(AttackCityArmyItem item)
	{
		checkDetailArmyItem = item;
		// Details can be opened only for the local player's own troops.
		if (item.PeerUid == Player.UID)
		{
			GONetworkManager.ACGetTroopDetail(item.TroopId, (JsonObject) => { ACGetTroopDetailFinish(JsonObject, item); });
		}
	}

    public void ACArmyItemSpeedUpOnClick(AttackCityArmyItem item)
    {
        // Any open gate bar is closed first; passing false has no other effect.
        ShowAdjustArmyPosSaveDialog(false);
            ChosenSpeedUpTroopId = item.TroopId;
            speedUpDialog.Refresh(item);
            speedUpDialog.SetConfirmCallback(SpeedUpConfirm);
            speedUpDialog.Show(true);
    }

    public void SpeedUpConfirm(bool speedUp)
    {
        if (speedUp)
        {
	        SoundSystem.Instance.PlayUISFX("sfx_soldier_confirm");
            // Nothing is sent when no tokens are chosen. Prop id 1006 goes with the request.
            if (speedUpDialog.useCount > 0)
            {
                GONetworkManager.UseMarchOrder(ChosenSpeedUpTroopId, 1006, speedUpDialog.useCount, UseMarchOrderFinish);
            }
        }
    }

    public void UseMarchOrderFinish(JsonObject data, JsonObject sendMsg)
    {
        int code = Convert.ToInt32(data["code"]);
        Debug.Log(string.Format("UseMarchOrderFinish --------------- with code:{0} data:{1}", code, data));
        if (BaseNetworkManager.CODE_OK == code)
        {
            // The prop id and count are read back from the sent message, so the local count drops
            // by exactly what was requested.
            PropData propData = DataManager.GetPropData(Convert.ToInt32(sendMsg["propID"]));
            int useNum = Convert.ToInt32(sendMsg["useNum"]);
            GameSystem.Props[PropId.MovingAccelerationProp].Count -= useNum;
            // The success text shows Value × count / 3600 with integer division. With Value 1800
            // and 3 used, 5400 / 3600 shows 1.
            UISystem.ShowDialog(string.Format(TextManager.GetText("ac_speed_up_success"),propData.Value * useNum / 3600));
            RefreshACArmyItems(showAttackerTab);
			if (Player.Family != null)
			{
				GONetworkManager.GetCitySummary (ChosenCityNo, WorldMapModel.IsMyRealmCity (ChosenCityNo), CitySummary.GetCitySummeryFinish);
			}
        }
    }


	public void TroopDetailCloseOnClick()
	{
		armyAndBattleInfoRegion.SetActive(true);
		troopDetailPage.SetActive(false);
	}

	public void ACGetTroopDetailFinish(JsonObject data, AttackCityArmyItem item)
	{
		int code = Convert.ToInt32(data["code"]);
		Debug.Log(string.Format("ACGetTroopDetailFinish --------------- with code:{0} data:{1}", code, data));
		if (BaseNetworkManager.CODE_OK == code)
		{
            // Combat power is worked out from the whole reply text, not just the troop array.
            int myTroopSummaryFightForce = InvadeTroop.CalculationCombatPower(data.ToString());
            JsonArray troopDatas = data["troop"] as JsonArray;
			troopDetailData.Show(Player.UID.ToString(), Player.ServerId, troopDatas, item.PlayerName, item.IconId,true, myTroopSummaryFightForce);
		}
	}

	public void RefreshTroop(JsonArray troopDatas)
	{
		
	}

	public void AddSoldierItem(Soldier soldier, int pos)
	{
		ArmySimpleInfoItem item = null;
		// Reuses a pooled row when one is free; otherwise it instantiates the enemy army item
		// prefab under the table.
		if (recycledSoldierItemQueue.Count > 0)
		{
			item = recycledSoldierItemQueue.Dequeue();
			item.transform.parent = detailArmysTable.transform;
		}
		else
		{
			GameObject itemObj = NGUITools.AddChild(detailArmysTable.gameObject, enemyArmyItemPrefab);
			item = itemObj.GetComponent<ArmySimpleInfoItem>();
		}
        // Zero-padded names such as "007" for position 7 keep names in position order.
        item.gameObject.name = string.Format("{0:000}",pos);
		soldierDetailItemList.Add(item);

		item.DataObject = soldier;
		item.RepositionChild();
	}

	public void AddHeroItem(Hero hero, UITable parentObj)
	{
		ArmySimpleInfoItem item = null;
		if (recycledHeroItemQueue.Count > 0)
		{
			item = recycledHeroItemQueue.Dequeue();
			item.transform.parent = parentObj.transform;
			// Setting transform.parent keeps the world position, so reused rows get their local
			// scale and position reset under the new parent.
			item.transform.localScale = Vector3.one;
			item.transform.localPosition = Vector3.zero;
		}
		else
		{
			GameObject itemObj = NGUITools.AddChild(parentObj.gameObject, enemyArmySubItemPrefab);
			item = itemObj.GetComponent<ArmySimpleInfoItem>();
		}
        item.name = string.Format("{0}.HeroDetailItemList",(int)hero.Id);
		heroDetailItemList.Add(item);

		item.DataObject = hero;
		item.RepositionChild();
	}

	public IEnumerator RepositionItemPrior1()
	{
		// The three passes each wait at least one frame and then start the next. Child layout
		// settles first, then the second group is reset and laid out, and the table is positioned
		// last.
		yield return new WaitForSeconds(0);

		foreach (ArmySimpleInfoItem item in needRepositionItemPrior1)
		{
			item.RepositionChild();
		}
		needRepositionItemPrior1.Clear();

		StartCoroutine(RepositionItemPrior2());
	}

	public IEnumerator RepositionItemPrior2()
	{
		yield return new WaitForSeconds(0);

		foreach (ArmySimpleInfoItem item in needRepositionItemPrior2)
		{
			// These rows get their local scale and position reset before layout.
			item.transform.localScale = Vector3.one;
			item.transform.localPosition = Vector3.zero;
			item.RepositionChild();
		}
		needRepositionItemPrior2.Clear();

		StartCoroutine(RepositionItemPrior3());
	}

	public IEnumerator RepositionItemPrior3()
	{
		yield return new WaitForSeconds(0);

		detailArmysTable.Reposition();
		detailArmysTable.transform.parent.GetComponent<UIScrollView>().ResetPosition();
	}


	public void RemoveAllAttackCityArmyItems()
	{
		// Both sides' items go back to the shared pool under recycle, and both item lists end up
		// empty.
		foreach (AttackCityArmyItem item in attackArmyItems)
		{
			armyItemQueue.Enqueue(item);
			item.transform.parent = recycle;
		}
		attackArmyItems.Clear();

		foreach (AttackCityArmyItem item in defenceArmyItems)
		{
			armyItemQueue.Enqueue(item);
			item.transform.parent = recycle;
		}
		defenceArmyItems.Clear();
	}

	public void InitArmy(bool defenceSide, SoldierId sId, int elv)
    {
		// true resets the defence figure to +450 and false resets the attack figure to -450, both
		// with the new soldier type and elv.
		if (defenceSide)
        {
			defenceArmy.GetComponent<AttackCityArmy>().soldierElv = elv;
            defenceArmy.GetComponent<AttackCityArmy>().SoldierId = sId;
            defenceArmyPos.x = ARMY_INIT_POS_X;
			defenceArmy.transform.localPosition = defenceArmyPos;
		}
		else
        {
            attackArmy.GetComponent<AttackCityArmy>().soldierElv = elv;
			attackArmy.GetComponent<AttackCityArmy>().SoldierId = sId;
			attackArmyPos.x = -ARMY_INIT_POS_X;
			attackArmy.transform.localPosition = attackArmyPos;
		}
	}

	public void UpdateArmyPos()
    {
		// Uses unscaled frame time. At 150 units per second and 0.02 s per frame, each figure
		// moves 3 units closer. Each side stops exactly at 0.
		float moveDis = ARMY_MOVE_SPEED * RealTime.deltaTime;
		if (attackArmyPos.x < 0)
        {
			attackArmyPos.x += moveDis;
			if (attackArmyPos.x >= 0)
			{
				attackArmyPos.x = 0;
			}
			attackArmy.transform.localPosition = attackArmyPos;
		}
		if (defenceArmyPos.x > 0)
        {
			defenceArmyPos.x -= moveDis;
			if (defenceArmyPos.x <= 0)
            {
				defenceArmyPos.x = 0;
			}
			defenceArmy.transform.localPosition = defenceArmyPos;
		}
	}

    public void ShowAdjustArmyPosSaveDialog(bool show)
    {
        if (show)
        {
			// Only acts when asked to show, and only during SendArmy.
			if (AttackCityModel.AttackCityState != AttackCityState.SendArmy)
                return;
            // 显示玩家自己部队调遣按钮
            ButtonAdjustPosOnClick();
        }
    }

    /// <summary>
    /// 打开调遣栏
    /// </summary>
    public void ButtonAdjustPosOnClick()
    {
        // Label i shows the troop count for gate i + 1; gates with no entry show "0". The "[b]"
        // markers are NGUI text markup.
        for (int i = 0; i < buttonAdjustLabel.Length; i++)
        {
            if (CitySummary.Instance.gateArmys.ContainsKey((GateId)(i + 1)))
            {
				buttonAdjustLabel[i].text = string.Format("[b]{0}[b]",CitySummary.Instance.gateArmys[(GateId)(i + 1)].ToString());
            }
            else
            {
                buttonAdjustLabel[i].text = "0";
            }
        }
        RefreshPageBottom(buttonAdjustPosChoice);
    }

    public void ButtonAdjustPosChoiceOnClick(GameObject obj)
    {
        buttonAdjustPos = obj.GetComponent<BeltaVel.Common.Tag>().intValue;
        // The gate value comes from the clicked button's Tag. A troop cannot be moved to the gate
        // it is already at.
        if ((int)chosenGateId == buttonAdjustPos)
        {
            UISystem.ShowDialog(TextManager.GetText("no_same_gate"));
        }
        else
        {
            GONetworkManager.ACTroopTransfer(ChosenTroopId, buttonAdjustPos, (data) => { ButtonAdjustPosChoiceFinish(data, buttonAdjustPos); });
        }
    }

    public void ButtonAdjustPosChoiceFinish(JsonObject data, int gateId)
    {
        int code = Convert.ToInt32(data["code"]);
        Debug.Log(string.Format("ButtonAdjustPosChoiceFinish --------------- with code:{0} data:{1}", code, data));
        if (BaseNetworkManager.CODE_OK == code)
        {
            // Gate ids 0 up to the dictionary count minus one are set to zero, then filled from
            // the server's "gateSum" rows.
            for (int i = 0; i < CitySummary.Instance.gateArmys.Count; i++)
            {
                CitySummary.Instance.gateArmys[(GateId)i] = 0;
            }
            JsonArray arr = data["gateSum"] as JsonArray;
            foreach (JsonObject armyData in arr)
            {
                CitySummary.Instance.gateArmys[(GateId)Convert.ToInt32(armyData["gate"])] = Convert.ToInt32(armyData["num"]);
            }
            RefreshPageBottom();
            UISystem.ShowDialog(TextManager.GetText("ac_dispatch_success"));
            // The view then moves to the target gate and reloads it.
            chosenGateId = (GateId)gateId;
            ShowArmysPage();

        }
    }
    /// <summary>
    /// 排名奖励
    /// </summary>
    /// <param name="rank">Rank.</param>
    public int GetACRankReward(int rank)
    {
        // Returns the Reward1Count of the first RankingType 1 entry, in dictionary order, whose
        // inclusive range holds the rank. With RankFrom 4 and RankTo 10, rank 7 matches. With no
        // match the result is 0.
        int rankReward = 0;
        AttackCityRewardDatas attackCityRewardDatas = DataManager.GetAttackCityRewardDatas();
		foreach(AttackCityRewardData attackCityRewardData in attackCityRewardDatas.dict.Values)
		{
			if (attackCityRewardData.RankingType == 1)
			{
				if (rank >= attackCityRewardData.RankFrom && rank <= attackCityRewardData.RankTo)
				{
					rankReward = attackCityRewardData.Reward1Count;
					break;
				}
			}
		}
        return rankReward;

    }
    /// <summary>
    /// KO奖励
    /// </summary>
    /// <returns>The a c rank ko reward.</returns>
    public int GetACRankKoReward()
    {
        // Returns the Reward1Count of the first RankingType 2 entry found in dictionary order, or
        // 0 when there is none.
        int koReward = 0;
        AttackCityRewardDatas attackCityRewardDatas = DataManager.GetAttackCityRewardDatas();
		foreach(AttackCityRewardData attackCityRewardData in attackCityRewardDatas.dict.Values)
		{
			if (attackCityRewardData.RankingType == 2)
            {
                koReward = attackCityRewardData.Reward1Count;
                break;
            }
		}
		return koReward;
    }

    public void AcRankRewardFinish(JsonObject data)
    {
        int code = Convert.ToInt32(data["code"]);
		Debug.Log(string.Format("AcRankDataFinish --------------- with code:{0} data:{1}", code, data));
        if (BaseNetworkManager.CODE_OK == code)
        { 
            JsonObject rewards = data["reward"] as JsonObject;
			UISystem.ShowRewardDialog(LocalizationTool.GetText("receive"),LocalizationTool.GetText("confirm"),ItemHelper.ReceiveItems(rewards));
			// Marks the reward as received and hides the claim bar.
			selfRankData.rewardIsRecv = true;
			rankPageUI.rankPageBar.SetActive(false);
        }
    }

    public void ButtonRankRewardOnClick(GameObject obj)
    {
        SoundSystem.Instance.PlayUISFX("sfx_button_press");

        GONetworkManager.AcRankReward(ChosenCityNo, (data) => { AcRankRewardFinish(data); });
    }

    public void ButtonRankOnClick(GameObject obj)
    {
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        // The rank page opens only after a result; the battle effects are hidden first.
        if (AttackCityModel.AttackCityState != AttackCityState.Result)
        {
            UISystem.ShowDialog(TextManager.GetText("ac_is_not_over"));
        }
        else
        {
            cityProperty.HideBattleVFX();
            rankPageUI.ShowPage(ChosenCityNo);
        }
    }

    public void ButtonDailyRewardOnClick(GameObject obj)
    {
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        GONetworkManager.AcDailyReward(ChosenCityNo, (data) => { AcDailyRewardFinish(data); });
    }

    public void AcDailyRewardFinish(JsonObject data)
    {
        int code = Convert.ToInt32(data["code"]);
		Debug.Log(string.Format("AcDailyRewardFinish  --------------- with code:{0} data:{1}", code, data));
        if (BaseNetworkManager.CODE_OK == code)
        {
            JsonObject rewards = data["reward"] as JsonObject;
			UISystem.ShowRewardDialog(LocalizationTool.GetText("receive"),LocalizationTool.GetText("confirm"), ItemHelper.ReceiveItems(rewards));

			// The reward is recorded as taken and the button hidden, so it cannot be claimed twice
			// from this screen.
			CitySummary.Instance.GainDailyReward(ChosenCityNo);
			buttonDailyReward.SetActive(false);
        }
    }

    public void GetAttackCityStateCallback(JsonObject data)
    {
        int code = Convert.ToInt32(data["code"]);
        Debug.Log(string.Format("GetAttackCityStateCallback --------------- with code:{0} data:{1}", code, data));
        if (BaseNetworkManager.CODE_OK == code)
        {
            // The phase number from the server is cast straight to the enum.
            AttackCityModel.AttackCityState = (AttackCityState)(Convert.ToInt32(data["phase"]));
        }
    }

    public void RankPageClose()
    {
        RefreshPageBottom();
    }

    public void ShowPageBottomArmyPageSendTroopsBar(bool show)
    {
        if (show)
        {
            RefreshPageBottom(armyPageSendTroopsBar);
        }
    }

    public void SetSendArmyEndTimeDateTime(long ms)
    {
        sendArmyEndTime = ms;
    }

    public void SetACStartTimeDateTime(long ms)
    {
        attackCityStartTime = ms;
    }

    public void ShowPreAttackCityDetail(AttackCityArmyItem attackTarget)
    {
        List<AttackCityArmyItem> items = new List<AttackCityArmyItem>();
        bool hasArrived = false;
        // Looks at the player's own attacking items and stops checking once one has arrived. The
        // dialog appears only when none has.
        foreach (AttackCityArmyItem item in attackArmyItems)
        {
            if (item.PeerUid == Player.UID)
            {
                items.Add(item);
				if (hasArrived == false)
				{
					hasArrived = item.CheckArrived();
				}
            }
        }

		if (!hasArrived)
		{
			UISystem.ShowDialog(LocalizationTool.GetText("no_arrived_army"), null, ConfirmStyle.NoButton, XiaoChanStyle.naughty, null);
		}
    }

    public void UpdatePreAttackCityFightCount()
    {
		//目前中立城池无预览功能
		if (isOurCity == false && AttackCityModel.AttackCityState == AttackCityState.SendArmy)
		{
            // The preview count appears only when looking at another city during SendArmy.
            preAttackCityFightCountLabel.gameObject.SetActive(true);
			preAttackCityFightCountLabel.text = string.Format(LocalizationTool.GetText("left_pre_fight_count_"), Player.LeftPreAttackCityFightCount); 
		}
		else
		{
            preAttackCityFightCountLabel.gameObject.SetActive(false);
		}
    }

    /// <summary>
    /// Holds the player's rank data; AcRankRewardFinish sets rewardIsRecv on it.
    /// </summary>
    public SelfRankData selfRankData = new SelfRankData();

	public void RefreshLogs()
    {
        // The log text comes from CitySummary's shared builder, which RefreshLogDatas fills.
        cityLogsLabel.text = CitySummary.strBuilder.ToString();
        if (cityLogsPanel == null)
        {
            cityLogsPanel = cityLogsScrollView.GetComponent<UIPanel>();
        }
        // Text shorter than the panel is pinned to the top; longer text is pinned to the bottom so
        // its end is in view.
        if (cityLogsLabel.localSize.y < cityLogsPanel.GetViewSize().y)
        {
            cityLogsScrollView.contentPivot = UIWidget.Pivot.Top;
        }
        else
        {
            cityLogsScrollView.contentPivot = UIWidget.Pivot.Bottom; 
        }
        cityLogsScrollView.ResetPosition();
    }

    public void ButtonDefenseOnClick(GameObject obj)
    {
        // Same checks as declaring war, plus the family must not already defend another city
        // (DefenseCityId 0).
        if (Player.OpendACCityId.Contains(ChosenCityNo))
        {
            //是否有权限
            if (Player.Family.CheckMyPermission(Convert.ToInt32(Family.luaFamilyPermission["declareWar"])))
            {
                if (Player.Family.GetMyFamilyLevel() >= Constant.Family_Siege_Level)
                {
                    //是否在其他城池进攻或者见援中
                    if (Player.Family.DefenseCityId == 0)
                    {
                        if (CanArrive(false, ChosenCityNo))
                        {
                            // defencePathCost × 60000 gives the ms value formatted as march time.
                            string tempStr = CommonTools.TimeToFormat2(GridMapModels.myFamilyGridMapModel.defencePathCost * 60000,false,true,true);//行军时间
                            UISystem.ShowDialog(string.Format(TextManager.GetText("ac_marching_time"), (tempStr + "\n"))+ string.Format(TextManager.GetText("ac_confirm_defense"), cityNameLabel.text), string.Empty, ConfirmStyle.YesNo, XiaoChanStyle.normal, DefenseConfirmCallback,DefenseCloseCallback);
                        }
                        else
                        {
                            GridMapModels.myFamilyGridMapModel.ClearPaths(false);
                            UISystem.ShowDialog(TextManager.GetText("ac_defense_overstep_march_time"));
                        }
                    }
                    else
                    {
                        UISystem.ShowDialog(TextManager.GetText("ac_already_well_known"));
                    }
                }
                else
                {
                    UISystem.ShowDialog("家族等级不足"+Constant.Family_Siege_Level+"级,无法进行援守");
                }
            }
            else
            {
                UISystem.ShowDialog(TextManager.GetText("only_family_owner_can_defense"));
            }


        }
        else if( DataManager.GetCityData(CitySummary.Instance.cityId).CityType== (int)CityType.Castle)
        {
			UISystem.ShowDialog(TextManager.GetText("ac_this_city_not_open_for_state_capital"));
		}
		else
        {
            UISystem.ShowDialog(TextManager.GetText("ac_this_city_not_open_ac"));
        }
    }

    public void DefenseConfirmCallback(bool result)
    {
		if (result)
		{
            // The request carries defencePathCost × 60.
            GONetworkManager.AcDefenceCity(ChosenCityNo, isOurCity, GridMapModels.myFamilyGridMapModel.defencePathCost*60, AcDefenseFinish);
		}
		else
		{
			GridMapModels.myFamilyGridMapModel.ClearPaths(false);
		}
    }

	public void DefenseCloseCallback()
	{
		GridMapModels.myFamilyGridMapModel.ClearPaths(false);
	}

    public void AcDefenseFinish(JsonObject data)
    {
        int code = Convert.ToInt32(data["code"]);
        Debug.Log(string.Format("AcDefenseFinish --------------- with code:{0} data:{1}", code, data));
        if (BaseNetworkManager.CODE_OK == code)
        {
            // The family id and name are filled only when the player has a family; otherwise an
            // empty entry is added.
            EnterWarFamily family = new EnterWarFamily();
            if (Player.Family != null)
            {
                family.familyId = Player.Family.GetMyFamilyID();
                family.familyName = Player.Family.GetMyFamilyName();
            }

            CitySummary.Instance.defenseFamilys.Add(family);

            RefreshDeclareWarAndDefenceFamilys();
            if (Player.Family != null)
            {
                Player.Family.DefenseCityId = ChosenCityNo;
            }
            StateMapUI.Instance.RefreshDeclareDefenceButton();
            RefreshPageBottom();
            UISystem.ShowDialog(string.Format(TextManager.GetText("ac_defense_success"), cityNameLabel.text));
			// Switching to the defence tab also fetches the defender family list again.
			TagChangeDefenceOnClick(null);
        }
    }

	public void WarFamilyButtonOnClick(GameObject obj)
	{
		DeclareWarMsgChange(true);
		// chosenTag is true when the defence tab was the last one opened, so the families tab
		// reopens on that side.
		if (chosenTag)
		{
			TagChangeDefenceOnClick(null);
		}
		else
		{
			TagChangeAttackOnClick(null);
		}
	}

	public void DispatchInformationButtonOnClick(GameObject obj1)
	{
		// Opens the logs tab on the current siege day.
		LogTagChange(AttackCityModel.attackCityDay);
		DeclareWarMsgChange(false);
	}

	public void RefreshCityLogs(JsonObject data)
	{
		int code = Convert.ToInt32(data["code"]);
		// The server sends back the request as "crequest". Its pkday tells which day these logs
		// belong to.
		JsonObject requestData = data["crequest"] as JsonObject;
		Debug.Log(string.Format("RefreshCityLogs______________________ data{0},msg{1}", data,requestData));
		if (BaseNetworkManager.CODE_OK == code)
		{
			// The shared log list is rebuilt from scratch from this reply.
			CitySummary.Instance.logs.Clear();
			JsonArray arr = data["logs"] as JsonArray;
			foreach (JsonObject logData in arr)
			{
				AttackCityLogs attackCityLogs = new AttackCityLogs();
				attackCityLogs.type = Convert.ToInt32(logData["type"]);
				attackCityLogs.side = Convert.ToInt32(logData["side"]);
				attackCityLogs.round = Convert.ToInt32(logData["round"]);
				attackCityLogs.intime = Convert.ToInt64(logData["intime"]);
				attackCityLogs.eventLog = logData["event"].ToString();
				if (logData.ContainsKey("gate"))
					attackCityLogs.gateId = (GateId)(Convert.ToInt32(logData["gate"]));
                CitySummary.Instance.logs.Add(attackCityLogs);
			}
            int pkday = Convert.ToInt32(requestData["pkday"]);
			acPlayIndex = AttackCityModel.ComputeAcIndex();
            // The current day's logs are cut to the rounds replayed so far. Other days get -2
            // passed to RefreshLogDatas.
            if(AttackCityModel.attackCityDay == pkday)
            {
				CitySummary.Instance.RefreshLogDatas(acPlayIndex);
            }
            else
            {
                CitySummary.Instance.RefreshLogDatas(-2);
            }
			RefreshLogs();
		}
	}

	public void CitySiegeFamilysFinish (JsonObject data,bool side)
	{
		int code = Convert.ToInt32(data["code"]);
		Debug.Log(string.Format("CitySiegeFamilysFinish______________________ data{0}", data));
		if (BaseNetworkManager.CODE_OK == code)
		{
			JsonArray arr = data["familys"] as JsonArray;
            // Stores the families for that side, then switches the tab to show them.
            CitySummary.Instance.CitySiegeFamily(arr, side);
			TagChangeCurrency(side);
        }
	}

	public void DeclareWarMsgChange(bool state)
	{
		// true shows the families tab, false shows the daily logs tab; the two sets of objects are
		// always opposite.
		tagChange.SetActive(state);
		msgTag1.Press = state;
		msgTag2.Press = !msgTag1.Press;
		normalBottomBar.SetActive(msgTag1.Press);
		dispatchMsg.SetActive(msgTag2.Press);
		logTagChange.SetActive(!state);
	}

	public void ProgressChangeTagOnClick(GameObject obj1)
    {
		SetArmyPageState(false);
    }

	public void ArmyChangeTagOnClick(GameObject obj1)
	{
		SetArmyPageState(true);
	}

	public void TagChangeAttackOnClick(GameObject obj1)
	{
		// Fetches attacker families and remembers that the attack tab is open. The declare button
		// appears only for families with role value 1, during Declare, that have not declared yet,
		// on a city outside the player's realm.
		GONetworkManager.ACSiegeFamilys(CitySummary.Instance.cityId, (int)SiegeSide.Attacker, (JsonObject data) => { CitySiegeFamilysFinish(data, true); });
		chosenTag = false;
       if(Player.Family != null&& AttackCityModel.AttackCityState == AttackCityState.Declare &&
				Player.Family.GetMyFamilyRole() == 1 &&
				Player.Family.DeclareWarCityId == 0 &&
				!WorldMapModel.IsMyRealmCity(CitySummary.Instance.cityId))
		{
			RefreshPageBottom(buttonDeclareWar);
		}
		else
		{
			RefreshPageBottom();
		}
	}

	public void TagChangeDefenceOnClick(GameObject obj1)
	{
		// Same for defenders. The defence button appears only on a city inside the player's realm
		// for a family not defending anywhere yet.
		GONetworkManager.ACSiegeFamilys(CitySummary.Instance.cityId, (int)SiegeSide.Defender, (JsonObject data) => { CitySiegeFamilysFinish(data, false); });
		chosenTag = true;
		if(Player.Family != null && AttackCityModel.AttackCityState == AttackCityState.Declare &&
		               Player.Family.GetMyFamilyRole() == 1 &&
		               Player.Family.DefenseCityId == 0 &&
		               WorldMapModel.IsMyRealmCity(CitySummary.Instance.cityId))
		{
			RefreshPageBottom(buttonDefense);
		}
		else
		{
			RefreshPageBottom();
		}
	}
        
	public void TagChangeCurrency(bool change)
	{
		// true presses the attacker tab and fills the list with declaring families.
		tagChange1.Press = change;
		tagChange2.Press = !tagChange1.Press;
		RefreshFamilyMsg(change);
		familyMsgGrid.Reposition();
		declareWarFamilysScrollView.ResetPosition();
	}

	public void LogTagChangeOnClick(GameObject obj1)
	{
		// The day comes from the tab's Tag component.
		int day = obj1.GetComponent<BeltaVel.Common.Tag>().intValue;
		LogTagChange(day);
	}

	public void LogTagChange(int day)
	{
		// Days after the current siege day are ignored.
		if (day > AttackCityModel.attackCityDay)
		{
			return;
		}
		GONetworkManager.ACGetCityLogs(CitySummary.Instance.cityId, day, RefreshCityLogs);
		logTagChange1.Press = false;
		logTagChange2.Press = false;
		logTagChange3.Press = false;
		// Days 2, 3 and 4 press one tab each; any other day still requests logs but leaves every
		// tab unpressed.
		switch (day)
		{
		case 2:
			logTagChange1.Press = true;
			break;
		case 3:
			logTagChange2.Press = true;
			break;
		case 4:
			logTagChange3.Press = true;
			break;
		default:
			break;
		}
	}

    public void RefreshPageBottom(GameObject open = null)
    {
		// Every bottom bar is hidden first, so at most one shows. null leaves the bottom area
		// hidden.
		pageBottom.SetActive(false);
		armyPageSendTroopsBar.SetActive(false);
		armyPageTroopsBar.SetActive(false);
		recallArmyPageBar.SetActive(false);
		buttonDeclareWar.SetActive(false);
		buttonDefense.SetActive(false);
		buttonAdjustPosChoice.SetActive(false);
		if (open != null)
		{
			pageBottom.SetActive(true);
			open.SetActive(true);

		}
	}

    public void RefreshFamilyMsg(bool attackChange)
    {
		List<EnterWarFamily> enterWarFamilys;
		int msgNum;
		string ContentMessage;
        if (attackChange)
        {
			msgNum = CitySummary.Instance.declareFamilys.Count;
			enterWarFamilys = CitySummary.Instance.declareFamilys;
			ContentMessage = TextManager.GetText("ac_declara_war_information");
        }
        else
        {
			msgNum = CitySummary.Instance.defenseFamilys.Count;
			enterWarFamilys = CitySummary.Instance.defenseFamilys;
			ContentMessage = TextManager.GetText("ac_defense_information");
        }
        // Resizes the in-use rows to msgNum, taking from or giving back to the recovery pool,
        // before each row is filled.
        PrefabHelper.AdjustPrefabItemCount<WarInformationItem>(msgNum, familyRecovery.transform, familyMsgGrid.transform,
            familyMsgUsedList, familyMsgRecoveryList, warInformationItem);

        for (int i = 0; i < msgNum; i++)
        {
            // The message text gets the family name, its join time and the city name, and the camp
            // icon comes from the family's realm.
            familyMsgUsedList[i].label.text = string.Format(ContentMessage,
                enterWarFamilys[i].familyName, CommonTools.TimeToFormat(enterWarFamilys[i].intime, true, true, true, false, true),
               TextManager.GetText("city_name_" +  CitySummary.Instance.cityId));
			familyMsgUsedList[i].camp.spriteName = string.Format("realm_icon_0{0}", enterWarFamilys[i].realm);
            familyMsgUsedList[i].transform.parent = familyMsgGrid.transform;
        }
    }

    public bool CanArrive(bool isDeclare, int targetCityId = 0)
    {
        // Recalculates the march path, which updates declarePathCost or defencePathCost; callers
        // read those right after this.
        GridMapModels.myFamilyGridMapModel.FindMarchPath(isDeclare, true, targetCityId);//重算行军时间
        int marchHour;
        if(isDeclare)
        {
            marchHour = GridMapModels.myFamilyGridMapModel.declarePathCost;
        }
        else
        {
            marchHour = GridMapModels.myFamilyGridMapModel.defencePathCost;
        }
        // Arrival has to beat the final send deadline strictly. A cost of 30 is 1,800,000 ms, so
        // more than that must remain.
        long leftTime = CitySummary.Instance.tFinalSendStop - GameSystem.GetCurrentServerTimeLong();
        return marchHour * 60000L < leftTime;//是否行军截至时间
    }
}
