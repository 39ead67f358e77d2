using JsonFx.Json;
using LuaFramework;
using LuaInterface;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LuaUtil = LuaFramework.Util;

public class MainUI : BaseUI
{
	public Dictionary<UnLockModule,int> floatButtonStateCtrlsDict = new Dictionary<UnLockModule,int>();
	#region properties

	[Header("按钮列表  Tip: 只做全体显示和隐藏使用")]
	public GameObject buttonParent;

	[Header("浮动按钮")]
	[Space(5)]
	public ButtonStateCtrl buildingBtnStateCtrl;
	public ButtonStateCtrl strollBtnStateCtrl;
	public ButtonStateCtrl instituteStataeCtrl;
	public ButtonStateCtrl trainStateCtrl;
	public ButtonStateCtrl familyBtnCtrl;
	public ButtonStateCtrl invadeStateCtrl;

	public ButtonStateCtrl[] floatButtonStateCtrls;
	public UnlockModuleCtrl unlockModuleCtrl;
	public TigerMachineFlyCtrl tigerMachineFlyCtrl;
	public TopResourceItemCtrl topResourceItemCtrl;
	public BroadcastCtrl broadcastCtrl;
	public HomeButtonsCtrl homeButtonCtrl;

	[Header("Buttons")]
	[Space(5)]
	public GameObject giftButton;
	public GameObject taskButton;
	public GameObject bossButton;
	public GameObject dailyButton;
	public GameObject activityButton;
	public EventItem robberButton;
	public EventItem eightHourButton;
	public TweenScale taskButtonBackground;
	public UITexture officerTexture;
	public GameObject eventPersonTipButton;

	public GameObject floatButtons;
	public int lastPageIndex = 0;
	[Space(5)]
	public GameObject topBar;
	public GameObject mailDataDirtyObject;
	public GameObject disableButtonObject;
	public GameObject redMaskPanel;
	public GameObject redMask;
	public GameObject bossCome;
	public TweenAlpha bossButtonTweenAlpha;
	public TweenScale bossButtonTweenScale;
	public TweenColor bossButtonTweenColor;
	public UITexture bossImage;
	public GameObject bagRedPoint;

	public bool needShowBossCome; //世界boss来临状态
	#endregion

	#region Task
	[Header("Task")]
	[Space(5)]
	public UILabel taskLabel;
	public GameObject taskFinishVFX;
	public Task currentTask;
	public UIShake taskButtonShake;
	public UISprite taskFlash;
	public BoxCollider2D taskBoxCollider;
	public PlayerInfoContent playerInfoContent;
	public Task CurrentTask {
		get {
			return currentTask;
		}
		set {
			currentTask = value;
			RefreshTaskInfo();
		}
	}
	#endregion
	public bool NeedShowBossCome {
		get { return needShowBossCome; }
		set { needShowBossCome = value; }
	}

	public bool HasBoss {
		get { return bossButton.activeSelf; }
	}

	public void Awake()
	{
		strollBtnStateCtrl.Event_ItemOnClick = ButtonStateCtrRandomOnClick;
		City.Instance.Event_LevelChanged += CityLevelChanged;
		City.Instance.Event_LevelChanged += RefreshTaskInfo;
		floatButtonStateCtrlsDict.Add(UnLockModule.TigerMachine,0);
		floatButtonStateCtrlsDict.Add(UnLockModule.Building,1);
		floatButtonStateCtrlsDict.Add(UnLockModule.Training,2);
		floatButtonStateCtrlsDict.Add(UnLockModule.Institute,3);
	}

	public void Start()
	{
		pageGameObject.SetActive(false);
		redMask.SetActive(false);
		ShowBossButton(false);
		UISystem.Event_PushPage += RefreshRedMaskPanel;
		UISystem.Event_PopPage += RefreshRedMaskPanel;

	}

	public override void OnShow(string param)
	{
		base.OnShow(param);
		if (UISystem.Instance.cityUI.IsTigerMachineOpen)
			ShowButtonList(false);
		else
			ShowButtonList(true);
	}

	public override void LoadRes(GameObject uiObj, BaseUI loadedUI, string param, Action callback)
	{
		base.LoadRes(uiObj, loadedUI, param, callback);
		UISystem.PageLoadFinish(pageGameObject.name, this);
	}

	public void RefreshRedMaskPanel(BaseUI uiPage)
	{
		if (UISystem.CurrentPage != null && UISystem.CurrentPage.name == "CityUI" && !UISystem.Instance.cityUI.IsTigerMachineOpen) {
			redMaskPanel.SetActive(true);
		} else {
			redMaskPanel.SetActive(false);
		}
	}

