/*
 * Shows short popups for resource gains or losses, one at a time and at least 0.4 seconds apart.
 * DisplayResourceChanged accepts a change only while the game is in the City state: it shows the
 * change at once when the interval timer has run out, and otherwise queues it. Update counts the
 * timer down in real time and, once it reaches zero, shows the next queued change, taking typed
 * item changes before text changes. ResourceChange reuses an inactive popup from the pool or
 * instantiates the prefab that Init loads through LoadAtlasAsync, and then restarts the timer.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using AssetBundles;
using BeltaVel.ExtendType;
using BeltaVel.Tool;

public class ResChangeItemCtrl : MonoBehaviour {

	public List<ResourceChangeItem> resourceChangeItemList;

	/// <summary>
	/// Seconds left before the next popup may appear; zero or below means one can be shown now.
	/// </summary>
	public float resourceChangedIntervalTimer;

	/// <summary>
	/// The 10 is only the initial capacity; both queues grow as needed.
	/// </summary>
	public Queue<ItemTypeData> cachedChangedResource = new Queue<ItemTypeData>(10);

	public Queue<Pair<string, int> > cachedChangedStr = new Queue<Pair<string, int> >(10);

	[HideInInspector]
	public GameObject resourceChangeItemPrefab;
	public void Init()
	{
        if (LuaInject.HasPatch("ResChangeItemCtrl", "Init")) {
         LuaInject.CallPatch("ResChangeItemCtrl", "Init", new object[]{this});
         return;
      }
		CoroutineTool.DoCoroutine(LoadAtlasAsync(()=>{}));

	}

	public void Update()
	{
        if (LuaInject.HasPatch("ResChangeItemCtrl", "Update")) {
         LuaInject.CallPatch("ResChangeItemCtrl", "Update", new object[]{this});
         return;
      }
		// Example: three changes arrive in one frame with the timer at zero. The first shows
		// immediately and sets the timer to 0.4, and the other two wait in the queue and appear
		// about 0.4 and 0.8 seconds later.
		if(cachedChangedResource.Count > 0 || cachedChangedStr.Count > 0)
		{
			if(resourceChangedIntervalTimer <= 0)
			{
				if(cachedChangedResource.Count > 0)
				{
					ItemTypeData itemTypeData = cachedChangedResource.Dequeue();
					ResourceChange(itemTypeData.type,
					               itemTypeData.id,
					               itemTypeData.number);
				}
				else if(cachedChangedStr.Count > 0)
				{
					Pair<string,int> pair = cachedChangedStr.Dequeue();
					ResourceChange(pair.d1,pair.d2);
				}
			}
		}
		if(resourceChangedIntervalTimer > 0)
			resourceChangedIntervalTimer -= RealTime.deltaTime;
	}
	private static Action answ;
	public void ResourceChange(ItemType type, int id, int changeNumber)
	{
        if (LuaInject.HasPatch("ResChangeItemCtrl", "ResourceChange")) {
         LuaInject.CallPatch("ResChangeItemCtrl", "ResourceChange", new object[]{this, type, id, changeNumber});
         return;
      }
		// Uses the first inactive pooled popup. Only when all are active does it create a new one,
		// parented beside the first list entry, so the list must hold at least one item and
		// resourceChangeItemPrefab must already be loaded.
		bool find = false;
		foreach(ResourceChangeItem item in resourceChangeItemList)
		{
			if(!item.gameObject.activeSelf)
			{
				item.SetChangeData(type, id, changeNumber);
				item.gameObject.SetActive(true);
				find = true;
				break;
			}
		}
		if(!find)
		{
			GameObject go = NGUITools.AddChild(resourceChangeItemList[0].transform.parent.gameObject, resourceChangeItemPrefab);
			ResourceChangeItem item = go.GetComponent<ResourceChangeItem>();
			item.SetChangeData(type, id, changeNumber);
			resourceChangeItemList.Add(item);
		}

		// Restarting the timer here is what makes Update and DisplayResourceChanged hold back the
		// following changes.
		resourceChangedIntervalTimer = 0.4f;
	}

	/// <summary>
	/// Same pooling and timer rules as the typed overload, for a change described by text.
	/// </summary>
	public void ResourceChange(string str, int changeNumber)
	{
        if (LuaInject.HasPatch("ResChangeItemCtrl", "ResourceChange")) {
         LuaInject.CallPatch("ResChangeItemCtrl", "ResourceChange", new object[]{this, str, changeNumber});
         return;
      }
		bool find = false;
		foreach(ResourceChangeItem item in resourceChangeItemList)
		{
			if(!item.gameObject.activeSelf)
			{
				item.SetChangeData(str, changeNumber);
				item.gameObject.SetActive(true);
				find = true;
				break;
			}
		}
		if(!find)
		{
			GameObject go = NGUITools.AddChild(resourceChangeItemList[0].transform.parent.gameObject, resourceChangeItemPrefab);
			ResourceChangeItem item = go.GetComponent<ResourceChangeItem>();
			item.SetChangeData(str, changeNumber);
			resourceChangeItemList.Add(item);
		}
		
		resourceChangedIntervalTimer = 0.4f;
	}
	
	public void DisplayResourceChanged(ItemType type, int id, int changeNumber)
	{
        if (LuaInject.HasPatch("ResChangeItemCtrl", "DisplayResourceChanged")) {
         LuaInject.CallPatch("ResChangeItemCtrl", "DisplayResourceChanged", new object[]{this, type, id, changeNumber});
         return;
      }
		// Changes reported outside the City state are dropped, not queued.
		if(GameSystem.GameState == GameState.City)
		{
			if(resourceChangedIntervalTimer <= 0)
			{
				ResourceChange(type, id, changeNumber);
			}
			else
			{
				ItemTypeData itemTypeData = new ItemTypeData();
				itemTypeData.type = type;
				itemTypeData.id = id;
				itemTypeData.number = changeNumber;
				cachedChangedResource.Enqueue(itemTypeData);
			}
		}
	}
	
	public void DisplayResourceChanged(string str, int changeNumber)
	{
        if (LuaInject.HasPatch("ResChangeItemCtrl", "DisplayResourceChanged")) {
         LuaInject.CallPatch("ResChangeItemCtrl", "DisplayResourceChanged", new object[]{this, str, changeNumber});
         return;
      }
		if(GameSystem.GameState == GameState.City)
		{
			if(resourceChangedIntervalTimer <= 0)
			{
				ResourceChange(str, changeNumber);
			}
			else
				cachedChangedStr.Enqueue(new Pair<string, int>(str,changeNumber));
		}
	}

	public IEnumerator LoadAtlasAsync(Action callback = null)
	{
        if (LuaInject.HasPatch("ResChangeItemCtrl", "LoadAtlasAsync")) {
         object ret = LuaInject.CallPatch("ResChangeItemCtrl", "LoadAtlasAsync", new object[]{this, callback});
         // A patch's return value is yielded once, and then the coroutine ends.
         yield return ret;
         yield break;
      }
		// Loads the prefab only once; later calls skip straight to the callback.
		if(resourceChangeItemPrefab == null)
		{
			AssetBundleLoadAssetOperation request =  AssetBundleManager.LoadAssetAsync("prefab.resource","ResourceChangeItem",typeof(GameObject));
	        // On a failed request the coroutine ends without invoking callback.
	        if (request == null){
	            Debug.Log(".............load bundle failed");
	            yield break;
	        }
	        yield return request;
	        resourceChangeItemPrefab = request.GetAsset<GameObject> ();
		}
		// Waits one more frame before the callback, whether or not anything was loaded.
		yield return null;
		if(callback != null)
		{
	    	callback();
		}
    }
}
