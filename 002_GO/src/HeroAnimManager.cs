/*
 * Caches Spine SkeletonDataAsset objects loaded from asset bundles and hands them out, either a
 * hero's own skeleton or a shared normal one. LoadAnimAsync loads per-hero bundles into
 * prefabHeroAnimAssets and then starts LoadNormalAnimAsync, which fills the male and female
 * dictionaries from one shared bundle. The getters read these dictionaries and fall back to the
 * normal entries when a hero has no own entry, so the normal load must have finished before those
 * fallbacks are reached. UnloadAnim releases the bundle behind every cached entry and empties all
 * three dictionaries. Each method except the Instance getter first asks LuaInject for a patch
 * under the class and method name and, when one is registered, returns or yields its result
 * instead of running the C# body.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using Spine.Unity;
using AssetBundles;
using ConditionalAttribute = System.Diagnostics.ConditionalAttribute;
public class HeroAnimManager : MonoBehaviour
{
    /// <summary>
    /// Set by Awake to the component that woke most recently; stays null until then, and Awake
    /// leaves it unset when a patch takes over.
    /// </summary>
    public static HeroAnimManager instance;
    /// <summary>
    /// Keyed by hero id; an entry can hold null while LoadAnimAsync is still loading it, so a
    /// lookup during a load may return null.
    /// </summary>
    public Dictionary<int, SkeletonDataAsset> prefabHeroAnimAssets = new Dictionary<int, SkeletonDataAsset>();
    /// <summary>
    /// Filled by LoadNormalAnimAsync with keys 1 and 2; the female dictionary below only ever gets
    /// key 1.
    /// </summary>
    public Dictionary<int, SkeletonDataAsset> prefabHeroMaleAnimAssets = new Dictionary<int, SkeletonDataAsset>();
    public Dictionary<int, SkeletonDataAsset> prefabHeroFemaleAnimAssets = new Dictionary<int, SkeletonDataAsset>();

    public static HeroAnimManager Instance
    {
        get
        {
            return instance;
        }
    }
    public void Awake()
    {
        if (LuaInject.HasPatch("HeroAnimManager", "Awake")) {
            object lua_ret__ = LuaInject.CallPatch("HeroAnimManager", "Awake", new object[] { this });
            return;
        }

        instance = this;
    }
    
    //返回除了previewavazal之外的  动画所用文件包，normal型的
    public SkeletonDataAsset GetHeroPKAnimData(Hero hero)
    {
        if (LuaInject.HasPatch("HeroAnimManager", "GetHeroPKAnimData")) {
            object lua_ret__ = LuaInject.CallPatch("HeroAnimManager", "GetHeroPKAnimData", new object[] { this, hero });
            return (SkeletonDataAsset)lua_ret__;
        }

        //Hero SkeletonDataAsset
        if (prefabHeroAnimAssets.ContainsKey((int)hero.Id))
        {
            // A hero's own entry wins over the normal skeletons, even while it is still the null
            // placeholder of a running load.
            return prefabHeroAnimAssets[(int)hero.Id];
        }
        else
        {
            //Normal Hero SkeletonDataAsset
            if (hero.HeroData.Sex == 1)
            {
                // Fallback for a hero with no own entry: Sex 1 with WenWu 1 takes male key 1, Sex
                // 1 with any other WenWu takes male key 2, any other Sex takes female key 1; the
                // indexers throw KeyNotFoundException if LoadNormalAnimAsync has not filled these
                // keys.
                if (hero.HeroData.WenWu == 1)
                {
                    int heroSexWw = 1;
                    return prefabHeroMaleAnimAssets[heroSexWw];
                }
                else
                {
                    int heroSexWu = 2;
                    return prefabHeroMaleAnimAssets[heroSexWu];
                }
            }
            else
            {
                int heroSexWw = 1;
                return prefabHeroFemaleAnimAssets[heroSexWw];
            }
        }
    }
    
    public bool HeroHasSelfAvatar(int heroId)
    {
        if (LuaInject.HasPatch("HeroAnimManager", "HeroHasSelfAvatar")) {
            object lua_ret__ = LuaInject.CallPatch("HeroAnimManager", "HeroHasSelfAvatar", new object[] { this, heroId });
            return Convert.ToBoolean(lua_ret__);
        }

        // True as soon as LoadAnimAsync has added the placeholder, before the asset itself has
        // arrived.
        return prefabHeroAnimAssets.ContainsKey(heroId);
    }
    
    /// <param name="weaponType">起一个很奇葩的名字-_-，其实表示的是hero menary类型，1剑,2刀,3枪，4弓，5，兰，6其他，大部分情况均为1</param>
    public SkeletonDataAsset GetHeroActorAnimData(int heroId, int weaponType = 0)
    {
        if (LuaInject.HasPatch("HeroAnimManager", "GetHeroActorAnimData")) {
            object lua_ret__ = LuaInject.CallPatch("HeroAnimManager", "GetHeroActorAnimData", new object[] { this, heroId, weaponType });
            return (SkeletonDataAsset)lua_ret__;
        }

        if (prefabHeroAnimAssets.ContainsKey(heroId))
        {
            return prefabHeroAnimAssets[heroId];
        }
        else
        {
            // Without an own entry, weaponType 1 to 5 maps to male key 1 and anything else,
            // including the default 0, to female key 1; male key 2 is never chosen here.
            if (weaponType == 1 || weaponType == 2 ||
				weaponType == 3 || weaponType == 4 || weaponType == 5)
            {
                int heroSexWw = 1;
                return prefabHeroMaleAnimAssets[heroSexWw];
            }
            else
            {
                int heroSexWw = 1;
                return prefabHeroFemaleAnimAssets[heroSexWw];
            }
        }
    }

    public SkeletonDataAsset GetAnim(int heroId)
    {
        if (LuaInject.HasPatch("HeroAnimManager", "GetAnim")) {
            object lua_ret__ = LuaInject.CallPatch("HeroAnimManager", "GetAnim", new object[] { this, heroId });
            return (SkeletonDataAsset)lua_ret__;
        }

        if (prefabHeroAnimAssets.ContainsKey(heroId))
        {
            return prefabHeroAnimAssets[heroId];
        }

        // Unlike the other getters there is no normal fallback, so a hero without an own entry
        // gives null.
        return null;
    }

    public IEnumerator LoadAnimAsync(List<int> heroIds, bool forUI, Action callback)
    {
        if (LuaInject.HasPatch("HeroAnimManager", "LoadAnimAsync")) {
            object lua_ret__ = LuaInject.CallPatch("HeroAnimManager", "LoadAnimAsync", new object[] { this, heroIds, forUI, callback });
            yield return lua_ret__;
            yield break;
        }

        //如果有自己的资源，则加载自己的，否则加载normal的
        AssetBundleLoadAssetOperation ablao = null;
        foreach (int heroId in heroIds)
        {
            if (prefabHeroAnimAssets.ContainsKey(heroId) == false)
            {
                // The null placeholder goes in before the first yield, so a repeated id later in
                // heroIds, or another call running meanwhile, skips this hero instead of loading
                // it twice.
                prefabHeroAnimAssets.Add(heroId, null);

                // Names come from the id with UI appended for UI use: id 12 with forUI true loads
                // asset Hero12_SkeletonDataUI from bundle hero12anim.
                ablao = AssetBundleManager.LoadAssetAsync(string.Format("hero{0}anim", heroId),
                    string.Format("Hero{0}_SkeletonData" + (forUI ? "UI" : string.Empty), heroId), typeof(SkeletonDataAsset));

                if (ablao != null)
                {
                    yield return StartCoroutine(ablao);
                    prefabHeroAnimAssets[heroId] = ablao.GetAsset<SkeletonDataAsset>();
                }
                else {
                    // No operation came back, so the placeholder is dropped and the getters fall
                    // back to the normal skeletons for this hero.
                    prefabHeroAnimAssets.Remove(heroId);
                    yield return null;
                }
            }
        }

        // Started as a separate coroutine rather than yielded, so this coroutine ends before the
        // normal load does; callback runs only when the normal load calls back.
        StartCoroutine(LoadNormalAnimAsync(forUI, () => {
            if (callback != null)
                callback();
        }));
    }
    
    public IEnumerator LoadNormalAnimAsync(bool forUI, Action callback)
    {
        if (LuaInject.HasPatch("HeroAnimManager", "LoadNormalAnimAsync")) {
            object lua_ret__ = LuaInject.CallPatch("HeroAnimManager", "LoadNormalAnimAsync", new object[] { this, forUI, callback });
            yield return lua_ret__;
            yield break;
        }

        AssetBundleLoadAssetOperation ablao = null;
        // Loading runs only while the male dictionary is empty; otherwise the callback is invoked
        // straight away at the end.
        if (prefabHeroMaleAnimAssets.Count <= 0)
        {
            string heroAnimABName = "heroanim";
			// The loops load male keys 1 and 2 and female key 1 from the heroanim bundle, e.g.
			// HeroMale2_SkeletonData, or HeroMale2_SkeletonDataUI when forUI is set.
			int HeroJobSex1 = 2;
			int HeroJobSex2 = 1;
            for (int i = 1; i <= HeroJobSex1; ++i)
            { 
                prefabHeroMaleAnimAssets.Add(i, null); 
                ablao = AssetBundleManager.LoadAssetAsync(heroAnimABName, string.Format("HeroMale{0}_SkeletonData" + (forUI ? "UI" : string.Empty), i), typeof(SkeletonDataAsset));
                if (ablao == null)
                {
                    // One missing operation aborts the whole normal load: both dictionaries are
                    // emptied so the next call starts over, and the callback is still invoked.
                    prefabHeroMaleAnimAssets.Clear();
                    prefabHeroFemaleAnimAssets.Clear();
                    if (callback != null)
                        callback();
                    yield break;
                }
                
                yield return StartCoroutine(ablao);
                
                // The loaded asset is written only if the placeholder is still null after the
                // wait.
                if (prefabHeroMaleAnimAssets[i] == null)
                    prefabHeroMaleAnimAssets[i] = ablao.GetAsset<SkeletonDataAsset>();
            }
            for (int i = 1; i <= HeroJobSex2; ++i)
            { 
                prefabHeroFemaleAnimAssets.Add(i, null); 
                ablao = AssetBundleManager.LoadAssetAsync(heroAnimABName, string.Format("HeroFemale{0}_SkeletonData" + (forUI ? "UI" : string.Empty), i), typeof(SkeletonDataAsset));
                if (ablao == null)
                {
                    prefabHeroMaleAnimAssets.Clear();
                    prefabHeroFemaleAnimAssets.Clear();
                    if (callback != null)
                        callback();
                    yield break;
                }
                    
                yield return StartCoroutine(ablao);
                
                if (prefabHeroFemaleAnimAssets[i] == null)
                    prefabHeroFemaleAnimAssets[i] = ablao.GetAsset<SkeletonDataAsset>();
            }
        }
        if (callback != null)
            callback();
    }

    public void UnloadAnim()
    {
        if (LuaInject.HasPatch("HeroAnimManager", "UnloadAnim")) {
            object lua_ret__ = LuaInject.CallPatch("HeroAnimManager", "UnloadAnim", new object[] { this });
            return;
        }

        string heroAnimABName = "heroanim";
        // Each per-hero id has its own bundle hero{id}anim, unloaded once per cached id.
        foreach (var item in prefabHeroAnimAssets.Keys)
        {
            AssetBundleManager.UnloadAssetBundle(string.Format("hero{0}anim", item));
        }
        // The shared bundle is unloaded once per normal entry, so after a full normal load it is
        // unloaded three times, one per LoadAssetAsync made against it.
        foreach (var item in prefabHeroMaleAnimAssets.Values)
        {
            AssetBundleManager.UnloadAssetBundle(heroAnimABName);
        }
        foreach (var item in prefabHeroFemaleAnimAssets.Values)
        {
            AssetBundleManager.UnloadAssetBundle(heroAnimABName);
        }
        // With all three emptied, the next LoadNormalAnimAsync call loads the normal skeletons
        // again.
        prefabHeroAnimAssets.Clear();
        prefabHeroMaleAnimAssets.Clear();
        prefabHeroFemaleAnimAssets.Clear();
    }
}
