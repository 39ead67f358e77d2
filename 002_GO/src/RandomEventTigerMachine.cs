/*
 * Runs a column slot machine built on NGUI scroll views. GenerateItem fills every column grid with
 * one node per resource, prop and event entry unlocked at the current city level, and
 * resourceOrderDict records each id's row. StartRoll gives each column a spin timer, and Update
 * scrolls the columns until their timers run out. Update then snaps each column so its result row
 * is in a known place and starts an ease-out TweenValue, whose updates OnTweenValueUpdate turns
 * into scroll deltas. OnTweenValueFinished raises Event_RollEnd for the last column.
 * LoadAtlasAsync must set nodePrefab before Init or GenerateItem creates nodes, because new nodes
 * are cloned from it.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Holoville.HOTween.Path;
using BeltaVel.Tool;
using AssetBundles;

/// <summary>
/// slotScrollViews, slotGrids, slotItems, slotRunTimers, slotEndRolls, slotMoveRelatives and
/// slotResults are indexed in parallel, so index i means the same column in every one of them.
/// </summary>
public class RandomEventTigerMachine : MonoBehaviour {
	
	/// <summary>
	/// Raised from OnTweenValueFinished only when the tween on the last column's grid finishes.
	/// </summary>
	public Action Event_RollEnd;	// 滚动完成时被调用
	/// <summary>
	/// Raised from OnHideAfterDelayFinish after the result nodes' pulse tweens are destroyed.
	/// </summary>
	public Action Event_Close;		// 自动关闭老虎机时被调用

	#region public
	public UIScrollView[] slotScrollViews;
	public UIGrid[] slotGrids;
	public UIClose closeScript;
	public GameObject starVFX;
	public GameObject heroVFX;
	public GameObject[] tailVFXs;
	public HOPath[] tailPaths;
	/// <summary>
	/// Parent for nodes that RecycleAllItem takes out of the grids; GenerateItem moves them back
	/// into a grid when it reuses them.
	/// </summary>
	public Transform recycle;
	/// <summary>
	/// Set true when the last column settles and reset by StartRoll.
	/// </summary>
	public bool isEnd = false;
	#endregion
	
	#region runtime
	/// <summary>
	/// Seconds of spinning left for each column; Update scrolls a column only while its value is
	/// above zero.
	/// </summary>
	public float[] slotRunTimers;
	/// <summary>
	/// One-frame flag that the first loop of Update sets when a timer runs out and the second loop
	/// clears after starting that column's settle tween.
	/// </summary>
	public bool[] slotEndRolls;
	public bool isStartRoll = false;
	/// <summary>
	/// Result ids, one per column, used as keys into resourceOrderDict.
	/// </summary>
	public int[] slotResults;
	public bool IsStartRoll
	{
		get{ return isStartRoll; }
	}
	#endregion
	
	#region tuning
	/// <summary>
	/// Pixel height of one node row, used to convert between clip offsets and row indices.
	/// </summary>
	public int nodeSize = 100;
	public float basicStopTime = 0.5f;
	public float slotStopDelay = 0.5f;
	/// <summary>
	/// Applied once per Update and not scaled by Time.deltaTime, so the distance scrolled per
	/// second depends on the frame rate.
	/// </summary>
	public float basicScrollSpeed = -30f;
	public float runSpeedFactor = 0.3f;
	/// <summary>
	/// Column i spins at (1 + slotSpeedFactor * i) times the base speed and stop time; with 0, all
	/// columns use the same values.
	/// </summary>
	public float slotSpeedFactor = 0;
	#endregion
	
	public void Update()
	{
		// Does nothing until loading has finished and StartRoll has started a roll.
		if (isLoadResFinish == true && isStartRoll) 
		{
			int slotIndex = 0;
			foreach (UIScrollView scrollView in slotScrollViews) {
				//更新计时器
				if (slotRunTimers[slotIndex] > 0)
				{
					scrollView.MoveRelative(new Vector3(0, basicScrollSpeed * (1 + slotSpeedFactor * slotIndex),0));
					slotRunTimers[slotIndex] -= Time.deltaTime;
					if (slotRunTimers[slotIndex] <= 0)
					{
						slotEndRolls[slotIndex] = true;
						// Only the last column ends the roll. With a positive slotStopDelay,
						// StartRoll gives that column the longest timer. The settle loop below
						// still runs this frame, because the outer check is not made again.
						if (slotIndex == slotScrollViews.Length - 1)
						{
							isStartRoll = false;
						}
					}
				}
				slotIndex++;	
			}
			
			// 开始减速归位
			for (int i = 0; i < slotScrollViews.Length; i++) 
			{
				if (slotEndRolls[i])
				{
					slotEndRolls[i] = false;
					
					if (resourceOrderDict.ContainsKey(slotResults[i])== false)
					{
						Debug.Log("............not in present key : " + slotResults[i]);
					}
					
					int orderResult = resourceOrderDict[slotResults[i]];
					float speed = basicScrollSpeed * (1 + slotSpeedFactor * i);
					float stopTime = basicStopTime * (1+slotSpeedFactor * i);
					
					// With the defaults: |-30 * 30 * 0.5 / 100| = 4.5, truncated to 4 rows of
					// extra travel during the ease-out.
					int nodeOffset = (int)Mathf.Abs(speed * 30 * stopTime / nodeSize);//需要偏移的节点数
					int stopPos = orderResult + nodeOffset;
					stopPos = stopPos % resourceOrderDict.Count;	// 环绕
					
					// Row index under the clip; for example clipOffset.y = -2340 with nodeSize 100
					// gives 23. With 10 entries, that gives crntRotateTime = 2 full laps.
					int crntClipPos = Mathf.RoundToInt(-slotScrollViews[i].panel.clipOffset.y / nodeSize);
					int crntRotateTime = crntClipPos / resourceOrderDict.Count;
					// The y value is (orderResult + laps * count + 4) * nodeSize; orderResult 3, 2
					// laps and 10 entries give 2700. The current clip offset is added on the next
					// line before the move.
					Vector2 relative = new Vector2(0, -(-orderResult - crntRotateTime * resourceOrderDict.Count - 4) * nodeSize);
					// 将滚动视口归位
					Vector2 relative2 = relative + slotScrollViews[i].panel.clipOffset;
					slotScrollViews[i].MoveRelative(relative2);	
					// 开始减速归位
					slotMoveRelatives[i] = 0;
					// Tweens a value on the grid object from 0 to -nodeOffset * nodeSize, for
					// example -400 over 0.5 s. The update handler moves the view by each step, so
					// the column eases nodeOffset rows further.
					TweenValue tween = TweenValue.Begin(slotGrids[i].gameObject, stopTime, -nodeOffset * nodeSize);
					tween.from = 0;
					tween.method = UITweener.Method.EaseOut;
					EventDelegate.Add(tween.onUpdate, OnTweenValueUpdate);
					// Added as one-shot; the update handler stays attached until
					// OnTweenValueFinished removes it.
					EventDelegate.Add(tween.onFinished, OnTweenValueFinished, true);
				}
			}
		}
	}
	#region Stroll相关
	public void Start()
	{
	}
	#endregion
	/// <summary>
	/// 初始化
	/// </summary>
	public void Init()
	{
		isLoadResFinish = true;
		// Replaces the map; the capacity argument only sizes storage and does not add entries.
		resourceOrderDict = new Dictionary<int, int>( GameSystem.Resources.Count);//记录资源在列表中的顺序
		
		// The per-column arrays are created here, so Init must run before StartRoll or Update uses
		// them.
		slotMoveRelatives = new float[slotScrollViews.Length];
		slotRunTimers = new float[slotScrollViews.Length];
		slotEndRolls = new bool[slotScrollViews.Length];
		
		starVFX.SetActive(false);		
		
		SetAudioSourceVol(0);
		// Every call to Init subscribes one more handler. After a level change, GenerateItem
		// appends only newly unlocked entries, because it skips ids already in the map.
		City.Instance.Event_LevelChanged += () => {
			GenerateItem();
		};		
		// At city level 0 no items are generated until the level changes.
		if (City.CityLevel != 0)
		{
			GenerateItem();
		}
    }
	
	/// <summary>
	/// 设置声音
	/// </summary>
	public void SetAudioSourceVol(float vol)
	{
		for (int i = 0; i < slotGrids.Length; i++) 
		{
			// The true argument includes AudioSources on inactive children.
			AudioSource[] audios = slotGrids[i].GetComponentsInChildren<AudioSource>(true);
			for (int j = 0; j < audios.Length; j++) 
			{
				audios[j].volume = vol;
			}
		}
	}
	/// <summary>
	/// 清理所有item
	/// </summary>
	public void RecycleAllItem()
	{
		// Emptying the map makes the next GenerateItem number the rows from 0 again and rebuild
		// every entry.
		resourceOrderDict.Clear();// 记录资源在列表中的顺序
		for (int i = 0; i < slotItems.Length; i++) 
		{
			List<GameObject> items = slotItems[i];//读取每个老虎机的列表
			foreach (GameObject go in items) 
			{
				go.transform.parent = recycle;
			}
			// Pooled nodes are reused last-in-first-out by GenerateItem.
			recycledItems.AddRange(items);//回收item
			items.Clear();
		}
	}
	/// <summary>
	/// 生成老虎机item
	/// </summary>
	public void GenerateItem()
	{
		int itemCount = 0;
		// Numbering continues after existing entries, so rows already placed keep their order.
		if (resourceOrderDict.Count > 0) {
			itemCount = resourceOrderDict.Count;//有item时不用重置
		}
		
		// -----------普通资源
		int sloti = 0;
		foreach (Resource resource in GameSystem.Resources.Values) 
		{
			if(City.CityLevel < resource.ResourceData.CityLevel) continue;//等级未达到
			if (resourceOrderDict.ContainsKey((int)resource.Id)) continue;//已经重复生成了
			if (resource.ResourceData.PickupWeight <= 0) continue;//跳过权重为0的item
			
			// Each column receives a node at the same row, so an id's order is the same in every
			// column.
			resourceOrderDict.Add((int)resource.Id,itemCount);//记录顺序
			sloti = 0;
			foreach (UIGrid slotGrid in slotGrids) 
			{
				GameObject go = null;
				if(recycledItems.Count > 0)
				{
					go = recycledItems[recycledItems.Count - 1];//提取回收的item
					recycledItems.RemoveAt(recycledItems.Count - 1);
					go.transform.parent = slotGrid.transform;
					go.transform.localScale = Vector3.one;
				}else{
					go = NGUITools.AddChild(slotGrid.gameObject,nodePrefab);//生成item
				}
				RandomEventTigerMachineNode node = go.GetComponent<RandomEventTigerMachineNode>();
				int r = itemCount / 100;
				int c = itemCount % 100;
				// Names are a letter and two digits: itemCount 5 gives "A05.node" and 123 gives
				// "B23.node", so sorting by name follows creation order.
				go.name = string.Format("{0}{1:D2}.node", Convert.ToChar(r+65), c);//写入名字方便排序
				if (resource.Id == ResourceId.Civilian) 
				{
					node.NodeSpriteName = "tiger_machine_node_hero";//老虎机_图标_勇者
				}
				else
				{
					node.NodeSpriteName = resource.SpriteNameText;
				}
				slotItems[sloti].Add(go);
				sloti++;
			}
			itemCount++;		
		}
		
		// -----------~普通资源
		
		// -----------道具
		foreach (Prop prop in GameSystem.Props.Values) 
		{
			if(City.CityLevel < prop.PropData.CityLevel) continue;//等级未达到
			if (resourceOrderDict.ContainsKey((int)prop.Id)) continue;//已经重复生成了
			if (prop.PropData.PickupWeight <= 0) continue;//跳过权重为0的item
			
			resourceOrderDict.Add((int)prop.Id,itemCount);//记录顺序
			sloti = 0;
			foreach (UIGrid slotGrid in slotGrids) 
			{
				GameObject go = null;
				if(recycledItems.Count > 0)
				{
					go = recycledItems[recycledItems.Count - 1];//提取回收的item
					recycledItems.RemoveAt(recycledItems.Count - 1);
					go.transform.parent = slotGrid.transform;
					go.transform.localScale = Vector3.one;
				}else{
					go = NGUITools.AddChild(slotGrid.gameObject,nodePrefab);//生成item
				}
				RandomEventTigerMachineNode node = go.GetComponent<RandomEventTigerMachineNode>();
				int r = itemCount / 100;
				int c = itemCount % 100;
				go.name = string.Format("{0}{1:D2}.node", Convert.ToChar(r+65), c);//写入名字方便排序
				node.NodeSpriteName = prop.SpriteNameText;
				slotItems[sloti].Add(go);
				sloti++;
			}
			itemCount++;		
		}
		
		// -----------~道具
		
		// -----------老虎机专属资源
		
		Dictionary<int, RandomEventType> zsResourcelist = new Dictionary<int, RandomEventType>();
		zsResourcelist.Add(9997,RandomEventType.FindDoubleResource);
		zsResourcelist.Add(9996,RandomEventType.FindHero);
		zsResourcelist.Add(9995,RandomEventType.FindResource);
		zsResourcelist.Add(4444,RandomEventType.FindRobber);
		zsResourcelist.Add(9994,RandomEventType.GetProp);
		zsResourcelist.Add(9993,RandomEventType.GetTask);
		zsResourcelist.Add(1007,RandomEventType.Nothing);
		zsResourcelist.Add(9992,RandomEventType.SecretShopShow);
		zsResourcelist.Add(9991,RandomEventType.FinishBuild);
		zsResourcelist.Add(9990,RandomEventType.FinishTrain);
		zsResourcelist.Add(9998,RandomEventType.GetChest);
		
		foreach (int resourceID in zsResourcelist.Keys) 
		{
			// The cast to ResourceId and back to int leaves the key unchanged.
			ResourceId zsResourceid = (ResourceId)resourceID;
			EventData eventData = DataManager.GetEventData(zsResourcelist[resourceID]);
			if(City.CityLevel < eventData.CityLevel) continue;//等级未达到
			if (resourceOrderDict.ContainsKey((int)zsResourceid)) continue;//已经重复生成了

			
			resourceOrderDict.Add((int)zsResourceid,itemCount);//记录顺序
			sloti = 0;
			foreach (UIGrid slotGrid in slotGrids) 
			{
				GameObject go = null;
				if(recycledItems.Count > 0)
				{
					go = recycledItems[recycledItems.Count - 1];//提取回收的item
					recycledItems.RemoveAt(recycledItems.Count - 1);
					go.transform.parent = slotGrid.transform;
					go.transform.localScale = Vector3.one;
				}else{
					go = NGUITools.AddChild(slotGrid.gameObject,nodePrefab);//生成item
				}
				RandomEventTigerMachineNode node = go.GetComponent<RandomEventTigerMachineNode>();
				int r = itemCount / 100;
				int c = itemCount % 100;
				go.name = string.Format("{0}{1:D2}.node", Convert.ToChar(r+65), c);//写入名字方便排序
				// The sprite name is built from the id, for example "resource_" followed by the
				// number.
				node.NodeSpriteName = string.Format("resource_{0}", (int)zsResourceid);//老虎机_图标
				slotItems[sloti].Add(go);
				sloti++;
			}
			itemCount++;
		}
		// -----------~老虎机专属资源
	}
	
	/// <summary>
	/// 重置列表,将列表居中
	/// </summary>
	public void ResetScrollView()
	{
		// Lays out each grid, invalidates the panel and bounds, resets the scroll position, then
		// sorts the wrap content by the names GenerateItem assigned.
		int i = 0;
		foreach (UIGrid grid in slotGrids) {
			grid.Reposition();
			slotScrollViews[i].panel.Invalidate(true);
			slotScrollViews[i].InvalidateBounds();
			slotScrollViews[i].ResetPosition();
			grid.GetComponent<UIWrapContent>().SortAlphabetically();
			i++;
		}
	}
	/// <summary>
	/// An iterator, so it must run through StartCoroutine. After 0.2 s it zeroes each column's clip
	/// offset, then re-sorts and wraps the content.
	/// </summary>
	public IEnumerator ResetStroll()
	{
		yield return new WaitForSeconds(0.2f);		
		int i = 0;
		foreach (UIGrid grid in slotGrids) {
			grid.Reposition();
			slotScrollViews[i].panel.clipOffset = Vector2.zero;
			slotScrollViews[i].transform.SetYValue("islocal", 3f);
			grid.GetComponent<UIWrapContent>().SortAlphabetically();
			grid.GetComponent<UIWrapContent>().WrapContent();
			i++;
		}
		
	}
	/// <summary>
	/// 让老虎机开始滚动,将在runTime时间后停下
	/// </summary>
	/// <param name="slotResults">Slot results.</param>
	/// <param name="runTime">Run time.</param>
	public void StartRoll(int[] slotResults,float runTime)
	{
		SoundSystem.Instance.PlayUISFX("sfx_laohuji_roll");
		SoundSystem.Instance.SoundVolume = 0.5f;
		
		// Relies on Init having allocated the per-column arrays.
		isLoadResFinish = true;
		transform.localScale = Vector3.one;
		isEnd = false;
		starVFX.SetActive(false);
		int i = 0;
		foreach (UIScrollView scrollView in slotScrollViews) {
			// With runTime 2, runSpeedFactor 0.3 and delay 0.5, the timers are 0.6, 1.1 and 1.6 s,
			// so the columns stop left to right.
			slotRunTimers[i] = runTime * runSpeedFactor + i * slotStopDelay;
			slotEndRolls[i] = false;
			i++;
		}
		isStartRoll = true;
		// Stores the caller's array reference, so later changes to that array are seen here.
		this.slotResults = slotResults;	
		// Update does not run on an inactive object, so the roll is cancelled at once and no end
		// event follows.
		if (!gameObject.activeInHierarchy)
		{
			isStartRoll = false;
		}
	}
	#region 大奖特效
	/// <summary>
	/// 大奖特效：非勇者
	/// </summary>
	public void PlayBigPrizeVFX1()
	{
		SoundSystem.Instance.PlayUISFX("sfx_gain_hero"); // 放大奖
		
		// Starts the result pulses before enabling the star effect.
		PlayBigPrizeVFX2();
		starVFX.SetActive(true);
		
	}
	/// <summary>
	/// 大奖特效：勇者
	/// </summary>
	public void PlayBigPrizeVFX2()
	{
		int i = 0;
		foreach (int resourceID in slotResults)
		{
			ResourceId resourceid = (ResourceId)resourceID;
			int order = resourceOrderDict[(int)resourceid];
			// Pulses the result node in column i. PingPong repeats until OnHideAfterDelayFinish or
			// QuitTigerMachine destroys the TweenScale.
			TweenScale ts = TweenScale.Begin(slotItems[i][order], 0.25f, Vector3.one * 1.2f);
			ts.from = Vector3.one;
			ts.style = UITweener.Style.PingPong;
			i++;
		}
	}
	/// <summary>
	/// 随机移动位置
	/// </summary>
	/// <param name="scrollView"> 滚动视图</param>
	public void RandomScrollViewPos(UIScrollView scrollView)
	{
		// The row range comes from the first column's node count; every column holds the same
		// number of nodes.
		int offsetCount = RandomTool.IntRange(0,slotItems[0].Count);
		scrollView.MoveRelative(new Vector3(0, -offsetCount * nodeSize, 0));
	}
	/// <summary>
	/// Last tween value seen for each column, so each update moves only by the change since the
	/// previous step.
	/// </summary>
	public float[] slotMoveRelatives;
	/// <summary>
	/// 列表移动时被调用
	/// </summary>
	public void OnTweenValueUpdate()
	{
		// Finds the column whose grid owns the tween that is reporting.
		int i = 0;
		foreach (UIGrid grid in slotGrids) {
			if (grid.gameObject == UITweener.current.gameObject)
			{
				break;
			}
			i++;
		}
		float value = (UITweener.current as TweenValue).value;
		// For tween values 0, -120 and -250, the view moves -120 and then -130.
		float moveRelative = value - slotMoveRelatives[i];
		slotMoveRelatives[i] = (UITweener.current as TweenValue).value;
		slotScrollViews[i].MoveRelative(new Vector3(0, moveRelative, 0));
	}
	/// <summary>
	/// 列表归位时被调用
	/// </summary>
	public void OnTweenValueFinished()
	{
		// Plays once for each column that settles.
		SoundSystem.Instance.PlayUISFX("sfx_tiger_machine"); // 老虎机结果归位 
		
		int i = 0;
		foreach (UIGrid grid in slotGrids) {
			if (grid.gameObject == UITweener.current.gameObject)
			{
				if (i == slotScrollViews.Length -1)//最后一个
				{
					if (Event_RollEnd != null)
					{
						Event_RollEnd();
					}
				}
				break;
			}
			i++;
		}
		if (i == slotScrollViews.Length - 1)
		{
			isEnd = true;
		}
		// Detaches the update handler; the finished handler was added as one-shot.
		EventDelegate.Remove((UITweener.current as TweenValue).onUpdate, OnTweenValueUpdate);
	}
	
	/// <summary>
	/// 在delay（秒）后隐藏老虎机
	/// </summary>
	public void HideAfterDelay(float delay)
	{
		// Uses a TweenValue on the machine itself as a timer, disabling any running one before
		// starting a new one from 0 to 1 over delay.
		TweenValue tween = gameObject.GetComponent<TweenValue> ();
		
		if (tween != null && tween.isActiveAndEnabled)
		{
			tween.enabled = false;
		}
		
		tween = TweenValue.Begin(gameObject, delay, 1.0f);
		tween.from = 0.0f;
		EventDelegate.Add (tween.onFinished, OnHideAfterDelayFinish, true);
	}
	
	/// <summary>
	/// 在delay（秒）后隐藏老虎机,结束后的动作
	/// </summary>
	public void OnHideAfterDelayFinish()
	{
		int i = 0;
		foreach (int resourceID in slotResults)
		{
			ResourceId resourceid = (ResourceId)resourceID;
			// Removes the result pulses before raising Event_Close.
			int order = resourceOrderDict[(int)resourceid];
			TweenScale ts = slotItems[i][order].GetComponent<TweenScale>();
			if (ts != null)
			{
				DestroyImmediate(ts);
			}
			i++;
		}
		
		if(Event_Close != null)
		{
			Event_Close();
		}
	}
	
	#endregion
	/// <summary>
	/// 关闭界面后的一些操作
	/// </summary>
	public void QuitTigerMachine()
	{
		// Stops the Update loop, both because loading is marked unfinished and because no roll is
		// running.
		isLoadResFinish = false;
		isStartRoll = false;
		SetAudioSourceVol(0);
		
		TweenValue tween = GetComponent<TweenValue>();
		if(tween != null)
		{
			// Detaches the pending hide handler, so Event_Close is not raised after quitting.
			EventDelegate.Remove(tween.onFinished, OnHideAfterDelayFinish);
		}
		
		int i = 0;
		// Columns still spinning take one last step, and their timers are zeroed.
		foreach (UIScrollView scrollView in slotScrollViews) {
			//更新计时器
			if (slotRunTimers[i] > 0)
			{
				scrollView.MoveRelative(new Vector3(0, basicScrollSpeed * (1 + slotSpeedFactor * i),0));
				slotRunTimers[i] = 0;
				if (slotRunTimers[i] <= 0)
				{
					slotEndRolls[i] = true;
					if (i == slotScrollViews.Length - 1)
					{
						isStartRoll = false;
					}
				}
			}
			i++;	
		}
		
		// 开始减速归位
		for (int i2 = 0; i2 < slotScrollViews.Length; i2++) 
		{
			if(slotResults != null && slotResults.Length > 0)
			{
			int orderResult = resourceOrderDict[slotResults[i2]];
			float speed = basicScrollSpeed * (1 + slotSpeedFactor * i2);
			float stopTime = basicStopTime * (1+slotSpeedFactor * i2);
			
			int nodeOffset = (int)Mathf.Abs(speed * 30 * stopTime / nodeSize);//需要偏移的节点数
			int stopPos = orderResult + nodeOffset;
			stopPos = stopPos % resourceOrderDict.Count;	// 环绕
			
			int crntClipPos = Mathf.RoundToInt(-slotScrollViews[i2].panel.clipOffset.y / nodeSize);
			int crntRotateTime = crntClipPos / resourceOrderDict.Count;
			
			slotMoveRelatives[i2] = 0;
			// For a column with a settle tween, refreshes wrapping, turns on culling, disables the
			// tween and detaches both handlers, so no late update or finish fires.
			TweenValue gridTween = slotGrids[i2].GetComponent<TweenValue>();
			if (gridTween != null)
			{
				UIWrapContent wrap = slotGrids[i2].GetComponent<UIWrapContent>();
				wrap.WrapContent();
				wrap.cullContent = true;
				
				gridTween.enabled = false;		
				EventDelegate.Remove(gridTween.onUpdate, OnTweenValueUpdate);
				EventDelegate.Remove(gridTween.onFinished, OnTweenValueFinished);
			}}
		}
		
		// Destroys any result pulse tweens left from a big-prize effect.
		if(slotResults!=null)
		{
			int i3 = 0;
			foreach (int resourceID in slotResults)
			{
				ResourceId resourceid = (ResourceId)resourceID;
				int order = resourceOrderDict[(int)resourceid];
				TweenScale ts = slotItems[i3][order].GetComponent<TweenScale>();
				if (ts != null)
				{
					DestroyImmediate(ts);
				}
				i3++;
			}
		}
	}
	
	#region 采用光滑滚动可以预先销毁图标节约内存
	/// <summary>
	/// Maps each entry id to its row order, shared by all columns.
	/// </summary>
	public Dictionary<int, int> resourceOrderDict = new Dictionary<int, int>();//记录资源在列表中的顺序
	/// <summary>
	/// Holds three lists, one per column; GenerateItem indexes them by column number.
	/// </summary>
	public List<GameObject>[] slotItems = new List<GameObject>[]{
		new List<GameObject>(),
		new List<GameObject>(),
		new List<GameObject>()};
	/// <summary>
	/// Pool of nodes taken out of the grids; 200 is only the starting capacity.
	/// </summary>
	public List<GameObject> recycledItems = new List<GameObject>(200);//预先释放的item


	/// <summary>
	/// 改变老虎机的速度
	/// </summary>
	/// <param name="isFast">If set to <c>true</c> is fast.</param>
	public void SetFastRollMode(bool isFast)
	{
		if (isFast)
		{
			slotStopDelay = 0.5f;
			runSpeedFactor = 0.3f;
		}
		else
		{
			slotStopDelay = 0.5f;
			runSpeedFactor = 0.3f;
		}
	}
	
	#region load res
	public bool isLoadResFinish = false;//是否读取完成
	public GameObject nodePrefab;
	/// <summary>
	/// Must run through StartCoroutine. If the load operation is null, it logs and returns without
	/// calling callback. Otherwise it stores nodePrefab before invoking callback, so the callback
	/// can safely call Init.
	/// </summary>
	public IEnumerator LoadAtlasAsync(Action callback)
	{
	
		AssetBundleLoadAssetOperation resPrefab = AssetBundleManager.LoadAssetAsync("cityui", "RandomEventTigerMachineNode", typeof(GameObject));
		
		if (resPrefab == null)
		{
			Debug.Log(".............load bundle failed");
			yield break;
		}
		yield return resPrefab;

		GameObject tmpGo = resPrefab.GetAsset<GameObject>();
		nodePrefab = tmpGo;
		if (callback != null)
		{
			callback();
		}
	}
		
	#endregion
	#endregion
}
