/*
 * Runs the population page, where civilians are assigned to worker jobs and those assignments are
 * saved to the server. Showing the page first loads two row prefabs from the "populationui" asset
 * bundle, then LoadAtlasFinish makes the page visible and Init builds one worker row and one
 * resource-rate row per eligible worker. Each assignment is applied locally at once and recorded
 * as a pending net change; the ChangedCivilianForWorkers setter shows or hides the save dialog.
 * Saving sends the dispatch to the server and takes its counts, while cancelling, leaving the page
 * or a failed save reverts the pending changes. UnLoadRes removes the handlers that Start and Init
 * subscribe.
 */
using System.Collections;
using System;
using System.Collections.Generic;
using UnityEngine;
using BeltaVel.Common;
using AssetBundles;
public class PopulationUI : BaseUI {
	// UI相关
	public GameObject topScene;
        
	public UILabel civilianNumberLabel;
	public UITable workerTable;
	public UITable resourceRateTable;
	public UILabel gainResourceTimeInfoLabel;
	public UIScrollView resourceScrollView;
	public GameObject gainResourceItemPrefab;
	
	/// <summary>
	/// cache managedWorkerItems
	/// </summary>
	public List<WorkerItem> workerItemList;
	public List<ResourceItem> gainResourceItemList;
	
	public int workerSliderMax;
	public int optCount;
		
	/// <summary>
	/// Net pending change per worker id since the last save or reset; entries that return to zero
	/// are removed, so Count reflects only real changes.
	/// </summary>
	public Dictionary<ResourceId, int> changedResources = new Dictionary<ResourceId, int>();
	
	public Dictionary<WorkerId, int> changedWorkers = new Dictionary<WorkerId, int>();
	/// <summary>
	/// Workers that already have rows; stops a second Init or an unlock from adding a duplicate
	/// row.
	/// </summary>
	public Dictionary<Worker, bool> addedWorkerDict = new Dictionary<Worker, bool>();

	/// <summary>
	/// Net pending civilian change, kept by RecordAndChangeWorkers as the negative of all recorded
	/// worker changes.
	/// </summary>
	public int changedCivilianForWorkers;

	/// <summary>
	/// 当劳工(非平民)人口发生变化时自动更新是否显示保存窗口
	/// </summary>
	public int ChangedCivilianForWorkers{
		get{
			return changedCivilianForWorkers;
		}
		set{
			changedCivilianForWorkers = value;
			
			UpdateSaveDialogStateForWorkers();
		}
	}

	public List<WorkerItem> WorkerItemList{
		get { return workerItemList; }
	}

	public GameObject workerItemPrefab;
	public const int WORKER_DROP_HEIGHT = 360;
	public const int WORKER_POS_Y = 30;
	public const int WORKER_OFFSET_X = 550;

	public const int WORKER_COUNT_MAX = 20;

	public GameObject workerAnimPrefab;
	public Vector3 workerPos = new Vector3();
	public List<GameObject> workerAnims = new List<GameObject>(WORKER_COUNT_MAX);
	public List<int> workerPosY = new List<int>(WORKER_COUNT_MAX);
	public int workerPosYIndex = 0;
	public int appearRangeMin = 0;
	public int appearRangeMax = 0;

	/// <summary>
	/// Leaving the page always runs HandlePopulationUIQuitQueue, which discards unsaved
	/// assignments.
	/// </summary>
	public void Start() {
		UISystem.Instance.populationUI = this;
		pageGameObject.SetActive(false);
		Event_QuitQueue += HandlePopulationUIQuitQueue;
	}

