/*
 * A page in a stacked UI system. SetPageVisible pushes or pops this page on UISystem's stack, and
 * it can also pop pages above it or hide or reactivate pages beneath. Before any of that, it asks
 * every affected page's Can* delegate for permission, and it changes the stack only if all of them
 * agree. Asset bundle loads are counted per bundle name in assetRecords, so UnLoadRes can unload
 * each bundle once per recorded load. Lifecycle hooks are empty virtuals for subclasses, and each
 * method first hands control to a LuaInject patch when one exists.
 */
using UnityEngine;
using System.Collections.Generic;
using BeltaVel.Tool;

public class BaseUI : MonoBehaviour
{
	/// <summary>
	/// Veto delegates checked by SetPageVisible; a null delegate counts as consent (see
	/// FireCanEvent).
	/// </summary>
	public CanAction Event_CanEnterQueue;
	public CanAction Event_CanQuitQueue;
	public CanAction Event_CanBeActive;
	public CanAction Event_CanBeInActive;

	public delegate bool CanAction(BaseUI baseUI);

	public System.Action<BaseUI> Event_EnterQueue;
	public System.Action<BaseUI> Event_QuitQueue;
	public System.Action<BaseUI> Event_BeActive;
	public System.Action<BaseUI> Event_BeInActive;

	public System.Action<GameObject, BaseUI> callback;

	public GameObject pageGameObject;

	public bool mPageVisible = false;
	public int mPopStackCount = 0;
	public int mChangeVisibleCount = 0;

	public bool mIsResident = false;
	public bool IsResident 
	{ 
		get
		{
			return mIsResident;
		}
		set
		{
			mIsResident = value;
		}
	}

	/// <summary>
	/// Compared with the current game state in NeedUnload; the value All keeps the page in every
	/// state.
	/// </summary>
	public GameState keepInGameState;
	public GameState KeepInGameState
	{ 
		get
		{
			return keepInGameState;
		}
		set
		{
			keepInGameState = value;
		}
	}

	public bool showAfterLoad = true;
	public bool ShowAfterLoad 
	{ 
		get
		{
			return showAfterLoad;
		}
		set
		{
			showAfterLoad = value;
		}
	}

	public bool readyForShow = false;
	public bool ReadyForShow
	{
		get
		{
			return readyForShow;
		}
		set
		{
			readyForShow = value;
		}
	}
	
	public virtual bool IsVisible
	{
		get
		{
			return pageGameObject != null && pageGameObject.activeSelf;
		}
	}

	/// <summary>
	/// Hiding a page that is not in the stack just deactivates and unloads it, with no veto checks
	/// and no events. Every veto is evaluated, because &amp;= does not short-circuit, so each
	/// delegate runs even after another has refused.
	/// </summary>
	public virtual void SetPageVisible(bool visible, int popStackCount = 0, int changeVisibleCount = 0)
	{
		if (LuaInject.HasPatch("BaseUI", "SetPageVisible"))
		{
			LuaInject.CallPatch("BaseUI", "SetPageVisible", this, visible, popStackCount, changeVisibleCount);
		}
		else
		{
			var canAction = true;
			
			if (!visible && !UISystem.IsPageInStack(this))
			{
				pageGameObject.SetActive(false);
				UISystem.UnloadPopedPage(this);
				return;
			}
			
			//当前UI
			if (visible)
			{
				canAction &= FireCanEvent(Event_CanEnterQueue);
			}
			else
			{
				canAction &= FireCanEvent(Event_CanQuitQueue);
			}
			
			var i = 0;
			//StackUI
			if (popStackCount > 0)
			{
				for (i = 0; i < popStackCount; i++)
				{
					// Checks the popStackCount topmost pages, top first, e.g. indices 4 and 3 when
					// PageCount is 5 and the count is 2.
					var index = UISystem.PageCount - i - 1;
					var page = UISystem.GetPageAt(index);
					canAction &= page.FireCanEvent(page.Event_CanQuitQueue);
				}
			}
			else if (changeVisibleCount > 0)
			{
				for (i = 0; i < changeVisibleCount; i ++)
				{
					// When showing, this page is not pushed yet, so the top pages are asked
					// whether they can go inactive. When hiding, this page is on top and is
					// skipped (offset 2), so the pages below are asked whether they can go active
					// again.
					var index = UISystem.PageCount - i - (visible ? 1 : 2);
					var page = UISystem.GetPageAt(index);
					canAction &= page.FireCanEvent(visible ? page.Event_CanBeInActive : page.Event_CanBeActive);
				}
			}
			
			if (canAction)
			{
				if (visible)
				{
					// Showing hides or pops the pages below first and then pushes this page;
					// hiding pops this page first, so that HandleStackPages then sees the page
					// count after it is gone.
					HandleStackPages(!visible, popStackCount, changeVisibleCount);
					UISystem.PushPage(this);
				}
				else
				{
					UISystem.PopPage(this);
					HandleStackPages(!visible, popStackCount, changeVisibleCount);
				}
			}
		}
	}

