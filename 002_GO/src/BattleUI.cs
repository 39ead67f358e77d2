/*
 * Drives the battle screen: it loads and initialises the battlefield, lays out both sides' troop
 * panels, runs the opening camera sweep and the user's camera drags, plays the animated hero duel,
 * scrolls the battle report, and presents the win, tie or loss title and the result pages. Nearly
 * every method first asks LuaInject whether a Lua replacement is registered under "BattleUI" and
 * the method name, and if so runs it instead of the C# body. Loading goes LoadRes, LoadResAsync1,
 * LoadResFinish1 and then Init, after which Show and RealShow reveal the page, and the per-frame
 * Update drives both the camera intro and the hero duel state machine. State is shared through
 * public fields on the static instance and through static data on BattleManager and BattleField.
 * Much of the flow is handed to the Lua module "BattleLua" through Util.CallMethod.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using BeltaVel.Tool;
using LuaFramework;
using Spine;
using Spine.Unity;


/// <summary>
/// One live screen is kept in the static instance field, set in both Awake and Start, so Lua and
/// other classes reach it through BattleUI.Instance.
/// </summary>
public class BattleUI : BaseUI
{

    #region    ------------------------------------------UI相关方法

    #region    ------------------------------------------基础相关

    public static BattleUI Instance
    {
        get
        {
            return instance;
        }
    }

    /// <summary>
    /// Holds the counter-rotation written by SetCameraAngle, the opposite X tilt of the
    /// battlefield, which billboards apply so they cancel that tilt.
    /// </summary>
    public Quaternion CameraQuaternion
    {
        get
        {
            return cameraQuaternion;
        }
        set
        {
            cameraQuaternion = value;
        }
    }

    /// <summary>
    /// Setting this also saves the value to PlayerProfile, so the assignment in StartInit, which
    /// copies the loaded value, writes it straight back.
    /// </summary>
    public static bool DefaultShowLog
    {
        get
        {
            return defaultShowLog;
        }
        set
        {
            // When a Lua replacement is registered for this setter it runs instead, and neither
            // the field nor the saved profile value is changed here; the other methods open with
            // the same guard, and those that return a value convert the Lua result.
            if (LuaInject.HasPatch("BattleUI", "DefaultShowLog")) { object objRet = LuaInject.CallPatch("BattleUI", "DefaultShowLog", new object[] { value }); ; return; }
            defaultShowLog = value;
            PlayerProfile.SaveShowBattleLogDefault(value);
        }
    }

    /// <summary>
    /// Same pattern as DefaultShowLog: the static field is the in-memory copy and PlayerProfile
    /// holds the saved one.
    /// </summary>
    public static bool DefaultShowTroopDetail
    {
        get
        {
            return defaultShowTroopDetail;
        }
        set
        {
            if (LuaInject.HasPatch("BattleUI", "DefaultShowTroopDetail")) { object objRet = LuaInject.CallPatch("BattleUI", "DefaultShowTroopDetail", new object[] { value }); ; return; }
            defaultShowTroopDetail = value;
            PlayerProfile.SaveShowTroopDetailDefault(value);
        }
    }

    /// <summary>
    /// Once this is true, Update starts tilting the camera until the intro sweep is marked
    /// finished; RealShow is where this code sets it.
    /// </summary>
    public bool ArmysShowed
    {
        get
        {
            return armysShowed;
        }
        set
        {
            armysShowed = value;
        }
    }

    /// <summary>
    /// Subscribes the battle report dragger's press event; the handler is named OnDrag but receives
    /// both press and release.
    /// </summary>
    public void Awake()
    {
        if (LuaInject.HasPatch("BattleUI", "Awake")) { object objRet = LuaInject.CallPatch("BattleUI", "Awake", new object[] { this }); ; return; }
        instance = this;
        battleMsgDraggerListener.onPress += BattleMsgDraggerOnDrag;
    }

    /// <summary>
    /// Hides the page and runs Reset, then hooks drag, drag-start and double-click on the
    /// battlefield mask; StartInit runs last and puts the camera into its intro pose.
    /// </summary>
    public void Start()
    {
        if (LuaInject.HasPatch("BattleUI", "Start")) { object objRet = LuaInject.CallPatch("BattleUI", "Start", new object[] { this }); ; return; }
        instance = this;
        pageGameObject.SetActive(false);
        Reset();
        maskEventListener.onDrag += BattleFieldOnDrag;
        maskEventListener.onDragStart += BattleFieldOnDragStart;
        maskEventListener.onDoubleClick += BattleFieldOnDoubleClick;
        StartInit();
    }

    /// <summary>
    /// Puts the camera at the start of the intro sweep and the widgets into their pre-battle state.
    /// The duel page and troop details are hidden, speed goes back to 1x and the two saved display
    /// defaults are reloaded.
    /// </summary>
    public void StartInit()
    {
        if (LuaInject.HasPatch("BattleUI", "StartInit")) { object objRet = LuaInject.CallPatch("BattleUI", "StartInit", new object[] { this }); ; return; }
        cameraAngle = -35;
        armysShowed = false;
        initCameraFXFinished = false;
        // This -35 rotation is replaced by the UpdateCameraAngle calls below, which rotate the
        // field to the -15 start angle.
        battleField3D.transform.localRotation = Quaternion.Euler(cameraAngle, 0, 0);
        fov = CAMERA_FOV_MAX;
        isHorizontalDrag = false;
        cameraAngle = CAMERA_ANGLE_CUT_SCENE_MAX_FOR_CODE;
        // With isHorizontalDrag false, a zero delta only reapplies clamping, FOV, height and
        // rotation for the current angle: at -15 the FOV becomes 60 and the camera y becomes -100.
        UpdateCameraAngle(0);
        isHorizontalDrag = true;
        // The second call, in FOV mode, clamps the FOV just set into 60..90 and refreshes the
        // debug FOV label; the flag is then cleared so later drags change the angle.
        UpdateCameraAngle(0);
        isHorizontalDrag = false;
        initCameraFXFinished = false;
        titleObj.SetActive(true);
        heroPKPage.SetActive(false);
        // firstSet true snaps both detail panels to their hidden x of -480 and 480 without
        // tweening.
        ShowTroopDetails(false, true);
        tempForDebug.SetActive(false);
        speedUpButton.SetActive(false);
        speedUpIcon.SetActive(true);
        speedDownIcon.SetActive(false);
        ResetTroopDetails();
        // Time scale and the battle speed factor return to 1x, matching the speed-up icon made
        // visible above.
        Time.timeScale = 1f;
        BattleManager.configSpeedFactor = 1f;
        DefaultShowLog = PlayerProfile.LoadShowBattleLogDefault();
        DefaultShowTroopDetail = PlayerProfile.LoadShowTroopDetailDefault();
        titleMask.gameObject.SetActive(false);
    }

    /// <summary>
    /// Clears the two readiness flags that Show checks before calling RealShow, resets troop item
    /// offsets, puts the round label back to the prepare text, empties the battle report and
    /// returns the result page to the Battle flow.
    /// </summary>
    public void Reset()
    {
        if (LuaInject.HasPatch("BattleUI", "Reset")) { object objRet = LuaInject.CallPatch("BattleUI", "Reset", new object[] { this }); ; return; }

        //棋盘锁
        battleUIIsReady = false;
        BattleField.battleFieldResLoaded = false;
        TroopSummaryItem.InitSoldierOffset();

        battlePage.SetActive(true);
        ResetRoundTitle();
        ResetBattleMessage();
        ShowBattlePage(BattlePageFlow.Battle);
    }

    public void ResetTitle()
    {
        if (LuaInject.HasPatch("BattleUI", "ResetTitle")) { object objRet = LuaInject.CallPatch("BattleUI", "ResetTitle", new object[] { this }); ; return; }
        winTitle.gameObject.SetActive(false);
        tieTitle.gameObject.SetActive(false);
        failTitle.gameObject.SetActive(false);
    }

    /// <summary>
    /// Releases skill display state and every troop summary item on both sides; UnLoadRes calls it
    /// when the page is unloaded.
    /// </summary>
    public void Clear()
    {
        if (LuaInject.HasPatch("BattleUI", "Clear")) { object objRet = LuaInject.CallPatch("BattleUI", "Clear", new object[] { this }); ; return; }
        SkillShowManager.Clear();
        for (int i = 0; i < troopItemsLeft.Length; i++)
        {
            troopItemsLeft[i].Clear();
        }
        for (int i = 0; i < troopItemsRight.Length; i++)
        {
            troopItemsRight[i].Clear();
        }
    }

    public void ResetRoundTitle()
    {
        if (LuaInject.HasPatch("BattleUI", "ResetRoundTitle")) { object objRet = LuaInject.CallPatch("BattleUI", "ResetRoundTitle", new object[] { this }); ; return; }
        roundLabel.text = TextManager.GetText("prepare");
    }

    /// <summary>
    /// Only the Lua hook acts here; the page is revealed through Show instead.
    /// </summary>
    public override void OnShow(string param)
    {
        if (LuaInject.HasPatch("BattleUI", "OnShow")) { object objRet = LuaInject.CallPatch("BattleUI", "OnShow", new object[] { this, param }); ; return; }
    }

    /// <summary>
    /// Closing hides the 3D battlefield, stops the "sfx_laohuji_roll" UI sound and switches the
    /// game back to the City state.
    /// </summary>
    public override void OnClose()
    {
        if (LuaInject.HasPatch("BattleUI", "OnClose")) { object objRet = LuaInject.CallPatch("BattleUI", "OnClose", new object[] { this }); ; return; }
        base.OnClose();
        BattleField.Instance.Show(false);
        SoundSystem.Instance.StopUISFX("sfx_laohuji_roll");
        GameSystem.ChangeState(GameState.City, true);
    }

    #endregion //基础相关

    #region    ------------------------------------------加载，初始化

    /// <summary>
    /// Lets the base class load, hands the UI object to BattleLua.Init, then starts asynchronous
    /// battlefield and VFX loading; Init runs only after both loads have reported back through the
    /// nested callbacks.
    /// </summary>
    public override void LoadRes(GameObject uiObj, BaseUI loadedUI, string param, System.Action callback)
    {
        if (LuaInject.HasPatch("BattleUI", "LoadRes")) { object objRet = LuaInject.CallPatch("BattleUI", "LoadRes", new object[] { this, uiObj, loadedUI, param, callback }); ; return; }
        base.LoadRes(uiObj, loadedUI, param, callback);
        Util.CallMethod("BattleLua", "Init", new object[] { uiObj });
        StartCoroutine(LoadResAsync1(() => {
            LoadResFinish1();
        }));
    }

    /// <summary>
    /// The coroutine itself yields once and ends; the real wait is in the coroutine started through
    /// CoroutineTool, whose completion loads the "BattleUI" scene VFX prefab and only then invokes
    /// callback. A null callback is skipped. When a Lua replacement exists, its result is yielded
    /// once as the only value.
    /// </summary>
    public IEnumerator LoadResAsync1(System.Action callback)
    {
        if (LuaInject.HasPatch("BattleUI", "LoadResAsync1")) { object objRet = LuaInject.CallPatch("BattleUI", "LoadResAsync1", new object[] { this, callback }); yield return objRet; yield break; }
        CoroutineTool.DoCoroutine(BattleField.Instance.LoadOnceResAsync(() =>
        {
            VFXManager.Instance.LoadSceneUIVFXPrefab("BattleUI", () =>
                                                     {
                                                         if (callback != null)
                                                         {
                                                             callback();
                                                         }
                                                     });
        }), null);
        yield return 0;
    }

    public void LoadResFinish1()
    {
        if (LuaInject.HasPatch("BattleUI", "LoadResFinish1")) { object objRet = LuaInject.CallPatch("BattleUI", "LoadResFinish1", new object[] { this }); ; return; }
        Init();
    }
    /// <summary>
    /// Order matters: the camera and widgets are set up first, then BattleField.Init, then Reset
    /// clears the ready flags and the report, and only then is Lua told to reset and enter the
    /// field for the current BattleManager.BattleType.
    /// </summary>
    public void Init()
    {
        if (LuaInject.HasPatch("BattleUI", "Init")) { object objRet = LuaInject.CallPatch("BattleUI", "Init", new object[] { this }); ; return; }
        StartInit();
        BattleField.Instance.Init();
        Reset();
        Util.CallMethod("BattleLua.Reset");
        Util.CallMethod("BattleLua.EnterBattleField", BattleManager.BattleType);
    }

    /// <summary>
    /// Tears down in reverse of loading: base class, troop items, battlefield resources and the
    /// "BattleUI" scene VFX prefab.
    /// </summary>
    public override void UnLoadRes()
    {
        if (LuaInject.HasPatch("BattleUI", "UnLoadRes")) { object objRet = LuaInject.CallPatch("BattleUI", "UnLoadRes", new object[] { this }); ; return; }
        base.UnLoadRes();
        Clear();
        BattleField.Instance.UnloadRes();
        VFXManager.Instance.UnLoadSceneUIVFXPrefab("BattleUI");
    }

    /// <summary>
    /// Passing false only deactivates the page. Passing true snaps the bottom panel to x 720, the
    /// troop view, closes the duel page, hides the skip, expand and result buttons and resets the
    /// report to its prompt. showStartButton chooses between the pre-battle start and details
    /// buttons and the in-battle switch buttons and titles.
    /// </summary>
    public void Show(bool show, bool showStartButton = true)
    {
        if (LuaInject.HasPatch("BattleUI", "Show")) { object objRet = LuaInject.CallPatch("BattleUI", "Show", new object[] { this, show, showStartButton }); ; return; }
        Debug.LogWarning(".....................................battleUI.Show()  :  " + (show));
        pageGameObject.SetActive(show);
        if (show)
        {
            bottomSwitchTweenPos.transform.localPosition = new Vector3(720, bottomSwitchTweenPos.transform.localPosition.y, 0);
            titleObj.SetActive(true);
            heroPKPage.SetActive(false);
            ResetHeroPKPage();
            gameObjBottomPanel.SetActive(true);
            peerUidObj.SetActive(false);
            buttonStartBattle.SetActive(showStartButton);
            buttonShowTroopDetail.SetActive(showStartButton);
            buttonsSwitchTroopOrBattleLog.SetActive(!showStartButton);
            troopTitle.SetActive(!showStartButton);
            messageTitle.SetActive(!showStartButton);
            battleLogShowing = false;
            ShowSkipButton(false);
            buttonLogExpand.SetActive(false);
            buttonShowResult.SetActive(false);
            ResetMessageText();
            BattleField.Instance.Show(show);
            Util.CallMethod("BattleLua", "OnPageShow");
            // battleUIIsReady is set after the battlefield is shown; RealShow is called from here
            // only if the battlefield resources are already flagged as loaded.
            battleUIIsReady = true;
            if (BattleField.battleFieldResLoaded)
            {
                RealShow();
            }
        }
    }

    /// <summary>
    /// Reports the page as loaded to UISystem, starts the battle music and sets ArmysShowed, which
    /// lets Update begin the camera intro sweep.
    /// </summary>
    public void RealShow()
    {
        if (LuaInject.HasPatch("BattleUI", "RealShow")) { object objRet = LuaInject.CallPatch("BattleUI", "RealShow", new object[] { this }); ; return; }
        UISystem.PageLoadFinish(pageGameObject.name, this);
        SoundSystem.Instance.PlayBgmBattle();
        ArmysShowed = true;
    }

    #endregion //加载，初始化

    #region    ------------------------------------------交互控件，按钮
    /// <summary>
    /// Snaps both troop detail roots to their hidden x of -480 and 480, keeping y; ShowTroopDetails
    /// uses the same values as its hidden targets.
    /// </summary>
    public void ResetTroopDetails()
    {
        if (LuaInject.HasPatch("BattleUI", "ResetTroopDetails")) { object objRet = LuaInject.CallPatch("BattleUI", "ResetTroopDetails", new object[] { this }); ; return; }
        troopDetailsRootLeft.transform.localPosition = new Vector3(-480, troopDetailsRootLeft.transform.localPosition.y, 0);
        troopDetailsRootRight.transform.localPosition = new Vector3(480, troopDetailsRootRight.transform.localPosition.y, 0);
    }

    /// <summary>
    /// 默认显示兵的状态还是显示战报
    /// </summary>
    public void DefaultShowTroopOrBattleLog(bool showTroops)
    {
        if (LuaInject.HasPatch("BattleUI", "DefaultShowTroopOrBattleLog")) { object objRet = LuaInject.CallPatch("BattleUI", "DefaultShowTroopOrBattleLog", new object[] { this, showTroops }); ; return; }
        // Only the log case switches; with showTroops true the current view is left as it is.
        if (!showTroops)
        {
            SwitchTroopOrBattleLog(showTroops);
        }
        buttonsSwitchTroopOrBattleLog.SetActive(true);
        // The log region goes back to its collapsed scale of 1 and the tween is set to collapse,
        // so ButtonLogExpandOnClick, which tests tScale.to.y, expands on the next press.
        logRegionCtrl.transform.localScale = new Vector3(1, 1, 1);
        TweenScale tScale = logRegionCtrl.GetComponent<TweenScale>();
        tScale.from = new Vector3(1, 1.83f, 1);
        tScale.to = new Vector3(1, 1, 1);
        buttonArrow.flip = UIBasicSprite.Flip.Nothing;
    }

    /// <summary>
    /// Tracks the visible view in battleLogShowing and slides the bottom panel only on a real
    /// change: to troops it tweens x 0 to 720, to the log 720 to 0. Asking for the view already
    /// showing only updates the in-battle region.
    /// </summary>
    public void SwitchTroopOrBattleLog(bool showTroops)
    {
        if (LuaInject.HasPatch("BattleUI", "SwitchTroopOrBattleLog")) { object objRet = LuaInject.CallPatch("BattleUI", "SwitchTroopOrBattleLog", new object[] { this, showTroops }); ; return; }
        if (showTroops)
        {
            if (battleLogShowing)
            {
                battleLogShowing = false;
                switchTroopOrMessageLabel.text = TextManager.GetText("battle_progress");
                SwitchBottomPanel(0, 720);
            }
        }
        else
        {
            if (!battleLogShowing)
            {
                battleLogShowing = true;
                switchTroopOrMessageLabel.text = TextManager.GetText("battle_report");
                SwitchBottomPanel(720, 0);
            }
        }

        ShowInBattleLog(true);
    }

    public void ShowInBattleLog(bool inBattle)
    {
        if (LuaInject.HasPatch("BattleUI", "ShowInBattleLog")) { object objRet = LuaInject.CallPatch("BattleUI", "ShowInBattleLog", new object[] { this, inBattle }); ; return; }
        // inBattleRegion and finishBattleRegion are always set opposite to each other.
        inBattleRegion.SetActive(inBattle);
        finishBattleRegion.SetActive(!inBattle);
    }

    public void RefreshFightForce(bool mySide, int fightForce)
    {
        if (LuaInject.HasPatch("BattleUI", "RefreshFightForce")) { object objRet = LuaInject.CallPatch("BattleUI", "RefreshFightForce", new object[] { this, mySide, fightForce }); ; return; }
        // mySide true writes the left label; a force of 1200 shows as the localized "fight_power"
        // text, a colon and 1200.
        if (mySide)
        {
            fightForceLeft.text = string.Format("{0}:{1}", TextManager.GetText("fight_power"), fightForce);
        }
        else
        {
            fightForceRight.text = string.Format("{0}:{1}", TextManager.GetText("fight_power"), fightForce);
        }
    }

    public void InitVSInfo(int peerUid, int atkIcon, int defIcon, string atkNick, string defNick)
    {
        if (LuaInject.HasPatch("BattleUI", "InitVSInfo")) { object objRet = LuaInject.CallPatch("BattleUI", "InitVSInfo", new object[] { this, peerUid, atkIcon, defIcon, atkNick, defNick }); ; return; }

        // Sides follow BattleManager.leftIsAtk: with the attacker on the left its icon and
        // nickname go left and the defender's go right, otherwise they swap.
        if (BattleManager.leftIsAtk)
        {
            headIconLeft.HeadIconId = atkIcon;
            playerNameLeft.text = atkNick;
            headIconRight.HeadIconId = defIcon;
            playerNameRight.text = defNick;
        }
        else
        {
            headIconLeft.HeadIconId = defIcon;
            playerNameLeft.text = defNick;
            headIconRight.HeadIconId = atkIcon;
            playerNameRight.text = atkNick;
        }
    }

    /// <summary>
    /// Every slot on both sides is first cleared and its details hidden, then each army group fills
    /// the slot at index Pos - 1, so Pos is 1-based and must be at most the slot count; a group
    /// with Pos 3 fills slot index 2. Only the first troopItems.Length groups of each list are
    /// placed, and slots without a group stay empty.
    /// </summary>
    public void InitUIArmyItems(List<ArmyGroup> leftArmyDatas, List<ArmyGroup> rightArmyDatas)
    {
        if (LuaInject.HasPatch("BattleUI", "InitUIArmyItems")) { object objRet = LuaInject.CallPatch("BattleUI", "InitUIArmyItems", new object[] { this, leftArmyDatas, rightArmyDatas }); ; return; }
        int troopPosOffset = BattleField.TroopPosOffset;
        int i = 0;

        for (i = 0; i < troopItemsLeft.Length; i++)
        {
            troopDetailsLeft[i].gameObject.SetActive(false);
            troopItemsLeft[i].Reset(null);
        }
        for (i = 0; i < leftArmyDatas.Count; i++)
        {
            if (i < troopItemsLeft.Length)
            {
                troopItemsLeft[leftArmyDatas[i].Pos - 1].Reset(leftArmyDatas[i]);
                troopDetailsLeft[leftArmyDatas[i].Pos - 1].gameObject.SetActive(true);
                troopDetailsLeft[leftArmyDatas[i].Pos - 1].SetContent(leftArmyDatas[i].Heros);
            }
        }

        for (i = 0; i < troopItemsRight.Length; i++)
        {
            troopDetailsRight[i].gameObject.SetActive(false);
            troopItemsRight[i].Reset(null);
        }
        for (i = 0; i < rightArmyDatas.Count; i++)
        {
            if (i < troopItemsRight.Length)
            {
                troopItemsRight[rightArmyDatas[i].Pos - 1].Reset(rightArmyDatas[i]);
                troopDetailsRight[rightArmyDatas[i].Pos - 1].gameObject.SetActive(true);
                troopDetailsRight[rightArmyDatas[i].Pos - 1].SetContent(rightArmyDatas[i].Heros);
            }
        }
    }

    /// <summary>
    /// Uses the same 1-based Pos mapping as InitUIArmyItems.
    /// </summary>
    public void SetArmyItemColor(bool left, ArmyGroup armyGroup, bool showColor)
    {
        if (LuaInject.HasPatch("BattleUI", "SetArmyItemColor")) { object objRet = LuaInject.CallPatch("BattleUI", "SetArmyItemColor", new object[] { this, left, armyGroup, showColor }); ; return; }
        if (left)
        {
            troopItemsLeft[armyGroup.Pos - 1].ForceSetItemColor(showColor);
        }
        else
        {
            troopItemsRight[armyGroup.Pos - 1].ForceSetItemColor(showColor);
        }
    }



    public void ButtonSwitchTroopOrLogOnClick()
    {
        if (LuaInject.HasPatch("BattleUI", "ButtonSwitchTroopOrLogOnClick")) { object objRet = LuaInject.CallPatch("BattleUI", "ButtonSwitchTroopOrLogOnClick", new object[] { this }); ; return; }
        SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
        // Passing the current battleLogShowing toggles: with the log showing, true is passed and
        // the troops come back, and the reverse.
        SwitchTroopOrBattleLog(battleLogShowing);
    }
    public void ButtonSwitchToTroopOnClick()
    {
        if (LuaInject.HasPatch("BattleUI", "ButtonSwitchToTroopOnClick")) { object objRet = LuaInject.CallPatch("BattleUI", "ButtonSwitchToTroopOnClick", new object[] { this }); ; return; }
        SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
        SwitchTroopOrBattleLog(true);
    }
    public void ButtonSwitchToBattleLogOnClick()
    {
        if (LuaInject.HasPatch("BattleUI", "ButtonSwitchToBattleLogOnClick")) { object objRet = LuaInject.CallPatch("BattleUI", "ButtonSwitchToBattleLogOnClick", new object[] { this }); ; return; }
        SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
        SwitchTroopOrBattleLog(false);
    }

    public void ButtonShowTroopDetailOnClick()
    {
        if (LuaInject.HasPatch("BattleUI", "ButtonShowTroopDetailOnClick")) { object objRet = LuaInject.CallPatch("BattleUI", "ButtonShowTroopDetailOnClick", new object[] { this }); ; return; }
        SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
        SwitchTroopDetails();
    }

    public void SwitchTroopDetails()
    {
        if (LuaInject.HasPatch("BattleUI", "SwitchTroopDetails")) { object objRet = LuaInject.CallPatch("BattleUI", "SwitchTroopDetails", new object[] { this }); ; return; }
        // Toggles the detail panels with a tween, never with the firstSet snap.
        ShowTroopDetails(!troopDetailsShowing, false);
    }
    #endregion //交互控件，按钮

    #region    ------------------------------------------界面更新
    /// <summary>
    /// The duel page is updated first each frame. The intro sweep then tilts the camera from -15
    /// toward -35 at CAMERA_FX_SPEED, 20 degrees per scaled second, so about one second in all.
    /// Because UpdateCameraAngle clamps at -35, the angle lands on -35 exactly and the next frame
    /// marks the sweep done and asks Lua to show the default troop details.
    /// </summary>
    public void Update()
    {
        if (LuaInject.HasPatch("BattleUI", "Update")) { object objRet = LuaInject.CallPatch("BattleUI", "Update", new object[] { this }); ; return; }
        UpdateHeroPKPage();
        if (!initCameraFXFinished && armysShowed)
        {
            if (cameraAngle > -35)
            {
                UpdateCameraAngle(-Time.deltaTime * CAMERA_FX_SPEED);
            }
            else
            {
                initCameraFXFinished = true;
                Util.CallMethod("BattleLua.DefaultShowTroopDetails");
            }
        }
    }

    /// <summary>
    /// Shown positions are x -258 on the left and 264 on the right, hidden ones -480 and 480,
    /// reached with 0.2 second tweens that keep the current y. With firstSet the show argument is
    /// ignored and both panels are activated and snapped hidden.
    /// </summary>
    public void ShowTroopDetails(bool show, bool firstSet = false)
    {
        if (LuaInject.HasPatch("BattleUI", "ShowTroopDetails")) { object objRet = LuaInject.CallPatch("BattleUI", "ShowTroopDetails", new object[] { this, show, firstSet }); ; return; }
        if (firstSet)
        {
            troopDetailsShowing = false;
            troopDetailsRootLeft.SetActive(true);
            troopDetailsRootRight.SetActive(true);
            troopDetailsRootLeft.transform.localPosition = new Vector3(-480, troopDetailsRootLeft.transform.localPosition.y, 0);
            troopDetailsRootRight.transform.localPosition = new Vector3(480, troopDetailsRootRight.transform.localPosition.y, 0);
        }
        else
        {
            if (show)
            {
                TweenPosition.Begin(troopDetailsRootLeft.gameObject, 0.2f, new Vector3(-258, troopDetailsRootLeft.transform.localPosition.y, 0));
                TweenPosition.Begin(troopDetailsRootRight.gameObject, 0.2f, new Vector3(264, troopDetailsRootRight.transform.localPosition.y, 0));
            }
            else
            {
                TweenPosition.Begin(troopDetailsRootLeft.gameObject, 0.2f, new Vector3(-480, troopDetailsRootLeft.transform.localPosition.y, 0));
                TweenPosition.Begin(troopDetailsRootRight.gameObject, 0.2f, new Vector3(480, troopDetailsRootRight.transform.localPosition.y, 0));
            }
            troopDetailsShowing = show;
        }
    }
    #endregion //界面更新

    #region    ------------------------------------------英雄PK
    /// <summary>
    /// Shrinks the duel panel's clip region to 1 wide by 500 high and hides both actors; BGMoveIn
    /// widens it again from this value.
    /// </summary>
    public void ResetHeroPKPage()
    {
        if (LuaInject.HasPatch("BattleUI", "ResetHeroPKPage")) { object objRet = LuaInject.CallPatch("BattleUI", "ResetHeroPKPage", new object[] { this }); ; return; }
        pkPanelClipX = 1;
        heroPKPagePanel.baseClipRegion = new Vector4(0, 0, pkPanelClipX, 500);
        heroPKActorLeft.Show(false);
        heroPKActorRight.Show(false);
    }

    public bool HeroPKPageIsShow()
    {
        if (LuaInject.HasPatch("BattleUI", "HeroPKPageIsShow")) { object objRet = LuaInject.CallPatch("BattleUI", "HeroPKPageIsShow", new object[] { this }); return Convert.ToBoolean(objRet); }
        return heroPKPage.activeSelf;
    }

    /// <summary>
    /// The left name always comes from GameSystem.Heros; the right prefers
    /// BattleManager.RightBattleHero when it holds that id and falls back to GameSystem.Heros using
    /// NameTextE0. Each name is followed by the hero level formatted through the "level_" text
    /// template.
    /// </summary>
    public void SetHeroPKHeroName()
    {
        if (LuaInject.HasPatch("BattleUI", "SetHeroPKHeroName")) { object objRet = LuaInject.CallPatch("BattleUI", "SetHeroPKHeroName", new object[] { this }); ; return; }

        heroNameLeft.text = string.Format("{0} {1}", GameSystem.Heros[((HeroId)heroPKParam.heroIdLeft)].NameText, string.Format(TextManager.GetText("level_"), heroPKParam.heroLevelLeft));
        //设置兵阵右边英雄姓名
        if (BattleManager.RightBattleHero != null && BattleManager.RightBattleHero.ContainsKey((HeroId)heroPKParam.heroIdRight))
        {
            heroNameRight.text = string.Format("{0} {1}", BattleManager.RightBattleHero[(HeroId)heroPKParam.heroIdRight].NameText,
                                               string.Format(TextManager.GetText("level_"), heroPKParam.heroLevelRight));
        }
        else
        {
            heroNameRight.text = string.Format("{0} {1}", GameSystem.Heros[((HeroId)heroPKParam.heroIdRight)].NameTextE0,
                                               string.Format(TextManager.GetText("level_"), heroPKParam.heroLevelRight));
        }
    }
    /// <summary>
    /// ShowHeroPKPage的第三个参数是HeroPKParam类的对象，保存了战斗记录读取到的英雄PK数据
    /// </summary>
    /// <param name="show">If set to <c>true</c> show.</param>
    /// <param name="_heroPKParam">_hero PKParam.</param>
    public void ShowHeroPKPage(bool show, HeroPKParam _heroPKParam = null)
    {
        // Closing hides and resets the page and still notifies Lua through OnHeroPKShow(false);
        // opening needs a non-null _heroPKParam and restarts the state machine at BGMoveIn with
        // exchange index 0.
        if (LuaInject.HasPatch("BattleUI", "ShowHeroPKPage")) { object objRet = LuaInject.CallPatch("BattleUI", "ShowHeroPKPage", new object[] { this, show, _heroPKParam }); ; return; }
        titleObj.SetActive(!show);
        heroPKPage.SetActive(show);
        ResetHeroPKPage();

        if (show)
        {
            critLabelLeft.gameObject.SetActive(false);
            critLabelRight.gameObject.SetActive(false);

            // The duel runs at the player's chosen speed: time scale becomes 1 times
            // configSpeedFactor.
            Time.timeScale = 1f * BattleManager.configSpeedFactor;

            heroPKParam = _heroPKParam;
            heroPKIndex = 0;

            // Head icon ids are the hero id offset by 20000, so hero 15 uses icon 20015.
            heroIconLeft.HeadIconId = 20000 + heroPKParam.heroIdLeft;
            heroIconRight.HeadIconId = 20000 + heroPKParam.heroIdRight;
            SetHeroPKHeroName();

            heroPKState = HeroPKState.BGMoveIn;
            heroPKSpeed = Hero_PK_Move_Speed;
            heroDialogLeft.SetActive(false);
            heroDialogRight.SetActive(false);
            // One random index picks matching shout lines for both sides from "pk_shout_left_N"
            // and "pk_shout_right_N"; each template receives that side's hero name.
            int idx = RandomTool.IntRange(1, 5);
            heroDialogTextLeft.text = string.Format(TextManager.GetText(string.Format("pk_shout_left_{0}", idx)), GameSystem.Heros[(HeroId)heroPKParam.heroIdLeft].NameTextE0);
            heroDialogTextRight.text = string.Format(TextManager.GetText(string.Format("pk_shout_right_{0}", idx)), GameSystem.Heros[(HeroId)heroPKParam.heroIdRight].NameTextE0);


            heroHPBarLeft.transform.localScale = Vector3.one;
            heroHPBarRight.transform.localScale = Vector3.one;

            heroPKActorLeft.Init(heroPKParam.heroIdLeft, true);
            heroPKActorRight.Init(heroPKParam.heroIdRight, false);
            // The HP animation flag and factor are reset so nothing carries over from an earlier
            // duel.
            updateHeroPKHPBar = false;
            hpLoseFactor = 1;
            // Bars start at start HP over full HP clamped to 0..1, so 300 of 400 gives an x scale
            // of 0.75 and the label 300/400.
            float hpPercent = ClampIn0And1((float)heroPKParam.heroHPStartLeft / (float)heroPKParam.heroHPFullLeft);
            heroHPBarLeft.transform.localScale = new Vector3(hpPercent, 1, 1);
            heroHPLabelLeft.text = string.Format("{0}/{1}", heroPKParam.heroHPStartLeft, heroPKParam.heroHPFullLeft);

            hpPercent = ClampIn0And1((float)heroPKParam.heroHPStartRight / (float)heroPKParam.heroHPFullRight);
            heroHPBarRight.transform.localScale = new Vector3(hpPercent, 1, 1);
            heroHPLabelRight.text = string.Format("{0}/{1}", heroPKParam.heroHPStartRight, heroPKParam.heroHPFullRight);
        }
        Util.CallMethod("BattleLua", "OnHeroPKShow", show);
    }

    public void UpdateHeroPKPage()
    {
        if (LuaInject.HasPatch("BattleUI", "UpdateHeroPKPage")) { object objRet = LuaInject.CallPatch("BattleUI", "UpdateHeroPKPage", new object[] { this }); ; return; }
        // A per-frame state machine: BGMoveIn widens the panel, Enter walks the actors in, Shout1
        // and Shout2 show the two speech bubbles, Run and Fight repeat once per exchange up to
        // heroPKParam.pkCount, End holds the final pose and BGMoveOut narrows the panel and closes
        // the page.
        if (heroPKPage.activeSelf)
        {
            switch (heroPKState)
            {
            case HeroPKState.BGMoveIn:
                // The clip widens at 6000 units per second, so going from 1 to 720 takes about
                // 0.12 seconds of scaled time.
                pkPanelClipX += Time.deltaTime * Hero_PK_Clip_Speed;
                heroPKPagePanel.baseClipRegion = new Vector4(0, 0, pkPanelClipX, 500);
                if (pkPanelClipX >= 720)
                {
                    heroPKState = HeroPKState.Enter;
                    heroPKActorLeft.Show(true);
                    heroPKActorRight.Show(true);
                    heroPKActorLeft.PlayHeroAnim(ActorAnim.anim_name_run, true);
                    heroPKActorRight.PlayHeroAnim(ActorAnim.anim_name_run, true);
				Time.timeScale = 1f * BattleManager.configSpeedFactor;
                }
                break;
            case HeroPKState.Enter:
                HeroPKRun();
                Vector3 pos = heroPKActorLeft.transform.localPosition;
                // Entering stops once the left actor passes x -310; both actors are then snapped
                // to -310 and 310, the right one taking the left one's y and z.
                if (pos.x > -Hero_PK_Shout_Pos)
                {
                    heroPKState = HeroPKState.Shout1;
                    shoutTimer = Hero_PK_Shout_Time;
                    heroDialogLeft.SetActive(true);
                    heroPKActorLeft.PlayHeroAnim(ActorAnim.anim_name_idle, true);
                    heroPKActorRight.PlayHeroAnim(ActorAnim.anim_name_idle, true);
                    pos.x = -Hero_PK_Shout_Pos;
                    heroPKActorLeft.transform.localPosition = pos;
                    pos.x = -pos.x;
                    heroPKActorRight.transform.localPosition = pos;
                }
                break;
            case HeroPKState.Shout1:
                shoutTimer -= Time.deltaTime;
                // The right bubble appears once 0.7 of the 1 second shout time has passed; the run
                // starts when the full second is used up.
                if (shoutTimer <= 0.3f)
                {
                    heroDialogRight.SetActive(true);
                    heroPKState = HeroPKState.Shout2;
                }
                break;
            case HeroPKState.Shout2:
                shoutTimer -= Time.deltaTime;
                if (shoutTimer <= 0)
                {
                    heroPKState = HeroPKState.Run;
                    heroPKActorLeft.PlayHeroAnim(ActorAnim.anim_name_run, true);
                    heroPKActorRight.PlayHeroAnim(ActorAnim.anim_name_run, true);
                }
                break;
            case HeroPKState.Run:
                HeroPKRun();
                Vector3 heroPos = heroPKActorLeft.transform.localPosition;
                // The actors turn at 200 from the centre. Unflipped, the left actor runs right and
                // a fight begins when it is between -180 and 0, or both actors flip once it is
                // beyond 200; flipped, it runs left, flips back below -200 or fights once between
                // 0 and 180. After the shouts it starts at -310 and reaches -180 after about 0.72
                // seconds at 180 units per second.
                if (!heroPKActorLeft.FlipX)
                {
                    if (heroPos.x < 0)
                    {//攻击前，隐藏台词													
                        if (heroPos.x > -Hero_PK_Start_Pos)
                        {
                            heroPKState = HeroPKState.Fight;
                            // The fight runs at twice the walking speed, 360 units per second.
                            heroPKSpeed = Hero_PK_Move_Speed * 2;
                            heroPKActorLeft.PlayHeroAnim(ActorAnim.anim_name_attack, false);
                            heroPKActorRight.PlayHeroAnim(ActorAnim.anim_name_attack, false);
                            heroDialogLeft.SetActive(false);
                            heroDialogRight.SetActive(false);
                        }
                    }
                    else
                    {
                        if (heroPos.x > Hero_PK_Flip_Pos)
                        {
                            heroPKActorLeft.FlipX = !heroPKActorLeft.FlipX;
                            heroPKActorRight.FlipX = !heroPKActorRight.FlipX;
                        }
                    }
                }
                else
                {
                    if (heroPKActorLeft.FlipX)
                    {
                        if (heroPos.x < 0)
                        {
                            if (heroPos.x < -Hero_PK_Flip_Pos)
                            {
                                heroPKActorLeft.FlipX = !heroPKActorLeft.FlipX;
                                heroPKActorRight.FlipX = !heroPKActorRight.FlipX;
                            }
                        }
                        else
                        {
                            if (heroPos.x < Hero_PK_Start_Pos)
                            {//攻击前，隐藏台词
                                heroPKState = HeroPKState.Fight;
                                heroPKSpeed = Hero_PK_Move_Speed * 2;
                                heroPKActorLeft.PlayHeroAnim(ActorAnim.anim_name_attack, false);
                                heroPKActorRight.PlayHeroAnim(ActorAnim.anim_name_attack, false);
                                heroDialogLeft.SetActive(false);
                                heroDialogRight.SetActive(false);
                            }
                        }
                    }
                }
                break;
            case HeroPKState.Fight:
                HeroPKRun();
                Vector3 pos1 = heroPKActorLeft.transform.localPosition;
                // An exchange ends when the left actor is more than 100 past the centre in its
                // running direction. If exchanges remain it returns to Run at walking speed;
                // otherwise the index is stepped back to the last exchange so that its end HP
                // picks idle or death for each side.
                bool overPos = heroPKActorLeft.FlipX ? pos1.x < -Hero_PK_End_Pos : pos1.x > Hero_PK_End_Pos;
                if (overPos)
                {
                    heroPKIndex++;
                    if (heroPKIndex < heroPKParam.pkCount)
                    {
                        heroPKSpeed = Hero_PK_Move_Speed;
                        heroPKState = HeroPKState.Run;
                        heroPKActorLeft.PlayHeroAnim(ActorAnim.anim_name_run, true);
                        heroPKActorRight.PlayHeroAnim(ActorAnim.anim_name_run, true);
                    }
                    else
                    {
                        heroPKState = HeroPKState.End;
                        endStandTimer = Hero_PK_End_Stand_Time;
                        heroPKIndex--;
                        if (heroPKParam.heroHPEndLeft[heroPKIndex] > 0)
                            heroPKActorLeft.PlayHeroAnim(ActorAnim.anim_name_idle, true);
                        else
                            heroPKActorLeft.PlayHeroAnim(ActorAnim.anim_name_die, false);
                        if (heroPKParam.heroHPEndRight[heroPKIndex] > 0)
                            heroPKActorRight.PlayHeroAnim(ActorAnim.anim_name_idle, true);
                        else
                            heroPKActorRight.PlayHeroAnim(ActorAnim.anim_name_die, false);
                    }
                }
                // The HP animation starts once per exchange, when the left actor is within 20 of
                // the centre on its approach side. The loss is the previous exchange's end HP, or
                // the start HP for the first, minus this one's: start 500 and end 420 give 80,
                // then an end of 300 gives 120.
                if (!updateHeroPKHPBar)
                {
                    if (!heroPKActorLeft.FlipX)
                    {
                        if (pos1.x < 0 && pos1.x > -Hero_PK_Start_Update_HP_Pos)
                        {
                            updateHeroPKHPBar = true;
                            updateHeroPKHPBarStart = true;
                            hpLoseFactor = 1;
                            heroHPLoseLeft = (heroPKIndex > 0 ? heroPKParam.heroHPEndLeft[heroPKIndex - 1] : heroPKParam.heroHPStartLeft) - heroPKParam.heroHPEndLeft[heroPKIndex];
                            heroHPLoseRight = (heroPKIndex > 0 ? heroPKParam.heroHPEndRight[heroPKIndex - 1] : heroPKParam.heroHPStartRight) - heroPKParam.heroHPEndRight[heroPKIndex];
                        }
                    }
                    else
                    {
                        if (pos1.x > 0 && pos1.x < Hero_PK_Start_Update_HP_Pos)
                        {
                            updateHeroPKHPBar = true;
                            updateHeroPKHPBarStart = true;
                            hpLoseFactor = 1;
                            heroHPLoseLeft = (heroPKIndex > 0 ? heroPKParam.heroHPEndLeft[heroPKIndex - 1] : heroPKParam.heroHPStartLeft) - heroPKParam.heroHPEndLeft[heroPKIndex];
                            heroHPLoseRight = (heroPKIndex > 0 ? heroPKParam.heroHPEndRight[heroPKIndex - 1] : heroPKParam.heroHPStartRight) - heroPKParam.heroHPEndRight[heroPKIndex];
                        }
                    }
                }
                break;
            case HeroPKState.End:
                // After the 1 second stand, pauseRound is cleared on BattleManager, the actors are
                // hidden and the time scale is reapplied before the panel slides out.
                if (endStandTimer > 0)
                {
                    endStandTimer -= Time.deltaTime;
                    if (endStandTimer <= 0)
                    {
                        BattleManager.pauseRound = false;
                        heroPKState = HeroPKState.BGMoveOut;
                        heroPKActorLeft.Show(false);
                        heroPKActorRight.Show(false);
					Time.timeScale = 1f * BattleManager.configSpeedFactor;
                    }
                }
                break;
            case HeroPKState.BGMoveOut:
                // When the width falls below 1, ShowHeroPKPage(false) hides the page; the region
                // write below keeps the width at 1.
                pkPanelClipX -= Time.deltaTime * Hero_PK_Clip_Speed;
                if (pkPanelClipX < 1)
                {
                    pkPanelClipX = 1;
                    ShowHeroPKPage(false);
                }
                heroPKPagePanel.baseClipRegion = new Vector4(0, 0, pkPanelClipX, 500);
                break;
            }
        }
        // Runs even when the page is inactive, so an HP animation that has started finishes after
        // the page closes.
        if (updateHeroPKHPBar)
        {
            UpdateHeroPKHpBar();
        }
    }

    public void HeroPKRun()
    {
        if (LuaInject.HasPatch("BattleUI", "HeroPKRun")) { object objRet = LuaInject.CallPatch("BattleUI", "HeroPKRun", new object[] { this }); ; return; }
        // Each actor moves speed times deltaTime along x, right when not flipped and left when
        // flipped; at 180 units per second and 0.02 seconds per frame that is 3.6 units.
        float v = heroPKSpeed * Time.deltaTime;
        Vector3 np = heroPKActorLeft.transform.localPosition;
        np.x += heroPKActorLeft.FlipX ? -v : v;
        heroPKActorLeft.transform.localPosition = np;
        np = heroPKActorRight.transform.localPosition;
        np.x += heroPKActorRight.FlipX ? -v : v;
        heroPKActorRight.transform.localPosition = np;
    }

    public void UpdateHeroPKHpBar()
    {
        if (LuaInject.HasPatch("BattleUI", "UpdateHeroPKHpBar")) { object objRet = LuaInject.CallPatch("BattleUI", "UpdateHeroPKHpBar", new object[] { this }); ; return; }
        // The remaining loss shrinks from full to nothing as hpLoseFactor falls 4.5 per second,
        // about 0.22 seconds. Shown HP is end HP plus the remaining loss, floored: with 80 lost,
        // end HP 420 and a factor of 0.5 the label shows 460.
        hpLoseFactor -= Time.deltaTime * 4.5f;
        float loseHP = heroHPLoseLeft * hpLoseFactor;
        if (loseHP <= 0)
            loseHP = 0;
        int leftHP = Mathf.FloorToInt(heroPKParam.heroHPEndLeft[heroPKIndex] + loseHP);
        float hpPercent = ClampIn0And1((float)leftHP / (float)heroPKParam.heroHPFullLeft);
        heroHPBarLeft.transform.localScale = new Vector3(hpPercent, 1, 1);
        heroHPLabelLeft.text = string.Format("{0}/{1}", leftHP, heroPKParam.heroHPFullLeft);

        float loseHPRight = heroHPLoseRight * hpLoseFactor;
        if (loseHPRight <= 0)
            loseHPRight = 0;
        int rightHP = Mathf.FloorToInt(heroPKParam.heroHPEndRight[heroPKIndex] + loseHPRight);
        hpPercent = ClampIn0And1((float)rightHP / (float)heroPKParam.heroHPFullRight);
        heroHPBarRight.transform.localScale = new Vector3(hpPercent, 1, 1);
        heroHPLabelRight.text = string.Format("{0}/{1}", Mathf.FloorToInt(rightHP), heroPKParam.heroHPFullRight);

        // Stops the animation only when both sides' remaining loss has reached zero.
        if (loseHP <= 0 && loseHPRight <= 0)
            updateHeroPKHPBar = false;

        // On the first frame of each exchange the floating damage labels are filled and their
        // position and scale tweens restarted, then the flag is cleared so they show once. With
        // the left actor flipped the left side's damage goes on the left label; otherwise the two
        // labels are swapped.
        if (updateHeroPKHPBarStart)
        {
            UILabel labelLeft;
            UILabel labelRight;
            if (heroPKActorLeft.FlipX)
            {
                labelLeft = critLabelLeft;
                labelRight = critLabelRight;
            }
            else
            {
                labelLeft = critLabelRight;
                labelRight = critLabelLeft;
            }
            bool crit = heroPKParam.heroCritLeft[heroPKIndex];
            labelLeft.gameObject.SetActive(true);
            // A critical hit prefixes the localized "crit" text to the loss, otherwise only the
            // minus sign and the loss are shown, as in -80.
            if (crit)
                labelLeft.text = string.Format("{0} -{1}", TextManager.GetText("crit"), heroHPLoseLeft);
            else
                labelLeft.text = string.Format("-{0}", heroHPLoseLeft);
            TweenPosition tPos = labelLeft.GetComponent<TweenPosition>();
            tPos.ResetToBeginning();
            tPos.PlayForward();
            TweenScale tScale = labelLeft.GetComponent<TweenScale>();
            tScale.ResetToBeginning();
            tScale.PlayForward();

            crit = heroPKParam.heroCritRight[heroPKIndex];
            labelRight.gameObject.SetActive(true);
            if (crit)
                labelRight.text = string.Format("{0} -{1}", TextManager.GetText("crit"), heroHPLoseRight);
            else
                labelRight.text = string.Format("-{0}", heroHPLoseRight);
            tPos = labelRight.GetComponent<TweenPosition>();
            tPos.ResetToBeginning();
            tPos.PlayForward();
            tScale = labelRight.GetComponent<TweenScale>();
            tScale.ResetToBeginning();
            tScale.PlayForward();

            updateHeroPKHPBarStart = false;
        }
    }

    // Return a valid 0-1 number
    public float ClampIn0And1(float f)
    {
        if (LuaInject.HasPatch("BattleUI", "ClampIn0And1")) { object objRet = LuaInject.CallPatch("BattleUI", "ClampIn0And1", new object[] { this, f }); return Convert.ToSingle(objRet); }
        // Values inside 0..1 pass through unchanged; 1.2 becomes 1 and -0.1 becomes 0.
        if (f < 0)
        {
            f = 0;
        }
        else if (f > 1)
        {
            f = 1;
        }
        return f;
    }
    #endregion //英雄PK

    #region    ------------------------------------------战斗结果，战报，奖励

    /// <summary>
    /// 显示战斗界面，显示战报
    /// </summary>
    /// <param name="flow">流程</param>
    public void ShowBattlePage(BattlePageFlow flow)
    {
        // Records the flow on BattleField.BattleFlow, which ButtonLogExpandOnClick reads. Battle
        // hides the three result titles and the result buttons while keeping the result page
        // active; Result shows the buttons with reward visible and statistics hidden and asks Lua
        // to refresh statistics; End only hides the buttons.
        if (LuaInject.HasPatch("BattleUI", "ShowBattlePage")) { object objRet = LuaInject.CallPatch("BattleUI", "ShowBattlePage", new object[] { this, flow }); ; return; }
        BattleField.BattleFlow = flow;
        switch (flow)
        {
        case BattlePageFlow.Battle:
            winTitle.gameObject.SetActive(false);
            tieTitle.gameObject.SetActive(false);
            failTitle.gameObject.SetActive(false);
            resultPage.SetActive(true);
            resultButtons.SetActive(false);
            break;
        case BattlePageFlow.Result:
            resultButtons.SetActive(true);
            buttonShowResult.SetActive(false);
            buttonStatistics.SetActive(false);
            buttonReward.SetActive(true);
            Util.CallMethod("BattleLua", "RefreshStatistics");
            break;
        case BattlePageFlow.End:
            resultButtons.SetActive(false);
            break;
        default:
            break;
        }
    }

    public IEnumerator ShowResultTitle()
    {
        // Fades the title mask in over 1 second from alpha 0, waits 0.8 scaled seconds, then shows
        // the Spine title for BattleManager.battleResult: 1 is a win, -1 a loss and any other
        // value a tie. Outside the tutorial, win music starts after 0.7 seconds, and the loss
        // music serves both loss and tie.
        if (LuaInject.HasPatch("BattleUI", "ShowResultTitle")) { object objRet = LuaInject.CallPatch("BattleUI", "ShowResultTitle", new object[] { this }); yield return objRet; yield break; }
		titleMask.gameObject.SetActive (true);
		TweenAlpha tAlpha = TweenAlpha.Begin(titleMask.gameObject, 1f, 1f, 0);
		tAlpha.from = 0;
        yield return new WaitForSeconds(0.8f);
        GameObject title;
        if (BattleManager.battleResult == 1)
        {
            if (BattleManager.BattleType != BattleType.Tutorial)
            {
                StartCoroutine (SoundSystem.Instance.PlayBgmBattleWinDelay (0.7f));
            }
            winTitle.gameObject.SetActive(true);
            tieTitle.gameObject.SetActive(false);
            failTitle.gameObject.SetActive(false);
            // The Complete handler is added only when the skeleton has an animation state; the
            // handler removes itself, so it runs once per title.
            if (winTitle.AnimationState != null)
            {
                winTitle.AnimationState.SetAnimation(0, "AnimStart", false);
                winTitle.AnimationState.Complete += WinTitleAnimFinish;
                title = winTitle.gameObject;
            }
        }
        else if (BattleManager.battleResult == -1)
        {
            if (BattleManager.BattleType != BattleType.Tutorial)
            {
                StartCoroutine (SoundSystem.Instance.PlayBgmBattleLoseDelay (0.7f));
            }
            winTitle.gameObject.SetActive(false);
            tieTitle.gameObject.SetActive(false);
            failTitle.gameObject.SetActive(true);
            if (failTitle.AnimationState != null)
            {
                failTitle.AnimationState.SetAnimation(0, "AnimStart", false);
                failTitle.AnimationState.Complete += FailTitleAnimFinish;
                title = failTitle.gameObject;
            }
        }
        else
        {
            if (BattleManager.BattleType != BattleType.Tutorial)
            {
                StartCoroutine (SoundSystem.Instance.PlayBgmBattleLoseDelay (0.7f));
            }
            winTitle.gameObject.SetActive(false);
            tieTitle.gameObject.SetActive(true);
            failTitle.gameObject.SetActive(false);
            if (tieTitle.AnimationState != null)
            {
                tieTitle.AnimationState.SetAnimation(0, "AnimStart", false);
                tieTitle.AnimationState.Complete += TieTitleAnimFinish;
                title = tieTitle.gameObject;
            }
        }
        //解决战斗结束战报字样显示的偏移
        CoroutineTool.DoCoroutine(RefreshBattleMessagePos(), null);    
        // Lua is notified right after the report position coroutine starts, without waiting for
        // it.
        Util.CallMethod("BattleLua", "OnShowResultTitle");
    }

    public IEnumerator RefreshBattleMessagePos()
    {
        if (LuaInject.HasPatch("BattleUI", "RefreshBattleMessagePos")) { object objRet = LuaInject.CallPatch("BattleUI", "RefreshBattleMessagePos", new object[] { this }); yield return objRet; yield break; }
        // Pins the report to its bottom edge 0.1 seconds later, so the view rests on the last
        // lines, including the finish message.
        yield return new WaitForSeconds(0.1F);
        battleMsgScrollView.contentPivot = UIWidget.Pivot.Bottom;
        battleMsgScrollView.ResetPosition();
    }

    /// <summary>
    /// 战斗胜利后titile动画的效果，49帧
    /// </summary>
    public void ShowResultTitleFX(GameObject titleObj)
    {
        if (LuaInject.HasPatch("BattleUI", "ShowResultTitleFX")) { object objRet = LuaInject.CallPatch("BattleUI", "ShowResultTitleFX", new object[] { this, titleObj }); ; return; }
        // Every result first scales from 0.2 to 1 in 0.3 seconds. A win then rises from y 170 to
        // CAMERA_Height_Max, 400, over 1 second after a 0.4 second delay and sends
        // "WinTitlePosFinish" to this object when done; a loss drops from 450 to 390 over 1.5
        // seconds; a tie does not move.
        TweenScale tScale = TweenScale.Begin(titleObj, 0.3f, Vector3.one);
        tScale.from = new Vector3(0.2f, 0.2f);
        if (BattleManager.battleResult == 1)
        {
            TweenPosition tPosition = TweenPosition.Begin(titleObj, 1f, new Vector3(0, CAMERA_Height_Max, 0));
            tPosition.from = new Vector3(0, 170, 0);
            tPosition.delay = 0.4f;
            tPosition.eventReceiver = this.gameObject;
            tPosition.callWhenFinished = "WinTitlePosFinish";
        }
        else if (BattleManager.battleResult == -1)
        {
            TweenPosition tPosition = TweenPosition.Begin(titleObj, 1.5f, new Vector3(0, 390, 0));
            tPosition.from = new Vector3(0, 450, 0);
        }
        else
        {
        }
    }

    public void WinTitleAnimFinish(TrackEntry tEntry)
    {
        if (LuaInject.HasPatch("BattleUI", "WinTitleAnimFinish")) { object objRet = LuaInject.CallPatch("BattleUI", "WinTitleAnimFinish", new object[] { this, tEntry }); ; return; }
        // Swaps the one-shot "AnimStart" for the looping "AnimLoop" on track 0, then tells Lua the
        // win title has finished its entrance.
        winTitle.AnimationState.Complete -= WinTitleAnimFinish;
        winTitle.AnimationState.SetAnimation(0, "AnimLoop", true);
        Util.CallMethod("BattleLua", "WinTitleFXFinish");
    }

    public void TieTitleAnimFinish(TrackEntry tEntry)
    {
        if (LuaInject.HasPatch("BattleUI", "TieTitleAnimFinish")) { object objRet = LuaInject.CallPatch("BattleUI", "TieTitleAnimFinish", new object[] { this, tEntry }); ; return; }
        // Same as the win handler without the Lua call.
        tieTitle.AnimationState.Complete -= TieTitleAnimFinish;
        tieTitle.AnimationState.SetAnimation(0, "AnimLoop", true);
    }

    public void FailTitleAnimFinish(TrackEntry tEntry)
    {
        if (LuaInject.HasPatch("BattleUI", "FailTitleAnimFinish")) { object objRet = LuaInject.CallPatch("BattleUI", "FailTitleAnimFinish", new object[] { this, tEntry }); ; return; }
        // Same as the win handler without the Lua call.
        failTitle.AnimationState.Complete -= FailTitleAnimFinish;
        failTitle.AnimationState.SetAnimation(0, "AnimLoop", true);
    }

    public void ButtonLogExpandOnClick()
    {
        if (LuaInject.HasPatch("BattleUI", "ButtonLogExpandOnClick")) { object objRet = LuaInject.CallPatch("BattleUI", "ButtonLogExpandOnClick", new object[] { this }); ; return; }
        SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
        TweenScale tScale = logRegionCtrl.GetComponent<TweenScale>();
        // The tween's current target tells the state: a to.y of 1.83 means the log is expanded, so
        // it collapses back to 1; otherwise it expands to 1.83 vertically. The test compares the
        // exact literal assigned in both branches and in DefaultShowTroopOrBattleLog.
        if (tScale.to.y == 1.83f)
        {
            tScale.from = new Vector3(1, 1.83f, 1);
            tScale.to = new Vector3(1, 1, 1);
            // The switch buttons return on collapse except in the Result flow, and are hidden
            // while the log is expanded; the arrow sprite flips to match.
            if (BattleField.BattleFlow != BattlePageFlow.Result)
            {
                buttonsSwitchTroopOrBattleLog.SetActive(true);
            }
            buttonArrow.flip = UIBasicSprite.Flip.Nothing;
        }
        else
        {
            tScale.from = new Vector3(1, 1, 1);
            tScale.to = new Vector3(1, 1.83f, 1);
            buttonsSwitchTroopOrBattleLog.SetActive(false);
            buttonArrow.flip = UIBasicSprite.Flip.Vertically;
        }
        tScale.enabled = true;
        tScale.PlayForward();
    }

    public void BeStrongerOnClick()
    {
        if (LuaInject.HasPatch("BattleUI", "BeStrongerOnClick")) { object objRet = LuaInject.CallPatch("BattleUI", "BeStrongerOnClick", new object[] { this }); ; return; }
        SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
        // Slides the fail region from x 0 to -720 by enabling its tween.
        failRegionTweenPos.from = Vector3.zero;
        failRegionTweenPos.to = new Vector3(-720, 0, 0);
        failRegionTweenPos.enabled = true;
    }

    #endregion //战斗结果，战报，奖励

    #region    ------------------------------------------战报，奖励界面更新
    public void UpdateRoundLabel(int roundIndex)
    {
        if (LuaInject.HasPatch("BattleUI", "UpdateRoundLabel")) { object objRet = LuaInject.CallPatch("BattleUI", "UpdateRoundLabel", new object[] { this, roundIndex }); ; return; }
        // roundIndex is zero-based: index 2 shows round 3, as a plain number in overseas builds
        // and through BattleManager.NumToChineseNum otherwise.
        if (BaseNetworkManager.IsOverSeaBuild())
        {
            roundLabel.text = string.Format(TextManager.GetText("round_num"), roundIndex + 1);
        }
        else
        {
            roundLabel.text = string.Format(TextManager.GetText("round_num"), BattleManager.NumToChineseNum(roundIndex + 1));
        }
    }

    public void ResetMessageText()
    {
        if (LuaInject.HasPatch("BattleUI", "ResetMessageText")) { object objRet = LuaInject.CallPatch("BattleUI", "ResetMessageText", new object[] { this }); ; return; }
        // Unlike ResetBattleMessage, which empties the label, this shows the "battle_prompt" text
        // behind an NGUI color tag built from BattleManager.common_color. Both pin the view to the
        // top and turn auto-scroll back on.
        battleMessageText.text = string.Format("[{0}]{1}", BattleManager.common_color, LocalizationTool.GetText("battle_prompt"));
        battleMsgScrollView.contentPivot = UIWidget.Pivot.Top;
        battleMsgScrollView.ResetPosition();
        battleMsgAutoScroll = true;
    }
    public void BattleFinishForUI()
    {
        if (LuaInject.HasPatch("BattleUI", "BattleFinishForUI")) { object objRet = LuaInject.CallPatch("BattleUI", "BattleFinishForUI", new object[] { this }); ; return; }
        ShowSkipButton(false);
        // The finish line goes into the shared BattleManager.strBuilder, not only the label, so
        // any later refresh keeps it.
        BattleManager.strBuilder.Append(string.Format("\n{0}", LocalizationTool.GetText("battle_finish")));
        RefreshBattleMessage();
        SoundSystem.Instance.StopBgmBattle();
        StartCoroutine(ShowResultTitle());
        buttonLogExpand.SetActive(true);
        // ShowResult runs after the title coroutine has started, sliding the bottom panel to the
        // result position while the title animates.
        ShowResult();
    }

    public void PopResultTitle()
    {
        if (LuaInject.HasPatch("BattleUI", "PopResultTitle")) { object objRet = LuaInject.CallPatch("BattleUI", "PopResultTitle", new object[] { this }); ; return; }
        // Replays only the result title, without touching the report or the panels.
        StartCoroutine(ShowResultTitle());
    }

    public void ResetBattleMessage()
    {
        if (LuaInject.HasPatch("BattleUI", "ResetBattleMessage")) { object objRet = LuaInject.CallPatch("BattleUI", "ResetBattleMessage", new object[] { this }); ; return; }
        battleMessageText.text = string.Empty;     
        battleMsgScrollView.contentPivot = UIWidget.Pivot.Top;
        battleMsgScrollView.ResetPosition();
        battleMsgAutoScroll = true;
    }

    public void RefreshBattleMessage()
    {
        if (LuaInject.HasPatch("BattleUI", "RefreshBattleMessage")) { object objRet = LuaInject.CallPatch("BattleUI", "RefreshBattleMessage", new object[] { this }); ; return; }
        // Copies the whole shared builder into the label. With auto-scroll on, the view is pivoted
        // to its bottom only when the text can scroll, so short reports stay top-aligned;
        // ResetPosition then applies the pivot.
        battleMessageText.text = BattleManager.strBuilder.ToString();
        if (battleMsgAutoScroll)
        {
            if (battleMsgScrollView.shouldMoveVertically)
            {
                battleMsgScrollView.contentPivot = UIWidget.Pivot.Bottom;
            }
            battleMsgScrollView.ResetPosition();
        }
    }

    public void BattleMsgDraggerOnDrag(GameObject go, bool press)
    {
        if (LuaInject.HasPatch("BattleUI", "BattleMsgDraggerOnDrag")) { object objRet = LuaInject.CallPatch("BattleUI", "BattleMsgDraggerOnDrag", new object[] { this, go, press }); ; return; }
        // Bound to onPress in Awake, so press is true on touch down and false on release. Negative
        // ids, which NGUI uses for mouse buttons, count as 0, and only the first touch is handled.
        int touchID = UICamera.currentTouchID;
        if (touchID < 0)
        {
            touchID = 0;
        }
        if (touchID < 1)
        {
            if (press)
            {
                pressPos = UICamera.lastEventPosition;
            }
            else
            {
                // On release over a scrollable report, a finger that ended lower than it started
                // turns auto-scroll off; otherwise auto-scroll turns back on if the view reports
                // it is at its bottom.
                if (battleMsgScrollView.shouldMoveVertically)
                {
                    if ((UICamera.lastEventPosition - pressPos).y < 0)
                    {
                        battleMsgAutoScroll = false;
                    }
                    else if (battleMsgScrollView.arriveBottom)
                    {
                        battleMsgAutoScroll = true;
                    }
                }
            }
        }
    }
    #endregion //战报，奖励界面更新

    #region    ------------------------------------------战报，奖励界面按钮

    //是否显示跳过战斗按钮
    public void ShowSkipButton(bool show = true)
    {
        if (LuaInject.HasPatch("BattleUI", "ShowSkipButton")) { object objRet = LuaInject.CallPatch("BattleUI", "ShowSkipButton", new object[] { this, show }); ; return; }
        // Both skip buttons, one per bottom view, switch together; SkipButtonHasShowed reads only
        // the troop one.
        buttonSkipBattleForTroops.SetActive(show);
        buttonSkipBattleForBattleLog.SetActive(show);
    }

    public bool SkipButtonHasShowed()
    {
        if (LuaInject.HasPatch("BattleUI", "SkipButtonHasShowed")) { object objRet = LuaInject.CallPatch("BattleUI", "SkipButtonHasShowed", new object[] { this }); return Convert.ToBoolean(objRet); }
        return buttonSkipBattleForTroops.activeSelf;
    }

    public void RefreshButtons(bool showStart, bool showQuit)
    {
        if (LuaInject.HasPatch("BattleUI", "RefreshButtons")) { object objRet = LuaInject.CallPatch("BattleUI", "RefreshButtons", new object[] { this, showStart, showQuit }); ; return; }
        // The start and troop detail buttons are the opposite of the titles and switch buttons, as
        // in Show; the quit button is set on its own.
        buttonStartBattle.SetActive(showStart);
        buttonShowTroopDetail.SetActive(showStart);
        troopTitle.SetActive(!showStart);
        messageTitle.SetActive(!showStart);
        buttonsSwitchTroopOrBattleLog.SetActive(!showStart);
        buttonQuitBattle.SetActive(showQuit);
    }

    public void StartBattleOnClick()
    {
        if (LuaInject.HasPatch("BattleUI", "StartBattleOnClick")) { object objRet = LuaInject.CallPatch("BattleUI", "StartBattleOnClick", new object[] { this }); ; return; }

        SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
        Util.CallMethod("BattleLua", "StartBattleOnClick", BattleManager.BattleType);
    }

    public void QuitBattleOnClick()
    {
        if (LuaInject.HasPatch("BattleUI", "QuitBattleOnClick")) { object objRet = LuaInject.CallPatch("BattleUI", "QuitBattleOnClick", new object[] { this }); ; return; }

        SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
        Util.CallMethod("BattleLua", "OnQuitBattle", BattleManager.BattleType);
        // After Lua handles the quit, all three result titles are hidden.
        ResetTitle();
    }

    public void ButtonBattleLogOnClick()
    {
        if (LuaInject.HasPatch("BattleUI", "ButtonBattleLogOnClick")) { object objRet = LuaInject.CallPatch("BattleUI", "ButtonBattleLogOnClick", new object[] { this }); ; return; }
        SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
        // Slides the bottom panel from x -720 to 0 and shows the statistics button in place of the
        // reward button; ButtonStatisticsOnClick does the reverse.
        buttonStatistics.SetActive(true);
        buttonReward.SetActive(false);
        SwitchBottomPanel(-720, 0);
    }

    public void ButtonStatisticsOnClick()
    {
        if (LuaInject.HasPatch("BattleUI", "ButtonStatisticsOnClick")) { object objRet = LuaInject.CallPatch("BattleUI", "ButtonStatisticsOnClick", new object[] { this }); ; return; }
        SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
        buttonStatistics.SetActive(false);
        buttonReward.SetActive(true);
        SwitchBottomPanel(0, -720);
    }

    public void SwitchBottomPanel(float fromX, float toX)
    {
        if (LuaInject.HasPatch("BattleUI", "SwitchBottomPanel")) { object objRet = LuaInject.CallPatch("BattleUI", "SwitchBottomPanel", new object[] { this, fromX, toX }); ; return; }
        // Restarts the shared bottom tween from fromX to toX in 0.2 seconds, keeping the current
        // y. The positions used in this class are 720 for troops, 0 for the log and -720 for the
        // result panel.
        bottomSwitchTweenPos.enabled = true;
        bottomSwitchTweenPos.ResetToBeginning();
        bottomSwitchTweenPos.from = new Vector3(fromX, bottomSwitchTweenPos.transform.localPosition.y, 0);
        bottomSwitchTweenPos.to = new Vector3(toX, bottomSwitchTweenPos.transform.localPosition.y, 0);
        bottomSwitchTweenPos.duration = 0.2f;
        bottomSwitchTweenPos.PlayForward();
    }

    public void ShowBattleLogOnClick()
    {
        if (LuaInject.HasPatch("BattleUI", "ShowBattleLogOnClick")) { object objRet = LuaInject.CallPatch("BattleUI", "ShowBattleLogOnClick", new object[] { this }); ; return; }
        SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
        battleLogPanel.SetActive(true);
    }


    public void BattleLogCloseOnClick()
    {
        if (LuaInject.HasPatch("BattleUI", "BattleLogCloseOnClick")) { object objRet = LuaInject.CallPatch("BattleUI", "BattleLogCloseOnClick", new object[] { this }); ; return; }
        SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
        battleLogPanel.SetActive(false);
    }

    public void BattleResultOnClick()
    {
        if (LuaInject.HasPatch("BattleUI", "BattleResultOnClick")) { object objRet = LuaInject.CallPatch("BattleUI", "BattleResultOnClick", new object[] { this }); ; return; }
        SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
        // Moves the result page to the End flow, which hides the result buttons.
        ShowBattlePage(BattlePageFlow.End);
    }

    public void SkipBattleOnClick()
    {
        if (LuaInject.HasPatch("BattleUI", "SkipBattleOnClick")) { object objRet = LuaInject.CallPatch("BattleUI", "SkipBattleOnClick", new object[] { this }); ; return; }
        SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
        // The duel page closes first, which also tells Lua it has hidden, before Lua is told to
        // skip.
        ShowHeroPKPage(false);
        ShowSkipButton(false);
        Util.CallMethod("BattleLua", "SkipBattleOnClick", BattleManager.BattleType);
    }

    public void SpeedButtonOnClick()
    {
        if (LuaInject.HasPatch("BattleUI", "SpeedButtonOnClick")) { object objRet = LuaInject.CallPatch("BattleUI", "SpeedButtonOnClick", new object[] { this }); ; return; }
        SoundSystem.Instance.PlayUISFX("sfx_button_press", false);

        Camera.main.backgroundColor = Color.black;

		// The visible icon records the state: speedUpIcon shown means normal speed. Dividing out
		// the old factor before multiplying in the new one keeps any other scaling in
		// Time.timeScale: from 1 with factor 1, speeding up gives 1.8, or 1.3 in the tutorial, and
		// slowing down divides 1.8 by 1.8 and multiplies by 1, back to 1.
		if (speedUpIcon.activeSelf) 
		{
			Time.timeScale /= BattleManager.configSpeedFactor;
			if (BattleManager.BattleType == BattleType.Tutorial) 
			{
				BattleManager.configSpeedFactor = 1.3f;
			}
			else
			{
				BattleManager.configSpeedFactor = 1.8f;
			}
			Time.timeScale *= BattleManager.configSpeedFactor;
			speedUpIcon.SetActive (false);
			speedDownIcon.SetActive (true);
		} 
		else 
		{
			Time.timeScale /= BattleManager.configSpeedFactor;
			BattleManager.configSpeedFactor = 1.0f;
			Time.timeScale *= BattleManager.configSpeedFactor;
			speedUpIcon.SetActive (true);
			speedDownIcon.SetActive (false);            
		}


    }

    public void ShowResult()
    {
        if (LuaInject.HasPatch("BattleUI", "ShowResult")) { object objRet = LuaInject.CallPatch("BattleUI", "ShowResult", new object[] { this }); ; return; }
        // Hides the switch and skip buttons, then slides from wherever the bottom panel is to x
        // -720 and lets Lua fill the result.
        buttonsSwitchTroopOrBattleLog.SetActive(false);
        ShowSkipButton(false);
        SwitchBottomPanel(bottomSwitchTweenPos.transform.localPosition.x, -720f);
        Util.CallMethod("BattleLua", "ShowResult");
    }

    public void BattleHelpOnClick()
    {
        if (LuaInject.HasPatch("BattleUI", "BattleHelpOnClick")) { object objRet = LuaInject.CallPatch("BattleUI", "BattleHelpOnClick", new object[] { this }); ; return; }
        SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
        UISystem.ShowHelpTipDialog(LocalizationTool.GetText("help_tip_fight"), LocalizationTool.GetText("help_title_fight"));
    }
    #endregion //战报，奖励界面按钮

    #region    ------------------------------------------战场相机
    public void ButtonGlobalLightAnglePlusOnClick()
    {
        if (LuaInject.HasPatch("BattleUI", "ButtonGlobalLightAnglePlusOnClick")) { object objRet = LuaInject.CallPatch("BattleUI", "ButtonGlobalLightAnglePlusOnClick", new object[] { this }); ; return; }
        SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
    }

    public void ButtonGlobalLightAngleMinusOnClick()
    {
        if (LuaInject.HasPatch("BattleUI", "ButtonGlobalLightAngleMinusOnClick")) { object objRet = LuaInject.CallPatch("BattleUI", "ButtonGlobalLightAngleMinusOnClick", new object[] { this }); ; return; }
        SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
    }

    public void BattleFieldOnDrag(GameObject obj, Vector2 delta)
    {
        if (LuaInject.HasPatch("BattleUI", "BattleFieldOnDrag")) { object objRet = LuaInject.CallPatch("BattleUI", "BattleFieldOnDrag", new object[] { this, obj, delta }); ; return; }
        // Ignored until the intro sweep finishes. Horizontal and vertical movement combine as
        // delta.x - delta.y scaled by a tenth, so a drag of (30, -10) changes the angle by +4
        // degrees, toward -25.
        if (initCameraFXFinished)
        {
            float offset = delta.x - delta.y;
            UpdateCameraAngle(offset / 10f);
        }
    }

    public void BattleFieldOnDragStart(GameObject obj)
    {
        if (LuaInject.HasPatch("BattleUI", "BattleFieldOnDragStart")) { object objRet = LuaInject.CallPatch("BattleUI", "BattleFieldOnDragStart", new object[] { this, obj }); ; return; }
        // Each drag starts in angle mode, so drags tilt the camera rather than change the FOV.
        isHorizontalDrag = false;
    }

    public void BattleFieldOnDoubleClick(GameObject obj)
    {
        if (LuaInject.HasPatch("BattleUI", "BattleFieldOnDoubleClick")) { object objRet = LuaInject.CallPatch("BattleUI", "BattleFieldOnDoubleClick", new object[] { this, obj }); ; return; }
    }

    public void UpdateCameraAngle(float delta)
    {
        if (LuaInject.HasPatch("BattleUI", "UpdateCameraAngle")) { object objRet = LuaInject.CallPatch("BattleUI", "UpdateCameraAngle", new object[] { this, delta }); ; return; }
        // In FOV mode delta is subtracted from the field of view, clamped to 60..90. In angle mode
        // it is added to cameraAngle and either branch ends in SetCameraAngle and the debug angle
        // label.
        if (isHorizontalDrag)
        {
            camera3D.fieldOfView -= delta;
            if (camera3D.fieldOfView < CAMERA_FOV_MIN)
            {
                camera3D.fieldOfView = CAMERA_FOV_MIN;
            }
            else if (camera3D.fieldOfView > CAMERA_FOV_MAX)
            {
                camera3D.fieldOfView = CAMERA_FOV_MAX;
            }
            fovText.text = string.Format("fov: {0:0.00}", camera3D.fieldOfView);
        }
        else
        {
            cameraAngle += delta;
            // During the intro the angle is clamped to -35..-15 and both FOV and height follow it,
            // from FOV 60 and y -100 at -15 to FOV 90 and y -300 at -35. Afterwards the range is
            // -45..-25 and only the height follows, from y -200 at -25 to -400 at -45.
            if (!initCameraFXFinished)
            {
                if (cameraAngle < CAMERA_ANGLE_CUT_SCENE_MIN_FOR_CODE)
                {
                    cameraAngle = CAMERA_ANGLE_CUT_SCENE_MIN_FOR_CODE;
                }
                else if (cameraAngle > CAMERA_ANGLE_CUT_SCENE_MAX_FOR_CODE)
                {
                    cameraAngle = CAMERA_ANGLE_CUT_SCENE_MAX_FOR_CODE;
                }
                // Both interpolations divide by CAMERA_ANGLE_MAX - CAMERA_ANGLE_MIN, which is 20;
                // at -25 the FOV is 60 + 30 × 10 / 20 = 75.
                fov = CAMERA_FOV_MIN + (CAMERA_FOV_MAX - CAMERA_FOV_MIN) * (-cameraAngle - CAMERA_ANGLE_CUT_SCENE_MIN) / (CAMERA_ANGLE_MAX - CAMERA_ANGLE_MIN);
                camera3D.fieldOfView = fov;
                fovText.text = string.Format("fov: {0:0.00}", camera3D.fieldOfView);
                Vector3 camPos = camera3D.transform.localPosition;
                camPos.y = -CAMERA_Height_Min - (CAMERA_Height_Max - CAMERA_Height_Min) * (-cameraAngle - CAMERA_ANGLE_MIN) / (CAMERA_ANGLE_MAX - CAMERA_ANGLE_MIN);
                camera3D.transform.localPosition = camPos;
            }
            else
            {
                if (cameraAngle < CAMERA_ANGLE_MIN_FOR_CODE)
                {
                    cameraAngle = CAMERA_ANGLE_MIN_FOR_CODE;
                }
                else if (cameraAngle > CAMERA_ANGLE_MAX_FOR_CODE)
                {
                    cameraAngle = CAMERA_ANGLE_MAX_FOR_CODE;
                }
                Vector3 camPos = camera3D.transform.localPosition;
                camPos.y = -CAMERA_Height_Min - (CAMERA_Height_Max - CAMERA_Height_Min) * (-cameraAngle - CAMERA_ANGLE_MIN) / (CAMERA_ANGLE_MAX - CAMERA_ANGLE_MIN);
                camera3D.transform.localPosition = camPos;
            }
            SetCameraAngle(cameraAngle);
            angleText.text = string.Format("angle: {0:0.00}", -cameraAngle);
        }
    }

    public void SetCameraAngle(float cameraAngle)
    {
        if (LuaInject.HasPatch("BattleUI", "SetCameraAngle")) { object objRet = LuaInject.CallPatch("BattleUI", "SetCameraAngle", new object[] { this, cameraAngle }); ; return; }
        // The battlefield is rotated by the angle about X, and cameraQuaternion is left holding
        // the opposite rotation, which soldiers and arrows receive through their billboard calls.
        // Either manager may be absent and is then skipped.
        cameraQuaternion = Quaternion.Euler(cameraAngle, 0, 0);
        battleField3D.transform.localRotation = cameraQuaternion;
        cameraQuaternion = Quaternion.Euler(-cameraAngle, 0, 0);
        if (BattleField.Instance != null)
        {
            BattleField.Instance.KeepSoldiersBillBoard(cameraQuaternion);
        }
        if (ArrowManager.Instance != null)
        {
            ArrowManager.Instance.KeepArrowsBillBoard(cameraQuaternion);
        }
    }

    public void KeepBillBoard(Transform trans)
    {
        if (LuaInject.HasPatch("BattleUI", "KeepBillBoard")) { object objRet = LuaInject.CallPatch("BattleUI", "KeepBillBoard", new object[] { this, trans }); ; return; }
        // Applies the stored counter-rotation to one transform, as set by the last SetCameraAngle
        // call.
        trans.localRotation = cameraQuaternion;
    }
    #endregion //战场相机
    #endregion


    public const float Slow_Motion_Slow_Factor = 1.0f;
    public const float Slow_Motion_Fast_Factor = 1.0f;
    /// <summary>
    /// Positive angles are tilt magnitudes used in the FOV and height formulas; CAMERA_ANGLE_MIN
    /// and CAMERA_ANGLE_MAX also give their shared divisor of 20.
    /// </summary>
    public const float CAMERA_ANGLE_CUT_SCENE_MIN = 15f;
    public const float CAMERA_ANGLE_MIN = 25f;
    public const float CAMERA_ANGLE_MAX = 45f;
    public const float CAMERA_ANGLE_DEFAULT = 35f;

    /// <summary>
    /// The _FOR_CODE values are the negated angles cameraAngle actually holds: -35..-15 during the
    /// intro sweep and -45..-25 for user drags.
    /// </summary>
    public const float CAMERA_ANGLE_DEFAULT_FOR_CODE = -35f;
    public const float CAMERA_ANGLE_CUT_SCENE_MAX_FOR_CODE = -15f;
    public const float CAMERA_ANGLE_CUT_SCENE_MIN_FOR_CODE = -35f;
    public const float CAMERA_ANGLE_MAX_FOR_CODE = -25f;
    public const float CAMERA_ANGLE_MIN_FOR_CODE = -45f;

    /// <summary>
    /// Heights become camera y as negatives, from -200 at an angle of -25 to -400 at -45.
    /// </summary>
    public const float CAMERA_Height_Min = 200;
    public const float CAMERA_Height_Max = 400;
    public const float CAMERA_FX_SPEED = 20;  //开战相机拉伸速度
    /// <summary>
    /// FOV bounds for both the intro interpolation and the FOV-mode clamp.
    /// </summary>
    public const float CAMERA_FOV_MIN = 60f;
    public const float CAMERA_FOV_MAX = 90f;


    public const float Hero_PK_Clip_Speed = 6000f;      //英雄pk条出入场速度
    public const float Hero_PK_Move_Speed = 180f;      //英雄pk行走速度
    public const float Hero_PK_Start_Pos = 180f;		//动画起始位置
    public const float Hero_PK_Flip_Pos = 200f;			//角色翻转位置
    public const float Hero_PK_End_Pos = 100f;			//导致其中一方死亡的动画帧位置
    public const float Hero_PK_Start_Update_HP_Pos = 20f;  //开始更新血量的动画位置
    public const float Hero_PK_Shout_Pos = 310f;        //开始台词位置
    public const float Hero_PK_Shout_Time = 1f;         //台词时间
    public const float Hero_PK_End_Stand_Time = 1f;     //行走完站立时间（显示伤害信息） 	

    public static BattleUI instance;    //静态化，支持lua
    public UILabel roundLabel;		//战斗轮数

    //战斗结果页面
    // 图片显示
    public GameObject resultPage;
    public GameObject resultButtons;
    public SkeletonAnimation winTitle;
    public SkeletonAnimation tieTitle;
    public SkeletonAnimation failTitle;
    public UISprite titleMask;

    public TweenPosition failRegionTweenPos;

    public GameObject[] rewardItems;
    public UISprite[] rewardIcons;
    public UILabel[] rewardLabels;

    public GameObject noGainSubCity;
    public GameObject gainSubCity;
    public UISprite subCityImage;
    public UISprite subCityResIcon;
    public GameObject subCityResBar;
    public UILabel subCityResNumLabel;

    public GameObject subCityObj;
    public GameObject soulObj;
    public UILabel soulLabel;

    // 奖励和出战记录
    public GameObject gameObjBottomPanel;
    public GameObject battlePage;
    public GameObject troops;
    public GameObject battleLogPanel;

    public GameObject troopTitle;
    public GameObject messageTitle;
    public UIEventListener battleMsgDraggerListener;
    public UIScrollView battleMsgScrollView;
    public UILabel battleMessageText;

    public UISprite logRegionCtrl;
    public GameObject buttonLogExpand;
    public UISprite buttonArrow;
    public GameObject inBattleRegion;
    public GameObject finishBattleRegion;
    public GameObject buttonStartBattle;
    public GameObject buttonSkipBattleForTroops;
    public GameObject buttonSkipBattleForBattleLog;
    public GameObject buttonsSwitchTroopOrBattleLog;
    public UILabel switchTroopOrMessageLabel;
    public GameObject buttonShowTroopDetail;
    public GameObject buttonQuitBattle;
    public GameObject buttonQuitBattleForResultPage;
    public GameObject buttonShowResult;
    public GameObject buttonReward;
    public GameObject buttonStatistics;
    public TweenPosition bottomSwitchTweenPos;

    //战场
    public Camera camera3D;
    public GameObject battleField3D;
    public UIEventListener maskEventListener;
    public UILabel playerNameLeft;
    public UILabel playerNameRight;
    public HeadIconForScaleItem headIconLeft;
    public HeadIconForScaleItem headIconRight;

    public UILabel fightForceLeft;
    public UILabel fightForceRight;

    public TroopSummaryItem[] troopItemsLeft;
    public TroopSummaryItem[] troopItemsRight;

    public GameObject troopDetailsRootLeft;
    public GameObject troopDetailsRootRight;
    public TroopDetailsItem[] troopDetailsLeft;
    public TroopDetailsItem[] troopDetailsRight;
    //英雄对决
    public GameObject titleObj;
    public GameObject heroPKPage;
    public UIPanel heroPKPagePanel;
    public HeroPKActor heroPKActorLeft;
    public HeroPKActor heroPKActorRight;
    public HeadIconForScaleItem heroIconLeft;
    public HeadIconForScaleItem heroIconRight;
    public UILabel heroNameLeft;
    public UILabel heroNameRight;
    public GameObject heroDialogLeft;
    public GameObject heroDialogRight;
    public UILabel heroDialogTextLeft;
    public UILabel heroDialogTextRight;
    public GameObject heroHPBarLeftObj;
    public GameObject heroHPBarRightObj;
    public UISprite heroHPBarLeft;
    public UISprite heroHPBarRight;
    public UILabel heroHPLabelLeft;
    public UILabel heroHPLabelRight;
    public UILabel critLabelLeft;
    public UILabel critLabelRight;

    public GameObject speedUpButton;
    public GameObject speedUpIcon;
    public GameObject speedDownIcon;
    /// <summary>
    /// Loaded from PlayerProfile in StartInit; these initial values only hold until then.
    /// </summary>
    public static bool defaultShowLog = true;
    public static bool defaultShowTroopDetail = false;

    /// <summary>
    /// Tracks whether the detail panels are at their shown positions; firstSet in ShowTroopDetails
    /// forces it false.
    /// </summary>
    public bool troopDetailsShowing = false;
    //////////////////////////////////////////以下为测试内容//////////
    public GameObject tempForDebug;
    public UILabel angleText;
    public UILabel fovText;
    [HideInInspector]
    public HeroPKParam heroPKParam;
    [HideInInspector]
    public int heroPKIndex;
    public HeroPKState heroPKState = HeroPKState.Enter;
    public float heroPKSpeed = Hero_PK_Move_Speed;
    public float shoutTimer = Hero_PK_Shout_Time;
    public float endStandTimer = Hero_PK_End_Stand_Time;
    //全局光照相关
    public UILabel globalLightText;
    public Light globalLight;

    public GameObject peerUidObj;
    public UILabel peerUid;

    //摄像机角度
    public Quaternion cameraQuaternion;
    /// <summary>
    /// Euler X tilt applied to battleField3D; the intro in Update ends when it reaches -35.
    /// </summary>
    public float cameraAngle = -35.0f;
    /// <summary>
    /// Last FOV computed during the intro interpolation; StartInit seeds it with 90.
    /// </summary>
    public float fov;
    public bool armysShowed = false; //兵阵是否显示出来,只能在参战双方兵都加载出来后，设为true.
    public bool initCameraFXFinished = false; //相机表演是否结束
    public bool isHorizontalDrag = true;    //鼠标是否横向移动

    //血条刷新计算
    public float hpLoseFactor = 1f;
    /// <summary>
    /// Width of the duel panel's clip region, 1 when closed and about 720 when fully open.
    /// </summary>
    public float pkPanelClipX;
    public bool updateHeroPKHPBar = false;
    /// <summary>
    /// Raised with updateHeroPKHPBar at each exchange so the damage labels are filled once.
    /// </summary>
    public bool updateHeroPKHPBarStart = false;
    /// <summary>
    /// Whole-exchange HP loss per side, shown on the damage labels and scaled by hpLoseFactor for
    /// the bars.
    /// </summary>
    public float heroHPLoseLeft;
    public float heroHPLoseRight;

    //战报滚动控制
    public bool battleMsgAutoScroll = true;		//战报是否自动滑动 
    public Vector2 pressPos;						//触控点击坐标
    /// <summary>
    /// True while the battle log view is in front; Show sets it back to false.
    /// </summary>
    public bool battleLogShowing = true;
    [HideInInspector]
    public static bool battleUIIsReady = false;
}
