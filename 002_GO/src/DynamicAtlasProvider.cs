/*
 * Keeps static tables that map each atlas enum value to its bundle path and asset name, owns one
 * DynamicAtlasLoader per atlas, and offers three ways to attach UI objects to a loader. Single
 * sprites and prefabs are wrapped in GameObjectWithDynamicSprites and hooked to a
 * ParticleActiveListener on their GameObject, so activation and destruction events reach the
 * wrapper. They are provided only while active. Pages are kept in pageObjectDict per page and
 * atlas, and register with or cancel from the loader directly. The constructor fills all tables
 * once, through Init or Instance.
 */
using UnityEngine;
using System.Collections.Generic;

public class DynamicAtlasProvider
{
    static DynamicAtlasProvider instance = null;

    /// <summary>
    /// Read by every DynamicAtlasLoader constructor, so it must be filled before any loader is
    /// created, as the constructor does.
    /// </summary>
    public static Dictionary<DynamicAtlasEnum, string> atlasToResPathDict = new Dictionary<DynamicAtlasEnum, string>();

    public static Dictionary<DynamicAtlasEnum, string> atlasToResNameDict = new Dictionary<DynamicAtlasEnum, string>();

    /// <summary>
    /// Built on first use by GetAtlasEnum.
    /// </summary>
    public static Dictionary<string, DynamicAtlasEnum> atlasNameToEnumDict = null;

    /// <summary>
    /// Holds one loader per entry in atlasToResPathDict; every Provide method indexes it directly.
    /// </summary>
    public static Dictionary<DynamicAtlasEnum, DynamicAtlasLoader> atlasLoaderDict = new Dictionary<DynamicAtlasEnum, DynamicAtlasLoader>();
    

    //页面，容器
    public static Dictionary<GameObject, Dictionary<DynamicAtlasEnum, GameObjectWithDynamicSprites>> pageObjectDict = new Dictionary<GameObject, Dictionary<DynamicAtlasEnum, GameObjectWithDynamicSprites>>();

    //GameObject带脚本
    public static Dictionary<GameObject, GameObjectWithDynamicSprites> prefabObjectDict = new Dictionary<GameObject, GameObjectWithDynamicSprites>();

//GameObject不带脚本
    public static Dictionary<GameObject, GameObjectWithDynamicSprites> spriteObjectDict = new Dictionary<GameObject, GameObjectWithDynamicSprites>();

    /// <summary>
    /// Dictionary.Add throws on a duplicate key, so this must run only once; Init guarantees that
    /// through its null check on instance.
    /// </summary>
    public DynamicAtlasProvider()
    {
        atlasToResPathDict.Add(DynamicAtlasEnum.Login, ArtResManager.Login_Res_Path);
        atlasToResPathDict.Add(DynamicAtlasEnum.Activity, ArtResManager.Activity_Res_Path);
        atlasToResPathDict.Add(DynamicAtlasEnum.Building, ArtResManager.Building_Res_Path);
        atlasToResPathDict.Add(DynamicAtlasEnum.LessUsed, ArtResManager.LessUsed_Res_Path);
        atlasToResPathDict.Add(DynamicAtlasEnum.Family, ArtResManager.Family_Res_Path);
        atlasToResPathDict.Add(DynamicAtlasEnum.WorldMap, ArtResManager.World_Map_Res_Path);
        atlasToResPathDict.Add(DynamicAtlasEnum.City, ArtResManager.City_Res_Path);
        atlasToResPathDict.Add(DynamicAtlasEnum.AttackCity, ArtResManager.AttackCity_Res_Path);
        atlasToResPathDict.Add(DynamicAtlasEnum.Faction, ArtResManager.Faction_Res_Path);

        atlasToResNameDict.Add(DynamicAtlasEnum.Login, "Login");
        atlasToResNameDict.Add(DynamicAtlasEnum.Activity, "Activity");
        atlasToResNameDict.Add(DynamicAtlasEnum.Building, "Building");
        atlasToResNameDict.Add(DynamicAtlasEnum.LessUsed, "LessUsed");
        atlasToResNameDict.Add(DynamicAtlasEnum.Family, "Family");
        atlasToResNameDict.Add(DynamicAtlasEnum.WorldMap, "WorldMap");
        atlasToResNameDict.Add(DynamicAtlasEnum.City, "City");
        atlasToResNameDict.Add(DynamicAtlasEnum.AttackCity, "AttackCity");
        atlasToResNameDict.Add(DynamicAtlasEnum.Faction, "Faction");

        // Only Login is created with the page gate disabled, so it can load before the scene merge
        // and EnterGame; every other loader waits for CheckIfCanLoad.
        foreach (KeyValuePair<DynamicAtlasEnum, string> pair in atlasToResPathDict)
        {
            DynamicAtlasLoader l = new DynamicAtlasLoader(pair.Key, pair.Key == DynamicAtlasEnum.Login);
            atlasLoaderDict.Add(pair.Key, l);
        }

        //这里需要修改Atlas加载状态
        atlasLoaderDict[DynamicAtlasEnum.Building].EnableDynamicLoad = false;
        // Building and Activity have dynamic loading turned off, which loads them right away only
        // if their gate is already open; either way, later cancellations never unload them.
        atlasLoaderDict[DynamicAtlasEnum.Activity].EnableDynamicLoad = false;
    }