	public void Init()
	{
		topResourceItemCtrl.Init();
		homeButtonCtrl.Init();
		EnableButtons(true);
		buildingBtnStateCtrl.Event_ItemOnClick = ButtonCityBuildingCtrOnClick;
		trainStateCtrl.Event_ItemOnClick = ButtonTrainCtrOnClick;
		familyBtnCtrl.Event_ItemOnClick = ButtonFamilyCtrlClick;
		familyBtnCtrl.OrriPos = familyBtnCtrl.transform.localPosition;
		invadeStateCtrl.Event_ItemOnClick = ButtonInvadeCtrlClick;
		invadeStateCtrl.OrriPos = invadeStateCtrl.transform.localPosition;
		instituteStataeCtrl.Event_ItemOnClick = ButtonInstituteOnClick;
		instituteStataeCtrl.OrriPos = instituteStataeCtrl.transform.localPosition;

		#if UNITY_IOS
		iOSInterfaces.CallGameFullyLoaded ();
		#endif
		ExpandResourceItems(false);
		CheckHomeButtonShake();

		CheckFloatButtonUnlock();
		RefreshTaskInfo();

		City.Instance.Event_LevelChanged -= CityLevelChanged;
		City.Instance.Event_LevelChanged += CityLevelChanged;
		City.Instance.Event_LevelChanged += CheckFloatButtonUnlock;

		unlockModuleCtrl.Event_FlyFinish = OnFlyToRelativePositionFinish;
		unlockModuleCtrl.Event_ShowFinish = homeButtonCtrl.ShowHomeButtonVFX;
		SetBroadcastLabel(null);
		WelcomeBroadcast();

		LoadOfficeImage();
		dailyButton.SetActive(false);
		Player.RefreshAP();
		homeButtonCtrl.HideVFXParent();
	}

	public void ButtonStateCtrRandomOnClick()
	{
		GONetworkManager.instance.ActiveGame(GameStateGroup.InGame, 21);
		ShowButtonList(false);
		UISystem.Instance.cityUI.CityComponentRandomEventOnClick();
	}
	#region broadcastCtrl
	public void SetBroadcastLabel(UILabel label)
	{
		broadcastCtrl.SetBroadcastLabel(label);
	}

	public void ShowFloatButton(bool isShow)
	{
		floatButtons.gameObject.SetActive(isShow);
	}

	public void ShowBagRedPoint(bool isShow)
	{
		bagRedPoint.gameObject.SetActive(isShow);
	}

	public void HomeButtonAddAction(BaseUI baseUI)
	{
		homeButtonCtrl.AddEnterAndQuitAction(baseUI);
	}

	public void HomeButtonRemoveAction(BaseUI baseUI)
	{
		homeButtonCtrl.RemoveEnterndQuitAction(baseUI);
	}

	public void ButtonCityOnClick()
	{
		GONetworkManager.Instance.ActiveGame(GameStateGroup.InGame, 0);
		homeButtonCtrl.ButtonCityOnClick();
	}

	public void HomeButtonUIShow(BaseUI baseUI)
	{
		homeButtonCtrl.HomeButtonUIShow(baseUI);
	}

	public void ShouPlayerInfoButton()
	{
		GONetworkManager.instance.ActiveGame(GameStateGroup.InGame, 29);
		SoundSystem.Instance.PlayUISFX("sfx_button_press");
		LuaUtil.CallMethod("PlayerInfoUICtrl", "Open", Player.UID, "City");
	}

	public void ShowContents(bool flag)
	{
		UISystem.Instance.mainUI.ShowFloatButton(flag);
		UISystem.Instance.mainUI.ShowTopInfo(flag);
		UISystem.Instance.mainUI.ShowPlayerInfoContent(flag);
		UISystem.Instance.mainUI.ShowButtonList(flag);
	}

	public void ShowPlayerInfoContent(bool flag)
	{
		playerInfoContent.gameObject.SetActive(flag);
	}

	public void ShowTopInfo(bool flag)
	{
		topBar.SetActive(flag);
	}

	public void ChengeSoundType()
	{
		SoundSystem.Instance.ChengeSoundType();
	}

	public void ShowNoReadMail(bool flag)
	{
		mailDataDirtyObject.transform.Find("Sprite").gameObject.SetActive(!flag);
		mailDataDirtyObject.transform.Find("MailDataDirtySprite").gameObject.SetActive(flag);
	}

	public void ShowGiftCanReceive(bool flag)
	{
		giftButton.transform.Find("Gift/Dot").gameObject.SetActive(flag);
	}

	public void CloseTegerMachine()
	{
		if (UISystem.Instance.cityUI.IsTigerMachineOpen) {
			UISystem.Instance.cityUI.QuitTigreMachine();
		}
	}

	public void Update()
	{
		if (pageGameObject.activeSelf) {
			UpdateBroadcast();
			UpdateEightHourGift();
		}
	}

	public void UpdateEightHourGift()
	{
		if (Player.EightHourTime != 0 && eightHourButton.gameObject.activeSelf) {
			//1. Change gift icon due to gift information
			//2. Update time
			long timeLeft = Player.EightHourTime - GameSystem.GetCurrentServerTimeLong();
			eightHourButton.ChangeIconForEighHourGift();
			if (timeLeft > 0) {
				if (!eightHourButton.nameLabel.gameObject.activeSelf) {
					eightHourButton.nameLabel.gameObject.SetActive(true);
					eightHourButton.transform.Find("Dot").gameObject.SetActive(false);
				}
				eightHourButton.NameTex = CommonTools.TimeToFormat2(timeLeft, true, true, false);
			} else {
				if (eightHourButton.nameLabel.gameObject.activeSelf) {
					eightHourButton.nameLabel.gameObject.SetActive(false);
					eightHourButton.transform.Find("Dot").gameObject.SetActive(true);
				}
			}
		}
	}

	public void WelcomeBroadcast()
	{
		if (!Constant.IS_IN_REVIEW) {
			broadcastCtrl.WelcomeBroadcast();
		}

	}

	public void UpdateBroadcast()
	{
		broadcastCtrl.UpdateBroadcast();
	}

