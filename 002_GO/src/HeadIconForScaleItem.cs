/*
 * Shows a head portrait on an NGUI sprite, chosen by a single integer id: the id divided by 10000
 * gives the portrait type and the remainder gives the entry. Setting HeadIconId turns the id into
 * sprite, atlas and bundle names and a scale. It then runs the LoadAtlas coroutine, which loads an
 * atlas prefab from its bundle once, caches it by atlas name, and calls SetIcon to apply it. The
 * static atlas field holds whichever atlas was last loaded or found and is shared by all
 * instances. The static helpers map any name or number onto a fixed list of valid ids, and
 * InitHeadiconIdList must build that list before they are used. Every method defers to a Lua patch
 * when one exists.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Collections;
using BeltaVel.Tool;

public class HeadIconForScaleItem : MonoBehaviour
{
    public UISprite iconSprite;
    public UITexture iconTexture;

    /// <summary>
    /// When true, types 1, 2 and 4 take their sprites from the gray atlases instead of the normal
    /// ones.
    /// </summary>
    public bool grayIcon = false;

    /// <summary>
    /// HeadIcon规范：类型 * 10000 + 编号，1:NPC头像（编号为职业id），
    /// 2:英雄头像（编号为英雄id），3:按编号取英雄头像，
    /// 4：神、鬼将
    /// </summary>
    public int headIconId;

    /// <summary>
    /// type: 1: NPC头像;2:英雄头像;3:按编号取英雄头像;4:神鬼将
    /// </summary>
    public int type;

    /// <summary>
    /// Written by LoadAtlas on a load or a cache hit and read by SetIcon; all instances share it.
    /// </summary>
    public static UIAtlas atlas;
    /// <summary>
    /// Cache of loaded atlases keyed by atlas name, filled by LoadAtlas and LoadDefaultAtlas and
    /// never emptied here.
    /// </summary>
    public static Dictionary<string, UIAtlas> atlasDict = new Dictionary<string, UIAtlas>();

    public static Dictionary<string, UIAtlas> AtlasDict
    {
        get { return HeadIconForScaleItem.atlasDict; }
        set { HeadIconForScaleItem.atlasDict = value; }
    }

    /// <summary>
    /// atlasName, spriteName and scale are filled from headIconId by TranslateHeadIconId inside
    /// UpdateIcon.
    /// </summary>
    public string atlasName;
    public string spriteName;
    public float scale;
    /// <summary>
    /// Stays null until InitHeadiconIdList runs; TranslateNumberToHeadIconId indexes into it.
    /// </summary>
    public static List<int> headiconIdList = null;
    /// <summary>
    /// When true, SetIcon keeps an atlas the sprite already has and only changes the sprite name.
    /// </summary>
    public bool mKeepAtlas;
    public bool KeepAtlas
    {
        get { return mKeepAtlas; }
        set { mKeepAtlas = value; }
    }

    public int HeadIconId
    {
        get
        {
            return headIconId;
        }
        set
        {
            if (LuaInject.HasPatch("HeadIconForScaleItem", "HeadIconId"))
            {
                var lr = LuaInject.CallPatch("HeadIconForScaleItem", "HeadIconId", this, value);
                return;
            }
            // The field is stored before UpdateIcon, because UpdateIcon reads it.
            headIconId = value;
            UpdateIcon();

            // A child named Sprite, if present, is hidden as soon as a new id is set.
            if (transform.Find("Sprite") != null)
            {
                transform.Find("Sprite").gameObject.SetActive(false);
            }
        }
    }

    public void UpdateIcon()
    {
        if (LuaInject.HasPatch("HeadIconForScaleItem", "UpdateIcon"))
        {
            var lr = LuaInject.CallPatch("HeadIconForScaleItem", "UpdateIcon", this);
            return;
        }
        string atlasBundleName = string.Empty;
        // The out arguments write straight into this instance's fields, which SetIcon reads later.
        TranslateHeadIconId(headIconId, out spriteName, out atlasName, out atlasBundleName, out scale, out type);
        // SetIcon runs when the coroutine ends, which can be a later frame, and it still runs when
        // the bundle load fails.
        CoroutineTool.DoCoroutine(LoadAtlas(atlasName, atlasBundleName, SetIcon), null);

    }
    public void SetIcon()
    {
        if (LuaInject.HasPatch("HeadIconForScaleItem", "SetIcon"))
        {
            var lr = LuaInject.CallPatch("HeadIconForScaleItem", "SetIcon", this);
            return;
        }
        iconSprite.gameObject.SetActive(true);
        if (iconTexture != null)
        {
            iconTexture.gameObject.SetActive(false);
        }
        // The shared static atlas replaces the sprite's atlas unless KeepAtlas is on and the
        // sprite already has one.
        if (!mKeepAtlas || iconSprite.atlas == null)
        {
            iconSprite.atlas = atlas;
        }
        iconSprite.spriteName = spriteName;
        iconSprite.MakePixelPerfect();
        //小人比较特殊，缩放比则尽量大一点
        string tPrefix = spriteName.Substring(0, 1);
        if (tPrefix == "w")
        {
            iconSprite.transform.localScale = new Vector3(0.65f, 0.65f);
        }
        // The pixel-perfect size is multiplied by scale. The C# translation always sets scale to
        // 1, so only a patched translation changes the size here.
        iconSprite.width = Convert.ToInt32(iconSprite.width * scale);
        iconSprite.height = Convert.ToInt32(iconSprite.height * scale);

    }

    /// <summary>
    /// headiconId规范：类型 * 10000 + 编号，
    /// 1:NPC头像（编号为职业id），
    /// 2:英雄头像（编号为英雄id）
    /// 4：神、鬼将
    /// </summary>

    public void TranslateHeadIconId(int headIconId, out string spriteName, out string atlasName, out string atlasBundleName, out float scale, out int type)
    {
        if (LuaInject.HasPatch("HeadIconForScaleItem", "TranslateHeadIconId"))
        {
            // The patch returns a Lua table whose entries 3 to 7 supply the out values in
            // parameter order.
            var lr = LuaInject.CallPatch("HeadIconForScaleItem", "TranslateHeadIconId", this, headIconId);
            LuaInterface.LuaTable r = lr as LuaInterface.LuaTable;
            headIconId = Convert.ToInt32(r[2]);
            spriteName = r[3].ToString();
            atlasName = r[4].ToString();
            atlasBundleName = r[5].ToString();
            scale = Convert.ToSingle(r[6]);
            type = Convert.ToInt32(r[7]);
            return;
        }
        scale = 1;
        // Integer division picks the type. Example: 20105 gives type 2 and hero entry 105.
        type = headIconId / 10000;
        switch (type)
        {
            case 2:
                if (grayIcon)
                {
                    atlasBundleName = "heroheadatlas";
                    atlasName = "HeroHeadGrayAtlas";
                }
                else
                {
                    atlasBundleName = "heroheadatlas";
                    atlasName = "HeroHeadAtlas";
                }
                HeroId heroId = (HeroId)(headIconId % 10000);

                if (GameSystem.Heros.ContainsKey(heroId))
                {
                    spriteName = GameSystem.Heros[heroId].HeadSpriteNameText;
                }
                else
                {
                    // An unknown hero with entry 9999 gets its own sprite; every other unknown
                    // entry falls back to the unknown-hero sprite.
                    spriteName = (headIconId % 10000 == 9999) ? "hero_head_9999" : Hero.UnknownHero.HeadSpriteNameText;
                }
                break;
            case 3:
                atlasBundleName = "heroheadatlas";
                atlasName = "HeroHeadAtlas";
                // Type 3 ids run from 30000 to 39999, so the string always has five digits.
                // Characters 2 to 5 form the name: 39001 gives hero_head_9001.
                string numPart = headIconId.ToString().Substring(1, 4);
                spriteName = string.Format("hero_head_{0}", numPart);
                break;
            case 4://神鬼将资源
                if (grayIcon)
                {
                    atlasBundleName = "heroheadatlas";
                    atlasName = "HeroHeadGrayAtlas";
                }
                else
                {
                    atlasBundleName = "heroheadatlas";
                    atlasName = "HeroHeadAtlas";
                }
                HeroId heroId4 = (HeroId)(headIconId % 10000);
                if (GameSystem.Heros.ContainsKey(heroId4))
                {
                    spriteName = GameSystem.Heros[heroId4].HeadSpriteNameText;
                }
                else
                {
                    spriteName = Hero.UnknownHero.HeadSpriteNameText;
                }
                break;
            case 1:
                atlasBundleName = "personatlas";

                if (grayIcon)
                {
                    atlasName = "PersonGrayAtlas";
                }
                else
                {
                    atlasName = "PersonAtlas";
                }
                // An NPC entry is a worker id, and an unknown one falls back to the Civilian
                // worker's sprite, so Workers must contain Civilian.
                WorkerId workerId = (WorkerId)(headIconId % 10000);
                if (GameSystem.Workers.ContainsKey(workerId))
                {
                    spriteName = GameSystem.Workers[workerId].SpriteNameText;
                }
                else
                {
                    spriteName = GameSystem.Workers[WorkerId.Civilian].SpriteNameText;
                }
                break;
            // Covers type 0, types 5 and above, and negative ids, all of which show one fixed hero
            // sprite.
            default:
                atlasBundleName = "heroheadatlas";
                atlasName = "HeroHeadAtlas";
                spriteName = "hero_head_2007";
                break;
        }
    }

    /// <summary>
    /// Loads the named atlas once and serves it from AtlasDict afterwards; in every path the
    /// callback runs at the end.
    /// </summary>
    public static IEnumerator LoadAtlas(string atlasName, string atlasBundleName, Action callback)
    {
        if (LuaInject.HasPatch("HeadIconForScaleItem", "LoadAtlas"))
        {
            var lr = LuaInject.CallPatch("HeadIconForScaleItem", "LoadAtlas", atlasName, atlasBundleName, callback);
            yield return lr;
            yield break;
        }
        
        // With a null or empty name nothing loads and the shared atlas is left as it was, but the
        // callback still runs.
        if (atlasName != string.Empty && atlasName != null)
        {
            if (!AtlasDict.ContainsKey(atlasName))
            {
                var request =
                    AssetBundles.AssetBundleManager.LoadAssetAsync(atlasBundleName, atlasName, typeof(GameObject));
                
                // If no request was created, the callback runs at once and the shared atlas is not
                // changed.
                if (request == null)
                {
                    Debug.Log(".............load bundle failed");
                    if (callback != null)
                    {
                        callback();
                    }
                    yield break;
                }
                yield return request;
                var tmpGo = request.GetAsset<GameObject>();
                // If the asset is missing, the shared atlas keeps its previous value and nothing
                // is cached.
                if (tmpGo != null)
                {
                    var tmpAtlas = tmpGo.GetComponent<UIAtlas>();
                    atlas = tmpAtlas;
                    // Checked again because another load of the same name may have finished while
                    // this one was waiting.
                    if (!AtlasDict.ContainsKey(atlasName))
                    {
                        AtlasDict.Add(atlasName, tmpAtlas);
                    }
                }


                // The bundle is unloaded by its lowercased name once the atlas component has been
                // taken from the prefab.
                AssetBundles.AssetBundleManager.UnloadAssetBundle(atlasBundleName.ToLower());
            }
            else
            {
                atlas = AtlasDict[atlasName];
            }
        }
        if (callback != null)
        {
            callback();
        }
    }

    /// <summary>
    /// Starts LoadAtlas without returning the coroutine, so the caller can only learn of completion
    /// through the callback.
    /// </summary>
    public static void LoadAtla(string atlasName, string atlasBundleName, Action callback)
    {
        if (LuaInject.HasPatch("HeadIconForScaleItem", "LoadAtla"))
        {
            var lr = LuaInject.CallPatch("HeadIconForScaleItem", "LoadAtla", atlasName, atlasBundleName, callback);
            return;
        }
        CoroutineTool.DoCoroutine(LoadAtlas(atlasName, atlasBundleName, callback), null);
    }

    /// <summary>
    /// Apart from the patch check, this method does nothing.
    /// </summary>
    public void UnLoad()
    {
        if (LuaInject.HasPatch("HeadIconForScaleItem", "UnLoad"))
        {
            var lr = LuaInject.CallPatch("HeadIconForScaleItem", "UnLoad", this);
            return;
        }
    }
    public static int TranslateNPCNameToHeadiconId(string name)
    {
        if (LuaInject.HasPatch("HeadIconForScaleItem", "TranslateNPCNameToHeadiconId"))
        {
            var lr = LuaInject.CallPatch("HeadIconForScaleItem", "TranslateNPCNameToHeadiconId", name);
            return Convert.ToInt32(lr);
        }
        if (name != null)
        {
            // Hashes the name into a number, so the same name always maps to the same head icon.
            return TranslateNumberToHeadIconId(Constant.GetStringHashCode(name));
        }
        else
        {
            // A null name maps through the fixed number 1234.
            return TranslateNumberToHeadIconId(1234);
        }
    }
    public static int TranslateNumberToHeadIconId(int number)
    {
        if (LuaInject.HasPatch("HeadIconForScaleItem", "TranslateNumberToHeadIconId"))
        {
            var lr = LuaInject.CallPatch("HeadIconForScaleItem", "TranslateNumberToHeadIconId", number);
            return Convert.ToInt32(lr);
        }
        // The remainder picks an entry: number 25 with 8 entries gives index 1. InitHeadiconIdList
        // always adds eight fixed ids, so after it runs the count is never zero.
        int i = number % headiconIdList.Count;
        return headiconIdList[i];
    }
    public static void InitHeadiconIdList()
    {
        if (LuaInject.HasPatch("HeadIconForScaleItem", "InitHeadiconIdList"))
        {
            var lr = LuaInject.CallPatch("HeadIconForScaleItem", "InitHeadiconIdList");
            return;
        }
        headiconIdList = new List<int>();
        int headiconId = 0;
        foreach (KeyValuePair<WorkerId, Worker> de in GameSystem.Workers)
        {
            // Type 1 ids: 10000 plus the worker id.
            headiconId = 10000 + Convert.ToInt32(de.Key);
            headiconIdList.Add(headiconId);
        }

        foreach (KeyValuePair<HeroId, Hero> de in GameSystem.Heros)
        {
            // Type 2 ids are added only for heroes whose quality is above 2.
            if (de.Value.HeroData.Quality > 2)// 仅品质大于2的英雄才有头像
            {
                headiconId = 20000 + Convert.ToInt32(de.Key);
                headiconIdList.Add(headiconId);
            }
        }

        // Fixed type 3 ids, which TranslateHeadIconId turns into hero_head_9001 to hero_head_9006
        // and hero_head_9900.
        headiconIdList.Add(39001);
        headiconIdList.Add(39002);
        headiconIdList.Add(39003);
        headiconIdList.Add(39004);
        headiconIdList.Add(39005);
        headiconIdList.Add(39006);
        headiconIdList.Add(39900);//城防值
        // 40001 is a type 4 id, looked up as hero entry 1.
        headiconIdList.Add(40001);//lv
    }
    /// <summary>
    /// Preloads HeroHeadAtlas into AtlasDict without setting the shared atlas field. The callback
    /// runs whether or not the load succeeds.
    /// </summary>
    public static IEnumerator LoadDefaultAtlas(Action callBack)
    {
        if (LuaInject.HasPatch("HeadIconForScaleItem", "LoadDefaultAtlas"))
        {
            var lr = LuaInject.CallPatch("HeadIconForScaleItem", "LoadDefaultAtlas", callBack);
            yield return lr;
            yield break;
        }
        string defaultAtlasName = "HeroHeadAtlas";
        // The bundle name is the lowercased atlas name.
        var request = AssetBundles.AssetBundleManager.LoadAssetAsync(defaultAtlasName.ToLower(), defaultAtlasName, typeof(GameObject));

        if (request == null)
        {
            Debug.Log(".............load bundle failed");
            if (callBack != null)
            {
                callBack();
            }
            yield break;
        }
        yield return request;
        var tmpGo = request.GetAsset<GameObject>();
        var tmpAtlas = tmpGo != null ? tmpGo.GetComponent<UIAtlas>() : null;

        if (tmpAtlas != null && !AtlasDict.ContainsKey(defaultAtlasName))
        {
            AtlasDict.Add(defaultAtlasName, tmpAtlas);
        }

        // The bundle is unloaded after the attempt, whether or not an atlas was found.
        AssetBundles.AssetBundleManager.UnloadAssetBundle(defaultAtlasName.ToLower());
        if (callBack != null)
        {
            callBack();
        }
    }
}