    public static DynamicAtlasProvider Instance
    {
        get
        {
            // Creating the provider on first access guarantees the static tables are filled before
            // use.
            if (instance == null)
            {
                Init();
            }
            return instance;
        }
    }

    public static void Init()
    {
        if (instance == null)
        {
            instance = new DynamicAtlasProvider();
        }
    }

    /// <summary>
    /// Example: "City" gives City. Unknown names give DynamicAtlasEnum.Main, which has no loader in
    /// atlasLoaderDict, so check the result before passing it to the Provide methods. A null name
    /// throws from ContainsKey.
    /// </summary>
    public static DynamicAtlasEnum GetAtlasEnum(string atlasName)
    {
        if (atlasNameToEnumDict == null)
        {
            atlasNameToEnumDict = new Dictionary<string, DynamicAtlasEnum>();
            atlasNameToEnumDict.Add("Login", DynamicAtlasEnum.Login);
            atlasNameToEnumDict.Add("Activity", DynamicAtlasEnum.Activity);
            atlasNameToEnumDict.Add("Building", DynamicAtlasEnum.Building);
            atlasNameToEnumDict.Add("LessUsed", DynamicAtlasEnum.LessUsed);
            atlasNameToEnumDict.Add("Family", DynamicAtlasEnum.Family);
            atlasNameToEnumDict.Add("WorldMap", DynamicAtlasEnum.WorldMap);
            atlasNameToEnumDict.Add("City", DynamicAtlasEnum.City);
            atlasNameToEnumDict.Add("AttackCity", DynamicAtlasEnum.AttackCity);
            atlasNameToEnumDict.Add("Faction", DynamicAtlasEnum.Faction);
        }

        if (atlasNameToEnumDict.ContainsKey(atlasName))
        {
            return atlasNameToEnumDict[atlasName];
        }
        return DynamicAtlasEnum.Main;
    }

    #region 单插件用法
    //单插件请调用
    public void ProvideAtlasForSingleUISprite(DynamicAtlasEnum whichAtlas, UISprite whichSprite)
    {
        // A null sprite is ignored.
        if (whichSprite == null)
        {
            return;
        }

        // A fresh wrapper is created on each call with no load-finish callback, and it is not
        // stored in any of the static dictionaries.
        GameObjectWithDynamicSprites onei = new GameObjectWithDynamicSprites();
        onei.gameObject = whichSprite.gameObject;
        onei.sprites = new UISprite[] { whichSprite };
        onei.Loader = atlasLoaderDict[whichAtlas];
        // Reuses an existing listener, so several wrappers can share one GameObject's events.
        ParticleActiveListener pl = whichSprite.gameObject.GetComponent<ParticleActiveListener>();
        if (pl == null)
        {
            pl = whichSprite.gameObject.AddComponent<ParticleActiveListener>();
        }
        pl.Event_ActiveState_Changed += onei.OnGameObjectActiveChanged;
        pl.Event_Destroyed += onei.OnGameObjectDestroyed;

        // An inactive object is only wired to the listener here and is not registered with the
        // loader.
        if (whichSprite.gameObject.activeInHierarchy)
        {
            atlasLoaderDict[whichAtlas].ProvideAtlas(onei);
        }
    }
    #endregion