	public void AddNewBroadcast(SimpleJson.JsonObject data)
	{
		broadcastCtrl.AddNewBroadcast(data);
	}

	public string ColorStr(string str, string color)
	{
		return string.Format(color, str);
	}
	#endregion

	#region officer image
	public void LoadOfficeImage()
	{
		UITexture tmpTex = null;
		string iconName = string.Format("hero_body_{0}", DataManager.GetRealmData(Player.Realm).Officer);
		StartCoroutine(GOSceneManager.Instance.LoadHeroIcon(iconName, officerTexture, false, 1.0f, delegate(UITexture para) {
			tmpTex = para;
		}));
	}
	#endregion

	#region TopResourceList
	public void ExpandResourceItems(bool isOpen, bool immediately = false)
	{
		topResourceItemCtrl.ExpandResourceItems(isOpen, immediately);
	}

	public void ButtonExpandOnClick()
	{
		GONetworkManager.instance.ActiveGame(GameStateGroup.InGame, 22);
		SoundSystem.Instance.PlayUISFX("sfx_button_press");
		topResourceItemCtrl.ExpandResourceItemsAuto();
	}
	#endregion

	#region buttons
	public void ButtonCityBuildingCtrOnClick()
	{
		GONetworkManager.instance.ActiveGame(GameStateGroup.InGame, 23);
		SoundSystem.Instance.PlayUISFX("sfx_button_press");
		Building building = GameSystem.Buildings[BuildingId.House];

		bool findBuildingFlag = false;
		foreach (KeyValuePair<BuildingId, Building> iter in GameSystem.Buildings) {
			if (iter.Value.BuildState == BuildState.Building) {
				findBuildingFlag = true;
				building = iter.Value;
				break;
			}
			if (iter.Value.Unlocked && iter.Value.Level <= 0) {
				findBuildingFlag = true;
				building = iter.Value;
			}
		}

		if (!findBuildingFlag) {
			foreach (KeyValuePair<BuildingId, Building> iter in GameSystem.Buildings) {
				if (iter.Value.Level < 1) {
					if (iter.Value.CheckCanBuild()) {
						building = iter.Value;
					}
				}
			}
		}
		UISystem.OpenPage("BuildingUI", "MainUI",false, building.BuildingData.ID.ToString());
	}

	public void ButtonTrainCtrOnClick()
	{

		GONetworkManager.instance.ActiveGame(GameStateGroup.InGame, 24);
		SoundSystem.Instance.PlayUISFX("sfx_button_press");
		LuaUtil.CallMethod("ArmyTrainingUICtrl", "Open");
	}

	public void ButtonFamilyCtrlClick()
	{
		GONetworkManager.Instance.ActiveGame(GameStateGroup.InGame, 19);
		SoundSystem.Instance.PlayUISFX("sfx_button_press");
		LuaUtil.CallMethod("FamilyModel", "OpenPage");
	}

	public void ButtonInvadeCtrlClick()
	{
		GONetworkManager.Instance.ActiveGame(GameStateGroup.InGame, 18);
		SoundSystem.Instance.PlayUISFX("sfx_button_press");
		LuaUtil.CallMethod("RealmUICtrl", "Open", "InvadeUI");
	}

	public void ButtonActivityOnClick()
	{
		GONetworkManager.instance.ActiveGame(GameStateGroup.InGame, 25);
		SoundSystem.Instance.PlayUISFX("sfx_button_press");
		LuaUtil.CallMethod("ActivityUICtrl", "Open");
	}

	public void ButtonWorldMapOnClick()
	{
		GONetworkManager.Instance.ActiveGame(GameStateGroup.InGame, 7);
		SoundSystem.Instance.PlayUISFX("sfx_button_press");
		ShowContents(false);
		UISystem.OpenPage("WorldMapUI", "CityUI", false, "fromState");
	}

	public void ButtonEightHourGiftOnClick()
	{
		GONetworkManager.Instance.ActiveGame(GameStateGroup.InGame, 15);
		SoundSystem.Instance.PlayUISFX("sfx_button_press");
		if (Player.EightHourTime - GameSystem.GetCurrentServerTimeLong() > 0) {
			//Show not fit condition
			if (Player.EightHourGiftCount == 0) {
				UISystem.ShowDialog(TextManager.GetText("eighthour_zhaoyun"));
			} else {
				UISystem.ShowDialog(TextManager.GetText("eighthour_explain"));
			}
		} else {
			LuaUtil.CallMethod("GiftUICtrl", "EightHourGiftTake");
		}
	}

	public void ButtonResearchCtrOnClick()
	{
		GONetworkManager.Instance.ActiveGame(GameStateGroup.InGame, 14);
		SoundSystem.Instance.PlayUISFX("sfx_button_press");
		UISystem.ShowDialog(LocalizationTool.GetText("research_state_unlock"));
	}

	public void ButtonResourcePointOnclick()
	{
		GONetworkManager.Instance.ActiveGame(GameStateGroup.InGame, 13);
		SoundSystem.Instance.PlayUISFX("sfx_button_press");
		LuaUtil.CallMethod("ResourcePointUICtrl", "Awake");
	}

