/*
 * Builds the resource counters of the top bar as a three-column grid and slides the panel that
 * holds them between a collapsed and an expanded height. Init starts the CreateResourceItems
 * coroutine with a slot count taken from the city level, and subscribes to store house and city
 * level events that refresh every item. CreateResourceItems fills two static dictionaries, one
 * from slot number to resource and one from resource to item. ResetResourceItemsPos and
 * SetResidentResource use these to place items. The expanded and collapsed heights it computes are
 * used by OpenExpand and CloseExpand.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using BeltaVel.Tool;
using BeltaVel.ExtendType;

public class TopResourceItemCtrl : MonoBehaviour {
    /// <summary>
    /// Grid cell width and row height in pixels, used by ComputeResourceItemPos and for the
    /// background height.
    /// </summary>
    public const int RESOURCE_POS_SPACING_X = 230;
    public const int RESOURCE_POS_SPACING_Y = 53;
    /// <summary>
    /// Added to every item's y so the grid sits slightly above its computed rows.
    /// </summary>
    public const int RESOURCE_POS_OFFSET_Y = 7;
    /// <summary>
    /// Subtracted from the background height; two rows give 2 * 53 - 5 = 101.
    /// </summary>
    public const int RESOURCE_BG_EXPAND_OFFSET = 5;
    public const float RESOURCE_AUTO_EXPAND_THRESHOLD = 80.0f;
    public const float SCENE_MOVE_SPEED = -7.0f;
    public const float BROADCAST_MOVE_SPEED = 80.0f;
    /// <summary>
    /// Static and therefore shared by every instance: maps the 1-based slot number to the resource
    /// shown there. Rebuilt by CreateResourceItems.
    /// </summary>
    public static Dictionary<int, ResourceId> resourcePosOrder = new Dictionary<int, ResourceId>();
    /// <summary>
    /// Static map from each resource to its spawned item. CreateResourceItems destroys the earlier
    /// items, then clears and refills it.
    /// </summary>
    public static Dictionary<ResourceId, StoreHouseResourceItem> resourceItems = new Dictionary<ResourceId, StoreHouseResourceItem>();
    
    /// <summary>
    /// Local y positions of the expand panel, set by CreateResourceItems: the maximum depends on
    /// the row count and the minimum is fixed at 599.
    /// </summary>
    public float expandPosYMax;
    public float expandPosYMin;
    /// <summary>
    /// Flipped by ExpandResourceItems; ExpandResourceItemsAuto passes its current value back in.
    /// </summary>
    public bool resNeedExpand = true;
    /// <summary>
    /// ResetResourceItemsPos repositions items only while this is set and clears it afterwards.
    /// </summary>
    public bool resItemPosNeedReset;
    public GameObject expand;
    public GameObject resourceParent;
    public UISprite resourceBG;
    public UISprite arrowSprite;
    public GameObject resItemPrefab;

    /// <summary>
    /// The unlock count is computed once when the coroutine starts. Later level events only refresh
    /// existing items and do not rebuild them.
    /// </summary>
    public void Init()
    {
#region Modify for lua
        if (LuaInject.HasPatch("TopResourceItemCtrl", "Init"))
        {
            object appret = LuaInject.CallPatch("TopResourceItemCtrl", "Init",new object[]{this});
            return;
        }
#endregion
        CoroutineTool.DoCoroutine(CreateResourceItems(UnlockResCount()), null);
        // Handlers are removed before they are added, so calling Init again keeps one subscription
        // per event instead of doubling it.
        GameSystem.Buildings[BuildingId.StoreHouse].Event_LevelChanged -= HandleStoreHouseLevelChanged;
        GameSystem.Buildings[BuildingId.StoreHouse].Event_ProduceImpact_Changed -= HandleStoreHouseProduceImpactChanged;
        City.Instance.Event_LevelChanged -= HandleStoreHouseProduceImpactChanged;
        GameSystem.Buildings[BuildingId.StoreHouse].Event_LevelChanged += HandleStoreHouseLevelChanged;
        GameSystem.Buildings[BuildingId.StoreHouse].Event_ProduceImpact_Changed += HandleStoreHouseProduceImpactChanged;
        // A city level change is routed to the same refresh as a store house impact change.
        City.Instance.Event_LevelChanged += HandleStoreHouseProduceImpactChanged;
    }

    public void HandleStoreHouseLevelChanged(Building bid)
    {
#region Modify for lua
        if (LuaInject.HasPatch("TopResourceItemCtrl", "HandleStoreHouseLevelChanged"))
        {
            object appret = LuaInject.CallPatch("TopResourceItemCtrl", "HandleStoreHouseLevelChanged",new object[]{this,bid});
            return;
        }
#endregion
        ImpactChanged();
    }

    public void HandleStoreHouseProduceImpactChanged()
    {
#region Modify for lua
        if (LuaInject.HasPatch("TopResourceItemCtrl", "HandleStoreHouseProduceImpactChanged"))
        {
            object appret = LuaInject.CallPatch("TopResourceItemCtrl", "HandleStoreHouseProduceImpactChanged",new object[]{this});
            return;
        }
#endregion
        ImpactChanged();
    }

    /// <summary>
    /// Every existing item refreshes itself; nothing is rebuilt or moved.
    /// </summary>
    public void ImpactChanged()
    {
#region Modify for lua
        if (LuaInject.HasPatch("TopResourceItemCtrl", "ImpactChanged"))
        {
            object appret = LuaInject.CallPatch("TopResourceItemCtrl", "ImpactChanged",new object[]{this});
            return;
        }
#endregion
        foreach (KeyValuePair<ResourceId, StoreHouseResourceItem> ri in resourceItems)
        {
            ri.Value.Refresh();
        }
    }

    /// <summary>
    /// Moves the three given resources into slots 1, 2 and 3 by swapping positions with the items
    /// already there. If resourceId1 sits in slot 5, it takes slot 1's position and slot 1's item
    /// moves to slot 5. All three ids and slots 1 to 3 must be in the dictionaries, or the indexer
    /// throws.
    /// </summary>
    public void SetResidentResource(ResourceId resourceId1, ResourceId resourceId2, ResourceId resourceId3)
    {
#region Modify for lua
        if (LuaInject.HasPatch("TopResourceItemCtrl", "SetResidentResource"))
        {
            object appret = LuaInject.CallPatch("TopResourceItemCtrl", "SetResidentResource",new object[]{this,resourceId1,resourceId2,resourceId3});
            return;
        }
#endregion
        // The flag is raised so that the reset below runs and the swaps start from the plain grid.
        resItemPosNeedReset = true;
        ResetResourceItemsPos();
        Vector3 localPos = resourceItems[resourceId1].gameObject.transform.localPosition;
        resourceItems[resourceId1].gameObject.transform.localPosition = resourceItems[resourcePosOrder[1]].gameObject.transform.localPosition;
        resourceItems[resourcePosOrder[1]].gameObject.transform.localPosition = localPos;
        localPos = resourceItems[resourceId2].gameObject.transform.localPosition;
        resourceItems[resourceId2].gameObject.transform.localPosition = resourceItems[resourcePosOrder[2]].gameObject.transform.localPosition;
        resourceItems[resourcePosOrder[2]].gameObject.transform.localPosition = localPos;
        localPos = resourceItems[resourceId3].gameObject.transform.localPosition;
        resourceItems[resourceId3].gameObject.transform.localPosition = resourceItems[resourcePosOrder[3]].gameObject.transform.localPosition;
        resourceItems[resourcePosOrder[3]].gameObject.transform.localPosition = localPos;
        // Raised again so that the next ResetResourceItemsPos puts every item back in slot order.
        resItemPosNeedReset = true;
    }

    public void ResetResourceItemsPos()
    {
#region Modify for lua
        if (LuaInject.HasPatch("TopResourceItemCtrl", "ResetResourceItemsPos"))
        {
            object appret = LuaInject.CallPatch("TopResourceItemCtrl", "ResetResourceItemsPos",new object[]{this});
            return;
        }
#endregion
        if (resItemPosNeedReset)
        {
            //找行数
            int row = resourcePosOrder.Count / 3 + 1;
            // An exact multiple of three drops the extra row: 6 items give 2 rows, 7 give 3, and
            // zero items give 0.
            if (resourcePosOrder.Count % 3 == 0)
            {
                row = resourcePosOrder.Count / 3;
            }
            // Slots are numbered from 1, so every key from 1 to Count must exist in
            // resourcePosOrder.
            for (int i = 1; i <= resourcePosOrder.Count; ++i)
            {
                Point itemPos = ComputeResourceItemPos(i, row);
                GameObject resItem = resourceItems[resourcePosOrder[i]].gameObject;
                resItem.transform.localPosition = new Vector3(
                    itemPos.x,
                    itemPos.y,
                    resItem.transform.localPosition.z
                    );
            }
            resItemPosNeedReset = false;
        }
    }

    /// <summary>
    /// Passes the current flag, so each call switches the panel to the other state.
    /// </summary>
    public void ExpandResourceItemsAuto()
    {
#region Modify for lua
        if (LuaInject.HasPatch("TopResourceItemCtrl", "ExpandResourceItemsAuto"))
        {
            object appret = LuaInject.CallPatch("TopResourceItemCtrl", "ExpandResourceItemsAuto",new object[]{this});
            return;
        }
#endregion
        ExpandResourceItems(resNeedExpand, false);
    }

    /// <summary>
    /// The panel moves only when isOpen equals resNeedExpand, and the flag is then flipped. A true
    /// argument with a true flag closes the panel to expandPosYMin and clears the flag. A false
    /// argument with a false flag opens it to expandPosYMax and sets the flag.
    /// </summary>
    public void ExpandResourceItems(bool isOpen, bool immediately = false)
    {
#region Modify for lua
        if (LuaInject.HasPatch("TopResourceItemCtrl", "ExpandResourceItems"))
        {
            object appret = LuaInject.CallPatch("TopResourceItemCtrl", "ExpandResourceItems",new object[]{this,isOpen,immediately});
            return;
        }
#endregion
        if (isOpen == true)
        {
            if (isOpen == resNeedExpand)
            {
                CloseExpand(immediately);
                resNeedExpand = false;
            }
        }
        else
        {
            if (isOpen == resNeedExpand)
            {
                OpenExpand(immediately);
                resNeedExpand = true;
            }
        }
    }

    /// <summary>
    /// Moves the panel to expandPosYMax, either at once or with a 0.15 second tween that keeps x
    /// and z, and shows the plain arrow.
    /// </summary>
    public void OpenExpand(bool immediately = false)
    {
#region Modify for lua
        if (LuaInject.HasPatch("TopResourceItemCtrl", "OpenExpand"))
        {
            object appret = LuaInject.CallPatch("TopResourceItemCtrl", "OpenExpand",new object[]{this,immediately});
            return;
        }
#endregion
        if (immediately)
            expand.transform.localPosition = new Vector3(expand.transform.localPosition.x, expandPosYMax, expand.transform.localPosition.z);
        else
            TweenPosition.Begin(
                expand,
                0.15f,
                new Vector3(
                    expand.transform.localPosition.x,
                    expandPosYMax,
                    expand.transform.localPosition.z
                    )
                );
        arrowSprite.spriteName = "arrow";
    }

    /// <summary>
    /// The mirror of OpenExpand: it moves the panel to expandPosYMin and shows the upward arrow.
    /// </summary>
    public void CloseExpand(bool immediately = false)
    {
#region Modify for lua
        if (LuaInject.HasPatch("TopResourceItemCtrl", "CloseExpand"))
        {
            object appret = LuaInject.CallPatch("TopResourceItemCtrl", "CloseExpand",new object[]{this,immediately});
            return;
        }
#endregion
        if (immediately)
            expand.transform.localPosition = new Vector3(expand.transform.localPosition.x, expandPosYMin, expand.transform.localPosition.z);
        else
            TweenPosition.Begin(
                expand,
                0.15f,
                new Vector3(
                    expand.transform.localPosition.x,
                    expandPosYMin,
                    expand.transform.localPosition.z
                    )
                );
        arrowSprite.spriteName = "arrow_up";
    }

    /// <summary>
    /// Rebuilds all items for the first unlockCount slots. When a Lua patch handles the call, its
    /// result is yielded once and the coroutine ends.
    /// </summary>
    public IEnumerator CreateResourceItems(int unlockCount)
    {
#region Modify for lua
        if (LuaInject.HasPatch("TopResourceItemCtrl", "CreateResourceItems"))
        {
            object appret = LuaInject.CallPatch("TopResourceItemCtrl", "CreateResourceItems",new object[]{this,unlockCount});
            yield return appret;
            yield break;
        }
#endregion
        // The slot map is cleared before the prefab load, so it is already empty while the
        // coroutine waits on the asset bundle.
        resourcePosOrder.Clear();
        // The prefab is loaded from the mainui asset bundle only when the field is empty, and is
        // kept there for later rebuilds. A null request ends the coroutine with nothing built.
        if (resItemPrefab == null)
        {
			AssetBundles.AssetBundleLoadAssetOperation request = AssetBundles.AssetBundleManager.LoadAssetAsync("mainui", "StoreHouseResourceItem", typeof(GameObject));			
			if (request == null)
			{
				Debug.Log(".............load bundle failed");
				yield break;
			}
			yield return request;	
			resItemPrefab = request.GetAsset<GameObject>();
            // Waits one more frame after the asset arrives before building.
            yield return null;
        }

        // Only resources whose Index lies between 1 and unlockCount get a slot. When two resources
        // share an index, the first one found keeps the slot.
        foreach (ResourceData rd in GameSystem.resourceDatas.dict.Values)
        {
            if (rd.Index != 0 && rd.Index <= unlockCount && !resourcePosOrder.ContainsKey(rd.Index))//资源不等于0
            {
                resourcePosOrder.Add(rd.Index, (ResourceId)rd.ID);
            }
        }
        
        // Old items unsubscribe and are destroyed before new ones are created, because the static
        // dictionary may still hold items from an earlier build.
        foreach (StoreHouseResourceItem ri in resourceItems.Values)
        {
            ri.RemoveEvent();//移出事件
            Destroy(ri.gameObject);
        }
        resourceItems.Clear();

        //找行数
        int row = resourcePosOrder.Count / 3 + 1;
        if (resourcePosOrder.Count % 3 == 0)
        {
            row = resourcePosOrder.Count / 3;
        }

        // Three rows give 3 * 53 - 5 = 154 pixels of background.
        resourceBG.height = row * RESOURCE_POS_SPACING_Y - RESOURCE_BG_EXPAND_OFFSET;
        for (int i = 1; i <= resourcePosOrder.Count; ++i)
        {
            // Slots are visited from 1 to Count, so a slot is filled only if its index falls
            // within that range.
            if (resourcePosOrder.ContainsKey(i))
            {
                Point itemPos = ComputeResourceItemPos(i, row);
                GameObject resItem = NGUITools.AddChild(resourceParent, resItemPrefab);
                resItem.transform.localPosition = new Vector3(
                    itemPos.x,
                    itemPos.y,
                    resItem.transform.localPosition.z
                    );
                StoreHouseResourceItem resItemScript = resItem.GetComponent<StoreHouseResourceItem>();
                resItemScript.Resource = GameSystem.Resources[resourcePosOrder[i]];
                // Clicks open the resource description dialog but are ignored until the tutorial
                // is finished. The lambda captures this iteration's own item.
                EventDelegate.Add(resItemScript.eventTrigger.onClick, () =>
                {
                    if (!TutorialManager.TutorialFinish)
                        return;
                    UISystem.ShowPruduceResourceDesDialog(resItemScript.Resource);
                });
                resourceItems.Add(resourcePosOrder[i], resItemScript);
            }
        }

        // The collapsed height is fixed. The expanded height grows by one row height for each row
        // beyond two: 2 rows give 645 + 0 + 80 = 725 and 3 rows give 778. The panel is placed at
        // the expanded height.
        expandPosYMin = 599.0f;
        expandPosYMax = (645 + ((row - 2) * RESOURCE_POS_SPACING_Y + 80));
        Vector3 posVec3 = expand.transform.localPosition;
        posVec3.y = expandPosYMax;
        expand.transform.localPosition = posVec3;
    }

    /// <summary>
    /// The column comes from (index - 1) % 3 and the grid row from (index - 1) / 3. Rows go upward
    /// from the lowest one, which lies (row - 1) * 53 below the offset. With 3 rows, slot 1 is at
    /// (-230, -99), slot 3 at (230, -99) and slot 4 at (-230, -46).
    /// </summary>
    public Point ComputeResourceItemPos(int index, int row)
    {
#region Modify for lua
        if (LuaInject.HasPatch("TopResourceItemCtrl", "ComputeResourceItemPos"))
        {
            object appret = LuaInject.CallPatch("TopResourceItemCtrl", "ComputeResourceItemPos",new object[]{this,index,row});
            // The patch result is unboxed, so the patch must return a Point.
            return (Point)appret;
        }
#endregion
        return new Point { x = -230 + (index - 1) % 3 * RESOURCE_POS_SPACING_X, y = ((index - 1) / 3) * RESOURCE_POS_SPACING_Y - ((row-1) * RESOURCE_POS_SPACING_Y) + RESOURCE_POS_OFFSET_Y };
    }

    /// <summary>
    /// Maps the city level to the number of unlocked resource slots, always a multiple of three:
    /// levels 0 to 2 give 6, 3 to 5 give 9, 6 gives 12, 7 to 9 give 15, 10 and 11 give 18, and 12
    /// and above or any other value give 21.
    /// </summary>
    public int UnlockResCount()
    {
#region Modify for lua
        if (LuaInject.HasPatch("TopResourceItemCtrl", "UnlockResCount"))
        {
            object appret = LuaInject.CallPatch("TopResourceItemCtrl", "UnlockResCount",new object[]{this});
            // Convert.ToInt32 accepts a Lua result of another numeric type.
            return System.Convert.ToInt32(appret);
        }
#endregion
        int count = 0;
        switch (City.CityLevel)
        {
            case 0:
            case 1:
            case 2:
                count = 6;
                break;
            case 3:
            case 4:
            case 5:
                count = 9;
                break;
            case 6:
                count = 12;
                break;
            case 7:
            case 8:
            case 9:
                count = 15;
                break;
            case 10:
            case 11:
                count = 18;
                break;
            case 12:
            case 13:
            case 14:
            case 15:
            case 16:
            case 17:
            case 18:
                count = 21;
                break;
            default:
                count = 21;
                break;
        }
        return count;
    }
}