	/// <summary>
	/// load from save file or server request resource first
	/// </summary>
	public void Init() {
		if (gainResourceItemList == null) gainResourceItemList = new List<ResourceItem>(GameSystem.Workers.Count);
		if (workerItemList == null) workerItemList = new List<WorkerItem>(GameSystem.Workers.Count);
		
		foreach (WorkerId item in GameSystem.Workers.Keys)
		{
			if (item == WorkerId.Civilian)
			{
				continue;
			}

			Worker worker = GameSystem.Workers[item];
			if ((int)item >= 1014)//商人不需要显示
			{
				continue;
			}
			//未解锁则监听解锁事件，解锁后再创建条目
			//已解锁则直接创建条目
			if (!worker.Building.Unlocked)
			{
				worker.Event_Unlock -= WorkerUnlock;
				worker.Event_Unlock += WorkerUnlock;
			}
			else if (worker.Building.Level > 0)
			{
				AddWorker(worker);
			}
		}
		
		ResetWorkerAndResourcePanelPos();
		GameSystem.Instance.Event_TotalPopulationChanged -= TotalPopulationChanged;
		GameSystem.Instance.Event_TotalPopulationChanged += TotalPopulationChanged;
		GameSystem.Instance.Event_ResourceSyncFinished -= ResumeChangeAfterResourceSync;
		GameSystem.Instance.Event_ResourceSyncFinished += ResumeChangeAfterResourceSync;
		GameSystem.Instance.Event_ReenterGame_Finished -= ClearChangeAfterReenterGameFinished;
		GameSystem.Instance.Event_ReenterGame_Finished += ClearChangeAfterReenterGameFinished;
		Event_QuitQueue -= CollapseResourceItems;
		Event_QuitQueue += CollapseResourceItems;
	}

	private void CollapseResourceItems(BaseUI baseUI)
	{
		UISystem.Instance.mainUI.ExpandResourceItems(false);
	}

	/// <summary>
	/// Each worker gets a clickable row in the worker table and a row in the rate table showing the
	/// signed sync production rate of the resource it produces, looked up through workerDatas and
	/// workerToResource.
	/// </summary>
	public void AddWorker(Worker worker)
	{
		if (addedWorkerDict.ContainsKey(worker)) return;
		addedWorkerDict.Add(worker, true);
		GameObject obj = NGUITools.AddChild(workerTable.gameObject, workerItemPrefab);
		obj.name = string.Format("WorkerItem_{0}", (int)worker.Id);
		WorkerItem workerItem = obj.GetComponent<WorkerItem>();
		workerItem.Worker = worker;
		workerItemList.Add(workerItem);
		
		workerItem.UpdateInfo();
		
		EventDelegate.Add(workerItem.workerEventTrigger.onClick, () =>
						UISystem.ShowWorkerDescDialog(worker)
				 );
		
		// init Resource Table
		GameObject robj = NGUITools.AddChild(resourceRateTable.gameObject, gainResourceItemPrefab);
		robj.name = string.Format("ResourceItem_{0}", GameSystem.workerDatas.dict[(int)worker.Id].ProduceResource);
		robj.GetComponent<UIDragScrollView>().scrollView =  resourceScrollView;
		
		ResourceItem gainResourceItem = robj.GetComponent<ResourceItem>();
		gainResourceItem.Resource = GameSystem.Resources[GameSystem.workerToResource[worker.Id]];
		
		gainResourceItemList.Add(gainResourceItem);

		gainResourceItem.ResourceNumberType = ResourceNumberType.SyncProduceRate;
		gainResourceItem.DisplayNumberSign = true;
		
		EventDelegate.Add(gainResourceItem.eventTrigger.onClick, () => 
						  UISystem.ShowResourceDescDialog(gainResourceItem.Resource, false, false)
				 );
		
		// Lets the resource row react as the scroll panel clips it.
		resourceScrollView.panel.onClipMove += gainResourceItem.OnScrollViewPanelMoveClip;
		
	}

	public void Update(){
		if(IsVisible && GameSystem.GameState == GameState.City){
			//更新本次周期剩余时间
			int remainingTimeForGainResource = (int)(60f - GameSystem.GameCircleTimer);
			gainResourceTimeInfoLabel.text = string.Format(LocalizationTool.GetText("population_output"), remainingTimeForGainResource);
		}
	}