	public void EnterBattleField(BattleType battleType, int legionIndex = 1)
	{
		GameSystem.ChangeState(GameState.Battle, true);

		BattleManager.BattleType = battleType;
		BattleManager.LegionIndex = legionIndex;
		if (battleType == BattleType.Arena || battleType == BattleType.PK) {
			BattleManager.BattleFieldSceneId = BattleFieldSceneId.Arena;
		} else if (battleType == BattleType.AttackCity || battleType == BattleType.Tutorial) {
			BattleManager.BattleFieldSceneId = BattleFieldSceneId.AttackCity;
		} else {
			BattleManager.BattleFieldSceneId = BattleFieldSceneId.Hill;
		}
		if (UISystem.PageInOutStack("BattleUI") || UISystem.PageIsOpened("BattleUI")) {
			UISystem.OpenPage("BattleUI", string.Empty, battleType != BattleType.Tutorial, "delayShow");
			UISystem.Instance.battleUI.Init();
		} else {
			UISystem.OpenPage("BattleUI", string.Empty, battleType != BattleType.Tutorial);
		}
	}

	public void ButtonInvadeOnClick()
	{
		LuaUtil.CallMethod("RealmUICtrl", "Open");
		LuaUtil.CallMethod("RealmUICtrl", "ButtonInvadeOnClick");
	}

	public void ShowPreBattleUI()
	{
		ShowTopInfo(false);
		ShowPlayerInfoContent(false);
		UISystem.OpenPage("PreBattleUI", "MainUI");
		HomeButtonUIShow(UISystem.Instance.mainUI);
	}

	public void ButtonArenaOnClick()
	{
		LuaUtil.CallMethod("RealmUICtrl", "Open");
		LuaUtil.CallMethod("RealmUICtrl", "ButtonArenaOnClick");
	}

	public void ButtonShopOnClick()
	{
		GONetworkManager.instance.ActiveGame(GameStateGroup.InGame, 26);
		SoundSystem.Instance.PlayUISFX("sfx_button_press");
		CloseTegerMachine();
	}

	public void ButtonAttackCityOnClick()
	{
		CloseTegerMachine();
		LuaUtil.CallMethod("RealmUICtrl", "Open");
		LuaUtil.CallMethod("RealmUICtrl", "ButtonGlobalMapOnClick");
	}

	public void ShowGlobalMap()
	{
		GameSystem.ChangeState(GameState.GlobalMap, true);
		UISystem.OpenPage("GlobalMapUI", string.Empty);
	}

	public void ButtonSocialOnClick()
	{
		SoundSystem.Instance.PlayUISFX("sfx_button_press");
	}

	public void ButtonMyInfoOnClick()
	{
		SoundSystem.Instance.PlayUISFX("sfx_button_press");
	}

	public void ButtonTempWorldMapOnClick()
	{
		GONetworkManager.Instance.ActiveGame(GameStateGroup.InGame, 6);
		Debug.Log("ButtonTempWorldMapOnClick");
		SoundSystem.Instance.PlayUISFX("sfx_button_press");
	}

	public void ButtonMailOnClick()
	{
		GONetworkManager.Instance.ActiveGame(GameStateGroup.InGame, 5);
		SoundSystem.Instance.PlayUISFX("sfx_button_press");
		LuaUtil.CallMethod("MailUICtrl", "Open","MainUI");
	}

	public void ButtonGiftOnClick()
	{
		GONetworkManager.Instance.ActiveGame(GameStateGroup.InGame, 8);
		SoundSystem.Instance.PlayUISFX("sfx_button_press");
		LuaUtil.CallMethod("GiftUICtrl", "Open");
	}

	public void ButtonBossOnClick()
	{
		GONetworkManager.Instance.ActiveGame(GameStateGroup.InGame, 9);
		SoundSystem.Instance.PlayUISFX("sfx_button_press");
		LuaUtil.CallMethod("BossUICtrl", "Open");
	}

	public void ButtonTaskOnClick()
	{
		GONetworkManager.Instance.ActiveGame(GameStateGroup.InGame, 10);
		SoundSystem.Instance.PlayUISFX("sfx_button_press");
		ShowButtonList(false);
		LuaUtil.CallMethod("TaskUICtrl", "Open");
	}

	public void ButtonShowLogOnClick()
	{
		SoundSystem.Instance.PlayUISFX("sfx_button_press");
	}

	public void ButtonInstituteOnClick()
	{
		GONetworkManager.instance.ActiveGame(GameStateGroup.InGame, 28);
		SoundSystem.Instance.PlayUISFX("sfx_button_press");
		ShowButtonList(false);
		LuaUtil.CallMethod("TianGongInstituteUICtrl", "Open");
	}

	public void ButtonShowLogOnDoubleClick()
	{
		SoundSystem.Instance.PlayUISFX("sfx_button_press");
		GameDebugger.showLog = !GameDebugger.showLog;
	}

	public void ButtonDailyOnClick()
	{
		GONetworkManager.Instance.ActiveGame(GameStateGroup.InGame, 12);
		SoundSystem.Instance.PlayUISFX("sfx_button_press");
		LuaUtil.CallMethod("RealmTaskUICtrl", "Open");
	}

