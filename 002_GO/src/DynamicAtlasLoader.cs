/*
 * Loads one UI atlas from an asset bundle on demand, hands it to registered users, and unloads it
 * when the last user leaves. ProvideAtlas registers a user keyed by its GameObject. If the atlas
 * is already loaded, it assigns it at once; otherwise it queues the user and calls LoadAtlas.
 * BundleRequestFinished stores the bundle, takes the atlas out of it and flushes the queue through
 * RefreshSprites and each user's finish callback. CancelProvideAtlas removes the user and, once
 * none remain, unloads after a two-frame delay. Loading is gated by mCanLoad, which follows
 * scene-merge and game-state events unless the constructor is told to skip that gate.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class DynamicAtlasLoader
{
    public DynamicAtlasLoader(DynamicAtlasEnum whichAtlas, bool enableLoadWhenPageNotReady = false)
    {
        mAtlasEnum = whichAtlas;
        
        // A missing path or name only logs a warning; the field stays null and is passed on as
        // null to later bundle calls.
        if (!DynamicAtlasProvider.atlasToResPathDict.TryGetValue(mAtlasEnum, out mResPath))
        {
            Debug.LogWarning(">>>>>DynamicAtlasLoader : Can not find Res Path : " + mAtlasEnum);
        }

        if (!DynamicAtlasProvider.atlasToResNameDict.TryGetValue(mAtlasEnum, out mResName))
        {
            Debug.LogWarning(">>>>>DynamicAtlasLoader : Can not find Res Name : " + mAtlasEnum);
        }

        if (enableLoadWhenPageNotReady)
        {
            mCanLoad = true;
        }
        else
        {
            mCanLoad = CheckIfCanLoad();
            // While the gate is closed, both events re-run CheckIfCanLoad, and users queued in the
            // meantime are loaded as soon as it opens.
            if (!mCanLoad)
            {
                GOSceneManager.Instance.Event_ScenesMergeFinish += delegate() { OnLoadConditionChanged(); };
                GOGameManager.Instance.Event_StateChanged += delegate(GOGameManager.State s) { OnLoadConditionChanged(); };
            }
        }
            
    }

    /// <summary>
    /// Gates the LoadAtlas calls made from ProvideAtlas, the EnableDynamicLoad setter and the
    /// condition events; ForceLoadAtlasAndRefreshSprites ignores it.
    /// </summary>
    private bool mCanLoad = false;
    private DynamicAtlasEnum mAtlasEnum;
    private UIAtlas mAtlas;
    private AssetBundle mAssetBundle;

    private string mResPath;
    private string mResName;

    /// <summary>
    /// When true, the atlas is unloaded once no user remains; when false, it is kept loaded with or
    /// without users.
    /// </summary>
    private bool mEnableDynamicLoad = true;
    /// <summary>
    /// Blocks a second bundle request while one is in flight; BundleRequestFinished clears it.
    /// </summary>
    private bool isLoading = false;

    /// <summary>
    /// Records whether the atlas is still wanted; UnloadAtlas clears it, so a bundle arriving after
    /// an unload is released instead of kept.
    /// </summary>
    private bool needLoad = false;

    /// <summary>
    /// Users that asked before the atlas existed; emptied once the bundle callback has assigned the
    /// atlas to them.
    /// </summary>
    private List<GameObjectWithDynamicSprites> mObjectWaitForAtlasList = new List<GameObjectWithDynamicSprites>();
    /// <summary>
    /// Current users keyed by GameObject, so registering the same object again counts as a repeat;
    /// an empty dictionary allows unloading.
    /// </summary>
    private Dictionary<GameObject, GameObjectWithDynamicSprites> mObjectsUseingAtlasDict = new Dictionary<GameObject, GameObjectWithDynamicSprites>();

    //属性
    public bool EnableDynamicLoad
    {
        get
        {
            return mEnableDynamicLoad;
        }

        set
        {
            // Switching to false loads the atlas now, if the gate is open, so it stays resident.
            // Switching back to true unloads it at once when nobody uses it. Setting the current
            // value again does nothing.
            bool v = mEnableDynamicLoad;
            mEnableDynamicLoad = value;
            if (v != mEnableDynamicLoad)
            {
                if (mEnableDynamicLoad == false)
                {
                    if (mCanLoad)
                    {
                        LoadAtlas();
                    }
                }
                else
                {
                    if (mObjectsUseingAtlasDict.Count <= 0)
                    {
                        UnloadAtlas();
                    }
                }
            }
        }
    }

    public UIAtlas Atlas
    {
        get
        {
            return mAtlas;
        }
    }

    private bool CheckIfCanLoad()
    {
        // Example: if the scene is merged but the state is not EnterGame, this gives false, so
        // requests only queue.
        return GOSceneManager.SceneMerged && GOGameManager.GameState == GOGameManager.State.EnterGame;
    }

    private void OnLoadConditionChanged()
    {
        mCanLoad = CheckIfCanLoad();
        if (mCanLoad && mObjectWaitForAtlasList.Count > 0)
        {
            LoadAtlas();
        }
    }

    #region public Function

    public void ProvideAtlas(GameObjectWithDynamicSprites whichObject)
    {
        // A repeat registration only fires the finish callback and returns; sprites are not
        // reassigned.
        if (!mObjectsUseingAtlasDict.ContainsKey(whichObject.gameObject))
        {
            mObjectsUseingAtlasDict.Add(whichObject.gameObject, whichObject);
        }
        else
        {
            if (whichObject.OnAtlasLoadFinish != null)
            {
                whichObject.OnAtlasLoadFinish();
            }
            return;
        }

        // If the atlas is present, assign and report at once. Otherwise queue the user; with the
        // gate closed, the request waits for OnLoadConditionChanged.
        if (mAtlas != null)
        {
            RefreshSprites(whichObject);
            if (whichObject.OnAtlasLoadFinish != null)
            {
                whichObject.OnAtlasLoadFinish();
            }
        }
        else
        {
            mObjectWaitForAtlasList.Add(whichObject);
            if (mCanLoad)
            {
                LoadAtlas();
            }
        }
    }

    public void CancelProvideAtlas(GameObjectWithDynamicSprites whichObject)
    {
        mObjectsUseingAtlasDict.Remove(whichObject.gameObject);

        // With EnableDynamicLoad false, the atlas is never unloaded here even when no users
        // remain.
        if (mObjectsUseingAtlasDict.Count <= 0 && mEnableDynamicLoad)
        {
            // If the coroutine host is gone the unload cannot be deferred, so it happens
            // immediately.
            if (!BeltaVel.Tool.CoroutineTool.HasDestroyed)
            {
                BeltaVel.Tool.CoroutineTool.DoCoroutine(StartUnloadAtlas(), null);
            }
            else
            {
                UnloadAtlas();
            }
        }
    }

    public void ForceLoadAtlasAndRefreshSprites(bool async = false, System.Action asyncFinishCallback = null)
    {
        LoadAtlas(async, asyncFinishCallback);
    }

    #endregion


    #region private function

    private IEnumerator StartUnloadAtlas()
    {
        yield return 0;//这边控制缓冲一帧再卸载，防止每次文本更新时都要重新加载

        // The count check below sees users added during either frame, so a cancel followed by a
        // re-provide in the next frame keeps the atlas loaded.
        yield return 0;

        if (mObjectsUseingAtlasDict.Count <= 0)
        {
            UnloadAtlas();
        }
        yield break;
    }

    private void RefreshSprites(GameObjectWithDynamicSprites whichObject)
    {
        if (whichObject != null && whichObject.sprites != null && whichObject.sprites.Length > 0)
        {
            // Only the first sprite is checked; if it already uses this atlas, the whole array is
            // taken as current and skipped. A null wrapper or an empty array leaves nothing to do.
            if (whichObject.sprites[0].atlas == mAtlas)
            {
                return;
            }
        }
        else
        {
            return;
        }

        for (int i = 0; i < whichObject.sprites.Length; ++i)
        {
            // Null entries in the array are skipped.
            if (whichObject.sprites[i] != null)
            {
                whichObject.sprites[i].atlas = mAtlas;
            }
        }
    }

    private void LoadAtlas(bool async = false, System.Action asyncFinishCallback = null)
    {
        // Set before the isLoading check, so a load requested during an in-flight request still
        // keeps the bundle when it arrives.
        needLoad = true;
        if (isLoading)  //在加载中
        {
            return;
        }
        // A request is only issued when no bundle is held; with a bundle already loaded, the call
        // does nothing more and the async callback is never invoked.
        if (mAssetBundle == null)
        {
            isLoading = true;
            if (!async)
            {
                ArtResManager.LoadAtlasRes(mResPath, BundleRequestFinished);
            }
            else
            {
                ArtResManager.LoadAtlasResAsync(mResPath, delegate(string a, string b, AssetBundle c)
                    {
                        BundleRequestFinished(a, b, c);
                        if (asyncFinishCallback != null)
                        {
                            asyncFinishCallback();
                        }
                    });
            }
        }
    }

    private void BundleRequestFinished(string error, string text, AssetBundle recieveBundle)
    {
        // Example: ProvideAtlas starts a load, then the delayed unload after CancelProvideAtlas
        // clears needLoad before this runs, so the new bundle is handed straight back.
        isLoading = false;
        if (!needLoad)
        {
            if (recieveBundle != null)
            {
                ArtResManager.UnloadAtlasRes(mResPath, recieveBundle, true);
            }
            return;
        }
        
        mAssetBundle = recieveBundle;

        // A failed load leaves mAtlas null and the queue intact, so queued users wait for a later
        // LoadAtlas, which requests the bundle again.
        if (mAssetBundle == null)
        {
            Debug.LogWarning("BundleRequestFinished : Error : " + error + "  " + mAtlasEnum.ToString());
            return;
        }

        // mResName must name a GameObject in the bundle that carries a UIAtlas component.
        mAtlas = (mAssetBundle.LoadAsset(mResName, typeof(GameObject)) as GameObject).GetComponent<UIAtlas>();

        RefreshSpritesAfterAtlsLoaded();
    }

    private void RefreshSpritesAfterAtlsLoaded()
    {
        for (int i = 0; i < mObjectWaitForAtlasList.Count; ++i)
        {
            RefreshSprites(mObjectWaitForAtlasList[i]);
            if (mObjectWaitForAtlasList[i].OnAtlasLoadFinish != null)
            {
                mObjectWaitForAtlasList[i].OnAtlasLoadFinish();
            }
        }
        // Cleared after the loop, so each queued user is refreshed and notified once per load.
        mObjectWaitForAtlasList.Clear();
    }

    private void UnloadAtlas()
    {
        // Clearing needLoad first makes an in-flight request discard its bundle on arrival.
        needLoad = false;

        if (mAssetBundle != null)
        {
            ArtResManager.UnloadAtlasRes(mResPath, mAssetBundle, true);
            mAssetBundle = null;
        }
        mAtlas = null;
    }

    #endregion
}
