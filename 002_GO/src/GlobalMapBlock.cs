/*
 * Groups the GameObjects that belong to one map block so they can be shown or hidden together.
 * CacheItem adds objects, TurnOn and TurnOff set them all active or inactive, and ClearCache
 * empties the list.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;

public class GlobalMapBlock
{
    public int cellX;
    public int cellY;
    /// <summary>
    /// Every entry must be a live GameObject; a destroyed one would make TurnOn and TurnOff fail.
    /// </summary>
    public List<GameObject> elementList = new List<GameObject>();

    /// <summary>
    /// 启用节点
    /// </summary>
    public void TurnOn()
    {
        if (LuaInject.HasPatch("GlobalMapBlock", "TurnOn"))
        {
            var __retValue = LuaInject.CallPatch("GlobalMapBlock", "TurnOn", this);
            return;
        }

        for (int i = 0; i < elementList.Count; ++i)
        {
            elementList[i].SetActive(true);
        }
    }

    /// <summary>
    /// 隐藏节点
    /// </summary>
    public void TurnOff()
    {
        if (LuaInject.HasPatch("GlobalMapBlock", "TurnOff"))
        {
            var __retValue = LuaInject.CallPatch("GlobalMapBlock", "TurnOff", this);
            return;
        }

        for (int i = 0; i < elementList.Count; ++i)
        {
            elementList[i].SetActive(false);
        }
    }

    /// <summary>
    /// 缓存装饰物体
    /// </summary>
    /// <param name="go"></param>
    public void CacheItem(GameObject go)
    {
        if (LuaInject.HasPatch("GlobalMapBlock", "CacheItem"))
        {
            var __retValue = LuaInject.CallPatch("GlobalMapBlock", "CacheItem", this, go);
            return;
        }

        // No duplicate check; the same object added twice is simply toggled twice.
        elementList.Add(go);
    }

    /// <summary>
    /// 清除所有缓存
    /// </summary>
    public void ClearCache()
    {
        if (LuaInject.HasPatch("GlobalMapBlock", "ClearCache"))
        {
            var __retValue = LuaInject.CallPatch("GlobalMapBlock", "ClearCache", this);
            return;
        }

        // Only forgets the references; the objects keep their current active state and are not
        // destroyed.
        elementList.Clear();
    }
}