	#region Task
	public void GetCurrentTask()
	{
		GameSystem.Tasks.Sort(GameSystem.TaskSortByChainIDAndTaskID);
		if (GameSystem.Tasks.Count > 0) {
			Task currentTask = GameSystem.Tasks[GameSystem.Tasks.Count - 1];
			List<Task> currentTaskList = new List<Task>();
			for (int i = 0; i < GameSystem.Tasks.Count; i++) {
				if (GameSystem.Tasks [i].IsFinished) {
					if (GameSystem.Tasks [i].taskData.Type == 1 || GameSystem.Tasks[i].taskData.Type == 2) {
						currentTaskList.Add (GameSystem.Tasks [i]);
					}
				}
			}
			currentTaskList.Sort (TaskSortByTaskChain);
			if (currentTaskList.Count > 0) {
				currentTask = currentTaskList [0];
			}
			if (currentTask.taskData.Type == 1 || currentTask.taskData.Type == 2) {
				CurrentTask = currentTask;
			} else {
				CurrentTask = null;
			}
		}
		RefreshTaskShake();
	}

	public void RefreshTaskInfo()
	{
		if (City.CityLevel < 5.0f) {
			taskButtonBackground.gameObject.SetActive(true);
			if (currentTask != null) {
				taskLabel.text = TextManager.GetText(string.Format("task_target_{0}", currentTask.taskData.ID));
				taskButtonBackground.Play(true);
				if (currentTask.IsFinished) {
					taskLabel.color = Constant.ColorByteToFloat(0, 191, 88, 255);
				} else {
					taskLabel.color = Constant.ColorByteToFloat(90, 53, 44, 255);
				}
			} else {
				taskLabel.text = TextManager.GetText("no_task");
				taskLabel.color = Constant.ColorByteToFloat(90, 53, 44, 255);
			}
		} else {
			taskButtonBackground.gameObject.SetActive(false);
			taskBoxCollider.size = Vector2.one * 80;
			taskBoxCollider.offset = Vector2.zero;
		}
	}

	/// <summary>
	/// 任务动画相关
	/// </summary>
	public void RefreshTaskShake()
	{
		bool shakeFlag = false;
		if (GameSystem.Tasks.Count > 0) {
			foreach (Task task in GameSystem.Tasks) {
				if (task.taskData.Type != 3 && task.IsFinished) {
					shakeFlag = true;
					break;
				}
			}
		}
		if (shakeFlag) {
			taskButtonShake.StartShake(false);
			taskFinishVFX.SetActive(true);
			RefreshTaskInfo();
		} else {
			taskButtonShake.StopShake();
			taskFinishVFX.SetActive(false);

		}
	}

	public int taskFlashNum = 1;
	public float taskFlashSpeed = 0.1f;

	public IEnumerator TaskFlash()
	{
		yield return new WaitForSeconds(taskFlashSpeed);
		taskFlashNum++;
		taskFlash.spriteName = string.Format("task_light{0}", taskFlashNum);
		if (taskFlashNum >= 6) {
			taskFlashNum = 1;
			taskFlash.spriteName = string.Format("task_light{0}", taskFlashNum);
		} else {
			StartCoroutine(TaskFlash());
		}
	}

	public int TaskSortByTaskChain(Task a, Task b)
	{
		return a.taskData.TaskChain - b.taskData.TaskChain;
	}

	public int TaskSortByChainAndID(Task a, Task b)
	{
		int aNum = a.taskData.ID * 100;
		int bNum = b.taskData.ID * 100;
		return (bNum + b.taskData.TaskChain) - (aNum + a.taskData.TaskChain);
	}

	public int TaskSortByTaskID(Task a, Task b)
	{
		return a.taskData.ID - b.taskData.ID;
	}

	public int TaskSortByConditionValue(Task a, Task b)
	{
		int aSortNum = a.taskData.ConditionValue;
		int bSortNum = b.taskData.ConditionValue;
		return bSortNum - aSortNum;
	}

	public void RemoveTaskByID(int id)
	{
		for (int i = 0; i < GameSystem.Tasks.Count; i++) {
			if (GameSystem.Tasks[i].taskId == id) {
				GameSystem.Tasks.Remove(GameSystem.Tasks[i]);
				break;
			}
		}
	}
	#endregion

	public void ShowTopResourceList(bool show)
	{
		topBar.SetActive(show);
	}

	public void ShowButtonList(bool show)
	{
		buttonParent.SetActive(show);
	}

	public void CityLevelChanged()
	{
		CheckHomeButtonShake();
		topResourceItemCtrl.Init();
	}

	public void InitStrollStateCtr(float t, float cd)
	{
		strollBtnStateCtrl.InitCtrl(t, CountDownState.CountDown, cd);
		strollBtnStateCtrl.Event_ItemOnClick = ButtonStateCtrRandomOnClick;
	}

	public void RefreshStrollStateCtr()
	{
		
	}

	public void InitEquipMakeStateCtr(float t, float cd)
	{
		instituteStataeCtrl.InitCtrl(t, CountDownState.CountDown, cd);
	}

	public void InitTrainStateCtr(float t, float cd)
	{
		trainStateCtrl.InitCtrl(t, CountDownState.CountDown, cd);
	}

	public void CheckHomeButtonShake()
	{
	}

	public void RefreshEventButtons(RandomEventType type, int count = 0)
	{
		switch (type) {
			case RandomEventType.FindRobber:
				{
					if (count <= 0) {
						HideRobberButton();
					} else {
						ShowRobberButton();
						robberButton.Init(type, count);
						robberButton.Event_ItemOnClick = UISystem.Instance.cityUI.AttackRobberOnClick;
					}
					break;
				}
			case RandomEventType.SecretShopShow:
				{
					break;
				}
			case RandomEventType.KillRobber:
				break;
			case RandomEventType.KillFiveRobbers:
				break;
		}

	}