	public void FireEvent(System.Action<BaseUI> action)
	{
		if (LuaInject.HasPatch("BaseUI", "FireEvent"))
		{
			LuaInject.CallPatch("BaseUI", "FireEvent", this, action);
		}
		else
		{
			if (action != null)
			{
				action(this);
			}
		}
	}
	
	public bool FireCanEvent(CanAction action)
	{
		if (LuaInject.HasPatch("BaseUI", "FireCanEvent"))
		{
			object result = LuaInject.CallPatch("BaseUI", "FireCanEvent", this, action);
			return System.Convert.ToBoolean(result);
		}
		else
		{
			var canAction = true;
			if (action != null)
			{
				canAction = action(this);
			}
			
			return canAction;
		}
	}

	public void HandleStackPages(bool visible, int popStackCount, int changeVisibleCount)
	{
		if (LuaInject.HasPatch("BaseUI", "HandleStackPages"))
		{
			LuaInject.CallPatch("BaseUI", "HandleStackPages", this, visible, popStackCount, changeVisibleCount);
		}
		else
		{
			if (popStackCount > 0)
			{
				for (; popStackCount > 0; popStackCount--)
				{
					UISystem.PopTopPage();
				}
			}
			else if (changeVisibleCount > 0)
			{
				for (; changeVisibleCount > 0; changeVisibleCount --)
				{
					// Counts down, so it visits lower pages first; with 5 pages and a count of 2
					// it sets index 3 and then 4. These are the same pages that SetPageVisible
					// checked.
					var index = UISystem.PageCount - changeVisibleCount;
					var page = UISystem.GetPageAt(index);
					if (page != null)
					{
						page.pageGameObject.SetActive(visible);
						// Fired after SetActive, so listeners already see the new active state.
						page.FireEvent(visible ? page.Event_BeActive : page.Event_BeInActive);
					}
				}
			}
		}
	}

	public virtual void LoadRes(GameObject uiObj, BaseUI loadedUI, string param, System.Action callback)
	{
		if (LuaInject.HasPatch("BaseUI", "LoadRes"))
		{
			LuaInject.CallPatch("BaseUI", "LoadRes", this, uiObj, loadedUI, param, callback);
		}
		else
		{
			
		}
	}

	public virtual void UnLoadRes()
	{
		if (LuaInject.HasPatch("BaseUI", "UnLoadRes"))
		{
			LuaInject.CallPatch("BaseUI", "UnLoadRes", this);
		}
		else
		{
			// Unloads each bundle once for every load recorded against it.
			foreach(KeyValuePair<string, int> item in assetRecords) 
			{
				for (int i = 0; i < item.Value; i++)
				{
					AssetBundles.AssetBundleManager.UnloadAssetBundle(item.Key);
				}
			}
		}
	}

	public virtual void PreShow (string param)
	{
		if (LuaInject.HasPatch("BaseUI", "PreShow"))
		{
			LuaInject.CallPatch("BaseUI", "PreShow", this, param);
		}
		else
		{
		}
	}

	public virtual void OnShow (string param)
	{
		if (LuaInject.HasPatch("BaseUI", "OnShow"))
		{
			LuaInject.CallPatch("BaseUI", "OnShow", this, param);
		}
		else
		{
		}
	}

	public virtual void PreClose ()
	{
		if (LuaInject.HasPatch("BaseUI", "PreClose"))
		{
			LuaInject.CallPatch("BaseUI", "PreClose", this);
		}
		else
		{
		}
	}

    public virtual void OnClose()
    {
		if (LuaInject.HasPatch("BaseUI", "OnClose"))
		{
			LuaInject.CallPatch("BaseUI", "OnClose", this);
		}
		else
		{
		}
    }

	public virtual bool NeedUnload
	{
		get
		{
			// A page needs unloading unless it is resident or its KeepInGameState matches the
			// current state or is All.
			return (!(IsResident || KeepInGameState == GameSystem.GameState || KeepInGameState == GameState.All));
		}
	}

	/// <summary>
	/// Number of loads per bundle name, used by UnLoadRes.
	/// </summary>
	public Dictionary<string, int> assetRecords = new Dictionary<string, int>(10);
	public void LoadAssetBundle(string assetbundleName, string assetName, LuaInterface.LuaFunction func)
	{
		if (LuaInject.HasPatch("BaseUI", "LoadAssetBundle"))
		{
			LuaInject.CallPatch("BaseUI", "LoadAssetBundle", this, assetbundleName, assetName, func);
		}
		else
		{
			StartCoroutine(GOSceneManager.Instance.LoadBundleAsny(assetbundleName, assetName, (GameObject gameObject) =>
			{
				// Recorded only when the load completes, so a load that is still pending is not
				// counted.
				if (assetRecords.ContainsKey(assetbundleName))
				{
					assetRecords[assetbundleName] ++;
				}
				else
				{
					assetRecords.Add(assetbundleName, 1);
				}

				if (func != null)
				{
					func.Call(gameObject);
				}
			}));
		}
	}

