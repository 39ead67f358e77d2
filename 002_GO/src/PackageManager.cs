/*
 * Runs a hot-update pipeline as a state machine driven from a MonoBehaviour. It fetches update
 * info from the server and decides whether assets and data tables need updating. Changed asset
 * files are downloaded into a temp folder and synced into persistent storage; then a table zip is
 * downloaded, extracted and MD5-checked before the new table version is recorded. ChangeState
 * stores how long the old state lasted, calls ExitState, and after a frame starts EnterState,
 * which runs the step for the new state. Steps mostly advance from download or dialog callbacks,
 * but DownloadAssets is left through Update polling isDownloadFinish.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using UnityEngine;
using BeltaVel.Tool;
using ICSharpCode.SharpZipLib.Zip;
using CsAsync;
using GO;
using SimpleJson;

public class PackageManager : MonoBehaviour
{

    public const string PACKAGE_NAME = "assets.zip";
    /// <summary>
    /// Name of the local asset file list in persistent storage; Run1 uses its absence to hand
    /// control to the game manager's extract state, and GenerateDownloadFileList diffs the server
    /// list against it.
    /// </summary>
    public const string localPlistName = "files.txt";
    public const string VEST_PACCKAGE = "vestAssetZip.zip";
    public const string TABLE_PACKAGE_NAME = "achieve.zip";
    public const string DATA_VERSION_FILE_NAME = "DataVersion.txt";
    public const string TABLE_VERIFY_FILE = "verifyServer.json";
    /// <summary>
    /// Declared in pipeline order; the numeric value of each state is passed to
    /// GONetworkManager.ActiveGame on every entry, so renumbering changes what that call receives.
    /// </summary>
    public enum RunState
    {
        None = -1,
        Init = 0,
        FetchInfo = 1,
        PrepareAssetDownload = 2,
        DownloadAssets = 3,
        VerifyAssets = 4,
        SyncAssetFiles = 5,
        DownloadTables = 6,
        ExtractTables = 7,
        VerifyTables = 8,
        Finish = 9,
        StateCount
    }

    /// <summary>
    /// Assigned in Awake, so it is null until a PackageManager has woken, and the most recently
    /// woken one wins.
    /// </summary>
    static PackageManager instance;
    public static PackageManager Instance
    {
        get
        {
            return instance;
        }
    }

    private HttpDownLoad httpDownload = new HttpDownLoad();
    public System.Action OnFinish;
    public System.Action<RunState> OnStateChange;
    /// <summary>
    /// Progress callback taking (done, total, state); steps with no real progress report 1 of 1 so
    /// listeners still see the state.
    /// </summary>
    public System.Action<int, int, RunState> OnProcess;
	/// <summary>
	/// 资源版本改变的处理 void fun(int newVersion);
	/// </summary>
	public System.Action<int> Event_AssetVersionChanged;
	public System.Action<int> Event_DataVersionChanged;

    /// <summary>
    /// Starts at None so the first ChangeState(Init) passes the inequality test in DoChangeState;
    /// Awake seeds the None duration so ExitState's lookup succeeds.
    /// </summary>
    RunState currentState = RunState.None;
    string downloadUrl;
	string downDataTabelUrl;
    string plistName;
	string[] enableClientVersions;
	/// <summary>
	/// Falls back to "1", is replaced in Awake by the saved value, and is replaced again by the
	/// server version only when this client version is listed as enabled.
	/// </summary>
	public string assetVersion = "1";
	public int remoteTableVersion = 1;
	/// <summary>
	/// Both flags are set in GetAssetInfoComplete: assets update only for listed client versions,
	/// tables whenever the local table version differs from the remote one.
	/// </summary>
	bool isAssetHotfixOn = false;
	bool isTableHotfixOn = false;
	/// <summary>
	/// Maps each table file's relative path (forward slashes) to its lowercase hex MD5; filled by
	/// DownloadVerifyFile and read by DoVerifyTables.
	/// </summary>
	JsonObject verifyInfo;

    bool isSyncFinish = false;
    /// <summary>
    /// Set by the last asset download callback and polled in ProcessState, which clears it after
    /// moving on.
    /// </summary>
    bool isDownloadFinish = false;


    /// <summary>
    /// Holds plist keys (relative file paths) chosen by GenerateDownloadFileList; DoDownloadAssets
    /// appends each one to both DownloadTempPath and downloadUrl.
    /// </summary>
    ArrayList downloadFiles = new ArrayList();


    /// <summary>
    /// Set in DoDownloadTables and read by the extract step; DoVerifyTables deletes the file it
    /// names.
    /// </summary>
    string downloadTableZipFile = string.Empty;
    private float stateTimer;
    /// <summary>
    /// Seconds spent in each state on its latest visit; DoChangeState writes the entry for the
    /// state being left just before ExitState reads it.
    /// </summary>
    private Dictionary<RunState, float> stateDurationTable = new Dictionary<RunState, float>();
    private string streamingAssetsPath;
    private string persistentDataPath;

    public RunState CurrentState
    {
        get { return currentState; }
    }

	public string AssetVersion
	{
		get { return assetVersion; }
	}

    private string TempPath
    {
        get
        {
            // The Temp folder is created on demand every time this property is read, so callers
            // never see it missing.
            string tempPath = Path.Combine(persistentDataPath, "Temp/");
            Debug.Log(persistentDataPath);
            Debug.Log(tempPath);
            if (!Directory.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }
            return tempPath;
        }
    }

    private string DownloadTempPath
    {
        get
        {
            // Only the parent Temp folder is created here; the Download subfolder is recreated by
            // PrepareAssetDownload's first task.
            return Path.Combine(TempPath, "Download/");
        }
    }

    private string AssetsStoragePath
    {
        get { return persistentDataPath; }
    }

    void Awake()
    {
        instance = this;
		string temp = PlayerProfile.LoadAssetversionValue();
		// An empty saved value means no version was stored yet, so the default "1" is kept.
		assetVersion = temp == string.Empty ? "1" : temp;
		streamingAssetsPath = Application.streamingAssetsPath;
        persistentDataPath = GetPersitentDataPath.PersistentDataPath;
        // Starting point for the first duration measurement, which is charged to None when the
        // pipeline enters Init.
        stateTimer = Time.realtimeSinceStartup;
        stateDurationTable[RunState.None] = 0f;
    }

    void Start()
    {
    }

    void Update()
    {
        // Pumps NetworkTest and then polls the current state once per frame.
        NetworkTest.Update();
        ProcessState();

    }
	/// <summary>
	/// Reads the table version written by DoVerifyTables after a successful update; with no file it
	/// returns 1, so a fresh install sees no table update while the server's dataVersion is also 1.
	/// Non-numeric file text makes Convert.ToInt32 throw.
	/// </summary>
	public int GetLocalDataVersion()
	{
		string path = persistentDataPath + "/"+DATA_VERSION_FILE_NAME;
		if (File.Exists(path))
		{
			int version=Convert.ToInt32(File.ReadAllText(path));
			return version;
		}
		return 1;
	}

    public IEnumerator Run()
    {
        // Waits for the end of the frame before entering Init, so the first state change happens
        // after rendering.
        yield return new WaitForEndOfFrame();
        ChangeState(RunState.Init);
        yield return null;
    }

    /// <summary>
    /// When the local file list is missing, assets must be extracted first, so control goes to the
    /// game manager instead of this pipeline.
    /// </summary>
    public void Run1()
    {
        string filePath = Path.Combine(AssetsStoragePath, localPlistName);
        if (!File.Exists(filePath))
        {
            GOGameManager.Instance.ChangeState(GOGameManager.State.ExtractAssets);
        }
        else
        {
            ChangeState(RunState.Init);
        }
    }

    IEnumerator EnterState(RunState state)
    {
        // Reports the entered state before the one-frame wait, so the report happens even for
        // states that start no step.
        GONetworkManager.Instance.ActiveGame(GameStateGroup.PackageState, (int)state);
        GameDebugger.Instance.PushLog(string.Format("{0}::Enter State:{1}", typeof(PackageManager), state.ToString()));
        yield return new WaitForEndOfFrame();
        switch (state)
        {
            case RunState.Init:
                {
                    if (OnProcess != null)
                        OnProcess(1, 1, currentState);
                    ChangeState(RunState.FetchInfo);
                }
                break;
            case RunState.FetchInfo:
                {
                    DoFetchInfo();
                }
                break;
            case RunState.PrepareAssetDownload:
                {
                    PrepareAssetDownload();
                }
                break;
            case RunState.DownloadAssets:
                {
                    // DoDownloadAssets only queues requests and ends at once; completion is
                    // detected through isDownloadFinish in ProcessState.
                    CoroutineTool.DoCoroutine(DoDownloadAssets());
                }
                break;
            case RunState.SyncAssetFiles:
                {
                    DoSyncFiles();
                }
                break;

            case RunState.DownloadTables:
                {
                    DoDownloadTables();
                }
                break;
			case RunState.ExtractTables:
				{
					DoExtractTableZip();
				}
				break;
			case RunState.VerifyTables:
				{
					DoVerifyTables();
				}
				break;
            case RunState.Finish:
                {
                    // Finish reports full progress and raises OnFinish; the pipeline makes no
                    // further state change after this.
                    if (OnProcess != null)
                        OnProcess(1, 1, currentState);
                    if (OnFinish != null)
                        OnFinish();
                }
                break;
        }
    }

    void ProcessState()
    {
        // Only DownloadAssets is polled; every other state advances from its own callbacks.
        switch (currentState)
        {


            case RunState.Init:
                {

                }
                break;

            case RunState.DownloadAssets:
                {
                    if(isDownloadFinish)
                    {
                        // ChangeState sets currentState before its first yield, so on the next
                        // frame this case no longer matches and the change fires once.
                        ChangeState(RunState.SyncAssetFiles);
                        isDownloadFinish = false;
                    }
                    

                }
                break;
            default:
                break;
        }
    }

    void ExitState(RunState state)
    {
        // Reads the duration for the state being left; DoChangeState writes it immediately before,
        // so the key always exists here.
        GameDebugger.Instance.PushLog(string.Format("{0}::Exit State:{1} ——————————({2}s)", typeof(PackageManager), state.ToString(),stateDurationTable[state]));
        switch (state)
        {
            case RunState.FetchInfo:
                {

                }
                break;
        }
    }

    public void ChangeState(RunState state, bool force = false)
    {
        // Returns at once; the exit, switch and entry happen inside the coroutine.
        StartCoroutine(DoChangeState(state, force));
    }

    public IEnumerator DoChangeState(RunState state, bool force = false)
    {
        // A change to the current state is ignored unless forced; PrepareAssetDownload forces a
        // rerun of itself after a failed step.
        if (force || state != currentState)
        {
            // Example: leaving Init at 3.5s when stateTimer was 2.0s records 1.5s for Init and
            // restarts the timer at 3.5s.
            stateDurationTable[currentState] = Time.realtimeSinceStartup - stateTimer;
            stateTimer = Time.realtimeSinceStartup;
            ExitState(currentState);
            currentState = state;
            if (OnStateChange != null) OnStateChange(state);
            // The new state and OnStateChange are visible right away, but the step itself starts
            // only after the frame ends.
            yield return new WaitForEndOfFrame();
            StartCoroutine(EnterState(currentState));
        }
    }


    /// <summary>
    /// On an OK code it reads the server URLs, the enabled client versions and both versions, sets
    /// the hotfix flags, then picks the fastest asset URL and passes the table URL list to
    /// callback. Any other code shows a retry/quit dialog; retry fetches again and re-enters this
    /// method with the same callback.
    /// </summary>
    void GetAssetInfoComplete(JsonObject data, Action<string[]> callback)
    {


        JsonArray urls = null;
        JsonArray dataTableUrlJson = null;
        string[] dataUrls = null;
		string[] dataTableUrls = null;
		int code = Convert.ToInt32(data["code"]);
		if (BaseNetworkManager.CODE_OK == code)
		{
			// Default asset base URL, kept unless FindBestNetwork below returns a URL.
			downloadUrl = data["dataServerUrl"].ToString();
			plistName = data["plistName"].ToString();
			JsonArray clientVersionDataJson = data["enableClientVersions"] as JsonArray;
			urls = data["dataUrlList"] as JsonArray;
			dataUrls = Array.ConvertAll<object, string>(urls.ToArray(), x => x.ToString());
			dataTableUrlJson = data["dataVersionUrlList"] as JsonArray;
            dataTableUrls = Array.ConvertAll<object, string>(dataTableUrlJson.ToArray(), x => x.ToString());

            string clientVersion = BaseNetworkManager.Instance.GetVersionText();
			for (int i = 0; i < clientVersionDataJson.Count; i++)
			{
				string enableVer = clientVersionDataJson[i].ToString();
				if (enableVer.Equals(clientVersion))
				{					
					// The asset version is replaced and saved only when this client's version text
					// exactly matches an entry in enableClientVersions.
					isAssetHotfixOn = true;
					assetVersion = data["version"].ToString();
					PlayerProfile.SaveAssetVersionValue(assetVersion);
					break;
				}
			}

			remoteTableVersion = Convert.ToInt32(data["dataVersion"]);
			int localTableVersion = GetLocalDataVersion();
			// Any difference triggers a table update, including a remote version lower than the
			// local one; for example local 3 and remote 4 turn it on, while 4 and 4 leave it off.
			isTableHotfixOn = localTableVersion == remoteTableVersion ? false : true;
            NetworkTest.FindBestNetwork(dataUrls, (string assetUrl) =>
            {
                Debug.Log("寻找最快的AssetUrl");
                for(int i=0;i<dataUrls.Length;i++)
                {
                    Debug.Log("服务器返回的AssetUrl：" + dataUrls[i]);
                }
                if (assetUrl != null)
                {
                    downloadUrl  = assetUrl;
                    Debug.Log("找到最快的AssetUrl:" + downloadUrl);
                    GameDebugger.Instance.PushLogFormat("The fastest assetbudnle url:{0}", assetUrl);
                }
                // Runs whether or not a fastest URL was found, so a null result keeps
                // dataServerUrl.
                callback(dataTableUrls);
            });
        }
        else
        {
            GameLauncher.ShowDialog(TextManager.GetText("network_error"),
                                  null,
                                  ConfirmStyle.YesNo,
                                  XiaoChanStyle.normal,
                                  ret =>
                                  {
                                      if (ret)
                                      {
                                          GONetworkManager.Instance.GetAssetsInfo(result => {
                                              GetAssetInfoComplete(result,callback);
                                          });
                                      }
                                      else
                                      {
                                          Application.Quit();
                                      }
                                  },
                                  null,
                                  TextManager.GetText("retry"),
                                  TextManager.GetText("quit"));
        }
    }

    void StartDownloadVerifyFile()
    {
        // The verify file is needed only when tables will be updated. On a failed parse it only
        // logs, so the pipeline remains in FetchInfo.
        if (isTableHotfixOn)
        {
            DownloadVerifyFile(e=>
            {
                HintBox.Hide();
                if (e != null)
                {
                    Debug.LogError(e.ToString());
                }
                else
                {
                    Debug.Log("All fetch done!");
                    ChangeState(RunState.PrepareAssetDownload);
                }
            });
        }
        else
        {
            HintBox.Hide();
            Debug.Log("All fetch done!");
            ChangeState(RunState.PrepareAssetDownload);
        }

    }

    public void DoFetchInfo()
    {
        if (OnProcess != null)
            OnProcess(1, 1, currentState);
        // The hint box shown here is hidden by StartDownloadVerifyFile once the fetch chain ends.
        HintBox.Pop(TextManager.GetText("FetchUpdateInfo"));
        GONetworkManager.Instance.GetAssetsInfo(data =>
        {
            Debug.Log("GetAssetsInfoFinish --------------- " + data.ToString());
            GetAssetInfoComplete(data, tableUrls =>
            {
                // A single table URL needs no speed test; with several, the fastest is used, or
                // the first when none answers.
                if (tableUrls.Length == 1)
                {
                    //单地址直接赋值
                    downDataTabelUrl = tableUrls[0];
                    StartDownloadVerifyFile();

                }
                else
                {
                    NetworkTest.FindBestNetwork(tableUrls, (string fastUrl) =>
                    {
                        downDataTabelUrl = fastUrl ?? tableUrls[0];
                        StartDownloadVerifyFile();
                        GameDebugger.Instance.PushLogFormat("The fastest dataTable url:{0}", downDataTabelUrl);
                    });
                }
            });
        });
    }

    /// <summary>
    /// Downloads verifyServer.json for the remote table version into persistent storage and parses
    /// it into verifyInfo. callback receives null only after a successful parse; a parse error
    /// shows a retry dialog that calls this method again with the same callback.
    /// </summary>
    void DownloadVerifyFile(Action<Exception> callback)
    {
        Debug.Log("开始下载热更校验文件");
        // Plain concatenation: a base of "base/" and version 5 give "base/5/verifyServer.json", so
        // the table base URL must end with a slash.
        string urlVerifyFile = downDataTabelUrl + remoteTableVersion + "/" + TABLE_VERIFY_FILE;
        string downloadVerifyFile = Path.Combine(persistentDataPath, TABLE_VERIFY_FILE);
        Uri uri = new Uri(urlVerifyFile);
        RequestItem request = new RequestItem(uri.ToString(), downloadVerifyFile, p => { }, null,
        (com) =>
        {
            // The download queue is cleared before the file is read, so the next request starts
            // from an empty queue.
            DownloadManager.Instance.ClearDownLoad();
            string verifyStr = File.ReadAllText(downloadVerifyFile);
            try
            {
                verifyInfo = SimpleJson.SimpleJson.DeserializeObject<JsonObject>(verifyStr);
                callback(null);
            }
            catch (Exception e)
            {
                Debug.LogWarning("Parse verify data error : " + verifyStr);
                GameLauncher.ShowDialog(TextManager.GetText("data_error") + e.Message,
                                       null,
                                       ConfirmStyle.Yes,
                                       XiaoChanStyle.normal,
                                       ret =>
                                       {
                                           GONetworkManager.instance.ActiveGame(GameStateGroup.PackageState, (int)RunState.Init + 14);
                                           this.DownloadVerifyFile(callback);
                                       },
                                       () => { },
                                       TextManager.GetText("retry"),
                                       string.Empty,
                                       true);
            }

        });

        DownloadManager.Instance.AddDownLoadItem(request);
    }

    /// <summary>
    /// Without an asset update it skips straight to tables. Otherwise three tasks run in order:
    /// reset the download folder, fetch the server file list into it, and diff that list against
    /// the local one. Any task error reruns this state with force; on success the diff count
    /// chooses between downloading assets, confirming on 4G first, or going to tables.
    /// </summary>
    public void PrepareAssetDownload()
    {
        if (OnProcess != null)
            OnProcess(1, 1, currentState);

        if (!isAssetHotfixOn)
        {
            ChangeState(RunState.DownloadTables);
            return;
        }

        Waterfall waterfall = new Waterfall();

        // 清理临时文件夹
        waterfall.AddTask(callback =>
        {
            if (Directory.Exists(DownloadTempPath))
                Directory.Delete(DownloadTempPath, true);
            Directory.CreateDirectory(DownloadTempPath);
            callback.DoCallback(null);
        });

        // The server's list keeps its server-given name in the temp folder, while the local list
        // always uses files.txt.
        string plistFilePath = Path.Combine(DownloadTempPath, plistName);
        string localPlistPath = Path.Combine(AssetsStoragePath, localPlistName);

        // 下载文件列表 
        waterfall.AddTask(callback =>
        {
            Uri baseUri = new Uri(downloadUrl);
            // Uri resolution treats plistName as relative: a base without a trailing slash loses
            // its last segment, so "host/a/b" with "x" becomes "host/a/x".
            Uri plistUri = new Uri(baseUri, plistName);

            GameDebugger.Instance.PushLog(string.Format("[download]-\n{0}\n{1}\nexist:{2}", plistUri.ToString(), plistFilePath, File.Exists(plistFilePath)));
            RequestItem item = new RequestItem(plistUri.ToString(), plistFilePath, p => { }, null,
            (com) =>
            {
                DownloadManager.Instance.ClearDownLoad();

                callback.DoCallback(null);
            });

            DownloadManager.Instance.AddDownLoadItem(item);


        });

        // 生成下载列表
        int length = 0;
        int downloadCount = 0;
        waterfall.AddTask(callback =>
        {
            // length and downloadCount are locals captured by these closures; the final Start
            // callback reads the values this task writes.
            downloadCount = GenerateDownloadFileList(plistFilePath, localPlistPath, out length);

            GameDebugger.Instance.PushLog(string.Format("生成文件更新清单:{0}", downloadCount));

            if (callback == null)
            {
                Debug.LogWarning("callback is null!!!");
            }

            callback.DoCallback(null);


        });


        waterfall.Start(e =>
        {
            Debug.Log("准备资源流程结束");
            if (e != null)
            {
                ChangeState(RunState.PrepareAssetDownload, true);
            }
            else
            {
                if (downloadCount > 0)
                {
                    var is4GNetwork = NetworkUtil.Is4GNetwork();
                    GameDebugger.Instance.PushLog(string.Format("准备下载-是否为4G:{0}", is4GNetwork.ToString()));
                    // On 4G the user must confirm the file count and total size; declining quits
                    // the application.
                    if (is4GNetwork)
                    {
                        string lengthStr = NetworkUtil.GetFileLengthString(length);
                        GameDebugger.Instance.PushLog(string.Format("准备确认框"));
                        GameLauncher.ShowDialog(string.Format(TextManager.GetText("update_prompt"),
                                               downloadCount.ToString(),
                                               lengthStr),
                                               TextManager.GetText("update"),
                                               ConfirmStyle.YesNo,
                                               XiaoChanStyle.normal,
                                               result =>
                                               {
                                                   if (result)
                                                   {
                                                       GONetworkManager.instance.ActiveGame(GameStateGroup.PackageState, (int)RunState.PrepareAssetDownload + 10);
                                                       ChangeState(RunState.DownloadAssets);
                                                   }
                                                   else
                                                   {
                                                       Application.Quit();
                                                   }
                                               },
                                               null,
                                               TextManager.GetText("button_confirm"),
                                               TextManager.GetText("button_cancel"));
                    }
                    else
                    {
                        GameDebugger.Instance.PushLog(string.Format("非4G直接下载！"));
                        ChangeState(RunState.DownloadAssets);
                    }
                }
                else
                {
                    GameDebugger.Instance.PushLog(string.Format("无资源更新，直接下载数据表！"));
                    ChangeState(RunState.DownloadTables);
                }
            }
        });


    }

    /// <summary>
    /// Queues one request per listed file; each completion raises the shared counter, and the one
    /// that makes it equal the list size sets isDownloadFinish. An empty list goes straight to
    /// Finish, which skips the table steps.
    /// </summary>
    public IEnumerator DoDownloadAssets()
    {
        if (downloadFiles.Count == 0)
        {
            Debug.Log("没有文件需要更新！");
            ChangeState(RunState.Finish);
        }
        else
        {
            Debug.LogWarningFormat("将下载更新{0}个文件！", downloadFiles.Count);
            isDownloadFinish = false;
            int downloadCount = 0;

            if (downloadFiles.Count > 0)
            {
                for (int i = 0; i < downloadFiles.Count; i++)
                {
                    string itemPath = downloadFiles[i].ToString();
                    string filepath = DownloadTempPath + itemPath;
                    // Concatenated, not resolved like the plist Uri, so downloadUrl must end with
                    // a slash for item paths to append correctly.
                    Uri url = new Uri(downloadUrl + itemPath);
                    RequestItem item = new RequestItem(url.ToString(), filepath, p => { }, null,
                    (com) =>
                    {
                        if (OnProcess != null)
                            OnProcess(downloadCount + 1, downloadFiles.Count, currentState);
                        Debug.Log("下载成功!\n" + com);



                        // Increments and compares in one step; with 3 files only the third
                        // completion sets the flag true.
                        isDownloadFinish = (downloadCount += 1) == downloadFiles.Count;


                        if (isDownloadFinish)
                        {
                            DownloadManager.Instance.ClearDownLoad();
                        }

                    });
                    DownloadManager.Instance.AddDownLoadItem(item);
                }
            }
            else
            {
                isDownloadFinish = true;
            }
        }

        yield break;
    }


    /// <summary>
    /// Syncs the downloaded files into persistent storage, comparing against the previous copy of
    /// the server list, which falls back to the one in StreamingAssets on a first update. The new
    /// list is copied over only after the sync, so the sync still sees the old one.
    /// </summary>
    public void DoSyncFiles()
    {


        string destPath = persistentDataPath + "/";
        string srcPlist = Path.Combine(DownloadTempPath, plistName);
        string destPlist = Path.Combine(persistentDataPath, plistName);
        if (!File.Exists(destPlist))
            destPlist = Path.Combine(streamingAssetsPath, plistName);
        GO.FileUtil.SyncFiles(plistName, srcPlist, DownloadTempPath, destPlist, destPath, (progress, totalCount) =>
        {
            if (OnProcess != null)
                OnProcess(progress, totalCount, currentState);
        });
        string from = Path.Combine(DownloadTempPath, plistName);
        string to = Path.Combine(persistentDataPath, plistName); ;
        Debug.LogFormat("[sync]-\nfrom:{0}\nto:{1}",from,to);
        File.Copy(from,to,true);

        ChangeState(RunState.DownloadTables);
    }

    /*
     * 下载
     * 
     * 
     * 
     * Unzip
     * 
     * 
     * 
     * 
     * */
    public void DoDownloadTables()
    {
        // Without a table update the pipeline finishes here.
        if (!isTableHotfixOn)
        {
            ChangeState(RunState.Finish);
        }
        else
        {

            // Same URL pattern as the verify file: table base, remote version, slash, zip name.
            string urlTablePackage = downDataTabelUrl + remoteTableVersion + "/" + TABLE_PACKAGE_NAME;
            downloadTableZipFile = persistentDataPath + "/" + TABLE_PACKAGE_NAME;


            RequestItem request = new RequestItem(urlTablePackage.ToString(), downloadTableZipFile, p => { }, null,
            (com) =>
            {
                DownloadManager.Instance.ClearDownLoad();
                Debug.LogFormat("下载完成{0}", downloadTableZipFile);
                ChangeState(RunState.ExtractTables);

            });

            DownloadManager.Instance.AddDownLoadItem(request);
        }
    }

	public void DoExtractTableZip()
	{
		Debug.Log("[package-extract-table]-" + downloadTableZipFile);
        string extractPath = persistentDataPath + "/unzip";
		// Extracts into persistent/unzip and forwards extraction progress to OnProcess; failure
		// offers a retry that downloads the zip again.
		CommonTools.ExtractZipFile(downloadTableZipFile, null, extractPath,
								   result =>
								   {
									   if (!result)
									   {   // 解压出错时重新下载
										   GameLauncher.ShowDialog(TextManager.GetText("extract_failed") + "\n" + downloadTableZipFile,
																  null,
																  ConfirmStyle.Yes,
																  XiaoChanStyle.normal,
																  ret =>
																  {
                                                                      GONetworkManager.instance.ActiveGame(GameStateGroup.PackageState, (int)RunState.Init + 13);
                                                                      ChangeState(RunState.DownloadTables);																	  
																  },
																  () => { },
																  TextManager.GetText("retry"),
																  string.Empty,
																  true);
									   }
									   else
									   {
										   ChangeState(RunState.VerifyTables);
									   }
								   },
								   (count, total) =>
								   {
									   if (OnProcess != null)
										   OnProcess(count, total, currentState);
								   });
	}

	/// <summary>
	/// Hashes each extracted .json file and compares it with verifyInfo under its path relative to
	/// the unzip folder. Each match is copied into a mirror under Tables; a mismatch, a copy error
	/// or a missing key stops the loop as failed. The zip and unzip folder are removed either way;
	/// success records the version and finishes, failure downloads again.
	/// </summary>
	public void DoVerifyTables()
	{
		Debug.Log("开始校验热更数据");
        string tableDir = persistentDataPath + "/unzip";
		string[] files = Directory.GetFiles(tableDir, "*.json", SearchOption.AllDirectories);

		MD5 md5 = MD5.Create();
		bool isFilesVerifySucceed = true;
		// The old Tables folder is removed before copying, so after a success it holds only files
		// from this package.
		if (verifyInfo != null)
		{
            string tableTagDir = persistentDataPath + "/Tables";
			if (Directory.Exists(tableTagDir))
			{
				GO.FileUtil.DeleteFolder(tableTagDir);
			}
		}
		foreach (var verifyFile in files)
		{
			string md5Value = BitConverter.ToString(md5.ComputeHash(File.ReadAllBytes(verifyFile)))
							.Replace("-", string.Empty).ToLower();
			// Example: tableDir ".../unzip" and file ".../unzip/cfg/item.json" give
			// "cfg/item.json"; the +1 drops the separator.
			string targetFileRelativePath = verifyFile.Substring(tableDir.Length + 1);
			targetFileRelativePath = targetFileRelativePath.Replace('\\', '/');

			if (verifyInfo.ContainsKey(targetFileRelativePath))
			{
				string serverVerifyValue = verifyInfo[targetFileRelativePath].ToString();
				isFilesVerifySucceed = md5Value.Equals(serverVerifyValue);
				if (isFilesVerifySucceed)
				{
                    // Replace swaps every occurrence of "unzip" in the full path, so the
                    // persistent path itself must not contain that text.
                    string target = verifyFile.Replace("unzip", "Tables");
					try
					{
						string dirName = Path.GetDirectoryName(target);                       
						if (!Directory.Exists(dirName))
						{
							Directory.CreateDirectory(dirName);
                            
						}
                        File.Copy(verifyFile,target,true);
					}
					catch (Exception ex)
					{
						Debug.LogError(ex);
						isFilesVerifySucceed = false;
						break;
					}
					
				}
				else
					break;
			}
			else
			{
				// A file with no entry in the verify data fails at once, and a dialog with no
				// buttons is shown.
				isFilesVerifySucceed = false;

				GameLauncher.ShowDialog(TextManager.GetText("verify_server_data_failed"),
										null,
										ConfirmStyle.NoButton,
										XiaoChanStyle.normal,
										null,
										null,
										string.Empty,
										string.Empty,
										true);

				break;
			}
		}

		// Cleanup happens before the result is checked, so a retry always starts from a fresh
		// download and extraction.
		File.Delete(downloadTableZipFile);
		Directory.Delete(tableDir, true);

		if (isFilesVerifySucceed)
		{
			string dataVersionPath = persistentDataPath + "/" + DATA_VERSION_FILE_NAME;
			// Written only after all files passed, so GetLocalDataVersion reports the new version
			// only for a complete update.
			File.WriteAllText(dataVersionPath, remoteTableVersion.ToString());
			ChangeState(RunState.Finish);
		}
		else
		{
			ChangeState(RunState.DownloadTables);
		}
	}

    /// <summary>
    /// 生成需要更新的资源文件目录
    /// </summary>
    private int GenerateDownloadFileList(string newPlist, string oldPlist, out int length)
    {
        // Adds each new-list key that is absent from the old list or has a different hash, and
        // sums their lengths into length. Example: old {a:h1, b:h2}, new {a:h1, b:h3, c:h4} gives
        // b and c, count 2. Keys found only in the old list are never added.
        int count = 0;
        length = 0;
        downloadFiles.Clear();
        var oldFileInfos = GO.FileUtil.LoadPlist(oldPlist);
        var newFileInfos = GO.FileUtil.LoadPlist(newPlist);

        foreach (var fileItem in newFileInfos)
        {
            var newFileInfo = fileItem.Value;
            // 是否包含这个资源
            bool needDownload = false;
            if (!oldFileInfos.ContainsKey(fileItem.Key))
            {
                needDownload = true;
            }
            else
            {
                var oldFileInfo = oldFileInfos[fileItem.Key];
                if (newFileInfo.hash != oldFileInfo.hash)
                {
                    needDownload = true;
                }
            }

            // Keys such as "../x" that resolve outside the download folder are dropped even when
            // their hash changed.
            if (needDownload && !IsInsideFolder(DownloadTempPath, DownloadTempPath + fileItem.Key))
            {
                Debug.LogWarningFormat("忽略无效文件路径\n{0}", fileItem.Key);
                needDownload = false;
            }

            if (needDownload)
            {
                downloadFiles.Add(fileItem.Key);
                count++;
                length += newFileInfo.length;
                Debug.LogFormat("预下载文件\n{0}\n{1}", fileItem.Key, fileItem.Value);
            }
        }
        return count;
    }

    private static bool IsInsideFolder(string baseDir, string path)
    {
        try
        {
            // The root gets exactly one trailing separator, so a sibling like "Download2" does not
            // pass a prefix test for "Download".
            string root = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(path);
            return full.StartsWith(root, StringComparison.Ordinal);
        }
        catch (Exception)
        {
            // Any path GetFullPath rejects counts as outside, so the file is skipped.
            return false;
        }
    }

}
