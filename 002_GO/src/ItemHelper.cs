/*
 * Turns reward payloads into RewardDataObject lists, writes the new amounts into game state, and
 * builds item view models and their icon objects. ReceiveItems reads parallel type, id, num and
 * total arrays, overwrites each store with the total, then optionally opens the hero show or the
 * reward dialog. Icons come from GetIconItem, then CreateIconItem, then GetIconItemPrefab, then
 * LoadIconItemPrefabFromBundle, and loaded prefabs are cached by name in prefabDict, which
 * LoadAtlasAsync also prefills. Each method first checks for a Lua patch under "ItemHelper" and
 * its own name; if one is found, the call goes to the patch and the C# body is skipped.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;


using BeltaVel.ExtendType;
using SimpleJson;
using LuaInterface;
using LuaFramework;
using AssetBundles;

public class ItemHelper
{
    /// <summary>
    /// LoadAtlasAsync fills these; a non-null value makes it skip that load.
    /// </summary>
    public static GameObject commonIconPrefab;
    public static GameObject heroIconPrefab;
    public static GameObject soldierIconPrefab;
    public static GameObject vipExpIconPrefab;

    /// <summary>
    /// Prefab cache keyed by prefab name, shared by GetIconItemPrefab and LoadAtlasAsync; nothing
    /// in this class removes entries.
    /// </summary>
    public static Dictionary<string, GameObject> prefabDict = new Dictionary<string, GameObject>();

    /// <summary>
    /// Without a patch this does nothing.
    /// </summary>
    public static void Init()
    {
        if (LuaInject.HasPatch("ItemHelper", "Init"))
        {
            object __ret = null;
            __ret = LuaInject.CallPatch("ItemHelper", "Init");
            return;
        }
    }

    /// <summary>
    /// 将GOLib.ExtendType.Pair转换为RewardDataObject
    /// </summary>
    public static RewardDataObject ConvertPairDataToRewardData(List<Pair<int, Pair<int, int>>> pairDatas)
    {
        if (LuaInject.HasPatch("ItemHelper", "ConvertPairDataToRewardData"))
        {
            object __ret = null;
            __ret = LuaInject.CallPatch("ItemHelper", "ConvertPairDataToRewardData", pairDatas);
            return (RewardDataObject)__ret;
        }

        // Each pair maps d1 to the item type, d2.d1 to the id and d2.d2 to the count. For example,
        // (3, (105, 20)) becomes RewardData((ItemType)3, 105, 20, false). A null list gives an
        // empty, non-null rewardList.
        RewardDataObject rewardData = new RewardDataObject();
        List<RewardData> tmpList = new List<RewardData>();
        if (pairDatas != null)
        {
            for (int i = 0; i < pairDatas.Count; i++)
            {
                tmpList.Add(new RewardData((ItemType)pairDatas[i].d1, pairDatas[i].d2.d1, pairDatas[i].d2.d2, false));
            }
        }

        rewardData.rewardList = tmpList;

        return rewardData;
    }

    /// <summary>
    /// 将GOLib.ExtendType.Pair转换为JsonObject
    /// </summary>
    public static JsonObject ConvertPairDataToJsonData(List<Pair<int, Pair<int, int>>> pairDatas)
    {
        if (LuaInject.HasPatch("ItemHelper", "ConvertPairDataToJsonData"))
        {
            object __ret = null;
            __ret = LuaInject.CallPatch("ItemHelper", "ConvertPairDataToJsonData", pairDatas);
            return (JsonObject)__ret;
        }

        // Builds the parallel-array layout that ReceiveItems reads, where index i across type, id
        // and num is one entry. For example, [(1, (2, 50))] gives {type:[1], id:[2], num:[50]}. A
        // null list returns an object with no keys, which ReceiveItems treats as nothing to
        // receive.
        JsonObject jsonData = new JsonObject();
        JsonArray typeArray = new JsonArray();
        JsonArray idArray = new JsonArray();
        JsonArray numArray = new JsonArray();

        if (pairDatas != null)
        {
            for (int i = 0; i < pairDatas.Count; i++)
            {
                typeArray.Add(pairDatas[i].d1);
                idArray.Add(pairDatas[i].d2.d1);
                numArray.Add(pairDatas[i].d2.d2);
            }

            jsonData["type"] = typeArray;
            jsonData["id"] = idArray;
            jsonData["num"] = numArray;
        }

        return jsonData;
    }

    /// <summary>
    /// Parses rewardsStr and forwards it to the JsonObject overload. A non-null luaFun is converted
    /// to an Action and replaces callback. CloseCallBack is not passed on, so it takes its null
    /// default. Both overloads use the same patch name, so one patch receives either argument
    /// shape.
    /// </summary>
    public static RewardDataObject ReceiveItems(string rewardsStr, bool needDisplayResourceChange = false, bool needShowGiftDialog = false,
        bool needHeroShow = false, string uiName = "", System.Action callback = null, bool dataOnly = false, LuaFunction luaFun = null)
    {
        if (LuaInject.HasPatch("ItemHelper", "ReceiveItems"))
        {
            object __ret = null;
            __ret = LuaInject.CallPatch("ItemHelper", "ReceiveItems", rewardsStr, needDisplayResourceChange, needShowGiftDialog, needHeroShow, uiName, callback, dataOnly, luaFun);
            return (RewardDataObject)__ret;
        }

        if (luaFun != null)
        {
            callback = luaFun.ToDelegate<System.Action>();
        }

        // The parsed value is cast to JsonObject, so rewardsStr must hold a JSON object, not an
        // array.
        return ItemHelper.ReceiveItems((JsonObject)SimpleJson.SimpleJson.DeserializeObject(rewardsStr), needDisplayResourceChange, needShowGiftDialog,
                needHeroShow, uiName, callback, dataOnly);
    }

    /// <summary>
    /// total is the new absolute amount held and num is the change shown to the user. With
    /// dataOnly, the loop skips every state write and popup and only builds the returned list.
    /// </summary>
    public static RewardDataObject ReceiveItems(JsonObject rewards, bool needDisplayResourceChange = false, bool needShowGiftDialog = false,
        bool needHeroShow = false, string uiName = "", System.Action callback = null, bool dataOnly = false, System.Action CloseCallBack = null)
    {
        if (LuaInject.HasPatch("ItemHelper", "ReceiveItems"))
        {
            object __ret = null;
            __ret = LuaInject.CallPatch("ItemHelper", "ReceiveItems", rewards, needDisplayResourceChange, needShowGiftDialog, needHeroShow, uiName, callback, dataOnly, CloseCallBack);
            return (RewardDataObject)__ret;
        }

        RewardDataObject rewardData = new RewardDataObject();
        List<RewardData> tmpList = new List<RewardData>();
        // On this early return, the returned object's rewardList is not assigned here.
        if (rewards == null || rewards.Count <= 0)
        {
            return rewardData;
        }
        JsonArray jsonRewardDic = rewards["type"] as JsonArray;
        JsonArray jsonRewardDic2 = rewards["id"] as JsonArray;
        JsonArray jsonRewardDic3 = rewards["num"] as JsonArray;
        // An empty id array also returns early. The loop is bounded by the type array and indexes
        // id, num and total at the same position, so those three must be at least as long.
        if (jsonRewardDic2.Count <= 0)
        {
            return rewardData;
        }
        List<RewardData> giftInfoList = null;
        // The list exists only when a gift dialog was requested, and each Add below is guarded by
        // the same flag.
        if (needShowGiftDialog)
        {
            giftInfoList = new List<RewardData>();
        }

        JsonArray jsonRewardDic4 = rewards["total"] as JsonArray;

        int[] totalCount = new int[jsonRewardDic.Count];

        // Collects ids of heroes whose HeroData.Quality is 3 or more, for the hero show after the
        // loop; it stays empty when dataOnly is set.
        List<int> heroList = new List<int>();

        for (int i = 0; i < jsonRewardDic.Count; i++)
        {
            // Array elements are boxed objects, so each one is converted to int before use.
            var rewardType = (ItemType)Convert.ToInt32(jsonRewardDic[i]);
            var rewardId = Convert.ToInt32(jsonRewardDic2[i]);
            var rewardNum = Convert.ToInt32(jsonRewardDic3[i]);
            var totalNum = Convert.ToInt32(jsonRewardDic4[i]);

            if (!dataOnly)
            {
                // Resource and YuanBao share the ResourceId store, and both report their popup as
                // ItemType.Resource. The stored amount is replaced by total, not increased by num:
                // holding 100 with num 20 and total 120 sets 120, and the popup shows 20.
                if (ItemType.Resource == rewardType || ItemType.YuanBao == rewardType)
                {
                    int tmpNum = GameSystem.GetResourceCount((ResourceId)rewardId);
                    GameSystem.SetResourceCount((ResourceId)rewardId, totalNum);
                    if (needDisplayResourceChange)
                    {
                        UISystem.DisplayResourceChanged(ItemType.Resource, rewardId, rewardNum);
                    }

                    if (needShowGiftDialog)
                    {
                        giftInfoList.Add(new RewardData(rewardType, rewardId, rewardNum, false));
                    }
                }
                else if (ItemType.Prop == rewardType)
                {
                    GameSystem.Props[(PropId)rewardId].Count = totalNum;
                    if (needDisplayResourceChange)
                    {
                        UISystem.DisplayResourceChanged(ItemType.Prop, rewardId, rewardNum);
                    }

                    if (needShowGiftDialog)
                    {
                        giftInfoList.Add(new RewardData(rewardType, rewardId, rewardNum, false));
                    }
                }
                else if (ItemType.HeroPiece == rewardType)
                {
                    GameSystem.Instance.pieces[rewardId].Count = totalNum;

                    if (needDisplayResourceChange)
                    {
                        UISystem.DisplayResourceChanged(ItemType.HeroPiece, rewardId, rewardNum);
                    }

                    if (needShowGiftDialog)
                    {
                        giftInfoList.Add(new RewardData(rewardType, rewardId, rewardNum, false));
                    }
                }
                else if (ItemType.Hero == rewardType)
                {
                    // A hero not yet gained is granted through Gain first. In both branches the
                    // card count becomes total, and a quality of 3 or more queues the id for the
                    // hero show. The not-gained branch writes through Heros[..].HeroCard; the
                    // gained branch writes through HeroCards[..].
                    if (!GameSystem.Heros[(HeroId)rewardId].Gained)
                    {
                        GameSystem.Heros[(HeroId)rewardId].Gain(1, true);
                        GameSystem.Heros[(HeroId)rewardId].HeroCard.Count = totalNum;

                        if (GameSystem.Heros[(HeroId)rewardId].HeroData.Quality >= 3)
                        {
                            heroList.Add(rewardId);
                        }
                    }
                    else
                    {
                        GameSystem.HeroCards[(HeroId)rewardId].Count = totalNum;

                        if (GameSystem.Heros[(HeroId)rewardId].HeroData.Quality >= 3)
                        {
                            heroList.Add(rewardId);
                        }
                    }

                    if (needShowGiftDialog)
                    {
                        giftInfoList.Add(new RewardData(rewardType, rewardId, rewardNum, false));
                    }
                }
                else if (ItemType.Soldier == rewardType)
                {
                    // Soldier rewards change no state here but are still added to the returned
                    // list.
                    Debug.LogWarning("目前不支持发送士兵了");
                }
                else if (ItemType.Feat == rewardType)
                {
                    // Feat rewards only trigger the popup; no stored count changes and nothing
                    // goes to the gift list.
                    if (needDisplayResourceChange)
                    {
                        var resObject = new ResObject();
                        resObject.Id = 10001;
                        resObject.SpriteNameText = "resource_9002";

                        UISystem.DisplayResourceChanged(ItemType.Feat, rewardId, rewardNum);
                    }
                }
                else if (ItemType.VIP == rewardType)
                {
                    // The VIP level only rises. A total at or below the current level is ignored,
                    // and then no gift entry is added either.
                    if (totalNum > Player.Vip)
                    {
                        Player.Vip = totalNum;

                        if (needShowGiftDialog)
                        {
                            giftInfoList.Add(new RewardData(rewardType, rewardId, rewardNum, false));
                        }
                    }
                }
                else if (ItemType.VipExp == rewardType)
                {
                    Player.VipExp = totalNum;
                    if (needDisplayResourceChange)
                    {
                        UISystem.DisplayResourceChanged(ItemType.VipExp, rewardId, rewardNum);
                    }

                    if (needShowGiftDialog)
                    {
                        giftInfoList.Add(new RewardData(rewardType, rewardId, rewardNum, false));
                    }
                }
                else if (ItemType.Equip == rewardType)
                {
                    // Equips only get their count set, with no popup and no gift entry.
                    GameSystem.Equips[(EquipID)rewardId].Count = totalNum;
                }
                else if (ItemType.Chest == rewardType)
                {
                    // Chest counts are written through the Lua function ChestSetCount in
                    // GameSystemLua rather than a C# collection.
                    Util.CallMethod("GameSystemLua", "ChestSetCount", rewardId, totalNum);

                    if (needDisplayResourceChange)
                    {
                        UISystem.DisplayResourceChanged(ItemType.Chest, rewardId, rewardNum);
                    }

                    if (needShowGiftDialog)
                    {
                        giftInfoList.Add(new RewardData(rewardType, rewardId, rewardNum, false));
                    }
                }
                else if (ItemType.AP == rewardType)
                {
                    // ApAdaptedItemData.Count reads this value.
                    Player.AP = totalNum;
                    if (needShowGiftDialog)
                    {
                        giftInfoList.Add(new RewardData(rewardType, rewardId, rewardNum, false));
                    }

                    if (needDisplayResourceChange)
                    {
                        UISystem.DisplayResourceChanged(ItemType.AP, rewardId, rewardNum);
                    }
                }
                else if (ItemType.ChatBubble == rewardType)
                {
                    // Chat bubbles update no stored count here; they only feed the gift list and
                    // the popup.
                    if (needShowGiftDialog)
                    {
                        giftInfoList.Add(new RewardData(rewardType, rewardId, rewardNum, false));
                    }
                    if (needDisplayResourceChange)
                    {
                        UISystem.DisplayResourceChanged(ItemType.ChatBubble, rewardId, rewardNum);
                    }
                }
            }

            // Every entry, of any type and even with dataOnly set, is appended with its num, not
            // its total.
            tmpList.Add(new RewardData(rewardType, rewardId, rewardNum, false));
        }

        rewardData.rewardList = tmpList;

        List<ConvertedHeroSoulData> convertList = new List<ConvertedHeroSoulData>();

        // The optional hero2spirit array lists heroes converted to spirit as id and num objects.
        // Unless dataOnly is set, num is added to the hero card count, unlike the loop above,
        // which overwrites counts with totals.
        if (rewards.ContainsKey("hero2spirit"))
        {
            JsonArray heroSoulList = rewards["hero2spirit"] as JsonArray;
            foreach (JsonObject singleHero in heroSoulList)
            {
                ConvertedHeroSoulData tmpData = new ConvertedHeroSoulData();
                tmpData.heroId = (HeroId)Convert.ToInt32(singleHero["id"]);
                tmpData.count = Convert.ToInt32(singleHero["num"]);
                convertList.Add(tmpData);

                if (!dataOnly)
                {
                    GameSystem.HeroCards[tmpData.heroId].Count += tmpData.count;
                }
            }
        }

        // The hero show takes precedence and receives the raw rewards, so the gift dialog is
        // skipped when it opens. Otherwise a non-empty gift list opens the reward dialog with the
        // converted hero list attached.
        if (needHeroShow && heroList.Count > 0)
        {
            Util.CallMethod("HeroShowUICtrl.Open", heroList.ToArray(), rewards, uiName);
        }
        else if (needShowGiftDialog && giftInfoList != null && giftInfoList.Count > 0)
        {
            RewardDataObject giftInfo = new RewardDataObject();
            giftInfo.rewardList = giftInfoList;
            giftInfo.convertedHeroSoulList = convertList;
            UISystem.ShowRewardDialog(LocalizationTool.GetText("receive"), LocalizationTool.GetText("confirm"), giftInfo, false, string.Empty, null, null);
        }

        rewardData.convertedHeroSoulList = convertList;

        // uiName must not be null because Equals is called on it. When needHeroShow is set, uiName
        // goes only to Open above, so if no hero qualified, neither call is made.
        if (!uiName.Equals(string.Empty) && !needHeroShow)
        {
            Util.CallMethod("HeroShowUICtrl.ReturnUI", uiName);
        }

        // The callback is registered on the shared reward dialog under both setter names, whether
        // or not a dialog was opened above.
        if (null != callback)
        {
            UISystem.Instance.rewardDlg.SetConfimCallback(callback);
            UISystem.Instance.rewardDlg.SetConfirmCallback(callback);
        }

        return rewardData;
    }

    /// <summary>
    /// Shows pItem under iconRoot, reusing a child icon built from the same prefab and hiding the
    /// other icon children. The prefab name is pItem.PrefabName, or is derived from the item type
    /// when that is empty. finishCallback runs synchronously on reuse, but only after the
    /// asynchronous load when a new icon must be created.
    /// </summary>
    public static void GetIconItem(BaseAdaptedItemData pItem, Transform iconRoot, bool recycleOtherIconItemUnderRoot = false, Action<BaseIconItem> finishCallback = null)
    {
        if (LuaInject.HasPatch("ItemHelper", "GetIconItem"))
        {
            object __ret = null;
            __ret = LuaInject.CallPatch("ItemHelper", "GetIconItem", pItem, iconRoot, recycleOtherIconItemUnderRoot, finishCallback);
            return;
        }

        // On these early returns finishCallback is not called.
        if (pItem == null || iconRoot == null)
        {
            return;
        }
        var whichType = pItem.ItemType;

        string prefabName = pItem.PrefabName;

        // For example, a Prop with an empty PrefabName maps to ResourceIconItem, while a type with
        // no case here, such as Equip, logs a warning and uses NullIconItem.
        if (string.IsNullOrEmpty(prefabName))
        {
            switch (pItem.ItemType)
            {
                case ItemType.Resource:
                case ItemType.YuanBao:
                case ItemType.Feat:
                case ItemType.UserExp:
                case ItemType.VIP:
                case ItemType.VipExp:
                case ItemType.Prop:
                case ItemType.Chest:
                case ItemType.ChatBubble:
                    {
                        prefabName = "ResourceIconItem";
                    }
                    break;

                case ItemType.Hero:
                    {
                        prefabName = "HeroCardIconItem";
                    }
                    break;

                case ItemType.HeroPiece:
                    {
                        prefabName = "PieceIconItem";
                    }
                    break;

                case ItemType.Soldier:
                    {
                        prefabName = "SoldierIconItem";
                    }
                    break;
                case ItemType.AP:
                    {
                        prefabName = "ApIconItem";
                    }
                    break;
                default:
                    {
                        Debug.LogWarning("GetIconItem : invalid ItemType : " + pItem.ItemType);
                        prefabName = "NullIconItem";
                    }
                    break;
            }
        }

        // The true argument includes inactive children, so icons hidden by an earlier call can be
        // reused. If several children match, the last one found is used, and the others keep
        // whatever active state they had.
        BaseIconItem[] tmpIconItemArr = iconRoot.GetComponentsInChildren<BaseIconItem>(true);

        BaseIconItem reuseIconItem = null;
        if (tmpIconItemArr != null)
        {
            for (int i = 0; i < tmpIconItemArr.Length; i++)
            {
                if (tmpIconItemArr[i].PrefabName == prefabName)
                {
                    reuseIconItem = tmpIconItemArr[i];
                }
                else
                {
                    tmpIconItemArr[i].gameObject.SetActive(false);
                }
            }
        }

        if (reuseIconItem == null)
        {
            // With no match, a new icon is created asynchronously; it is activated, filled from
            // pItem and handed to finishCallback inside the creation callback.
            ItemHelper.CreateIconItem(whichType, prefabName, iconRoot, delegate(BaseIconItem iconItem)
            {
                reuseIconItem = iconItem;
                reuseIconItem.gameObject.SetActive(true);

                reuseIconItem.RefreshIcon(pItem);

                if (finishCallback != null)
                {
                    finishCallback(reuseIconItem);
                }
            });
        }
        else
        {
            reuseIconItem.gameObject.SetActive(true);
            reuseIconItem.RefreshIcon(pItem);

            if (finishCallback != null)
            {
                finishCallback(reuseIconItem);
            }
        }
    }

    /// <summary>
    /// Instantiates prefabName under iconRoot once the prefab is available. If the type has a Lua
    /// implementation, the prefab's BaseIconItem is destroyed and a LuaInIconItem is added and
    /// initialised in its place, and that component is passed on.
    /// </summary>
    public static void CreateIconItem(ItemType whichType, string prefabName, Transform iconRoot, Action<BaseIconItem> finishCallback)
    {
        if (LuaInject.HasPatch("ItemHelper", "CreateIconItem"))
        {
            object __ret = null;
            __ret = LuaInject.CallPatch("ItemHelper", "CreateIconItem", whichType, prefabName, iconRoot, finishCallback);
            return;
        }

        BaseIconItem tmpIconItem = null;
        GameObject tmpObj = null;
        GameObject tmpPrefab = null;

        ItemHelper.GetIconItemPrefab(prefabName, delegate(GameObject prefab)
        {
            tmpPrefab = prefab;
            // The root is checked inside the callback because the prefab may arrive after the root
            // is gone; Unity's null comparison also catches destroyed objects. In that case
            // finishCallback is not called.
            if (null == iconRoot)
            {
                Debug.LogWarning("CreateIconItem: iconRoot may be destroyed, prefab will not be created");
                return;
            }
            tmpObj = NGUITools.AddChild(iconRoot.gameObject, tmpPrefab);

            if (LuaInIconItem.HasImplementsInLua(whichType))
            {
                BaseIconItem tmpBaseItem = tmpObj.GetComponent<BaseIconItem>();
                UnityEngine.Object.Destroy(tmpBaseItem);
                LuaInIconItem tmpLuaItem = tmpObj.AddComponent<LuaInIconItem>();
                tmpLuaItem.Init(whichType, tmpObj);

                tmpIconItem = tmpLuaItem;
            }
            else
            {
                tmpIconItem = tmpObj.GetComponent<BaseIconItem>();
            }

            if (finishCallback != null)
            {
                finishCallback(tmpIconItem);
            }

        });
    }

    /// <summary>
    /// A cached prefab is returned synchronously; otherwise a coroutine loads it and the callback
    /// fires when the load completes.
    /// </summary>
    public static void GetIconItemPrefab(string prefabName, Action<GameObject> finishCallback)
    {
        if (LuaInject.HasPatch("ItemHelper", "GetIconItemPrefab"))
        {
            object __ret = null;
            __ret = LuaInject.CallPatch("ItemHelper", "GetIconItemPrefab", prefabName, finishCallback);
            return;
        }
        GameObject tmpPrefab = null;

        if (prefabDict.ContainsKey(prefabName))
        {
            tmpPrefab = prefabDict[prefabName];
            if (finishCallback != null)
            {
                finishCallback(tmpPrefab);
            }
        }
        else
        {
            BeltaVel.Tool.CoroutineTool.DoCoroutine(ItemHelper.LoadIconItemPrefabFromBundle(prefabName,
                delegate(GameObject go)
                {
                    // A failed load returns here, and finishCallback is not invoked.
                    if (go == null)
                    {
                        return;
                    }
                    tmpPrefab = go;
                    // Two loads of the same name can be in flight at once. The first to finish
                    // fills the cache, and later ones hand back that cached instance, so each
                    // caller gets the same prefab object.
                    if (!prefabDict.ContainsKey(prefabName))
                    {
                        prefabDict[prefabName] = tmpPrefab;
                    }
                    else
                    {
                        tmpPrefab = prefabDict[prefabName];
                    }

                    if (finishCallback != null)
                    {
                        finishCallback(tmpPrefab);
                    }
                }
            ), null);
        }
    }

    /// <summary>
    /// Coroutine that loads the named prefab from the prefab.iconitemcommon bundle and passes it,
    /// possibly null, to finishCallback. When patched, the patch's return value is yielded once and
    /// the C# load is skipped.
    /// </summary>
    public static IEnumerator LoadIconItemPrefabFromBundle(string prefabName, Action<GameObject> finishCallback)
    {
        if (LuaInject.HasPatch("ItemHelper", "LoadIconItemPrefabFromBundle"))
        {
            object ret = LuaInject.CallPatch("ItemHelper", "LoadIconItemPrefabFromBundle", prefabName, finishCallback);
            yield return ret;
            yield break;
        }

        var handler = AssetBundleManager.LoadAssetAsync("prefab.iconitemcommon", prefabName, typeof(GameObject));
        yield return handler;
        GameObject prefabObj = handler.GetAsset<GameObject>();

        if (finishCallback != null)
        {
            finishCallback(prefabObj);
        }
    }

    /// <summary>
    /// Loads prefabName from the same bundle asset; it takes no callback.
    /// </summary>
    public static IEnumerator LoadIconItemPrefabFromBundleDelay(string prefabName)
    {
        if (LuaInject.HasPatch("ItemHelper", "LoadIconItemPrefabFromBundleDelay"))
        {
            object ret = LuaInject.CallPatch("ItemHelper", "LoadIconItemPrefabFromBundleDelay", prefabName);
            yield return ret;
            yield break;
        }

        var asyncHandle = AssetBundleManager.LoadAssetAsync("prefab.iconitemcommon", prefabName, typeof(GameObject));
        yield return asyncHandle;
        GameObject tmpPrefab = asyncHandle.GetAsset<GameObject>();
    }

    /// <summary>
    /// Casts a raw type number and delegates to the ItemType overload. Both overloads share one
    /// patch name, so a patch receives the type as either an int or an ItemType.
    /// </summary>
    public static BaseAdaptedItemData CreateAdaptedItemData(int id, int type)
    {
        if (LuaInject.HasPatch("ItemHelper", "CreateAdaptedItemData"))
        {
            object __ret = null;
            __ret = LuaInject.CallPatch("ItemHelper", "CreateAdaptedItemData", id, type);
            return (BaseAdaptedItemData)__ret;
        }

        return ItemHelper.CreateAdaptedItemData(id, (ItemType)type);
    }

    public static BaseAdaptedItemData CreateAdaptedItemData(int id, ItemType type)
    {
        if (LuaInject.HasPatch("ItemHelper", "CreateAdaptedItemData"))
        {
            object __ret = null;
            __ret = LuaInject.CallPatch("ItemHelper", "CreateAdaptedItemData", id, type);
            return (BaseAdaptedItemData)__ret;
        }

        BaseAdaptedItemData tmpItem = null;

        // A Lua implementation for this id and type takes precedence over every C# subclass.
        if (LuaInAdaptedItemData.HasImplementsInLua(id, type))
        {
            tmpItem = new LuaInAdaptedItemData(id, type);
        }
        else
        {
            // Types with no case here, such as Equip, ChatBubble and UserExp, get a
            // NullAdaptedItemData, so this path does not return null.
            switch (type)
            {
                case ItemType.Feat:
                    {
                        tmpItem = new FeatAdaptedItemData(id, type);
                    }
                    break;

                case ItemType.Hero:
                    {
                        tmpItem = new HeroAdaptedItemData(id, type);
                    }
                    break;

                case ItemType.Prop:
                    {
                        tmpItem = new PropAdaptedItemData(id, type);
                    }
                    break;

                case ItemType.Resource:
                case ItemType.YuanBao:
                    {
                        tmpItem = new ResourceAdaptedItemData(id, type);
                    }
                    break;

                case ItemType.Soldier:
                    {
                        tmpItem = new SoldierAdaptedItemData(id, type);
                    }
                    break;

                case ItemType.VIP:
                    {
                        tmpItem = new VipAdaptedItemData(id, type);
                    }
                    break;
                case ItemType.VipExp:
                    {
                        tmpItem = new VipExpAdaptedItemData(id, type);
                    }
                    break;
                case ItemType.HeroPiece:
                    {
                        tmpItem = new HeroPieceAdaptedItemData(id, type);
                    }
                    break;
                case ItemType.Chest:
                    {
                        tmpItem = new ChestAdaptedItemData(id, type);
                    }
                    break;
                case ItemType.AP:
                    {
                        tmpItem = new ApAdaptedItemData(id, type);
                    }
                    break;

                default:
                    {
                        tmpItem = new NullAdaptedItemData(id, type);
                    }
                    break;
            }
        }

        return tmpItem;
    }

    /// <summary>
    /// Coroutine that preloads four fixed icon prefabs one after another into their static fields
    /// and prefabDict, skipping any already loaded, and then invokes callback.
    /// </summary>
    public static IEnumerator LoadAtlasAsync(UISprite[] paraSprites = null, Action callback = null)
    {

        if (LuaInject.HasPatch("ItemHelper", "LoadAtlasAsync"))
        {
            object ret = LuaInject.CallPatch("ItemHelper", "LoadAtlasAsync", paraSprites, callback);
            yield return ret;
            yield break;
        }

        if (commonIconPrefab == null)
        {
            var resPrefab = AssetBundleManager.LoadAssetAsync("prefab.iconitemcommon", "CommonIconItem", typeof(GameObject));
            // If a load request cannot be created, the coroutine stops here and callback is not
            // invoked.
            if (resPrefab == null)
            {
                Debug.Log(".............load bundle failed");
                yield break;
            }
            yield return resPrefab;
            GameObject tmpGo = resPrefab.GetAsset<GameObject>();
            commonIconPrefab = tmpGo;
            prefabDict["CommonIconItem"] = commonIconPrefab;
        }

        if (heroIconPrefab == null)
        {
            var resPrefab = AssetBundleManager.LoadAssetAsync("prefab.iconitemcommon", "HeroIconItem", typeof(GameObject));
            if (resPrefab == null)
            {
                Debug.Log(".............load bundle failed");
                yield break;
            }
            yield return resPrefab;
            GameObject tmpGo = resPrefab.GetAsset<GameObject>();
            heroIconPrefab = tmpGo;
            prefabDict["HeroIconItem"] = heroIconPrefab;
        }

        if (soldierIconPrefab == null)
        {
            var resPrefab = AssetBundleManager.LoadAssetAsync("prefab.iconitemcommon", "SoldierIconItem", typeof(GameObject));
            if (resPrefab == null)
            {
                Debug.Log(".............load bundle failed");
                yield break;
            }
            yield return resPrefab;
            GameObject tmpGo = resPrefab.GetAsset<GameObject>();
            soldierIconPrefab = tmpGo;
            prefabDict["SoldierIconItem"] = soldierIconPrefab;
        }

        if (vipExpIconPrefab == null)
        {
            var resPrefab = AssetBundleManager.LoadAssetAsync("prefab.iconitemcommon", "VipExpIconItem", typeof(GameObject));
            if (resPrefab == null)
            {
                Debug.Log(".............load bundle failed");
                yield break;
            }
            yield return resPrefab;
            GameObject tmpGo = resPrefab.GetAsset<GameObject>();
            vipExpIconPrefab = tmpGo;
            prefabDict["VipExpIconItem"] = vipExpIconPrefab;
        }

        if (callback != null)
        {
            callback();
        }
    }
}