    #region 预设用法

    //预设请调用
    public void ProvideAtlasForPrefab(DynamicAtlasEnum whichAtlas, GameObject rootObject, UISprite[] sprites, System.Action LoadFinishCallback = null)
    {
        // A null root, or one already present in prefabObjectDict, is skipped.
        if (rootObject == null || prefabObjectDict.ContainsKey(rootObject))
        {
            return;
        }

        GameObjectWithDynamicSprites onei = new GameObjectWithDynamicSprites();
        onei.gameObject = rootObject;
        onei.sprites = sprites;
        onei.Loader = atlasLoaderDict[whichAtlas];
        // Unlike the single-sprite path, the caller's callback is stored, so it fires when the
        // atlas reaches this prefab.
        onei.OnAtlasLoadFinish = LoadFinishCallback;
        ParticleActiveListener pl = rootObject.GetComponent<ParticleActiveListener>();
        if (pl == null)
        {
            pl = rootObject.AddComponent<ParticleActiveListener>();
        }
        pl.Event_ActiveState_Changed += onei.OnGameObjectActiveChanged;
        pl.Event_Destroyed += onei.OnGameObjectDestroyed;

        if (rootObject.activeInHierarchy)
        {
            atlasLoaderDict[whichAtlas].ProvideAtlas(onei);
        }
    }
    #endregion

    #region 页面用法

    //页面请调用
    public UIAtlas ProvideAtlasForPage(DynamicAtlasEnum whichAtlas, GameObject pageObject, UISprite[] sprites, System.Action LoadFinishCallback)
    {
        // A null page logs a warning and returns null.
        if (pageObject == null)
        {
            Debug.LogWarning("ProvideAtlasForPage : pageObject is Null");
            return null;
        }

        GameObjectWithDynamicSprites onei = null;
        Dictionary<DynamicAtlasEnum, GameObjectWithDynamicSprites> d = null;
        // Three cases: an unseen page, a known page with a new atlas, and an existing entry, where
        // only the callback is replaced and the stored sprites stay as first given.
        if (!pageObjectDict.TryGetValue(pageObject, out d))
        {
            onei = new GameObjectWithDynamicSprites();
            onei.gameObject = pageObject;
            onei.sprites = sprites;
            onei.Loader = atlasLoaderDict[whichAtlas];
            onei.OnAtlasLoadFinish = LoadFinishCallback;
            d = new Dictionary<DynamicAtlasEnum, GameObjectWithDynamicSprites>();
            d.Add(whichAtlas, onei);
            pageObjectDict.Add(pageObject, d);
        }
        else if (!d.TryGetValue(whichAtlas, out onei))
        {
            onei = new GameObjectWithDynamicSprites();
            onei.gameObject = pageObject;
            onei.sprites = sprites;
            onei.Loader = atlasLoaderDict[whichAtlas];
            onei.OnAtlasLoadFinish = LoadFinishCallback;
            d.Add(whichAtlas, onei);
        }
        else
        {
            onei.OnAtlasLoadFinish = LoadFinishCallback;
        }

        // Pages are registered whatever their activeInHierarchy. For an existing entry the loader
        // sees the same GameObject, so it just fires the callback.
        atlasLoaderDict[whichAtlas].ProvideAtlas(onei);

        // Null while the bundle is still loading, in which case the callback reports completion
        // later. Example: a first call before the load returns null, and a call after it returns
        // the atlas.
        return onei.Loader.Atlas;
    }

    //页面请调用
    public void CancelProvideAtlasForPage(DynamicAtlasEnum whichAtlas, GameObject pageObject)
    {
        if (pageObject == null)
        {
            Debug.LogWarning("CancelProvideAtlasForPage : pageObject is Null");
            return;
        }

        GameObjectWithDynamicSprites onei = null;
        Dictionary<DynamicAtlasEnum, GameObjectWithDynamicSprites> d = null;
        // An unknown page or atlas is ignored. The entry stays in pageObjectDict, so a later
        // ProvideAtlasForPage for the same pair reuses it.
        if (pageObjectDict.TryGetValue(pageObject, out d))
        {
            if (d.TryGetValue(whichAtlas, out onei))
            {
                atlasLoaderDict[whichAtlas].CancelProvideAtlas(onei);
            }
        }
    }
    #endregion
}