	public void RefreshButtonStateCtrlChange()
	{
		buildingBtnStateCtrl.IsChangeName = !buildingBtnStateCtrl.IsChangeName;
		strollBtnStateCtrl.IsChangeName = !strollBtnStateCtrl.IsChangeName;
		instituteStataeCtrl.IsChangeName = !instituteStataeCtrl.IsChangeName;
		trainStateCtrl.IsChangeName = !trainStateCtrl.IsChangeName;
		familyBtnCtrl.IsChangeName = !familyBtnCtrl.IsChangeName;
		invadeStateCtrl.IsChangeName = !invadeStateCtrl.IsChangeName;
	}

	public void UpdataButtonStateCtrl()
	{
		buildingBtnStateCtrl.UpdateTimer();
		strollBtnStateCtrl.UpdateTimer();
		instituteStataeCtrl.UpdateTimer();
		trainStateCtrl.UpdateTimer();
		familyBtnCtrl.UpdateTimer();
		invadeStateCtrl.UpdateTimer();

	}
	//count the number of unlock modules;
	public int GetUnlockIndex()
	{
		int tempIndex = 0;
		foreach (KeyValuePair<int, ModuleUnlockData> md in DataManager.GetModuleUnlockDatas().dict) {
			if (CheckModuleUnlocked(md.Value.ID)) {
				if (md.Key == 1003 || md.Key == 1001 || md.Key == 1006) {
					tempIndex++;
				}
			}
		}
		return tempIndex;
	}

	public int GetIndex()
	{
		int tempIndex = GetUnlockIndex();
		int index = floatButtonStateCtrls.Length - tempIndex;
		if (City.CityLevel == 2 || City.CityLevel == 3) {
			if (GameSystem.Buildings [BuildingId.Barracks].Level <= 0) {
				index = 3;
			}
		}
		if (City.CityLevel == 4 || City.CityLevel == 3) {
			if (GameSystem.Buildings [BuildingId.Barracks].Level > 0) {
				index = 2;
			}
		}

		return index;
	}

	public Vector3[] stateCtrlPos = new Vector3[]
	{ new Vector3 (298f,-455f,0.0f),new Vector3 (179f,-455f,0.0f),new Vector3 (59.5f,-455f,0.0f),new Vector3 (-59.5f,-455f,0.0f),new Vector3 (-179f,-455f,0.0f)};
	//move small icon after cityLevelUp
	public void CheckFloatButtonUnlockEnter(UnLockModule unlockType = UnLockModule.Idle)
	{
		for (int i = 0; i < floatButtonStateCtrls.Length; i++) {
			floatButtonStateCtrls [i].gameObject.SetActive (false);
		}
		familyBtnCtrl.gameObject.SetActive (false);
		int index = GetIndex ();
		foreach (KeyValuePair<int, ModuleUnlockData> md in DataManager.GetModuleUnlockDatas().dict) {
			if (CheckModuleUnlocked(md.Key)) {
				switch ((UnLockModule)md.Key) {
				case UnLockModule.TigerMachine:
					{
						floatButtonStateCtrls [floatButtonStateCtrlsDict [(UnLockModule)md.Key]].transform.localPosition = stateCtrlPos [floatButtonStateCtrls.Length - Constant.unlockModuleStroll - index];
						floatButtonStateCtrls [floatButtonStateCtrlsDict [(UnLockModule)md.Key]].GetComponent <ButtonStateCtrl> ().OrriPos = stateCtrlPos [floatButtonStateCtrls.Length - Constant.unlockModuleStroll - index];
						floatButtonStateCtrls [floatButtonStateCtrlsDict [(UnLockModule)md.Key]].gameObject.SetActive (true);
						floatButtonStateCtrls [floatButtonStateCtrlsDict [(UnLockModule)md.Key]].foreBg.spriteName = "item_icon_04";
						floatButtonStateCtrls [floatButtonStateCtrlsDict [(UnLockModule)md.Key]].transform.name = "tiger";
						break;
					}
				case UnLockModule.Building:
					{
						floatButtonStateCtrls [floatButtonStateCtrlsDict [(UnLockModule)md.Key]].transform.localPosition = stateCtrlPos [floatButtonStateCtrls.Length - Constant.unlockModuleBuild - index];
						floatButtonStateCtrls [floatButtonStateCtrlsDict [(UnLockModule)md.Key]].GetComponent <ButtonStateCtrl> ().OrriPos = stateCtrlPos [floatButtonStateCtrls.Length - Constant.unlockModuleBuild - index];
						floatButtonStateCtrls [floatButtonStateCtrlsDict [(UnLockModule)md.Key]].gameObject.SetActive (true);
						floatButtonStateCtrls [floatButtonStateCtrlsDict [(UnLockModule)md.Key]].foreBg.spriteName = "item_icon_05";
						floatButtonStateCtrls [floatButtonStateCtrlsDict [(UnLockModule)md.Key]].transform.name = "building";
						break;
					}
				case UnLockModule.Training:
					{
						if (GameSystem.Buildings [BuildingId.Barracks].Level > 0) {
							floatButtonStateCtrls [floatButtonStateCtrlsDict [(UnLockModule)md.Key]].transform.localPosition = stateCtrlPos [floatButtonStateCtrls.Length - Constant.unlockModuleTrain - index];
							floatButtonStateCtrls [floatButtonStateCtrlsDict [(UnLockModule)md.Key]].GetComponent <ButtonStateCtrl> ().OrriPos = stateCtrlPos [floatButtonStateCtrls.Length - Constant.unlockModuleTrain - index];
							floatButtonStateCtrls [floatButtonStateCtrlsDict [(UnLockModule)md.Key]].gameObject.SetActive (true);
							floatButtonStateCtrls [floatButtonStateCtrlsDict [(UnLockModule)md.Key]].foreBg.spriteName = "item_icon_01";
							floatButtonStateCtrls [floatButtonStateCtrlsDict [(UnLockModule)md.Key]].transform.name = "invade";
						}
						break;
					}
				case UnLockModule.Gift:
					{
						giftButton.gameObject.SetActive(true);
						activityButton.gameObject.SetActive(true);
						break;
					}
				case UnLockModule.Family:
					{
						familyBtnCtrl.gameObject.SetActive (true);
						break;
					}
				case UnLockModule.Institute:
					{
						floatButtonStateCtrls [floatButtonStateCtrlsDict [(UnLockModule)md.Key]].transform.localPosition = stateCtrlPos [floatButtonStateCtrls.Length - Constant.unlockModuleInstitute - index];
						floatButtonStateCtrls [floatButtonStateCtrlsDict [(UnLockModule)md.Key]].GetComponent <ButtonStateCtrl> ().OrriPos = stateCtrlPos [floatButtonStateCtrls.Length - Constant.unlockModuleInstitute - index];
						floatButtonStateCtrls [floatButtonStateCtrlsDict [(UnLockModule)md.Key]].gameObject.SetActive (true);
						floatButtonStateCtrls [floatButtonStateCtrlsDict [(UnLockModule)md.Key]].foreBg.spriteName = "camp_icon02";
						floatButtonStateCtrls [floatButtonStateCtrlsDict [(UnLockModule)md.Key]].transform.name = "institute";
						break;
					}
				case UnLockModule.EventPersonTip:
					{
						eventPersonTipButton.SetActive(true);
						break;
					}
				}
			}
		}
		if (City.CityLevel >= 1) {
			eightHourButton.gameObject.SetActive(true);
		}

		LuaUtil.CallMethod("UISystemLua", "mainUI.CheckFloatButtonUnlockEnter", unlockType);
	}

