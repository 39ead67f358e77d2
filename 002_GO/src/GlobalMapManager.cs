/*
 * Loads the world map's terrain, city and adornment textures and item prefabs from asset bundles.
 * It then builds a grid of GlobalMapBlock objects and three texture atlases, and on each camera
 * move switches blocks on or off to match the ground area the camera sees. Awake runs Init and,
 * when no UISystem exists, Start calls ShowContent itself; otherwise ShowContent reads the
 * dictionaries that LoadResourceAsync fills, so that coroutine has to finish first. Adornment
 * meshes are grouped by block range and atlas, merged into single meshes and cached into every
 * block they cover, while context-menu commands rebuild editor items and read their data back.
 * Every method first asks LuaInject for a patch under its own name and, when one exists, hands the
 * call to it and skips its own body.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class GlobalMapManager : MakeLuaPanel
{
    #region Field

    /// <summary>
    /// Static handle set by Init; it stays null until some instance has run Init, and each instance
    /// that runs Init for the first time overwrites it.
    /// </summary>
    public static GlobalMapManager instance;

    // 最大活跃项和回收项
    public int mReusedCount = 0;
    public Transform recycle;
    /// <summary>
    /// Name given to the city atlas and its key in mAtlasDict; the two adornment atlas names below
    /// play the same role, so GetAtlas and ProcessPreCachedBlockObjects have to be given one of
    /// these three strings.
    /// </summary>
    public string mCityAltasName = "GlobalMapCity";
    public string mAdornmentAtlasName1 = "GlobalMapAdornment1";
    public string mAdornmentAtlasName2 = "GlobalMapAdornment2";

    // 其他
    public bool mRunInAloneScene = true;
    public float mViewWidth = 100;                              // 视野宽度
    public float mViewHeight = 100;

    // 地图数据
    public List<GlobalMapCityData> cityDataList = new List<GlobalMapCityData>();
    /// <summary>
    /// Filled by LoadAdornmentDataFromEditor from the editor hierarchy and turned back into editor
    /// items by RefreshAdornmentItemForEditor; cityDataList above pairs with the two city editor
    /// methods in the same way.
    /// </summary>
    public List<GlobalMapAdornmentData> adornmentDataList = new List<GlobalMapAdornmentData>();
    /// <summary>
    /// Map model that supplies the grid sizes, the terrain data per cell and the position-to-cell
    /// and position-to-block conversions used by OnCameraMove, PreCacheBlockObject and
    /// CacheToGlobalBlocks.
    /// </summary>
    public GlobalMapData mGlobalMapData = new GlobalMapData();

    /// <summary>
    /// Filled by LoadResourceAsync, keyed by the asset name each load handle reports, and emptied
    /// by UnloadResource; ProvideTerrainTexture looks entries up as global_map_ followed by a
    /// padded id.
    /// </summary>
    public Dictionary<string, Texture2D> mTerrainTextureDict = new Dictionary<string, Texture2D>();
    public Dictionary<string, Texture2D> mCityTextureDict = new Dictionary<string, Texture2D>();
    /// <summary>
    /// Holds every texture named in adornmentTextureNameList; ShowContent builds both adornment
    /// atlases from it, so each name in the _1 and _2 lists must also be in that main list or the
    /// indexer throws.
    /// </summary>
    public Dictionary<string, Texture2D> mAdornmentTextureDict = new Dictionary<string, Texture2D>();
    /// <summary>
    /// Filled only in ShowContent with the three atlases under their fixed names and empty before
    /// that, so GetAtlas and ProcessPreCachedBlockObjects fail until content has been shown.
    /// </summary>
    public Dictionary<string, GlobalMapTextureAtlas> mAtlasDict = new Dictionary<string, GlobalMapTextureAtlas>();

    // 缓存相机可视范围的起始和结束坐标
    public int mLastStartCellX = -1;
    /// <summary>
    /// Copied from the current range at the end of each OnCameraMove; UnloadResource sets these
    /// four cell values back to -1.
    /// </summary>
    public int mLastEndCellX = -1;
    public int mLastStartCellY = -1;
    public int mLastEndCellY = -1;
    /// <summary>
    /// The value -1 marks that no block range has been shown yet; OnCameraMove only turns off the
    /// previous block range when all four cached block values lie inside the grid, so the first
    /// call skips that step.
    /// </summary>
    public int mLastStartBlockX = -1;
    public int mLastEndBlockX = -1;
    public int mLastStartBlockY = -1;
    public int mLastEndBlockY = -1;

    // 相机可视范围的起始和结束坐标
    public int mStartCellX = 0;
    /// <summary>
    /// Inclusive bounds written by OnCameraMove: the cell range decides which terrain data goes
    /// into mUsedTerrainDataList, the block range decides which GlobalMapBlock entries are turned
    /// on.
    /// </summary>
    public int mEndCellX = 0;
    public int mStartCellY = 0;
    public int mEndCellY = 0;
    public int mStartBlockX = 0;
    public int mEndBlockX = 0;
    public int mStartBlockY = 0;
    public int mEndBlockY = 0;

    // 格子对象
    public GameObject mTerrainItemPrefab = null;
    /// <summary>
    /// The three item prefabs are assigned by LoadResourceAsync from the globalmapui bundle; the
    /// editor rebuild commands instantiate from them, so they need a value before those commands
    /// run.
    /// </summary>
    public GameObject mAdornmentItemPrefab = null;
    public GameObject mCityItemPrefab = null;

    /// <summary>
    /// Init binds this walker's OnCameraMove callback to this component, so the reference must be
    /// set before Awake runs.
    /// </summary>
    public GlobalMapCameraWalker cameraWalker = null;
    /// <summary>
    /// OnCameraMove passes this component's viewCamera to CameraPlaneView.GetPlaneCorners to find
    /// the ground area in view.
    /// </summary>
    public CameraPlaneView cameraPlaneView;

    /// <summary>
    /// cityParentTrans and adornmentParentTrans hold runtime items that UnloadResource destroys,
    /// and combined meshes are parented under adornmentParentTrans; the editor parents hold the
    /// items that the context-menu commands rebuild and read back.
    /// </summary>
    public Transform terrainParentTrans;
    public Transform terrainEditorParentTrans;
    public Transform cityParentTrans;
    public Transform cityEditorParentTrans;
    public Transform passEditorParentTrans;
    public Transform adornmentParentTrans;
    public Transform adornmentEditorParentTrans;

    /// <summary>
    /// Rebuilt from scratch on every OnCameraMove with the terrain data of each visible cell, X
    /// outer and Y inner, and cleared by UnloadResource.
    /// </summary>
    public List<GlobalMapTerrainData> mUsedTerrainDataList = new List<GlobalMapTerrainData>();
    public List<GlobalMapTerrainItem> mUsedTerrainItemList = new List<GlobalMapTerrainItem>();
    /// <summary>
    /// UnloadResource destroys the items in both this list and mUsedTerrainItemList.
    /// </summary>
    public List<GlobalMapTerrainItem> mRecycledItemList = new List<GlobalMapTerrainItem>();

    /// <summary>
    /// Null until ShowContent builds it; the outer index is the X coordinate and the inner one Y,
    /// sized TerrainCellCols by TerrainCellRows, and every lookup in this class indexes it as
    /// [x][y].
    /// </summary>
    public List<List<GlobalMapBlock>> mBlockListList = null;

    // 贴图名称列表
    public List<string> terrainTextureNameList;
    public List<string> adornmentTextureNameList;
    /// <summary>
    /// Subsets of adornmentTextureNameList: _1 feeds mAdornmentAtlas1 and _2 feeds
    /// mAdornmentAtlas2, and each list's order is the order its textures are handed to the atlas.
    /// </summary>
    public List<string> adornmentTextureNameList_1;
    public List<string> adornmentTextureNameList_2;
    public List<string> cityTextureNameList;

    /// <summary>
    /// Loaded from Resources at the end of LoadResourceAsync; ShowContent passes the adornment
    /// material to both adornment atlases and the city material to the city atlas.
    /// </summary>
    public Material mTerrainMat;
    public Material mAdornmentMat;
    public Material mCityMat;
    public Material mCityTextMat;

    /// <summary>
    /// Created anew on each ShowContent that passes its guard and reachable by name through
    /// mAtlasDict.
    /// </summary>
    public GlobalMapTextureAtlas mAdornmentAtlas1;
    public GlobalMapTextureAtlas mAdornmentAtlas2;    
    public GlobalMapTextureAtlas mCityAtlas;

    // 资源标志
    public bool mResourceLoaded = false;
    /// <summary>
    /// mResourceLoaded turns true only after every load in LoadResourceAsync has finished,
    /// mContentShowed after ShowContent has built the grid and atlases; OnCameraMove outside the
    /// standalone scene needs both, and UnloadResource runs when either is set and clears both.
    /// </summary>
    public bool mContentShowed = false;

    // 预缓存地图元素
    public Dictionary<string, List<IMeshCombinable>> mBlockObjectDict = new Dictionary<string, List<IMeshCombinable>>();

    /// <summary>
    /// Guards Init so that the camera callback is bound and instance assigned once per component.
    /// </summary>
    public bool mInited = false;

    #endregion

    #region Property

    /// <summary>
    /// Plain read of the static field, with no lookup of its own, so callers get null before any
    /// Init.
    /// </summary>
    public static GlobalMapManager Instance
    {
        get { return instance; }
    }

    public GlobalMapData GlobalMapData
    {
        get {return mGlobalMapData;}
    }

    #endregion

    #region Init content

    public void Init()
    {
        // When LuaInject reports a patch for this class and method, the patch is called with this
        // component and the C# body below is skipped.
        if (LuaInject.HasPatch("GlobalMapManager", "Init"))
        {
            object ret = LuaInject.CallPatch("GlobalMapManager", "Init", new object[]{this});
            return;
        }
        // Editor commands call Init before touching the map, so the camera callback and instance
        // are also set up when those commands run outside play mode.
        if (!mInited)
        {
            instance = this;

            // 绑定事件
            cameraWalker.OnCameraMove = OnCameraMove;

            mInited = true;
        }
    }

    // 对于页面里的资源, 需要在资源加载完成后调用
    // 用Coroutine来加载资源
    public IEnumerator LoadResourceAsync()
    {
        // The patched path yields the patch's return value once, so the coroutine that runs this
        // waits on it, then ends without doing any loading.
        if (LuaInject.HasPatch("GlobalMapManager", "LoadResourceAsync"))
        {
            object ret = LuaInject.CallPatch("GlobalMapManager", "LoadResourceAsync", new object[]{this});
            yield return ret;
            yield break;
        }
        // One list is reused for the three texture batches: each batch starts all its loads first,
        // then walks them in order and yields only on handles that are not yet done, so later
        // loads keep progressing while earlier ones are awaited.
        List<AssetBundleLoadAssetOperationHandle> resultList = new List<AssetBundleLoadAssetOperationHandle>();
        // 1. 加载3种贴图
        {
            // 地块贴图
            mTerrainTextureDict.Clear();
            mCityTextureDict.Clear();
            mAdornmentTextureDict.Clear();
            for (int i = 0; i < terrainTextureNameList.Count; i++)
            {
                AssetBundleLoadAssetOperationHandle result = new AssetBundleLoadAssetOperationHandle();
                result.StartLoadAsset("globalmaptexture", terrainTextureNameList[i], typeof(Texture2D));
                resultList.Add(result);
            }
            for (int i = 0; i < resultList.Count; i++)
            {
                if (!resultList[i].AssetBundleLoadAssetOperation.IsDone())
                {
                    yield return resultList[i].AssetBundleLoadAssetOperation;
                }

                // Dictionary.Add throws on a repeated key, so each asset name may appear only once
                // in a list; the key is the handle's AssetName, not the requested string.
                mTerrainTextureDict.Add(
                    resultList[i].AssetName,
                    resultList[i].AssetBundleLoadAssetOperation.GetAsset<Texture2D>());
            }
            Debug.LogWarning("Load terrain textures - Done");
            // Cleared between batches so the next loop walks only the new handles.
            resultList.Clear();

            // 装饰贴图
            for (int i = 0; i < adornmentTextureNameList.Count; i++)
            {
                AssetBundleLoadAssetOperationHandle result = new AssetBundleLoadAssetOperationHandle();
                result.StartLoadAsset("globalmaptexture", adornmentTextureNameList[i], typeof(Texture2D));
                resultList.Add(result);
            }
            for (int i = 0; i < resultList.Count; i++)
            {
                if (!resultList[i].AssetBundleLoadAssetOperation.IsDone())
                {
                    yield return resultList[i].AssetBundleLoadAssetOperation;
                }

                mAdornmentTextureDict.Add(
                    resultList[i].AssetName,
                    resultList[i].AssetBundleLoadAssetOperation.GetAsset<Texture2D>());
            }
            Debug.LogWarning("Load adornment textures - Done");
            resultList.Clear();

            // 城镇贴图
            for (int i = 0; i < cityTextureNameList.Count; i++)
            {
                AssetBundleLoadAssetOperationHandle result = new AssetBundleLoadAssetOperationHandle();
                result.StartLoadAsset(
                    "globalmaptexture",
                    cityTextureNameList[i], 
                    typeof(Texture2D));
                resultList.Add(result);
            }
            for (int i = 0; i < resultList.Count; i++)
            {
                if (!resultList[i].AssetBundleLoadAssetOperation.IsDone())
                {
                    yield return resultList[i].AssetBundleLoadAssetOperation;
                }

                mCityTextureDict.Add(
                    resultList[i].AssetName,
                    resultList[i].AssetBundleLoadAssetOperation.GetAsset<Texture2D>());
            }
            Debug.LogWarning("Load city textures - Done");
        }

        // 2. 加载3种格子预置
        AssetBundleLoadAssetOperationHandle terrainitemPrefabResult = new AssetBundleLoadAssetOperationHandle();
        // The three item prefabs are loaded one after another, each awaited before the next one
        // starts.
        terrainitemPrefabResult.StartLoadAsset("globalmapui", "GlobalMapTerrainItem", typeof(GameObject));
        if (!terrainitemPrefabResult.AssetBundleLoadAssetOperation.IsDone())
        {
            yield return terrainitemPrefabResult.AssetBundleLoadAssetOperation;
        }
        mTerrainItemPrefab = terrainitemPrefabResult.AssetBundleLoadAssetOperation.GetAsset<GameObject>();

        AssetBundleLoadAssetOperationHandle adornmentItemResult = new AssetBundleLoadAssetOperationHandle();
        adornmentItemResult.StartLoadAsset("globalmapui", "GlobalMapAdornmentItem", typeof(GameObject));
        if (!adornmentItemResult.AssetBundleLoadAssetOperation.IsDone())
        {
            yield return adornmentItemResult.AssetBundleLoadAssetOperation;
        }
        mAdornmentItemPrefab = adornmentItemResult.AssetBundleLoadAssetOperation.GetAsset<GameObject>();

        AssetBundleLoadAssetOperationHandle cityItemPrefabResult = new AssetBundleLoadAssetOperationHandle();
        cityItemPrefabResult.StartLoadAsset("globalmapui", "GlobalMapCityItem", typeof(GameObject));
        if (!cityItemPrefabResult.AssetBundleLoadAssetOperation.IsDone())
        {
            yield return cityItemPrefabResult.AssetBundleLoadAssetOperation;
        }
        mCityItemPrefab = cityItemPrefabResult.AssetBundleLoadAssetOperation.GetAsset<GameObject>();

        // 3. 加载UI材质球
        mTerrainMat = Resources.Load<Material>("Material/Standard-Opaque1");
        mAdornmentMat = Resources.Load<Material>("Material/Standard-Fade1");
        mCityMat = Resources.Load<Material>("Material/Standard-Fade1");
        mCityTextMat = Resources.Load<Material>("Material/Text-Fogged");
        
        // Set only after every step above has finished, so a check of this flag never sees a load
        // still in progress.
        mResourceLoaded = true;
    }

    // 卸载资源
    public void UnloadResource()
    {
        if (LuaInject.HasPatch("GlobalMapManager", "UnloadResource"))
        {
            object ret = LuaInject.CallPatch("GlobalMapManager", "UnloadResource", new object[]{this});
            return;
        }
        // Has no effect when neither loading nor showing has happened, and since both flags are
        // cleared at the end a second call in a row does nothing.
        if (mResourceLoaded || mContentShowed)
        {
            // Items and dictionary references are dropped before the two bundles are unloaded and
            // Resources.UnloadUnusedAssets runs.
            PrefabHelper.DestroyPrefabs(mUsedTerrainItemList);
            PrefabHelper.DestroyPrefabs(mRecycledItemList);

            // Runtime adornment and city items are found by component under their parents,
            // inactive ones included because of the true argument.
            GlobalMapAdornmentItem[] adornmentItems = adornmentParentTrans.gameObject.GetComponentsInChildren<GlobalMapAdornmentItem>(true);
            PrefabHelper.DestroyPrefabs(adornmentItems);
            GlobalMapCityItem[] cityItems = cityParentTrans.gameObject.GetComponentsInChildren<GlobalMapCityItem>(true);
            PrefabHelper.DestroyPrefabs(cityItems);

            mTerrainTextureDict.Clear();
            mCityTextureDict.Clear();
            mAdornmentTextureDict.Clear();

            AssetBundles.AssetBundleManager.UnloadAssetBundle("globalmapui");
            AssetBundles.AssetBundleManager.UnloadAssetBundle("globalmaptexture");
            Resources.UnloadUnusedAssets();

            mUsedTerrainDataList.Clear();

            // Only the cell cache returns to -1 here; clearing both flags last lets a later
            // LoadResourceAsync and ShowContent run their full work again.
            mLastStartCellX = -1;
            mLastEndCellX = -1;
            mLastStartCellY = -1;
            mLastEndCellY = -1;

            mResourceLoaded = false;
            mContentShowed = false;
        }
    }

    public bool ResourceLoaded
    {
        get
        {
            return mResourceLoaded;
        }
    }

    #endregion

    #region Deal with mono functions

    public void Awake()
    {
        if (LuaInject.HasPatch("GlobalMapManager", "Awake"))
        {
            object ret = LuaInject.CallPatch("GlobalMapManager", "Awake", new object[]{this});
            return;
        }
        // The map counts as standalone when no UISystem instance exists at Awake; that decides
        // whether Start shows content on its own and whether OnCameraMove waits for loading.
        mRunInAloneScene = UISystem.Instance == null;
        Init();
    }

    public void Start()
    {
        if (LuaInject.HasPatch("GlobalMapManager", "Start"))
        {
            object ret = LuaInject.CallPatch("GlobalMapManager", "Start", new object[]{this});
            return;
        }
        // In the standalone case ShowContent runs straight from Start; inside the UI, whoever owns
        // the map has to run LoadResourceAsync and then ShowContent.
        if (Application.isPlaying && mRunInAloneScene)
        {
            ShowContent();
        }
    }

    // 当地图资源都加载完成后调用
    public void ShowContent()
    {
        // 此时调用地图显示相关的逻辑
        if (LuaInject.HasPatch("GlobalMapManager", "ShowContent"))
        {
            object ret = LuaInject.CallPatch("GlobalMapManager", "ShowContent", new object[]{this});
            return;
        }
        // Guarded by mContentShowed, so a second call without an UnloadResource in between changes
        // nothing.
        if (!mContentShowed)
        {
            RenderSettings.fog = false;
            // initialize the manager for visibility
            mBlockListList = new List<List<GlobalMapBlock>>();
            // One GlobalMapBlock per (x, y), x from 0 to TerrainCellCols - 1 in the outer list and
            // y from 0 to TerrainCellRows - 1 in the inner list; with 3 columns and 2 rows the
            // last block is mBlockListList[2][1].
            for (int i = 0; i < mGlobalMapData.TerrainCellCols; i++)
            {
                List<GlobalMapBlock> blockList = new List<GlobalMapBlock>();
                for (int j = 0; j < mGlobalMapData.TerrainCellRows; j++)
                {
                    GlobalMapBlock block = new GlobalMapBlock();
                    block.cellX = i;
                    block.cellY = j;
                    blockList.Add(block);
                }
                mBlockListList.Add(blockList);
            }

            // 创建周期装饰图集
            mAdornmentAtlas1 = new GlobalMapTextureAtlas();
            // Each atlas gets its textures in the exact order of its name list, together with that
            // list, through Reset; a name missing from the loaded dictionary throws
            // KeyNotFoundException here.
            mAdornmentAtlas1.Name = mAdornmentAtlasName1;
            List<Texture2D> atlasTextureList = new List<Texture2D>();
            for(int i = 0; i < adornmentTextureNameList_1.Count; i++)
            {
                atlasTextureList.Add(mAdornmentTextureDict[adornmentTextureNameList_1[i]]);
            }
            mAdornmentAtlas1.Reset(atlasTextureList, adornmentTextureNameList_1, mAdornmentMat);

            mAdornmentAtlas2 = new GlobalMapTextureAtlas();
            mAdornmentAtlas2.Name = mAdornmentAtlasName2;
            atlasTextureList = new List<Texture2D>();
            for (int i = 0; i < adornmentTextureNameList_2.Count; i++)
            {
                atlasTextureList.Add(mAdornmentTextureDict[adornmentTextureNameList_2[i]]);
            }
            mAdornmentAtlas2.Reset(atlasTextureList, adornmentTextureNameList_2, mAdornmentMat);

            mCityAtlas = new GlobalMapTextureAtlas();
            mCityAtlas.Name = mCityAltasName;
            atlasTextureList = new List<Texture2D>();
            for (int i = 0; i < cityTextureNameList.Count; i++)
            {
                atlasTextureList.Add(mCityTextureDict[cityTextureNameList[i]]);
            }
            mCityAtlas.Reset(atlasTextureList, cityTextureNameList, mCityMat);

            // 字典中以固定一个名字索引对应的图集对象
            mAtlasDict.Clear();
            // mAtlasDict is cleared first because Add throws on keys left from an earlier
            // ShowContent.
            mAtlasDict.Add(mAdornmentAtlasName1, mAdornmentAtlas1);
            mAtlasDict.Add(mAdornmentAtlasName2, mAdornmentAtlas2);
            mAtlasDict.Add(mCityAltasName, mCityAtlas);

            // 创建城市
            RefreshCityItems();
            // 创建公路
            RefreshAdornmentData();

            // 显示内容成功, 可以调用相关业务逻辑
            mContentShowed = true;
            // mContentShowed is set before this call because OnCameraMove returns early while it
            // is false outside the standalone scene; the call lays out the first visible range.
            OnCameraMove();
        }
    }

    #endregion

    #region Provide
    
    public Material TerrainMat
    {
        get { return mTerrainMat; }
    }

    public Material AdornmentMat
    {
        get { return mAdornmentMat; }
    }

    public Material CityMat
    {
        get { return mCityMat; }
    }

    public Material CityTextMat
    {
        get { return mCityTextMat; }
    }

    public GlobalMapTextureAtlas GetAtlas(string atlasName)
    {
        if (LuaInject.HasPatch("GlobalMapManager", "GetAtlas"))
        {
            object ret = LuaInject.CallPatch("GlobalMapManager", "GetAtlas", new object[]{this, atlasName});
            return (GlobalMapTextureAtlas)ret;
        }
        // Indexer lookup: an unknown name, or any call before ShowContent, raises
        // KeyNotFoundException rather than returning null.
        return mAtlasDict[atlasName];
    }

    #endregion

    #region Maintain key objs

    public void OnCameraMove()
    {
        if (LuaInject.HasPatch("GlobalMapManager", "OnCameraMove"))
        {
            object ret = LuaInject.CallPatch("GlobalMapManager", "OnCameraMove", new object[]{this});
            return;
        }
        // Standalone scenes skip this guard and go on even before loading; embedded ones wait
        // until both loading and ShowContent are done.
        if (!mRunInAloneScene && (!mResourceLoaded || !mContentShowed))
        {
            return;
        }
        Vector3[] planeReferenceDatas;
        // Proceeds only when GetPlaneCorners succeeds for the plane through the origin with an up
        // normal; otherwise the ranges and block states stay as they were.
        if (CameraPlaneView.GetPlaneCorners(Vector3.up, Vector3.zero, cameraPlaneView.viewCamera, out planeReferenceDatas))
        {
            float cameraOffsetZ = cameraWalker.transform.localPosition.z + 1000;
            CameraPlaneView.RestrainPlaneCorner(ref planeReferenceDatas, 10);

            // Axis-aligned bounds of the corners in X and Z: corners (0,0,5), (10,0,5), (-2,0,20)
            // and (12,0,20) give X from -2 to 12 and Z from 5 to 20, which are then turned into
            // cell and block ranges.
            float minimumX = planeReferenceDatas[0].x;
            float maximumX = planeReferenceDatas[0].x;
            float minimumZ = planeReferenceDatas[0].z;
            float maximumZ = planeReferenceDatas[0].z;

            for (int i = 1; i < planeReferenceDatas.Length; i++)
            {
                if (planeReferenceDatas[i].x < minimumX) { minimumX = planeReferenceDatas[i].x; }
                if (planeReferenceDatas[i].x > maximumX) { maximumX = planeReferenceDatas[i].x; }
                if (planeReferenceDatas[i].z < minimumZ) { minimumZ = planeReferenceDatas[i].z; }
                if (planeReferenceDatas[i].z > maximumZ) { maximumZ = planeReferenceDatas[i].z; }
            }

            // 获取新的格子区域
            mGlobalMapData.GetShowedCellCoords(minimumX, maximumX, minimumZ, maximumZ,
                out mStartCellX, out mEndCellX,
                out mStartCellY, out mEndCellY);

            // Both cell loops are inclusive, so a range of 2..4 in X and 1..2 in Y adds 3 x 2 = 6
            // terrain data entries.
            mUsedTerrainDataList.Clear();
            // 刷新算法
            for (int i = mStartCellX; i <= mEndCellX; i++)
            {
                for (int j = mStartCellY; j <= mEndCellY; j++)
                {
                    mUsedTerrainDataList.Add(mGlobalMapData.GetTerrainData(i, j));
                }
            }

            // 纯表现
            mGlobalMapData.GetShowedBlockCoords(minimumX, maximumX, minimumZ, maximumZ,
                out mStartBlockX, out mEndBlockX,
                out mStartBlockY, out mEndBlockY);

            // The bound checks keep the initial -1 values and out-of-grid ranges from indexing
            // mBlockListList. Every block of the old range is turned off before every block of the
            // new range is turned on, so blocks in both ranges end up on; running the loops the
            // other way round would leave overlapping blocks off.
            if (mLastStartBlockX >= 0 && mLastEndBlockX < mGlobalMapData.BlockCols &&
                mLastStartBlockY >= 0 && mLastEndBlockY < mGlobalMapData.BlockRows)
            {
                // 刷新掉原来的格子
                for (int row = mLastStartBlockX; row <= mLastEndBlockX; row++)
                {
                    for (int col = mLastStartBlockY; col <= mLastEndBlockY; col++)
                    {
                        mBlockListList[row][col].TurnOff();
                    }
                }
            }

            // 显示新的格子
            for (int row = mStartBlockX; row <= mEndBlockX; row++)
            {
                for (int col = mStartBlockY; col <= mEndBlockY; col++)
                {
                    mBlockListList[row][col].TurnOn();
                }
            }

            // The current ranges become the cache that the next call turns off.
            mLastStartCellX = mStartCellX;
            mLastEndCellX = mEndCellX;
            mLastStartCellY = mStartCellY;
            mLastEndCellY = mEndCellY;
            mLastStartBlockX = mStartBlockX;
            mLastEndBlockX = mEndBlockX;
            mLastStartBlockY = mStartBlockY;
            mLastEndBlockY = mEndBlockY;

            // Apart from its patch check, RefreshDatas has no body of its own.
            RefreshDatas();
        }
    }

    public void RefreshDatas()
    {
        if (LuaInject.HasPatch("GlobalMapManager", "RefreshDatas"))
        {
            object ret = LuaInject.CallPatch("GlobalMapManager", "RefreshDatas", new object[]{this});
            return;
        }
    }

    #endregion

    #region Resource provider

    public Texture ProvideTerrainTexture(int textureId)
    {
        if (LuaInject.HasPatch("GlobalMapManager", "ProvideTerrainTexture"))
        {
            object ret = LuaInject.CallPatch("GlobalMapManager", "ProvideTerrainTexture", new object[]{this, textureId});
            return (Texture)ret;
        }
        Texture texture = null;
        if (mRunInAloneScene) 
        {

        }
        else 
        {
            // The key is global_map_ plus the id padded to at least four digits: 7 becomes
            // global_map_0007 and 12345 stays global_map_12345; a missing key throws.
            texture = mTerrainTextureDict[string.Format("global_map_{0:0000}", textureId)];
        }
        return texture;
    }

    public UIAtlas ProvideAdornmentAtlas(string atlasName)
    {
        if (LuaInject.HasPatch("GlobalMapManager", "ProvideAdornmentAtlas"))
        {
            object ret = LuaInject.CallPatch("GlobalMapManager", "ProvideAdornmentAtlas", new object[]{this, atlasName});
            return (UIAtlas)ret;
        }
        // Without a patch this returns null.
        return null;
    }

    public Texture2D ProvideCityTexture(string textureName)
    {
        if (LuaInject.HasPatch("GlobalMapManager", "ProvideCityTexture"))
        {
            object ret = LuaInject.CallPatch("GlobalMapManager", "ProvideCityTexture", new object[]{this, textureName});
            return (Texture2D)ret;
        }
        Texture2D texture = null;
        if (mRunInAloneScene) 
        {

        }
        else 
        {
            // Direct indexer, so an unknown name throws instead of giving null.
            texture = mCityTextureDict[textureName];
        }
        return texture;
    }

    public Texture2D ProvideAdornmentTexture(string textureName, string atlasName)
    {
        if (LuaInject.HasPatch("GlobalMapManager", "ProvideAdornmentTexture"))
        {
            object ret = LuaInject.CallPatch("GlobalMapManager", "ProvideAdornmentTexture", new object[]{this, textureName, atlasName});
            return (Texture2D)ret;
        }
        Texture2D texture = null;
        if (mRunInAloneScene) 
        {

        }
        else 
        {
            // Looks up by textureName alone in the adornment dictionary; an unknown name throws.
            texture = mAdornmentTextureDict[textureName];
        }
        return texture;
    }

    #endregion

    #region Editor

    // 如果增贴图/修改格子类型/三方定义格子类型, 需要调此函数刷新编辑器中地图
    [ContextMenu("Generate Whole Map For Editor")]
    public void GenerateWholeMapForEditor()
    {
        if (LuaInject.HasPatch("GlobalMapManager", "GenerateWholeMapForEditor"))
        {
            object ret = LuaInject.CallPatch("GlobalMapManager", "GenerateWholeMapForEditor", new object[]{this});
            return;
        }
        // Init binds the camera callback when this runs from the context menu before Awake.
        Init();

        // 清除原有地图
        GlobalMapTerrainItem[] terrainItems = terrainEditorParentTrans.gameObject.GetComponentsInChildren<GlobalMapTerrainItem>(true);
        // Every existing editor terrain item, inactive ones included, is destroyed before the full
        // grid is created again.
        if(terrainItems != null)
        {
            for(int i = 0; i < terrainItems.Length; i++)
            {
                DestroyImmediate(terrainItems[i].gameObject);
            }
        }

        // Creates TerrainCellCols * TerrainCellRows items under the editor parent from
        // mTerrainItemPrefab, one for each cell.
        List<GlobalMapTerrainItem> resultItemList = PrefabHelper.AddTempNewPrefabItems<GlobalMapTerrainItem>(
            mGlobalMapData.TerrainCellCols * mGlobalMapData.TerrainCellRows,
            terrainEditorParentTrans,
            mTerrainItemPrefab);

        // Items are filled row by row: index = row * TerrainCellCols + column, with the data from
        // GetTerrainData(column, row); with 4 columns, cell (x 2, y 1) goes to item 6.
        int index = 0;
        for (int i = 0; i < mGlobalMapData.TerrainCellRows; i++)
        {
            for (int j = 0; j < mGlobalMapData.TerrainCellCols; j++)
            {
                GlobalMapTerrainData data = mGlobalMapData.GetTerrainData(j, i);
                resultItemList[index].Reset(data);
                index++;
            }
        }
    }

    [ContextMenu("Load City Item Data From Editor")]
    public void LoadCityItemDataFromEditor()
    {
        if (LuaInject.HasPatch("GlobalMapManager", "LoadCityItemDataFromEditor"))
        {
            object ret = LuaInject.CallPatch("GlobalMapManager", "LoadCityItemDataFromEditor", new object[]{this});
            return;
        }
        // Rebuilds cityDataList from the editor city items in hierarchy order; the list is cleared
        // first, so earlier entries are replaced.
        GlobalMapCityItem[] items = cityEditorParentTrans.gameObject.GetComponentsInChildren<GlobalMapCityItem>(true);
        cityDataList.Clear();
        if (items != null)
        {
            for (int i = 0; i < items.Length; i++)
            {
                GlobalMapCityData data = new GlobalMapCityData();
                data.localPosition = items[i].transform.localPosition;
                data.width = items[i].citySprite.width;
                data.height = items[i].citySprite.height;

                // Sprite and name reads sit in separate try blocks, so a failure in either only
                // logs a warning and the entry is still added with the fields set so far.
                try
                {
                    data.imageName = items[i].citySprite.spriteName;
                    if (items[i].citySprite.atlas != null)
                    {
                        data.atlasName = items[i].citySprite.atlas.name;
                        // A sprite name missing from its atlas only logs a warning; the name is
                        // stored anyway.
                        if (items[i].citySprite.atlas.GetSprite(data.imageName) == null)
                        {
                            Debug.LogWarning("此Sprite的Atlas中不存在对应图片", items[i].gameObject);
                        }
                    }
                    else
                    {
                        Debug.LogWarning("此Sprite的Atlas为空", items[i].gameObject);
                    }
                }
                catch (System.Exception)
                {
                    Debug.LogWarning(">> error when load texture name");
                }

                try
                {
                    data.cityName = items[i].cityName;
                    data.id = items[i].id;
                }
                catch(System.Exception)
                {
                    Debug.LogWarning(">> error when parse object name");
                }

                cityDataList.Add(data);
            }
            Debug.Log("Load City Item Data From Editor : Done");
        }
    }

    [ContextMenu("Load Adornment Data From Editor")]
    public void LoadAdornmentDataFromEditor()
    {
        if (LuaInject.HasPatch("GlobalMapManager", "LoadAdornmentDataFromEditor"))
        {
            object ret = LuaInject.CallPatch("GlobalMapManager", "LoadAdornmentDataFromEditor", new object[]{this});
            return;
        }
        // Rebuilds adornmentDataList from the editor adornment items, clearing the old list first.
        GlobalMapAdornmentItem[] items = adornmentEditorParentTrans.gameObject.GetComponentsInChildren<GlobalMapAdornmentItem>(true);
        adornmentDataList.Clear();
        if(items != null)
        {
            for (int i = 0; i < items.Length; i++)
            {
                GlobalMapAdornmentData data = new GlobalMapAdornmentData();
                // Ids follow the GetComponentsInChildren order, so reordering the hierarchy
                // renumbers them.
                data.id = i;
                data.localPosition = items[i].transform.localPosition;
                // Adds the local positions of each parent up to, but not including,
                // adornmentEditorParentTrans, making a nested position relative to that root;
                // parent rotation and scale are not applied. An item at (1,0,0) inside a group at
                // (10,5,0) stores (11,5,0).
                for (Transform parent = items[i].transform.parent; parent != adornmentEditorParentTrans; parent = parent.parent)
                {
                    Vector3 tempVec = data.localPosition;
                    tempVec += parent.localPosition;

                    data.localPosition = tempVec;
                }
                // Rotation is the sum of the sprite's and the item's local Euler angles, while
                // scale comes from the item alone.
                data.localRotate = items[i].sprite.transform.localEulerAngles + items[i].transform.localEulerAngles;
                data.width = items[i].sprite.width;
                data.height = items[i].sprite.height;
                data.localScale = items[i].transform.localScale;
                try
                {
                    data.imageName = items[i].sprite.spriteName;
                    if (items[i].sprite.atlas != null)
                    {
                        data.atlasName = items[i].sprite.atlas.name;
                        if (items[i].sprite.atlas.GetSprite(data.imageName) == null)
                        {
                            Debug.LogWarning("此Sprite的Atlas中不存在对应图片", items[i].gameObject);
                        }
                    }
                    else
                    {
                        Debug.LogWarning("此Sprite的Atlas为空", items[i].gameObject);
                    }
                }
                catch (System.Exception)
                {
                    Debug.LogWarning(">> error when load texture name", items[i].gameObject);
                }

                adornmentDataList.Add(data);
            }
            Debug.Log("Load Adornment Data From Editor : Done");
        }
    }

    #endregion

    #region Pre cached block objects

    public void PreCacheBlockObject(IMeshCombinable meshCombinable, float boundLeft, float boundRight, float boundTop, float boundBottom, string atlasName)
    {
        if (LuaInject.HasPatch("GlobalMapManager", "PreCacheBlockObject"))
        {
            object ret = LuaInject.CallPatch("GlobalMapManager", "PreCacheBlockObject", new object[]{this, meshCombinable, boundLeft, boundRight, boundTop, boundBottom, atlasName});
            return;
        }
        // calculate center block cell id
        int centerBlockX, centerBlockY;
        mGlobalMapData.GetBlockCoords(
            meshCombinable.MeshFilter.transform.localPosition.x,
            meshCombinable.MeshFilter.transform.localPosition.y,
            out centerBlockX, out centerBlockY);

        // calculate bound block cell id
        int boundBlockMinX, boundBlockMaxX, boundBlockMinY, boundBlockMaxY;
        // The block of (boundLeft, boundTop) is taken as the low corner and that of (boundRight,
        // boundBottom) as the high corner, so callers must pass bounds whose corners map that way.
        mGlobalMapData.GetBlockCoords(boundLeft, boundTop, out boundBlockMinX, out boundBlockMinY);
        mGlobalMapData.GetBlockCoords(boundRight, boundBottom, out boundBlockMaxX, out boundBlockMaxY);

        // build key
        string key = MakeBlockObjectKey(boundBlockMinX, boundBlockMaxX, boundBlockMinY, boundBlockMaxY, atlasName);
        // Objects with the same block range and atlas share one list in mBlockObjectDict and are
        // later merged into one mesh by ProcessPreCachedBlockObjects.
        if (mBlockObjectDict.ContainsKey(key))
        {
            mBlockObjectDict[key].Add(meshCombinable);
        }
        else
        {
            mBlockObjectDict.Add(key, new List<IMeshCombinable>(){meshCombinable});
        }
    }

    public void ProcessPreCachedBlockObjects()
    {
        if (LuaInject.HasPatch("GlobalMapManager", "ProcessPreCachedBlockObjects"))
        {
            object ret = LuaInject.CallPatch("GlobalMapManager", "ProcessPreCachedBlockObjects", new object[]{this});
            return;
        }
        // Needs ShowContent to have run, since it reads mAtlasDict and mBlockListList; the
        // dictionary is not cleared here, so each call combines every group collected so far.
        foreach (KeyValuePair<string, List<IMeshCombinable>> pair in mBlockObjectDict)
        {
            int boundBlockMinX, boundBlockMaxX, boundBlockMinY, boundBlockMaxY;
            string atlasName;
            ParseBlockObjectKey(pair.Key, out boundBlockMinX, out boundBlockMaxX, out boundBlockMinY, out boundBlockMaxY, out atlasName);

            // combined go must have centerBlockX, centerBlockY inside
            List<IMeshCombinable> meshCombinableList = pair.Value;
            List<MeshFilter> meshFilterList = new List<MeshFilter>();
            List<MeshRenderer> meshRenderList = new List<MeshRenderer>();
            // The atlas named in the key is used both to remap UVs and to supply the material of
            // the merged mesh.
            GlobalMapTextureAtlas textureAtlas = mAtlasDict[atlasName];
            GameObject combinedGo = CombineMesh(meshCombinableList.ToArray(), adornmentParentTrans, textureAtlas);

            // The same combined object is cached into every block of the inclusive range, so a
            // group spanning 2 x 3 blocks is registered 6 times.
            for (int i = boundBlockMinX; i <= boundBlockMaxX; i++)
            {
                for (int j = boundBlockMinY; j <= boundBlockMaxY; j++)
                {
                    mBlockListList[i][j].CacheItem(combinedGo);
                }
            }
        }
    }

    #endregion

    #region Pre cached block object Data convert

    public string MakeBlockObjectKey(int boundBlockMinX, int boundBlockMaxX, int boundBlockMinY, int boundBlockMaxY, string atlasName)
    {
        if (LuaInject.HasPatch("GlobalMapManager", "MakeBlockObjectKey"))
        {
            object ret = LuaInject.CallPatch("GlobalMapManager", "MakeBlockObjectKey", new object[]{this, boundBlockMinX, boundBlockMaxX, boundBlockMinY, boundBlockMaxY, atlasName});
            return ret.ToString();
        }
        // Each coordinate is written as at least two digits and joined before #: (3, 5, 12, 14, A)
        // gives 03051214#A. The round trip through ParseBlockObjectKey holds only for coordinates
        // from 0 to 99 and atlas names without #.
        return string.Format("{0:00}{1:00}{2:00}{3:00}#{4}", boundBlockMinX, boundBlockMaxX, boundBlockMinY, boundBlockMaxY, atlasName);
    }

    public void ParseBlockObjectKey(string keyName, out int boundBlockMinX, out int boundBlockMaxX, out int boundBlockMinY, out int boundBlockMaxY, out string atlasName)
    {
        if (LuaInject.HasPatch("GlobalMapManager", "ParseBlockObjectKey"))
        {
            object ret = LuaInject.CallPatch("GlobalMapManager", "ParseBlockObjectKey", new object[]{this, keyName});
            LuaInterface.LuaTable o = ret as LuaInterface.LuaTable;
            keyName = o[2].ToString();
            boundBlockMinX = System.Convert.ToInt32(o[3]);
            boundBlockMaxX = System.Convert.ToInt32(o[4]);
            boundBlockMinY = System.Convert.ToInt32(o[5]);
            boundBlockMaxY = System.Convert.ToInt32(o[6]);
            atlasName = o[7].ToString();
            return;
        }
        // Parsing to int drops the leading zero, so the fields come back by arithmetic: 03051214
        // becomes 3051214, giving 3051214 / 1000000 = 3, 51214 / 10000 = 5, 1214 / 100 = 12 and
        // 1214 % 100 = 14.
        string[] split = keyName.Split('#');
        int key = System.Convert.ToInt32(split[0]);
        boundBlockMinX = key / 1000000;
        boundBlockMaxX = key % 1000000 / 10000;
        boundBlockMinY = key % 10000 / 100;
        boundBlockMaxY = key % 100;
        // Only the text between the first and any second # is kept as the atlas name.
        atlasName = split[1];
    }

    #endregion

    #region Cache

    public void CacheToGlobalBlocks(GameObject go, float boundLeft, float boundRight, float boundTop, float boundBottom)
    {
        if (LuaInject.HasPatch("GlobalMapManager", "CacheToGlobalBlocks"))
        {
            object ret = LuaInject.CallPatch("GlobalMapManager", "CacheToGlobalBlocks", new object[]{this, go, boundLeft, boundRight, boundTop, boundBottom});
            return;
        }

        // calculate center block cell id
        int centerBlockX, centerBlockY;
        mGlobalMapData.GetBlockCoords(go.transform.localPosition.x, go.transform.localPosition.y, out centerBlockX, out centerBlockY);

        int boundBlockMinX, boundBlockMaxX, boundBlockMinY, boundBlockMaxY;

        // Registers an existing object directly into every block from the low to the high corner
        // inclusive, with the same corner rule as PreCacheBlockObject; mBlockListList must already
        // exist.
        mGlobalMapData.GetBlockCoords(boundLeft, boundTop, out boundBlockMinX, out boundBlockMinY);
        mGlobalMapData.GetBlockCoords(boundRight, boundBottom, out boundBlockMaxX, out boundBlockMaxY);

        for (int i = boundBlockMinX; i <= boundBlockMaxX; i++)
        {
            for (int j = boundBlockMinY; j <= boundBlockMaxY; j++)
            {
                mBlockListList[i][j].CacheItem(go);
            }
        }
    }

    #endregion

    #region Refresh

    [ContextMenu("_Refresh City Items")]
    public void RefreshCityItems()
    {
        // ShowContent calls this and RefreshAdornmentData; apart from the patch check neither has
        // a body of its own.
        if (LuaInject.HasPatch("GlobalMapManager", "RefreshCityItems"))
        {
            object ret = LuaInject.CallPatch("GlobalMapManager", "RefreshCityItems", new object[]{this});
            return;
        }
    }

    [ContextMenu("_Refresh Adornment Items")]
    public void RefreshAdornmentData()
    {
        if (LuaInject.HasPatch("GlobalMapManager", "RefreshAdornmentData"))
        {
            object ret = LuaInject.CallPatch("GlobalMapManager", "RefreshAdornmentData", new object[]{this});
            return;
        }
    }

    [ContextMenu("Refresh City Items For Editor")]
    public void RefreshCityItemsForEditor()
    {
        if (LuaInject.HasPatch("GlobalMapManager", "RefreshCityItemsForEditor"))
        {
            object ret = LuaInject.CallPatch("GlobalMapManager", "RefreshCityItemsForEditor", new object[]{this});
            return;
        }
        Init();

        GlobalMapCityItem[] cityItems = cityEditorParentTrans.gameObject.GetComponentsInChildren<GlobalMapCityItem>(true);
        if (cityItems != null)
        {
            for (int i = 0; i < cityItems.Length; i++)
            {
                DestroyImmediate(cityItems[i].gameObject);
            }
        }

        // One new editor item is created per cityDataList entry and filled from the entry at the
        // same index, after all old editor city items were destroyed.
        List<GlobalMapCityItem> resultItems = PrefabHelper.AddTempNewPrefabItems<GlobalMapCityItem>(
            cityDataList.Count, 
            cityEditorParentTrans, 
            mCityItemPrefab);

        for (int i = 0; i < cityDataList.Count; i++)
        {
            resultItems[i].ResetInEditor(cityDataList[i]);
        }
    }

    [ContextMenu("Refresh Adornment Items For Editor")]
    public void RefreshAdornmentItemForEditor()
    {
        if (LuaInject.HasPatch("GlobalMapManager", "RefreshAdornmentItemForEditor"))
        {
            object ret = LuaInject.CallPatch("GlobalMapManager", "RefreshAdornmentItemForEditor", new object[]{this});
            return;
        }
        Init();

        GlobalMapAdornmentItem[] items = adornmentEditorParentTrans.gameObject.GetComponentsInChildren<GlobalMapAdornmentItem>(true);
        if (items != null)
        {
            for (int i = 0; i < items.Length; i++)
            {
                DestroyImmediate(items[i].gameObject);
            }
        }

        // Same rebuild as for cities: old editor adornment items are destroyed, then one item per
        // adornmentDataList entry is created and filled in order.
        List<GlobalMapAdornmentItem> resultItems = PrefabHelper.AddTempNewPrefabItems<GlobalMapAdornmentItem>(
            adornmentDataList.Count, 
            adornmentEditorParentTrans, 
            mAdornmentItemPrefab);

        for (int i = 0; i < adornmentDataList.Count; i++)
        {
            resultItems[i].ResetInEditor(adornmentDataList[i]);
        }
    }

    #endregion

    #region Public tools

    /// <summary>
    /// Combine meshes AND convert uv to accord with new merged texture
    /// </summary>
    /// <param name="pMeshCombinableArray">enumerable of MeshCombinable</param>
    /// <param name="root">mesh parent</param>
    /// <param name="atlas">result merged atlas</param>
    /// <returns>combined mesh root gameobject</returns>
    public GameObject CombineMesh(IMeshCombinable[] pMeshCombinableArray, Transform root, GlobalMapTextureAtlas atlas)
    {
        if (LuaInject.HasPatch("GlobalMapManager", "CombineMesh"))
        {
            object ret = LuaInject.CallPatch("GlobalMapManager", "CombineMesh", new object[]{this, pMeshCombinableArray, root, atlas});
            return (GameObject)ret;
        }
        // Null or empty input returns null; ProcessPreCachedBlockObjects never passes an empty
        // array, because each key is created holding one object.
        if(pMeshCombinableArray == null || pMeshCombinableArray.Length <= 0)
        {
            return null;
        }

        CombineInstance[] combineInstanceArray = new CombineInstance[pMeshCombinableArray.Length];

        for (int i = 0; i < pMeshCombinableArray.Length; i++)
        {
            Mesh mesh = pMeshCombinableArray[i].MeshFilter.mesh;

            // copy and convert mesh's uv
            Vector2[] newUv = new Vector2[mesh.uv.Length];
            // Each source mesh's UVs are mapped into its sprite's rect in the atlas, u' = x + u *
            // width and v' = y + v * height; with the rect (0.5, 0.25, 0.25, 0.25) the UV (1, 0)
            // becomes (0.75, 0.25).
            Rect atlasSpriteData = atlas.GetSpriteData(pMeshCombinableArray[i].spriteName).rect;
            for (int j = 0; j < newUv.Length; j++)
            {
                newUv[j].x = atlasSpriteData.x + mesh.uv[j].x * atlasSpriteData.width;
                newUv[j].y = atlasSpriteData.y + mesh.uv[j].y * atlasSpriteData.height;
            }
            // The remapped UVs are written back onto the source mesh, so each source mesh must
            // pass through here only once; a second pass would map already remapped UVs again.
            mesh.uv = newUv;

            combineInstanceArray[i].mesh = mesh;
            // Vertices are baked into world space with each source's localToWorldMatrix, and
            // setting the parent later keeps the new object's world pose at the origin, so the
            // merged mesh draws where the sources were.
            combineInstanceArray[i].transform = pMeshCombinableArray[i].MeshFilter.transform.localToWorldMatrix;
            // Sources are hidden once baked, so only the combined object shows them.
            pMeshCombinableArray[i].MeshFilter.gameObject.SetActive(false);
        }

        Mesh combinedMesh = new Mesh();
        // The true arguments merge everything into one submesh and apply the matrices, which fits
        // because every source shares the single atlas material.
        combinedMesh.CombineMeshes(combineInstanceArray, true, true);

        GameObject go = new GameObject("_MeshCombined");
        go.layer = LayerMask.NameToLayer("GlobalMapContent");
        go.transform.parent = root;
        MeshRenderer meshRenderer = go.AddComponent<MeshRenderer>();
        MeshFilter meshFilter = go.AddComponent<MeshFilter>();

        meshFilter.mesh = combinedMesh;
        meshRenderer.material = atlas.Material;

        // Returned inactive; in this class it is only handed to blocks through CacheItem.
        go.SetActive(false);

        return go;
    }

    public void MergeMesh(MeshFilter[] pMeshFilterArray, MeshRenderer[] pMeshRenderArray, Transform root)
    {
        if (LuaInject.HasPatch("GlobalMapManager", "MergeMesh"))
        {
            object ret = LuaInject.CallPatch("GlobalMapManager", "MergeMesh", new object[]{this, pMeshFilterArray, pMeshRenderArray, root});
            return;
        }
        // Any null or empty array, or a null root, makes this return without doing anything.
        // pMeshRenderArray[i] has to be the renderer for pMeshFilterArray[i], and that array at
        // least as long as the filter array.
        if(pMeshFilterArray == null || pMeshFilterArray.Length <= 0 || 
            pMeshRenderArray == null || pMeshRenderArray.Length <= 0 || 
            root == null)
        {
            return;
        }

        CombineInstance[] combineInstanceArray = new CombineInstance[pMeshFilterArray.Length];
        List<Texture2D> textureList = new List<Texture2D>();
        Dictionary<string, Texture2D> textureDict = new Dictionary<string, Texture2D>();
        Dictionary<MeshRenderer, int> renderIndexDict = new Dictionary<MeshRenderer, int>();
        // Textures are deduplicated by name: each new name gets a copy and the next index, 0 first
        // after the -1 start, while renderers showing a known name reuse its index. Textures A, B,
        // A give indices 0, 1, 0 and two textures to pack; the same renderer listed twice makes
        // renderIndexDict.Add throw.
        int uniqueTextureIndex = -1;
        for (int i = 0; i < pMeshRenderArray.Length; i++)
        {
            Texture2D tex = pMeshRenderArray[i].material.mainTexture as Texture2D;
            if (!textureDict.ContainsKey(tex.name))
            {
                // The copy is an uncompressed ARGB32 texture built from the source's pixels, which
                // needs the source to be readable; the copies are what get packed.
                Texture2D newTex = new Texture2D(tex.width, tex.height, TextureFormat.ARGB32, false);
                newTex.SetPixels(tex.GetPixels(0, 0, tex.width, tex.height));
                newTex.Apply();

                textureList.Add(newTex);
                textureDict.Add(tex.name, newTex);
                uniqueTextureIndex++;
                renderIndexDict.Add(pMeshRenderArray[i], uniqueTextureIndex);
            }
            else
            {
                renderIndexDict.Add(pMeshRenderArray[i], textureList.IndexOf(textureDict[tex.name]));
            }
        }

        // The merged material copies the first renderer's material and swaps in the packed
        // texture, so all sources take on that material's shader and settings.
        Material mat = new Material(pMeshRenderArray[0].material);
        Texture2D packTex = new Texture2D(2048, 2048);
        // PackTextures with 2 pixels of padding and at most 2048 pixels per side returns each
        // texture's rect in 0..1 UV space in textureList order, which is why the renderer's index
        // picks its rect.
        Rect[] rectArray = packTex.PackTextures(textureList.ToArray(), 2, 2048);
        mat.mainTexture = packTex;
        for (int i = 0; i < pMeshFilterArray.Length; i++)
        {
            Rect subTexRect = rectArray[renderIndexDict[pMeshRenderArray[i]]];
            // copy and convert mesh's uv
            Mesh mesh = pMeshFilterArray[i].mesh;
            // Same UV remapping as in CombineMesh, using the packed rect instead of an atlas
            // sprite rect.
            Vector2[] newUv = new Vector2[mesh.uv.Length];
            for (int j = 0; j < newUv.Length; j++)
            {
                newUv[j].x = subTexRect.x + mesh.uv[j].x * subTexRect.width;
                newUv[j].y = subTexRect.y + mesh.uv[j].y * subTexRect.height;
            }
            mesh.uv = newUv;

            combineInstanceArray[i].mesh = mesh;
            combineInstanceArray[i].transform = pMeshFilterArray[i].transform.localToWorldMatrix;

            pMeshFilterArray[i].gameObject.SetActive(false);
        }

        Mesh combinedMesh = new Mesh();
        combinedMesh.CombineMeshes(combineInstanceArray, true, true);

        // Unlike CombineMesh, the result stays active and is not returned; it carries the copied
        // material with the packed texture.
        GameObject go = new GameObject("_MeshCombined");
        go.layer = LayerMask.NameToLayer("GlobalMapContent");
        go.transform.parent = root;
        MeshRenderer meshRenderer = go.AddComponent<MeshRenderer>();
        MeshFilter meshFilter = go.AddComponent<MeshFilter>();

        meshFilter.mesh = combinedMesh;

        meshRenderer.material = mat;
    }

    #endregion
}
