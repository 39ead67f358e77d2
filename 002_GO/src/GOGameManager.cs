/*
 * Drives the client's startup as a state machine, from system setup and server discovery through
 * asset extraction, version check, packaging, bundle and Lua setup, login, loading and the
 * game-server connection, ending in the in-game state. Every transition goes through ChangeState,
 * which records how long the outgoing state lasted, runs its exit hook, notifies Lua and C#
 * listeners, then runs the entry hook that starts that state's work. Entry hooks start coroutines,
 * manager runs or network requests. Their callbacks either call ChangeState directly or set flags
 * that Update polls each frame. Update also ticks the network, download and timer managers and, in
 * late states, the Lua game loop.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using System;
using System.Diagnostics;
using LuaInterface;
using LuaFramework;
using AssetBundles;
using SimpleJson;
using Assets.Scripts.Game.GameSystem;
using CsAsync;

/// <summary>
/// One scene instance is exposed through Instance. Awake must have run before anything uses
/// Instance or EnterGameFinish, because both dereference the stored instance.
/// </summary>
public class GOGameManager : MonoBehaviour
{
    /// <summary>
    /// The stages are listed in the order the flow normally visits them, except CheckForceUpdate.
    /// It is reached after ExtractAssets but has the highest ordinal before Count, which matters
    /// because Update compares states numerically.
    /// </summary>
    public enum State
    {
        None = -1,
        InitSystem,
        PrepareNetwork,
        ExtractAssets,
        LoadFramework,
        Packaging,
        InitBundle,
        Login,
        InitResource,
        Loading,
        ConnectGameServer,
        EnterGame,
        InGame,
        CheckForceUpdate,
        Count,
    }

    /// <summary>
    /// 状态变化事件监听
    /// </summary>
    public Action<State> Event_StateChanged;
    /// <summary>
    /// 加载状态事件监听
    /// </summary>
    public Action<int, int, State> OnLoadingProcess;
    private bool started = false;

    /// <summary>
    /// Starts at None, which Update treats as idle, so nothing advances until something calls
    /// ChangeState.
    /// </summary>
    private State state = State.None;
    private float launchPageDuration = 1f;
    private bool initialed;
    private bool gameLaunched;
    private bool startUpdateHotData;
    /// <summary>
    /// Set by the server-address callback. Update in PrepareNetwork consumes it, moves to
    /// ExtractAssets and then clears it.
    /// </summary>
    private bool serverInfoReceived;
    private bool serverListReceived;
    /// <summary>
    /// Set by EnterGameFinish. Update in EnterGame waits for it, together with the resident scene
    /// load, before entering InGame, and then clears it.
    /// </summary>
    private bool isEnterGameFinish;
    /// <summary>
    /// Failure flag and elapsed seconds for the game-server retry. Update accumulates deltaTime
    /// while the flag is set and re-enters ConnectGameServer once more than one second has passed.
    /// </summary>
    private bool gameServerConnectFailed;
    private float reconnectTimer;
    /// <summary>
    /// Download link saved from the version response, so the update dialog's callback can still use
    /// it after the handler has returned.
    /// </summary>
    private string versionUpdateUrl;

    //更新控制器
    private ExtractManager extractManager;
    private PackageManager packageManager;

    /// <summary>
    /// Seconds spent in each state, written when the state is left. A state entered twice keeps
    /// only its latest duration.
    /// </summary>
    private Dictionary<State, float> stateDurationTable = new Dictionary<State, float>();

    public bool ServerListReceived {
        get { return serverListReceived; }
        set { serverListReceived = value; }
    }

    /// <summary>
    /// Manifest load started in LoadFramework; Update polls it while in InitBundle.
    /// </summary>
    private AssetBundleLoadManifestOperation abOperation;
    private bool luaInitialed;

    /// <summary>
    /// Realtime timestamp of the last transition, or of Awake, used as the start point for the next
    /// duration entry.
    /// </summary>
    private float stateTimer = 0;

    private static GOGameManager instance;
    /// <summary>
    /// Static and only incremented in the InitBundle poll. The first poll after the manifest is
    /// done only raises it from 0 to 1, so the move to Login happens on a later frame.
    /// </summary>
    private static int counter;
    /// <summary>
    /// Counts the Update calls of this component.
    /// </summary>
    public static int frameCount;
    public static bool isFirstLaunch = false;

    public static GOGameManager Instance
    {
        get { return instance; }
    }

    /// <summary>
    /// 当前游戏阶段
    /// </summary>
    public static State GameState
    {
        // Returns None instead of throwing when no instance exists yet, so static callers can
        // query the state before Awake.
        get
        {
            if (instance != null)
                return instance.state;
            else
                return State.None;
        }
    }

    /// <summary>
    /// Wires up global error logging, registers the singleton and builds the two child managers
    /// whose OnFinish events drive the ExtractAssets and Packaging transitions.
    /// </summary>
    private void Awake()
    {
        GONetworkManager.Instance.ActiveGame(GameStateGroup.InitState, 4);
        // Only Error and Exception log types are handled. Each is prefixed with [error], pushed to
        // the in-game debugger when one exists, and posted to the server error log with its stack
        // trace.
        Application.logMessageReceived += delegate(string logString, string stackTrace, LogType type) 
        {
            if( type == LogType.Error || type == LogType.Exception )
            {
                
                string logText = "[error] " + logString ;
                if( GameDebugger.Instance != null )
                {
                    GameDebugger.Instance.PushLog( logText );
                }

                GONetworkManager.Instance.PostErrorLogToServer(logText, stackTrace);
            }
        };

        instance = this;

        // Starts the duration clock, so the first recorded duration, for None, is measured from
        // Awake.
        stateTimer = Time.realtimeSinceStartup;

        // 抽取任务管理器
        GameObject extractMgrObj = new GameObject("ExtractManager");
        // The managers are created as children of this object, so destroying this object also
        // destroys them.
        extractMgrObj.transform.parent = gameObject.transform;
        extractManager = extractMgrObj.AddComponent<ExtractManager>();
        extractManager.OnFinish += OnExtractFinished;

        // 打包任务管理器
        GameObject packageMgrObj = new GameObject("PackageManager");
        packageMgrObj.transform.parent = gameObject.transform;
        packageManager = packageMgrObj.AddComponent<PackageManager>();
        packageManager.OnFinish += OnPackageFinished;

        // Text data is loaded here with false; the login chain loads it again with true.
        DataManager.GetTextDatas(false);
        NetworkRecorder.Instance.Init();
    }

	void Start()
    {
        // Seeds the None entry. It is overwritten with the real elapsed time when the first
        // transition leaves None.
        stateDurationTable[State.None] = 0;
       
    }

    /// <summary>
    /// Runs every frame in a fixed order. It ticks the network managers, checks the condition that
    /// lets the current state finish, then ticks downloads, the Lua game loop and the timer
    /// manager.
    /// </summary>
    void Update()
    {
        if (GONetworkManager.Instance != null)
        {
            GONetworkManager.Instance.Update();
        }

        if (BaseNetworkManager.Instance != null)
        {
            BaseNetworkManager.Instance.Update();
        }

        if (HttpNetworkManager.Instance != null)
        {
            HttpNetworkManager.Instance.Update();
        }

        frameCount += 1;

        switch (state)
        {
            case State.None:
                break;

            case State.InitSystem:
                
                break;

            case State.PrepareNetwork:
                {
                    // A failed server-address query arms a 2-second countdown. When it reaches
                    // zero the query is sent again, so failures keep retrying every two seconds
                    // while the state stays PrepareNetwork.
                    if (queryServerAddressFailed)
                    {
                        queryServerAddressTimer -= Time.deltaTime;
                        if (queryServerAddressTimer <= 0f)
                        {
                            queryServerAddressFailed = false;
                            DoPrepareNetwork();
                        }
                    }

                    // The hint box popped by DoPrepareNetwork is hidden only once the server data
                    // has arrived.
                    if (serverInfoReceived)
                    {
                        ChangeState(State.ExtractAssets);
                        serverInfoReceived = false;
                        HintBox.Hide();
                    }
                }
                break;

            case State.ExtractAssets:
                {
                    // Only review mode waits here, and it needs both the first-launch story to
                    // have finished and extraction to be done. Outside review mode
                    // OnExtractFinished changes state directly, so this case does nothing.
                    if (Constant.IS_IN_REVIEW)
                    {
                        if(LoadingUI.firstLaunchStoryFinish)
                        {
                            if(extractFinished)
                            {
                                ChangeState(State.CheckForceUpdate);
                            }
                        }
                    }
                }
                break;

            case State.LoadFramework:

                break;

            case State.Packaging:

                break;

            case State.InitBundle:
                //初始化Bundle
                {
                    // The manifest operation must exist and report done. The counter check then
                    // defers the move to Login to a later poll.
                    if (abOperation != null && abOperation.IsDone())
                    {
                        if (counter++ > 0)
                        {
                            ChangeState(State.Login);
                        }
                    }
                }
                break;

            case State.Login:
                //登陆
                break;

            case State.InitResource:
                //初始化资源
                {
                    // Moves on to Loading as soon as the framework's GameManager reports that it
                    // is initialised.
                    if (GameManager.Initialed)
                    {
                        ChangeState(State.Loading);
                    }
                }
                break;

            case State.Loading:
                break;

            case State.ConnectGameServer:
                {
                    // Re-entering with force restarts ConnectToGameServer even though the state
                    // does not change.
                    if (gameServerConnectFailed)
                    {
                        reconnectTimer += Time.deltaTime;
                        if (reconnectTimer > 1f)
                        {
                            gameServerConnectFailed = false;
                            reconnectTimer = 0f;
                            ChangeState(State.ConnectGameServer, true);
                        }
                    }

                    // All three conditions are needed: resident scenes loaded, scenes merged and
                    // the game server connected. SceneMerged is reset so that any later pass
                    // through this state waits for a fresh merge.
                    if (GOSceneManager.ResidentSceneLoadFinish && GOSceneManager.SceneMerged && BaseNetworkManager.Instance.GameServerConnected)
                    {
                        GOSceneManager.SceneMerged = false;
                        ChangeState(State.EnterGame);
                    }
                }
                break;

            case State.EnterGame:
                {
                    // The flag can be set by CheckToInGameState at the end of the EnterGame chain
                    // or by any other caller of EnterGameFinish. The resident scenes must also be
                    // loaded.
                    if (isEnterGameFinish && GOSceneManager.ResidentSceneLoadFinish)
                    {
                        isEnterGameFinish = false;
                        Instance.ChangeState(State.InGame);
                    }
                }
                break;

            default:
                break;
        }

        DownloadManager.Instance.Update();

        // 这里注意，DownloadManager.Update()应该要在luaFramework.update之前被调用。
        if (state >= State.ConnectGameServer && GameManager.Initialed)
        {
            // Because the comparison is numeric, the Lua Update runs in ConnectGameServer,
            // EnterGame and InGame, and also in CheckForceUpdate, whose ordinal is higher. In
            // every case GameManager must also be initialised.
            Util.CallMethod("Game", "Update", Time.deltaTime);
        }

        // Timers advance last, after the network, state polling, downloads and Lua have run for
        // this frame.
        SanGuoTimerMgr.Instance.Loop(Time.deltaTime);
    }

    public State GetCurrentState()
    {
        return state;
    }

    /// <summary>
    /// 状态入口
    /// </summary>
    /// <param name="state"></param>
    private void EnterState(State state)
    {
        // Reports the new state to the network manager and the debugger and lets Lua react, then
        // starts the state's C# work in the switch below.
        GONetworkManager.Instance.ActiveGame(GameStateGroup.MainState, (int)state);
        GameDebugger.Instance.PushLog(string.Format("GameManager::Enter State:{0}", state.ToString()));
        // The Lua call is guarded, so a script error is posted to the server but does not prevent
        // the state's own work from starting.
        try
        {
            Util.CallMethod("Game", "OnEnterState", state);
        }
        catch(Exception e)
        {
            string logString = string.Format("GOGameManager State:{0} Lua CallMethod exception:{1}", state, e.Message);
            GONetworkManager.instance.PostErrorLogToServer(logString);
        }

        switch (state)
        {
            case State.InitSystem:

                // InitSystem begins the chain; InitGame ends by requesting PrepareNetwork.
                StartCoroutine(InitGame());
                break;

            case State.PrepareNetwork:

                DoPrepareNetwork();

                break;

            case State.ExtractAssets:

                DoExtractAssets();

                break;

            case State.CheckForceUpdate:
                
                DoCheckForceUpdate();
                
                break;

            case State.Packaging:

                StartPackaging();
                break;

            case State.LoadFramework:

                StartCoroutine(DoLoadFramework());
                break;

            case State.InitBundle:

                DoInitBundle();
                break;

            case State.Login:
                //调用初始化sdk函数
                iOSInterfaces.CallInitSdk();

                DoLoadLoginPage();
                break;

            case State.InitResource:

                StartCoroutine(InitResource());
                break;

            case State.Loading:

                StartGameLoading();

                break;

            case State.ConnectGameServer:

                ConnectToGameServer();

                break;

            case State.EnterGame:
                
                EnterGame();

                break;

            case State.InGame:
                {
                    // InGame shows the first UI page and forces the game system into the City
                    // state.
                    UISystem.Instance.ShowFirstPage();

                    GameSystem.ChangeState(global::GameState.City, true);
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// 状态退出
    /// </summary>
    /// <param name="state"></param>
    private void ExitState(State state)
    {
        // Logs the exit and notifies Lua; no state has C# cleanup in the switch. Unlike
        // EnterState, this Lua call is not wrapped in a try/catch.
        UnityEngine.Debug.Log(string.Format("GameManager::Exit State:{0}", state));
        GameDebugger.Instance.PushLog(string.Format("GameManager::Exit State:{0}", state.ToString()));

        Util.CallMethod("Game", "OnExitState", state);

        switch (state)
        {
            case State.None:
                break;

            case State.InitSystem:
                break;

            case State.PrepareNetwork:
                break;

            case State.ExtractAssets:
                break;

            case State.CheckForceUpdate:
                break;

            case State.LoadFramework:
                break;

            case State.Packaging:
                break;

            case State.InitBundle:

                break;

            case State.Login:

                break;

            case State.Loading:

                break;

            default:
                break;
        }
    }

    /// <summary>
    /// Runs DoChangeState as a coroutine. A coroutine's first step executes inside StartCoroutine,
    /// so the whole transition is complete before this method returns. Passing force re-runs the
    /// exit and entry hooks even when the target equals the current state.
    /// </summary>
    public void ChangeState(State state, bool force = false)
    {
        StartCoroutine(DoChangeState(state, force));
    }

    /// <summary>
    /// Order matters here. The duration is recorded and ExitState runs while state still holds the
    /// old value, and the Lua hook, listeners and EnterState see the new one. Example: leaving
    /// PrepareNetwork 3.2 seconds after it began stores 3.2 under PrepareNetwork and resets the
    /// timer.
    /// </summary>
    public IEnumerator DoChangeState(State state, bool force = false)
    {
        if (this.state != state || force)
        {
			stateDurationTable[this.state] = Time.realtimeSinceStartup - stateTimer;
			stateTimer = Time.realtimeSinceStartup;

            ExitState(this.state);

            this.state = state;

            Util.CallMethod("Game", "OnChangeState", state);

            if (Event_StateChanged != null)
            {
                Event_StateChanged(this.state);
            }

            EnterState(this.state);
            // The yield comes after all the work, so it only ends the coroutine one frame later.
            yield return null;
        }
    }

    /// <summary>
    /// 初始化流程
    /// </summary>
    /// <returns></returns>
    private IEnumerator InitGame()
    {
        // Hides any hint and waits for the end of the frame. It then merges the IP query into
        // review mode, saves the launch date, shows the packing page and moves on to
        // PrepareNetwork.
        HintBox.Hide();

        yield return new WaitForEndOfFrame();

        //是否非中国区ip
        int result = iOSInterfaces.CallGetQueryIp();

        // This is an OR-assignment: a result of 1 can switch review mode on but never off, and
        // other values leave the flag as it was.
        Constant.IS_IN_REVIEW |= (result == 1);

        PlayerProfile.SaveEnterGameDate(DateTime.Now);
        GameLauncher.Instance.loadingUI.Show(true, LoadingUI.PageEnum.Packing);

        ChangeState(State.PrepareNetwork);
    }

    /// <summary>
    /// Asks the server for the client version. HandleGetClientVersionFinished then chooses between
    /// an update dialog and Packaging.
    /// </summary>
    private void DoCheckForceUpdate()
    {
        GONetworkManager.Instance.GetClientVersionFromServer(HandleGetClientVersionFinished);
    }


    /// <summary>
    /// Each path ends in one of three ways: a change to Packaging, a dialog whose callback
    /// continues the flow, or a retry dialog that repeats the request.
    /// </summary>
    private void HandleGetClientVersionFinished(SimpleJson.JsonObject data)
    {
        int codeFlag = Convert.ToInt32(data["code"]);
        UnityEngine.Debug.Log(string.Format("GetClientVersionFromServerFinished --------------- code:{0} data:{1}", codeFlag, data));
        NetworkWaitingMask.ShowMask(false, "getClientVersion", true);
        if (BaseNetworkManager.CODE_OK == codeFlag)
        {
            GONetworkManager.instance.ActiveGame(GameStateGroup.PackageState, (int)GetVersionError.Success);
            if (data.ContainsKey("configVersion"))
            {
                string configVersionString = data["configVersion"].ToString();
                // Versions are compared as integers after their dots are removed, so 1.2.3 becomes
                // 123. Any difference, newer or older, counts as an update. A remainder that is
                // not numeric makes Convert.ToInt32 throw.
                int configServerVersion = Convert.ToInt32(configVersionString.Replace(".", string.Empty));
                string clientVersionString = BaseNetworkManager.Instance.GetVersionText();
                int clientVersion = Convert.ToInt32(clientVersionString.Replace(".", string.Empty));
                if (configServerVersion != clientVersion)
                {
                    versionUpdateUrl = data["downUrl"].ToString();
                    if (data.ContainsKey("isForceUpdate"))
                    {
                        // An isForceUpdate value of 1 shows a dialog with only an update button.
                        // Any other value offers both update and continue.
                        bool isForce = Convert.ToInt32(data["isForceUpdate"]) == 1;
                        if (isForce)
                        {
                            GameLauncher.ShowDialog(TextManager.GetText("force_update"), string.Empty, ConfirmStyle.Yes, XiaoChanStyle.normal, VersionUpdateConfirmCallback, null, TextManager.GetText("update"), string.Empty, false);
                        }
                        else
                        {
                            GameLauncher.ShowDialog(TextManager.GetText("not_force_update"), string.Empty, ConfirmStyle.YesNo, XiaoChanStyle.normal, VersionUpdateConfirmCallback, null, TextManager.GetText("update"), TextManager.GetText("continue"), false);
                        }
                    }
                    else
                    {
                        // A missing isForceUpdate key is reported and then handled as if no update
                        // were needed.
                        GONetworkManager.instance.ActiveGame(GameStateGroup.PackageState, (int)GetVersionError.No_isForceUpdateKey);

                        GameDebugger.Instance.PushLog("the key isForceUpdate is not exist !");
                        ChangeState(State.Packaging);
                    }
                }
                else
                {
                    ChangeState(State.Packaging);
                }
            }
            else
            {
                GONetworkManager.instance.ActiveGame(GameStateGroup.PackageState, (int)GetVersionError.No_configVersionKey);
                GameDebugger.Instance.PushLog("the key configVersion is not exist !");
                ChangeState(State.Packaging);
            }
        }
        else
        {
            GONetworkManager.instance.ActiveGame(GameStateGroup.PackageState, (int)GetVersionError.No_DownloadServer);
            // A non-OK code shows a retry dialog. Its button sends the same request again, handled
            // by this same method.
            GameLauncher.ShowDialog(TextManager.GetText("connect_fail"), string.Empty, ConfirmStyle.Yes, XiaoChanStyle.normal, ((bool result) => { GONetworkManager.Instance.GetClientVersionFromServer(HandleGetClientVersionFinished); }), null, TextManager.GetText("retry"), string.Empty, false);
        }
    }

    /// <summary>
    /// A true result starts the external download with the saved URL and quits the game. False
    /// reports the cancel and continues to Packaging.
    /// </summary>
    private void VersionUpdateConfirmCallback(bool result)
    {
        if (result)
        {
            GONetworkManager.Instance.ActiveGame(GameStateGroup.MainState, (int)Constant.GameNodeID.VersionDownload);
            AndroidInterfaces.CallStartDownload(versionUpdateUrl);
            UISystem.QuitGame();
            return;
        }

        GONetworkManager.Instance.ActiveGame(GameStateGroup.MainState, (int)Constant.GameNodeID.VersionDownloadCancel);
        ChangeState(State.Packaging);
    }

    /// <summary>
    /// Starts the extraction run. Its OnFinish event, wired in Awake, calls OnExtractFinished.
    /// </summary>
    private void DoExtractAssets()
    {
        extractManager.Run1();
    }

    private IEnumerator DoLoadFramework()
    {
        //加载framework
        string assetBundlesPath = Path.Combine("file://" + GetPersitentDataPath.PersistentDataPath, "AssetBundles");
        AssetBundleManager.SetSourceAssetBundleURL(assetBundlesPath);

        abOperation = AssetBundleManager.Initialize();
        yield return abOperation;

        // This callback runs only if the main scene prefab loads; otherwise the state stays at
        // LoadFramework.
        StartCoroutine(LoadSceneUIAsync(delegate () {
            StartCoroutine(FontManager.Instance.LoadFonts());

            GOSceneManager.Instance.uiSystem.SetActive(true);
            UISystem.ShowLoadingPage(true, LoadingUI.PageEnum.Packing);
            ChangeState(State.InitBundle);
        }));
    }

    /// <summary>
    /// Loads MainSceneRoot from the mainscene bundle and instantiates it under the object named
    /// Launcher. It then moves the new object up to Launcher's parent and destroys Launcher, so the
    /// new root takes Launcher's place. A null request ends the coroutine without calling back.
    /// </summary>
    public IEnumerator LoadSceneUIAsync(Action callback)
    {
        var request = AssetBundleManager.LoadAssetAsync("mainscene", "MainSceneRoot", typeof(GameObject));
        if (request == null) yield break;

        yield return StartCoroutine(request);

        GameObject prefab = request.GetAsset<GameObject>();
        Transform mainSceneRoot = GameObject.Find("Launcher").transform;

        GameObject obj = NGUITools.AddChild(mainSceneRoot.gameObject, prefab);
        // Reparenting before Destroy keeps the new object from being destroyed along with
        // Launcher.
        obj.transform.parent = mainSceneRoot.parent;
        Destroy(mainSceneRoot.gameObject);

        callback();
    }

    /// <summary>
    /// Static caches, so an atlas is not loaded again once it is held. A null request leaves the
    /// cache empty, and a later call can try again.
    /// </summary>
    private static GameObject residentImageForLogin;
    private static GameObject residentImageForGame;

    /// <summary>
    /// loginState chooses between the login atlas and the game atlas.
    /// </summary>
    public IEnumerator LoadResidentImages(bool loginState)
    {
        if (loginState)
        {
            if (residentImageForLogin == null)
            {
                var request = AssetBundleManager.LoadAssetAsync("residentimageforlogin", "CommonAtlas", typeof(GameObject));
                if (request == null) yield break;

                yield return StartCoroutine(request);

                residentImageForLogin = request.GetAsset<GameObject>();
            }
        }
        else
        {
            if (residentImageForGame == null)
            {
                var request = AssetBundleManager.LoadAssetAsync("residentimageforgame", "ResourceAtlas", typeof(GameObject));
                if (request == null) yield break;

                yield return StartCoroutine(request);

                residentImageForGame = request.GetAsset<GameObject>();
            }
        }
    }

    /// <summary>
    /// Also called again by Update's retry countdown. Each call pops a hint and sends a fresh
    /// query, and QueryServerAddressFinish handles both outcomes.
    /// </summary>
    private void DoPrepareNetwork()
    {
        UnityEngine.Debug.Log("开始请求服务器信息");
        HintBox.Pop(TextManager.GetText("request_network_info"));
        GONetworkManager.Instance.QueryServerAddress(QueryServerAddressFinish);
    }

    /// <summary>
    /// Read by Update in ExtractAssets. It is set only in review mode, where the transition also
    /// waits for the launch story.
    /// </summary>
    public bool extractFinished;
    private void OnExtractFinished()
    {
        if (Constant.IS_IN_REVIEW)
        {
            extractFinished = true;
        }
        else
        {
            ChangeState(State.CheckForceUpdate);
        }
    }

    private void StartPackaging()
    {
        packageManager.Run1();
    }

    /// <summary>
    /// When packaging finishes, the flow always moves on to LoadFramework.
    /// </summary>
    private void OnPackageFinished()
    {
        ChangeState(State.LoadFramework);
    }

    /// <summary>
    /// 初始化资源
    /// </summary>
    private IEnumerator InitResource()
    {
        // Reports progress 5, 10, 20, 60 and finally 100 out of 100 as the framework and Lua steps
        // run. The final handler reports completion whatever exception it receives. The move to
        // Loading comes from Update polling GameManager.Initialed.
        UISystem.ShowLoadingPage(true, LoadingUI.PageEnum.Other);
        SetLoadingProcess(5, 100);

        yield return new WaitForEndOfFrame();

        // The initial login page is hidden if it exists; a missing instance or page is simply
        // skipped.
        if (InitialUI.Instance != null && InitialUI.Instance.pageGameObject != null)
        {
            InitialUI.Instance.pageGameObject.SetActive(false);
        }

        Waterfall wf = new Waterfall();

        wf.AddTask((callback) =>
        {
            SetLoadingProcess(10, 100);
            GameDebugger.Instance.PushLog("[InitResource]->Init Lua Framework");
            GONetworkManager.Instance.ActiveGame(GameStateGroup.MainState, (int)Constant.GameNodeID.InitLuaFramework);
            StartCoroutine(InitFramework((e) =>
            {
                SetLoadingProcess(20, 100);
                callback.DoCallback(e);
            }));
        });

        wf.AddTask((callback) =>
        {
            GONetworkManager.Instance.ActiveGame(GameStateGroup.MainState, (int)Constant.GameNodeID.InitLua);
            SetLoadingProcess(60, 100);
            GameDebugger.Instance.PushLog("[Game Loading]->Init Lua");
            StartCoroutine(InitLua((e) => { callback.DoCallback(e); }));
        });

        wf.Start(delegate (Exception e) {
            GONetworkManager.Instance.ActiveGame(GameStateGroup.MainState, (int)Constant.GameNodeID.InitResourceFinish);
            SetLoadingProcess(100, 100);
        });
    }

    /// <summary>
    /// Starts the framework facade and initialises its GameManager. On an exception it reports the
    /// error, passes the exception to the callback and stops. Otherwise it waits one realtime
    /// second, unaffected by timeScale, and calls back with null. The callback may be null.
    /// </summary>
    private IEnumerator InitFramework(Action<Exception> callback = null)
    {
        yield return new WaitForEndOfFrame();

        try
        {
            AppFacade.Instance.StartUp();
            GameManager gameManager = AppFacade.Instance.GetManager<GameManager>("GameManager");
            gameManager.Init();
        }
        catch (Exception e)
        {
            string logString = "InitFramework Exception:" + e.Message;
            GONetworkManager.Instance.PostErrorLogToServer(logString);
            GameDebugger.Instance.PushLog(logString);
            if (callback != null)
            {
                callback(e);
            }
            yield break;
        }

        yield return new WaitForSecondsRealtime(1f);

        if (callback != null)
        {
            callback(null);
        }
    }

    /// <summary>
    /// Tells the framework's GameManager that resources are ready, then runs the Lua OnInitOK.
    /// Unlike InitFramework, this method needs a non-null callback.
    /// </summary>
    public IEnumerator InitLua(Action<Exception> callback)
    {
        yield return new WaitForEndOfFrame();

        try
        {
            GameManager gameManager = AppFacade.Instance.GetManager<GameManager>("GameManager");
            gameManager.OnResourceInited();
            Util.CallMethod("Game", "OnInitOK");
            callback(null);
        }
        catch (Exception e)
        {
            string logString = "InitLua Exception:" + e.Message;
            GONetworkManager.Instance.PostErrorLogToServer(logString);
            GameDebugger.Instance.PushLog(logString);
            callback(e);
        }
    }

    /// <summary>
    /// Only logs a message; the actual wait is the manifest poll in Update.
    /// </summary>
    private void DoInitBundle()
    {
        GameDebugger.Instance.PushLog("[InitResource]->加载Asset Bundle");
    }

    /// <summary>
    /// 确认异常对话框回调
    /// </summary>
    /// <param name="result"></param>
    public static void ExceptionConfirmCallback(bool result)
    {
        //删除整个persistentdatapath以及下面所有文件
        string[] fileArray = System.IO.Directory.GetFiles(GetPersitentDataPath.PersistentDataPath, "*", System.IO.SearchOption.AllDirectories);
        // Deletes every file under the persistent data path, including those in subfolders,
        // whatever result is passed. The folders themselves are left in place.
        foreach(var file in fileArray)
        {
            File.Delete(file);
        }
    }

    /// <summary>
    /// On success it builds the data, account and optional log server addresses and resolves the
    /// account host's IP. It then applies the debug and review switches, shows the loading page and
    /// sets serverInfoReceived for Update to consume. On failure it arms the 2-second retry
    /// countdown.
    /// </summary>
    private void QueryServerAddressFinish(SimpleJson.JsonObject data)
    {
        int code = Convert.ToInt32(data["code"]);
        if (BaseNetworkManager.CODE_OK == code)
        {
            NetworkWaitingMask.ShowMask(false, "QueryServerAddress", true);

            BaseNetworkManager.Instance.dataServerAddress = string.Format("http://{0}{1}", data["dataserver"].ToString(), "/data/{0}/{1}");
            BaseNetworkManager.Instance.accountServerAddress = string.Format("http://{0}{1}", data["webserver"].ToString(), "/{0}");
            if (data.ContainsKey("logserver"))
            {
                BaseNetworkManager.Instance.logServerAddress = string.Format("http://{0}{1}", data["logserver"].ToString(), "/{0}");
            }
            else
            {
                // When there is no logserver key, any earlier log address is cleared to null.
                BaseNetworkManager.Instance.logServerAddress = null;
            }

            Uri uri = new Uri(BaseNetworkManager.Instance.accountServerAddress);
            BaseNetworkManager.accountServerIP = NetworkUtil.GetIPFromHost(uri.Host);

            if (data.ContainsKey("DebugEnable"))
            {
                GameDebugger.Enable = (Convert.ToInt32(data["DebugEnable"]) > 0);
            }

            // A present InReview value can only turn review mode on, ORed with the IP result from
            // InitGame. A missing key turns review mode off, overriding that IP result.
            if (data.ContainsKey("InReview"))
            {
                Constant.IS_IN_REVIEW |= (Convert.ToInt32(data["InReview"]) > 0);
            }
            else
            {
                Constant.IS_IN_REVIEW = false;
            }

            GameLauncher.Instance.ShowLoadingPage();

            serverInfoReceived = true;
            GameDebugger.Instance.PushLog(string.Format("[OK]成功获取服务器信息:\n数据服-{0}；\n帐号服-{1}",
                BaseNetworkManager.Instance.dataServerAddress, BaseNetworkManager.Instance.accountServerAddress));
        }
        else
        {
            queryServerAddressFailed = true;
            queryServerAddressTimer = 2f;
            GameDebugger.Instance.PushLog("[Error]获取服务器信息失败！");
        }
    }

    /// <summary>
    /// Armed by a failed address query. Update's PrepareNetwork case counts the timer down and
    /// retries when it reaches zero.
    /// </summary>
    private bool queryServerAddressFailed;
    private float queryServerAddressTimer;

    /// <summary>
    /// On an OK code it hides its waiting mask and sets serverInfoReceived, the same flag the
    /// address query sets; other codes change nothing.
    /// </summary>
    private void idfa_deviceid_replaceFinish(SimpleJson.JsonObject data)
    {
        int code = Convert.ToInt32(data["code"]);
        if (BaseNetworkManager.CODE_OK == code)
        {
            NetworkWaitingMask.ShowMask(false, "idfa_deviceid_replace", true);
            serverInfoReceived = true;
        }
    }

    /// <summary>
    /// Chains the login-stage setup through a Waterfall in this order: front-end init, the
    /// InitialUI and NoticeUI scene UIs, and InitialUI's assets, which also hide the loading page.
    /// Text data and its loaded event come next, then StartLogin. The final handler ignores its
    /// exception.
    /// </summary>
    private void DoLoadLoginPage()
    {
        Waterfall wf = new Waterfall();

        wf.AddTask((callback) =>
        {
            GOSceneManager.Instance.InitFrontend();
            callback.DoCallback(null);
        });

        wf.AddTask((callback) =>
        {
			GONetworkManager.Instance.ActiveGame(GameStateGroup.MainState, (int)Constant.GameNodeID.CreateUI_InitialUI);
            StartCoroutine(GOSceneManager.Instance.LoadSceneUIAsync("InitialUI", true, delegate (GameObject obj) {
                callback.DoCallback(null);
            }));
        });

        wf.AddTask((callback) =>
        {
			GONetworkManager.Instance.ActiveGame(GameStateGroup.MainState, (int)Constant.GameNodeID.CreateUI_NoticeUI);
            StartCoroutine(GOSceneManager.Instance.LoadSceneUIAsync("NoticeUI", true, delegate (GameObject obj) {
                callback.DoCallback(null);
            }));
        });

        wf.AddTask((callback) =>
        {
			GONetworkManager.Instance.ActiveGame(GameStateGroup.MainState, (int)Constant.GameNodeID.InitLoginUI);
            StartCoroutine(InitialUI.Instance.LoadAssetAsync(() => {
                UISystem.ShowLoadingPage(false, LoadingUI.PageEnum.Other);
                callback.DoCallback(null);
            }));
        });

        wf.AddTask((callback) =>
        {
			GONetworkManager.Instance.ActiveGame(GameStateGroup.MainState, (int)Constant.GameNodeID.LoadingText);
            UnityEngine.Debug.Log("加载文本信息");
            // Reloads the text data with true, marks it as loaded and raises Event_TextData_Loaded
            // for any listeners waiting on text.
            DataManager.GetTextDatas(true);
            DataManager.textDataLoaded = true;
            if (DataManager.Event_TextData_Loaded != null)
            {
                DataManager.Event_TextData_Loaded.Invoke();
            }
            callback.DoCallback(null);
        });

        wf.AddTask((callback) =>
        {
			GONetworkManager.Instance.ActiveGame(GameStateGroup.MainState, (int)Constant.GameNodeID.StartLogin);
            InitialUI.Instance.StartLogin();
            callback.DoCallback(null);
        });

        wf.Start(delegate (Exception e) { });
    }

    /// <summary>
    /// Builds the game tables and then loads the resident scenes, reporting 20 and 80 percent along
    /// the way. At the end it forces ConnectGameServer whether or not a step passed an exception.
    /// </summary>
    private void StartGameLoading()
    {
        Waterfall wf = new Waterfall();

        wf.AddTask((callback) =>
        {
            SetLoadingProcess(20, 100);

            GameDebugger.Instance.PushLog("[Game Loading]->Init Tables");
			GONetworkManager.Instance.ActiveGame(GameStateGroup.MainState, (int)Constant.GameNodeID.LoadingTable);
            StartCoroutine(GameSystem.Instance.InitByTables((e) => { callback.DoCallback(e); }));
        });

        wf.AddTask((callback) =>
        {
            SetLoadingProcess(80, 100);

            GameDebugger.Instance.PushLog("[Game Loading]->Load redident scenes");
			GONetworkManager.Instance.ActiveGame(GameStateGroup.MainState, (int)Constant.GameNodeID.LoadingResidentScene);
            // The try catches only synchronous exceptions thrown while starting the scene load,
            // and passes them on as this step's error.
            try
            {
                GOSceneManager.Instance.LoadResidentScenes((int count) => {
                    callback.DoCallback(null);
                });
            }
            catch (Exception e)
            {
                string logString = string.Format("LoadRedidentScenes Exception:{0}", e.Message);
                GONetworkManager.instance.PostErrorLogToServer(logString);
                GameDebugger.Instance.PushLog(logString);
                callback.DoCallback(e);
            }
        });

        wf.Start(delegate (Exception e) {

            // force makes the entry hook run even if the state is already ConnectGameServer.
            ChangeState(State.ConnectGameServer, true);
        });

    }

    private void ConnectToGameServer()
    {
        // Resets progress before connecting. Success stamps the local request time and the game
        // start time, and failure sets gameServerConnectFailed for Update's one-second retry. The
        // move to EnterGame is left to Update, which also checks scene loading.
        SetLoadingProcess(0, 100);

        BaseNetworkManager.Instance.ConnectGameServer((data) =>
        {
            SetLoadingProcess(100, 100);
            UnityEngine.Debug.Log("HandleConnectGameServerFinish --------------- " + data);
            // A null response is treated as a failure.
            if (data != null && BaseNetworkManager.CODE_OK == Convert.ToInt32(data["code"]))
            {
                BaseNetworkManager.requestServerTimeLocalDate = DateTime.Now;
                GameSystem.GameStartLocalTime = DateTime.Now;
				GONetworkManager.Instance.ActiveGame(GameStateGroup.MainState, (int)Constant.GameNodeID.GameServerSucceed);

            }
            else
            {
				GONetworkManager.Instance.ActiveGame(GameStateGroup.MainState, (int)Constant.GameNodeID.GameServerFailed);
                gameServerConnectFailed = true;
            }
        });
    }

    private void EnterGame()
    {
        // Runs the enter-game chain in order: UI resources, the EnterGame request with its server
        // data, message IDs with first-act setup, first-run pages, head icons, army group sync and
        // the Lua FamilyModel init. The final handler notifies Lua, schedules the InGame check and
        // requests a resource sync.
        UnityEngine.Debug.Log("开始拉取用户信息，准备进入游戏！");

        Waterfall wf = new Waterfall();

        wf.AddTask((callback) =>
        {
            SetLoadingProcess(0, 100);
            StartCoroutine(UISystem.Instance.LoadRes(() =>
            {
				GONetworkManager.Instance.ActiveGame(GameStateGroup.MainState, (int)Constant.GameNodeID.UILoaded);
                SetLoadingProcess(40, 100);
                UISystem.InitChatDialog();

                UISystem.InitRedBagDialog();
                callback.DoCallback(null);
            }));
        });

        wf.AddTask((callback) =>
        {
            SetLoadingProcess(0, 100);
            GONetworkManager.EnterGame((data) =>
            {
				GONetworkManager.Instance.ActiveGame(GameStateGroup.MainState, (int)Constant.GameNodeID.ServerTimeSucceed);
                SetLoadingProcess(40, 100);
                int code = Convert.ToInt32(data["code"]);
                UnityEngine.Debug.Log(string.Format("HandleEnterGameFinish --------------- with code:{0} data:{1}", code, data));
                if (BaseNetworkManager.CODE_OK == code)
                {
					GONetworkManager.Instance.ActiveGame(GameStateGroup.MainState, (int)Constant.GameNodeID.UserInfo);
                    //不是第一次进入游戏，就退出
                    if (BaseNetworkManager.Instance.neverEnterGame == false)
                    {
                        UnityEngine.Debug.LogWarning("HandleEnterGameFinish : this call may be duplicated and meaningless, so it has be stopped");
                        // Returning here skips callback.DoCallback, so for a repeated response the
                        // chain does not go past this step.
                        return;
                    }

                    UISystem.GetFirstActAnimState();
                    GameSystem.Instance.InitByServerData(data);
					GONetworkManager.Instance.ActiveGame(GameStateGroup.MainState, (int)Constant.GameNodeID.UserInfo_2);

                    // The flag is cleared only after the server data has been applied, so any
                    // later OK response stops at the check above.
                    BaseNetworkManager.Instance.neverEnterGame = false;

                    if (BaseNetworkManager.IsOverSeaBuild())
                    {
                        var userJson = Player.MakeUserInfoJson();
                        // The role's age is the current server time minus createtime, and it is
                        // passed on as a flag that is true when it is at most 10000 in the same
                        // units.
                        long newRoleTime = GameSystem.GetCurrentServerTimeLong() - (long)userJson["createtime"];
                        string serverId = userJson["serverid"].ToString();
                        string serverName = userJson["servername"].ToString();
                        string playerName = userJson["playername"].ToString();
                        AndroidInterfaces.CallMFSdkSubmitUserEnterGame(serverId, serverName, playerName, newRoleTime <= 10000);
                    }
                    else
                    {
                        Player.SubmitUserInfoToAGame(0);
                    }

                    callback.DoCallback(null);
                }
				else
				{
					GONetworkManager.Instance.ActiveGame(GameStateGroup.MainState, (int)Constant.GameNodeID.UserInfoFailed);
					callback.DoCallback(new Exception(string.Format("EnterGame failed with code:{0}", code)));
				}
            });
            
        });

        wf.AddTask((callback) =>
        {
            SetLoadingProcess(50, 100);
            GONetworkManager.InitMsgID((data) =>
            {
				GONetworkManager.Instance.ActiveGame(GameStateGroup.MainState, (int)Constant.GameNodeID.GetInitInfoSucceed);
                SetLoadingProcess(60, 100);
                int code = Convert.ToInt32(data["code"]);
                UnityEngine.Debug.Log(string.Format("HandleInitMsgIDFinish --------------- with code:{0} data:{1}", code, data));
                if (BaseNetworkManager.CODE_OK == code)
                {
                    IAPManager.GetInstance().RequestProducts();

                    // 设置Player无论是否进入第一次，都要设置头像等的初始化信息
                    UISystem.Instance.Init();
					GONetworkManager.Instance.ActiveGame(GameStateGroup.MainState, (int)Constant.GameNodeID.ContinueInit);
                    // The act animation page is loaded only while the first animation state is
                    // unfinished; otherwise the step completes at once.
                    if (Player.IsFirstAnimStateFinish == false)
                    {
                        StartCoroutine(
                            UISystem.Instance.LoadActAnimPage(() => {

                                UISystem.InitFirstActAnimStateMachine();
                                callback.DoCallback(null);
                            })
                        );
                    }
                    else
                    {
                        callback.DoCallback(null);
                    }
                }
            }, true);
        });

        wf.AddTask((callback) =>
        {
			GONetworkManager.Instance.ActiveGame(GameStateGroup.MainState, (int)Constant.GameNodeID.UILoading2);
            SetLoadingProcess(80, 100);

            if (Player.IsFirstAnimStateFinish == false)
            {
                // count is shared by the three load callbacks, and the step completes when the
                // third one finishes, whatever order they return in.
                int count = 0;
                string[] loadPage = new string[] { "StateMapUI", "WorldMap3D", "BattleUI" };

                BattleManager.BattleFieldSceneId = BattleFieldSceneId.AttackCity;
                for (int i = 0; i < loadPage.Length; i++)
                {
                    // The guide stage is chosen by index: 0 gets NoviceGuideStage, 1 gets
                    // FightCityGuideStage and 2 gets an empty string.
                    UISystem.LoadPage(loadPage[i], delegate (GameObject go, BaseUI ui) {

                        count++;
                        if (count >= loadPage.Length)
                        {
                            callback.DoCallback(null);
                        }
                    }, false, i == 0 ? FirstAnimState.NoviceGuideStage : (i == 1 ? FirstAnimState.FightCityGuideStage : string.Empty));
                }
            }
            else
            {
                callback.DoCallback(null);
            }
        });

        // This step and the FamilyModel step pass the Waterfall callback itself to
        // HeadIconManager.Init and to the Lua FamilyModel.Init.
        wf.AddTask((callback) =>
        {
            GONetworkManager.Instance.ActiveGame(GameStateGroup.MainState, (int)Constant.GameNodeID.ReqHeadIcon);
            HeadIconManager.Init(callback);
        });

        wf.AddTask((callback) =>
        {
			GONetworkManager.Instance.ActiveGame(GameStateGroup.MainState, (int)Constant.GameNodeID.ReqMyArmyGroup);
            GameSystem.InitSyncArmyGroupData();
            callback.DoCallback(null);
        });

        wf.AddTask((callback) =>
        {
            Util.CallMethod("FamilyModel", "Init", callback);
        });

        wf.Start(delegate (Exception e) {

            SetLoadingProcess(100, 100);
            Util.CallMethod("Game", "OnEnterGame");
			GONetworkManager.Instance.ActiveGame(GameStateGroup.MainState, (int)Constant.GameNodeID.InGame);

            Util.CallMethod("ConversationUICtrl.FirstCheck");
            // The InGame check runs as a separate coroutine, so the resource sync request below is
            // sent without waiting for it.
            StartCoroutine(CheckToInGameState());
            GONetworkManager.ResourceSync(GameSystem.Instance.HandleResourceSyncFinish);
        });
    }

    private IEnumerator CheckToInGameState()
    {
        // Waits two seconds of scaled time, then marks entry as finished unless the game is
        // already in InGame. Update then performs the actual transition.
        yield return new WaitForSeconds(2f);
        if (GameState != State.InGame)
        {
            EnterGameFinish();
        }
    }

    /// <summary>
    /// Raises OnLoadingProcess with the current state, so listeners can tell which stage the value
    /// belongs to. With no listener it does nothing.
    /// </summary>
    private void SetLoadingProcess(int value , int total)
    {
        if (OnLoadingProcess != null)
        {
            OnLoadingProcess(value , total , GetCurrentState());
        }
    }

    /// <summary>
    /// Editor context-menu helper that clears Unity's asset bundle cache.
    /// </summary>
    [ContextMenu("CleanCache")]
    public void CleanCache()
    {
        Caching.CleanCache();
    }

    /// <summary>
    /// Editor context-menu helper that frees memory through Util.ClearMemory.
    /// </summary>
    [ContextMenu("GC")]
    public void GC()
    {
        Util.ClearMemory();
    }

    /// <summary>
    /// Only sets the flag; the InGame transition happens in Update's EnterGame case once the
    /// resident scenes are loaded.
    /// </summary>
    public static void EnterGameFinish()
    {
        instance.isEnterGameFinish = true;
    }
}
