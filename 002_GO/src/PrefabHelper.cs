/*
 * Manages NGUI child items instantiated from a prefab. It offers plain creation and destruction,
 * plus a pool made of two lists: a used list whose items sit under a target transform and a
 * recycled list whose items sit under a recycle transform. AdjustPrefabItemCount grows or shrinks
 * the used list through AddNewPrefabItem and RecyclePrefabItem. Both work on the tail of their
 * lists, so the last item used is the first recycled and the last recycled is the first reused.
 * CachePrefabItem fills the recycled list ahead of time, and CollectFreePrefabs moves existing
 * children into it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PrefabHelper
{
    /// <summary>
    /// 销毁指定的预设Item列表
    /// </summary>
    public static void DestroyPrefabs<T>(List<T> itemList) where T : UnityEngine.Component
    {
        // Both DestroyPrefabs overloads check the same patch name, so one registered patch
        // intercepts the list form and the array form alike.
        if (LuaInject.HasPatch("PrefabHelper", "DestroyPrefabs"))
        {
            LuaInject.CallPatch("PrefabHelper", "DestroyPrefabs", new object[] { itemList });
            return;
        }
        if (null == itemList)
        {
            return;
        }
        for (int i = 0; i < itemList.Count; ++i)
        {
            GameObject.Destroy(itemList[i].gameObject);
        }
        // Emptied after destruction so the list keeps no references to destroyed components.
        itemList.Clear();
    }

    /// <summary>
    /// 销毁指定的预设Item列表
    /// </summary>
    public static void DestroyPrefabs<T>(T[] itemArray) where T : UnityEngine.Component
    {
        if (LuaInject.HasPatch("PrefabHelper", "DestroyPrefabs"))
        {
            LuaInject.CallPatch("PrefabHelper", "DestroyPrefabs", new object[] { itemArray });
            return;
        }
        if (null == itemArray)
        {
            return;
        }
        // Unlike the list overload, the array is left holding its destroyed entries.
        for (int i = 0; i < itemArray.Length; ++i)
        {
            GameObject.Destroy(itemArray[i].gameObject);
        }
    }

    /// <summary>
    /// 在target节点下面，添加自动数量的预制Item（临时创建）
    /// </summary>
    public static List<TItem> AddTempNewPrefabItems<TItem>(int targetCount, Transform targetTrans, GameObject prefabObj) where TItem : UnityEngine.Component
    {
        if (LuaInject.HasPatch("PrefabHelper", "AddTempNewPrefabItems"))
        {
            var ret = LuaInject.CallPatch("PrefabHelper", "AddTempNewPrefabItems", new object[] { targetCount, targetTrans, prefabObj });
            return (List<TItem>)ret;
        }
        // Zero or negative counts return null, not an empty list, so callers must null-check the
        // result.
        if (targetCount <= 0)
        {
            return null;
        }
        List<TItem> itemList = new List<TItem>();

        for (int i = 0; i < targetCount; ++i)
        {
            // Each item is a new child of targetTrans, and the TItem component is taken from the
            // instance's root object.
            GameObject obj = NGUITools.AddChild(targetTrans.gameObject, prefabObj);
            TItem item = obj.GetComponent<TItem>();
            itemList.Add(item);
        }

        // The returned list is new on every call and is not tracked by any pool list.
        return itemList;
    }

    /// <summary>
    /// 添加一个新的预制Item,仅添加数量，不改变内容
    /// </summary>
    public static void AddNewPrefabItem<TItem>(Transform targetTrans, List<TItem> usedItemList, List<TItem> recycledItemList, GameObject prefabObj) where TItem : UnityEngine.Component
    {
        if (LuaInject.HasPatch("PrefabHelper", "AddNewPrefabItem"))
        {
            LuaInject.CallPatch("PrefabHelper", "AddNewPrefabItem", new object[] { targetTrans, usedItemList, recycledItemList, prefabObj });
            return;
        }
        // Reuses the most recently recycled item before instantiating anything new.
        if (recycledItemList.Count > 0)
        {
            TItem recycledItem = recycledItemList[recycledItemList.Count - 1];
            recycledItemList.RemoveAt(recycledItemList.Count - 1);
            recycledItem.transform.parent = targetTrans;
            usedItemList.Add(recycledItem);
        }
        else
        {
            GameObject obj = NGUITools.AddChild(targetTrans.gameObject, prefabObj);
            TItem item = obj.GetComponent<TItem>();
            usedItemList.Add(item);
        }
    }

    /// <summary>
    /// 回收一个预制Item
    /// </summary>
    public static void RecyclePrefabItem<TItem>(Transform recycleTrans, List<TItem> usedItemList, List<TItem> recycledItemList) where TItem : UnityEngine.Component
    {
        if (LuaInject.HasPatch("PrefabHelper", "RecyclePrefabItem"))
        {
            LuaInject.CallPatch("PrefabHelper", "RecyclePrefabItem", new object[] { recycleTrans, usedItemList, recycledItemList });
            return;
        }
        // Does nothing on an empty used list, which lets callers ask for more recycles than there
        // are items.
        if (usedItemList.Count > 0)
        {
            TItem usedItem = usedItemList[usedItemList.Count - 1];
            usedItemList.RemoveAt(usedItemList.Count - 1);
            usedItem.transform.parent = recycleTrans;
            recycledItemList.Add(usedItem);
        }
    }

    /// <summary>
    /// 回收所有使用的预制Item
    /// </summary>
    public static void RecycleAllPrefabItem<TItem>(Transform recycleTrans, List<TItem> usedItemList, List<TItem> recycledItemList) where TItem : UnityEngine.Component
    {
        if (LuaInject.HasPatch("PrefabHelper", "RecycleAllPrefabItem"))
        {
            LuaInject.CallPatch("PrefabHelper", "RecycleAllPrefabItem", new object[] { recycleTrans, usedItemList, recycledItemList });
            return;
        }
        // Taken before the loop because every recycle removes one item; comparing i against the
        // shrinking Count would stop after about half.
        int usedItemCount = usedItemList.Count;
        for (int i = 0; i < usedItemCount; ++i)
        {
            RecyclePrefabItem<TItem>(recycleTrans, usedItemList, recycledItemList);
        }
    }

    /// <summary>
    /// 缓存一定量的预制Item,如果是搬运，需要提前创建，先实例化到recycleTrans
    /// </summary>
    public static void CachePrefabItem<TItem>(Transform recycleTrans, List<TItem> recycledItemList, GameObject prefabObj, int cacheCount) where TItem : UnityEngine.Component
    {
        if (LuaInject.HasPatch("PrefabHelper", "CachePrefabItem"))
        {
            LuaInject.CallPatch("PrefabHelper", "CachePrefabItem", new object[] { recycleTrans, recycledItemList, prefabObj, cacheCount });
            return;
        }

        // Pre cached
        for (int i = 0; i < cacheCount; ++i)
        {
            // Each cached instance starts under recycleTrans and goes straight into the recycled
            // list; a cacheCount of zero or less creates nothing.
            GameObject obj = NGUITools.AddChild(recycleTrans.gameObject, prefabObj);
            TItem item = obj.GetComponent<TItem>();
            recycledItemList.Add(item);
        }
    }

    /// <summary>
    /// 调整目标节点下的预制Item数量，如果不足则自动添加，如果过多则自动回收
    /// </summary>
    public static void AdjustPrefabItemCount<TItem>(int targetCount, Transform recycleTrans, Transform targetTrans, List<TItem> usedItemList, List<TItem> recycledItemList, GameObject prefabObj) where TItem : UnityEngine.Component
    {
        if (LuaInject.HasPatch("PrefabHelper", "AdjustPrefabItemCount"))
        {
            LuaInject.CallPatch("PrefabHelper", "AdjustPrefabItemCount", new object[] { targetCount, recycleTrans, targetTrans, usedItemList, recycledItemList, prefabObj });
            return;
        }
        // Ajust Prefab Count
        int disCount = targetCount - usedItemList.Count;
        // Example: targetCount 5 with 3 used and 1 recycled adds 2, the first reusing the recycled
        // item and the second instantiating a new one. Example: targetCount 1 with 3 used recycles
        // the last 2.
        if (disCount > 0)
        {
            // Add new Prefabs
            for (int i = 0; i < disCount; ++i)
            {
                AddNewPrefabItem(targetTrans, usedItemList, recycledItemList, prefabObj);
            }
        }
        else
        {
            // Recycle Old Prefabs
            int recyclableCount = -disCount;
            // With disCount 0 this loop runs no times, so an exact match changes nothing.
            for (int i = 0; i < recyclableCount; ++i)
            {
                RecyclePrefabItem(recycleTrans, usedItemList, recycledItemList);
            }
        }
    }

    /// <summary>
    /// 收集目标节点下，匹配指定字符串的预制对象，挂接到回收节点下
    /// </summary>
    public static void CollectFreePrefabs<TItem>(Transform targetTrans, Transform recycleTrans, List<TItem> recycledItemList, string match = "") where TItem : UnityEngine.Component
    {
        if (LuaInject.HasPatch("PrefabHelper", "CollectFreePrefabs"))
        {
            LuaInject.CallPatch("PrefabHelper", "CollectFreePrefabs", new object[] { targetTrans, recycleTrans, recycledItemList, match });
            return;
        }
        // A null targetTrans or a null recycled list makes the call do nothing.
        if (targetTrans != null && null != recycledItemList)
        {
            // GetComponentsInChildren also returns a component on targetTrans itself and, by
            // default, skips inactive children.
            TItem[] itemArray = targetTrans.GetComponentsInChildren<TItem>();
            if (null != itemArray)
            {
                for (int i = 0; i < itemArray.Length; ++i)
                {
                    // An empty match collects every component found; otherwise the GameObject's
                    // name must contain it.
                    if (String.IsNullOrEmpty(match) || itemArray[i].gameObject.name.Contains(match))
                    {
                        recycledItemList.Add(itemArray[i]);
                        // Items are moved, not destroyed, and are not removed from any used list
                        // the caller keeps.
                        itemArray[i].transform.parent = recycleTrans;
                    }
                }
            }
        }
    }
}
