/*
 * Runs first-time setup of the packaged assets as a state machine: Init, Sync, Copy, ExtractApp,
 * Finish. ChangeState runs DoChangeState, which records how long the old state lasted, exits it,
 * notifies OnStateChange and, at the end of the frame, runs EnterState. EnterState waits once more
 * and then starts that state's work. Sync clears persistent storage, Copy moves the zip out of
 * streaming assets and ExtractApp unpacks it on a background thread, each only when
 * CheckNeedExtract finds the files list missing or the stored bundle version different. Update
 * polls the worker's flag and moves to Finish, which reports full progress and calls OnFinish.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Net.Sockets;
using System.IO;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Xml.Serialization;
using System.Security;
using System.Threading;

public class ExtractManager : MonoBehaviour
{
	private static ExtractManager instance;
    public const string PACKAGE_NAME = "assets.zip";
	public const string localPlistName = "files.txt";
    public const string BUNDLE_VERSION_FILE_NAME = "bundle_version.txt";
    public System.Action OnFinish;
    public System.Action<RunState> OnStateChange;
	public System.Action<int, int, RunState> OnProcess;
    /// <summary>
    /// Background extraction worker; it is joined on the main thread before being dropped.
    /// </summary>
    private Thread thread;

    public string assetVersion = 1.ToString();
    public int remoteTableVersion = 1;

    public enum RunState
    {
        None = -1,
        Init = 0,
        Sync = 1,
        Copy = 2,
        ExtractApp = 3,
        Finish = 4,
        StateCount,
    }
	
	private HttpDownLoad httpDownload = new HttpDownLoad();
	
    private RunState currentState = RunState.None;

    private Dictionary<RunState, float> stateDurationTable = new Dictionary<RunState, float>();

    /// <summary>
    /// Set by the worker on success, or directly when no extraction is needed; read and reset by
    /// ProcessState.
    /// </summary>
    private bool isSyncFinish = false;
    /// <summary>
    /// Start time of the current state, used to fill stateDurationTable.
    /// </summary>
    private float stateTimer;

    //文件路径
    #region FilePath
    private string streamingAssetsPath;
    private string persistentDataPath;
    private string currentBundleVersion;
    #endregion


    struct FileMeta
    {
        public string hash;
        public int length;
    }

    void Awake()
    {
        instance = this;

        streamingAssetsPath = Application.streamingAssetsPath;
        persistentDataPath = GetPersitentDataPath.PersistentDataPath;
        stateTimer = Time.realtimeSinceStartup;;
        stateDurationTable[RunState.None] = 0;
		
        currentBundleVersion = PlatformInterfaces.GetClientVersion();
    }

    void Start()
    {
    }

    void Update()
    {
        ProcessState();
    }

    /// <summary>
    /// Waits for the frame end before starting, whereas Run1 starts at once.
    /// </summary>
    public IEnumerator Run()
    {
        yield return new WaitForEndOfFrame();
        ChangeState(RunState.Init);
        yield return null;
    }
	public void Run1()
    {
        ChangeState(RunState.Init);
    }

    private IEnumerator EnterState(RunState state)
    {
        GONetworkManager.Instance.ActiveGame(GameStateGroup.ExtractState, (int)state);
        GameDebugger.Instance.PushLog(string.Format("ExtractManager::Enter State:{0}",state.ToString()));
        yield return new WaitForEndOfFrame();
        switch (state)
        {
            case RunState.Init:
                {
                    // currentState is Init at this point, so this reports 0 of 1 for Init before
                    // moving on.
                    DoProcess(0, 1, currentState);
                    ChangeState(RunState.Sync);
                    break;
                }
            case RunState.Sync:
                {
                    StartCoroutine(DoSync());
                    break;
                }
            case RunState.Copy:
                {
                    StartCoroutine(DoCopy());
                    break;
                }
            case RunState.ExtractApp:
				{
                    // Runs on the main thread only to start the worker; ProcessState detects when
                    // it has finished.
                    DoExtractApp();
                	break;
				}
            case RunState.Finish:
                {
                    DoProcess(1, 1, currentState);
                    if(OnFinish != null)
                    {
                        OnFinish();
                    }
                    break;
                }
        }
    }

    private void ProcessState()
    {
        switch (currentState)
        {
            case RunState.Init:
                {
                    break;
                }
            case RunState.ExtractApp:
                {
                    // The state change happens here on the main thread after joining the worker,
                    // not in the worker itself. On extraction failure the flag stays false, so the
                    // machine stays in ExtractApp.
                    if (isSyncFinish == true)
                    {
                        if (thread != null)
                        {
                            thread.Join();
                            thread = null;
                        }
                        ChangeState(RunState.Finish);
                        isSyncFinish = false;
                    }
                    break;
                }
        }
    }

    private void ExitState(RunState state)
    {
        // DoChangeState stores the duration just before calling this, so the lookup finds it.
        GameDebugger.Instance.PushLog(string.Format("ExtractManager::Exit State:{0} ——————————({1}s)", state.ToString(), stateDurationTable[state]));
        switch (state)
        {
            case RunState.None:
                {
                    break;
                }
        }
    }

    public void ChangeState(RunState state)
    {
        StartCoroutine(DoChangeState(state));
    }

    public IEnumerator DoChangeState(RunState state)
    {
        // A request for the current state is ignored. currentState is updated before the yield, so
        // a second request in the same frame is compared with the new state.
        if (state != currentState)
        {
            // Example: entering Copy at 3.0s and leaving it at 5.5s stores 2.5 for Copy.
            stateDurationTable[currentState] = Time.realtimeSinceStartup - stateTimer;
            stateTimer = Time.realtimeSinceStartup;
            ExitState(currentState);
            currentState = state;
            if(OnStateChange != null)
            {
                OnStateChange(state);
            }
            yield return new WaitForEndOfFrame();
            StartCoroutine(EnterState(currentState));
        }
    }

   
    private void DoProcess(int value, int total, RunState state)
    {
        if (OnProcess != null)
        {
            OnProcess(value, total, state);
        }
    }

    public static ExtractManager Instance { get { return instance; } }

    public RunState CurrentState { get { return currentState; } }


    public string AssetVersion { get { return assetVersion; } }

    //检测是否需要检测asset
	public bool CheckNeedExtract()
	{
        // Extraction is needed when the files list is absent or the stored bundle version is not
        // exactly equal to the client version, whitespace included.
        string destLocalPlistPath = Path.Combine(AssetsStoragePath, localPlistName);
        
		if(!File.Exists(destLocalPlistPath))
        {
			return true;
        }
		
		//检测是否为同一版本
        string localBundleVersion = GetLocalBundleVersion();

        if (localBundleVersion != currentBundleVersion)
        {
            return true; 
        }
       
		return false;
    }

    public string GetLocalBundleVersion()
    {
        // Returns an empty string when the version file is absent.
        string bundleVersionFilePath = persistentDataPath + "/" + BUNDLE_VERSION_FILE_NAME;
        if (File.Exists(bundleVersionFilePath))
        {
            string localBundleVersion = File.ReadAllText(bundleVersionFilePath);
            return localBundleVersion;
        }
        return string.Empty;
    }

    private string DownloadTempPath
    {
        get { return Path.Combine(TempPath, "Download/"); }
    }

    private string AssetsStoragePath
    {
        get
        {
            return persistentDataPath;
		}
    }

    private string TempPath
    {
        get
        {
            // Reading this property creates the Temp directory if it is missing and logs both
            // paths.
            string tempPath = System.IO.Path.Combine(persistentDataPath, "Temp/");
            Debug.Log(persistentDataPath);
            Debug.Log(tempPath);
            if (!Directory.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }
            return tempPath;
        }
    }

    public IEnumerator DoSync()
    {
        // Removes the AssetBundles folder and every top-level file in persistent storage,
        // including the files list and the version file, so the later CheckNeedExtract calls in
        // Copy and ExtractApp also return true.
        if (CheckNeedExtract())
        {
            string bundlePath = Path.Combine(GetPersitentDataPath.PersistentDataPath, "AssetBundles");
            if (Directory.Exists(bundlePath))
            {
                Directory.Delete(bundlePath, true);
            }

            foreach (string file in Directory.GetFiles(GetPersitentDataPath.PersistentDataPath, "*", SearchOption.TopDirectoryOnly))
            {
                File.Delete(file);
            }
        }   
        ChangeState(RunState.Copy);
        yield return new WaitForEndOfFrame();
    }

    string assetZipPath = null;

    /// <summary>
    /// Searches recursively, checking a directory's files before its subdirectories, so a match
    /// found in a later-visited subdirectory overwrites an earlier one.
    /// </summary>
    public void FindAssetZipPath(DirectoryInfo di)
    {
        FileInfo[] files = di.GetFiles();
        for (int i = 0; i < files.Length; i++)
        {
            if (files[i].Name == PACKAGE_NAME)
            {
                assetZipPath = files[i].FullName;
            }
        }

        DirectoryInfo[] dis = di.GetDirectories();
        for (int i = 0; i < dis.Length; i++)
        {
            FindAssetZipPath(dis[i]);
        }
    }

    public IEnumerator DoCopy()
    {
        if (CheckNeedExtract())
        {
            assetZipPath = Path.Combine(streamingAssetsPath, PACKAGE_NAME);
            if (string.IsNullOrEmpty(assetZipPath))
            {
                Debug.LogError("assets.zip is not find");
                yield break;
            }

            string storagePath = persistentDataPath;
            string moveToFile = Path.Combine(persistentDataPath, PACKAGE_NAME);

            string password = PlatformInterfaces.GetUnzipKey();

            // Outside iOS a non-empty unzip key only logs an error; the copy still goes ahead with
            // it.
            if (Application.platform != RuntimePlatform.IPhonePlayer && !string.IsNullOrEmpty(password))
            {
                GameDebugger.Instance.PushLog("[error]-非苹果平台不应该有解压密码！");
            }

            // Progress goes out through DoProcess as offset and length, and the completion
            // callback moves the machine to ExtractApp.
            yield return GO.FileUtil.SyncFilesFromStreaming2Persistent(assetZipPath, moveToFile, password, (offset, length) =>
            {
                DoProcess(offset, length, currentState);

            }, () =>
            {
                ChangeState(RunState.ExtractApp);
            });
        }
        else
        {
            ChangeState(RunState.ExtractApp);
        }
        yield return new WaitForEndOfFrame();
    }
	
    public void DoExtractApp()
    {
        if (CheckNeedExtract())
        {
            if (thread != null)
            {
                thread.Join();
                thread = null;
            }
            // Any earlier worker is joined first, so only one extraction runs at a time;
            // IsBackground lets the process exit without waiting for it.
            thread = new Thread(StartExtract);
            thread.IsBackground = true;
            thread.Start();
        }
        else
        {
            isSyncFinish = true;
        }
    }

    private void StartExtract()
    {
        string storagePath = persistentDataPath;
        string moveToFile = Path.Combine(persistentDataPath, PACKAGE_NAME);
        try
        {
            // The archive that DoCopy placed in persistent storage is extracted with no password.
            string password = null;

            CommonTools.ExtractGZipFile(moveToFile, password, storagePath, (result) =>
            {
                if (!result)
                {
                    GameDebugger.Instance.PushLog("extract_failed\n" + moveToFile);
                    GameLauncher.ShowDialog(TextManager.GetText("extract_failed") + "\n" + moveToFile);
                }
                else
                {
                    //写入版本号
                    string bundleVersionFilePath = Path.Combine(persistentDataPath, BUNDLE_VERSION_FILE_NAME);
                    // The version file is written only after a successful extraction, so a run
                    // that stops earlier leaves no version file behind.
                    File.WriteAllText(bundleVersionFilePath, currentBundleVersion);
                }
                // Set from the worker thread; ProcessState reads it on a later Update.
                isSyncFinish = result;
            },
            (count, total) =>
            {
                DoProcess(count, total, currentState);
            }
            );

            return;
        }
        catch (Exception e)
        {
            // An exception shows the same dialog but leaves isSyncFinish unchanged, so the state
            // does not advance.
            Debug.LogError(e);
            GameLauncher.ShowDialog(TextManager.GetText("extract_failed") + "\n" + moveToFile);
        }
    }
}