	/// <summary>
	/// repositionNow also asks the table to lay out again, so rows added this frame get placed;
	/// each table's parent must carry a UIScrollView.
	/// </summary>
	public void ResetWorkerAndResourcePanelPos(){
		workerTable.Reposition();
		workerTable.repositionNow = true;
		workerTable.transform.parent.GetComponent<UIScrollView>().ResetPosition();
		
		resourceRateTable.Reposition();
		resourceRateTable.repositionNow = true;
		resourceRateTable.transform.parent.GetComponent<UIScrollView>().ResetPosition();
	}

	/// <summary>
	/// Hiding is immediate, but showing waits for the prefabs; the stored flag lets LoadAtlasFinish
	/// apply the latest requested state if the page is hidden again before loading ends.
	/// </summary>
	public override void SetPageVisible(bool visible, int popStackCount = 0, int changeVisibleCount = 0){
		mPageVisible = visible;
		if(visible){
			StartCoroutine(LoadAtlasAsync(LoadAtlasFinish));
		}else{
			base.SetPageVisible(visible, popStackCount, changeVisibleCount);
		}
	}
	
	/// <summary>
	/// Unsubscribes the handlers from Start and Init, including the unlock handler of every worker
	/// still locked, before unloading the page's scene UI.
	/// </summary>
	public override void UnLoadRes()
	{
		base.UnLoadRes();

		Event_QuitQueue -= HandlePopulationUIQuitQueue;
		foreach (WorkerId item in GameSystem.Workers.Keys)
		{
			if (item == WorkerId.Civilian)
			{
				continue;
			}

			Worker worker = GameSystem.Workers[item];
			if ((int)item >= 1014)
			{
				continue;
			}

			if (!worker.Building.Unlocked)
			{
				worker.Event_Unlock -= WorkerUnlock;
			}
		}
		GameSystem.Instance.Event_TotalPopulationChanged -= TotalPopulationChanged;
		GameSystem.Instance.Event_ResourceSyncFinished -= ResumeChangeAfterResourceSync;
		GameSystem.Instance.Event_ReenterGame_Finished -= ClearChangeAfterReenterGameFinished;
		Event_QuitQueue -= CollapseResourceItems;
		
		GOSceneManager.Instance.UnLoadSceneUI("PopulationUI");
	}

	public void CloseOnClick(){
		UISystem.Instance.cityUI.SetPageVisible(true);
		SetPageVisible(false);
	}

	/// <summary>
	/// Rows are built only after the prefabs exist, since Init and AddWorker instantiate them.
	/// </summary>
	public void LoadAtlasFinish(){
		base.SetPageVisible(mPageVisible, mPopStackCount, mChangeVisibleCount);
		if(mPageVisible){
			Init();
			workerTable.transform.parent.GetComponent<UIScrollView>().ResetPosition();
			resourceRateTable.transform.parent.GetComponent<UIScrollView>().ResetPosition();
			UpdateCivilianInfo();

            UISystem.Instance.mainUI.ExpandResourceItems(true);
		}
	}
	
	public void UpdateCivilianInfo()
	{
		civilianNumberLabel.text = GameSystem.Workers[WorkerId.Civilian].PopulationCount.ToString();
	}

	public void ButtonSaveOnClick(){
		SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
		SoundSystem.Instance.PlayUISFX("sfx_worker_confirm", false);
		GONetworkManager.DispatchPeople(BuildingHandlerDispatchPeople);
	}

	public void ButtonCancelOnClick()
	{

        SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
        ResetWorkers();
		UpdateCivilianInfo();
	}

