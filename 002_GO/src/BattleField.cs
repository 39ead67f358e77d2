/*
 * Replays a battle that the server has already computed, on a 3D battlefield. Fight responses are
 * parsed into per-round records and army lists on BattleManager. Resources load in coroutines: the
 * scene and troop prefabs once, soldier skeletons once per battle. Troops are then spawned into
 * the fixed leftTroops and rightTroops slot arrays. A state machine, moved forward from Update
 * every frame, takes each round through formation, opening skills, the rush to the enemy, the
 * fight and the return. leftTroop and rightTroop hold the pair fighting the current round, and
 * most state methods read them, so they must be set (by the Init*Armys methods or GetRoundArmys)
 * before the round states run.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using System.Linq;
using BeltaVel.Tool;
using BeltaVel.ExtendType;
using AssetBundles;
using SimpleJson;
using Spine.Unity;
using LuaFramework;

/// <summary>
/// Tags each FightSkillData entry. ParseFightData assigns fight to "battle" records and skill to
/// both "skill" and "buff" records.
/// </summary>
public enum FightDataType{
	none,
	fight,
	skill,
	start,
	events,
}

/// <summary>
/// States of the replay machine. ChangeState runs EnterState once on each transition and
/// UpdateState polls the current state every frame. IsBattlling reports false only for None.
/// </summary>
public enum BattleState{
	EnterBattleField,//两支部队进入场地
	
	BattleStart,//整体战斗开始，此时部队将按顺序列队
	RoundReady,//每一回合的开始就绪点
	
	DoFormation,//部队布阵
	
	LaunchSkill,//第二级战斗结果持续buff生效
	
	StartMoveToEnemy,//开始奔敌，将赶往目标位置
	Battle,//大部队出击 , 部队进入战斗状态，实际上每一个回合部队会进入两次战斗状态（A前B隔5 -> A隔5B隔5 -> A隔5B前）
	
	BackAfterFight,//所有部队战斗结束，撤退到初始位置
	BackWithExpectState,//所有部队战斗结束，撤退到初始位置
	None,
};

public class BattleField : MonoBehaviour {
	/// <summary>
	/// ComputeArmyPosY starts from this row and steps by ARMY_POS_Y_DISTANCE, giving rows 850, 300,
	/// -250, -800 and -1350 for indexes 0 to 4.
	/// </summary>
	public const int ARMY_INIT_START_POS_Y = 850;
	
	public const int ARMY_POS_Y_DISTANCE = -550;
	
	public const float ARMY_MOVE_SPEED_X = 150f;  //奔向时的速度
	public const float USE_ACTOR_AI_POS = -250f;
	
	/// <summary>
	/// The defender's forward nudge in DoFormation also uses this value, moving it 80 units toward
	/// negative x when it has no formation.
	/// </summary>
	public const float BATTLE_MESSAGE_START_POS = -80f;
	
	public int VFX_POS_X_WATER;
	public int VFX_POS_X_COMMON_LEFT = -250;
	
	/// <summary>
	/// Cheer timings in seconds. Update counts cheerTimer upward: a cheer starts when the timer
	/// reaches 4 (CHEER_TIME_2) and stops at 5.5 (CHEER_TIME_3).
	/// </summary>
	public const float CHEER_TIME_1 = 1f;
	public const float CHEER_TIME_2 = CHEER_TIME_1+3f; // 4f
	/// <summary>
	/// Worked cycle: BattleStart sets cheerTimer to 4 while cheering. After 1.5 s it reaches 5.5,
	/// resets to 1 and stops; 3 s later it is back at 4 and cheering starts again.
	/// </summary>
	public const float CHEER_TIME_3 = CHEER_TIME_2+1.5f;
	
	/// <summary>
	/// Sideways step taken by a surviving troop after a fight when its opponent is still on the
	/// field.
	/// </summary>
	public const float Side_Offset_X = 250f;
	/// <summary>
	/// Retreat distance used by the armyBack event in ShowBuffVFX.
	/// </summary>
	public const float Back_Offset_X = 1500f;
	/// <summary>
	/// Half-size of the square around a battle point inside which CheckArmysCollide pushes other
	/// troops aside.
	/// </summary>
	public const float COLLIDE_SIZE = 250f;
	
	public const float AUTO_MOVE_SPEED = 40f;
	/// <summary>
	/// Once the gap between opposing troop centers is at most this value, ArmyRushCheck makes the
	/// troops rush.
	/// </summary>
	public const float ARMY_START_RUSH_SPACE = 600;
	
	/// <summary>
	/// BattleStart sets this to Battle once both sides have fighting strength.
	/// </summary>
	public static BattlePageFlow battleFlow = BattlePageFlow.End;
	public static BattlePageFlow BattleFlow{
		get{return battleFlow;}
		set{
			battleFlow = value;
		}
	}
	/// <summary>
	/// Selects the one-pair-per-round path in ArmysPrepare and ArmyRushCheck. NextRoundStart clears
	/// armyRushing only when this is true.
	/// </summary>
	public bool ROUND_MODE = true;
	
	
	public static UnityEngine.Vector3 BATTLE_FIELD_CENTER_POS = new UnityEngine.Vector3(0f, -200f, 0f);
	
	public static int ARMY_ENTER_BF_DISTANCE_X = 0;
	
	/// <summary>
	/// Left troops are placed at x = -570 and right troops at x = +570.
	/// </summary>
	public static int ARMY_OUT_SIDE_INIT_POS_X = 570;
	
	public static int fightCounter = 1;

	[HideInInspector]
	public static bool battleFieldResLoaded = false;
	
	//部队战场朝向偏移
	public static int troopPosOffset;
	/// <summary>
	/// Set by ComputeTroopPosOffset and added to TroopIndex-1 when picking a row from
	/// fightInitPosY, which moves every troop down by the same number of rows.
	/// </summary>
	public static int TroopPosOffset{
		get{
			return troopPosOffset;
		}
	}
	
	
	/// <summary>
	/// Assigned in Start. Instance returns it, and KeepSoldiersBillBoard checks it.
	/// </summary>
	public static BattleField instance;
	
	//3D对象
	public GameObject battleField3D;
	public GameObject battleFieldArmyContainer;
	public GameObject battleFieldRecycle;
	
	public GameObject normalFightSFX;
	public GameObject arrowFightSFX;
	public GameObject horseFightSFX;
	
	public List<GameObject> currentFightSFXList = new List<GameObject>(3);
	
	//场景容器
	public Dictionary<BattleFieldSceneId, GameObject> sceneContainer = new Dictionary<BattleFieldSceneId, GameObject>();
	//场景预制资源容器
	public Dictionary<BattleFieldSceneId, GameObject> scenePrefabContainer = new Dictionary<BattleFieldSceneId, GameObject>();
	
	//部队预制资源
	public GameObject prefabArmy;
	
	//存储soldierId对应的prefab资源
	public Dictionary<int, SkeletonDataAsset> prefabSoldierAnimAssets = new Dictionary<int, SkeletonDataAsset>();
	/// <summary>
	/// Loaded by LoadOnceResAsync from the BattleUI bundle, next to prefabArmy.
	/// </summary>
	public GameObject prefabHeroAnim;
	
	/// <summary>
	/// Slots are filled in the order of the non-empty army groups, not by their Pos. Slots past the
	/// last group are deactivated, not destroyed.
	/// </summary>
	public Troop[] leftTroops = new Troop[Constant.PK_ARMY_MAX_COUNT];
	public Troop[] rightTroops = new Troop[Constant.PK_ARMY_MAX_COUNT];
	
	/// <summary>
	/// Sum of begin minus end over a side's armies. ParseFightData recomputes it whenever that
	/// side's army array is present.
	/// </summary>
	public int atkSoldierDeadCount;
	public int defSoldierDeadCount;
	
	/// <summary>
	/// Sum of the optional "rescue" values, reset together with the dead counts.
	/// </summary>
	public int atkRescueNum;
	public int defRescueNum;
	
	public int AtkSoldierDeadCount{
		get{
			return atkSoldierDeadCount;
		}
		set{
			atkSoldierDeadCount = value;
		}
	}
	
	public int DefSoldierDeadCount{
		get{
			return defSoldierDeadCount;
		}
		set{
			defSoldierDeadCount = value;
		}
	}
	
	public int AtkRescueNum{
		get{
			return atkRescueNum;
		}
		set{
			atkRescueNum = value;
		}
	}
	
	public int DefRescueNum{
		get{
			return defRescueNum;
		}
		set{
			defRescueNum = value;
		}
	}
	
	//Basic data
	public List<IdWithPos> aEmptySIds = new List<IdWithPos>();
	/// <summary>
	/// Army ids listed under AEMTS/DEMTS, gathered across every round. SkipBattle uses them to
	/// remove those armies.
	/// </summary>
	public List<IdWithPos> dEmptySIds = new List<IdWithPos>();
	
	//left or right ==> atk or def ==> each army waitPos
	public Vector3 myArmyPos = new Vector3();
	/// <summary>
	/// Shared scratch vectors for base positions. Vector3 is a struct, so assigning one to BasePos
	/// copies it and later edits do not reach troops that were already placed.
	/// </summary>
	public Vector3 enemyArmyPos = new Vector3();
	
	/// <summary>
	/// Filled only by SetArmyToPos at index pos-1. InitMyArmys clears it.
	/// </summary>
	public Troop[] armyBattlePos = new Troop[Constant.PK_ARMY_MAX_COUNT];
	/// <summary>
	/// Maps an army key to its (begin, end) soldier counts. The key is sid*100 + elv*10 + pos, so
	/// sid 1203, elv 2, pos 3 gives 120323. Dictionary.Add throws on a duplicate key.
	/// </summary>
	public Dictionary<int, Pair<int,int>> atkSoldierCountChange = new Dictionary<int, Pair<int,int>>();
	public Dictionary<int, Pair<int,int>> defSoldierCountChange = new Dictionary<int, Pair<int,int>>();
	
	/// <summary>
	/// Counts down for 1 s in DoFormation before LaunchSkill starts.
	/// </summary>
	public float doFormationTimer = 1f;
	/// <summary>
	/// Counts down once the opening skills finish. It is set to 1 when DoFormation ends and to 0
	/// when no skill launched.
	/// </summary>
	public float skillTimer = 1f;
	
	/// <summary>
	/// Change this only through ChangeState, so that ExitState and EnterState run.
	/// </summary>
	public BattleState currentState;
	
	/// <summary>
	/// The pair fighting the current round. AtkArmy and DefArmy return these two directly,
	/// whichever side attacks.
	/// </summary>
	public Troop leftTroop;
	public Troop rightTroop;
	
	public Cheer cheer;
	
	/// <summary>
	/// Z positions of the five troop rows, filled in Start.
	/// </summary>
	public float[] fightInitPosY = new float[5];
	
	/// <summary>
	/// -1 means the cheer timer is off, because Update advances it only while it is positive.
	/// </summary>
	public float cheerTimer = -1f;
	/// <summary>
	/// Set to 1.5 s by ParseFightData and counted down in the BattleStart state.
	/// </summary>
	public float startTimer = -1f;
	
	/// <summary>
	/// Makes sure the pre-skill and cheer step in the BattleStart state runs once per parsed
	/// battle.
	/// </summary>
	public bool preSkillLaunched;
	public bool battleStarted = false;
	public bool armyRushing = false;
	
	public bool callExitBattleField;
	public bool hasShowFirstFight;
	
	public bool enableFightSFX;
	public bool playRandomFightSFX;
	
	public bool BattleStarted{
		get{
			return battleStarted;
		}
	}
	
	/// <summary>
	/// Registers the singleton, hides the three fight effect objects and caches the row positions.
	/// It must run before the Init*Armys methods read fightInitPosY.
	/// </summary>
	public void Start(){
		instance = this;
		
		normalFightSFX.SetActive(false);
		arrowFightSFX.SetActive(false);
		horseFightSFX.SetActive(false);
		
		// Fixed at five to match fightInitPosY, so TroopIndex-1 + troopPosOffset must stay between
		// 0 and 4.
		for(int i = 0;i < 5;i++){
			fightInitPosY[i] = ComputeArmyPosY(i);
		}
	}
	
	/// <summary> 获取部队预制 </summary>
	public GameObject PrefabArmy(){
		return prefabArmy;
	}
	
	/// <summary> 获取部队预制 </summary>
	public GameObject PrefabHeroAnim(){
		return prefabHeroAnim;
	}
	
	/// <summary> 获取兵种             </summary>
	public SkeletonDataAsset GetSoldierActorAnimData(int sId){
		// The Dictionary indexer throws if sId was never requested. While a load is still pending
		// the entry exists but is null.
		return prefabSoldierAnimAssets[sId];
	}
	
	public Troop[] LeftArmys{
		get{
			return leftTroops;
		}
	}
	
	public Troop[] RightArmys{
		get{
			return rightTroops;
		}
	}

	/// <summary>
	/// Always the left-side current troop. Nothing here checks BattleManager.leftIsAtk.
	/// </summary>
	public Troop AtkArmy{
		get{
			return leftTroop;
		}
	}
	
	public Troop DefArmy{
		get{
			return rightTroop;
		}
	}
	
	#region 计算左右各部队CenterPos
	
	/// <summary> 计算自己的部队Y坐标 </summary>
	public float ComputeArmyPosY(int index) {
		float initScreenHeightPos = 0;
		// Example: index 2 gives 2 * -550 + 850 + 0 = -250.
		return index * ARMY_POS_Y_DISTANCE + ARMY_INIT_START_POS_Y + initScreenHeightPos;
	}
	
	#endregion

	#region LoadRes
	
	/// <summary>
	/// Coroutine that loads the battle scene prefab and the troop and hero prefabs, each only if
	/// not loaded already, then calls callback. If any load operation cannot be created it stops
	/// early and the callback never runs.
	/// </summary>
	public IEnumerator LoadOnceResAsync(System.Action callback){
		AssetBundleLoadAssetOperation ablao = null;
		
		//场景
		if(!scenePrefabContainer.ContainsKey(BattleManager.BattleFieldSceneId)){
			// A null placeholder is stored before yielding, so a second call made during the load
			// skips this scene.
			scenePrefabContainer.Add(BattleManager.BattleFieldSceneId, null);
			// The bundle name is lower-case and the asset name capitalized, both built from the
			// numeric scene id.
			ablao = AssetBundleManager.LoadAssetAsync(string.Format("battlefieldscene{0}",Convert.ToInt32(BattleManager.BattleFieldSceneId)),
			                                          string.Format("BattleFieldScene{0}",Convert.ToInt32(BattleManager.BattleFieldSceneId)),typeof(GameObject));  
			if(ablao == null)
				yield break;
			
			yield return StartCoroutine(ablao);
			Debug.LogWarning("............................load battleField Scene:  "+BattleManager.BattleFieldSceneId);
			// Keeps an asset that was stored while this coroutine waited.
			if(scenePrefabContainer[BattleManager.BattleFieldSceneId] == null){
				scenePrefabContainer[BattleManager.BattleFieldSceneId] = ablao.GetAsset<GameObject>();  
			}
		}
		
		// Both prefabs come from the BattleUI scene bundle that GOSceneManager names.
		if(prefabArmy == null){
			string bundleName = GOSceneManager.Instance.GetSceneUIAssetBundleName("BattleUI");
			ablao = AssetBundleManager.LoadAssetAsync(bundleName,"BattleFieldTroopFor3D",typeof(GameObject));
			if(ablao == null)yield break;
			yield return StartCoroutine(ablao);
			prefabArmy = ablao.GetAsset<GameObject>();
		}
		
		if(prefabHeroAnim == null){
			string bundleName = GOSceneManager.Instance.GetSceneUIAssetBundleName("BattleUI");
			ablao = AssetBundleManager.LoadAssetAsync(bundleName,"HeroAnim",typeof(GameObject));
			if(ablao == null)yield break;
			yield return StartCoroutine(ablao);
			prefabHeroAnim = ablao.GetAsset<GameObject>();
		}
		
		// Reached only when every needed load succeeded or was already done.
		if(callback != null){
			callback();
		}
	}
	
	/// <summary> 每场战斗加载实体资源：兵种    </summary>
	public IEnumerator LoadReLoadResEveryBattleAsync(System.Action callback){
		AssetBundleLoadAssetOperation ablao = null;
		
		List<ArmyGroup> currentLeftArmys = BattleManager.CurrentOriginLeftArmys;
		List<ArmyGroup> currentRightArmys = BattleManager.CurrentOriginRightArmys;
		
		List<ArmyGroup> tempArmys = new List<ArmyGroup>(currentLeftArmys.Count+currentRightArmys.Count);
		
		tempArmys.AddRange(currentLeftArmys);
		tempArmys.AddRange(currentRightArmys);
		
		int sTId = 0;
		// Empty groups are skipped. A null placeholder is added before yielding, so a transfer id
		// that appears on both sides loads once.
		foreach(ArmyGroup tArmyGroup in tempArmys){
			if(!tArmyGroup.IsEmpty){
				sTId = tArmyGroup.Soldier.SoldierTransferId;
				
				if(!prefabSoldierAnimAssets.ContainsKey(sTId)){
					prefabSoldierAnimAssets.Add(sTId, null);
					
					int soldierId = tArmyGroup.Soldier.SoldierData.ID;
					int soldierTransfer = tArmyGroup.Soldier.SoldierData.Transfer;
					
					// Integer division groups soldier ids by thousands. For example ID 1203 with
					// transfer 1 gives "soldiers11anim".
					string bundleName = string.Format("soldiers{0}{1}anim", System.Convert.ToInt32(soldierId)/1000, soldierTransfer);
					
					ablao = AssetBundleManager.LoadAssetAsync(
						bundleName,
						string.Format("Soldier{0}_SkeletonData",sTId), 
						typeof(SkeletonDataAsset));
					// A failed request ends the coroutine, so hero loading and the callback are
					// skipped.
					if(ablao == null)yield break;
					yield return StartCoroutine(ablao);
					
					if(prefabSoldierAnimAssets[sTId] == null){
						prefabSoldierAnimAssets[sTId] = ablao.GetAsset<SkeletonDataAsset>(); 
					}
				}
			}
		}
		
		// Hero ids are collected as they appear, so the same hero on both sides is listed twice.
		List<int> heroIds = new List<int>(20);
		foreach(ArmyGroup tArmyGroup in tempArmys){
			if(!tArmyGroup.IsEmpty){
				for(int i = 0; i < tArmyGroup.Heros.Count;i++){
					int heroId = (int)tArmyGroup.Heros[i].Id;
					heroIds.Add(heroId);
				}
			}
		}
		
		// callback runs only from the hero loader's completion, so troops are built after both
		// soldier and hero animations exist.
		StartCoroutine(HeroAnimManager.Instance.LoadAnimAsync(heroIds, false, () => {
			if(callback != null){
				callback();
			}
		}));
	}
	
	#endregion
	
	public static BattleField Instance{
		get{
			return instance;
		}
	}

	
	/// <summary>
	/// Resets BattleManager, then loads the shared resources. Once they are loaded, it deactivates
	/// every cached scene, instantiates the current scene on first use, and shows it under
	/// battleField3D.
	/// </summary>
	public void Init(){
		BattleManager.Init();
		
		// Everything inside the lambda runs only after LoadOnceResAsync completes. It reads
		// scenePrefabContainer, which that coroutine fills.
		CoroutineTool.DoCoroutine(LoadOnceResAsync(()=>{
			//隐藏其他场景
			foreach(GameObject sceneObj in sceneContainer.Values){
				// Cached scenes of other scene ids stay instantiated and are only deactivated.
				if(sceneObj != null){
					sceneObj.SetActive(false);
				}
			}
			
			// Each scene is instantiated once per id. The SetParent below brings it back from
			// battleFieldRecycle, where HideCurrentScene moves it.
			if(!sceneContainer.ContainsKey(BattleManager.BattleFieldSceneId)){
				GameObject sceneObj = NGUITools.AddChild(battleField3D, scenePrefabContainer[BattleManager.BattleFieldSceneId]);
				sceneContainer.Add(BattleManager.BattleFieldSceneId, sceneObj);
			}
			
			//把对应的场景父级设置为顶层tansform
			sceneContainer[BattleManager.BattleFieldSceneId].transform.SetParent(battleField3D.transform, false);
			sceneContainer[BattleManager.BattleFieldSceneId].SetActive(true);
			
			//如果是新功能资源loading界面切过来的加载到资源后直接关闭loading界面
			if(!Player.IsFirstAnimStateFinish){
				// Closes the loading page only while the first animation state is not yet
				// finished.
				UISystem.PageLoadFinish("BattleUI", UISystem.Instance.battleUI);
			}
			
		}), null);
	}
	
	///<summary>隐藏当前场景 </summary>
	public void HideCurrentScene(){
		//把当前场景的父级设置为回收对象
		sceneContainer[BattleManager.BattleFieldSceneId].transform.SetParent(battleFieldRecycle.transform, false);
	}
	
	///<summary>  释放当前场景资源 </summary>
	public void UnloadRes(){
		// Unloads the scene bundle, the BattleUI bundle and one soldier bundle for each loaded
		// transfer id, then clears the prefab caches. Instantiated scenes in sceneContainer and
		// prefabHeroAnim are left as they are.
		AssetBundleManager.UnloadAssetBundle(string.Format("battlefieldscene{0}",Convert.ToInt32(BattleManager.BattleFieldSceneId)));
		
		string bundleName = GOSceneManager.Instance.GetSceneUIAssetBundleName("BattleUI");
		AssetBundleManager.UnloadAssetBundle(bundleName);
		
		//丁兵.戟兵.弓兵
		foreach(int sId in prefabSoldierAnimAssets.Keys){
			AssetBundleManager.UnloadAssetBundle(string.Format("soldiers{0}{1}anim", sId/10000, sId%10));
		}
		
		// Clearing the caches makes LoadOnceResAsync and LoadReLoadResEveryBattleAsync load
		// everything again next time.
		scenePrefabContainer.Clear();
		prefabArmy = null;
		prefabSoldierAnimAssets.Clear();
	}
	
	#region 所有部队初始化
	/// <summary>
	/// Builds the left troops from the player's current legion, not from BattleManager's lists. It
	/// fills slots in group order, up to PK_ARMY_MAX_COUNT, and deactivates the rest.
	/// </summary>
	public void InitMyArmys(){
		//清理上一局战斗的战斗位置引用
		for(int i = 0; i < armyBattlePos.Length;i++){
			// Old references are dropped so that SetArmyToPos starts from empty slots.
			armyBattlePos[i] = null;
		}
		
		int tempCount = 0;
		Legion currentLegion = GameSystem.GetCurrentLegion();
		for(int i = 0; i < currentLegion.ArmyGroupList.Count;i++){
			ArmyGroup armyGroup = currentLegion.ArmyGroupList[i];
			if(!armyGroup.IsEmpty){
				// Only non-empty groups use a slot, so the cap counts real armies.
				if(tempCount >= Constant.PK_ARMY_MAX_COUNT) break;
				
				// Any earlier troop in the slot is destroyed, and a new one is instantiated from
				// prefabArmy.
				if(leftTroops[tempCount] != null){
					UnityEngine.Object.Destroy(leftTroops[tempCount].gameObject);
					leftTroops[tempCount] = null;
				}
				
				GameObject goCol = NGUITools.AddChild(battleFieldArmyContainer, prefabArmy);
				
				leftTroops[tempCount] = goCol.GetComponent<Troop>();
				
				leftTroops[tempCount].IsRightArmy = false;
				
				// Called before Reset and Init, while the prefab's actors are still at their
				// authored positions.
				leftTroops[tempCount].RecordActorOriginPos();
				
				Soldier soldier = armyGroup.Soldier;
				
				leftTroop = leftTroops[tempCount];
				leftTroop.Reset(armyGroup);
				leftTroop.SetArmyAnim(true);
				leftTroop.gameObject.SetActive(true);
				leftTroop.TroopIndex = leftTroop.ArmyGroup.Pos;
				leftTroop.Init();
				leftTroop.SetDirection(1f);
				
				//寻址偏移
				myArmyPos.x = -ARMY_OUT_SIDE_INIT_POS_X;
				// Example: Pos 2 with troopPosOffset 1 reads fightInitPosY[2], which is -250.
				myArmyPos.z = fightInitPosY[leftTroop.TroopIndex-1 + troopPosOffset];
				leftTroop.BasePos = myArmyPos;
				
				tempCount++;
			}
		}
		
		// Slots past the last army are hidden, not destroyed, so a later build can reuse the
		// array.
		for(;tempCount < Constant.PK_ARMY_MAX_COUNT;tempCount++){
			if(leftTroops[tempCount] != null){
				leftTroops[tempCount].gameObject.SetActive(false);
			}
		}
	}
	
	/// <summary> 加载所有敌方部队</summary>
	public void InitLeftArmys(){
		// Same build as InitMyArmys, but it reads BattleManager.CurrentOriginLeftArmys. A null
		// list returns early and leaves the existing troops untouched.
		int tempCount = 0;
		List<ArmyGroup> currentLeftArmys = BattleManager.CurrentOriginLeftArmys;
		if(currentLeftArmys == null){
			return;
		}
		
		foreach(ArmyGroup armyGroup in currentLeftArmys){
			if(!armyGroup.IsEmpty){
				if(tempCount >= Constant.PK_ARMY_MAX_COUNT) break;
				
				if(leftTroops[tempCount] != null){
					UnityEngine.Object.Destroy(leftTroops[tempCount].gameObject);
					leftTroops[tempCount] = null;
				}
				
				GameObject goCol = NGUITools.AddChild(battleFieldArmyContainer, prefabArmy);
				
				leftTroops[tempCount] = goCol.GetComponent<Troop>();
				
				leftTroops[tempCount].IsRightArmy = false;
				
				leftTroops[tempCount].RecordActorOriginPos();
				
				leftTroop = leftTroops[tempCount];
				leftTroop.Reset(armyGroup);
				leftTroop.SetArmyAnim(true);
				leftTroop.gameObject.SetActive(true);
				leftTroop.TroopIndex = leftTroop.ArmyGroup.Pos;
				leftTroop.Init();
				leftTroop.SetDirection(1f);
				
				//寻址偏移
				myArmyPos.x = -ARMY_OUT_SIDE_INIT_POS_X;
				// The row index TroopIndex-1 + troopPosOffset must fall within fightInitPosY's
				// five rows.
				myArmyPos.z = fightInitPosY[leftTroop.TroopIndex-1 + troopPosOffset];
				leftTroop.BasePos = myArmyPos;
				
				tempCount++;
			}
		}
		
		for(;tempCount < Constant.PK_ARMY_MAX_COUNT;tempCount++){
			if(leftTroops[tempCount] != null){
				leftTroops[tempCount].gameObject.SetActive(false);
			}
		}
	}
	
	/// <summary> 加载所有敌方部队</summary>
	public void InitRightArmys(bool battleStarted){
		// Mirror of InitLeftArmys for the right side. Troops face -1, use the non-left animation
		// set and stand at x = +570.
		int tempCount = 0;
		List<ArmyGroup> currentRightArmys = BattleManager.CurrentOriginRightArmys;
		if(currentRightArmys == null){
			return;
		}
		
		foreach(ArmyGroup armyGroup in currentRightArmys){
			if(!armyGroup.IsEmpty){
				if(tempCount >= Constant.PK_ARMY_MAX_COUNT) break;
				
				if(rightTroops[tempCount] != null){
					UnityEngine.Object.Destroy(rightTroops[tempCount].gameObject);
					rightTroops[tempCount] = null;
				}
				
				GameObject goCol = NGUITools.AddChild(battleFieldArmyContainer, prefabArmy);
				
				rightTroops[tempCount] = goCol.GetComponent<Troop>();
				// Set before Reset and Init, so the troop already knows its side during setup.
				rightTroops[tempCount].IsRightArmy = true;
				
				rightTroops[tempCount].RecordActorOriginPos();
				
				rightTroop = rightTroops[tempCount];
				rightTroop.Reset(armyGroup);
				rightTroop.SetArmyAnim(false);
				rightTroop.gameObject.SetActive(true);
				rightTroop.TroopIndex = rightTroop.ArmyGroup.Pos;
				rightTroop.Init();
				rightTroop.SetDirection(-1f);
				
				enemyArmyPos.x = ARMY_OUT_SIDE_INIT_POS_X;
				// The row uses the same offset as the left side, so opposing armies with equal Pos
				// share a row.
				enemyArmyPos.z = fightInitPosY[rightTroop.TroopIndex-1 + troopPosOffset];
				rightTroop.BasePos = enemyArmyPos;
				
				tempCount++;
			}
		}
		
		for(;tempCount < Constant.PK_ARMY_MAX_COUNT;tempCount++){
			if(rightTroops[tempCount] != null){
				rightTroops[tempCount].gameObject.SetActive(false);
			}
		}
	}
	#endregion
	
	#region 回合战部队初始化
	/// <summary>
	/// Finds the active troop on each side whose soldier id and Pos match the round's ids. If
	/// nothing matches, leftTroop or rightTroop keeps its earlier value.
	/// </summary>
	public void GetRoundArmys(IdWithPos myId, IdWithPos enemyId){
		foreach(Troop tarmyObj in leftTroops){
			if(tarmyObj != null && tarmyObj.gameObject.activeSelf && myId.id == (int)tarmyObj.SoldierId && myId.pos == tarmyObj.ArmyGroup.Pos){
				leftTroop = tarmyObj;
				break;
			}
		}
		
		
		foreach(Troop tarmyObj in rightTroops){
			// The right side matches on Soldier.Id while the left matches on SoldierId. Both are
			// cast to int before comparing.
			if(tarmyObj != null && tarmyObj.gameObject.activeSelf && enemyId.id == (int)tarmyObj.Soldier.Id && enemyId.pos == tarmyObj.ArmyGroup.Pos){
				rightTroop = tarmyObj;
				break;
			}
		}
	}
	
	/// <summary> 回合战部队交锋匹配         </summary>
	public void ReMatchRoundArmys(){
		// Soldier matching gets the bait flag only when the round's first fight is hero against
		// hero. Both current troops must be set.
		bool setPreAttackBait = (BattleManager.CurrentRound().firstFightType == FightType.HeroToHero);
		leftTroop.TargetTroop = rightTroop;
		rightTroop.TargetTroop = leftTroop;
		
		leftTroop.MatchSoldiers(setPreAttackBait);
		rightTroop.MatchSoldiers(setPreAttackBait);
		
		leftTroop.BattleState = SoldierActor.SoldierBattleState.RealBattle;
		rightTroop.BattleState = SoldierActor.SoldierBattleState.RealBattle;
	}
	
	#endregion
	
	/// <summary> 整体部队向前推进 </summary>
	public void MatchAndRun(){
		// Pairs the current troops, then sends forward the current troop on each side plus every
		// active troop that is NonBattle or EnterBattleField. Troops in any other battle state
		// keep their RunToFight value.
		ReMatchRoundArmys();
		
		for(int i = 0;i < leftTroops.Length;i++){
			if(leftTroops[i] != null && leftTroops[i].gameObject.activeSelf){
				if(leftTroops[i] == leftTroop || leftTroops[i].BattleState == SoldierActor.SoldierBattleState.NonBattle || leftTroops[i].BattleState == SoldierActor.SoldierBattleState.EnterBattleField){
					leftTroops[i].RunToFight = true;
				}
			}
		}
		
		for(int i = 0;i < rightTroops.Length;i++){
			if(rightTroops[i] != null && rightTroops[i].gameObject.activeSelf){
				if(rightTroops[i] == rightTroop || rightTroops[i].BattleState == SoldierActor.SoldierBattleState.NonBattle || rightTroops[i].BattleState == SoldierActor.SoldierBattleState.EnterBattleField){
					rightTroops[i].RunToFight = true;
				}
			}
		}
	}
	
	public void ResetBase(){
	}
	
	
	/// <summary> 销毁所有部队    </summary>
	public void DestroyArmys(){
		// Destroy is deferred, but Unity's overloaded null check reports destroyed objects as null
		// afterwards. The slot references themselves are not cleared.
		foreach(Troop tarmyObj in leftTroops){
			if(tarmyObj != null){
				UnityEngine.Object.Destroy(tarmyObj.gameObject);
			}
		}
		
		foreach(Troop tarmyObj in rightTroops){
			if(tarmyObj != null){
				UnityEngine.Object.Destroy(tarmyObj.gameObject);
			}
		}
	}
	
	/// <summary> 清除所有部队实体资源 </summary>
	public void ClearArmys(){
		// Lets each troop release its own contents without destroying the troop object.
		foreach(Troop tarmyObj in leftTroops){
			if(tarmyObj != null){
				tarmyObj.Clear();
			}
		}
		
		foreach(Troop tarmyObj in rightTroops){
			if(tarmyObj != null){
				tarmyObj.Clear();
			}
		}
	}
	
	/// <summary>
	/// ResetBase is empty, so this only moves the machine to None. The argument is not read.
	/// </summary>
	public void Reset(bool battleStarted){
		ResetBase();
		ChangeState(BattleState.None); 
	}
	
	/// <summary>
	/// Showing does nothing here. Hiding recycles the scene and runs Clear before Destroy, so each
	/// troop's cleanup runs while it still exists.
	/// </summary>
	public void Show(bool show){
		if(show){//打开战斗界面
		}else{//关闭战斗界面
			HideCurrentScene();
			ClearArmys();
			DestroyArmys();
		}
	}
	
	/// <summary>
	/// Per frame while active: advance the current state, watch for the exit request, refresh actor
	/// depth, run the cheer cycle and check whether the armies should rush.
	/// </summary>
	public void Update(){
		if(gameObject.activeSelf){
			UpdateState();
			//对阵结束 
			if(callExitBattleField && leftTroop.NeedDieIsDead() && rightTroop.NeedDieIsDead()){
				ChangeState(BattleState.BackAfterFight);
				callExitBattleField = false;
			}
			
			ActorDepthManager.Instance.UpdateActorDepth();
			
			// The two branches form a cycle. While NoCheer the timer climbs to CHEER_TIME_2 and
			// cheering starts; while cheering it climbs to CHEER_TIME_3, resets to 1 and stops.
			if(cheer == Cheer.NoCheer){
				//发起强力一招倒记时
				if(cheerTimer > 0){
					cheerTimer += Time.deltaTime;
					if(cheerTimer >= CHEER_TIME_2){
						cheer = Cheer.Cheering;
						AllArmyCheer(true);
					}
				}
			}else{
				//战结部队欢呼倒记时
				if(cheerTimer > 0){
					cheerTimer += Time.deltaTime;
					if(cheerTimer >= CHEER_TIME_3){
						// Resetting to 1 instead of -1 keeps the cycle running, with 3 s until the
						// next cheer.
						cheerTimer = 1f;
						
						cheer = Cheer.NoCheer;
						AllArmyCheer(false);
					}
				}
			}
			
			//每局战斗的临时处理
			if(currentState != BattleState.EnterBattleField && battleStarted && !armyRushing){
				ArmyRushCheck(ROUND_MODE);
			}
		}
	}
	
	///<summary>所有部队出招待命 </summary>
	public void AllArmyCheer(bool cheer){
		// During BattleStart and RoundReady every troop cheers. In the other states the current
		// fighting pair is left out.
		foreach(Troop battleArmy in leftTroops){
			if(battleArmy != null){
				if(currentState == BattleState.BattleStart || currentState == BattleState.RoundReady ||  battleArmy != leftTroop){
					battleArmy.Cheer(cheer);
				}
			}
		}
		
		foreach(Troop battleArmy in rightTroops){
			if(battleArmy != null){
				if(currentState == BattleState.BattleStart || currentState == BattleState.RoundReady ||  battleArmy != rightTroop){
					battleArmy.Cheer(cheer);
				}
			}
		}
	}
	
	/// <summary>
	/// Does nothing when the state is unchanged. currentState is assigned before EnterState runs,
	/// so an EnterState that calls ChangeState again (LaunchSkill does) finishes the newer
	/// transition first.
	/// </summary>
	public void ChangeState(BattleState newState){
		if(newState != currentState){
			ExitState(currentState);
			currentState = newState;
			EnterState(currentState);
		}
	}
	
	public void EnterState(BattleState state){
		// Switches on currentState, which equals state when called from ChangeState.
		switch(currentState){
		case BattleState.EnterBattleField:
			break;
		// Starts the next round after NextRoundStart's 1 s wait, or reports the finish to Lua once
		// BattleManager says the battle is over.
		case BattleState.RoundReady:
			if(!BattleManager.BattleOver()){
				CoroutineTool.DoCoroutine(NextRoundStart(), null);
			}else{
				Util.CallMethod("BattleLua", "OnBattleFinish", BattleManager.BattleType, false);
			}
			
			break;
		case BattleState.DoFormation:
			// A troop without a formation steps 80 units forward from its base instead: +80 x for
			// the attacker, -80 x for the defender.
			if(AtkArmy.EnableFormation){
				AtkArmy.DoFormation();
			}else{
				AtkArmy.ComputeCenterPos();
				AtkArmy.TroopTargetPos = AtkArmy.BasePos + new Vector3(80f,0f,0f);
				AtkArmy.MoveToPos(true, false);
			}
			
			if(DefArmy.EnableFormation){
				DefArmy.DoFormation();
			}else{
				DefArmy.ComputeCenterPos();
				DefArmy.TroopTargetPos = DefArmy.BasePos + new Vector3(BattleField.BATTLE_MESSAGE_START_POS,0f,0f);
				DefArmy.MoveToPos(true, false);
			}
			
			// UpdateState counts this down before moving to LaunchSkill.
			doFormationTimer = 1f;
			break;
		case BattleState.LaunchSkill:
			
			// Shows the opening skills. The branches below handle the end of the round, the
			// no-skill case, and, by falling through, the case that waits in UpdateState.
			bool launchSuccess = BattleManager.CurrentRound().ShowRoundStartSkill();
			//最后一回合的技能释放 直接结束战斗
			if(BattleManager.CurrentRound().RoundFinished()){
				IdWithPos aempty;
				IdWithPos dempty;
				
				BattleManager.ArmysStatusAfterBattle(out aempty, out dempty);
				
				// BattleManager reports attacker and defender. leftIsAtk maps them onto the left
				// and right troops.
				IdWithPos leftempty = BattleManager.leftIsAtk ? aempty : dempty;
				IdWithPos rightempty = BattleManager.leftIsAtk ? dempty : aempty;
				
				// An id of 0 means that side emptied no army.
				if(leftempty.id != 0){
					leftTroop.armyBack = true;
				}
				
				if(rightempty.id != 0){
					rightTroop.armyBack = true;
				}
				
				callExitBattleField = true;
			}else if(!launchSuccess){//没有可发动的技能则不等待1s(之前做表现的时间)
				//先发技能 后 交锋(经过upstate)
				skillTimer = 0f;
				
				// With no skill shown there is nothing to wait for, so the fight starts in this
				// same transition. This nests a ChangeState inside EnterState.
				BattleManager.CurrentRoundStartFight();
				
				ChangeState(BattleState.StartMoveToEnemy);
			}
			break;
		// Pairs the current troops and sends them forward.
		case BattleState.StartMoveToEnemy:
			//开始奔敌
			MatchAndRun();
			break;
		case BattleState.Battle:
			break;
		case BattleState.BackAfterFight:
			// Stops the looping fight sound started during StartMoveToEnemy.
			EnableStartFightSFX(false);
			break;
		}
	}
	
	public void ExitState(BattleState state){
		// Every case is empty, so leaving a state has no effect.
		switch(currentState){
		case BattleState.EnterBattleField:
			break;
		case BattleState.RoundReady:
			break;
		case BattleState.DoFormation:
			break;
		case BattleState.StartMoveToEnemy:			
			break;
		case BattleState.Battle:
			break;
		case BattleState.BackAfterFight:
			break;
		}
	}
	
	/// <summary>
	/// Per-frame work for the current state. Several branches move to the next state themselves.
	/// </summary>
	public void UpdateState(){
		switch(currentState){
			case BattleState.EnterBattleField:
				break;
			case BattleState.BattleStart:
				// startTimer starts at 1.5. At 1.0, half a second in, the pre-skill step runs
				// once; at 0 the battle starts.
				if(startTimer > 0){
					startTimer -= Time.deltaTime;
					
					if(!preSkillLaunched && startTimer <= BattleField.CHEER_TIME_1){
						// Cheering and the pre-skill message happen only when neither side has
						// zero fighting strength. Otherwise the timer simply runs out and
						// BattleStart reports the zero side.
						if(BattleManager.zeroFightForce == 0){
							cheerTimer = BattleField.CHEER_TIME_2;
							cheer = Cheer.Cheering;
							AllArmyCheer(true);
							
							// With no pre-skill message, startTimer becomes -1, so the check below
							// passes in this same frame and the battle starts at once.
							bool displayPreSkill = BattleManager.PreSkillMsgShow();
							if(!displayPreSkill){
								startTimer = -1f;
							}
						}
						
						preSkillLaunched = true;
					}
					
					if(startTimer <= 0){
						// If pre-skills are still running, 0.01 keeps this branch live so it
						// checks again next frame.
						if(BattleManager.PreSkillFinished()){
							startTimer = -1f;
							BattleStart();
							
						}else{
							//当战斗的时候服务端消息传入
							startTimer = 0.01f;
						}
					}
				}
				break;
			case BattleState.RoundReady:
				break;
			case BattleState.DoFormation:
				doFormationTimer -= Time.deltaTime;
				
				// After the 1 s formation pause the skill wait is armed to 1 s.
				if(doFormationTimer <= 0){
					skillTimer = 1f;
					ChangeState(BattleState.LaunchSkill);
				}
				break;
			case BattleState.LaunchSkill:
				// The 1 s skillTimer starts only after the round's opening skills report finished.
				if(BattleManager.CurrentRound().StartSkillFinished()){
					//首次战斗播放固有技能
					if(skillTimer > 0){
						skillTimer -= Time.deltaTime;
						//播放完技能发起交锋,同时检查攻击方是否要调整回合，更新当前战斗的信息
						if(skillTimer <= 0){
							//对方已经全军覆没，本方战斗发起前返回
							if(leftTroop.armyBack || rightTroop.armyBack){
								// A troop already flagged armyBack, for example by an armyBack
								// event, ends the round through the exit request instead of
								// fighting.
								callExitBattleField = true;
							}else{
								BattleManager.CurrentRoundStartFight();
								
								ChangeState(BattleState.StartMoveToEnemy);
							}
						}
					}
				}
				break;
				
			case BattleState.StartMoveToEnemy:
				
				//取得目标需要距离，一旦寻找到目标 进入战斗状态跳出
				if(leftTroop != null && rightTroop != null){
					bool leftFindTarget = leftTroop.CatchTarget();
					bool rightFindTarget = rightTroop.CatchTarget();
					// Moves to Battle when both troops have caught their targets or either one is
					// dead. CatchTarget runs for both every frame.
					bool catchBoth = leftFindTarget && rightFindTarget;
					
					//左右两方一方死亡标志
					if(catchBoth || !leftTroop.IsAlive() || !rightTroop.IsAlive()){
						ChangeState(BattleState.Battle);
					}
					
					//播放战斗SFX一次
					if(!enableFightSFX){
						// The fight sound starts on the first catch by either side. enableFightSFX
						// keeps it from starting again.
						if(leftFindTarget || rightFindTarget){
							EnableStartFightSFX(true);
						}
					}
				}
				
				break;
			case BattleState.Battle:
				// BattleManager.Fighting reports when the round's fight records are used up. The
				// round closes only after both troops also finish dying.
				bool battleFinished = BattleManager.Fighting();
				
				if(battleFinished){
					if(leftTroop.NeedDieIsDead() && rightTroop.NeedDieIsDead()){
						//Hide Dead Army
						IdWithPos aempty;
						IdWithPos dempty;
						
						//Judge if the army should be back by hp
						BattleManager.ArmysStatusAfterBattle(out aempty, out dempty);
						// Emptied armies are hidden before the survivors move, and attack and
						// defence then read whether each current troop is still active.
						HideDeadArmy(aempty, dempty);
						
						bool attack = leftTroop != null && leftTroop.gameObject.activeSelf;
						bool defence = rightTroop != null && rightTroop.gameObject.activeSelf;
						
						if(attack){
							leftTroop.BattleState = SoldierActor.SoldierBattleState.NonBattle;
							//判断是否回归深处
							if(!defence){
								// A troop whose opponent is gone falls back into order. If both
								// remain, each steps 250 x away along its own side, +x for left
								// and -x for right.
								leftTroop.InOrder();
							}else{
								leftTroop.ComputeCenterPos();
								leftTroop.TroopTargetPos = leftTroop.TroopCenterPos + new Vector3(BattleField.Side_Offset_X,0f,0f);
								leftTroop.MoveToPos(true, false);
							}
						}
						
						if(defence){
							rightTroop.BattleState = SoldierActor.SoldierBattleState.NonBattle;
							if(!attack){
								rightTroop.InOrder();
							}else{
								rightTroop.ComputeCenterPos();
								rightTroop.TroopTargetPos = rightTroop.TroopCenterPos + new Vector3(-BattleField.Side_Offset_X,0f,0f);
								rightTroop.MoveToPos(true, false);
							}
						}
						
						// Goes to BackAfterFight whenever either side reports id 0, meaning no
						// emptied army. For example aempty 0 with dempty nonzero goes back; only
						// when both ids are nonzero does it go straight to RoundReady.
						if(aempty.id == 0 || dempty.id == 0){
							ChangeState(BattleState.BackAfterFight);
						}else{
							
							ChangeState(BattleState.RoundReady);
						}
					}
				}
				
				break;
			case BattleState.BackAfterFight:
				//Both army flags back
				leftTroop.armyBack = false;
				// Runs for a single frame: clears the back flags, returns both troops, marks them
				// not fighting and moves on to RoundReady.
				leftTroop.Back(false);
				leftTroop.Fighting = false;
				
				rightTroop.armyBack = false;
				rightTroop.Back(false);
				rightTroop.Fighting = false;
				
				ChangeState(BattleState.RoundReady);
				break;
		}
	}
	
	/// <summary>
	/// Resets the machine to None, prepares the troops and enters the first round, or ends at once
	/// when a side has zero fighting strength.
	/// </summary>
	public void BattleStart(){
		Reset(true);
		
		// Must run while the state is None, because RoundReady's entry schedules the first round.
		ArmysPrepare(ROUND_MODE);
		
		// zeroFightForce is 1 when the attacker has no soldiers and -1 when the defender has none,
		// as set in ParseArmyDatas.
		if(BattleManager.zeroFightForce == 0){
			BattleFlow = BattlePageFlow.Battle;
			ChangeState(BattleState.RoundReady);
		}else{
			// A value of 1 chooses the player's zero-force text; any other nonzero value chooses
			// the enemy's.
			BattleManager.strBuilder.Append(string.Format("{0}",BattleManager.zeroFightForce == 1 ? TextManager.GetText("my_fight_force_zero"):TextManager.GetText("enemy_fight_force_zero")));
			Util.CallMethod("BattleLua", "OnBattleFinish", BattleManager.BattleType, false);
		}
	}
	
	/// <summary>
	/// True from BattleStart until BattleFinish or SkipBattle sets None.
	/// </summary>
	public bool IsBattlling(){
		return currentState != BattleState.None;
	}
	
	/// <summary> 战斗部队准备                </summary>
	public void ArmysPrepare(bool roundMode){
		// Round mode only clears targets and parks every active troop as NonBattle, so that
		// MatchAndRun can pick pairs one round at a time.
		if(roundMode){//回合模式 分批进行战斗
			
			foreach(Troop leftTroop in leftTroops){
				if(leftTroop != null && leftTroop.gameObject.activeSelf){
					leftTroop.TargetTroop = null;
					
					//置为非战斗状态（准备拼搏
					leftTroop.BattleState = SoldierActor.SoldierBattleState.NonBattle;
				}
			}
			
			foreach(Troop rightTroop in rightTroops){
				if(rightTroop != null && rightTroop.gameObject.activeSelf){
					rightTroop.TargetTroop = null;
					
					//置为非战斗状态（准备拼搏
					rightTroop.BattleState = SoldierActor.SoldierBattleState.NonBattle;
				}
			}
			
		}else{
			//众部队加入战斗模式
			Dictionary<int,Troop> leftTemp = new Dictionary<int, Troop>();
			// Without round mode every active troop fights at once. Troops are keyed by
			// TroopIndex-1, and the side with more (or equal) troops goes into leftTemp, even when
			// those are right troops. Two active troops with the same Pos on one side would make
			// Dictionary.Add throw.
			Dictionary<int,Troop> rightTemp = new Dictionary<int, Troop>();
			
			int leftCount = 0;
			int rightCount = 0;
			foreach(Troop leftTroop in leftTroops){
				if(leftTroop != null && leftTroop.gameObject.activeSelf){
					leftTroop.TargetTroop = null;
					
					leftTroop.BattleState = SoldierActor.SoldierBattleState.RealBattle;
					
					leftCount++;
				}
			}
			
			foreach(Troop rightTroop in rightTroops){
				if(rightTroop != null && rightTroop.gameObject.activeSelf){
					rightTroop.TargetTroop = null;
					
					rightTroop.BattleState = SoldierActor.SoldierBattleState.RealBattle;
					
					rightCount++;
				}
			}
			
			if(leftCount >= rightCount){
				foreach(Troop leftTroop in leftTroops){
					if(leftTroop != null && leftTroop.gameObject.activeSelf){
						leftTemp.Add(leftTroop.TroopIndex-1, leftTroop);
					}
				}
				
				foreach(Troop rightTroop in rightTroops){
					if(rightTroop != null && rightTroop.gameObject.activeSelf){
						rightTemp.Add(rightTroop.TroopIndex-1, rightTroop);
					}
				}
			}else{
				foreach(Troop leftTroop in leftTroops){
					if(leftTroop != null && leftTroop.gameObject.activeSelf){
						rightTemp.Add(leftTroop.TroopIndex-1, leftTroop);
					}
				}
				
				foreach(Troop rightTroop in rightTroops){
					if(rightTroop != null && rightTroop.gameObject.activeSelf){
						leftTemp.Add(rightTroop.TroopIndex-1, rightTroop);
					}
				}
			}
			
			Dictionary<int,Troop> leftOrderedDict = leftTemp.OrderBy(c=>c.Key).ToDictionary(b => b.Key, b => b.Value);
			Dictionary<int,Troop> rightOrderedDict = rightTemp.OrderBy(c=>c.Key).ToDictionary(b => b.Key, b => b.Value);
			
			// rightTemp is rebuilt with dense keys 0..n-1 in position order, so rightTempIndex can
			// step through it.
			rightTemp.Clear();
			int takePos = 0;
			foreach(Troop rt in rightOrderedDict.Values){
				rightTemp.Add(takePos, rt);
				takePos++;
			}
			
			int rightTempIndex = 0;
			// Each leftOrdered troop targets rightTemp[rightTempIndex]. It is paired back only if
			// that troop has no target yet; otherwise it waits as EnterBattleField. Example with
			// left Pos 1, 2, 4 and right Pos 1, 3: L1 pairs with R1, L2 pairs with R3, and L4 also
			// aims at R3 but waits.
			foreach(Troop lt in leftOrderedDict.Values){
				if(lt != null && lt.gameObject.activeSelf){
					
					lt.RunToFight = false;
					if(rightTemp[rightTempIndex] != null){
						rightTemp[rightTempIndex].RunToFight = false;
					}
					
					lt.TargetTroop = rightTemp[rightTempIndex];
					lt.MatchSoldiers(false);
					
					if(rightTemp[rightTempIndex].TargetTroop == null){
						rightTemp[rightTempIndex].TargetTroop = lt;
						rightTemp[rightTempIndex].MatchSoldiers(false);
					}else{//对方已经有TargetTroop 该攻击方进入待命状态
						lt.BattleState = SoldierActor.SoldierBattleState.EnterBattleField;
					}

					// The index stops at the last entry, so extra troops on the larger side keep
					// aiming at the last opponent.
					if(rightTempIndex < rightTemp.Count-1){
						rightTempIndex++;
					}else{
						rightTempIndex = rightTemp.Count-1;
					}
					
					// Skips inactive entries without moving past the end.
					while(rightTemp[rightTempIndex] == null || !rightTemp[rightTempIndex].gameObject.activeSelf){
						if(rightTempIndex < rightTemp.Count-1){
							rightTempIndex++;
						}else{
							rightTempIndex = rightTemp.Count-1;
							break;
						}
					}
				}
			}
		}
	}
	
	
	public void OnFinishedOneBattle(Action callback){

	}
	
	///<summary> 结束战斗 </summary>
	public void BattleFinish(bool showNormalResult = true){
		// Restores normal speed before tearing down, then hides results only if showNormalResult
		// is set, stops sounds and skill objects, and idles the machine.
		Time.timeScale = 1f;
		BattleManager.configSpeedFactor = 1f;
		
		if(showNormalResult){
			BattleUI.Instance.BattleFinishForUI();
		}
		
		EnableStartFightSFX(false);
		
		//清理技能
		ClearArmySkillObjEvent();
		// None makes Update's state polling do nothing.
		ChangeState(BattleState.None);
		
		//战斗数据由于复用原因需要还原部队设定
		BattleManager.ResetLeftRightArmys();
	}
	
	///<summary> 清理技能对象残留 </summary>
	public void ClearArmySkillObjEvent(){
		foreach(Troop battleArmy in leftTroops){
			if(battleArmy != null){
				battleArmy.ClearSkillObj();
			}
		}
		
		foreach(Troop battleArmy in rightTroops){
			if(battleArmy != null){
				battleArmy.ClearSkillObj();
			}
		}
	}
	
	/// <summary>
	/// Runs one second after RoundReady is entered. It checks BattleOver again, then advances the
	/// round, finds its pair and enters DoFormation.
	/// </summary>
	public IEnumerator NextRoundStart(){
		yield return new WaitForSeconds(1f);
		
		if(BattleManager.BattleOver()){
			yield break;
		}else{
			
			// NextRound returns the new round index shown in the UI label.
			int roundIndex = BattleManager.NextRound();
			
			BattleUI.Instance.UpdateRoundLabel(roundIndex);
			
			callExitBattleField = false;
			
			hasShowFirstFight = false;
			
			IdWithPos leftSId;
			IdWithPos rightSId;
			
			BattleManager.GetCurrentBattleArmyId(out leftSId, out rightSId);
			// If no troop matches the round ids, the previous pair stays current.
			GetRoundArmys(leftSId, rightSId);
			
			leftTroop.Fighting = true;
			rightTroop.Fighting = true;
			
			// A pair member whose group is already empty is hidden, but the round still proceeds
			// with it as the current troop.
			if(leftTroop.ArmyGroup.IsEmpty){
				leftTroop.gameObject.SetActive(false);
			}
			
			if(rightTroop.ArmyGroup.IsEmpty){
				rightTroop.gameObject.SetActive(false);
			}
			
			PlayEnterBattleFieldSFX();
			
			// Entering DoFormation here starts the formation, skill, move and fight sequence for
			// the round.
			ChangeState(BattleState.DoFormation);
			
			if(ROUND_MODE){
				armyRushing = false;
			}
		}
	}
	
	/// <summary> 所有部队均回归原位, 战局身故部队做消失处理 </summary>
	public void StopAllArmys(){
		// Every active troop returns to order. Nothing is hidden or destroyed here.
		for(int i = 0;i < leftTroops.Length;i++){
			if(leftTroops[i] != null && leftTroops[i].gameObject.activeSelf){
				leftTroops[i].InOrder();
			}
		}
		for(int i = 0;i < rightTroops.Length;i++){
			if(rightTroops[i] != null && rightTroops[i].gameObject.activeSelf){
				rightTroops[i].InOrder();
			}
		}
	}
	
	///<summary> 本回合身故部队进行special和消失处理 </summary>
	public void HideDeadArmy(IdWithPos AEMT, IdWithPos DEMT){
		
		// Arguments are in attacker and defender terms and are mapped to left and right with
		// leftIsAtk. Either may be null (SkipBattle passes null), and id 0 is skipped.
		IdWithPos leftSId = BattleManager.leftIsAtk?AEMT:DEMT;
		IdWithPos rightSId = BattleManager.leftIsAtk?DEMT:AEMT;
		
		if( leftSId != null && leftSId.id != 0){
			ShowArmy(true, leftSId, false);
		}
		
		if( rightSId != null && rightSId.id != 0){
			ShowArmy(false, rightSId, false);
		}
	}
	
	/// <summary> 双方部队留存，销毁全员 </summary>
	public Troop ShowArmy(bool my, IdWithPos sid, bool show){
		// Returns the first troop on the chosen side whose id and Pos match, or null, whether or
		// not that troop is active.
		Troop armyObj = null;
		Troop[] armyObjs = leftTroops;
		if(!my){
			armyObjs = rightTroops;
		}
		
		foreach(Troop _armyObj in armyObjs){
			if(_armyObj != null && sid.id == (int)_armyObj.Soldier.Id && sid.pos == _armyObj.ArmyGroup.Pos){
				if(!show){
					_armyObj.Clear();
					// int.MaxValue is passed as the death count so that every soldier in the troop
					// dies.
					_armyObj.SoldierDie(int.MaxValue, true, true);
				}else{
					// Reached only when show is true, so this always activates the troop.
					_armyObj.gameObject.SetActive(show);
				}
				
				armyObj = _armyObj;
				
				break;
			}
		}
		
		return armyObj;
	}
	
	///<summary> 解析Round Data 组成回合数据 </summary>
	public void ParseFightData(JsonObject data, BattleType battleType){
		// On success this fills the army lists, the position offset, side effects for the battle
		// type, rewards, result sign, round records and soldier count changes, then arms
		// startTimer. On failure it shows the End page. Both paths reset the battle message.
		int errorCode = Convert.ToInt32(data["code"]);
		
		if(errorCode == BaseNetworkManager.CODE_OK){
			
			JsonObject battleResult = data["battleResult"] as JsonObject;
			
			// Empty-army ids are gathered across rounds below, so they are cleared per battle.
			aEmptySIds.Clear();
			dEmptySIds.Clear();
			
			JsonArray atkArmys = data["atkArmys"] as JsonArray;
			JsonArray defArmys = data["defArmys"] as JsonArray;
			
			// Cleared first because ParseArmyDatas only sets it to a nonzero value. When both
			// sides are empty the defender's -1 wins, since the defender is parsed second.
			BattleManager.zeroFightForce = 0;
			ParseArmyDatas(true, atkArmys);
			ParseArmyDatas(false, defArmys);
			
			//这个方法用来计算偏移, 需要用到BattleManager.CurrentAtkArmys和BattleManager.CurrentDefArmys
			ComputeTroopPosOffset();
			
			// A result of 1 is treated as a win for the robber fight.
			bool result = (Convert.ToInt32(battleResult["result"]) == 1);
			if(battleType == BattleType.AttackRobber){
				if(result){
					PreBattleUI.currentRobber.defeated = result;
					
					UISystem.Instance.cityUI.RobberCount --;
					
					//清除道具光效
					if(GameSystem.storeRobberItemDic.ContainsKey(PreBattleUI.currentRobber.id)){
						GameSystem.storeRobberItemDic.Remove(PreBattleUI.currentRobber.id);
					}
					
					Player.RobberWinTimes ++;
					UISystem.Instance.cityUI.AlreadyKillRobberCount ++;
				}else{
					//战胜之后不主动刷新浪客对象的部队数据，所以传递defArmys的服务器数据到战斗界面刷新
					JsonArray datas = data["defArmys"] as JsonArray;
					
					// After a loss, each robber army group whose id matches a returned sid takes
					// the "end" count. Only the first matching group is updated.
					foreach(JsonObject temp in datas){
						foreach(ArmyGroup tempSoldier in PreBattleUI.currentRobber.soldiers){
							if( (int)tempSoldier.Id == Convert.ToInt32(temp["sid"])){
								tempSoldier.SoldierCount = Convert.ToInt32(temp["end"]);
								break;
							}
						}
					}
				}
				
				
				// Updates the home button only while a robber is still alive.
				if(GameSystem.HasRobberAlive()){
					UISystem.Instance.mainUI.CheckHomeButtonShake();
				}
				
				// AP and its sync time are optional fields. Each one is copied only when present.
				if(data.ContainsKey("apValue")){
					//同步玩家行动力点
					Player.AP = Convert.ToInt32(data["apValue"]);
				}
				
				if(data.ContainsKey("apTime")){
					//同步服务器扣除行动力的时间
					Player.APLastSyncTimes = Convert.ToInt64(data["apTime"]);
				}
			}else if(battleType == BattleType.PK){
				//在pk界面打开的战斗 
				if(BattleManager.PkType == PKType.FromTournament){
					
				}
			}
			
			// Both user objects are required on this path. Their JSON text goes to Lua to fill the
			// versus display.
			JsonObject atkUser = data["atkUser"] as JsonObject;
			JsonObject defUser = data["defUser"] as JsonObject;
			Util.CallMethod("BattleLua","RefreshVSInfo",atkUser.ToString(),defUser.ToString());
			
			//奖励资源刷新
			object tempObj;
			// Each resource entry changes the count of resource rid by num.
			if(data.TryGetValue("ress", out tempObj)){
				JsonArray resourceDatas = data["ress"] as JsonArray;
				
				foreach(JsonObject temp in resourceDatas){
					GameSystem.ChangeResourceCount((ResourceId)Convert.ToInt32(temp["rid"]), Convert.ToInt32(temp["num"]));
				}
			}
			
			// Only these two battle types read nInvadeWin.
			switch(battleType){
			case BattleType.PreAttackCity: //请求战书
			case BattleType.Invade:  //侵略其他玩家
				if(data.TryGetValue("nInvadeWin", out tempObj)){
					Player.InvadeWinTimes = Convert.ToInt32(data["nInvadeWin"]);
				}
				break;
			case BattleType.AttackRobber: //讨伐浪客
				break;
			}
			
			// Rewards are handled only when the player joined the battle and is the attacker on
			// the left.
			if(BattleManager.iJoinBattle && BattleManager.leftIsAtk){
				if(data.TryGetValue("selfSoul", out tempObj)){
				}
				
				if(data.TryGetValue("reward", out tempObj)){
					JsonObject rewards = data["reward"] as JsonObject;
					Util.CallMethod("BattleLua","ReceiveBattleRewards",rewards.ToString());
					
					// winSub is optional. When it is missing, Lua receives an empty string and the
					// sub-city count stays the same.
					JsonObject winsubRewards = null;
					//达成赢下关卡要额外弹出奖励
					if(data.ContainsKey("winSub")){
						winsubRewards = data["winSub"] as JsonObject;
						City.SubCityCount++;
					}
					
					Util.CallMethod("BattleLua","RefreshRewards",rewards.ToString(), winsubRewards == null ? string.Empty : winsubRewards.ToString());

				}
			}
				
			// The server result is from the attacker's side. It is negated when the left side
			// defends, so the stored value is relative to the left: an attacker win of 1 with the
			// player defending on the left becomes -1.
			BattleManager.battleResult = Convert.ToInt32(battleResult["result"]);
			
			//AdjustX
			if(!BattleManager.leftIsAtk){
				BattleManager.battleResult = -BattleManager.battleResult;
			}
			
			// Rounds, pre-fight skills and events are parsed only when records exist. Without them
			// battleRounds keeps its earlier value.
			if(battleResult.TryGetValue("records", out tempObj)){
				//交锋记录
				JsonArray recordDatas = battleResult["records"] as JsonArray;
				BattleManager.battleRounds = new BattleRound[recordDatas.Count];
				
				// pskills and pevents are read without presence checks once records exist.
				JsonArray preFightSkills = battleResult["pskills"] as JsonArray;
				BattleManager.preFightSkillDatas = new FightSkillData[preFightSkills.Count];
				ParseFightSkillDatas(preFightSkills, BattleManager.preFightSkillDatas);
				
				//pevents -> aevents   devents
				JsonObject preBaseDatas = battleResult["pevents"] as JsonObject;
				JsonObject preDatas = preBaseDatas["aevents"] as JsonObject;
				
				// Cleared before parsing so that entries from the previous battle are not kept.
				BattleManager.preAttackBattleEvents.events.Clear();
				ParseEventData(preDatas, BattleManager.preAttackBattleEvents);
				
				preDatas = preBaseDatas["devents"] as JsonObject;
				
				BattleManager.preDefenceBattleEvents.events.Clear();
				ParseEventData(preDatas, BattleManager.preDefenceBattleEvents);
				
				// Declared outside the round loop, so these keep their values across records and
				// rounds. A record with only an attacker entry keeps the defender flag from an
				// earlier record.
				bool leftUsed = false;
				bool rightUsed = false;
				
				for(int i = 0;i < recordDatas.Count;i++){
					
					JsonObject _data = recordDatas[i] as JsonObject;
					BattleManager.battleRounds[i] = new BattleRound();
					// ASID and DSID are required on every record. AEMT and DEMT are optional and
					// stay as constructed when missing.
					BattleManager.battleRounds[i].ASID.Init(Convert.ToInt32(_data["ASID"]));
					BattleManager.battleRounds[i].DSID.Init(Convert.ToInt32(_data["DSID"]));
					
					if(_data.TryGetValue("AEMT", out tempObj)){
						BattleManager.battleRounds[i].AEMT.Init(Convert.ToInt32(_data["AEMT"]));
					}
					
					if(_data.TryGetValue("DEMT", out tempObj)){
						BattleManager.battleRounds[i].DEMT.Init(Convert.ToInt32(_data["DEMT"]));
					}
					
					// Empty-army id lists add to the battle-wide lists and are not scoped to this
					// round.
					if(_data.TryGetValue("AEMTS", out tempObj)){
						JsonArray ea = _data["AEMTS"] as JsonArray;
						if(ea != null){
							for(int j = 0;j < ea.Count;j++){
								aEmptySIds.Add(new IdWithPos(Convert.ToInt32(ea[j])));
							}
						}
					}
					
					if(_data.TryGetValue("DEMTS", out tempObj)){
						JsonArray ea = _data["DEMTS"] as JsonArray;
						if(ea != null){
							for(int j = 0;j < ea.Count;j++){
								dEmptySIds.Add(new IdWithPos(Convert.ToInt32(ea[j])));
							}
						}
					}
					
					// The first pass counts only battle, skill and buff records, so the array fits
					// exactly. Example: types battle, event, skill, buff give length 3, because
					// event records go to the round's event tables instead.
					JsonArray recordData = _data["rec"] as JsonArray;
					int recordsLength = 0;
					for(int j = 0;j < recordData.Count;j++){
						JsonObject record = recordData[j] as JsonObject;
						
						if(record["type"].ToString() == "battle" || record["type"].ToString() == "skill" || record["type"].ToString() == "buff"){
							recordsLength ++;
						}	
					}
					
					BattleManager.battleRounds[i].fightSkillDatas = new FightSkillData[recordsLength];
					FightSkillData[] fddatas = BattleManager.battleRounds[i].fightSkillDatas;
					
					// recordPos advances only on the three counted types, matching the counting
					// pass.
					int recordPos = 0;
					for(int j = 0;j < recordData.Count;j++){
						JsonObject record = recordData[j] as JsonObject;
						
						//战
						if(record["type"].ToString() == "battle"){
							// A battle record marks a side as soldier when it has AS or DS
							// entries, and as hero when it has AH or DH entries. The hero entries
							// are read after the soldier ones, so they win when both appear.
							fddatas[recordPos] = new FightSkillData();
							fddatas[recordPos].dataType = FightDataType.fight;
							

							
							// Soldier entries carry loss and new counts. Hero entries carry HP
							// values plus full HP and an optional crit flag.
							if(record.TryGetValue("AS", out tempObj)){
								JsonObject _as = record["AS"] as JsonObject;
								fddatas[recordPos].attackId.Init(Convert.ToInt32(_as["id"]));
								fddatas[recordPos].aLossNum = Convert.ToInt32(_as["LN"]);
								fddatas[recordPos].aNewNum = Convert.ToInt32(_as["NN"]);
								leftUsed = true;
							}
							
							if(record.TryGetValue("DS", out tempObj)){
								JsonObject _as = record["DS"] as JsonObject;
								fddatas[recordPos].defenceId.Init(Convert.ToInt32(_as["id"]));
								fddatas[recordPos].dLossNum = Convert.ToInt32(_as["LN"]);
								fddatas[recordPos].dNewNum = Convert.ToInt32(_as["NN"]);
								rightUsed = true;
							}
							
							// The second Init argument false marks the id as a hero id.
							if(record.TryGetValue("AH", out tempObj)){
								JsonObject _as = record["AH"] as JsonObject;
								fddatas[recordPos].attackId.Init(Convert.ToInt32(_as["id"]),false);
								fddatas[recordPos].aLossNum = Convert.ToInt32(_as["LHP"]);
								fddatas[recordPos].aNewNum = Convert.ToInt32(_as["NHP"]);
								fddatas[recordPos].aFullNum = Convert.ToInt32(_as["FHP"]);
								
								if(_as.ContainsKey("crit")){
									fddatas[recordPos].aIsCrit = Convert.ToInt32(_as["crit"])==1;
								}
								
								leftUsed = false;
							}
							
							if(record.TryGetValue("DH", out tempObj)){
								JsonObject _as = record["DH"] as JsonObject;
								fddatas[recordPos].defenceId.Init(Convert.ToInt32(_as["id"]),false);
								fddatas[recordPos].dLossNum = Convert.ToInt32(_as["LHP"]);
								fddatas[recordPos].dNewNum = Convert.ToInt32(_as["NHP"]);
								fddatas[recordPos].dFullNum = Convert.ToInt32(_as["FHP"]);
								
								if(_as.ContainsKey("crit")){
									fddatas[recordPos].dIsCrit = Convert.ToInt32(_as["crit"])==1;
								}
								
								rightUsed = false;
							}
							
							//标记自己是士兵还是英雄
							if(leftUsed && rightUsed){
								// Example: AS with DH gives leftUsed true and rightUsed false,
								// which is SoldierToHero. Neither flag set gives HeroToHero.
								fddatas[recordPos].fightType = FightType.SoldierToSoldier;
							}else if(!leftUsed && rightUsed){
								fddatas[recordPos].fightType = FightType.HeroToSoldier;
							}else if(leftUsed && !rightUsed){
								fddatas[recordPos].fightType = FightType.SoldierToHero;
							}else{
								fddatas[recordPos].fightType = FightType.HeroToHero;
							}
							
							recordPos++;
						//技
						}else if(record["type"].ToString() == "skill"){
							// Skill and buff records are both stored as skill data. A buff record
							// is parsed from its nested "buff" object.
							fddatas[recordPos] = new FightSkillData();
							fddatas[recordPos].dataType = FightDataType.skill;
							ParseFightSkillData(record, fddatas[recordPos]);
							recordPos++;
						}else if(record["type"].ToString() == "buff"){
							fddatas[recordPos] = new FightSkillData();
							fddatas[recordPos].dataType = FightDataType.skill;
							ParseFightSkillData(record["buff"] as JsonObject, fddatas[recordPos]);
							recordPos++;
						//埋 
						}else if(record["type"].ToString() == "event"){
							//得到当前回合的事件展现数据 
							JsonObject tar = record["aevents"] as JsonObject;
							// Event records fill the round's attack and defence event tables and
							// take no array slot.
							ParseEventData(tar, BattleManager.battleRounds[i].aEvents);
							
							tar = record["devents"] as JsonObject;
							ParseEventData(tar, BattleManager.battleRounds[i].dEvents);
						}
					}
					
				}
				
				
				
				//Parse SoldierData 当前兵数暂存
				Dictionary<int,Pair<int,int>> asoldierCountChange = atkSoldierCountChange;
				// These alias the instance dictionaries, so clearing and filling them updates the
				// fields directly.
				Dictionary<int,Pair<int,int>> dsoldierCountChange = defSoldierCountChange;
				
				// Counts are recomputed only for sides whose army array is present, and any old
				// values are cleared first.
				if(data.ContainsKey("atkArmys")){
					asoldierCountChange.Clear();
					atkRescueNum = 0;
					atkSoldierDeadCount = 0;
					//死亡部队情况计算
					JsonArray atkArmyDatas = data["atkArmys"] as JsonArray;
					foreach(JsonObject atkArmy in atkArmyDatas){
						//key 用于标记部队的兵种等级和位置 int = 6位    4位 SId  1位ELv  1位pos
						asoldierCountChange.Add(((Convert.ToInt32(atkArmy["sid"])*100)+(Convert.ToInt32(atkArmy["elv"]))*10) + (Convert.ToInt32(atkArmy["pos"])),
						                        new Pair<int, int>(Convert.ToInt32(atkArmy["begin"]),Convert.ToInt32(atkArmy["end"])));
						
						// rescue is optional and adds up over every army on the side.
						if(atkArmy.ContainsKey("rescue")){
							atkRescueNum += Convert.ToInt32(atkArmy["rescue"]);
						}
						
						// Example: begin 500 and end 320 add 180 dead.
						atkSoldierDeadCount += Convert.ToInt32(atkArmy["begin"]) - Convert.ToInt32(atkArmy["end"]);
					}
				}
				
				if(data.TryGetValue("defArmys", out tempObj)){
					dsoldierCountChange.Clear();
					defRescueNum = 0;
					defSoldierDeadCount = 0;
					//兵种标注 等级标注 位置标注
					JsonArray defArmyDatas = data["defArmys"] as JsonArray;
					foreach(JsonObject defArmy in defArmyDatas){
						dsoldierCountChange.Add(((Convert.ToInt32(defArmy["sid"])*100)+(Convert.ToInt32(defArmy["elv"]))*10)+(Convert.ToInt32(defArmy["pos"])),
						                        new Pair<int, int>(Convert.ToInt32(defArmy["begin"]),Convert.ToInt32(defArmy["end"])));
						
						if(defArmy.ContainsKey("rescue")){
							defRescueNum += Convert.ToInt32(defArmy["rescue"]);
						}
						
						defSoldierDeadCount += Convert.ToInt32(defArmy["begin"]) - Convert.ToInt32(defArmy["end"]);
						
					}
				}
			}
			
			// Arms the BattleStart countdown: 1.5 s, with the pre-skill step at 1.0 s.
			startTimer = BattleField.CHEER_TIME_1+0.5f;
			preSkillLaunched = false;
			
		}else{
			// On a failed response the page goes to End and no battle data changes.
			BattleUI.Instance.ShowBattlePage(BattlePageFlow.End);
		}
		
		// Runs on both success and failure.
		BattleUI.Instance.ResetBattleMessage();
	}
	
	/// <summary>
	/// Rebuilds one side's battle and origin army lists and its hero tables in BattleManager. It
	/// then flags zero fighting strength and refreshes the side's UI count.
	/// </summary>
	public void ParseArmyDatas(bool atkSide, JsonArray armyDatas){
		//初始化局内数据
		List<ArmyGroup> battleArmys;
		List<ArmyGroup> originArmys;
		
		Dictionary<HeroId,Hero> hero;
		Dictionary<HeroId,SoldierId> heroToSoldier;
		
		// The side is chosen by atkSide. BattleManager decides how attacker and defender map to
		// left and right.
		if(atkSide){
			hero = BattleManager.AtkBattleHero;
			heroToSoldier = BattleManager.AtkBattleHeroToSoldier;
			
			battleArmys = BattleManager.CurrentAtkArmys;
			originArmys = BattleManager.CurrentOriginAtkArmys;
		}else{
			hero = BattleManager.DefBattleHero;
			heroToSoldier = BattleManager.DefBattleHeroToSoldier;
			
			battleArmys = BattleManager.CurrentDefArmys;
			originArmys = BattleManager.CurrentOriginDefArmys;
		}
		
		//源部队需要同步使用和非使用 的军情记录 不能分开初始化 不能放在ParseArmyBaseDatas中
		hero.Clear();
		heroToSoldier.Clear();
		
		battleArmys.Clear();
		originArmys.Clear();
		
		// Fills all four collections in one pass, so origin and battle entries come from the same
		// server data.
		ParseArmyBaseDatas(armyDatas, battleArmys,  originArmys, hero, heroToSoldier);
		
		int count = GameSystem.CalculateArmySoldierCount(battleArmys);
		// A side whose current soldiers are all gone falls back to its starting soldiers. Only
		// when both are zero is the side flagged.
		if(count <= 0){
			count = GameSystem.CalculateArmySoldierCount(originArmys);
		}
		
		//军情为0 需要标记特殊状态在UI更新完毕后展示
		if(count <= 0){
			if(atkSide){
				BattleManager.zeroFightForce = 1;
			}else{
				BattleManager.zeroFightForce = -1;
			}
		}
		
		// The UI receives the count that was used, which may be the starting count.
		BattleUI.Instance.RefreshFightForce(atkSide, count);
	}
	
	public static void ParseArmyBaseDatas(string armyDatas, List<ArmyGroup> soldiers, 
	                                      List<ArmyGroup> originSoldiers = null, Dictionary<HeroId,Hero> battleHero = null, Dictionary<HeroId,SoldierId> battleHeroToSoldier = null){
		
		// The explicit cast throws if the text is not a top-level JSON array.
		ParseArmyBaseDatas((JsonArray)SimpleJson.SimpleJson.DeserializeObject(armyDatas),soldiers, originSoldiers, battleHero, battleHeroToSoldier);
	}
	
	/// <summary>
	/// Turns server army entries into ArmyGroups with soldiers and heroes. A second copy built from
	/// "begin" counts goes into originSoldiers. Entries with pos 0 or less are skipped.
	/// </summary>
	public static void ParseArmyBaseDatas(JsonArray armyDatas, List<ArmyGroup> soldiers, 
	                                      List<ArmyGroup> originSoldiers = null, Dictionary<HeroId,Hero> battleHero = null, Dictionary<HeroId,SoldierId> battleHeroToSoldier = null){
		
		Debug.Log("..............parseArmyBaseDatas "+armyDatas);
		
		// Records whether any entry had a "begin" count, which decides the fallback at the end.
		bool sourceBeginAssign = false;
		object tempObj;
		
		foreach(JsonObject soldierData in armyDatas){
			if(Convert.ToInt32(soldierData["pos"]) > 0){
				
				//取得数据
				SoldierId sId = (SoldierId)Convert.ToInt32(soldierData["sid"]);
				// The elv field is read here without a check, so every entry must carry it. The
				// later ContainsKey check sets the same value again.
				Soldier soldier = new Soldier(sId,true,Convert.ToInt32(soldierData["elv"]));
				
				//士兵训练数据
				if(soldierData.ContainsKey("trainLv")){
					soldier.Level = Convert.ToInt32(soldierData["trainLv"]);
				}
				
				ArmyGroup ag = new ArmyGroup(soldier);
				// num is the current soldier count, while begin holds the count at the start.
				ag.SoldierCount = Convert.ToInt32(soldierData["num"]);
				//士兵和英雄军情分开
				soldiers.Add(ag);
				
				if(soldierData.ContainsKey("elv")){
					soldier.ELevel = Convert.ToInt32(soldierData["elv"]);
				}
				
				if(soldierData.ContainsKey("skills")){
					soldier.SetOwnedSkill(Convert.ToString(soldierData["skills"]));
				}
				
				ag.Pos = Convert.ToInt32(soldierData["pos"]);
				
				
				//begin 士兵情况  用于本局源军情 和初始化士兵源情况 士兵和英雄军情分开
				Soldier source = null;
				ArmyGroup originAg = null;
				
				// The origin copy is built only when originSoldiers is given and the entry has
				// begin. It gets new Soldier and Hero objects, not shared ones.
				if(originSoldiers != null && soldierData.TryGetValue("begin", out tempObj)){
					//至少有一个士兵部队的源始情况参与了计算
					sourceBeginAssign = true;
					
					//取得数据
					SoldierId _sId = (SoldierId)Convert.ToInt32(soldierData["sid"]);
					source = new Soldier(_sId,true,Convert.ToInt32(soldierData["elv"]));
					
					originAg = new ArmyGroup(source);
					originAg.Pos = ag.Pos;
					
					//士兵训练数据
					if(soldierData.ContainsKey("trainLv")) source.Level = Convert.ToInt32(soldierData["trainLv"]);
					
					originAg.SoldierCount = Convert.ToInt32(soldierData["begin"]);
					
					if(soldierData.ContainsKey("elv")){
						source.ELevel = Convert.ToInt32(soldierData["elv"]);
					}
					
					if(soldierData.ContainsKey("skills")){
						source.SetOwnedSkill(Convert.ToString(soldierData["skills"]));
					}
					
					originSoldiers.Add(originAg);
				}
				
				// Each hero goes into the battle group and, when tables are given, into the
				// id-to-hero and id-to-soldier tables.
				if(soldierData.ContainsKey("heros")){
					JsonArray heros = soldierData["heros"] as JsonArray;
					if(heros != null && heros.Count > 0){
						foreach(JsonObject heroData in heros){
							//取得数据
							HeroId hId = (HeroId)Convert.ToInt32(heroData["hid"]);
							int hlevel = Convert.ToInt32(heroData["hlv"]);
							Hero hero = new Hero(hId,hlevel,true);
							
							hero.SlotIndex = Convert.ToInt32(heroData["hpos"]);
							
							
							if(heroData.ContainsKey("star")){
								hero.Star = Convert.ToInt32(heroData["star"]);
							}
							
							if(heroData.ContainsKey("title")){
								hero.OfficeLevel = Convert.ToInt32(heroData["title"]);
							}
							
							// Dictionary.Add throws if the same hero id appears twice on one side.
							if(battleHero != null){
								battleHero.Add(hId,hero);
							}
							
							if(battleHeroToSoldier != null){
								battleHeroToSoldier.Add(hId,sId);
							}
							
							ag.AddHero(hero);
							
							// The origin hero copies star, ELevel, slot and office level from the
							// battle hero.
							if(source != null){
								Hero originHero = new Hero(hId,hlevel,true);
								
								originHero.Star = hero.Star;
								originHero.ELevel = hero.ELevel;
								
								originHero.SlotIndex = hero.SlotIndex;
								originHero.OfficeLevel = hero.OfficeLevel;
								
								originAg.AddHero(originHero);
							}
						}
					}
				}
			}
		}
		
		//都没有开局下的技能部队;至少有一个士兵部队产生过开局下的数据
		if(originSoldiers != null && !sourceBeginAssign){
			//给源始部队赋值
			originSoldiers.Clear();
			// Without any begin data the origin list holds the same ArmyGroup objects as the
			// battle list, so changes to one appear in both.
			originSoldiers.AddRange(soldiers);
		}
	}
	
	/// <summary> 计算部队偏移，最上方 </summary>
	public void ComputeTroopPosOffset(){
		// minPos starts at 4 and maxPos at 0, so a position above 4 never lowers minPos, and empty
		// lists give a span of -3.
		int minPos = 4;
		int maxPos = 0;
		
		//计算使用部队位置
		foreach(ArmyGroup armyGroup in BattleManager.CurrentOriginLeftArmys){
			if(armyGroup.Pos < minPos){
				minPos = armyGroup.Pos;
			}
			
			if(armyGroup.Pos > maxPos){
				maxPos = armyGroup.Pos;
			}
		}
		
		//计算使用部队位置
		foreach(ArmyGroup armyGroup in BattleManager.CurrentOriginRightArmys){
			if(armyGroup.Pos < minPos){
				minPos = armyGroup.Pos;
			}
			
			if(armyGroup.Pos > maxPos){
				maxPos = armyGroup.Pos;
			}
		}
		
		//参战部队数量
		int empCount = maxPos-minPos+1;
		
		//每个部队的偏移
		troopPosOffset = Constant.PK_ARMY_MAX_COUNT-empCount;
		
		// The offset is PK_ARMY_MAX_COUNT minus the span of used positions (maxPos - minPos + 1),
		// capped at 2. For positions 2 to 3 the span is 2; with empty lists the offset becomes 2.
		if(troopPosOffset >= 3){
			troopPosOffset = 2;
		}
	}
	
	/// <summary>
	/// The caller must size tempFightSkillData to at least skills.Count. ParseFightData sizes it
	/// exactly.
	/// </summary>
	public void ParseFightSkillDatas(JsonArray skills, FightSkillData[] tempFightSkillData){
		//此局数据不会改变
		for(int i = 0;i < skills.Count;i++){
			tempFightSkillData[i] = new FightSkillData();
			ParseFightSkillData(skills[i] as JsonObject, tempFightSkillData[i]);
		}
	}
	
	public void ParseFightSkillData(JsonObject skillObj, FightSkillData tempFightSkillData){
		// skillID, isOwnSkill, launch and heroID are required fields. Values of 1 become true for
		// the two flags.
		tempFightSkillData.id = Convert.ToInt32(skillObj["skillID"]);
		tempFightSkillData.isAtkSkill = Convert.ToInt32(skillObj["isOwnSkill"]) == 1;
		tempFightSkillData.launchSuccess = Convert.ToInt32(skillObj["launch"]) == 1;
		
		object tempObj;
		
		// soldierID, round and xparam are optional and stay at their defaults when missing.
		tempFightSkillData.launchHeroId = Convert.ToInt32(skillObj["heroID"]);
		
		if(skillObj.ContainsKey("soldierID")){
			tempFightSkillData.launchSoldierId.Init(Convert.ToInt32(skillObj["soldierID"]));
		}
		
		if(skillObj.TryGetValue("round",out tempObj)){
			tempFightSkillData.launchIndex = Convert.ToInt32(skillObj["round"]);
		}
		
		if(skillObj.TryGetValue("xparam",out tempObj)){
			tempFightSkillData.xParam = Convert.ToInt32(skillObj["xparam"]);
		}
		
		//效果
		if(tempFightSkillData.launchSuccess && skillObj.TryGetValue("skillEffects",out tempObj)){
			// Effects are parsed only for launched skills. A skillEffects value that is not an
			// array leaves effects unset.
			JsonArray skillEffects = skillObj["skillEffects"] as JsonArray;
			if(skillEffects != null){
				tempFightSkillData.effects = new SkillEffectData[skillEffects.Count];
				
				for(int j = 0;j < skillEffects.Count;j++){
					JsonObject effect = skillEffects[j] as JsonObject;
					tempFightSkillData.effects[j] = new SkillEffectData();
					tempFightSkillData.effects[j].eId = Convert.ToInt32(effect["id"]);
					tempFightSkillData.effects[j].state = Convert.ToInt32(effect["state"]);
					tempFightSkillData.effects[j].range = Convert.ToInt32(effect["range"]);
					
					tempFightSkillData.effects[j].ValueType = Convert.ToInt32(effect["define"]);
					
					//解析扩展状态层
					if(effect.ContainsKey("asEx")){
						// Attack-soldier and defence-soldier states are parsed with isHero false;
						// the hero variants below use true.
						JsonObject acEx = effect["asEx"] as JsonObject;
						ParseSkillEffectEx(acEx, tempFightSkillData.effects[j].asStates, false);
					}
					
					if(effect.ContainsKey("dsEx")){
						JsonObject dcEx = effect["dsEx"] as JsonObject;
						ParseSkillEffectEx(dcEx, tempFightSkillData.effects[j].dsStates, false);
					}
					
					if(effect.ContainsKey("ahEx")){
						JsonObject ahEx = effect["ahEx"] as JsonObject;
						ParseSkillEffectEx(ahEx, tempFightSkillData.effects[j].ahStates,true);
					}
					
					if(effect.ContainsKey("dhEx")){
						JsonObject dhEx = effect["dhEx"] as JsonObject;
						ParseSkillEffectEx(dhEx, tempFightSkillData.effects[j].dhStates,true);
					}
					
					
					// For the listed effect ids, when the range is one of the listed ranges,
					// values come per target from aValues and dValues, keyed by soldier id. Other
					// combinations use the single-value path below.
					if(tempFightSkillData.effects[j].eId == 6 || 
					   tempFightSkillData.effects[j].eId == 7 || 
					   tempFightSkillData.effects[j].eId == 27 || 
					   tempFightSkillData.effects[j].eId == 29 ||
					   tempFightSkillData.effects[j].eId == 30 ||
					   tempFightSkillData.effects[j].eId == 31 ||
					   tempFightSkillData.effects[j].eId == 32 ){
						
						// The eId check and the range check are both needed before the per-target
						// values are read.
						if( tempFightSkillData.effects[j].range == 0 ||
						   tempFightSkillData.effects[j].range == 3 ||
						   tempFightSkillData.effects[j].range == 4 ||
						   tempFightSkillData.effects[j].range == 6){
							
							if(effect.ContainsKey("aValues")){
								JsonObject aValues = effect["aValues"] as JsonObject;
								if(aValues != null){
									foreach(KeyValuePair<string,object> pair in aValues){
										int aSId = Convert.ToInt32(pair.Key);
										int value = Convert.ToInt32(pair.Value);
										
										SkillEffectValueData svd = new SkillEffectValueData();
										tempFightSkillData.effects[j].effectValues.Add(svd);
										
										svd.aSId.Init(aSId);
										svd.effectValue = value;
									}
								}
							}
							
							if(effect.ContainsKey("dValues")){
								JsonObject dValues = effect["dValues"] as JsonObject;
								if(dValues != null){
									foreach(KeyValuePair<string,object> pair in dValues){
										int dSId = Convert.ToInt32(pair.Key);
										int value = Convert.ToInt32(pair.Value);
										
										SkillEffectValueData state = new SkillEffectValueData();
										tempFightSkillData.effects[j].effectValues.Add(state);
										
										state.dSId.Init(dSId);
										state.effectValue = value;
									}
								}
							}
							
							// A default entry is added so effectValues is never empty for this
							// case.
							if(tempFightSkillData.effects[j].effectValues.Count <= 0){
								//添加谨值
								SkillEffectValueData state = new SkillEffectValueData();
								tempFightSkillData.effects[j].effectValues.Add(state);
							}
							
							// continue skips the single-value path, so value, asid and the other
							// ids are not read for these effects.
							continue;
						}
					}
					
					// The single-value path reads a required value and optional attack or defence
					// soldier and hero ids.
					SkillEffectValueData state_ = new SkillEffectValueData();
					tempFightSkillData.effects[j].effectValues.Add(state_);
					state_.effectValue = (float)Convert.ToDouble(effect["value"]);
					
					if(effect.TryGetValue("asid", out tempObj)){
						state_.aSId.Init(Convert.ToInt32(effect["asid"]));
					}
					
					if(effect.TryGetValue("dsid", out tempObj)){
						state_.dSId.Init(Convert.ToInt32(effect["dsid"]));
					}
					
					if(effect.TryGetValue("ahid", out tempObj)){
						state_.aHId = Convert.ToInt32(effect["ahid"]);
					}
					
					if(effect.TryGetValue("dhid", out tempObj)){
						state_.dHId = Convert.ToInt32(effect["dhid"]);
					}
				}
			}
		}
	}
	
	public void ParseSkillEffectEx(JsonObject exDatas, List<SkillEffectEx> states, bool isHero){
		// A null table adds nothing.
		if(exDatas != null){
			//状态id与层数
			foreach(KeyValuePair<string, object> pair in exDatas){
				int sId = Convert.ToInt32(pair.Key);
				
				// Each key is a state id. Its object needs a state layer count and may carry
				// target and value, which default to 0.
				JsonObject cStateData = pair.Value as JsonObject;
				int layer = Convert.ToInt32(cStateData["state"]);
				
				int target = 0;
				float boost = 0f;
				
				if(cStateData.ContainsKey("target")){
					target = Convert.ToInt32(cStateData["target"]);
				}
				
				if(cStateData.ContainsKey("value")){
					boost = Convert.ToSingle(cStateData["value"]);
				}
				
				// The state id goes into the first constructor slot for heroes and the second for
				// soldiers, and 0 fills the other slot.
				if(isHero){
					states.Add(new SkillEffectEx(sId, 0, layer, target, boost));
				}else{
					states.Add(new SkillEffectEx(0, sId, layer, target, boost));
				}
			}
		}
	}
	
	/// <summary> 解析事件信息     参加一场战斗的双方获取对应的转场特效，等待出场 </summary>
	public void ParseEventData(JsonObject eventObj, BattleEvents battleEvents){
		
		//eventObj 此时的对象是某一方
		foreach(KeyValuePair<string,object> pair in eventObj){
			//参战部队
			Dictionary<IdWithPos, List<int>> tempevents = new Dictionary<IdWithPos, List<int>>();
			
			// eventObj must not be null, because iterating it would throw. Each outer key becomes
			// an int entry in battleEvents; inner values that are not objects are skipped.
			JsonObject eventData = pair.Value as JsonObject;
			if(eventData == null){
				continue;
			}
			
			// Each inner key is an army id mapped to its list of event ints. Every inner value
			// must be a JSON array.
			foreach(KeyValuePair<string,object> bairnData in eventData){
				//部队的每一个事件ID
				List<int> evs = new List<int>();
				JsonArray inelyData = bairnData.Value as JsonArray;
				foreach(object item in inelyData){
					evs.Add(Convert.ToInt32(item));
				}
				tempevents.Add(new IdWithPos(Convert.ToInt32(bairnData.Key)), evs);
			}
			
			// The outer key goes through Add, so a key that is already present in
			// battleEvents.events is not replaced.
			battleEvents.events.Add(Convert.ToInt32(pair.Key),tempevents);
		}
		
	}
	
	/// <summary>
	/// armyBack makes the troop retreat off the field instead of showing an effect. Every other id
	/// adds or removes a visual effect on the troop.
	/// </summary>
	public void ShowBuffVFX(VFXID vfxId, Troop army, bool show = true, bool leftSide = false){
		switch(vfxId){
		case VFXID.armyBack:
			army.armyBack = true;
			
			//部队撤退
			army.TroopTargetPos = army.TroopCenterPos + new Vector3(leftSide?-Back_Offset_X:Back_Offset_X,0f,0f);
			// The target is 1500 x behind the troop's last center: -x for the left side, +x for
			// the right.
			army.MoveToPos(false, true);
			
			// ExitBattle takes the troop out of the battle states that MatchAndRun sends forward.
			army.BattleState = SoldierActor.SoldierBattleState.ExitBattle;
			
			break;
		default:
			// show false removes an effect with the same id.
			if(show){
				army.AddVFX(vfxId, leftSide);
			}else{
				army.RemoveVFX(vfxId);
			}
			break;
		}
	}
	
	///<summary>  固有技能部队替换,  士气值才刷新(没有时候做隐藏) </summary>
	public void SetArmyToPos(Troop armyObj, ArmyGroup armyGroup, int pos){
		//init left
		leftTroop = armyObj;
		// Makes armyObj the current left troop and rebuilds it for armyGroup at pos.
		leftTroop.gameObject.SetActive(true);
		
		leftTroop.Reset(armyGroup);
		leftTroop.TroopIndex = pos;
		leftTroop.Init();
		leftTroop.SetDirection(1f);
		
		//寻址偏移
		myArmyPos.x = -ARMY_OUT_SIDE_INIT_POS_X;
		// With pos 0 or less, z keeps whatever myArmyPos last held and armyBattlePos is not
		// touched.
		if(leftTroop.TroopIndex > 0){
			myArmyPos.z = fightInitPosY[leftTroop.TroopIndex-1 + troopPosOffset];
		}
		leftTroop.BasePos = myArmyPos;
		
		if(pos > 0){
			armyBattlePos[pos-1] = leftTroop;
		}
	}
	
	///<summary> 显示埋类特效事件 </summary>
	public IEnumerator ShowBattleEvent(bool leftSide, Dictionary<IdWithPos,List<int>> battleEvents){
		// Has no yield besides the final yield break, so all its work runs on the first step of
		// the coroutine.
		Troop[] armys = leftTroops;
		if(!leftSide){
			armys = rightTroops;
		}
		
		// Each army key is matched to a living troop on the chosen side by soldier id and Pos.
		// Keys with no match are ignored.
		foreach(KeyValuePair<IdWithPos,List<int>> bair in battleEvents){
			//有TargetTroop 的置为战斗模式
			foreach(Troop army in armys){
				if(army != null && army.IsAlive() && bair.Key.id == (int)army.SoldierId && bair.Key.pos == army.ArmyGroup.Pos){
					
					foreach(int i in bair.Value){
						// A positive event id shows that effect. A negative one hides the effect
						// with the positive id; for example -5 hides 5.
						if(i > 0){
							ShowBuffVFX((VFXID)i, army, true, leftSide);
						}else{
							ShowBuffVFX((VFXID)(-i), army, false, leftSide);
						}
					}
					
					break;
				}
			}
		}
		
		yield break;
	}
	
	/// <summary> 碰撞检查 </summary>
	public void ProcessCheckCollide(Troop battleArmy1, Troop battleArmy2){
		// Both centers are recomputed before the midpoint is taken.
		battleArmy1.ComputeCenterPos();
		battleArmy2.ComputeCenterPos();
		Vector3 battlePoint = (battleArmy1.TroopCenterPos + battleArmy2.TroopCenterPos)/2;
		
		// Each side checks the midpoint against its own troops. The fighting troop itself is
		// excluded.
		CheckArmysCollide(LeftArmys, battlePoint, battleArmy1);
		CheckArmysCollide(RightArmys, battlePoint, battleArmy2);
	}
	
	/// <summary>
	/// 检查某方全部队是否与战斗点发生碰撞，我得到碰撞优先返回 
	/// </summary>
	public void CheckArmysCollide(Troop[] armys, Vector3 battlePoint, Troop exceptArmy){
		//这个for会按照战斗部队的顺序进行后续的碰撞转移 
		for(int i = 0; i < armys.Length;i++){
			// Troops are checked in slot order. Only active troops other than exceptArmy can be
			// pushed.
			if(armys[i] != null && armys[i].gameObject.activeSelf && armys[i] != exceptArmy){
				armys[i].ComputeCenterPos();

				//碰撞  -InOrder
				if(Math.Abs(armys[i].TroopCenterPos.x - battlePoint.x) < COLLIDE_SIZE){
					if(Math.Abs(armys[i].TroopCenterPos.z - battlePoint.z) < COLLIDE_SIZE){
						
						// The push length is COLLIDE_SIZE scaled by a random factor, so pushed
						// troops do not line up.
						float randCSize = COLLIDE_SIZE * RandomTool.Float(1f, 1.2f);
						// Troops based on the positive-x side move toward -x, and the others
						// toward +x.
						if(armys[i].BasePos.x > 0){
							armys[i].TroopTargetPos = armys[i].TroopCenterPos + new Vector3(-randCSize, 0f, 0f);
						}else{
							armys[i].TroopTargetPos = armys[i].TroopCenterPos + new Vector3(randCSize, 0f, 0f);
						}
						
						// Set to NonBattle so that MatchAndRun can send the troop forward again
						// later.
						armys[i].BattleState = SoldierActor.SoldierBattleState.NonBattle;
						armys[i].MoveToPos(true, false); 
						
					}
				}
			}
		}
	}
	
	///<summary>整体部队向前推进 回合模式</summary>
	public void ArmyRushCheck( bool roundMode){
		
		// In round mode only the current pair is checked, and both rush together.
		if(roundMode){
			if(AtkArmy != null && AtkArmy.gameObject.activeSelf && AtkArmy.TargetTroop != null){
				// Uses the full 3D distance between the centers as last computed, not only x.
				// Example: centers 500 apart on x and 300 on z are 583 apart, which is within 600.
				float distance = (AtkArmy.TroopCenterPos - AtkArmy.TargetTroop.TroopCenterPos).magnitude;
				
				if(distance <= ARMY_START_RUSH_SPACE){
					armyRushing = true;
					
					AtkArmy.Rush();
					DefArmy.Rush();
				}
			}
		}else{
			// Without round mode any pair with an x gap within 600 sets armyRushing, and then
			// every active troop rushes.
			float x = 0;
			
			for(int i = 0;i < LeftArmys.Length;i++){
				if(LeftArmys[i] != null && LeftArmys[i].gameObject.activeSelf && LeftArmys[i].TargetTroop != null){
					x = Mathf.Abs(LeftArmys[i].TroopCenterPos.x-LeftArmys[i].TargetTroop.TroopCenterPos.x);
					
					if(x <= ARMY_START_RUSH_SPACE){
						armyRushing = true;
						break;
					}
				}
			}
			
			// The right side is scanned only when no left troop has triggered yet.
			if(!armyRushing){
				for(int i = 0;i < RightArmys.Length;i++){
					if(RightArmys[i] != null && RightArmys[i].gameObject.activeSelf && RightArmys[i].TargetTroop != null){
						x = Mathf.Abs(RightArmys[i].TroopCenterPos.x-RightArmys[i].TargetTroop.TroopCenterPos.x);
						
						if(x <= ARMY_START_RUSH_SPACE){
							armyRushing = true;
							break;
						}
					}
				}
			}
			
			if(armyRushing){
				for(int i = 0;i < LeftArmys.Length;i++){
					if(LeftArmys[i] != null && LeftArmys[i].gameObject.activeSelf){
						LeftArmys[i].Rush();
					}
				}
				
				for(int i = 0;i < RightArmys.Length;i++){
					if(RightArmys[i] != null && RightArmys[i].gameObject.activeSelf){
						RightArmys[i].Rush();
					}
				}
			}
		}
	}
	
	public void EnableStartFightSFX(bool enable){
		// The flag and the coroutine work together: a false call sets playRandomFightSFX to false,
		// which ends a running loop after its current wait.
		enableFightSFX = enable;
		StartCoroutine(PlayRandomFightSFX(enable));
	}
	
	public void PlayEnterBattleFieldSFX(){
		//轻骑兵 与 重骑兵 会出现焦虑声
		if(AtkArmy.SoldierId == SoldierId.QingQingQi || AtkArmy.SoldierId == SoldierId.ZhongQiBing ||
			DefArmy.SoldierId == SoldierId.QingQingQi || DefArmy.SoldierId == SoldierId.ZhongQiBing){
			// The choice depends only on the two current troops' soldier ids.
			SoundSystem.Instance.PlayBattleSFX("sfx_battle1_5");
		}else{
			SoundSystem.Instance.PlayBattleSFX("sfx_battle1_1");
		}
	}
	
	public IEnumerator PlayRandomFightSFX(bool play){
		
		// Shared with any loop already running, so a later call with false stops that loop too.
		playRandomFightSFX = play;
		while(playRandomFightSFX){
			// Each else-if rolls a new random number, so later clips are reached only after the
			// earlier rolls fail. Each clip waits its own delay before the next pick.
			if(RandomTool.IntRange(1,100) < 20){
				SoundSystem.Instance.PlayBattleSFX("sfx_battle1_1");
				yield return new WaitForSeconds(1.3f);
			}else if(RandomTool.IntRange(1,100) < 40){
				SoundSystem.Instance.PlayBattleSFX("sfx_battle1_2");
				yield return new WaitForSeconds(0.6f);
			}else if(RandomTool.IntRange(1,100) < 60){
				SoundSystem.Instance.PlayBattleSFX("sfx_battle1_3");
				yield return new WaitForSeconds(0.7f);
			}else if(RandomTool.IntRange(1,100) < 80){
				SoundSystem.Instance.PlayBattleSFX("sfx_battle1_4");
				yield return new WaitForSeconds(0.2f);
			}else{
				SoundSystem.Instance.PlayBattleSFX("sfx_battle1_5");
				yield return new WaitForSeconds(1.6f);
			}
		}
	}
	
	/// <summary> 查看阵型  </summary>
	public void ViewFormation(int peerUid){
		// Asks the server for a player's formation. The reply arrives in ViewFormationFinish.
		GONetworkManager.ViewFormation(peerUid, ViewFormationFinish);
	}
	
	/// <summary>
	/// Fills only the defender side from the reply, marks the player as joining on the left,
	/// refreshes the player's own armies and opens the battle UI.
	/// </summary>
	public void ViewFormationFinish(JsonObject data){
		int errorCode = Convert.ToInt32(data["code"]);
		
		Debug.Log(string.Format("ViewFormationFinish --------------- with code:{0} data:{1}",errorCode,data));
		
		if(errorCode == BaseNetworkManager.CODE_OK){
			
			JsonArray defArmys = data["defArmys"] as JsonArray;
			
			// Cleared before parsing, so only this side can set the zero flag.
			BattleManager.zeroFightForce = 0;
			ParseArmyDatas(false, defArmys);
			
			//设置状态
			BattleManager.iJoinBattle = true;
			
			// Must run before ComputeTroopPosOffset, which reads the left and right origin lists.
			BattleManager.SetLeftRightArmys(true);
			
			//刷新英雄技能军情
			GameSystem.UpdateBattleFieldMyArmys();
			
			ComputeTroopPosOffset();
			
			Util.CallMethod("BattleLua","PrepareBattleFieldArmyInfo", false, true, true, true);
			
			//观察玩家
			JsonObject defUser = data["defUser"] as JsonObject;
			// headIcon, nick and uid are required in defUser.
			int rivalHead = Convert.ToInt32(defUser["headIcon"]);
			
			string rivalName = defUser["nick"].ToString();
			int rivalId = Convert.ToInt32(defUser["uid"]);
			
			BattleUI.Instance.InitVSInfo(rivalId, Player.HeadIconId, rivalHead, Player.PlayerName, rivalName);
			BattleUI.Instance.Show(true);
		}else{
			Util.CallMethod("BattleLua", "OnQuitBattle", BattleManager.BattleType);
		}
	}
	
	/// <summary>
	/// Like ViewFormation, but the reply handler also receives the robber so that its name can be
	/// shown.
	/// </summary>
	public void ViewRobberFormation(Robber robber){
		GONetworkManager.ViewRobberFormation(robber.id,(JsonObject data)=>{
			ViewRobberFormationFinish(data, robber);
		});
	}
	
	public void ViewRobberFormationFinish(JsonObject data, Robber robber){
		int errorCode = Convert.ToInt32(data["code"]);
		
		Debug.Log(string.Format("ViewRobberFormation --------------- with code:{0} data:{1}",errorCode,data));
		
		// Same flow as ViewFormationFinish, without the join flag or the left and right
		// assignment.
		if(errorCode == BaseNetworkManager.CODE_OK){
			JsonArray defArmys = data["defArmys"] as JsonArray;
			
			BattleManager.zeroFightForce = 0;
			ParseArmyDatas(false, defArmys);
			
			ComputeTroopPosOffset();
			
			Util.CallMethod("BattleLua", "PrepareBattleFieldArmyInfo", false, true, true, true);
			
			//观察
			JsonObject defUser = data["defUser"] as JsonObject;
			int leaderHeroId = Convert.ToInt32(defUser["leaderHeroID"]);
			int rivalId = Convert.ToInt32(defUser["uid"]);
			string rivalName = robber.name; //服务端有BUG假使 改变了名字，nick仍然使用3.3.5之前的规则
			
			// The head id is built by putting a 2 in front of the leader hero id as text, so 105
			// becomes 2105.
			int rivalHead = Convert.ToInt32(string.Format("2{0}",leaderHeroId));
			
			BattleUI.Instance.InitVSInfo(rivalId, Player.HeadIconId, rivalHead, Player.PlayerName, rivalName);
			BattleUI.Instance.Show(true);
		}else{
			Util.CallMethod("BattleLua", "OnQuitBattle", BattleManager.BattleType);
		}
	}
	
	//世界地图，离开窗下练兵
	public void ViewRobberBossFormation(Robber robber){
		// Builds the right side from the robber's stored armies without a server call. The lists
		// hold the same ArmyGroup objects as the robber.
		BattleManager.CurrentOriginRightArmys.Clear();
		BattleManager.CurrentRightArmys.Clear();
		
		foreach(ArmyGroup group in robber.originSoldiers){
			BattleManager.CurrentOriginRightArmys.Add(group);
		}
		
		foreach(ArmyGroup group in robber.soldiers){
			BattleManager.CurrentRightArmys.Add(group);
		}
		
		ComputeTroopPosOffset();
		
		Util.CallMethod("BattleLua", "PrepareBattleFieldArmyInfo", false, true, true, true);
		
		//观察
		int rivalId = -1;//未知
		// rivalId -1 is passed since no user id exists here.
		string rivalName = robber.name;
		
		int rivalHead = Convert.ToInt32(string.Format("2{0}",robber.leaderHeroId));
		BattleUI.Instance.InitVSInfo(rivalId, Player.HeadIconId,rivalHead, Player.PlayerName, rivalName);
		BattleUI.Instance.Show(true);
	}
	
	//侵略
	public void InvadeViewFormation(InvadeTarget invadeTarget){
		// Same local build as the robber boss view, using the invade target's stored armies and
		// head icon.
		BattleManager.CurrentOriginRightArmys.Clear();
		BattleManager.CurrentRightArmys.Clear();
		
		foreach(ArmyGroup group in invadeTarget.originSoldiers){
			BattleManager.CurrentOriginRightArmys.Add(group);
		}
		
		foreach(ArmyGroup group in invadeTarget.soldiers){
			BattleManager.CurrentRightArmys.Add(group);
		}
		
		ComputeTroopPosOffset();
		Util.CallMethod("BattleLua", "PrepareBattleFieldArmyInfo", false, true, true, true);
		
		
		//观察
		int rivalId = -1;
		// The head id takes the same 2 prefix as the robber views.
		string rivalName = invadeTarget.name;
		
		int rivalHead = Convert.ToInt32(string.Format("2{0}",invadeTarget.headIconId));
		BattleUI.Instance.InitVSInfo(rivalId, Player.HeadIconId,rivalHead, Player.PlayerName, rivalName);
		BattleUI.Instance.Show(true);
	}
	
	/// <summary> 教学战斗     </summary>
	public void TutorialFight(){
		// Tutorial fight. A failed reply is only logged.
		GONetworkManager.TutorialFight(TutorialFightCallback);
	}
	
	/// <summary> 教学战斗返回     </summary>
	public void TutorialFightCallback(JsonObject data){
		int errorCode = Convert.ToInt32(data["code"]);
		
		Debug.Log(string.Format("TutorialFightCallback --------------- with code:{0} data:{1}",errorCode,data));
		
		if(errorCode == BaseNetworkManager.CODE_OK){
			// Sides are assigned before FightCallback, so parsing fills the right left and right
			// lists.
			BattleManager.SetLeftRightArmys(true);
			FightCallback(data);
		}
	}
	
	/// <summary> PvP战斗       </summary>
	public void CallPVPFight(int peerUid, int legionIndex){
		// PvP, invade and robber fights all share FightCallback.
		GONetworkManager.PVPFight(peerUid, legionIndex, FightCallback);
	}
	
	
	/// <summary> 侵略玩家        </summary>
	public void CallInvadeFight(InvadeTarget invadeTarget, int legionIndex){
		GONetworkManager.InvadeFight(invadeTarget.rivalId, legionIndex, FightCallback);
	}
	/// <summary> 讨伐浪客      </summary>
	public void CallRobberFight(Robber robber, int legionIndex){
		GONetworkManager.RobberFight(robber.id,legionIndex, FightCallback);
	}
	
	/// <summary> 战斗返回               </summary>
	public void FightCallback(string dataText){
		// Both string overloads require a top-level JSON object.
		FightCallback((JsonObject)SimpleJson.SimpleJson.DeserializeObject(dataText));
	}
	
	public void FightCallbackWithParam(string dataText, bool isFirstFight = true){
		FightCallbackWithParam((JsonObject)SimpleJson.SimpleJson.DeserializeObject(dataText), isFirstFight);
	}
	
	///<summary> 战斗返回                </summary>
	public void FightCallback(JsonObject data){
		// Always treated as the first fight.
		FightCallbackWithParam(data);	
	}
	
	public static string LoadLocalBattleLog(){
		return string.Empty;
	}
	
	public static void SaveLocalBattleLog(string dataText){
	}
	
	///<summary> 战斗返回 </summary>
	public void FightCallbackWithParam(JsonObject data, bool isFirstFight = true){
		// On success this updates invade counters, parses the fight and hands over to Lua. A
		// failed response is logged and nothing else happens.
		int errorCode = Convert.ToInt32(data["code"]);
		Debug.Log(string.Format("FightCallback --------------- with code:{0} data:{1}",errorCode,data));
		
		if(errorCode == BaseNetworkManager.CODE_OK){
			if(BattleManager.BattleType == BattleType.Invade){
				// invadeOrderNum is required for invade battles.
				int invadeOrderNum = Convert.ToInt32(data["invadeOrderNum"]);
				GameSystem.Resources[ResourceId.LueDiLing].Count = invadeOrderNum;
				if(data.ContainsKey("nInvadeWin")){
					Player.InvadeWinTimes = Convert.ToInt32(data["nInvadeWin"]);
				}
			}
			
			// Parsing has to come before BattleManager.Reset and the Lua call, which act on the
			// parsed data.
			ParseFightData(data, BattleManager.BattleType);
			
			//战斗数据由于复用原因需要还原部队设定
			BattleManager.Reset();
			
			// Cleared until PrepareStartBattle sets it again, after the armies are ready.
			battleFieldResLoaded = false;
			
			//第一局战斗延迟展示整体页面， 后续局战斗整体页面直接调用
			Util.CallMethod("BattleLua", "PrepareBattleFieldArmyInfo", true, isFirstFight, false, false);
		}
	}
	
	/// <summary>
	/// Either loads this battle's soldier and hero assets and rebuilds all troops, or resets the
	/// existing troops in place. In both cases it then prepares the start.
	/// </summary>
	public void InitArmy(bool isFightCallback, bool isFirstFight, bool needRefreshArmys){
		// Rebuilding waits for the asset coroutine's callback. The reset path runs at once.
		if(needRefreshArmys){
			CoroutineTool.DoCoroutine(LoadReLoadResEveryBattleAsync(()=>{
				ShowArmys();
				PrepareStartBattle(isFightCallback, isFirstFight);
			}), null);
		}else{
			ResetArmys();
			PrepareStartBattle(isFightCallback, isFirstFight);
		}
	}
	
	public void PrepareStartBattle(bool isFightCallback, bool isFirstFight){
		// Clears the rush and started flags before the new battle.
		EnterBattleFieldReset();
		
		//标记资源更新完成
		battleFieldResLoaded = true;
		
		// If the UI is not ready yet, the show is skipped here.
		if(BattleUI.battleUIIsReady){
			BattleUI.Instance.RealShow();
		}
		
		// The battle starts only for a fight response. Otherwise the field stays prepared without
		// running.
		if(isFightCallback){
			//伪战斗等待 请求完成后执行
			StartBattle(isFirstFight);
		}
	}
	
	/**
	    Ready->Enter (EnterBattleField)
	*/
	public void EnterBattleFieldReset(){
		// Lets ArmyRushCheck run again once the battle starts.
		armyRushing = false;
		
		battleStarted = false;
	}
	
	/// <summary> 显示双方部队 </summary>
	public void ShowArmys(){
		// Both sides are rebuilt from BattleManager's origin lists, then turned to face the
		// camera.
		InitLeftArmys();
		InitRightArmys(false);
		
		KeepSoldiersBillBoard(BattleUI.Instance.CameraQuaternion);
	}
	
	/// <summary> 已加载预制的情况下，重置部队数据 </summary>
	public void ResetArmys(){
		// Matches each origin group to an existing troop by soldier id and Pos and resets it.
		// Every matching slot is reset.
		int tempCount = 0;
		List<ArmyGroup> currentLeftArmys = BattleManager.CurrentOriginLeftArmys;
		if(currentLeftArmys != null){
			foreach(ArmyGroup armyGroup in currentLeftArmys){
				if(!armyGroup.IsEmpty){
					if(tempCount >= Constant.PK_ARMY_MAX_COUNT) break;
					for(int i = 0; i < Constant.PK_ARMY_MAX_COUNT;i++){
						if(leftTroops[i] != null && leftTroops[i].SoldierId == armyGroup.Soldier.Id && leftTroops[i].ArmyGroup.Pos == armyGroup.Pos){
							leftTroops[i].Reset(armyGroup);
						}
					}
				}
				// The counter goes up for empty groups too, so the cap counts all groups here.
				tempCount++;
			}
		}
		
		tempCount = 0;
		List<ArmyGroup> currentRightArmys = BattleManager.CurrentOriginRightArmys;
		if(currentRightArmys != null){
			foreach(ArmyGroup armyGroup in currentRightArmys){
				if(!armyGroup.IsEmpty){
					if(tempCount >= Constant.PK_ARMY_MAX_COUNT) break;
					for(int i = 0; i < Constant.PK_ARMY_MAX_COUNT;i++){
						if(rightTroops[i] != null && rightTroops[i].SoldierId == armyGroup.Soldier.Id && rightTroops[i].ArmyGroup.Pos == armyGroup.Pos){
							rightTroops[i].Reset(armyGroup);
						}
					}
				}
				tempCount++;
			}
		}
	}
	
	public void StartBattle(bool isFirstFight){
		// Entering BattleStart lets UpdateState run the startTimer countdown set by
		// ParseFightData.
		ChangeState(BattleState.BattleStart);
		CoroutineTool.DoCoroutine(DelayShowSkipButton(), null);
		
		// Set after the state change, so Update's rush check starts from the next frame.
		battleStarted = true;
		
		// The default troop or log view is scheduled only for the first fight.
		if(isFirstFight){
			CoroutineTool.DoCoroutine(DelayShowDefault(), null);
		}
	}
	
	public IEnumerator DelayShowSkipButton(){
		yield return new WaitForSeconds(1f);
		
		// Calls Lua one second after start with the current round index.
		Util.CallMethod("BattleLua", "NextRound", BattleManager.roundIndex, false);
	}
	
	public IEnumerator DelayShowDefault(){
		yield return new WaitForSeconds(0.5f);

		// After 0.5 s the default view is the inverse of DefaultShowLog.
		UISystem.Instance.battleUI.DefaultShowTroopOrBattleLog(!BattleUI.DefaultShowLog);
		
		// For tutorial battles, speed-up is switched on 3 s after start in total.
		yield return new WaitForSeconds(2.5f);
		
		//引导特殊处理
		if(BattleManager.BattleType == BattleType.Tutorial){
			//开启加速
			UISystem.Instance.battleUI.SpeedButtonOnClick();
		}
	}
	
	///<summary>跳过战斗 </summary>
	public void SkipBattle(){
		//队伍直接跳过只算最终结果
		ChangeState(BattleState.None);
		// The machine is already idle, so no state transition undoes this return to order.
		StopAllArmys();
		
		// BattleManager settles the result directly. The returned value is not used here.
		int battleResult = BattleManager.SkipBattle();
		
		//把回合内余兵消失移除
		foreach(BattleRound battleRound in BattleManager.BattleRounds){
			// Removes each round's emptied armies. The lists that follow add armies emptied in any
			// round's list, with null for the other side.
			HideDeadArmy(battleRound.AEMT, battleRound.DEMT);
		}
		
		// Each id is passed on its own, with null on the side it does not belong to.
		foreach(IdWithPos sid in aEmptySIds){
			HideDeadArmy(sid, null);
		}
		
		foreach(IdWithPos sid in dEmptySIds){
			HideDeadArmy(null, sid);
		}
	}
	
	/// <summary> 所有部队Billboard跟随反转 </summary>
	public void KeepSoldiersBillBoard(Quaternion quaternion){
		// Applies the camera rotation to every troop in both arrays, including inactive ones, and
		// does nothing when no instance exists.
		if(Instance != null){
			foreach(Troop battleArmy in LeftArmys){
				if(battleArmy != null){
					battleArmy.KeepBillBoard(quaternion);
				}
			}
			
			foreach(Troop battleArmy in RightArmys){
				if(battleArmy != null){
					battleArmy.KeepBillBoard(quaternion);
				}
			}
		}
	}
}
