/*
 * Downloads content bundles over WWW and saves their bytes to a folder under the persistent data
 * path, either one at a time or by draining a queue of URLs. Every public entry point is static
 * and works through one lazily created component instance, which holds the current request, its
 * progress and the queue. The first CheckInstance call also fills in the platform-specific save
 * folder, so it has to run before any path is built. A single download and a queue run exclude
 * each other, and events report each bundle's start, progress and finish, plus the queue's start
 * and finish.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using System;
using System.IO;

namespace BeltaVel.DynamicResource
{
    public class AssetBundleTool : MonoBehaviour
    {
        #region Public variables and events
        public event Action<AssetBundleTool, string> OnBundleStartDownload;
        public event Action<AssetBundleTool, string> OnBundleFinishDownload;
        public event Action<AssetBundleTool, string> OnBundleDownloading;
        public event Action<AssetBundleTool, string> OnQueueStartDownload;
        public event Action<AssetBundleTool, string> OnQueueFinishDownload;

        /// <summary>
        /// Filled only by InitailizeGlobalValues, so they stay unset until CheckInstance has run
        /// once.
        /// </summary>
        private static string ASSETBUNDLE_FOLDER = string.Empty;
        private static string ASSETBUNDLE_DOWNLOAD_PATH = string.Empty;

        /// <summary>
        /// The one component every static member works through; the static properties below read it
        /// directly, so they need an earlier call that went through CheckInstance.
        /// </summary>
        private static AssetBundleTool instance = null;
        public static float CurrentProgress { get { return instance.currentProgress; } }
        public static Queue<string> DownloadQueue { get { return instance.downloadQueue; } }
        public static bool QueueEnabled
        {
            set { instance.queueEnabled = value; }
            get { return instance.queueEnabled; }
        }
        #endregion

        #region Private variables
        private bool queueEnabled = false;
        
        /// <summary>
        /// Each flag blocks the other kind of download from starting: DownloadSingle checks
        /// queueDownloading, and StartHandleQueue checks singleDownloading.
        /// </summary>
        private bool singleDownloading = false;
        private bool queueDownloading  = false;
        
        private string                currentUrl      = null;
        private float                 currentProgress = 0f;
        private WWW                   currentWWW      = null;
        private Queue<string>         downloadQueue   = new Queue<string>();
        #endregion

        #region Static static functions
        /// <summary>
        /// Creates a named GameObject carrying this component on first use. AddComponent runs
        /// Awake, which already sets instance, and the save paths are computed only in this branch.
        /// </summary>
        private static void CheckInstance()
        {
            if (instance == null)
            {
                GameObject gameObj = new GameObject();
                gameObj.name = "AssetBundleManager";

                instance = gameObj.AddComponent<AssetBundleTool>();

                InitailizeGlobalValues();
            }
        }

        /// <summary>
        /// Builds the local save folder for the current platform: the mobile players and the editors
        /// get a plain path, and any other platform a placeholder text instead of a real folder.
        /// </summary>
        private static void InitailizeGlobalValues()
        {
            ASSETBUNDLE_FOLDER        = "AssetBundles";
            if (Application.platform == RuntimePlatform.Android)
            {
                ASSETBUNDLE_DOWNLOAD_PATH = Application.persistentDataPath + "/" + ASSETBUNDLE_FOLDER + "/";
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                ASSETBUNDLE_DOWNLOAD_PATH = Application.persistentDataPath + "/" + ASSETBUNDLE_FOLDER + "/";
            }
            else if (Application.platform == RuntimePlatform.WindowsEditor ||
                     Application.platform == RuntimePlatform.OSXEditor)
            {
                ASSETBUNDLE_DOWNLOAD_PATH = Application.persistentDataPath + "/" + ASSETBUNDLE_FOLDER + "/";
            }

            else
            {
                ASSETBUNDLE_DOWNLOAD_PATH = "Not handled platform";
            }
        }

        /// <summary>
        /// Checks for a saved file named after the last part of the URL; CheckInstance runs first
        /// so the save folder is known.
        /// </summary>
        public static bool IsAssetBundleDownloaded(string url)
        {
            CheckInstance();
            return File.Exists(GetDownloadedAssetBundlePath(url));
        }

        public static string GetDownloadedAssetBundlePath(string url)
        {
            string bundleName = GetFileNameFromUrl(url);
            string completeDownloadPath = ASSETBUNDLE_DOWNLOAD_PATH + bundleName;
            return completeDownloadPath;
        }

        /// <summary>
        /// Takes everything after the last slash, so a/b/ui.bundle gives ui.bundle; with no slash,
        /// LastIndexOf returns -1 and the whole string comes back.
        /// </summary>
        public static string GetFileNameFromUrl(string url)
        {
            return url.Substring(url.LastIndexOf('/') +1);
        }
        #endregion

        #region Monobehaviour functions
        /// <summary>
        /// While the active request is unfinished, copies its progress (0 to 1) every frame for
        /// CurrentProgress and raises OnBundleDownloading each time.
        /// </summary>
        private void Update()
        {
            if (currentWWW != null && !currentWWW.isDone) {
                currentProgress = currentWWW.progress;
                if (OnBundleDownloading != null)
                {
                    OnBundleDownloading(this, currentUrl);
                }
            }
        }

        /// <summary>
        /// Starts one download unless a queue or another single download is running, in which case the request is only logged
        /// and dropped. The coroutine is started by name, so renaming DoDownloadSingleAssetBundle
        /// breaks this call.
        /// </summary>
        public static void DownloadSingle(string url)
        {
            CheckInstance();

            if (instance.queueDownloading)
            {
                Debug.Log("There is a Queue downloading at now! Try again later.");
            }
            else if (instance.singleDownloading)
            {
                Debug.Log("There is a Single downloading at now! Try again later.");
            }
            else
            {
                instance.singleDownloading = true;
                instance.currentUrl        = url;

                if (!Directory.Exists(ASSETBUNDLE_DOWNLOAD_PATH))
                {
                    Directory.CreateDirectory(ASSETBUNDLE_DOWNLOAD_PATH); 
                }

                if (instance.OnBundleStartDownload != null)
                {
                    instance.OnBundleStartDownload(instance, url);
                }
                instance.StartCoroutine("DoDownloadSingleAssetBundle", url);
            }
        }

        /// <summary>
        /// URLs are added only while QueueEnabled is true and are ignored otherwise. Adding never
        /// starts a download; StartHandleQueue does.
        /// </summary>
        public static void EnQueue(string url)
        {
            CheckInstance();
            if (instance.queueEnabled)
            {
                instance.downloadQueue.Enqueue(url);
            }
        }

        /// <summary>
        /// Raises OnQueueStartDownload, then starts the first queued item; each later item is
        /// started from the end of the previous download coroutine.
        /// </summary>
        public static void StartHandleQueue()
        {
            CheckInstance();
            if (instance.singleDownloading)
            {
                Debug.Log("There is a Single downloading at now! Try again later.");
            }
            else
            {
                if (instance.OnQueueStartDownload != null)
                {
                    instance.OnQueueStartDownload(instance, null);
                }
                instance.HandleNextInQueue();
            }
        }

        /// <summary>
        /// Builds a location for a file shipped with the app: the jar URL form on Android, the Raw
        /// folder on iOS and StreamingAssets in the editors. On other platforms the path stays
        /// empty.
        /// </summary>
        public static string GetAssetBundleFullPath(string relativeFileName)
        {
            string path = string.Empty;
            if (Application.platform == RuntimePlatform.Android)
            {
                path = string.Format("jar:file://{0}!/assets/{1}", Application.dataPath, relativeFileName);
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                path = string.Format("file:///{0}/Raw/{1}", Application.dataPath, relativeFileName);
            }
            else if (Application.platform == RuntimePlatform.WindowsEditor ||
                     Application.platform == RuntimePlatform.OSXEditor)
            {
                path = string.Format("file://{0}/StreamingAssets/{1}", Application.dataPath, relativeFileName);
            }
            return path;
        }
        #endregion

        #region Private functions
        /// <summary>
        /// Runs for every instance that awakes, including the one AddComponent creates, so the most
        /// recently awakened component becomes the shared instance.
        /// </summary>
        private void Awake()
        {
            instance = this;
        }

        /// <summary>
        /// Takes one URL off the queue and starts its coroutine; on an empty queue it does nothing
        /// and leaves queueDownloading as it was.
        /// </summary>
        private void HandleNextInQueue()
        {
            if (downloadQueue.Count > 0)
            {
                queueDownloading = true;
                string url = downloadQueue.Dequeue();
                currentUrl = url;

                if (!Directory.Exists(ASSETBUNDLE_DOWNLOAD_PATH))
                {
                    Directory.CreateDirectory(ASSETBUNDLE_DOWNLOAD_PATH); 
                }

                if (OnBundleStartDownload != null)
                {
                    OnBundleStartDownload(this, url);
                }

                StartCoroutine("DoDownloadAssetBundleInQueue", url);
            }
        }

        /// <summary>
        /// Waits for the request to finish and saves it on success. It then always clears
        /// singleDownloading and raises OnBundleFinishDownload, so listeners also hear of failed
        /// downloads and must check the file themselves.
        /// </summary>
        private IEnumerator DoDownloadSingleAssetBundle(string url)
        {
            Debug.Log("Attempting to download this file: " + url);
            WWW www = new WWW(url);
            currentWWW = www;
            yield return www;

            if (string.IsNullOrEmpty(www.error))
            {
                SaveBundleToDisk(www, url);
                www.Dispose(); 
                www = null; 
                currentWWW = null;
            }
            else
            {
                Debug.Log("Download failed! : " + www.error);
                www.Dispose();
                www = null;
                currentWWW = null;
            }
            singleDownloading = false;
            if (OnBundleFinishDownload != null)
            {
                OnBundleFinishDownload(this, url);
            }
        }

        /// <summary>
        /// Downloads and saves the same way as the single version, then either ends the queue run
        /// or moves to the next URL. Ending clears queueDownloading and raises
        /// OnQueueFinishDownload. The queue keeps going after a failed item.
        /// </summary>
        private IEnumerator DoDownloadAssetBundleInQueue(string url)
        {
            Debug.Log("Attempting to download this file: " + url);
            WWW www = new WWW(url);
            currentWWW = www;
            yield return www;

            if (string.IsNullOrEmpty(www.error))
            {
                SaveBundleToDisk(www, url);
                www.Dispose(); 
                www = null; 
                currentWWW = null;
            }
            else
            {
                Debug.Log("Download failed! : " + www.error);
                www.Dispose();
                www = null;
                currentWWW = null;
            }

            if (OnBundleFinishDownload != null)
            {
                OnBundleFinishDownload(this, url);
            }

            if (downloadQueue.Count == 0)
            {
                queueDownloading = false;
                if (OnQueueFinishDownload != null)
                {
                    OnQueueFinishDownload(this, null);
                }
            }
            else
            {
                HandleNextInQueue();
            }
        }

        /// <summary>
        /// Replaces any file of the same name in the save folder with the downloaded bytes; an
        /// empty response writes nothing and leaves an existing file in place.
        /// </summary>
        private void SaveBundleToDisk(WWW www, string url)
        {
            string bundleName = GetFileNameFromUrl(url);
            byte[] bytes = www.bytes;
            Debug.Log("WWW bytes : " + bytes.Length);
            if (bytes.Length > 0)
            {
                string filePath = ASSETBUNDLE_DOWNLOAD_PATH + bundleName;
                if (File.Exists (filePath)) 
                {
                    File.Delete(filePath);
                }
                File.WriteAllBytes (filePath, bytes);
                Debug.Log("Downloaded to:" + filePath);
            }
        }
        #endregion
    }
}