	/// <summary>
	/// Reads changeArmys entries as armyid and people pairs, and equip as parallel eids and nums
	/// arrays.
	/// </summary>
	public void ArmyHandlerArmyDispatch(SimpleJson.JsonObject data)
	{
		int code = Convert.ToInt32(data["code"]);
		Debug.Log(string.Format("ArmyHandlerArmyDispatch --------------- with code:{0} data:{1}", code, data));
		if (code == BaseNetworkManager.CODE_OK)
		{
			var changeArmys = data["changeArmys"] as SimpleJson.JsonArray;
			var armyIds = new List<ArmyId>();
			var counts = new List<int>();
			foreach (SimpleJson.JsonObject item in changeArmys)
			{
				armyIds.Add((ArmyId)Convert.ToInt32(item["armyid"]));
				counts.Add(Convert.ToInt32(item["people"]));
			}
			
			var equip = data["equip"] as SimpleJson.JsonObject;
			var eids = equip["eids"] as SimpleJson.JsonArray;
			var nums = equip["nums"] as SimpleJson.JsonArray;
			var resourceIds = new List<ResourceId>();
			var numsList = new List<int>();
			
			for (int i = 0; i < eids.Count; i++)
			{
				resourceIds.Add((ResourceId)Convert.ToInt32(eids[i]));
			}
			
			for (int i = 0; i < nums.Count; i++)
			{
				numsList.Add(Convert.ToInt32(nums[i]));
			}
		}
	}

	/// <summary>
	/// On OK, each people entry sets that worker's population to the server's absolute num, so
	/// pending changes are cleared without being reverted. On any other code the local changes are
	/// rolled back before reconnecting.
	/// </summary>
	public void BuildingHandlerDispatchPeople(SimpleJson.JsonObject data){
		int code = Convert.ToInt32(data["code"]);
		Debug.Log(string.Format("BuildingHandlerBuildingDispatch --------------- with code:{0} data:{1}", code, data));
		if (code == BaseNetworkManager.CODE_OK){
			object lastSync;
			// lastSync is optional; the sync time is kept when it is absent.
			if (data.TryGetValue("lastSync", out lastSync)){
				GameSystem.LastResourceSyncTime = Convert.ToInt64(data["lastSync"]);
			}

			var people = data["people"] as SimpleJson.JsonArray;
			foreach (SimpleJson.JsonObject item in people)
			{
				GameSystem.Workers[(WorkerId)Convert.ToInt32(item["wid"])].PopulationCount = Convert.ToInt32(item["num"]);
			}
			
			ClearChangedWorkers();
			UpdateCivilianInfo();

			if (TutorialManager.CurrentIndex == TutorialManager.Index_SaveDispatchWorker)
			{
				TutorialManager.NextStep();
			}
		}
		else
		{
			//To API: workcode is BUILDING_CODE_NOT_INIT和BUILDING_RESOURCE_NOT_ENOUGH
			//要求返还资源和人口
			ResetWorkers();
			BaseNetworkManager.Instance.TryReconnect();
		}
	}
	
	/// <summary>
	/// all changes are recorded in changedWorkers
	/// </summary>
	public void RecordAndChangeWorkers(WorkerId whichId, int amount){
		if (whichId == WorkerId.NoneWorkerId || whichId == WorkerId.Civilian){
			return;
		}

		if (changedWorkers.ContainsKey(whichId)){
			changedWorkers[whichId] += amount;
		}else{
			changedWorkers.Add(whichId, amount);
		}

		if (changedWorkers[whichId] == 0){
			changedWorkers.Remove(whichId);
		}

		GameSystem.DispatchWorker(whichId, amount);

		ChangedCivilianForWorkers -= amount;
	}
	
	/// <summary>
	/// 重置回服务器上保存的数值
	/// </summary>
	public void ResetWorkers(){
		foreach(KeyValuePair<WorkerId, int> item in changedWorkers){
			if (item.Key != WorkerId.Civilian){
				GameSystem.DispatchWorker(item.Key, -item.Value);
			}
		}

		changedWorkers.Clear();

		GameSystem.DispatchWorker(WorkerId.Civilian, -ChangedCivilianForWorkers);
		ChangedCivilianForWorkers = 0;
	}

