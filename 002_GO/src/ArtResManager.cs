/*
 * Loads Unity AssetBundles for UI atlases, fonts, hero portraits and city-level images, and keeps
 * them in static caches keyed by path or name. Most loaders resolve a path under the persistent
 * data folder and call the callback at once with AssetBundle.LoadFromFile. The WWW coroutines
 * register each request in firstLoadingWWWDict with a reference count, so callers of the same URL
 * share one request and only the last one to finish removes and disposes it. LoadFirstRequiredData
 * falls back to the bundled copy and writes it to persistent storage, so later loads find it
 * locally.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using BeltaVel.DynamicResource;
using BeltaVel.Tool;

public class ArtResManager : MonoBehaviour
{
    /// <summary>
    /// Used twice as a fallback: as the asset name inside a hero bundle in HeroBundleLoaded, and as
    /// the bundle file name in LoadHeroImageBundle.
    /// </summary>
    public static string default_hero_sprite_name = "hero_1000";

    /// <summary>
    /// Keyed by hero sprite name. The default entry can hold null if its file failed to load, and a
    /// null entry makes LoadHeroImageBundle skip the callback.
    /// </summary>
    private static Dictionary<string, AssetBundle> heroAssetBundleDict = new Dictionary<string, AssetBundle>(100);
    private static Dictionary<string, Texture> heroTextureDict = new Dictionary<string, Texture>(100);
    /// <summary>
    /// UITextures waiting for a hero texture, keyed by asset name; HeroBundleLoaded fills every
    /// entry for a key and then removes the key.
    /// </summary>
    private static Dictionary<string, List<TextureParam>> heroTexturePool = new Dictionary<string, List<TextureParam>>(100);

    /// <summary>
    /// Cache for LoadAssetBundle and LoadAssetBundleAsync, keyed by relative path. LoadAssetBundle
    /// stores the result even when LoadFromFile returns null, so later calls get that null back
    /// without reading the file again.
    /// </summary>
    private static Dictionary<string, AssetBundle> assetBundleDict = new Dictionary<string, AssetBundle>(100);
    // 登录图集
    private static AssetBundle loginAssetBundle = null;

    // 主城资源
    public static string Login_Res_Path = @"ArtRes/Atlas/Login.unity3d";
    public static string City_Res_Path = @"ArtRes/Atlas/City.unity3d";
    public static string World_Map_Res_Path = @"ArtRes/Atlas/WorldMap.unity3d";
    public static string Activity_Res_Path = @"ArtRes/Atlas/Activity.unity3d";
    public static string Building_Res_Path = @"ArtRes/Atlas/Building.unity3d";
    public static string LessUsed_Res_Path = @"ArtRes/Atlas/LessUsed.unity3d";
    public static string Family_Res_Path = @"ArtRes/Atlas/Family.unity3d";
    public static string AttackCity_Res_Path = @"ArtRes/Atlas/AttackCity.unity3d";
    public static string Faction_Res_Path = @"ArtRes/Atlas/Faction.unity3d";
    public static string StoryLevel_Res_Path = @"ArtRes/Atlas/StoryLevel.unity3d";
    /// <summary>
    /// Format string for any atlas name, for example string.Format(Atlas_Res_Path, "Task") gives
    /// ArtRes/Atlas/Task.unity3d.
    /// </summary>
    public static string Atlas_Res_Path = @"ArtRes/Atlas/{0}.unity3d";
    public static string Battle_Res_Path = @"ArtRes/Atlas/Battle.unity3d";
    public static string Main_Res_Path = @"ArtRes/Atlas/Main.unity3d";
    /// <summary>
    /// Resolves to the same file as Main_Res_Path, so both share one entry in assetBundleDict.
    /// </summary>
    public static string MainGray_Res_Path = @"ArtRes/Atlas/Main.unity3d";
    public static string Person_Res_Path = @"ArtRes/Atlas/Person.unity3d";
    public static string PersonAnimation_Res_Path = @"ArtRes/Atlas/PersonAnimation.unity3d";
    public static string Resource_Res_Path = @"ArtRes/Atlas/Resource.unity3d";
    public static string StableUse_Res_Path = @"ArtRes/Atlas/StableUse.unity3d";
    public static string Task_Res_Path = @"ArtRes/Atlas/Task.unity3d";
    public static string VIP_Res_Path = @"ArtRes/Atlas/VIP.unity3d";

    public static string FZL2JW_Res_Path = @"Font/ExtendFont.unity3d";
    public static string LTHJ_Res_Path = @"Font/BaseFont.unity3d";

    public static string loginMain_Res_Path = @"ArtRes/Login.unity3d";

    /// <summary>
    /// error is empty on success. For the hero and city downloads, text carries the requested key
    /// rather than the response body.
    /// </summary>
    public delegate void LoadBandleFinishedHandler(string error, string text, AssetBundle bundle);
    #region 主城图片走这里

    /// <summary>
    /// Keyed by "city_level_N". Each call to LoadCityLevelTexture replaces the UITexture stored for
    /// its name.
    /// </summary>
    private static Dictionary<string, UITexture> cityLevelTexturePool = new Dictionary<string, UITexture>();
    private static AssetBundle cityLevelAssetBundle = null;
    /// <summary>
    /// -1 means no level is loaded. It is reset to -1 when LoadFromFile fails, so the next request
    /// retries.
    /// </summary>
    private static int loadedCityLevel = -1;
    private static Texture loadedCityLevelTexture;

    /// <summary>
    /// In-flight WWW requests keyed by the exact load URL, shared by LoadFirstRequiredData and
    /// DoDownloadSingleAssetBundle.
    /// </summary>
    private static Dictionary<string, WWWRef> firstLoadingWWWDict = new Dictionary<string, WWWRef>();

    #endregion

    /// <summary>
    /// True once LoadCityLevelTexture or DoDownloadCityAssetBundle has stored a city-level bundle.
    /// </summary>
    public static bool InGameResourceLoaded()
    {
        return cityLevelAssetBundle != null;
    }

    private static ArtResManager instance = null;
    private static ArtResManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new ArtResManager();
            }
            return instance;
        }
    }
    //载入登录bundle
    public static AssetBundle LoginAssetBundle
    {
        get
        {
            return loginAssetBundle;
        }
        set
        {
            loginAssetBundle = value;
        }
    }

    //unload bundle
    public static void UnLoad(AssetBundle assetBundleToUnload, bool unloadAll = true)
    {
        // Unload(true) also destroys the objects already loaded from the bundle, so textures taken
        // from it become invalid. Unload(false) keeps those objects.
        if (assetBundleToUnload != null)
            assetBundleToUnload.Unload(unloadAll);
    }

    public static void LoadAtlasRes(string resName, LoadBandleFinishedHandler callback)
    {
        LoadAssetBundle(resName, callback);
    }
    public static void LoadAtlasResAsync(string resName, LoadBandleFinishedHandler callback)
    {
        LoadAssetBundleAsync(resName, callback);
    }
    /// <summary>
    /// Drops the cache entry, so the next LoadAtlasRes for resPath reads the file again. Only the
    /// passed bundle is unloaded, so the caller must pass the one cached under resPath.
    /// </summary>
    public static void UnloadAtlasRes(string resPath, AssetBundle assetBundleToUnload, bool unloadAll = true)
    {
        UnLoad(assetBundleToUnload, unloadAll);
        if (assetBundleDict.ContainsKey(resPath))
        {
            assetBundleDict.Remove(resPath);
        }
    }

    public static void LoadFirstData(string assetFilePath, LoadBandleFinishedHandler onFinish)
    {
        string assetPath = assetFilePath;
        string bundlePath = AssetBundleTool.GetAssetBundleFullPath(assetPath).Replace(@"//", @"///");
        string localPath = GetPersitentDataPath.PersistentDataPath + "/" + assetPath;
        bool isLoadFromLocal = false;
        string loadPath = string.Empty;

        if (File.Exists(localPath))
        {
            loadPath = localPath;
            isLoadFromLocal = true;
        }
        else
        {
            loadPath = bundlePath;
            isLoadFromLocal = false;
        }

        // Synchronous: error and text are always empty, and the bundle is null when the file could
        // not be loaded.
        onFinish(string.Empty, string.Empty, AssetBundle.LoadFromFile(loadPath));
    }

    /// <summary>
    /// Coroutine that prefers the persistent copy and otherwise loads the bundled copy, then saves
    /// that copy to persistent storage for later runs.
    /// </summary>
    public static IEnumerator LoadFirstRequiredData(string assetFilePath, LoadBandleFinishedHandler onFinish)
    {
        string assetPath = assetFilePath;
        string bundlePath = AssetBundleTool.GetAssetBundleFullPath(assetPath).Replace(@"//", @"///");
        string localPath = GetPersitentDataPath.PersistentDataPath + "/" + assetPath;
        // WWW needs a file URL for the local copy; the bundled path already comes from
        // AssetBundleTool.
        string localPathWWW = "file:///" + localPath;
        bool isLoadFromLocal = false;

        WWWRef wwwRef = null;

        //www被其他调用优先被加载或者是已经被加载过
        string loadPath;
        if (File.Exists(localPath))
        {
            loadPath = localPathWWW;
            isLoadFromLocal = true;
        }
        else
        {
            loadPath = bundlePath;
            isLoadFromLocal = false;
        }
        // Another coroutine is already loading this URL, so this one joins its request instead of
        // starting a second one.
        if (firstLoadingWWWDict.ContainsKey(loadPath))
        {
            wwwRef = firstLoadingWWWDict[loadPath];
            wwwRef.refCount++;
        }
        else
        {
            wwwRef = new WWWRef();
            wwwRef.www = new WWW(loadPath);
            wwwRef.refCount++;
            firstLoadingWWWDict.Add(loadPath, wwwRef);
        }

        yield return wwwRef.www;
        // The count drops only after the wait. With two waiters, the first to resume sees 1 and
        // leaves the request alive for the other.
        wwwRef.refCount--;

        // Only a successful load from the bundled path is copied. The copy makes File.Exists true
        // next time, so later calls take the local branch.
        if (!isLoadFromLocal && string.IsNullOrEmpty(wwwRef.www.error))
        {
            EnsureFolderExist(localPath, GetPersitentDataPath.PersistentDataPath);
            File.WriteAllBytes(localPath, wwwRef.www.bytes);
        }

        if (onFinish != null)
        {
            // Only the last holder removes the entry, so a later call with this URL starts a fresh
            // request.
            if (wwwRef.refCount <= 0)
            {
                firstLoadingWWWDict.Remove(loadPath);
            }

            onFinish(wwwRef.www.error, wwwRef.www.text, wwwRef.www.assetBundle);

			// After the callback, the last holder frees the bundle with Unload(false). The
			// callback must therefore load the assets it needs before returning; assets already
			// loaded are kept.
			if (wwwRef.www.assetBundle != null && wwwRef.refCount <= 0)
               	wwwRef.www.assetBundle.Unload(false);
        }
        // Disposal also happens when onFinish is null, but then the bundle above is not unloaded.
        if (wwwRef.refCount <= 0)
        {
            wwwRef.www.Dispose();
        }
    }


    //确保目录存在
    public static void EnsureFolderExist(string targetFilePath, string existedParentPath)
    {
        // Both paths are split on '/'. Empty segments, such as those from a leading slash or a
        // "//", are skipped in both loops.
        string[] splitTargetPath = targetFilePath.Split(new char[] { '/' });
        string[] splitParentPath = existedParentPath.Split(new char[] { '/' });
        int targetIndex = 0;
        int parentIndex = 0;

        // Walks the parent's segments against the target's and returns without creating anything
        // if the target is not under the parent. The target must have at least as many segments as
        // the parent, or splitTargetPath is indexed past its end.
        while (parentIndex < splitParentPath.Length)
        {
            if (string.IsNullOrEmpty(splitTargetPath[targetIndex]))
            {
                targetIndex++;
            }
            else if (string.IsNullOrEmpty(splitParentPath[parentIndex]))
            {
                parentIndex++;
            }
            else if (splitTargetPath[targetIndex] != splitParentPath[parentIndex])
            {
                return;
            }
            else
            {
                targetIndex++;
                parentIndex++;
            }
        }

        string ensurePath = existedParentPath;
        // The last segment is the file name, so it is never created. For example, parent "/d/app"
        // and target "/d/app/ArtRes/Atlas/x.unity3d" create /d/app/ArtRes and then
        // /d/app/ArtRes/Atlas.
        while (targetIndex < splitTargetPath.Length - 1)
        {
            if (string.IsNullOrEmpty(splitTargetPath[targetIndex]))
            {
                targetIndex++;
                continue;
            }

            ensurePath = ensurePath + "/" + splitTargetPath[targetIndex];
            if (!Directory.Exists(ensurePath))
            {
                Directory.CreateDirectory(ensurePath);
            }
            targetIndex++;
        }
    }

    public static void LoadFontRes(string resName, LoadBandleFinishedHandler callback)
    {
        LoadAssetBundle(resName, callback);
    }

    public static void UnloadFontRes(string resPath, AssetBundle assetBundleToUnload, bool unloadAll = true)
    {
        UnLoad(assetBundleToUnload, unloadAll);
        if (assetBundleDict.ContainsKey(resPath))
        {
            assetBundleDict.Remove(resPath);
        }
    }

    //载入角色bundle
    private static void HeroBundleLoaded(string error, string key, AssetBundle bundle)
    {
        // 加载图片
        object tmp = bundle.LoadAsset(key, typeof(Texture));
        if (tmp == null)
        {
            tmp = bundle.LoadAsset(default_hero_sprite_name, typeof(Texture));
        }
        Texture tex = tmp as Texture;

        if (tex != null)
        {
            if (!heroTextureDict.ContainsKey(key))
            {
                heroTextureDict.Add(key, tex);
            }

            // 刷新资源池
            if (heroTexturePool.ContainsKey(key))
            {
                List<TextureParam> list = heroTexturePool[key];
                foreach (TextureParam t in list)
                {
                    t.tex.mainTexture = tex;
                    // MakePixelPerfect first sets native size, and the scale then applies to that.
                    // For example, 200x300 with scale 0.5 gives 100x150. Convert.ToInt32 rounds
                    // halves to the nearest even number.
                    if (t.needOriginSize)
                        t.tex.MakePixelPerfect();
                    t.tex.width = System.Convert.ToInt32(t.tex.width * t.scale);
                    t.tex.height = System.Convert.ToInt32(t.tex.height * t.scale);
                }
                heroTexturePool.Remove(key);
            }
        }
    }

    public static void LoadCityLevelTexture(int cityLevel, UITexture uiTexture)
    {
        if (loadedCityLevel != cityLevel)
        {
            loadedCityLevel = cityLevel;
            // 加载图片
            string imageName = string.Format("city_level_{0}", cityLevel < 1 ? 1 : cityLevel);
            cityLevelTexturePool[imageName] = uiTexture;
            if (cityLevelAssetBundle != null)
            {
                // Unload(true) destroys the previous level's texture, which UITextures from
                // earlier calls may still show.
                UnLoad(cityLevelAssetBundle);
            }
            string url = string.Format("{0}/ArtRes/CityLevelImage/city_level_{1}.unity3d",
                GetPersitentDataPath.PersistentDataPath, cityLevel < 1 ? 1 : cityLevel);
            cityLevelAssetBundle = AssetBundle.LoadFromFile(url);
            if (cityLevelAssetBundle == null)
            {
                loadedCityLevel = -1;
                return;
            }

            CityLevelBundleLoaded(string.Empty, imageName, cityLevelAssetBundle);
        }
        else
        {
            // Same level: register the UITexture and reuse the cached texture. The texture is left
            // unset if the earlier load found no texture.
            string imageName = string.Format("city_level_{0}", cityLevel < 1 ? 1 : cityLevel);
            cityLevelTexturePool[imageName] = uiTexture;
            if (loadedCityLevelTexture != null)
                uiTexture.mainTexture = loadedCityLevelTexture;
        }
    }

    //载入主城等级bundle
    private static void CityLevelBundleLoaded(string error, string textureName, AssetBundle bundle)
    {
        // 加载图片
        Texture tex = bundle.LoadAsset(textureName, typeof(Texture)) as Texture;

        if (tex != null)
        {
            // Reads from the static cityLevelAssetBundle rather than the bundle parameter; the two
            // are the same object when called from LoadCityLevelTexture.
            loadedCityLevelTexture = cityLevelAssetBundle.LoadAsset(textureName, typeof(Texture)) as Texture;
            // The texture name must already be in cityLevelTexturePool; LoadCityLevelTexture
            // registers it before calling here.
            cityLevelTexturePool[textureName].mainTexture = tex;
        }
    }

    // path 相对DataPath完整路径
    public static void LoadAssetBundle(string path, LoadBandleFinishedHandler callback)
    {
        // Synchronous: the callback always runs before this method returns, whether from cache or
        // from disk.
        if (!assetBundleDict.ContainsKey(path))
        {
            string url = string.Format("{0}/{1}",
                GetPersitentDataPath.PersistentDataPath, path);
            assetBundleDict[path] = AssetBundle.LoadFromFile(url);
            callback(string.Empty, string.Empty, assetBundleDict[path]);
        }
        else
        {
            callback(string.Empty, string.Empty, assetBundleDict[path]);
        }
    }

    public static void LoadAssetBundleAsync(string path, LoadBandleFinishedHandler callback)
    {
        // Two calls made before the first download finishes both miss this cache, but they share
        // one WWW through firstLoadingWWWDict because their URLs match.
        if (!assetBundleDict.ContainsKey(path))
        {
            string url = "file:///" + GetPersitentDataPath.PersistentDataPath + "/" + path;

            CoroutineTool.DoCoroutine(DoDownloadSingleAssetBundle(path, url, callback), null);
        }
        else
        {
            callback(string.Empty, string.Empty, assetBundleDict[path]);
        }
    }

    private static void LoadHeroImageBundle(string heroSpriteName, LoadBandleFinishedHandler callback)
    {
        string key = heroSpriteName;
        string url = string.Format("{0}/ArtRes/HeroImage/{1}.unity3d"
            , GetPersitentDataPath.PersistentDataPath, key);
        if (!heroAssetBundleDict.ContainsKey(key))
        {
            AssetBundle bundle = AssetBundle.LoadFromFile(url);
            // A hero bundle that fails to load is not cached, so each later request for that name
            // tries the file again before falling back to the default.
            if (bundle == null)
            {
                key = default_hero_sprite_name;
                if (heroAssetBundleDict.ContainsKey(key) && heroAssetBundleDict[key] != null)
                {
                    bundle = heroAssetBundleDict[key];
                }
                else
                {
                    url = string.Format("{0}/ArtRes/HeroImage/{1}.unity3d"
                            , GetPersitentDataPath.PersistentDataPath, default_hero_sprite_name);
                    bundle = AssetBundle.LoadFromFile(url);
                    // Cached even when null, so a failed default turns later default requests into
                    // no-ops.
                    heroAssetBundleDict[key] = bundle;
                }
            }
            else
            {
                heroAssetBundleDict.Add(key, bundle);
            }
            
            // Passes the requested name even when the default bundle was used, so HeroBundleLoaded
            // looks for the requested asset first and then the default asset.
            callback(string.Empty, heroSpriteName, bundle);
        }
        else if (heroAssetBundleDict[key] != null)
        {
            callback(string.Empty, key, heroAssetBundleDict[key]);
        }
    }

    private static IEnumerator DoDownloadSingleAssetBundle(string key, string url, LoadBandleFinishedHandler onFinish)
    {
        Debug.Log("Attempting to download this file: " + url);
        WWWRef wwwRef = null;

        //www被其他调用优先加载或者已经被加载过
        if (firstLoadingWWWDict.ContainsKey(url))
        {
            wwwRef = firstLoadingWWWDict[url];
            wwwRef.refCount++;
        }
        else
        {
            wwwRef = new WWWRef();
            wwwRef.www = new WWW(url);
            wwwRef.refCount = 1;
            firstLoadingWWWDict.Add(url, wwwRef);
        }

        yield return wwwRef.www;
        wwwRef.refCount--;

        bool needDispose = false;
        if (wwwRef.refCount <= 0)
        {
            firstLoadingWWWDict.Remove(url);
            needDispose = true;
        }

        if (wwwRef.www.assetBundle != null)
        {
            // Fills the same cache that LoadAssetBundleAsync checks, so later calls for key
            // complete synchronously.
            assetBundleDict[key] = wwwRef.www.assetBundle;
        }

        if (onFinish != null)
        {
            onFinish(wwwRef.www.error, wwwRef.www.text, wwwRef.www.assetBundle);
        }

        if (needDispose)
        {
            wwwRef.www.Dispose();
        }
    }

    private static IEnumerator DoDownloadHeroAssetBundle(string key, string url, LoadBandleFinishedHandler onFinish)
    {
        Debug.Log("Attempting to download this file: " + url);

        WWW www = new WWW(url);

        // Wait for the download to complete
        yield return www;

        if (www.assetBundle != null)
        {
            heroAssetBundleDict[key] = www.assetBundle;
        }

        if (onFinish != null)
        {
            // key is passed in the text slot, matching HeroBundleLoaded's (error, key, bundle)
            // parameters.
            onFinish(www.error, key, www.assetBundle);
        }
    }

    private static IEnumerator DoDownloadCityAssetBundle(string key, string url, LoadBandleFinishedHandler onFinish)
    {
        Debug.Log("Attempting to download this file: " + url);

        WWW www = new WWW(url);

        // Wait for the download to complete
        yield return www;

        if (www.assetBundle != null)
        {
            // Sets the bundle that InGameResourceLoaded checks, but leaves loadedCityLevel
            // unchanged.
            cityLevelAssetBundle = www.assetBundle;
        }

        if (onFinish != null)
        {
            onFinish(www.error, key, www.assetBundle);
        }
    }
}