	public bool CheckModuleUnlocked(int module)
	{
		ModuleUnlockData moduleUnlockData = DataManager.GetModuleUnlockData(module);
		return moduleUnlockData.CityLevel <= City.CityLevel;
	}

	public void CheckFloatButtonUnlock()
	{
		CheckFloatButtonUnlockEnter(UnLockModule.Idle);
	}

	public void CheckHomeButtonUnlock()
	{
	}

	public void EnableButtons(bool flag)
	{
		disableButtonObject.gameObject.SetActive(!flag);
		taskButton.SetActive(City.CityLevel > 0);
	}

	public void EnableButtonsAfterCityPagePoped()
	{
		EnableButtons(true);
	}

	public void ShowBossButton(bool show)
	{
		bossButton.SetActive(show);
		HideRobberButton();

		bossButtonTweenAlpha.ResetToBeginning();
		bossButtonTweenScale.ResetToBeginning();
		bossButtonTweenColor.ResetToBeginning();

		bossButtonTweenAlpha.enabled = show;
		bossButtonTweenScale.enabled = show;
		bossButtonTweenColor.enabled = show;
	}

	public void ShowRobberButton()
	{
		if (!HasBoss && UISystem.Instance.cityUI.RobberCount > 0)
			robberButton.gameObject.SetActive(true);
	}

	public void HideRobberButton()
	{
		robberButton.gameObject.SetActive(false);
	}

	public void UpdateBossButtonTexture(Texture tex = null)
	{
		bossImage.mainTexture = tex;
	}

	public void ShowBossCome()
	{
		if (UISystem.Instance.mainUI.NeedShowBossCome) {
			ShowBossButton(true);
			bossCome.SetActive(true);
			bossCome.GetComponent<UISprite>().alpha = 1f;
			TweenScale tweenScale = TweenScale.Begin(bossCome, 0.17f, new Vector3(3f, 3f, 1f));
			tweenScale.from = new Vector3(0.5f, 0.5f, 1f);
			EventDelegate.Add(tweenScale.onFinished, AppearScaleFinished, true);
			UISystem.Instance.mainUI.NeedShowBossCome = false;
		}
	}

	public void AppearScaleFinished()
	{
		TweenScale tweenScale = TweenScale.Begin(bossCome, 0.1f, new Vector3(2.5f, 2.5f, 1f));
		tweenScale.from = new Vector3(3f, 3f, 1f);
		EventDelegate.Add(tweenScale.onFinished, AppearScaleFinished2, true);
	}

	public void AppearScaleFinished2()
	{
		TweenAlpha tweenAlpha = TweenAlpha.Begin(bossCome, 1.5f, 0);
		tweenAlpha.from = 1;
		tweenAlpha.delay = 0.7f;
		EventDelegate.Add(tweenAlpha.onFinished, AppearAlphaFinished, true);
	}

	public void AppearAlphaFinished()
	{
		bossCome.SetActive(false);
	}