	/// <summary>
	/// Forgets pending changes without undoing them, for when the current values are already
	/// correct.
	/// </summary>
	public void ClearChangedWorkers(){
		changedWorkers.Clear();
		ChangedCivilianForWorkers = 0;
	}

	public void ResumeChangeAfterResourceSync(List<ResourceId> syncedResourceIdList){}
	
	/// <summary>
	/// 根据保存窗口按钮回调结果进行相应响应和处理
	/// </summary>
	/// <param name="result">true => 保存信息 false => 重置数值</param>
	public void ComfirmSaveDialog(bool result){
		if (result){
			ButtonSaveOnClick();
		}else{
			ButtonCancelOnClick();
		}
	}

	/// <summary>
	/// 总人口数发生改变
	/// </summary>
	public void TotalPopulationChanged()
	{
		UpdateCivilianInfo();
	}
	
	/// <summary>
	/// 当劳工(非平民)人口发生变化时自动更新是否显示保存窗口
	/// </summary>
	
	public void UpdateSaveDialogStateForWorkers()
	{
		if (0 != ChangedCivilianForWorkers)
		{
			UISystem.ShowSaveDialog(true, ComfirmSaveDialog);
		}
		else if (changedWorkers.Count < 1 && UISystem.SaveDialogIsVisible)
		{
			UISystem.ShowSaveDialog(false);
		}
	}
	
	/// <summary>
	/// 劳工解锁时添加条目
	/// </summary>
	/// <param name="population">劳工被解锁实体</param>

	public void WorkerUnlock(Population population)
	{
		(population as Worker).Event_Unlock -= WorkerUnlock;
		AddWorker(population as Worker);
		
		ResetWorkerAndResourcePanelPos();
	}
	
	/// <summary>
	/// 人口界面退出时的处理
	/// </summary>
	/// <param name="baseUI">退出的界面</param>
	
	public void HandlePopulationUIQuitQueue(BaseUI baseUI)
	{
		ButtonCancelOnClick();
		UISystem.CloseSaveDialog();
	}

	//平民按钮回调音效
	public void CivilianButtonOnClick(){
		SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
	}

	/// <summary>
	/// Drops pending changes without reverting them after the game is entered again.
	/// </summary>
	public void ClearChangeAfterReenterGameFinished(){
		UISystem.ShowSaveDialog(false);
		ClearChangedWorkers();
	}

	/// <summary>
	/// Each prefab is loaded only if not yet cached; when a request cannot be made the coroutine
	/// stops without calling callback, so LoadAtlasFinish does not run.
	/// </summary>
	public IEnumerator LoadAtlasAsync(Action callback)
	{
		if (null == workerItemPrefab)
		{
			AssetBundleLoadAssetOperation request = AssetBundleManager.LoadAssetAsync("populationui", "WorkerItem", typeof(GameObject));
			if (request == null)
			{
				Debug.Log(".............load bundle failed");
				yield break;
			}
			yield return request;
			workerItemPrefab = request.GetAsset<GameObject>();
		}
		
		if (null == gainResourceItemPrefab)
		{
			AssetBundleLoadAssetOperation request = AssetBundleManager.LoadAssetAsync("populationui", "ResourceItem", typeof(GameObject));
			if (request == null)
			{
				Debug.Log(".............load bundle failed");
				yield break;
			}
			yield return request;
			gainResourceItemPrefab = request.GetAsset<GameObject>();
		}

		if (null != callback) callback();
	}

	/// <summary>
	/// Unloads the bundle named after each atlas and empties the dictionary; an empty dictionary is
	/// left as is.
	/// </summary>
	public void UnLoadAtlas(Dictionary<string, UIAtlas> paraAtlasDic){
		if( 0 < paraAtlasDic.Count ){
			foreach(UIAtlas _curItem in paraAtlasDic.Values){
				AssetBundleManager.UnloadAssetBundle(_curItem.name);
			}
			paraAtlasDic.Clear();
		}
	}
}
