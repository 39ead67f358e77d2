/*
 * Drives the global map page. Start registers the page with UISystem and hides it. LoadRes runs
 * the base load, initialises the map manager once, and then either shows the content at once or
 * waits for the manager's resource coroutine before showing it. OnResourceLoadFinish marks the
 * page ready and shows the map. UnLoadRes and OnClose release resources and return the game to the
 * city. The button handlers show dialogs, hand off to Lua, or open the pre-battle UI. Every method
 * first lets a LuaInject patch replace its body.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LuaFramework;
using UnityEngine;

public class GlobalMapUI : BaseUI
{
    public GlobalMapManager globalMapManager;

    /// <summary>
    /// Set after the first Init, so globalMapManager.Init runs only once even though LoadRes calls
    /// Init on every load.
    /// </summary>
    public bool mInited = false;

    public void Start()
    {
		if (LuaInject.HasPatch("GlobalMapUI", "Start")) {
			object ret = LuaInject.CallPatch("GlobalMapUI", "Start", this);
			return;
		}
        // The page registers itself and starts hidden only when a UISystem instance exists.
        if (UISystem.Instance)
        {
            UISystem.Instance.globalMapUI = this;
            pageGameObject.SetActive(false);
        }
    }

    public void Init()
    {
        if (LuaInject.HasPatch("GlobalMapUI", "Init")) {
            object ret = LuaInject.CallPatch("GlobalMapUI", "Init", this);
            return;
        }
        if (!mInited)
        {
            globalMapManager.Init();
            mInited = true;
        }
    }

    public override void LoadRes(UnityEngine.GameObject uiObj, BaseUI loadedUI, string param, Action callback)
    {
        if (LuaInject.HasPatch("GlobalMapUI", "LoadRes")) {
            object ret = LuaInject.CallPatch("GlobalMapUI", "LoadRes", this, uiObj, loadedUI, param, callback);
            return;
        }
        base.LoadRes(uiObj, loadedUI, param, callback);
        // Init runs after the base load so that the manager is ready before ResourceLoaded is
        // checked.
        Init();
        // If resources are already loaded, the page is shown at once. Otherwise
        // OnResourceLoadFinish runs when the LoadResourceAsync coroutine completes.
        if (globalMapManager.ResourceLoaded)
        {
            OnResourceLoadFinish();
        }
        else
        {
            BeltaVel.Tool.CoroutineTool.DoCoroutine(globalMapManager.LoadResourceAsync(), OnResourceLoadFinish);
        }
    }

    public void OnResourceLoadFinish()
    {
        if (LuaInject.HasPatch("GlobalMapUI", "OnResourceLoadFinish")) {
            object ret = LuaInject.CallPatch("GlobalMapUI", "OnResourceLoadFinish", this);
            return;
        }
        // The page is marked ready under its GameObject name before the map content is shown.
        UISystem.ReadyForShow(pageGameObject.name, this);
        globalMapManager.ShowContent();
    }

    public IEnumerator LoadResAsync(Action callback)
    {
        if (LuaInject.HasPatch("GlobalMapUI", "LoadResAsync")) {
            object ret = LuaInject.CallPatch("GlobalMapUI", "LoadResAsync", this, callback);
			// On the patched path, the coroutine yields the patch's return value once and stops,
			// so the C# code never invokes callback.
			yield return ret;
			yield break;
        }
        // Waits one step before invoking the callback, if there is one.
        yield return 0;
        if (callback != null)
        {
            callback();
        }
    }

    public override void UnLoadRes()
    {
        if (LuaInject.HasPatch("GlobalMapUI", "UnLoadRes")) {
            object ret = LuaInject.CallPatch("GlobalMapUI", "UnLoadRes", this);
            return;
        }
        base.UnLoadRes();
        globalMapManager.UnloadResource();
    }

    public void HelpOnClick()
    {
        if (LuaInject.HasPatch("GlobalMapUI", "HelpOnClick")) {
            object ret = LuaInject.CallPatch("GlobalMapUI", "HelpOnClick", this);
            return;
        }
		UISystem.ShowDialog("no text");
    }

    public void MyCityOnClick()
    {
		if (LuaInject.HasPatch("GlobalMapUI", "MyCityOnClick")) {
            object ret = LuaInject.CallPatch("GlobalMapUI", "MyCityOnClick", this);
            return;
        }
		// Closes this page, then calls into Lua to open RealmUICtrl and to run
		// ConversationUICtrl.DoConverstion with "RealmUI".
		UISystem.ClosePage("GlobalMapUI");
		LuaFramework.Util.CallMethod("RealmUICtrl","Open");
		LuaFramework.Util.CallMethod("ConversationUICtrl","DoConverstion","RealmUI");
    }

    public override void OnClose()
    {
        if (LuaInject.HasPatch("GlobalMapUI", "OnClose")) {
            object ret = LuaInject.CallPatch("GlobalMapUI", "OnClose", this);
            return;
        }
        base.OnClose();
        // Closing the map switches the game back to the City state.
        GameSystem.ChangeState(GameState.City, true);
    }
		
	public void InvadeOnClick(){
		if (LuaInject.HasPatch("GlobalMapUI", "InvadeOnClick")) {
			object ret = LuaInject.CallPatch("GlobalMapUI", "InvadeOnClick", this);
			return;
		}
        SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
        // Invading needs city level 5 or above. At level 4 the not-enough-level dialog appears,
        // and at level 5 the pre-battle UI opens.
        if (City.CityLevel >= 5)
        {
            UISystem.Instance.mainUI.ShowPreBattleUI();
        }
        else
        {
            UISystem.ShowDialog(LocalizationTool.GetText("no_enough_city_level_for_invade"));
        }
    }
    public void VassalOnClick()
    {
        if (LuaInject.HasPatch("GlobalMapUI", "VassalOnClick")) {
            object ret = LuaInject.CallPatch("GlobalMapUI", "VassalOnClick", this);
            return;
        }
        SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
        UISystem.ShowDialog(LocalizationTool.GetText("vassal_not_open"));
    }
}