	public void CallLoadSkeletonDataAssetAsync(string assetbundleName, string assetName, LuaInterface.LuaFunction func)
	{
		if (LuaInject.HasPatch("BaseUI", "CallLoadSkeletonDataAssetAsync"))
		{
			LuaInject.CallPatch("BaseUI", "CallLoadSkeletonDataAssetAsync", this, assetbundleName, assetName, func);
		}
		else
		{
			StartCoroutine(GOSceneManager.Instance.LoadSkeletonDataAssetAsync(assetbundleName, assetName, (Spine.Unity.SkeletonDataAsset gameObject) =>
			{
				if (assetRecords.ContainsKey(assetbundleName))
				{
					assetRecords[assetbundleName] ++;
				}
				else
				{
					assetRecords.Add(assetbundleName, 1);
				}

				if (func != null)
				{
					func.Call(gameObject);
				}
			}));
		}
	}

	public void CallLoadHeroIconAsync(string assetbundleName, UITexture texture, LuaInterface.LuaFunction func)
	{
		if (LuaInject.HasPatch("BaseUI", "CallLoadHeroIconAsync"))
		{
			LuaInject.CallPatch("BaseUI", "CallLoadHeroIconAsync", this, assetbundleName, texture, func);
		}
		else
		{
			BeltaVel.Tool.CoroutineTool.DoCoroutine(GOSceneManager.Instance.LoadHeroIcon(assetbundleName, texture, false, 1f, (UITexture tex) =>
			{
				if (assetRecords.ContainsKey(assetbundleName))
				{
					assetRecords[assetbundleName] ++;
				}
				else
				{
					assetRecords.Add(assetbundleName, 1);
				}

				if (func != null)
				{
					func.Call(tex);
				}
			}), null);
		}
	}

	public void CallLoadHeroIconAsync(string assetbundleName, Texture texture, LuaInterface.LuaFunction func)
	{
		if (LuaInject.HasPatch("BaseUI", "CallLoadHeroIconAsync"))
		{
			LuaInject.CallPatch("BaseUI", "CallLoadHeroIconAsync", this, assetbundleName, texture, func);
		}
		else
		{
			BeltaVel.Tool.CoroutineTool.DoCoroutine(GOSceneManager.Instance.LoadHeroIcon(assetbundleName, texture, false, 1f, (Texture tex) =>
			{
				if (assetRecords.ContainsKey(assetbundleName))
				{
					assetRecords[assetbundleName] ++;
				}
				else
				{
					assetRecords.Add(assetbundleName, 1);
				}
				
				if (func != null)
				{
					func.Call(tex);
				}
			}), null);
		}
	}

	public void CallLoadUIAtlasAsync(string assetbundleName, UIAtlas atlasName, LuaInterface.LuaFunction func)
	{
		if (LuaInject.HasPatch("BaseUI", "CallLoadUIAtlasAsync"))
		{
			LuaInject.CallPatch("BaseUI", "CallLoadUIAtlasAsync", this, assetbundleName, atlasName, func);
		}
		else
		{
			// Unlike the loaders above, this one records the bundle before the load starts.
			if (assetRecords.ContainsKey(assetbundleName))
			{
				assetRecords[assetbundleName] ++;
			}
			else
			{
				assetRecords.Add(assetbundleName, 1);
			}
			
			StartCoroutine(GOSceneManager.Instance.LoadAtlasAsync(assetbundleName, atlasName, (UIAtlas gameObject)=>
			{
				if (func != null)
				{
					func.Call(gameObject);
				}
			}));
		}
	}

	public void CallLoadSoundAsync(string assetBundleName, string soundName, LuaInterface.LuaFunction func)
	{
		if (LuaInject.HasPatch("BaseUI", "CallLoadSoundAsync"))
		{
			LuaInject.CallPatch("BaseUI", "CallLoadSoundAsync", this, assetBundleName, soundName, func);
		}
		else
		{
			// Recorded before the load starts, in the same way as the atlas loader.
			if (assetRecords.ContainsKey(assetBundleName))
			{
				assetRecords[assetBundleName] ++;
			}
			else
			{
				assetRecords.Add(assetBundleName, 1);
			}
			
			StartCoroutine(GOSceneManager.Instance.LoadSoundAsync(assetBundleName, soundName, (string sName, AudioClip gameObject)=>
			{
				if (func != null)
				{
					func.Call(sName, gameObject);
				}
			}));
		}
	}
}
