/*
 * Keeps a registry of UI scene records keyed by scene name and loads, attaches and unloads their
 * prefabs from asset bundles. Scenes are registered first (InitFrontend adds a fixed set) and then
 * loaded, either synchronously from a file or by coroutines that track their requests in
 * loadingProgress. AddSceneToLayer attaches a loaded prefab under the camera's LayerN child and
 * moves any nested uiSystem children under the shared uiSystem object. Once LoadResidentScenes
 * starts, Update polls loading and merging, fires the finish events and grows the yellow progress
 * bar. Further coroutines load hero textures, atlases, Spine skeleton data and sounds, and the
 * Call* wrappers hand their results to Lua functions.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using BeltaVel;
using BeltaVel.Tool;
using JsonFx.Json;
using AssetBundles;
using Spine.Unity;
using LuaInterface;
using LuaFramework;
/// <summary>
/// Describes one UI scene and carries its load state; Reset clears only the load state, so the
/// name, bundle, layer and flags survive for a later reload.
/// </summary>
public class SceneParam
{
    public SceneParam(string _name, string _assetBundleName, int _layerIndex, bool _isResident = false, GameState _keepInGameState = GameState.None, bool _isLuaPage = true)
    {
        layerIndex = _layerIndex;
        sceneName = _name;
        // The bundle name is lower-cased once here, so a null name throws at construction.
        assetBundleName = _assetBundleName.ToLower();
		isResident = _isResident;
        keepInGameState = _keepInGameState;
        isLuaPage = _isLuaPage;
    }

    public int layerIndex;              //UI层
	public string sceneName;			//场景名
	public string assetBundleName;      //场景bundle包名
	public GameObject prefab;			//预制体
    public GameObject obj;              //实例化的预制体
    public List<Transform> uiSystemObjs = new List<Transform>();       //实例化的ui系统内部的物体，用于被销毁
	private BaseUI page = null;			//获取到的BaseUI
	public bool isResident;             //是否常驻
    public GameState keepInGameState;   //记录该标签界面的场景保持在哪下状态保持不被unload

    public bool isLuaPage;            //是否为lua脚本页面    

    /// <summary>
    /// A non-null value means the asset has loaded but is not yet attached; AddSceneToLayer clears
    /// it, and ResidentScenesMergeFinish relies on that.
    /// </summary>
    public AssetBundleLoadAssetOperation ablao;

    /// <summary>
    /// Assigning a page copies the scene's resident flag and keep state onto it, so the BaseUI
    /// follows this record's settings.
    /// </summary>
    public BaseUI Page
    {
        get { return page; }
        set
        {
            page = value;
            if (page != null)
            {
                page.IsResident = isResident;
                page.KeepInGameState = keepInGameState;
            }
        }
    }

    /// <summary>
    /// Drops references only and destroys nothing; UnLoadSceneUI destroys the objects through
    /// RemoveSceneUI before calling this.
    /// </summary>
    public void Reset()
    {
        page = null;
        prefab = null;
        obj = null;
        ablao = null;
        uiSystemObjs.Clear();
    }
}

public class GOSceneManager : Manager
{
	/// <summary>
	/// Assigned in Awake. The static accessors below read through it, so they throw if used before
	/// then.
	/// </summary>
	private static GOSceneManager instance;

    public UISprite loading;
    public UISprite whiteSprite;
    public UISprite yellowSprite;

    public System.Action Event_ScenesLoadFinish;
    public System.Action Event_ScenesMergeFinish;

    /// <summary>
    /// These start as empty delegates so IsAllSceneLoaded can invoke them without a null check;
    /// Awake then appends UpdateYellowSprite to both.
    /// </summary>
    public System.Action Event_ScenesMergeUpdated = () => { };
    public System.Action Event_ScenesLoadUpdated = () => { };

    /// <summary>
    /// Set by LoadResidentScenes; Update does no polling until it is true.
    /// </summary>
    private bool residentSceneLoadStart = false;
    private bool sceneLoaded = false;
    /// <summary>
    /// Once true, Update stops polling; the SceneMerged setter lets other code clear it again.
    /// </summary>
    private bool sceneMerged = false;
    private bool residentSceneLoadFinish = false;

    private List<AsyncOperation> loadingPool = new List<AsyncOperation>();
    /// <summary>
    /// Asynchronous scene loads in flight. LoadSceneUIAsync adds and removes each request, and
    /// IsAllSceneLoaded counts the ones that are done.
    /// </summary>
    private List<AssetBundleLoadAssetOperation> loadingProgress = new List<AssetBundleLoadAssetOperation>();

    /// <summary>
    /// Starts at 50 and serves as the progress bar's denominator. LoadResidentScenes resets it to 0
    /// and then uses it to count finished resident loads.
    /// </summary>
    private int totalLoadedSceneCount = 50;
    private int totalMergedSceneCount = 0;

    private int currentLoadedSceneCount = 0;
    private int currentMergedSceneCount = 0;

    public GameObject uiSystem;
    public GameObject uiCamera;
    public GameObject gameSystem;

    private AssetBundle assetBundle;         //ui包

    /// <summary>
    /// Null until Awake has run.
    /// </summary>
    public static GOSceneManager Instance
    {
        get
        {
            if(instance == null)
                return null;
            return instance;
        }
    }

    private Dictionary<string, SceneParam> sceneParams = new Dictionary<string, SceneParam>();     /**< 场景数据 key:sceneName */
    public Dictionary<string, SceneParam> SceneParams { get { return sceneParams; } }

    public static bool ResidentSceneLoadFinish { get { return instance.residentSceneLoadFinish; } }
    public static int TotalLoadedSceneCount { get { return instance.totalLoadedSceneCount; } }
    public static int TotalMergedSceneCount { get { return instance.totalMergedSceneCount; } }

    public static int CurrentLoadedSceneCount { get { return instance.currentLoadedSceneCount; } }
    public static int CurrentMergedSceneCount { get { return instance.currentMergedSceneCount; } }

    public static bool SceneMerged { get { return instance.sceneMerged; } set { instance.sceneMerged = value; } }

	/// <summary>
	/// Registers the singleton and makes both progress events refresh the yellow bar; if a second
	/// manager wakes, it replaces the first as instance.
	/// </summary>
	void Awake()
	{
		instance = this;
        Event_ScenesLoadUpdated += UpdateYellowSprite;
        Event_ScenesMergeUpdated += UpdateYellowSprite;
	}

	void Start () {
	}

	/// <summary>
	/// Polls only after LoadResidentScenes has started and until merging finishes. The load event
	/// fires once, guarded by sceneLoaded, and an empty loadingProgress counts as fully loaded. The
	/// merge check runs every frame independently of loading, so it can finish first, and once
	/// sceneMerged is set all polling stops.
	/// </summary>
	void Update ()
	{
        if (residentSceneLoadStart && !sceneMerged)
        {
            if(!sceneLoaded && IsAllSceneLoaded())
            {
                sceneLoaded = true;
                Debug.Log("加载场景完成");
                if (Event_ScenesLoadFinish != null)
                {
                    Event_ScenesLoadFinish();
                }
            }

            if(ResidentScenesMergeFinish())
            {
                sceneMerged = true;
                if (Event_ScenesMergeFinish != null)
                {
                    Debug.Log("合并场景完成");
                    Event_ScenesMergeFinish();
                }
            }
        }
    }
    
    /// 将必要界面加入场景字典
    public void InitFrontend()
    {
        // Of these startup scenes, only MainUI and CityUI are resident, so they are the ones
        // LoadResidentScenes picks up. NoticeUI is the only one on layer 1 and the only Lua page.
        // Calling this twice only logs duplicate warnings.
        AddSceneToParamDict("LoadingUI", "loadingui", 0, false, GameState.All, false);
        AddSceneToParamDict("InitialUI", "initialui", 0, false, GameState.None, false);
        AddSceneToParamDict("NoticeUI", "noticeui", 1, false, GameState.All, true);
        AddSceneToParamDict("MainUI", "mainui", 0, true, GameState.All, false);
        AddSceneToParamDict("CityUI", "cityui", 0, true, GameState.All, false);
    }

    

    /// <summary>
    /// 判定场景是否全部加载完成
    /// </summary>
    private bool IsAllSceneLoaded()
    {
        // Fires Event_ScenesLoadUpdated once for every finished request on every call, so each
        // polling frame repeats those bar refreshes. It returns true only when all requests are
        // done. For example, with 3 requests of which 2 are done, the count becomes 2, two events
        // fire and the result is false.
        bool ret = true;
        int loadedCount = 0;
        foreach (var item in loadingProgress)
        {
            ret = ret && item.IsDone();
            if (item.IsDone())
            {
                loadedCount++;
                Event_ScenesLoadUpdated();
            }
        }
        currentLoadedSceneCount = loadedCount;

        return ret;
    }

    public void LoadLoadingAtlas()
    {
    }

    /// <summary>
    /// Fades the loading sprite to alpha 0 over 0.6 s and the white sprite to 0 over 0.35 s with
    /// ease-out. Each sprite is deactivated by a one-shot handler when its tween finishes, while
    /// the yellow bar is hidden at once.
    /// </summary>
    public static void HideLoading()
    {
        TweenAlpha tweener = TweenAlpha.Begin(Instance.loading.gameObject, 0.6f, 0, 0);
        tweener.enabled = true;
        tweener.PlayForward();
        EventDelegate.Add(tweener.onFinished, () =>
            {
                Instance.loading.gameObject.SetActive(false);
			}, true);
        // The white sprite is set fully opaque first, so its fade always starts from 1.
        Instance.whiteSprite.alpha = 1;
        TweenAlpha whiteTweener = TweenAlpha.Begin(Instance.whiteSprite.gameObject, 0.35f, 0, 0);
        whiteTweener.method = UITweener.Method.EaseOut;
        EventDelegate.Add(whiteTweener.onFinished, () =>
            {
                Instance.whiteSprite.gameObject.SetActive(false);
            }, true);
        Instance.yellowSprite.gameObject.SetActive(false);
    }

    /// <summary>
    /// Width is Lerp(0, 720, (loaded + merged) / total × 0.5). With total 4, loaded 1 and merged 0,
    /// t is 0.125 and the width is 90; the ratio can reach at most 0.5, which gives 360. The guard
    /// skips the update while the total is 0.
    /// </summary>
    private void UpdateYellowSprite()
    {
        if (TotalLoadedSceneCount > 0)
            yellowSprite.width = System.Convert.ToInt32(Mathf.Lerp(0, 720, System.Convert.ToSingle(CurrentLoadedSceneCount + CurrentMergedSceneCount) / TotalLoadedSceneCount * 0.5f));
    }

    /// <summary>
    /// A repeated scene name logs a warning and keeps the first entry.
    /// </summary>
    public void AddSceneToParamDict(string sceneName, string assetBundleName, int layerIndex, bool isResident = false, GameState keepInGameState = GameState.None, bool isLuaPage = true)
    {
        if (sceneParams.ContainsKey(sceneName))
        {
            Debug.LogWarning("Added scene exist!" + sceneName);
            return;
        }
        sceneParams.Add(sceneName, new SceneParam(sceneName, assetBundleName, layerIndex, isResident, keepInGameState, isLuaPage));
    }

    /// <summary>
    /// Throws KeyNotFoundException for an unregistered scene name.
    /// </summary>
    public string GetSceneUIAssetBundleName(string sceneName)
    {
        return sceneParams[sceneName].assetBundleName;
    }

    /// <summary>
    /// 使用划分的ui包加载常驻ui场景
    /// </summary>
    /// <param name="onFinish">完成回调，回调参数为已加载数量</param>
    public void LoadResidentScenes(System.Action<int> onFinish = null)
    {
        Debug.Log("开始加载常驻场景");
        // The total is reset to 0 and reused as a counter of finished resident loads, compared
        // with the resident count tallied first. For example, with two resident scenes the second
        // callback raises the counter to 2 and calls onFinish(2) once.
        totalLoadedSceneCount = 0;
        int totalResidentCount = 0;
        foreach (var item in sceneParams.Values)
        {
            if (item.isResident)
            {
                totalResidentCount++;
            }
        }
        foreach (var item in sceneParams.Values)
        {
            if (item.isResident)
            {
                UISystem.LoadPage(item.sceneName, delegate(GameObject gameObject, BaseUI baseUI)
                {
                    totalLoadedSceneCount++;
                    if (totalLoadedSceneCount == totalResidentCount)
                    {
                        residentSceneLoadFinish = true;
                        if (onFinish != null)
                        {
                            onFinish(totalLoadedSceneCount);
                        }
                    }
                    
                });
                // This is set inside the loop, so when no scene is resident Update never polls and
                // onFinish is never called.
                residentSceneLoadStart = true;
            }
        }
    }

    /// <summary>
    /// Lua-facing wrapper around LoadSceneUIAsync. It passes the attached object, or null if the
    /// scene is not attached, together with the scene's Page to the Lua function; the two log lines
    /// only report which of them is present.
    /// </summary>
    public void CallLoadSceneUIAsync(string sceneName, bool addToLayerImmediately = false, LuaFunction func = null)
    {
        StartCoroutine(Instance.LoadSceneUIAsync(sceneName, addToLayerImmediately,
                                                          delegate(GameObject gameObject)
                                                              {
                                                                  if(func != null)
                                                                  {
                                                                      if (sceneParams[sceneName].Page != null)
                                                                      {
                                                                          Debug.LogWarning("load scene callback was called, para: " + (gameObject != null ? gameObject.name : "null") + "  page: " + sceneParams[sceneName].Page.name);
                                                                      }
                                                                      else
                                                                      {
                                                                          Debug.LogWarning("page is null................"+(gameObject != null ? gameObject.name : "null"));
                                                                      }
                                                                      func.Call(gameObject, sceneParams[sceneName].Page);
                                                                  }
                                                              }));
    }

    /// <summary>
    /// Loads nothing when a prefab is already held. Otherwise it lists the request in
    /// loadingProgress for the progress count, keeps it in ablao and waits for it. Without
    /// addToLayerImmediately the asset stays in ablao for AddResidentSceneTolayer to attach later.
    /// After one more frame, the callback receives obj, which is null unless the scene has been
    /// attached.
    /// </summary>
    public IEnumerator LoadSceneUIAsync(string sceneName, bool addToLayerImmediately = false, System.Action<GameObject> callback = null)
    {
        if (sceneParams[sceneName].prefab == null)
        {
            AssetBundleLoadAssetOperation request = AssetBundleManager.LoadAssetAsync(sceneParams[sceneName].assetBundleName, sceneName, typeof(GameObject));
            // A null request ends the coroutine without calling the callback.
            if (request == null) yield break;
            loadingProgress.Add(request);

            sceneParams[sceneName].ablao = request;
            yield return StartCoroutine(request);
            // Removed once finished, so IsAllSceneLoaded no longer counts it.
            loadingProgress.Remove(request);
            
            if (addToLayerImmediately)
            {
                sceneParams[sceneName].prefab = sceneParams[sceneName].ablao.GetAsset<GameObject>();
                AddSceneToLayer(sceneParams[sceneName]);
            }
        }
        yield return null;
        if (callback != null)
        {
            callback(sceneParams[sceneName].obj);
        }
    }

    /// 从加载好的包中获取UI对象
    /// <param name="sceneName">场景名</param>
    /// <param name="addToLayerImmediately">是否立即添加到场景中</param>
    public void LoadSceneUI(string sceneName, bool addToLayerImmediately = true)
    {
        // Unregistered scene names are ignored.
        if(!sceneParams.ContainsKey(sceneName))
        {
            return;
        }
        //从获取资源器中获取资源
        if (sceneParams[sceneName].prefab == null)
        {
            // Reads the bundle file from the Android folder under the persistent data path and
            // takes the asset named after the scene. Unloading the bundle with false frees the
            // bundle but keeps the loaded prefab.
            string path = string.Format("{0}/AssetBundles/Android/{1}", GetPersitentDataPath.PersistentDataPath, sceneParams[sceneName].assetBundleName);
            AssetBundle bundle = AssetBundle.LoadFromFile(path);
            string name = sceneName;
            sceneParams[sceneName].prefab = bundle.LoadAsset(name) as GameObject;
            bundle.Unload(false);
        }
        if (addToLayerImmediately)
        {
            AddSceneToLayer(sceneParams[sceneName]);
        }
    }
    
    /// <summary>
    /// 常驻ui场景只加载资源，需要一帧帧的合成ui，降低卡顿
    /// </summary>
    public IEnumerator AddResidentSceneTolayer()
    {
        // Goes through every registered scene, not only resident ones, attaching each that holds
        // an ablao and waiting one frame after each. Because AddSceneToLayer clears ablao,
        // ResidentScenesMergeFinish becomes true when this loop is done.
        foreach (var sceneStruct in sceneParams.Values)
        {
            if (sceneStruct.ablao != null)
            {
                sceneStruct.prefab = sceneStruct.ablao.GetAsset<GameObject>();
                AddSceneToLayer(sceneStruct);
                yield return 0;
            }
        }
    }

    public void UnLoadSceneUI(string sceneName)
    {
        // Only non-resident scenes whose keepInGameState differs from the current
        // GameSystem.GameState are unloaded. The steps run in order: unload the bundle, destroy
        // the instances, clear the record, then ask Unity to release unused assets.
        if (sceneParams.ContainsKey(sceneName) && !sceneParams[sceneName].isResident && sceneParams[sceneName].keepInGameState != GameSystem.GameState)
        {
            AssetBundleManager.UnloadAssetBundle(sceneParams[sceneName].assetBundleName);
            RemoveSceneUI(sceneName);
            sceneParams[sceneName].Reset();
            Resources.UnloadUnusedAssets();
        }
    }

    /// <summary>
    /// 销毁scene中的物体
    /// </summary>
    /// <param name="sceneName"></param>
    private void RemoveSceneUI(string sceneName)
    {
        // Destroys the instance and every object moved under uiSystem; the uiSystemObjs list
        // itself is emptied later by Reset.
        if (sceneParams.ContainsKey(sceneName) && !sceneParams[sceneName].isResident)
        {
            NGUITools.Destroy(sceneParams[sceneName].obj);
            foreach (var componet in sceneParams[sceneName].uiSystemObjs)
            {
                NGUITools.Destroy(componet.gameObject);
            }
        }
    }

	private void AddSceneToLayer(SceneParam sParam)
	{
        // The layer is the uiCamera child named Layer plus the index, so layerIndex 1 finds
        // Layer1; if no such child exists, cameraLayer is null and the next line throws.
        Transform cameraLayer = uiCamera.transform.Find(string.Format("Layer{0}", sParam.layerIndex));
        GameObject uiObj = NGUITools.AddChild(cameraLayer.gameObject, sParam.prefab);
        sParam.obj = uiObj;
        uiObj.transform.parent = cameraLayer;
        // Forces unit scale whatever the prefab root's scale is.
        uiObj.transform.transform.localScale = Vector3.one;
        uiObj.SetActive(true);
        uiObj.name = sParam.sceneName;

        // 把uiSystem层中的所有直接子节点（代表独立组件的对象并附带数据）移到uiSystem中
        sParam.uiSystemObjs.Clear();
        // Only the first direct child that has uiSystem's name, and is not uiSystem itself, is
        // processed; the loop breaks after it.
        for (int childIdx = 0; childIdx < uiObj.transform.childCount; ++childIdx)
        {
            Transform child = uiObj.transform.GetChild(childIdx);
            
            if (child.gameObject != null && child.gameObject.name.Equals(uiSystem.name) && child.gameObject != uiSystem)
            {
                // The children are copied into an array first, because reparenting each one
                // removes it from child and would shift the indices of a live loop.
                Transform[] childTransform = new Transform[child.childCount];
                for (int i = 0; i < child.childCount; i++)
                {
                    childTransform[i] = child.GetChild(i);
                }
                for (int i = 0; i < childTransform.Length; i++)
                {
                    // If several moved children carry a BaseUI, the last one becomes Page.
                    if(childTransform[i].GetComponent<BaseUI>() != null)
                    {
                        sParam.Page = childTransform[i].GetComponent<BaseUI>();
                    }
                    childTransform[i].parent = uiSystem.transform;
                    sParam.uiSystemObjs.Add(childTransform[i]);
                }
                // The Lua SceneManager.OnUISceneInit hook runs only when something was moved, and
                // it receives the new instance.
                if (childTransform.Length > 0)
                {
                    Util.CallMethod("SceneManager", "OnUISceneInit", new object[] { uiObj });
                }
                // The placeholder child is destroyed once it is empty.
                NGUITools.Destroy(child.gameObject);
                break;
            }
        }
        // Clearing ablao marks the scene as merged. Clearing prefab means that a later LoadSceneUI
        // or LoadSceneUIAsync fetches the asset again.
        sParam.ablao = null;
        sParam.prefab = null;
	}

    /// <summary>
    /// 判断常驻场景是否全部合并完
    /// </summary>
    /// <returns></returns>
    private bool ResidentScenesMergeFinish()
    {
        bool ret = true;
        foreach (var item in sceneParams.Values)
        {
            if (item.isResident && item.ablao != null)
            {
                ret = false;
                break;
            }
        }

        return ret;
    }

    public void SetUIVisible(string name, bool visible)
    {
        if (sceneParams.ContainsKey(name))
        {
            
            // obj is null until the scene has been attached, and in that case the log line throws.
            GameObject go = sceneParams[name].obj;
            Debug.LogWarning("SetUIVisible=>" + go.transform.parent.name + "|" + visible);
            go.SetActive(visible);
        }

    }

	/// <summary>
	/// Loads a GameObject asset from the given bundle. The callback receives null when the asset is
	/// missing, but it is not called at all when the request itself is null.
	/// </summary>
	public IEnumerator LoadBundleAsny(string bundleName,string assetName,System.Action<GameObject> callback)
	{
		AssetBundleLoadAssetOperation request = AssetBundleManager.LoadAssetAsync(bundleName, assetName, typeof(GameObject));
		if (request == null) yield break;
        
        yield return StartCoroutine(request);

		GameObject tmpGo = request.GetAsset<GameObject>();

		if(tmpGo == null)
		{
			Debug.Log("load bundle： " + name + " failed");
		}
		if (callback != null)
		{
			callback(tmpGo);
		}
	}

	public void UnloadBundle(string bundleName)
	{
		AssetBundleManager.UnloadAssetBundle(bundleName);
	}

    /// <summary>
    /// Hero textures keyed by requested sprite name; the UITexture overload of LoadHeroIcon fills
    /// it and ClearHeroTexDict empties it.
    /// </summary>
    private Dictionary<string, Texture> heroTextureDic = new Dictionary<string, Texture>();
    public IEnumerator LoadHeroIcon(string spriteName, UITexture texture, bool needOriginPixcel = false, float scale = 1, System.Action<UITexture> callback = null)
    {
        Texture tmpTexture = null;
        // On a cache hit the texture and scale are applied at once, and the coroutine waits one
        // frame after calling back.
        if (heroTextureDic != null && heroTextureDic.Count > 0 && heroTextureDic.ContainsKey(spriteName)) //如果已经有了直接获取
        {
            texture.mainTexture = heroTextureDic[spriteName];
            texture.transform.localScale = Vector3.one * scale;
            if (callback != null)
            {
                callback(texture);
            }
            yield return null;
        }
        else
        {
            // The inner coroutine is yielded directly, so this one resumes only after the texture
            // has arrived.
            yield return LoadHeroIcon(spriteName, tmpTexture, needOriginPixcel, scale, delegate(Texture tex)
            {
                texture.mainTexture = tex;
                texture.transform.localScale = Vector3.one * scale;

                // Two misses for the same name can both reach this point, and the check keeps the
                // second from throwing on Add; a fallback texture is cached under the requested
                // name too.
                if (!heroTextureDic.ContainsKey(spriteName))
                {
                    heroTextureDic.Add(spriteName, tex);
                }
               
                if (callback != null)
                {
                    callback(texture);
                }
            }
            );
        }
        
    }

    /// <summary>
    /// Replaces the cache with a new dictionary and then asks Unity to release unreferenced assets,
    /// which can include the textures just dropped.
    /// </summary>
    public void ClearHeroTexDict()
    {
        heroTextureDic = new Dictionary<string, Texture>();
        Resources.UnloadUnusedAssets();
    }

    /// <summary>
    /// Loads a Texture asset whose name is the lower-cased sprite name from the bundle named by the
    /// sprite name. If that comes back null, it loads the unknown hero's body texture instead. The
    /// texture parameter is only reassigned locally, so the result reaches callers through the
    /// callback alone. A null request at either step ends the coroutine without calling back.
    /// </summary>
    public IEnumerator LoadHeroIcon(string spriteName, Texture texture, bool needOriginPixcel = false, float scale = 1, System.Action<Texture> callback = null)
    {
        AssetBundleLoadAssetOperation request = null;
       
        GameObject tmpGo = null;
        request = AssetBundleManager.LoadAssetAsync(spriteName, spriteName.ToLower(), typeof(Texture));
        if (request == null) yield break;
        
        yield return StartCoroutine(request);
        tmpGo = request.GetAsset<GameObject>();
        
        texture = request.GetAsset<Texture>();
        if (texture == null)
        {
            request = AssetBundleManager.LoadAssetAsync(Hero.UnknownHero.BodySpriteNameText
                , Hero.UnknownHero.BodySpriteNameText, typeof(Texture));
            if (request == null)
                yield break;
            yield return StartCoroutine(request);
            tmpGo = request.GetAsset<GameObject>();
            texture = request.GetAsset<Texture>();
        }

        if (callback != null)
        {
            callback(texture);
        }
    }

    /// <summary>
    /// Uses the lower-cased atlas name as the bundle and the original name as the asset, then takes
    /// the UIAtlas component. A missing asset makes goTmp null and GetComponent throws. The atlas
    /// argument is only reassigned locally, so only the callback sees the result.
    /// </summary>
    public IEnumerator LoadAtlasAsync(string atlasName, UIAtlas atlas, System.Action<UIAtlas> callback = null)
    {
        AssetBundleLoadAssetOperation request = AssetBundleManager.LoadAssetAsync(atlasName.ToLower(), atlasName, typeof(GameObject));
        if (request == null) yield break;
        yield return StartCoroutine(request);
        GameObject goTmp = request.GetAsset<GameObject>();
        atlas = goTmp.GetComponent<UIAtlas>();
        if (callback != null)
        {
            callback(atlas);
        }
    }

    /// <summary>
    /// The callback receives null when the skeleton asset is missing, and it is skipped entirely
    /// when the request is null.
    /// </summary>
    public IEnumerator LoadSkeletonDataAssetAsync(string bundleName, string assetName, System.Action<SkeletonDataAsset> callback)
    {
        AssetBundleLoadAssetOperation resPrefab = AssetBundleManager.LoadAssetAsync(bundleName, assetName, typeof(SkeletonDataAsset));
        if (resPrefab == null) yield break;

        yield return resPrefab;

        SkeletonDataAsset tmpGo = resPrefab.GetAsset<SkeletonDataAsset>();

        if (tmpGo == null)
        {
            Debug.Log("load bundle： " + name + " failed");
        }
        if (callback != null)
        {
            callback(tmpGo);
        }
    }

    /// <summary>
    /// The sound name is passed back with the clip, so one handler can serve several requests.
    /// </summary>
    public IEnumerator LoadSoundAsync(string soundBundleName, string soundName, System.Action<string, AudioClip> callback = null)
    {
        AssetBundleLoadAssetOperation request = null;
        request = AssetBundleManager.LoadAssetAsync(soundBundleName.ToLower(), soundName, typeof(AudioClip));
        if (request == null) yield break;
        yield return StartCoroutine(request);
        AudioClip sound = request.GetAsset<AudioClip>();
        if (callback != null)
        {
            callback(soundName, sound);
        }
    }

    #region "LUA RELATED FUCNTION"

    /// <summary>
    /// Each Call* wrapper forwards a loader's result to the Lua function; with a null function the
    /// load still runs and its result is dropped.
    /// </summary>
    public void CallLoadBundleAsync(string bundleName, string assetName, LuaFunction func)
    {
        StartCoroutine(Instance.LoadBundleAsny(bundleName, assetName,
                                                          delegate(GameObject gameObject)
                                                          {
                                                              if (func != null)
                                                              {
                                                                  func.Call(gameObject);
                                                              }
                                                          }));
    }

    

    public void CallLoadSkeletonDataAssetAsync(string bundleName, string assetName, LuaFunction func)
    {
        StartCoroutine(Instance.LoadSkeletonDataAssetAsync(bundleName, assetName,
                                                          delegate(SkeletonDataAsset gameObject)
                                                          {
                                                              if (func != null)
                                                              {
                                                                  func.Call(gameObject);
                                                              }
                                                          }));
    }

    /// <summary>
    /// The hero icon wrappers start through CoroutineTool.DoCoroutine instead of this component's
    /// StartCoroutine. Only the UITexture overload goes through the texture cache.
    /// </summary>
    public void CallLoadHeroIconAsync(string name, UITexture texture, LuaFunction func)
    {
        CoroutineTool.DoCoroutine(Instance.LoadHeroIcon(name, texture, false, 1.0f,
                                                    delegate(UITexture tex)
                                                    {
                                                        if (func != null)
                                                        {
                                                            func.Call(tex);
                                                        }
                                                    })
            );
    }

    public void CallLoadHeroIconAsync(string name, Texture texture, LuaFunction func)
    {
        CoroutineTool.DoCoroutine(Instance.LoadHeroIcon(name, texture, false, 1.0f,
                                                    delegate(Texture tex)
                                                    {
                                                        if (func != null)
                                                        {
                                                            func.Call(tex);
                                                        }
                                                    })
            );
    }

    /// <summary>
    /// bundleName becomes LoadAtlasAsync's atlasName, and the UIAtlas argument only reaches that
    /// method's local variable.
    /// </summary>
    public void CallLoadUIAtlasAsync(string bundleName, UIAtlas atlasName, LuaFunction func)
    {
        StartCoroutine(Instance.LoadAtlasAsync(bundleName, atlasName,
                                                          delegate(UIAtlas gameObject)
                                                          {
                                                              if (func != null)
                                                              {
                                                                  func.Call(gameObject);
                                                              }
                                                          }));
    }

    public void CallLoadSoundAsync(string bundleName, string soundName, LuaFunction func)
    {
        StartCoroutine(Instance.LoadSoundAsync(bundleName, soundName,
                                                          delegate(string name, AudioClip gameObject)
                                                          {
                                                              if (func != null)
                                                              {
                                                                  func.Call(name, gameObject);
                                                              }
                                                          }));
    }

    //排序函数(优先级:已获得 > 英雄id)
    public int SortByHeroIdAndGained(Transform a, Transform b)
    {
        int ta = 0;
        int tb = 0;
        ta = System.Convert.ToInt32(a.Find("LuaID/Label").GetComponent<UILabel>().text);
        tb = System.Convert.ToInt32(b.Find("LuaID/Label").GetComponent<UILabel>().text);

        //未获得的优先级变为后几个总数 并且需要在最后 所以加10000
        int ca = 0;
        int cb = 0;
        ca = GameSystem.Heros[(HeroId)ta].Gained ? 10000 : 0;
        cb = GameSystem.Heros[(HeroId)tb].Gained ? 10000 : 0;

        return ta - tb - (ca - cb);
    }

    #endregion
}