	public void ShowBossRedMask(bool show)
	{
		bossButtonTweenAlpha.enabled = false;
		bossButtonTweenScale.enabled = false;
		bossButtonTweenColor.enabled = false;
		bossButton.transform.localScale = Vector3.one;
		bossButtonTweenColor.GetComponent<UISprite>().color = Color.white;
	}
		

	public void ResourceFlyToStoreHouse(ResourceId whichId, Transform fromTransform)
	{
		tigerMachineFlyCtrl.ResourceFlyToStoreHouse(whichId, fromTransform, TopResourceItemCtrl.resourceItems[whichId].icon.transform);
	}

	public void ResourceFlyToProductHouse(ResourceId whichId, Transform fromTransform)
	{
		tigerMachineFlyCtrl.ResourceFlyToProductHouse(whichId, fromTransform, homeButtonCtrl.homeButtonsChoosed[2].transform);
	}

	public void EventItemFlyToPos(RandomEventType type, Transform fromTransform)
	{
		tigerMachineFlyCtrl.EventItemFlyToPos(type, fromTransform);
	}

	public void ResourceFlyToWorkshop(ResourceId whichId, Transform fromTransform)
	{
		tigerMachineFlyCtrl.ResourceFlyToWorkshop(whichId, fromTransform, homeButtonCtrl.homeButtonsChoosed[3].transform);
	}

	public void PropFlyToWorkshop(PropId whichId, Transform fromTransform)
	{
		tigerMachineFlyCtrl.PropFlyToWorkshop(whichId, fromTransform, homeButtonCtrl.homeButtons[3].transform);
	}

	public void HeroSoulFlyToWorkshop(HeroId whichId, Transform fromTransform)
	{
		tigerMachineFlyCtrl.HeroSoulFlyToWorkshop(whichId, fromTransform, homeButtonCtrl.homeButtons[3].transform);
	}

	public void HeroFlyToHeroButton(HeroId whichId, Transform fromTransform)
	{
		tigerMachineFlyCtrl.HeroFlyToHeroButton(whichId, fromTransform, homeButtonCtrl.homeButtons[1].transform);
	}

	public void TaskFlyToTaskButton(Transform fromTransform, Transform toTransform)
	{
		tigerMachineFlyCtrl.TaskFlyToTaskButton(fromTransform, toTransform);
	}

	public Transform GetTargetPosition(int modularType)
	{
		Transform target;
		switch ((UnLockModule)modularType) {
		case UnLockModule.Task:
			target = taskButton.transform;
			break;
		case UnLockModule.Building:
			target = buildingBtnStateCtrl.transform;
			break;
		case UnLockModule.TigerMachine:
			target = strollBtnStateCtrl.transform;
			break;
		case UnLockModule.AttackRobber:
			target = robberButton.transform;
			break;
		case UnLockModule.Gift:
			target = giftButton.transform;
			break;
		case UnLockModule.Training:
			target = trainStateCtrl.transform;
			break;
		case UnLockModule.Family:
			target = familyBtnCtrl.transform;
			break;
		case UnLockModule.Invade:
			target = dailyButton.transform;
			break;
		case UnLockModule.Institute:
			target = instituteStataeCtrl.transform;
			break;
		case UnLockModule.Trader:
			target = dailyButton.transform;
			break;
		case UnLockModule.Activity:
			target = activityButton.transform;
			break;
		case UnLockModule.EventPersonTip:
			target = eventPersonTipButton.transform;
			break;
		default:
			target = dailyButton.transform;
			break;
		}
		return target;
	}

	public void ShowUnlockModule(int module)
	{
		unlockModuleCtrl.ShowUnlockModule(module);
	}

	public void OnFlyToRelativePositionFinish(UnLockModule modularType)
	{
		switch (modularType) {
		case UnLockModule.Task:
			{
				taskButton.SetActive(true);
				RefreshTaskInfo();
				break;
			}
		case UnLockModule.Building:
			{
				buildingBtnStateCtrl.gameObject.SetActive(true);
				break;
			}

		case UnLockModule.TigerMachine:
			{
				strollBtnStateCtrl.gameObject.SetActive(true);
				break;
			}
		case UnLockModule.AttackRobber:
			{
				ShowRobberButton();
				break;
			}
		case UnLockModule.Gift:
			{
				giftButton.gameObject.SetActive(true);
				activityButton.gameObject.SetActive(true);
				break;
			}
		case UnLockModule.Training:
			{
				trainStateCtrl.gameObject.SetActive(true);
				break;
			}
		case UnLockModule.Family:
			{

				familyBtnCtrl.gameObject.SetActive(true);
				break;
			}
		case UnLockModule.Invade:
			{
				break;
			}
		case UnLockModule.Institute:
			{
				instituteStataeCtrl.gameObject.SetActive(true);
				break;
			}
		case UnLockModule.Trader:
			{
				UISystem.Instance.cityUI.RefreshTraderBuilding();
				break;
			}
		case UnLockModule.EventPersonTip:
			{
				eventPersonTipButton.SetActive (true);
				break;
			}
		}
	}

	public void HideHomeButton()
	{
		homeButtonCtrl.HideHomeButton();
	}

	public IEnumerator LoadResAsync(Action callback)
	{
		yield return null;
		if (callback != null) {
			callback();
		}
	}
	#endregion
}
