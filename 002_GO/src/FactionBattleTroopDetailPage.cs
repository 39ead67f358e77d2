/*
 * Shows one player's troop: a header with head icon, name and summed fighting power, then one row
 * per army group, each holding one entry per hero. Each Show overload first pools the rows of the
 * previous showing, stores the owner's ids and fills the header. It then builds rows from JSON
 * through RefreshTroop or from a Legion through RefreshTroopLegion, and both paths go through
 * RefreshTroopArmyGroup, AddSoldierItem and AddHeroItem. CloseItemList parks every live row under
 * recycle and in two queues, and the Add methods dequeue from those before instantiating the
 * prefabs that LoadResAsync fetches. Every method first asks LuaInject for a script override under
 * its own name and, when one exists, runs that instead of its C# body.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using BeltaVel.Tool;
using SimpleJson;
using AssetBundles;

public class FactionBattleTroopDetailPage : MonoBehaviour 
{
	public UITable detailArmysTable;
	public UIScrollView armyDetailScrollView;
	public HeadIconForScaleItem ownerIconItem;
	public UILabel ownerNameLabel;
	public UILabel familyLabel;
	public UILabel fightingForceLabel;	
	public Transform recycle;
	public GameObject chatButton;
	public UIPanel TroopDetailPanel;
	public UIPanel TroopDetailPanelNext;
	public UIPanel ArmyDetailPanel;	
	public string uid;
	public int serverId;
	public int power;

	public GameObject enemyArmyItemPrefab;
	public GameObject enemyArmySubItemPrefab;

	/// <summary>
	/// Called by ButtonCloseOnClick after the page is hidden; it starts as an empty delegate, so
	/// that call needs no null check unless someone assigns null.
	/// </summary>
	public Action Black_Callback = ()=>{};
	public List<ArmySimpleInfoItem> soldierDetailItemList = new List<ArmySimpleInfoItem>(5);
	public List<ArmySimpleInfoItem> heroDetailItemList = new List<ArmySimpleInfoItem>(5);

	/// <summary>
	/// Pools of hidden rows kept under recycle; AddSoldierItem and AddHeroItem dequeue from them
	/// before creating new objects, and the numbers given to the constructors are only starting
	/// capacities.
	/// </summary>
	public Queue<ArmySimpleInfoItem> recycledSoldierItemQueue = new Queue<ArmySimpleInfoItem>(5);
	public Queue<ArmySimpleInfoItem> recycledHeroItemQueue = new Queue<ArmySimpleInfoItem>(10);
	public List<ArmySimpleInfoItem> needRepositionItemPrior1 = new List<ArmySimpleInfoItem>(5);
	public List<ArmySimpleInfoItem> needRepositionItemPrior2 = new List<ArmySimpleInfoItem>(5);

	public List<ArmyGroup> troopSoldiers = new List<ArmyGroup>();
	public List<int> troopSoldierPosList = new List<int>();


	public void Init()
	{
		if(LuaInject.HasPatch("FactionBattleTroopDetailPage", "Init")) {
			LuaInject.CallPatch("FactionBattleTroopDetailPage", "Init",this);
			return;}
		
		// Stacks the panels two depth steps apart, so a base depth of 10 gives 12 for the next
		// panel and 14 for the army detail panel, which then draw above this one.
		TroopDetailPanelNext.depth = TroopDetailPanel.depth+2;
		ArmyDetailPanel.depth = TroopDetailPanelNext.depth+2;
		

		// Had the load been started with this object's StartCoroutine, deactivating the page on
		// the next line would halt it, since Unity stops an object's coroutines when it is
		// deactivated; CoroutineTool is used instead.
		CoroutineTool.DoCoroutine(LoadResAsync(()=>{}),null);
		

		gameObject.SetActive(false);
	}

	// preview other player troop
	public void Show(string uid, int serverId, JsonArray troopDatas, string playerName, int headIcon ,bool showChat ,int power)
	{
		if (LuaInject.HasPatch("FactionBattleTroopDetailPage", "Show")) {
			LuaInject.CallPatch("FactionBattleTroopDetailPage", "Show",this,uid,serverId,troopDatas,playerName,headIcon,showChat,power);return;}
		
		// Pools the previous rows first, so reopening the page never stacks old rows under the new
		// ones.
		CloseItemList();

		this.uid = uid;
		this.serverId = serverId;
		this.power = power;

		gameObject.SetActive(true);

		chatButton.SetActive(false);

		ownerIconItem.HeadIconId = headIcon;
		ownerNameLabel.text = playerName;
		familyLabel.text = string.Format("{0}", TextManager.GetText("server_short"));

		RefreshTroop(troopDatas);

		armyDetailScrollView.ResetPosition();
	}

	public void Show(string uid, int serverId, string troopDatas, string playerName, int headIcon , int power)
	{
		if (LuaInject.HasPatch("FactionBattleTroopDetailPage", "Show")) {
			LuaInject.CallPatch("FactionBattleTroopDetailPage", "Show",this,uid,serverId,troopDatas,playerName,headIcon,power);return;}
		
		Debug.LogWarning("...................show in troop detail ");
		// The cast throws InvalidCastException when the JSON root is an object rather than an
		// array.
		JsonArray obj = (JsonArray)SimpleJson.SimpleJson.DeserializeObject(troopDatas);

		CloseItemList();

		this.uid = uid;
		this.serverId = serverId;
		this.power = power;

		gameObject.SetActive(true);

		chatButton.SetActive(false);

		ownerIconItem.HeadIconId = headIcon;
		ownerNameLabel.text = playerName;
		familyLabel.text = string.Format("{0}", TextManager.GetText("server_short"));

		RefreshTroop(obj);

		armyDetailScrollView.ResetPosition();
	}

	public void Show(string uid, int serverId, Legion troopDatas, string playerName, int headIcon ,bool showChat)
	{
		if (LuaInject.HasPatch("FactionBattleTroopDetailPage", "Show")) {
			LuaInject.CallPatch("FactionBattleTroopDetailPage", "Show",this,uid,serverId,troopDatas,playerName,headIcon,showChat);return;}
		
		CloseItemList();

		this.uid = uid;
		this.serverId = serverId;

		gameObject.SetActive(true);

		chatButton.SetActive(false);

		ownerIconItem.HeadIconId = headIcon;
		ownerNameLabel.text = playerName;
		familyLabel.text = string.Format("{0}", TextManager.GetText("server_short"));

		RefreshTroopLegion(troopDatas);

		detailArmysTable.Reposition();

		armyDetailScrollView.ResetPosition();
	}

	// 显示军队数据
	public void RefreshTroop(JsonArray troopDatas)
	{
		if (LuaInject.HasPatch("FactionBattleTroopDetailPage", "RefreshTroop")) {
			LuaInject.CallPatch("FactionBattleTroopDetailPage", "RefreshTroop",this,troopDatas);return;}
		
		

		// The header shows this sum of FightingPower over the groups that get a row, not the power
		// argument given to Show.
		int tmpTroopPower = 0;
		int troopNum = 0;

		// Every element must be a JsonObject, or the foreach cast throws; num and pos are read for
		// each one, sid only when a row is built.
		foreach (JsonObject soldierData in troopDatas) {
			troopNum += Convert.ToInt32(soldierData["num"]);
			// Entries with pos 0 or below get no row and add nothing to the power total.
			if (Convert.ToInt32(soldierData["pos"]) > 0) {
				SoldierId soldierId = (SoldierId)Convert.ToInt32(soldierData["sid"]);
				// elv goes into the Soldier constructor (0 when absent) and is set again as ELevel
				// below; without trainLv, Level keeps whatever the constructor gave it.
				ArmyGroup tmpArmyGroup = new ArmyGroup(new Soldier(
					soldierId,
					true,
					(soldierData.ContainsKey("elv") ? Convert.ToInt32(soldierData["elv"]) : 0)
				));
				tmpArmyGroup.PopulationCount = Convert.ToInt32(soldierData["num"]);
				if (soldierData.ContainsKey("trainLv")) {
					tmpArmyGroup.Soldier.Level = Convert.ToInt32(soldierData["trainLv"]);
				}
				if (soldierData.ContainsKey("elv")) {
					tmpArmyGroup.Soldier.ELevel = Convert.ToInt32(soldierData["elv"]);
				}

				if (soldierData.ContainsKey("heros")) {
					JsonArray heroList = soldierData["heros"] as JsonArray;

					if (heroList != null && heroList.Count > 0) {
						foreach (JsonObject heroData in heroList) {
							HeroId heroId = (HeroId)Convert.ToInt32(heroData["hid"]);
							int heroLv = Convert.ToInt32(heroData["hlv"]);
							// Unlike elv and trainLv, hero fields have no ContainsKey check, so
							// each hero entry must carry hid, hlv and star.
							Hero tmpHero = new Hero(heroId, heroLv, true);

							// 开启英雄星级后调用
							tmpHero.Star = Convert.ToInt32(heroData["star"]);

							tmpArmyGroup.AddHero(tmpHero);
						}
					}
				}

				tmpTroopPower += tmpArmyGroup.FightingPower;
				RefreshTroopArmyGroup(tmpArmyGroup, Convert.ToInt32(soldierData["pos"]));
			}
		}

		// 显示
		fightingForceLabel.text = tmpTroopPower.ToString();		
		detailArmysTable.Reposition();
	}

	public void RefreshTroopArmyGroup(ArmyGroup armyGroup, int pos)

	{
		if (LuaInject.HasPatch("FactionBattleTroopDetailPage", "RefreshTroopArmyGroup")) {
			LuaInject.CallPatch("FactionBattleTroopDetailPage", "RefreshTroopArmyGroup",this,armyGroup,pos);return;}
		
		// The row comes from the pool or the prefab and is named after pos; adding it to
		// soldierDetailItemList lets CloseItemList reclaim it later.
		ArmySimpleInfoItem armyDetailItem = AddSoldierItem(pos);
		armyDetailItem.DataObject = armyGroup;

		soldierDetailItemList.Add(armyDetailItem);

		RefreshHeroItem(armyDetailItem, armyGroup);
		armyDetailItem.RepositionChild();
	}

	public void RefreshTroopLegion(Legion legion)
	{
		if (LuaInject.HasPatch("FactionBattleTroopDetailPage", "RefreshTroopLegion")) {
			LuaInject.CallPatch("FactionBattleTroopDetailPage", "RefreshTroopLegion",this,legion);return;}
		
		int troopNum = 0;
		for (int i = 0;i < legion.ArmyGroupList.Count; i++) {
			// Only groups flagged IsSelected get a row, each at its own Pos.
			if (legion.ArmyGroupList[i].IsSelected) {
				troopNum += legion.ArmyGroupList[i].SoldierCount;
				RefreshTroopArmyGroup(legion.ArmyGroupList[i], legion.ArmyGroupList[i].Pos);
			}
		}

		// 显示
		fightingForceLabel.text = (legion.TotalPower).ToString();		
		detailArmysTable.Reposition();
	}

	public ArmySimpleInfoItem AddSoldierItem(int pos)
	{
		if (LuaInject.HasPatch("FactionBattleTroopDetailPage", "AddSoldierItem")) {
			return (ArmySimpleInfoItem)LuaInject.CallPatch("FactionBattleTroopDetailPage", "AddSoldierItem",this,pos);}
		
		ArmySimpleInfoItem item = null;
		
		if (recycledSoldierItemQueue.Count > 0) {
			item = recycledSoldierItemQueue.Dequeue();
			item.transform.parent = detailArmysTable.transform;
		}
		else {
			GameObject obj = NGUITools.AddChild(detailArmysTable.gameObject, enemyArmyItemPrefab);
			item = obj.GetComponent<ArmySimpleInfoItem>();
		}
		
		// The 000 format zero-pads pos to three digits, so pos 7 gives 007 and pos 12 gives 012,
		// which keeps the names in pos order when compared as text for pos up to 999.
		item.gameObject.name = string.Format("{0:000}",pos);
		return item;
	}

	public void RefreshHeroItem(ArmySimpleInfoItem soldierDetailItem, ArmyGroup soldier)
	{
		if (LuaInject.HasPatch("FactionBattleTroopDetailPage", "RefreshHeroItem")) {
			LuaInject.CallPatch("FactionBattleTroopDetailPage", "RefreshHeroItem",this,soldierDetailItem,soldier);return;}
		
		foreach (Hero hero in soldier.Heros) {
			AddHeroItem(hero, soldierDetailItem.subItemTable.transform);
		}
	}

	public void AddHeroItem(Hero hero, Transform parentObj)
	{
		if (LuaInject.HasPatch("FactionBattleTroopDetailPage", "AddHeroItem")) {
			LuaInject.CallPatch("FactionBattleTroopDetailPage", "AddHeroItem",this,hero,parentObj);return;}
		
		ArmySimpleInfoItem item = null;
		if (recycledHeroItemQueue.Count > 0) {
			item = recycledHeroItemQueue.Dequeue();
			item.transform.parent = parentObj.transform;
			// Resetting scale to one and position to zero puts a reused entry in the same state as
			// a child fresh from NGUITools.AddChild before RepositionChild lays it out.
			item.transform.localScale = Vector3.one;
			item.transform.localPosition = Vector3.zero;
		}
		else {
			GameObject obj = NGUITools.AddChild(parentObj.gameObject, enemyArmySubItemPrefab);
			item = obj.GetComponent<ArmySimpleInfoItem>();
		}
		item.name = string.Format("{0}.HeroDetailItemList", (int)hero.Id);

		heroDetailItemList.Add(item);
		item.DataObject = hero;
		item.RepositionChild();
	}
	
	public IEnumerator RepositionItemPrior1()
	{
		if (LuaInject.HasPatch("FactionBattleTroopDetailPage", "RepositionItemPrior1")) {
			yield return LuaInject.CallPatch("FactionBattleTroopDetailPage", "RepositionItemPrior1",this);
			yield break;}
		
		// Each stage resumes on a later frame and then starts the next, so the first list, then
		// the second list, then the whole table are laid out in that order on separate frames.
		yield return new WaitForSeconds(0);

		foreach (ArmySimpleInfoItem item in needRepositionItemPrior1) {
			item.RepositionChild();
		}
		needRepositionItemPrior1.Clear();
		this.StartCoroutine(RepositionItemPrior2());
	}

	public IEnumerator RepositionItemPrior2()
	{
		if (LuaInject.HasPatch("FactionBattleTroopDetailPage", "RepositionItemPrior2")) {
			yield return LuaInject.CallPatch("FactionBattleTroopDetailPage", "RepositionItemPrior2",this);
			yield break;}
		
		yield return new WaitForSeconds(0);

		foreach (ArmySimpleInfoItem item in needRepositionItemPrior2) {
			item.transform.localScale = Vector3.one;
			item.transform.localPosition = Vector3.zero;
			item.RepositionChild();
		}

		needRepositionItemPrior2.Clear();
		this.StartCoroutine(RepositionItemPrior3());
	}

	public IEnumerator RepositionItemPrior3()
	{
		if (LuaInject.HasPatch("FactionBattleTroopDetailPage", "RepositionItemPrior3")) {
			yield return LuaInject.CallPatch("FactionBattleTroopDetailPage", "RepositionItemPrior3",this); yield break;}
		
		yield return new WaitForSeconds(0);

		detailArmysTable.Reposition();
	}

	//点击按钮事件
	public void ButtonChatOnClick()
	{
		if (LuaInject.HasPatch("FactionBattleTroopDetailPage", "ButtonChatOnClick")) {
			LuaInject.CallPatch("FactionBattleTroopDetailPage", "ButtonChatOnClick",this);return;}
		
		SoundSystem.Instance.PlayUISFX("sfx_button_press", false);

		// uid is kept as a string and parsed here, so a non-numeric uid throws FormatException;
		// the reply arrives in GetPlayerInfoCallback.
		GONetworkManager.GetPlayerInfo(Convert.ToInt32(uid), serverId, GetPlayerInfoCallback);
	}

	public void ButtonCloseOnClick()
	{
		if (LuaInject.HasPatch("FactionBattleTroopDetailPage", "ButtonCloseOnClick")) {
			LuaInject.CallPatch("FactionBattleTroopDetailPage", "ButtonCloseOnClick",this);return;}
		
		SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
		// The page is hidden and Black_Callback runs before the rows are pooled, so the callback
		// still finds them in their lists.
		gameObject.SetActive(false);
		Black_Callback();
		CloseItemList();
	}
	
	public void CloseItemList()
	{
		if (LuaInject.HasPatch("FactionBattleTroopDetailPage", "CloseItemList")) {
			LuaInject.CallPatch("FactionBattleTroopDetailPage", "CloseItemList",this);return;}
		
		// Hero entries leave their rows first, so a pooled soldier row holds no old heroes when
		// AddSoldierItem hands it out again.
		foreach (ArmySimpleInfoItem item in heroDetailItemList) {
			recycledHeroItemQueue.Enqueue(item);
			item.transform.parent = recycle;
		}
		foreach (ArmySimpleInfoItem item in soldierDetailItemList) {
			recycledSoldierItemQueue.Enqueue(item);
			// The sub-table is repositioned after its hero entries were moved out, leaving the
			// row's layout empty for its next use.
			item.subItemTable.Reposition();
			item.transform.parent = recycle;
		}
		soldierDetailItemList.Clear();
		heroDetailItemList.Clear();
		troopSoldiers.Clear();
		troopSoldierPosList.Clear();
	}

	public void GetPlayerInfoCallback(JsonObject data)
	{
		if (LuaInject.HasPatch("FactionBattleTroopDetailPage", "GetPlayerInfoCallback")) {
			LuaInject.CallPatch("FactionBattleTroopDetailPage", "GetPlayerInfoCallback",this,data);return;}
		

		int code = Convert.ToInt32(data["code"]);
		Debug.Log(string.Format("GetPlayerInfoCallback --------------- with code:{0} data:{1}", code, data));
		if (code == BaseNetworkManager.CODE_OK) {
		}
	}

	//加载资源........
	public IEnumerator LoadResAsync(Action callback)
	{
		if (LuaInject.HasPatch("FactionBattleTroopDetailPage", "LoadResAsync")) {
			yield return LuaInject.CallPatch("FactionBattleTroopDetailPage", "LoadResAsync",this,callback);
			yield break;}
		
		// A prefab is loaded only while its field is still null, so one set in the Inspector or by
		// an earlier call is kept, and a repeat call goes straight to the callback.
		if (enemyArmyItemPrefab == null) {
			AssetBundleLoadAssetOperation resPrefab = AssetBundleManager.LoadAssetAsync("factionbattleui", "EnemyArmyItem", typeof(GameObject));
			// A null operation ends the coroutine at once: the callback never runs and any later
			// prefab is not tried.
			if (resPrefab == null) {
				Debug.Log(".............load bundle failed");
				yield break;
			}
			yield return resPrefab;
			GameObject tmpGo = resPrefab.GetAsset<GameObject>();
			enemyArmyItemPrefab = tmpGo;
		}

		if (enemyArmySubItemPrefab == null) {
			AssetBundleLoadAssetOperation resPrefab = AssetBundleManager.LoadAssetAsync("factionbattleui", "EnemyArmySubItem", typeof(GameObject));
			if (resPrefab == null) {
				Debug.Log(".............load bundle failed");
				yield break;
			}
			yield return resPrefab;
			GameObject tmpGo = resPrefab.GetAsset<GameObject>();
			enemyArmySubItemPrefab = tmpGo;
		}
		
		
		if (callback != null){
			callback();
		}
	}	
}
