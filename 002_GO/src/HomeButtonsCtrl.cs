/*
 * Handles the home screen's row of buttons. Each click handler reports the new in-game state to
 * GONetworkManager, plays the press sound, and checks an unlock rule (hero gained, building level
 * or city level). It then opens a page through a Lua controller or UISystem, or shows a locked
 * dialog. HomeButtonUIShow highlights the button whose entry in homeButtonUIArray matches a page's
 * name and swaps the city button's icon and text sprites; AddEnterAndQuitAction hooks it to a
 * page's enter and quit events. Init must run first, since it caches the city button sprites and
 * fills the page name array.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using UnityEngine;
using BeltaVel.Tool;
using LuaInterface;
using LuaFramework;

public class HomeButtonsCtrl : MonoBehaviour
{
	#region inpsector
    public UIButtonStateEx[] homeButtonStateEx;
    public GameObject[] homeButtonsChoosed;
	public TweenPosition[] homeButtonPosTween;
    public GameObject[] homeButtons;
    public GameObject disableButtonObject;
    public string[] homeButtonUIArray;
    public UISprite mCityButtonIconSprite;
    public GameObject[] homeButtonVFX;
    public GameObject mCityNameLabel;
    public UISprite mCityButtonTextPressSprite;
    public UISprite mCityButtonTextReleaseSprite;
    public GameObject gainHeroRedPoint;
	#endregion

	public int lastPageIndex;

	/// <summary>
	/// Fixes the button order: index 0 is CityUI, 1 HeroUI, 2 ProduceUI, 3 BackPackUI, 4
	/// ArmyGroupUI, replacing any array set in the inspector. The cached sprites are children of
	/// the city button, homeButtonStateEx[0].
	/// </summary>
	public void Init()
	{
        #region Lua
        if (LuaInject.HasPatch("HomeButtonsCtrl", "Init")) {
            object _lua_ret_ = LuaInject.CallPatch("HomeButtonsCtrl", "Init", this);
            return;
        }
        #endregion
        mCityButtonIconSprite = homeButtonStateEx[0].transform.FindEx("Choosed/Choosed").GetComponent<UISprite>();
        mCityButtonTextPressSprite = homeButtonStateEx[0].transform.FindEx("Press/Sprite").GetComponent<UISprite>();
        mCityButtonTextReleaseSprite = homeButtonStateEx[0].transform.FindEx("Release/Sprite").GetComponent<UISprite>();
        homeButtonUIArray = new string[] { "CityUI", "HeroUI", "ProduceUI", "BackPackUI", "ArmyGroupUI" };
	}

	#region Function
    public void ButtonProductionOnClick()
    {
        #region Lua
        // Patches for the click handlers and HasHero are looked up under the "MainUI" key rather
        // than "HomeButtonsCtrl".
        if (LuaInject.HasPatch("MainUI", "ButtonProductionOnClick")) {
            object _lua_ret_ = LuaInject.CallPatch("MainUI", "ButtonProductionOnClick", this);
            return;
        }
        #endregion
        // The state report and sound come before the loading check, so they happen even when the
        // click is then ignored because pages are still loading.
        GONetworkManager.Instance.ActiveGame(GameStateGroup.InGame, (int)InGameState.ProduccingSoldier);

        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        if (UISystem.LoadingPagesCount > 0)
            return;

        UISystem.Instance.mainUI.CloseTegerMachine();

        // The production page opens only once the Field building has a level above 0.
        if (GameSystem.Buildings[BuildingId.Field].Level > 0)
        {
           
            Util.CallMethod("ProduceUICtrl", "Open");
        }
        else
        {
            UISystem.ShowDialog(TextManager.GetText("product_page_state_unlock"));
        }
    }

    public void ButtonBackPackOnClick()
    {
        #region Lua
        if (LuaInject.HasPatch("MainUI", "ButtonBackPackOnClick")) {
            object _lua_ret_ = LuaInject.CallPatch("MainUI", "ButtonBackPackOnClick", this);
            return;
        }
        #endregion
        GONetworkManager.Instance.ActiveGame(GameStateGroup.InGame, (int)InGameState.BackPackUIOpen);
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        if (UISystem.LoadingPagesCount > 0)
            return;

        UISystem.Instance.mainUI.CloseTegerMachine();

        Util.CallMethod("BackPackUICtrl", "Open");
    }

    /// <summary>
    /// The press hero button.
    /// </summary>
    public void ButtonHeroOnClick()
    {
        #region Lua
        if (LuaInject.HasPatch("MainUI", "ButtonHeroOnClick")) {
            object _lua_ret_ = LuaInject.CallPatch("MainUI", "ButtonHeroOnClick", this);
            return;
        }
        #endregion
        GONetworkManager.Instance.ActiveGame(GameStateGroup.InGame, (int)InGameState.OpenHeroUI);
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        if (UISystem.LoadingPagesCount > 0)
            return;
        // The hero red point is hidden on every click that gets past the loading check, whether or
        // not a hero has been gained.
        HideHeroTip();
        if (HasHero())
        {
            UISystem.Instance.mainUI.CloseTegerMachine();
            Util.CallMethod("HeroUICtrl", "Open");
        }
        else
        {
            UISystem.ShowDialog(TextManager.GetText("hero_page_state_unlock"));
        }
    }

	/// <summary>
	/// The press army button.
	/// </summary>
	public void ButtonArmyOnClick()
	{
        #region Lua
        if (LuaInject.HasPatch("MainUI", "ButtonArmyOnClick")) {
            object _lua_ret_ = LuaInject.CallPatch("MainUI", "ButtonArmyOnClick", this);
            return;
        }
        #endregion
        GONetworkManager.Instance.ActiveGame(GameStateGroup.InGame, (int)InGameState.ArmyUIOpen);
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
		if (UISystem.LoadingPagesCount > 0 || UISystem.LoadingPagesCount > 0)
			return;
        UISystem.Instance.mainUI.CloseTegerMachine();
        if (HasHero())
		{
			// The army group page needs a gained hero and a city level of at least 2; the float
			// button, player info and button list are hidden before it opens.
			if (City.CityLevel > 1) 
            {
                UISystem.Instance.mainUI.ShowFloatButton(false);
                UISystem.Instance.mainUI.ShowPlayerInfoContent(false);
                UISystem.Instance.mainUI.ShowButtonList(false);
                //armyGourUI 为空时
                if (UISystem.Instance.armyGroupUI == null)
                {
                    UISystem.OpenPage("ArmyGroupUI", "MainUI", false, "home");
                }
                //armyGourUI界面 开启时
                else
                {
                    // The page is opened again only when the existing one is hidden, so a second
                    // press while it is visible does nothing more.
                    if (!UISystem.Instance.armyGroupUI.IsVisible)
                        UISystem.OpenPage("ArmyGroupUI", "MainUI", false, "home");
                }
			}
			else
				UISystem.ShowDialog(string.Format("{0}{1}", LocalizationTool.GetText("require_city_level_2"), TextManager.GetText("unlock")));
		}
		else
			UISystem.ShowDialog(LocalizationTool.GetText("army_group_state_unlock"));
	}

	/// <summary>
	/// Gets the press city button event.
	/// </summary>
	public void ButtonCityOnClick()
	{
        #region Lua
        if (LuaInject.HasPatch("MainUI", "ButtonCityOnClick")) {
            object _lua_ret_ = LuaInject.CallPatch("MainUI", "ButtonCityOnClick", this);
            return;
        }
        #endregion
        GONetworkManager.Instance.ActiveGame(GameStateGroup.InGame, (int)InGameState.OpenCityUI);
        SoundSystem.Instance.PlayUISFX("sfx_button_press");


        // The city button always restores these main UI widgets, whichever branch follows.
        UISystem.Instance.mainUI.ShowTopInfo(true);
        UISystem.Instance.mainUI.ShowPlayerInfoContent(true);
        UISystem.Instance.mainUI.ShowFloatButton(true);
        UISystem.Instance.mainUI.ShowButtonList(true);
        UISystem.Instance.cityUI.ShowVFX(true);
        UISystem.Instance.mainUI.RefreshTaskInfo();
        UISystem.Instance.mainUI.ShowBossCome();

        //开启状态最末层界面为虎机
        if (UISystem.Instance.cityUI.IsTigerMachineOpen)
        {
            // When the tiger machine is open, it is closed and the city highlight restored, and
            // none of the page handling below runs.
            UISystem.Instance.cityUI.QuitTigreMachine();
            HomeButtonUIShow(UISystem.Instance.cityUI);
        }
        else
        {
            // lastPageIndex is 0 only when the city page was last highlighted; -1 means the last
            // page was not in homeButtonUIArray.
            if (lastPageIndex == 0)
            {
                HomeButtonUIShow(UISystem.Instance.cityUI);
            }

            // Pressing the city button while CityUI or MainUI is already current goes on to the
            // realm instead.
            if (UISystem.CurrentPage != null)
            {
                // From any other page, dialogs are closed and pages are popped back to MainUI.
                // When that succeeds, MainUI is reopened if needed, CityUI is opened on top,
                // resources are collapsed and the main music starts.
                if (UISystem.CurrentPage != UISystem.Instance.cityUI && UISystem.CurrentPage != UISystem.Instance.mainUI)
                {
                    UISystem.CloseDialog();
                    UISystem.CloseSaveDialog();
                    UISystem.CloseRewardDialog();

                    if (UISystem.PopPageStopAt(UISystem.Instance.mainUI))
                    {
                        if (UISystem.CurrentPage != UISystem.Instance.mainUI)
                        {
                            UISystem.OpenPage("MainUI", string.Empty);
                        }
                        UISystem.OpenPage("CityUI", "MainUI");
                        UISystem.Instance.mainUI.ExpandResourceItems(false, false);
                        SoundSystem.Instance.PlayBgmMain();
                    }
                }
                else
                {
                    //点击按钮不是虎机时
                    if (!UISystem.Instance.cityUI.IsTigerMachineOpen)
                        ButtonRealmOnClick();
                }
            }
        }

        // These Lua calls run after every branch, including the tiger machine one.
        Util.CallMethod("ConversationUICtrl", "DoConverstion", "CityUI");
        Util.CallMethod("ChestModel.CheckMyChest");
    }

	/// <summary>
	/// Gets the press realm button event.
	/// </summary>
	public void ButtonRealmOnClick()
	{
        #region Lua
        if (LuaInject.HasPatch("MainUI", "ButtonRealmOnClick")) {
            object _lua_ret_ = LuaInject.CallPatch("MainUI", "ButtonRealmOnClick", this);
            return;
        }
        #endregion
        SoundSystem.Instance.PlayUISFX("sfx_button_press");

        // The realm needs city level 4 or above. Opening it also informs the mail controller and
        // calls HideButtonVFX, which acts only at exactly level 4.
        if (City.CityLevel > 3)
        {
            Util.CallMethod("RealmUICtrl", "Open");
            Util.CallMethod("MailUICtrl", "IsRealmUIOpen", true);

            Util.CallMethod("ConversationUICtrl", "DoConverstion", "RealmUI");

            HideButtonVFX();
        }
        else
        {
            UISystem.ShowDialog(TextManager.GetText("realm_page_state_unlock"));
        }
    }

    public bool HasHero()
    {
        #region Lua
        if (LuaInject.HasPatch("MainUI", "HasHero")) {
            object _lua_ret_ = LuaInject.CallPatch("MainUI", "HasHero", this);
            return Convert.ToBoolean(_lua_ret_);
        }
        #endregion
        // Returns true as soon as any hero in GameSystem.Heros is gained; an empty collection
        // gives false.
        bool result = false;
        foreach (KeyValuePair<HeroId, Hero> pair in GameSystem.Heros)
        {
            if (pair.Value.Gained)
            {
                result = true;
                break;
            }
        }
        return result;
    }


	/// <summary>
	/// Entering a page highlights its own button, and quitting it falls back to the city highlight.
	/// RemoveEnterndQuitAction must be given the same page to undo both.
	/// </summary>
	public void AddEnterAndQuitAction(BaseUI baseUI)
    {
        #region Lua
        if (LuaInject.HasPatch("HomeButtonsCtrl", "AddEnterAndQuitAction")) {
            object _lua_ret_ = LuaInject.CallPatch("HomeButtonsCtrl", "AddEnterAndQuitAction", this, baseUI);
            return;
        }
        #endregion
        baseUI.Event_EnterQueue += HomeButtonUIShow;
        baseUI.Event_QuitQueue += OnQuitQueue;
	}

	public void RemoveEnterndQuitAction(BaseUI baseUI)
	{
        #region Lua
        if (LuaInject.HasPatch("HomeButtonsCtrl", "RemoveEnterndQuitAction")) {
            object _lua_ret_ = LuaInject.CallPatch("HomeButtonsCtrl", "RemoveEnterndQuitAction", this, baseUI);
            return;
        }
        #endregion
        baseUI.Event_EnterQueue -= HomeButtonUIShow;
        baseUI.Event_QuitQueue -= OnQuitQueue;
	}

	private void OnQuitQueue(BaseUI obj)
	{
        // With no city page there is nothing to fall back to, so the highlight is left as it is.
        if (UISystem.Instance.cityUI != null)
        {
            HomeButtonUIShow(UISystem.Instance.cityUI);
        }
	}

	public void HomeButtonUIShow(BaseUI baseUI)
	{
        #region Lua
        if (LuaInject.HasPatch("HomeButtonsCtrl", "HomeButtonUIShow")) {
            object _lua_ret_ = LuaInject.CallPatch("HomeButtonsCtrl", "HomeButtonUIShow", this, baseUI);
            return;
        }
        #endregion
        // IndexOf gives -1 for a page not in the array, and in that case every button is released.
        int rightIndex = Array.IndexOf(homeButtonUIArray, baseUI.name);

        if(gameObject == null)
            return;


        lastPageIndex = rightIndex;

        // Button 1 is reset ahead of the loop, and index 0 never tweens forward or stays pressed;
        // the city button shows selection through the sprites set below instead. The loop runs
        // over homeButtonsChoosed, so homeButtonPosTween and homeButtonStateEx need at least as
        // many entries.
        homeButtonPosTween[1].PlayReverse();
        this.homeButtonStateEx[1].Press = false;
        for (int i = 0; i < this.homeButtonsChoosed.Length; i++)
        {
            if (i != rightIndex)
            {
                homeButtonPosTween[i].PlayReverse();
                this.homeButtonStateEx[i].Press = false;
            }
            else
            {
                if (i != 0)
                {
					homeButtonPosTween[i].PlayForward();
                    homeButtonStateEx[i].Press = true;
                }
                else
                {
                    this.homeButtonStateEx[i].Press = false;
                }
            }
        }

        String cityButtonIconSprite;
        String cityButtonTextNormalSprite;
        String cityButtonTextPressSprite;
        // CityUI and any other page get different icon and text sprites and icon heights, and only
        // CityUI turns on homeButtonVFX[1].
        if (baseUI is CityUI)
        {
            cityButtonIconSprite = "camp_icon06";
            cityButtonTextNormalSprite = "family_word04";
            cityButtonTextPressSprite = "family_word04_1";
            mCityButtonIconSprite.width = 80;
            mCityButtonIconSprite.height = 83;
            homeButtonVFX[1].SetActive(true);
        }
        else
        {
            cityButtonIconSprite = "family_icon6";
            cityButtonTextNormalSprite = "family_word03";
            cityButtonTextPressSprite = "family_word03_1";
            mCityButtonIconSprite.width = 80;
            mCityButtonIconSprite.height = 82;
            homeButtonVFX[1].SetActive(false);
        }
        mCityButtonIconSprite.spriteName = cityButtonIconSprite;

        mCityButtonTextPressSprite.spriteName = cityButtonTextNormalSprite;
        mCityButtonTextReleaseSprite.spriteName = cityButtonTextPressSprite;
        // MakePixelPerfect resizes each text sprite to the native size of its newly assigned
        // sprite.
        mCityButtonTextPressSprite.MakePixelPerfect();
        mCityButtonTextReleaseSprite.MakePixelPerfect();
    }

    /// <summary>
    /// Coroutine started by ShowHomeButtonVFX: after 1.3 seconds it swaps the first effect for the
    /// second and shows the city icon again. A Lua patch result is yielded once, and the coroutine
    /// then ends.
    /// </summary>
    public IEnumerator ShowHomeButtonVFXDelay()
    {
        #region Lua
        if (LuaInject.HasPatch("HomeButtonsCtrl", "ShowHomeButtonVFX")) {
            object _lua_ret_ = LuaInject.CallPatch("HomeButtonsCtrl", "ShowHomeButtonVFX", this);
            yield return _lua_ret_;
            yield break;
        }
        #endregion
        yield return new WaitForSeconds(1.3f);
        homeButtonVFX[0].SetActive(false);
        homeButtonVFX[1].SetActive(true);
        mCityButtonIconSprite.gameObject.SetActive(true);

    }
    public void HideHomeButton()
    {
        #region Lua
        if (LuaInject.HasPatch("HomeButtonsCtrl", "HideHomeButton")) {
            object _lua_ret_ = LuaInject.CallPatch("HomeButtonsCtrl", "HideHomeButton", this);
            return;
        }
        #endregion
        // Acts only at exactly city level 4. It hides the icon and name label, which
        // ShowHomeButtonVFXDelay and HideButtonVFX later bring back.
        if (City.CityLevel == 4) 
        {
            mCityButtonIconSprite.gameObject.SetActive(false);
            mCityNameLabel.gameObject.SetActive(false);
        }
    }
    public void ShowHomeButtonVFX()
    {
        #region Lua
        if (LuaInject.HasPatch("HomeButtonsCtrl", "ShowHomeButtonVFX")) {
            object _lua_ret_ = LuaInject.CallPatch("HomeButtonsCtrl", "ShowHomeButtonVFX", this);
            return;
        }
        #endregion
        // Also acts only at level 4: it activates the parent and the first effect, then the
        // coroutine switches to the second effect.
        if (City.CityLevel == 4)
        {
            homeButtonVFX[0].transform.parent.gameObject.SetActive(true);
            homeButtonVFX[0].SetActive(true);
            CoroutineTool.DoCoroutine(this.ShowHomeButtonVFXDelay());
            

        }
    }
    public void HideButtonVFX()
    {
        #region Lua
        if (LuaInject.HasPatch("HomeButtonsCtrl", "HideButtonVFX")) {
            object _lua_ret_ = LuaInject.CallPatch("HomeButtonsCtrl", "HideButtonVFX", this);
            return;
        }
        #endregion
        // Turns off every effect and their parent and shows the name label again; at any other
        // level nothing changes.
        if (City.CityLevel == 4)
        {
            for (int i = 0; i < homeButtonVFX.Length; i++)
            {
                homeButtonVFX[i].SetActive(false);
            }
            HideVFXParent();
            mCityNameLabel.gameObject.SetActive(true);
        }
    }

    public void HideVFXParent()
    {
        // Deactivating the parent of the first effect also hides every child under it.
        homeButtonVFX[0].transform.parent.gameObject.SetActive(false);
    }

    #region heroRedPoint
    //氪金红点提示
    public void ShowHeroTip()
    {
        // ButtonHeroOnClick clears this red point through HideHeroTip.
        gainHeroRedPoint.SetActive(true);
    }

    public void HideHeroTip()
    {
        gainHeroRedPoint.SetActive(false);
    }
    #endregion
	#endregion
}
