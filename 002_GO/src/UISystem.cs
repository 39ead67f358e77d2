/*
 * Runs the game's screen navigation: UI pages are kept in a static stack (PAGE_STACK) and tracked
 * in static registries of pages that are loading, loaded, closing, or loaded but parked off the
 * stack. OpenPage records a RequirePageInfo, then either reuses a parked page or loads the page's
 * UI scene through GOSceneManager and runs the page's LoadRes, in C# or in a Lua controller named
 * "<page>Ctrl". PageLoadFinish and ReadyForShow then mark the page ready. ShowLoadedPage shows
 * pending pages only once every entry in loadingPages is ready, first popping the stack back to
 * each page's base page. The same class shows the shared dialog objects, loads replacement
 * atlases, fonts and extra dialog prefabs from bundles, handles Escape, and hides the loading
 * screen from Update. Most methods first ask LuaInject for a patch and, if one exists, hand over
 * completely to it; static members dereference `instance`, so Awake must run before they are used.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using BeltaVel.Tool;
using BeltaVel.ExtendType;
using LuaFramework;
using System.IO;
using System;

public class UISystem : MonoBehaviour
{

    #region static method
    /// <summary>
    /// Pending loads keyed by UI name. d1 is null until ReadyForShow stores the ready page, and d2
    /// keeps the param given when loading started. ShowLoadedPage shows nothing while any entry
    /// lacks a ready page, and Update keeps the loading screen up while the dictionary is
    /// non-empty. The constructor argument is only an initial capacity.
    /// </summary>
    public static Dictionary<string, Pair<BaseUI, string>> loadingPages = new Dictionary<string, Pair<BaseUI, string>>(10);
    /// <summary>
    /// Names that ClosePage adds only when showLoadingPage is true. ClosePage always removes the
    /// name again before it returns. Update will not hide the loading screen while this list is
    /// non-empty.
    /// </summary>
    public static List<string> closingPages = new List<string>(10);
    /// <summary>
    /// Pages that are loaded but not on PAGE_STACK, keyed by name, so OpenPage can show them again
    /// without reloading. ShowLoadedPage removes a page once it is shown; UnloadPopedPage adds
    /// popped pages that are not unloaded; UnloadPagesByGameState removes pages it unloads.
    /// </summary>
    public static Dictionary<string, BaseUI> outStackPages = new Dictionary<string, BaseUI>(10);
    /// <summary>
    /// Every page whose UI scene has finished loading, keyed by name. LoadPage and OpenPage refuse
    /// to load a name already listed here. RealUnloadPage is the only place that removes an entry.
    /// </summary>
    public static Dictionary<string, BaseUI> loadedPages = new Dictionary<string, BaseUI>(30);
    /// <summary>
    /// Page stack; the last element is the top (CurrentPage). PushPage moves an existing page to
    /// the top rather than adding it twice.
    /// </summary>
    public static List<BaseUI> PAGE_STACK = new List<BaseUI>(20);
    /// <summary>
    /// Invoked by PushPage after the page is on the stack and active. Event_PopPage is invoked by
    /// PopTopPage and PopPage after the page is gone.
    /// </summary>
    public static Action<BaseUI> Event_PushPage;
    public static Action<BaseUI> Event_PopPage;
    /// <summary>
    /// Success callback saved by ShowBuyApDialog so that ConfirmBuyAPResult, whose signature only
    /// carries the confirm flag, can pass it to Player.BuyAP. Each ShowBuyApDialog call overwrites
    /// it.
    /// </summary>
    public static Action mBuyApSuccessAction = null;

    /// <summary>
    /// Keys for staticAtlasDict and staticAtlasToPathDict. InitStaticAtlasDict registers only Main,
    /// MainGray and Resource, so looking up the other members in those dictionaries fails.
    /// </summary>
    [System.Serializable]
    public enum StaticAtlasEnum
    {
        Main,
        MainGray,
        Resource,
        Battle,
        Person,
        PersonAnimation,
        StableUse,
        Task,
        VIP
    }

    /// <summary>
    /// Keys for staticFontDict and staticFontToPathDict. InitStaticFontDict registers all three;
    /// LTCHJ and LTHJ both load "Font/BaseFont" and both map to ArtResManager.LTHJ_Res_Path.
    /// </summary>
    [System.Serializable]
    public enum StaticFontEnum
    {
        FZL2JW,
        LTCHJ,
        LTHJ
    }

    /// <summary>
    /// Atlases loaded from Resources by InitStaticAtlasDict. LoadReplacementAtlas later sets each
    /// atlas's `replacement` to the version loaded from its bundle.
    /// </summary>
    public static Dictionary<StaticAtlasEnum, UIAtlas> staticAtlasDict = new Dictionary<StaticAtlasEnum, UIAtlas>();
    /// <summary>
    /// Bundle path for each static atlas, read by LoadReplacementAtlas to know which bundle to load
    /// for each key.
    /// </summary>
    public static Dictionary<StaticAtlasEnum, string> staticAtlasToPathDict = new Dictionary<StaticAtlasEnum, string>();
    /// <summary>
    /// Fonts loaded from Resources by InitStaticFontDict. LoadReplacementFont sets each font's
    /// `replacement` from its bundle.
    /// </summary>
    public static Dictionary<StaticFontEnum, UIFont> staticFontDict = new Dictionary<StaticFontEnum, UIFont>();
    public static Dictionary<StaticFontEnum, string> staticFontToPathDict = new Dictionary<StaticFontEnum, string>();
    /// <summary>
    /// Counts successful loads in LoadReplacementFont: one per font bundle plus one for the login
    /// texture bundle. With three fonts it reaches 4 when every load succeeds; failed loads return
    /// before incrementing.
    /// </summary>
    public static int loadedFont = 0;
    /// <summary>
    /// Set from a string by CheckExitBoxCallback. Update shows its own quit dialog when this is 0
    /// and calls AndroidInterfaces.CallSdkQuit for any other value.
    /// </summary>
    public static int androidSDK_hasExitBox = 0;

    #endregion

    #region static field

    /// <summary>
    /// Assigned in Awake. Instance, BlockFullScreen, ShowLoadingPage and every dialog helper
    /// dereference it, so none of them work before Awake.
    /// </summary>
    public static UISystem instance;
    public GameObject uiRoot;
    /// <summary>
    /// Collider switched by BlockFullScreen. The localization step in Init turns it off once labels
    /// are bound.
    /// </summary>
    public BoxCollider2D fullScreenBlock;

    /// <summary>
    /// Used by ShowLoadingPage and LoadingPageIsShowing. Awake puts a random prompt text on it.
    /// </summary>
    public LoadingUI loadingUI;
    [HideInInspector]
    public InitialUI initialUI;

    #endregion

    #region
    // MainUI in here
    [HideInInspector]
    public MainUI mainUI;
    /// <summary>
    /// SetPage fills this only for the page name "globalMapUI", with a lowercase first letter,
    /// unlike the other names it handles.
    /// </summary>
    [HideInInspector]
    public GlobalMapUI globalMapUI;
    /// <summary>
    /// Although this field is visible in the inspector, SetPage also overwrites it when a page
    /// named "NoticeUI" loads or unloads.
    /// </summary>
    public NoticeUI noticeUI;
    [HideInInspector]
    public CityUI cityUI;
    [HideInInspector]
    public BaseUI buildingUI;
    [HideInInspector]
    public BaseUI cityDetailUI;
    [HideInInspector]
    public PreBattleUI preBattleUI;
    #endregion

    #region
    // battle in here
    [HideInInspector]
    public BattleUI battleUI;
    #endregion

    #region
    // hero in here
    [HideInInspector]
    public BaseUI heroUI;
    #endregion
    #region
    //armyGroup in here

    [HideInInspector]
    public ArmyGroupUI armyGroupUI;
    #endregion

    #region
    //armyinfo in here

    [HideInInspector]
    public ArmyInfoUI armyInfoUI;
    #endregion

    #region
    // population in here

    [HideInInspector]
    public PopulationUI populationUI;
    #endregion

    #region
    // produce in here

    [HideInInspector]
    public BaseUI produceUI;
    #endregion

    #region HeroChoosing in here

    [HideInInspector]
    public HeroChoosingUI heroChoosingUI;
    #endregion

    #region herodetail in here

    [HideInInspector]
    public BaseUI heroDetailUI;
    #endregion

    #region mail in here

    [HideInInspector]
    public BaseUI mailUI;
    #endregion

    #region backpack in here

    [HideInInspector]
    public BaseUI backPackUI;
    #endregion
    #region equipmake in here
    [HideInInspector]
    public EquipMakeUI equipMakeUI;
    public TutorialUI tutorialUI;
    #endregion
    #region resourpoint in here
    [HideInInspector]
    public BaseUI resourPointUI;
    #endregion

    #region training in here

    [HideInInspector]
    public BaseUI trainingUI;
    #endregion

    #region ranking in here

    [HideInInspector]
    public BaseUI rankingUI;
    #endregion
    #region attackcity in here
    [HideInInspector]
    public AttackCityUI attackCityUI;
    #endregion

    #region statemap in here
    [HideInInspector]
    public StateMapUI stateMapUI;
    #endregion

    #region family in here
    [HideInInspector]
    public BaseUI familyUI;
    #endregion

    #region realm in here
    [HideInInspector]
    public BaseUI realmUI;
    #endregion

    #region Dialog in here
    public GameObject debugUI;
    /// <summary>
    /// The dialog fields below each hold one reused object. Every Show* helper reconfigures that
    /// same object, so a second request for a dialog of the same kind replaces the first one's
    /// content and callbacks.
    /// </summary>
    public HintBox hintBox;
    public FixedDialog shopDialog;
    public ResChangeItemCtrl resChangeCtrl;
    /// <summary>
    /// Shared by ShowUnknowDialog, ShowFrontendDialog, NetworkShowDialog and the ShowDialog
    /// overloads. Each of them sets TexterID before showing it.
    /// </summary>
    public AutoDialog commonDlg;
    public SaveDialog saveDialog;
    public SaveDialog5Btn saveDialog5Btn;
    /// <summary>
    /// Kept separate from commonDlg so ShowNetworkTimeOutDlg and CloseNetworkTimeOutDialog act
    /// independently of the common dialog.
    /// </summary>
    public AutoDialog networkTimeOutDialog;
    public FixedDialog diamondCostDialog;
    public ResourceCostDialog goldCostDialog;
    public AutoDialog versionUpdateDialog;
    public HelpTipDialog helpTipDialog;
    public HelpTipOnceDialog helpTipOnceDialog;
    public FixedDialog questionUIDialog;
    public RewardDialog rewardDlg;
    public ProvicyDialog provicyDialog;
    public AutoDialog quitDialog;
    public DescDialog resourceDialog;
    public WorkerDialog workerDialog;
    public FixedDialog tigerMachineDlg;
    public FixedDialog heroDetailDialog;
    public DownTimelog timeDownlog;

    /// <summary>
    /// Null until LoadRes instantiates it from the "redbagui" bundle under the camera child
    /// "Layer97". InitRedBagDialog passes it to the Lua RedBagDialog.
    /// </summary>
    [SerializeField]
    [HideInInspector]
    public GameObject redBagDialog;

    /// <summary>
    /// Null until LoadRes instantiates it from the "chatui" bundle under "Layer96". InitChatDialog
    /// passes it to the Lua ChatDialog.
    /// </summary>
    [HideInInspector]
    [SerializeField]
    public GameObject chatDialogRoot;

    /// <summary>
    /// Null until LoadActAnimPage instantiates it, inactive, from the "firstanim" bundle.
    /// InitFirstActAnimStateMachine passes it to Lua.
    /// </summary>
    [SerializeField]
    [HideInInspector]
    public GameObject actAnimStateRoot;


    #endregion

    /// <summary>
    /// Texture from the download in GetWXIconTexture. It stays null when the icon bytes come from
    /// the cached file instead.
    /// </summary>
    public Texture2D wxIconTexture;
    /// <summary>
    /// Icon bytes from the cached file or from the PNG-encoded download in GetWXIconTexture.
    /// WXIconBytes exposes them as Base64.
    /// </summary>
    public byte[] wxIconBytes;
    /// <summary>
    /// Set true by the second initialization step in Init, after every UILabelLocalization under
    /// uiRoot has bound its text.
    /// </summary>
    public bool mIsLocalizationInited;

    public Dictionary<GameState, List<BaseUI>> unLoadedUIs = new Dictionary<GameState, List<BaseUI>>();

    #region Localization Method

    public bool IsLocalLizationInited
    {
        get { return mIsLocalizationInited; }
    }
    #endregion
    /// <summary>
    /// Returns string.Empty while wxIconBytes is null; otherwise returns Base64 text, which is four
    /// characters per three bytes, rounded up with padding (a 3-byte array gives 4 characters).
    /// </summary>
    public string WXIconBytes
    {
        get
        {
            if (LuaInject.HasPatch("UISystem", "WXIconBytes"))
            {
                return (string)(LuaInject.CallPatch("UISystem", "WXIconBytes", new object[] { this }));
            }
                string tmpWXIconBase64String = string.Empty;
                if (wxIconBytes != null)
                {
                    tmpWXIconBase64String = Convert.ToBase64String(wxIconBytes);
                }
                return tmpWXIconBase64String;
            }
    }

    public static UISystem Instance
    {
        get
        {
            return instance;
        }
    }

    public static int AndroidSDK_hasExitBox
    {
        get { return androidSDK_hasExitBox; }
    }

    /// <summary>
    /// Reads and writes instance.fullScreenBlock directly, so it needs Awake to have run and the
    /// collider to be assigned.
    /// </summary>
    public static bool BlockFullScreen
    {
        get
        {
            return instance.fullScreenBlock.enabled;
        }
        set
        {
            instance.fullScreenBlock.enabled = value;
        }
    }

    /// <summary>
    /// Returns null rather than throwing when the stack is empty. Pop loops compare against it to
    /// know when to stop.
    /// </summary>
    public static BaseUI CurrentPage
    {
        get
        {
            if (PAGE_STACK.Count > 0)
            {
                return PAGE_STACK[PAGE_STACK.Count - 1];
            }
            else
            {
                return null;
            }
        }
    }

    public static int PageCount
    {
        get
        {
            return PAGE_STACK.Count;
        }
    }

    public static int LoadingPagesCount
    {
        get { return loadingPages.Count; }
    }

    /// <summary>
    /// Set by OpenPage to the base page it resolved, or null when the base name is unknown.
    /// OpenPage pops down to it when showLoadingPage is true.
    /// </summary>
    public static BaseUI currentBasePage = null;

    /// <summary>
    /// The unpatched path ignores gameState and unloads every parked page whose NeedUnload is true.
    /// Keys are collected first and removed after the loop, because removing from a Dictionary
    /// while enumerating it throws InvalidOperationException.
    /// </summary>
    public static void UnloadPagesByGameState(GameState gameState)
    {
        if (LuaInject.HasPatch("UISystem", "UnloadPagesByGameState"))
        {
            LuaInject.CallPatch("UISystem", "UnloadPagesByGameState", new object[] { gameState });
            return;
        }
        List<string> tmpKeys = new List<string>(outStackPages.Count);
        foreach (var pair in outStackPages)
        {

            if (pair.Value.NeedUnload)
            {
                tmpKeys.Add(pair.Key);
                
                // RealUnloadPage does not touch outStackPages, so the removal loop below is what
                // drops these entries.
                RealUnloadPage(pair.Value);
            }
        }
        foreach (string key in tmpKeys)
        {
            outStackPages.Remove(key);
        }
    }

    // use this to load the first page where we start the game with
    public static void LoadPage(string uiName, Action<GameObject, BaseUI> callback, bool showLoadingPage = false, string param = null)
    {
        if (LuaInject.HasPatch("UISystem", "LoadPage"))
        {
            LuaInject.CallPatch("UISystem", "LoadPage", new object[] { uiName, callback, param });
            return;
        }
        if (showLoadingPage)
        {
            // Dictionary.Add throws ArgumentException if this name is already in loadingPages.
            // Only the showLoadingPage path registers the name, which makes ShowLoadedPage and
            // Update wait for it.
            loadingPages.Add(uiName, new Pair<BaseUI, string>(null, param));
        }

        CoroutineTool.DoCoroutine(GOSceneManager.Instance.LoadSceneUIAsync(uiName, true, (GameObject uiObj) =>
        {
            BaseUI loadedUI = GOSceneManager.Instance.SceneParams[uiName].Page;
            // A page already recorded as loaded is left untouched, and the callback given to this
            // call is never stored or invoked.
            if (loadedPages.ContainsKey(uiName))
            {
                return;
            }
            loadingPages.Remove(uiName);
            loadedPages.Add(uiName, loadedUI);
            // load uiobject, we can hide it here because it will be actiavted until ready to show
            uiObj.SetActive(false);

            // Stores the page in its typed field, such as mainUI or cityUI, when the name is one
            // SetPage knows.
            SetPage(uiName, loadedUI);
            // ShowAfterLoad false makes PageLoadFinish park the page in outStackPages instead of
            // showing it. The callback is kept on the page so PageLoadFinish can invoke it once.
            loadedUI.ShowAfterLoad = false;
            loadedUI.ReadyForShow = false;
            loadedUI.callback = callback;

            // For Lua pages, resource loading goes to the Lua controller "<uiName>Ctrl" (for
            // example "MailUICtrl"). The page is also parked here directly, so OpenPage can reuse
            // it later.
            if (IsLuaPage(uiName))
            {
                string ctrlName = uiName + "Ctrl";
                Util.CallMethod(ctrlName, "LoadRes", uiObj, loadedUI, param);
                if (!outStackPages.ContainsKey(uiName))
                {
                    outStackPages.Add(uiName, loadedUI);
                }
            }
            else
            {
                // C# pages load their own resources, with no completion callback passed.
                loadedUI.LoadRes(uiObj, loadedUI, param, null);
            }
        }), null);
    }

    /// <summary>
    /// Runs after a page's resources are loaded. A page opened through OpenPage goes to
    /// ReadyForShow; a preloaded one is parked. The stored callback then receives the page's scene
    /// object and is cleared, so it fires at most once.
    /// </summary>
    public static void PageLoadFinish(string uiName, BaseUI loadedUI)
    {
        if (LuaInject.HasPatch("UISystem", "PageLoadFinish"))
        {
            LuaInject.CallPatch("UISystem", "PageLoadFinish", new object[] { uiName, loadedUI });
            return;
        }
        if (loadedUI.ShowAfterLoad)
        {
            ReadyForShow(uiName, loadedUI);
        }
        else
        {
            if (!outStackPages.ContainsKey(uiName))
            {
                outStackPages.Add(uiName, loadedUI);
            }
        }

        if (loadedUI.callback != null)
        {
            loadedUI.callback(GOSceneManager.Instance.SceneParams[uiName].obj, loadedUI);
            loadedUI.callback = null;
        }
    }

    // use this to open page while playing the game, it will first request all modules needed, then hide all
    public static void OpenPage(string uiName, string baseUIName, bool showLoadingPage = false, string param = null)
    {
        if (LuaInject.HasPatch("UISystem", "OpenPage"))
        {
            LuaInject.CallPatch("UISystem", "OpenPage", new object[] { uiName, baseUIName, showLoadingPage, param });
            return;
        }

        // If the page is already the top of the stack, the else branch only refreshes it.
        // Otherwise the request is registered and the page is reused or loaded.
        if (UISystem.CurrentPage == null || (UISystem.CurrentPage != null
				&& UISystem.CurrentPage != GOSceneManager.Instance.SceneParams[uiName].Page))
        {
            // An existing RequirePageInfo for this name is left as it is, so the base name and
            // param from the first pending request win until that entry is removed.
            if (!RequirePageInfo.Contains(uiName))
            {
                RequirePageInfo.AddPage(uiName);
                RequirePageInfo.GetPage(uiName).basePageName = baseUIName;
                RequirePageInfo.GetPage(uiName).param = param;
            }
            BaseUI basePage = null;
            currentBasePage = null;
            // An unknown base name (EnterCity passes string.Empty for MainUI) leaves basePage
            // null. A null stop page makes the later PopPageStopAt calls empty the whole stack.
            if (GOSceneManager.Instance.SceneParams.ContainsKey(baseUIName))
            {
                basePage = GOSceneManager.Instance.SceneParams[baseUIName].Page;
                currentBasePage = basePage;
                RequirePageInfo.GetPage(uiName).basePage = basePage;
            }

            // if it we can get the loaded UI, there is no need to load it, just push it and show it
            if (outStackPages.ContainsKey(uiName))
            {
                if (outStackPages[uiName] != null)
                {
                    if (showLoadingPage)
                    {
                        ShowLoadingPage(true, LoadingUI.PageEnum.Other);
                    }
                    outStackPages[uiName].ShowAfterLoad = true;
                    // Recording the page on its RequirePageInfo is what lets ShowLoadedPage show
                    // it; entries without a page are skipped there.
                    RequirePageInfo.GetPage(uiName).page = outStackPages[uiName];

                    // A param containing "delayShow" anywhere leaves the page recorded but not
                    // shown. A later ShowLoadedPage call, from any caller, will show it.
                    if(!(param != null && param.Contains("delayShow")))
                    {
                        ShowLoadedPage();
                    }
                  
                    return;
                }
                else
                {
                    // A null parked entry is dropped, and the request continues into the normal
                    // load path below.
                    outStackPages.Remove(uiName);
                }
            }

            // A load for this name is already in flight; its RequirePageInfo has been updated
            // above, and its completion will show it.
            if (loadingPages.ContainsKey(uiName))
            {
                return;
            }

            if (showLoadingPage)
            {
                ShowLoadingPage(true, LoadingUI.PageEnum.Other);
                // Pops the stack down to the base page now, so the loading screen covers an
                // already-trimmed stack while the new page loads.
                PopPageStopAt(currentBasePage);
            }

            // load ui game object
            if(IsLuaPage(uiName))
            {
                // A page that is loaded but is neither the top page nor parked is not loaded
                // again; the call ends here with its RequirePageInfo still registered.
                if (loadedPages.ContainsKey(uiName))
                {
                    return;
                }
                // Registering in loadingPages before the asynchronous load starts makes
                // ShowLoadedPage hold back every pending page until this one reports ready.
                loadingPages.Add(uiName, new Pair<BaseUI, string>(null, param));

                // The Lua branch neither hides the object nor calls SetPage; only ShowAfterLoad
                // and ReadyForShow are set before the Lua controller's LoadRes takes over.
                LoadUIScene(uiName, (uiObj, loadedUI) =>
                {
                    loadedUI.ShowAfterLoad = true;
                    loadedUI.ReadyForShow = false;

                    string ctrlName = uiName + "Ctrl";
                    Util.CallMethod(ctrlName, "LoadRes", uiObj, loadedUI, param);
                });
            }
            else
            {
                if (loadedPages.ContainsKey(uiName))
                {
                    return;
                }
                loadingPages.Add(uiName, new Pair<BaseUI, string>(null, param));
                LoadUIScene(uiName, (uiObj, loadedUI) =>
                {
                    // load uiobject, we can hide it here because it will be actiavted until ready to show
                    uiObj.SetActive(false);

                    // Assigns the typed field before LoadRes runs, so code reached from LoadRes
                    // can already use fields such as Instance.cityUI.
                    SetPage(uiName, loadedUI);
                    loadedUI.ShowAfterLoad = true;
                    loadedUI.ReadyForShow = false;
                    loadedUI.LoadRes(uiObj, loadedUI, param, delegate
                    {

                    });
                });
            }

        }
        else if (UISystem.CurrentPage != null && UISystem.CurrentPage == GOSceneManager.Instance.SceneParams[uiName].Page)
        {
            if (IsLuaPage(uiName))
            {
                string ctrlName = uiName + "Ctrl";
                Util.CallMethod(ctrlName, "OnShow", param);
            }
            else if (outStackPages.ContainsKey(uiName))
            {
                outStackPages[uiName].OnShow(param);
            }
        }
    }



    /// <summary>
    /// Pops the stack back to the base page recorded for this name, hides the page, and forgets
    /// every pending record for it.
    /// </summary>
    public static void ClosePage(string uiName, bool showLoadingPage = false)
    {
        if (LuaInject.HasPatch("UISystem", "ClosePage"))
        {
            LuaInject.CallPatch("UISystem", "ClosePage", new object[] { uiName,showLoadingPage});
            return;
        }
        if (showLoadingPage)
        {
            ShowLoadingPage(true, LoadingUI.PageEnum.Other);
            // The name is removed again further down in the same call, so after this method
            // returns it is never left in closingPages.
            closingPages.Add(uiName);
        }
        RequirePageInfo page = RequirePageInfo.GetPage(uiName);
        if (page != null)
        {
            // Popping stops at the recorded base page, so the closed page and everything above it
            // are popped. If the recorded base is null, the whole stack is emptied; if there is no
            // record, the stack is untouched.
            PopPageStopAt(RequirePageInfo.GetPage(uiName).basePage);
        }

        if (GOSceneManager.Instance.SceneParams.ContainsKey(uiName) && GOSceneManager.Instance.SceneParams[uiName].Page != null)
        {
            // The hide runs even when the page was never on the stack, provided its scene is
            // registered and its page exists.
            GOSceneManager.Instance.SceneParams[uiName].Page.SetPageVisible(false, 0, 0);
        }

        closingPages.Remove(uiName);

        if (loadingPages.ContainsKey(uiName))
        {
            loadingPages.Remove(uiName);
        }


        // Dropping the RequirePageInfo stops a later ShowLoadedPage from showing this page again.
        RequirePageInfo.RemovePage(uiName);
    }

    /// <summary>
    /// Scans the keys one by one; the result matches loadedPages.ContainsKey(uiName).
    /// </summary>
    public static bool PageIsLoaded(string uiName)
    {
        if (LuaInject.HasPatch("UISystem", "PageIsLoaded"))
        {
            return (bool)(LuaInject.CallPatch("UISystem", "PageIsLoaded", new object[] { uiName }));
        }
            foreach (string name in loadedPages.Keys)
            {
                if (name == uiName)
                {
                    return true;
                }
            }
            return false;
    }

    /// <summary>
    /// Matches by pageGameObject.name, so it only finds a page whose GameObject is named exactly
    /// like uiName.
    /// </summary>
    public static bool PageIsOpened(string uiName)
    {
        if (LuaInject.HasPatch("UISystem", "PageIsOpened"))
        {
            return (bool)(LuaInject.CallPatch("UISystem", "PageIsOpened", new object[] { uiName }));
        }
            foreach (BaseUI page in PAGE_STACK)
            {
                if (page.pageGameObject.name == uiName)
                {
                    return true;
                }
            }
            return false;
    }

    /// <summary>
    /// Scans the keys one by one; the result matches outStackPages.ContainsKey(uiName).
    /// </summary>
    public static bool PageInOutStack(string uiName)
    {
        if (LuaInject.HasPatch("UISystem", "PageInOutStack"))
        {
            return (bool)(LuaInject.CallPatch("UISystem", "PageInOutStack", new object[] { uiName }));
        }
            foreach (string name in outStackPages.Keys)
            {
                if (name == uiName)
                {
                    return true;
                }
            }
            return false;
    }

    /// <summary>
    /// Marks the page ready. If its load is tracked in loadingPages, the page is stored in the pair
    /// and on its RequirePageInfo. ShowLoadedPage then shows every pending page, but only if all
    /// tracked loads are now ready.
    /// </summary>
    public static void ReadyForShow(string uiName, BaseUI loadedUI)
    {
        if (LuaInject.HasPatch("UISystem", "ReadyForShow"))
        {
            LuaInject.CallPatch("UISystem", "ReadyForShow", new object[] { uiName, loadedUI });
            return;
        }
        loadedUI.ReadyForShow = true;

        if (loadingPages.Count > 0 && loadingPages.ContainsKey(uiName))
        {
            loadingPages[uiName].d1 = loadedUI;
            RequirePageInfo.GetPage(uiName).page = loadedUI;
            RequirePageInfo.FillBasePage(uiName, loadedUI);
        }

        ShowLoadedPage();
    }

    /// <summary>
    /// Starts the asynchronous scene load. Once the scene object exists, the callback receives it
    /// together with the page registered for the name in SceneParams. A null callback is allowed
    /// and skipped.
    /// </summary>
    public static void LoadUIScene(string uiName, Action<GameObject, BaseUI> callback)
    {
        if (LuaInject.HasPatch("UISystem", "LoadUIScene"))
        {
            LuaInject.CallPatch("UISystem", "LoadUIScene", new object[] { uiName, callback });
            return;
        }
        CoroutineTool.DoCoroutine(GOSceneManager.Instance.LoadSceneUIAsync(uiName, true, (uiObj) =>
        {
            if (callback != null)
            {
                callback(uiObj, GOSceneManager.Instance.SceneParams[uiName].Page);
            }
        }), null);
    }

    /// <summary>
    /// Acts as a barrier. With loadingPages holding A ready and B not, 1 &lt; 2 and nothing is
    /// shown; once B is ready, 2 &gt;= 2 and both are shown in request order. With loadingPages
    /// empty, 0 &gt;= 0, so each pending request that has a page is shown immediately, which is
    /// what the reuse path in OpenPage relies on.
    /// </summary>
    public static void ShowLoadedPage()
    {
        if (LuaInject.HasPatch("UISystem", "ShowLoadedPage"))
        {
            LuaInject.CallPatch("UISystem", "ShowLoadedPage", new object[] { });
            return;
        }
        int loadedCount = 0;
        foreach (KeyValuePair<string, Pair<BaseUI, string>> pair in loadingPages)
        {
            if (pair.Value.d1 != null && pair.Value.d1.ReadyForShow)
            {
                loadedCount += 1;
            }
        }

        if (loadedCount >= loadingPages.Count)
        {
            loadingPages.Clear();
            // The requests are copied and the registry cleared before any hooks run, so hooks that
            // register new requests do not change the list being walked.
            List<RequirePageInfo> currentInfo = new List<RequirePageInfo>();
            currentInfo.AddRange(RequirePageInfo.requirePages);
            RequirePageInfo.Clear();

            for (int i = 0; i < currentInfo.Count; i++)
            {
                RequirePageInfo info = currentInfo[i];
                // A request still without a page is skipped. Because the registry was just
                // cleared, it is also forgotten.
                if (info.page == null)
                {
                    continue;
                }
                // Pops down to the base page first, so the page being shown ends up directly above
                // its base.
                PopPageStopAt(info.basePage);
                if (IsLuaPage(info.pageName))
                {
                    string ctrlName = info.pageName + "Ctrl";
                    Util.CallMethod(ctrlName, "PreShow", info.param);
                }
                else
                {
                    info.page.PreShow(info.param);
                }
                // Order per page: PreShow, then SetPageVisible(true), then OnShow. Lua pages get
                // the same hooks through their "<name>Ctrl" controller.
                info.page.SetPageVisible(true, 0, 0);

                if (IsLuaPage(info.pageName))
                {
                    string ctrlName = info.pageName + "Ctrl";
                    Util.CallMethod(ctrlName, "OnShow", info.param);
                }
                else
                {
                    info.page.OnShow(info.param);
                }
                // Clears the references on the copied record; the registry itself was already
                // cleared above.
                info.page = null;
                info.param = null;

                // A page that is shown is no longer parked.
                if (outStackPages.ContainsKey(info.pageName))
                {
                    outStackPages.Remove(info.pageName);
                }
            }
        }
    }

    /// <summary>
    /// Maps known page names to their typed fields. RealUnloadPage passes null to clear a field,
    /// and a null cast to a class type stays null. Unknown names are ignored, and a page of the
    /// wrong type throws InvalidCastException.
    /// </summary>
    public static void SetPage(string uiName, BaseUI loadedUI)
    {
        if (LuaInject.HasPatch("UISystem", "SetPage"))
        {
            LuaInject.CallPatch("UISystem", "SetPage", new object[] { uiName, loadedUI });
            return;
        }
        switch (uiName)
        {
            case "InitialUI":
            Instance.initialUI = (InitialUI)loadedUI;
            break;
            case "NoticeUI":
            Instance.noticeUI = (NoticeUI)loadedUI;
            break;
            case "MainUI":
            Instance.mainUI = (MainUI)loadedUI;
            break;
            case "CityUI":
            Instance.cityUI = (CityUI)loadedUI;
            break;
            case "BattleUI":
            if (loadedUI == null)
                Instance.battleUI = null;
            else
                Instance.battleUI = (BattleUI)loadedUI;
            break;
            case "globalMapUI":
            Instance.globalMapUI = (GlobalMapUI)loadedUI;
            break;
            case "ArmyGroupUI":
            Instance.armyGroupUI = (ArmyGroupUI)loadedUI;
            break;
            case "PreBattleUI":
            Instance.preBattleUI = (PreBattleUI)loadedUI;
            break;
            case "StateMapUI":
            Instance.stateMapUI = (StateMapUI)loadedUI;
            break;
            case "AttackCityUI" :
            Instance.attackCityUI = (AttackCityUI)loadedUI;
            break;
            case "ArmyInfoUI" :
            Instance.armyInfoUI = (ArmyInfoUI)loadedUI;
            break;
        }

    }

    /// <summary>
    /// Reads the isLuaPage flag from the page's SceneParams entry. This flag decides whether hooks
    /// go to C# methods or to the Lua "&lt;name&gt;Ctrl" controller.
    /// </summary>
    public static bool IsLuaPage(string uiPageName)
    {
        if (LuaInject.HasPatch("UISystem", "IsLuaPage"))
        {
            return (bool)(LuaInject.CallPatch("UISystem", "IsLuaPage", new object[] { uiPageName }));
        }
			return GOSceneManager.Instance.SceneParams[uiPageName].isLuaPage;
    }

    /// <summary>
    /// Runs the close hook on a page already removed from the stack, then unloads it if NeedUnload
    /// is set, or else parks it in outStackPages so it can be reopened without reloading.
    /// </summary>
    public static void UnloadPopedPage(BaseUI popedPage)
    {
        if (LuaInject.HasPatch("UISystem", "UnloadPopedPage"))
        {
            LuaInject.CallPatch("UISystem", "UnloadPopedPage", new object[] { popedPage });
            return;
        }
        if (IsLuaPage(popedPage.pageGameObject.name))
        {
            string ctrlName = popedPage.pageGameObject.name + "Ctrl";
            Util.CallMethod(ctrlName, "OnClose");
        }
        else
        {
            popedPage.OnClose();
        }
        if (popedPage.NeedUnload)
        {
            // For a Unity component, `name` is its GameObject's name, so this key matches the one
            // used for parking below.
            string uiName = popedPage.name;
            RealUnloadPage(popedPage);
            outStackPages.Remove(uiName);
        }
        else
        {
            if (!outStackPages.ContainsKey(popedPage.gameObject.name))
            {
                outStackPages.Add(popedPage.gameObject.name, popedPage);
            }
        }
    }

    /// <summary>
    /// Does nothing unless NeedUnload is set. It unloads resources (C# or Lua), unloads the UI
    /// scene, clears the typed field and removes the page from loadedPages. The stack and
    /// outStackPages are left to the caller.
    /// </summary>
    public static void RealUnloadPage(BaseUI page)
    {
        if (LuaInject.HasPatch("UISystem", "RealUnloadPage"))
        {
            LuaInject.CallPatch("UISystem", "RealUnloadPage", new object[] { page });
            return;
        }
        if (page.NeedUnload)
        {
            if (IsLuaPage(page.name))
            {
                string ctrlName = page.name + "Ctrl";
                Util.CallMethod(ctrlName, "UnLoadRes");
            }
            else
            {
                page.UnLoadRes();
            }
            string sceneUIName = page.name;
            GOSceneManager.Instance.UnLoadSceneUI(sceneUIName);
            SetPage(sceneUIName, null);
            loadedPages.Remove(sceneUIName);
        }
    }

    /// <summary>
    /// Removes the page first if it is already in the stack, so it moves to the top instead of
    /// appearing twice. It then activates the page and fires its events.
    /// </summary>
    public static void PushPage(BaseUI newPage)
    {
        if (LuaInject.HasPatch("UISystem", "PushPage"))
        {
            LuaInject.CallPatch("UISystem", "PushPage", new object[] { newPage });
            return;
        }
        if (PAGE_STACK.Contains(newPage))
        {
            PAGE_STACK.Remove(newPage);
        }

        PAGE_STACK.Add(newPage);
        newPage.pageGameObject.SetActive(true);
        newPage.FireEvent(newPage.Event_BeActive);
        newPage.FireEvent(newPage.Event_EnterQueue);
        if (Event_PushPage != null)
        {
            Event_PushPage(newPage);
        }
    }

    /// <summary>
    /// Order matters: the PreClose hook runs while the page is still on the stack; then it is
    /// removed and deactivated, events fire, UnloadPopedPage runs the close hook and unloads or
    /// parks it, and finally Event_PopPage fires. An empty stack logs a warning and returns null.
    /// </summary>
    public static BaseUI PopTopPage()
    {
        if (LuaInject.HasPatch("UISystem", "PopTopPage"))
        {
            return (BaseUI)(LuaInject.CallPatch("UISystem", "PopTopPage", new object[] { }));
        }
        if (PAGE_STACK.Count > 0)
        {
            BaseUI popedPage = PAGE_STACK[PAGE_STACK.Count - 1];

            if (IsLuaPage(popedPage.pageGameObject.name))
            {
                string ctrlName = popedPage.pageGameObject.name + "Ctrl";
                Util.CallMethod(ctrlName, "PreOnClose");
            }
            else
            {
                popedPage.PreClose();
            }
            PAGE_STACK.RemoveAt(PAGE_STACK.Count - 1);
            popedPage.pageGameObject.SetActive(false);
            // The same event fired by PushPage is fired again here, after the page has been
            // deactivated.
            popedPage.FireEvent(popedPage.Event_BeActive);
            popedPage.FireEvent(popedPage.Event_QuitQueue);
            UnloadPopedPage(popedPage);
            if (Event_PopPage != null)
            {
                Event_PopPage(popedPage);
            }
            return popedPage;
        }
        Debug.LogWarning("Nothing to Pop in UI page stack!");
        return null;
    }

    /// <summary>
    /// Removes the page from anywhere in the stack, not only the top. A page that is not in the
    /// stack is only deactivated, with no hooks and no unload. Event_PopPage fires in both cases,
    /// but nothing happens when the stack is empty.
    /// </summary>
    public static BaseUI PopPage(BaseUI popPage)
    {
        if (LuaInject.HasPatch("UISystem", "PopPage"))
        {
            return (BaseUI)(LuaInject.CallPatch("UISystem", "PopPage", new object[] { popPage }));
        }
        if (PAGE_STACK.Count > 0)
        {
            // if the Pop Page is in the middle of the page stack
            if (PAGE_STACK.Contains(popPage))
            {
                if (IsLuaPage(popPage.pageGameObject.name))
                {
                    string ctrlName = popPage.pageGameObject.name + "Ctrl";
                    Util.CallMethod(ctrlName, "PreOnClose");
                }
                else
                {
                    popPage.PreClose();
                }
                PAGE_STACK.Remove(popPage);
                popPage.pageGameObject.SetActive(false);
                popPage.FireEvent(popPage.Event_BeActive);
                popPage.FireEvent(popPage.Event_QuitQueue);
                UnloadPopedPage(popPage);
            }
            else // simply close the page and set it unacitve
            {
                popPage.pageGameObject.SetActive(false);
            }

            if (Event_PopPage != null)
            {
                Event_PopPage(popPage);
            }
            return popPage;
        }
        return null;
    }


    /// <summary>
    /// Resolves the name through SceneParams. An unknown name becomes a null stop page, which
    /// empties the whole stack.
    /// </summary>
    public static bool PopPageStopAt(string pageName)
    {
        if (LuaInject.HasPatch("UISystem", "PopPageStopAt"))
        {
            return (bool)(LuaInject.CallPatch("UISystem", "PopPageStopAt", new object[] { pageName }));
        }
        if (GOSceneManager.Instance.SceneParams.ContainsKey(pageName))
        {
            return PopPageStopAt(GOSceneManager.Instance.SceneParams[pageName].Page);
        }
        else
        {
            BaseUI basePage = null;
            return PopPageStopAt(basePage);
        }
    }
    /// <summary>
    /// pop all page on the page stack until meet the page setted
    /// </summary>
    /// <param name="stopPage">Stop page.</param>
    public static bool PopPageStopAt(BaseUI stopPage)
    {
        if (LuaInject.HasPatch("UISystem", "PopPageStopAt"))
        {
            return (bool)(LuaInject.CallPatch("UISystem", "PopPageStopAt", new object[] { stopPage }));
        }
        bool canPop = true;
        int count = 0;

        int i = PageCount - count - 1;
        BaseUI pop_BaseUI = GetPageAt(i);
        while (PAGE_STACK.Count > 0 && pop_BaseUI != stopPage)
        {
            if (pop_BaseUI == null)
                break;
            canPop = canPop && pop_BaseUI.FireCanEvent(pop_BaseUI.Event_CanQuitQueue);
            i = PageCount - count - 1;
            pop_BaseUI = GetPageAt(i);
            count++;
        }
        if (canPop)
        {
            while (PAGE_STACK.Count > 0 && CurrentPage != stopPage)
            {
                PopTopPage();
            }
        }
        return canPop;
    }

    /// <summary>
    /// The same veto walk as PopPageStopAt, without popping anything. It lets callers check in
    /// advance.
    /// </summary>
    public static bool CanPopPageStopAt(BaseUI stopPage)
    {
        if (LuaInject.HasPatch("UISystem", "CanPopPageStopAt"))
        {
            return (bool)(LuaInject.CallPatch("UISystem", "CanPopPageStopAt", new object[] { stopPage }));
        }
        bool canPop = true;
        int count = 0;

        int i = PageCount - count - 1;
        BaseUI pop_BaseUI = GetPageAt(i);
        while (PAGE_STACK.Count > 0 && pop_BaseUI != stopPage)
        {
            if (pop_BaseUI == null)
                break;
            canPop = canPop && pop_BaseUI.FireCanEvent(pop_BaseUI.Event_CanQuitQueue);
            i = PageCount - count - 1;
            pop_BaseUI = GetPageAt(i);
            count++;
        }
        return canPop;
    }

    /// <summary>
    /// pop page after page, stop at the indicated count, 0 means all pages
    /// </summary>
    /// <param name="leftCount">Left count.</param>
    public static bool PopPage(int leftCount)
    {
        if (LuaInject.HasPatch("UISystem", "PopPage"))
        {
            return (bool)(LuaInject.CallPatch("UISystem", "PopPage", new object[] { leftCount }));
        }
        bool canPop = true;
        int count = 0;

        int i = PageCount - count - 1;
        BaseUI pop_BaseUI = GetPageAt(i);
        while (PAGE_STACK.Count > 0 && (PageCount - count) > leftCount)
        {
            canPop = canPop && pop_BaseUI.FireCanEvent(pop_BaseUI.Event_CanQuitQueue);
            count++;
            i = PageCount - count - 1;
            pop_BaseUI = GetPageAt(i);
        }
        if (canPop)
        {
            while (PAGE_STACK.Count > leftCount && PAGE_STACK.Count > 0)
            {
                PopTopPage();
            }
        }
        return canPop;
    }

    /// <summary>
    /// Out-of-range indexes, including the -1 reached by the pop loops after the bottom page,
    /// return null instead of throwing.
    /// </summary>
    public static BaseUI GetPageAt(int index)
    {
        if (LuaInject.HasPatch("UISystem", "GetPageAt"))
        {
            return (BaseUI)(LuaInject.CallPatch("UISystem", "GetPageAt", new object[] { index }));
        }
        if (index >= 0 && index < PageCount)
        {
            return PAGE_STACK[index];
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Returns the index of the first match from the bottom, or -1 when the page is absent.
    /// </summary>
    public static int GetPageIndex(BaseUI baseUI)
    {
        if (LuaInject.HasPatch("UISystem", "GetPageIndex"))
        {
            return (int)(LuaInject.CallPatch("UISystem", "GetPageIndex", new object[] { baseUI }));
        }
        for (int i = 0; i < PAGE_STACK.Count; i++)
        {
            if (baseUI == PAGE_STACK[i])
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// Looks the page up through SceneParams by name, then checks stack membership.
    /// </summary>
    public static bool IsPageInStack(string uiName)
    {
        if (LuaInject.HasPatch("UISystem", "IsPageInStack"))
        {
            return (bool)(LuaInject.CallPatch("UISystem", "IsPageInStack", new object[] { uiName }));
        }
        BaseUI baseUI = GOSceneManager.Instance.SceneParams[uiName].Page;
        return IsPageInStack(baseUI);
    }

    public static bool IsPageInStack(BaseUI baseUI)
    {
        if (LuaInject.HasPatch("UISystem", "IsPageInStack"))
        {
            return (bool)(LuaInject.CallPatch("UISystem", "IsPageInStack", new object[] { baseUI }));
        }
        return GetPageIndex(baseUI) != -1;
    }

    #region external interfaces
    /// <summary>
    /// Empties the stack (unless a page vetoes), then requests MainUI with no base and CityUI on
    /// top of MainUI. It then uses the mainUI field, which SetPage fills when MainUI loads.
    /// </summary>
    public static void EnterCity(bool showTop = true)
    {
        if (LuaInject.HasPatch("UISystem", "EnterCity"))
        {
            LuaInject.CallPatch("UISystem", "EnterCity", new object[] { showTop });
            return;
        }
        ClearPageStack();
        OpenPage("MainUI", string.Empty);
        OpenPage("CityUI", "MainUI");
        Instance.mainUI.ShowContents(showTop);
    }

    public static void EnterState()
    {
        if (LuaInject.HasPatch("UISystem", "EnterState"))
        {
            LuaInject.CallPatch("UISystem", "EnterState", new object[] { });
            return;
        }
    }

    /// <summary>
    /// Pops everything above mainUI. If mainUI has not been assigned, the null stop page empties
    /// the stack.
    /// </summary>
    public static void EnterGlobalMap()
    {
        if (LuaInject.HasPatch("UISystem", "EnterGlobalMap"))
        {
            LuaInject.CallPatch("UISystem", "EnterGlobalMap", new object[] { });
            return;
        }
        PopPageStopAt(Instance.mainUI);
    }



    /// <summary>
    /// Subject to the same veto as PopPage: a single refusing page leaves the whole stack as it
    /// was.
    /// </summary>
    public static void ClearPageStack()
    {
        if (LuaInject.HasPatch("UISystem", "ClearPageStack"))
        {
            LuaInject.CallPatch("UISystem", "ClearPageStack", new object[] { });
            return;
        }
        PopPage(0);
    }

    // Loading Page
    public static void ShowLoadingPage(bool show, LoadingUI.PageEnum page = LoadingUI.PageEnum.Other)
    {
        if (LuaInject.HasPatch("UISystem", "ShowLoadingPage"))
        {
            LuaInject.CallPatch("UISystem", "ShowLoadingPage", new object[] { show, page });
            return;
        }
        Instance.loadingUI.Show(show, page);
    }

    /// <summary>
    /// Reports whether the loading screen's GameObject is active itself (activeSelf), regardless of
    /// its parents.
    /// </summary>
    public static bool LoadingPageIsShowing()
    {
        if (LuaInject.HasPatch("UISystem", "LoadingPageIsShowing"))
        {
            return (bool)(LuaInject.CallPatch("UISystem", "LoadingPageIsShowing", new object[] { }));
        }
            return Instance.loadingUI.loadingPage.activeSelf;
    }

    //Unkonwn Error, use sever error code and message
    public static void ShowUnknowDialog(int code, string errorMessage)
    {
        if (LuaInject.HasPatch("UISystem", "ShowUnknowDialog"))
        {
            LuaInject.CallPatch("UISystem", "ShowUnknowDialog", new object[] { code, errorMessage });
            return;
        }
        instance.commonDlg.TexterID = 1446;
        instance.commonDlg.SetContent(code.ToString(), errorMessage, ConfirmStyle.NoButton);
        instance.commonDlg.Show(true);
    }

    // Auto Dialog, only used to display message
    public static AutoDialog ShowFrontendDialog(string content, string title, ConfirmStyle confirmStyle, Action<bool> confirmCallback = null, Action closeCallback = null, string yesText = "", string noText = "")
    {
        if (LuaInject.HasPatch("UISystem", "ShowFrontendDialog"))
        {
            return (AutoDialog)(LuaInject.CallPatch("UISystem", "ShowFrontendDialog", new object[] { content, title, confirmStyle, confirmCallback, closeCallback, yesText, noText }));
        }
            instance.commonDlg.TexterID = 0;
            return ShowAutoDialog(instance.commonDlg, content, title, confirmStyle, XiaoChanStyle.auto, confirmCallback, closeCallback, yesText, noText, false);
    }

    //网络连接爆出的弹窗
    public static AutoDialog NetworkShowDialog(string content, string title = "", ConfirmStyle confirmStyle = ConfirmStyle.Yes, XiaoChanStyle style = XiaoChanStyle.normal, Action<bool> confirmCallback = null, Action closeCallback = null, string yesText = "", string noText = "", bool anyTouchClose = true)
    {
        if (LuaInject.HasPatch("UISystem", "NetworkShowDialog"))
        {
            return (AutoDialog)(LuaInject.CallPatch("UISystem", "NetworkShowDialog", new object[] { content, title, confirmStyle, style, confirmCallback, closeCallback, yesText, noText, anyTouchClose }));
        }
        instance.commonDlg.TexterID = 1446;
        return ShowAutoDialog(instance.commonDlg, content, title, confirmStyle, style, confirmCallback, closeCallback, yesText, noText, anyTouchClose);
    }

    // default auto dialog
    public static AutoDialog ShowDialog(string content, string title = "", ConfirmStyle confirmStyle = ConfirmStyle.Yes, XiaoChanStyle style = XiaoChanStyle.normal, Action<bool> confirmCallback = null, Action closeCallback = null, string yesText = "", string noText = "", bool anyTouchClose = true)
    {
        if (LuaInject.HasPatch("UISystem", "ShowDialog"))
        {
            return (AutoDialog)(LuaInject.CallPatch("UISystem", "ShowDialog", new object[] { content, title, confirmStyle, style, confirmCallback, closeCallback, yesText, noText, anyTouchClose }));
        }
        instance.commonDlg.TexterID = 3809;
        return ShowAutoDialog(instance.commonDlg, content, title, confirmStyle, style, confirmCallback, closeCallback, yesText, noText, anyTouchClose);
    }

    //帮助弹窗
    public static void ShowHelpDialog(string text)
    {
        if (LuaInject.HasPatch("UISystem", "ShowHelpDialog"))
        {
            LuaInject.CallPatch("UISystem", "ShowHelpDialog", new object[] { text });
            return;
        }
        string msg = TextManager.GetText("help_tip_" + text);
        Util.CallMethod("HelpDialogUICtrl", "Open", instance.questionUIDialog.pageGameObject, text, msg);
        instance.questionUIDialog.Show(true);
    }
    
    /// <summary>
    /// Same as ShowHelpDialog, but `key` is used as the text key exactly as given.
    /// </summary>
    public static void ShowHelpDialogAll(string text,string key)
    {
        if (LuaInject.HasPatch("UISystem", "ShowHelpDialogAll"))
        {
            LuaInject.CallPatch("UISystem", "ShowHelpDialogAll", new object[] { text, key });
            return;
        }
        string msg = TextManager.GetText(key);
        Util.CallMethod("HelpDialogUICtrl", "Open", instance.questionUIDialog.pageGameObject, text, msg);
        instance.questionUIDialog.Show(true);
    }


    /// <summary>
    /// Always shows no buttons, an empty title, no callbacks and a normal speaker style. Only the
    /// content and TexterID vary.
    /// </summary>
    public static AutoDialog ShowDialog(string content, int id = 3809)
    {
        if (LuaInject.HasPatch("UISystem", "ShowDialog"))
        {
            return (AutoDialog)(LuaInject.CallPatch("UISystem", "ShowDialog", new object[] { content, id }));
        }
        instance.commonDlg.TexterID = id;
        return ShowAutoDialog(instance.commonDlg, content, string.Empty, ConfirmStyle.NoButton, XiaoChanStyle.normal, null, null, string.Empty, string.Empty);
    }

    public static AutoDialog ShowDialog(string content)
    {
        if (LuaInject.HasPatch("UISystem", "ShowDialog"))
        {
            return (AutoDialog)(LuaInject.CallPatch("UISystem", "ShowDialog", new object[] { content }));
        }
        instance.commonDlg.TexterID = 3809;
        return ShowAutoDialog(instance.commonDlg, content, string.Empty, ConfirmStyle.NoButton, XiaoChanStyle.normal, null, null, string.Empty, string.Empty);
    }

    public static void CloseDialog()
    {
        if (LuaInject.HasPatch("UISystem", "CloseDialog"))
        {
            LuaInject.CallPatch("UISystem", "CloseDialog", new object[] { });
            return;
        }
        instance.commonDlg.CloseButtonOnClick();
    }

    // SHOP DIALOG     
    public static void InitShopDialog()
    {
        if (LuaInject.HasPatch("UISystem", "InitShopDialog"))
        {
            LuaInject.CallPatch("UISystem", "InitShopDialog", new object[] { });
            return;
        }
        Util.CallMethod("ShopDialogLua", "InitDialog", instance.shopDialog);
    }

    /// <summary>
    /// Lua fills the content from title, content, item type (as an int), id and count. C# then
    /// wires callbacks and button texts. An empty yesText or noText keeps the label the dialog
    /// already had.
    /// </summary>
    public static FixedDialog ShowShopDialog(string content, string title, ItemType type, int id, int num, Action<bool> confirmCallback = null, Action closeCallback = null,
                                         string yesText = "", string noText = "", bool anyTouchClose = true)
    {
        if (LuaInject.HasPatch("UISystem", "ShowShopDialog"))
        {
            return (FixedDialog)(LuaInject.CallPatch("UISystem", "ShowShopDialog", new object[] { content, title, type, id, num, confirmCallback, closeCallback, yesText, noText, anyTouchClose }));
        }
            object[] args = { content, title, (int)type, id, num };
            Util.CallMethod("ShopDialogLua", "ShowDialog", args);
            instance.shopDialog.SetConfirmCallback(confirmCallback);
            instance.shopDialog.SetCloseCallback(closeCallback);

            if (!string.IsNullOrEmpty(yesText))
            {
                instance.shopDialog.SetYesButtonText(yesText);
            }
            if (!string.IsNullOrEmpty(noText))
            {
                instance.shopDialog.SetNoButtonText(noText);
            }

            instance.shopDialog.anyTouchClose = anyTouchClose;
            instance.shopDialog.Show(true);

            return instance.shopDialog;
    }

    public static void CloseShopDialog()
    {
        if (LuaInject.HasPatch("UISystem", "CloseShopDialog"))
        {
            LuaInject.CallPatch("UISystem", "CloseShopDialog", new object[] { });
            return;
        }
        Util.CallMethod("ShopDialogLua", "CloseDialog");
    }

    /// <summary>
    /// Uses the dedicated timeout dialog, so a timeout message does not replace what commonDlg is
    /// showing.
    /// </summary>
    public static AutoDialog ShowNetworkTimeOutDlg(string content, string title = "", ConfirmStyle confirmStyle = ConfirmStyle.Yes, XiaoChanStyle style = XiaoChanStyle.normal, Action<bool> confirmCallback = null, Action closeCallback = null, string yesText = "", string noText = "", bool anyTouchClose = true)
    {
        if (LuaInject.HasPatch("UISystem", "ShowNetworkTimeOutDlg"))
        {
            return (AutoDialog)(LuaInject.CallPatch("UISystem", "ShowNetworkTimeOutDlg", new object[] { content, title, confirmStyle, style, confirmCallback, closeCallback, yesText, noText, anyTouchClose }));
        }
        instance.networkTimeOutDialog.TexterID = 3810; // network tip
        return ShowAutoDialog(instance.networkTimeOutDialog, content, title, confirmStyle, style, confirmCallback, closeCallback, yesText, noText, anyTouchClose);
    }

    /// <summary>
    /// Forwards the seconds and the flag to the DownTimelog component; CancelInvokeFun below stops
    /// it through the same object.
    /// </summary>
    public static void ShowTimeDownlog(int time, bool ison)
    {
        if (LuaInject.HasPatch("UISystem", "ShowTimeDownlog"))
        {
            LuaInject.CallPatch("UISystem", "ShowTimeDownlog", new object[] { time, ison });
            return;
        }
        instance.timeDownlog.ShowDownTimeLog(time, ison);
    }

    public static void CancelInvokeFun()
    {
        if (LuaInject.HasPatch("UISystem", "CancelInvokeFun"))
        {
            LuaInject.CallPatch("UISystem", "CancelInvokeFun", new object[] { });
            return;
        }
        instance.timeDownlog.CancelInvokeFun();
    }

    public static void CloseNetworkTimeOutDialog()
    {
        if (LuaInject.HasPatch("UISystem", "CloseNetworkTimeOutDialog"))
        {
            LuaInject.CallPatch("UISystem", "CloseNetworkTimeOutDialog", new object[] { });
            return;
        }
        instance.networkTimeOutDialog.CloseButtonOnClick();
    }

    public static AutoDialog ShowVersionUpdateDlg(string content, string title = "", ConfirmStyle confirmStyle = ConfirmStyle.Yes, XiaoChanStyle style = XiaoChanStyle.normal, Action<bool> confirmCallback = null, Action closeCallback = null, string yesText = "", string noText = "", bool anyTouchClose = true)
    {
        if (LuaInject.HasPatch("UISystem", "ShowVersionUpdateDlg"))
        {
            return (AutoDialog)(LuaInject.CallPatch("UISystem", "ShowVersionUpdateDlg", new object[] { content, title, confirmStyle, style, confirmCallback, closeCallback, yesText, noText, anyTouchClose }));
        }
        instance.versionUpdateDialog.TexterID = 1446;
        return ShowAutoDialog(instance.versionUpdateDialog, content, title, confirmStyle, style, confirmCallback, closeCallback, yesText, noText, anyTouchClose);
    }

    public static void CloseVersionUpdateDialog()
    {
        if (LuaInject.HasPatch("UISystem", "CloseVersionUpdateDialog"))
        {
            LuaInject.CallPatch("UISystem", "CloseVersionUpdateDialog", new object[] { });
            return;
        }
        instance.versionUpdateDialog.CloseButtonOnClick();
    }


    /// <summary>
    /// Hides any HintBox first, then replaces content, both callbacks and speaker style on the
    /// given dialog before showing it. An empty yesText or noText keeps the label from before,
    /// including one set by an earlier call.
    /// </summary>
    public static AutoDialog ShowAutoDialog(AutoDialog autoDialog, string content, string title = "", ConfirmStyle confirmStyle = ConfirmStyle.Yes, XiaoChanStyle style = XiaoChanStyle.normal,
                                      Action<bool> confirmCallback = null, Action closeCallback = null, string yesText = "", string noText = "", bool anyTouchClose = true)
    {
        if (LuaInject.HasPatch("UISystem", "ShowAutoDialog"))
        {
            return (AutoDialog)(LuaInject.CallPatch("UISystem", "ShowAutoDialog", new object[] { autoDialog, content, title, confirmStyle, style, confirmCallback, closeCallback, yesText, noText, anyTouchClose }));
        }
        HintBox.Hide();
        autoDialog.SetContent(title, content, confirmStyle);
        autoDialog.SetConfirmCallback(confirmCallback);
        autoDialog.SetCloseCallback(closeCallback);
        autoDialog.SetSpeakerStyle(style);

        if (!string.IsNullOrEmpty(yesText))
        {
            autoDialog.SetYesButtonText(yesText);
        }
        if (!string.IsNullOrEmpty(noText))
        {
            autoDialog.SetNoButtonText(noText);
        }

        autoDialog.anyTouchClose = anyTouchClose;
        autoDialog.Show(true);

        return autoDialog;
    }

    /// <summary>
    /// Plays the button sound, then fills and shows the reused help-tip dialog.
    /// </summary>
    public static HelpTipDialog ShowHelpTipDialog(string content, string title)
    {
        if (LuaInject.HasPatch("UISystem", "ShowHelpTipDialog"))
        {
            return (HelpTipDialog)(LuaInject.CallPatch("UISystem", "ShowHelpTipDialog", new object[] { content, title }));
        }
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        instance.helpTipDialog.SetContent(title, content);
        instance.helpTipDialog.Show(true);

        return instance.helpTipDialog;
    }

    /// <summary>
    /// Like ShowHelpTipDialog, but the content is tied to the given Transform.
    /// </summary>
    public static HelpTipOnceDialog ShowHelpTipOnceDialog(string content, string title, Transform toTransform)
    {
        if (LuaInject.HasPatch("UISystem", "ShowHelpTipOnceDialog"))
        {
            return (HelpTipOnceDialog)(LuaInject.CallPatch("UISystem", "ShowHelpTipOnceDialog", new object[] { content, title, toTransform }));
        }
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        instance.helpTipOnceDialog.SetContent(title, content, toTransform);
        instance.helpTipOnceDialog.Show(true);

        return instance.helpTipOnceDialog;
    }

    // Display Change when gain or lose resource

    public static void DisplayResourceChanged(ItemType type, int id, int changeNumber)
    {
        if (LuaInject.HasPatch("UISystem", "DisplayResourceChanged"))
        {
            LuaInject.CallPatch("UISystem", "DisplayResourceChanged", new object[] { type, id, changeNumber });
            return;
        }
        Instance.resChangeCtrl.DisplayResourceChanged(type, id, changeNumber);
    }

    public static void DisplayResourceChanged(string str, int changeNumber)
    {
        if (LuaInject.HasPatch("UISystem", "DisplayResourceChanged"))
        {
            LuaInject.CallPatch("UISystem", "DisplayResourceChanged", new object[] { str, changeNumber });
            return;
        }
        Instance.resChangeCtrl.DisplayResourceChanged(str, changeNumber);
    }

    /// <summary>
    /// Also hides the home button on mainUI, so mainUI must already be assigned.
    /// </summary>
    public static void ShowUnlockModule(int module)
    {
        if (LuaInject.HasPatch("UISystem", "ShowUnlockModule"))
        {
            LuaInject.CallPatch("UISystem", "ShowUnlockModule", new object[] { module });
            return;
        }
        Instance.mainUI.ShowUnlockModule(module);
        Instance.mainUI.HideHomeButton();
    }
    //显示奖励UI
    public static void ShowRewardDialog(string titleText, string buttonText, RewardDataObject rewardDatasObject, bool showStarVFX = false, string animText = "", Action pConfirmcallback = null, Action pCloseCallback = null)
    {
        if (LuaInject.HasPatch("UISystem", "ShowRewardDialog"))
        {
            LuaInject.CallPatch("UISystem", "ShowRewardDialog", new object[] { titleText, buttonText, rewardDatasObject, showStarVFX, animText, pConfirmcallback, pCloseCallback });
            return;
        }
        instance.rewardDlg.SetContent(titleText, buttonText, rewardDatasObject, pConfirmcallback, pCloseCallback);
        instance.rewardDlg.pageGameObject.SetActive(true);
        if (showStarVFX)
        {
            instance.rewardDlg.PlayStartVFX();
        }
        if (animText != string.Empty)
        {
            instance.rewardDlg.PlayTextAnimation(animText);
        }
    }

    /// <summary>
    /// Activates the dialog's GameObject directly; no content or callbacks are set here.
    /// </summary>
    public static void ShowProvicyDialog()
    {
        if (LuaInject.HasPatch("UISystem", "ShowProvicyDialog"))
        {
            LuaInject.CallPatch("UISystem", "ShowProvicyDialog", new object[] { });
            return;
        }
        instance.provicyDialog.pageGameObject.SetActive(true);
    }

    // DescDialog, use to display the resource
    public static void ShowWasteSheet(ResObject resource, int id)
    {
        if (LuaInject.HasPatch("UISystem", "ShowWasteSheet"))
        {
            LuaInject.CallPatch("UISystem", "ShowWasteSheet", new object[] { resource, id });
            return;
        }
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        instance.resourceDialog.SetWasteSheet(resource);
        instance.resourceDialog.Show(true);

        if (resource.Type == ItemType.Resource)
        {
            instance.resourceDialog.SetConfirmCallback(delegate(bool a)
            {
                Util.CallMethod("BackPackUICtrl", "CompoundCallback", id);
            });
        }
        else
        {
            instance.resourceDialog.SetConfirmCallback(delegate(bool a)
            {
                Util.CallMethod("BackPackUICtrl", "PieceComPoundeCallBack", id);
            });
        }
    }

    /// <summary>
    /// Shows a button-less description. spritebool and isHeroPiece are passed straight to
    /// SetContent.
    /// </summary>
    public static DescDialog ShowResourceDescDialog(ResObject resource, bool spritebool = false, bool isHeroPiece = false)
    {
        if (LuaInject.HasPatch("UISystem", "ShowResourceDescDialog"))
        {
            return (DescDialog)(LuaInject.CallPatch("UISystem", "ShowResourceDescDialog", new object[] { resource, spritebool, isHeroPiece }));
        }
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        instance.resourceDialog.SetContent(resource, ConfirmStyle.NoButton, IsResourceOrProp.Resource, spritebool, isHeroPiece);
        instance.resourceDialog.Show(true);
        return instance.resourceDialog;
    }

    /// <summary>
    /// Fills the dialog from the Resource's sprite, name and description texts, with no buttons.
    /// </summary>
    public static void ShowPruduceResourceDesDialog(Resource resource)
    {
        if (LuaInject.HasPatch("UISystem", "ShowPruduceResourceDesDialog"))
        {
            LuaInject.CallPatch("UISystem", "ShowPruduceResourceDesDialog", new object[] { resource });
            return;
        }
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        instance.resourceDialog.SetPruduceResourceDic(resource, resource.SpriteNameText, resource.NameText, resource.DescriptionText, ConfirmStyle.NoButton);
        instance.resourceDialog.Show(true);
    }
    /// <summary>
    /// Show the diamond cost dialog.
    /// </summary>
    /// <returns>The diamond cost dialog.</returns>
    /// <param name="content">Content.</param>
    /// <param name="title">Title.</param>
    /// <param name="cost">Cost.</param>
    /// <param name="confirmStyle">Confirm style.</param>
    /// <param name="confirmCallback">Confirm callback.</param>
    /// <param name="closeCallback">Close callback.</param>
    /// <param name="yesText">Yes text.</param>
    /// <param name="noText">No text.</param>
    public static FixedDialog ShowDiamondCostDialog(string content, string title = "", int cost = 0, ConfirmStyle confirmStyle = ConfirmStyle.Yes,
        Action<bool> confirmCallback = null, Action closeCallback = null, string yesText = "", string noText = "")
    {
        if (LuaInject.HasPatch("UISystem", "ShowDiamondCostDialog"))
        {
            return (FixedDialog)(LuaInject.CallPatch("UISystem", "ShowDiamondCostDialog", new object[] { content, title, cost, confirmStyle, confirmCallback, closeCallback, yesText, noText }));
        }
        object[] args = { instance.diamondCostDialog, content, title, cost };
        Util.CallMethod("DiamondCostDialogLua", "InitDialog", args);
        instance.diamondCostDialog.SetConfirmCallback(confirmCallback);
        instance.diamondCostDialog.SetCloseCallback(closeCallback);

        if (string.IsNullOrEmpty(yesText))
        {
            yesText = TextManager.GetText("buy");
        }
        instance.diamondCostDialog.SetYesButtonText(yesText);
        if (string.IsNullOrEmpty(noText))
        {
            noText = TextManager.GetText("cancel");
        }
        instance.diamondCostDialog.SetNoButtonText(noText);
        instance.diamondCostDialog.Show(true);
        return instance.diamondCostDialog;
    }

    /// <summary>
    /// The message is the "confirm_buy_ap" text, a newline, and the formatted remaining count
    /// (maximum minus purchases so far; for example, with a maximum of 5 and 2 bought, 3). The
    /// title is null, and the cost comes from Player.BuyAPYuanBaoCost.
    /// </summary>
    public static void ShowBuyApDialog(Action successCallback = null)
    {
        if (LuaInject.HasPatch("UISystem", "ShowBuyApDialog"))
        {
            LuaInject.CallPatch("UISystem", "ShowBuyApDialog", new object[] { successCallback });
            return;
        }
        mBuyApSuccessAction = successCallback;

        ShowDiamondCostDialog(TextManager.GetText("confirm_buy_ap") + "\n" + string.Format(LocalizationTool.GetText("remaining_ap_times_"), Constant.AP_MAX_BUY_CCOUNT - Player.APBuyTimes), null, Player.BuyAPYuanBaoCost()
            , ConfirmStyle.YesNo, ConfirmBuyAPResult);
    }

    /// <summary>
    /// Cancelling does nothing. On confirm, it checks again before buying: a cost greater than the
    /// balance shows "diamond_not_enough" (a cost equal to the balance is allowed), and purchases
    /// at or above the maximum show "no_ap_buy_count". Only when both checks pass does Player.BuyAP
    /// run with the stored success callback.
    /// </summary>
    public static void ConfirmBuyAPResult(bool confirm)
    {
        if (LuaInject.HasPatch("UISystem", "ConfirmBuyAPResult"))
        {
            LuaInject.CallPatch("UISystem", "ConfirmBuyAPResult", new object[] { confirm });
            return;
        }
        if (confirm)
        {
            if (Player.BuyAPYuanBaoCost() > Player.YuanBao)
            {
                ShowDialog(TextManager.GetText("diamond_not_enough"), null, ConfirmStyle.NoButton);
                return;
            }
            else if (Player.APBuyTimes >= Constant.AP_MAX_BUY_CCOUNT)
            {
                ShowDialog(TextManager.GetText("no_ap_buy_count"), null, ConfirmStyle.NoButton);
                return;
            }
            else
            {
                Player.BuyAP(mBuyApSuccessAction);
            }
        }
    }

    /// <summary>
    /// Shows the gold cost dialog.
    /// </summary>
    /// <returns>The gold cost dialog.</returns>
    /// <param name="content">Content.</param>
    /// <param name="title">Title.</param>
    /// <param name="cost">Cost.</param>
    /// <param name="confirmStyle">Confirm style.</param>
    /// <param name="confirmCallback">Confirm callback.</param>
    /// <param name="closeCallback">Close callback.</param>
    /// <param name="yesText">Yes text.</param>
    /// <param name="noText">No text.</param>
    public static AutoDialog ShowGoldCostDialog(string content, string title = "", int cost = 0, ConfirmStyle confirmStyle = ConfirmStyle.Yes,
        Action<bool> confirmCallback = null, Action closeCallback = null, string yesText = "", string noText = "")
    {
        if (LuaInject.HasPatch("UISystem", "ShowGoldCostDialog"))
        {
            return (AutoDialog)(LuaInject.CallPatch("UISystem", "ShowGoldCostDialog", new object[] { content, title, cost, confirmStyle, confirmCallback, closeCallback, yesText, noText }));
        }
        instance.goldCostDialog.SetContent(title, content, cost, confirmStyle);
        instance.goldCostDialog.SetConfirmCallback(confirmCallback);
        instance.goldCostDialog.SetCloseCallback(closeCallback);

        if (!string.IsNullOrEmpty(yesText))
        {
            instance.goldCostDialog.SetYesButtonText(yesText);
        }
        if (!string.IsNullOrEmpty(noText))
        {
            instance.goldCostDialog.SetNoButtonText(noText);
        }

        instance.goldCostDialog.Show(true);
        return instance.goldCostDialog;

    }

    /// <summary>
    /// Shows the save dialog.
    /// </summary>
    /// <param name="show">If set to <c>true</c> show.</param>
    /// <param name="confirmCallback">Confirm callback.</param>
    public static SaveDialog ShowSaveDialog(bool show, Action<bool> confirmCallback = null)
    {
        if (LuaInject.HasPatch("UISystem", "ShowSaveDialog"))
        {
            return (SaveDialog)(LuaInject.CallPatch("UISystem", "ShowSaveDialog", new object[] { show, confirmCallback }));
        }
        if (instance.saveDialog.IsVisible != show)
        {
            instance.saveDialog.Show(show);
        }
        if (confirmCallback != null)
        {
            instance.saveDialog.SetConfirmCallback(confirmCallback);
        }
        return instance.saveDialog;
    }

    /// <summary>
    /// Shows the save dialog ex.
    /// </summary>
    /// <param name="show">If set to <c>true</c> show.</param>
    /// <param name="confirmCallback">Confirm callback.</param>
    /// <param name="needSelectButton">If set to <c>true</c> need select button.</param>
    /// <param name="selectCallback">Select callback.</param>
    public static SaveDialog ShowSaveDialogEx(bool show, Action<bool> confirmCallback = null, bool needSelectButton = false, Action selectCallback = null)
    {
        if (LuaInject.HasPatch("UISystem", "ShowSaveDialogEx"))
        {
            return (SaveDialog)(LuaInject.CallPatch("UISystem", "ShowSaveDialogEx", new object[] { show, confirmCallback, needSelectButton, selectCallback }));
        }
        if (instance.saveDialog.IsVisible != show)
        {
            instance.saveDialog.ShowEx(show, needSelectButton);
        }
        if (confirmCallback != null)
        {
            instance.saveDialog.SetConfirmCallback(confirmCallback);
        }
        if (selectCallback != null)
        {
            instance.saveDialog.Event_SelectOnClick = selectCallback;
        }
        return instance.saveDialog;
    }
    //邀请奖励在mainUI上增加的奖励确定框为防止被隐藏多创建一个用来邀请奖励显示的框
    public static SaveDialog ShowInviteLog(bool show, Action<bool> confirmCallback = null)
    {
        if (LuaInject.HasPatch("UISystem", "ShowInviteLog"))
        {
            return (SaveDialog)(LuaInject.CallPatch("UISystem", "ShowInviteLog", new object[] { show, confirmCallback }));
        }
        if (instance.saveDialog.IsVisible != show)
        {
            instance.saveDialog.Show(show);
            instance.saveDialog.SetContent(LocalizationTool.GetText("invite_confirm"), null);
        }
        if (confirmCallback != null)
        {
            instance.saveDialog.SetConfirmCallback(confirmCallback);
        }
        return instance.saveDialog;
    }

    public static bool SaveDialogIsVisible
    {
        get
        {
            return instance.saveDialog.IsVisible;
        }
    }
    //显示工人详细信息
    public static WorkerDialog ShowWorkerDescDialog(Worker worker)
    {
        if (LuaInject.HasPatch("UISystem", "ShowWorkerDescDialog"))
        {
            return (WorkerDialog)(LuaInject.CallPatch("UISystem", "ShowWorkerDescDialog", new object[] { worker }));
        }
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        instance.workerDialog.SetWorkerContent(worker.SpriteNameText, worker.NameText, worker.DescriptionText);
        instance.workerDialog.Show(true);

        return instance.workerDialog;
    }

    /// <summary>
    /// The affordability check runs once, when the dialog opens. For example, "50" with a balance
    /// of 50 passes because of &lt;=, and confirming then asks ChestModel.GoChestOpen with the
    /// index and 1. int.Parse throws FormatException if yuanbaoCount is not a number.
    /// </summary>
    public static DescDialog OpenChestDialog(string yuanbaoCount, string chestIndex, string chestId)
    {
        if (LuaInject.HasPatch("UISystem", "OpenChestDialog"))
        {
            return (DescDialog)(LuaInject.CallPatch("UISystem", "OpenChestDialog", new object[] { yuanbaoCount, chestIndex, chestId }));
        }
        instance.resourceDialog.OpenChestContent(yuanbaoCount, chestId);
        instance.resourceDialog.Show(true);
        //元宝充足
        if (int.Parse(yuanbaoCount) <= Player.YuanBao)
        {
            instance.resourceDialog.SetConfirmCallback(delegate(bool a)
            {
                Util.CallMethod("ChestModel", "GoChestOpen", chestIndex.ToString(), 1);
            });
        }
        else
        {
            instance.resourceDialog.SetConfirmCallback(delegate(bool a)
            {
                ShowDialog(LocalizationTool.GetText("diamond_not_enough"));
            });
        }
        return instance.resourceDialog;
    }

    /// <summary>
    /// Confirming always sends the request to ChestModel.RequestOpenOrUnLockChestDate with the id,
    /// with no balance check here.
    /// </summary>
    public static DescDialog ShowChestDialog(string id)
    {
        if (LuaInject.HasPatch("UISystem", "ShowChestDialog"))
        {
            return (DescDialog)(LuaInject.CallPatch("UISystem", "ShowChestDialog", new object[] { id }));
        }
        instance.resourceDialog.SetChestContent(id);
        instance.resourceDialog.Show(true);
        instance.resourceDialog.SetConfirmCallback(delegate(bool a)
        {
            Util.CallMethod("ChestModel", "RequestOpenOrUnLockChestDate", id.ToString());
        });
        return instance.resourceDialog;
    }

    //显示道具或者资源的对话框
    public static DescDialog ShowPropDialog(ResObject resource, Action<bool> confirmCallback = null,
                                     Action closeCallback = null, bool anyTouchClose = true, bool needShowAdjustcontent = false)
    {
        if (LuaInject.HasPatch("UISystem", "ShowPropDialog"))
        {
            return (DescDialog)(LuaInject.CallPatch("UISystem", "ShowPropDialog", new object[] { resource, confirmCallback, closeCallback, anyTouchClose, needShowAdjustcontent }));
        }
            SoundSystem.Instance.PlayUISFX("sfx_button_press");
            if (needShowAdjustcontent)
            {
                instance.resourceDialog.ShowAdjustContent();
            }
            if (resource.Type == ItemType.Prop)
            {
                instance.resourceDialog.NowState = IsResourceOrProp.Prop;
                instance.resourceDialog.SetContent(resource, ConfirmStyle.Yes, IsResourceOrProp.Prop, true, false);
                if (resource.Id == 2001)
                {

                }
                else
                {
                    instance.resourceDialog.SetConfirmCallback((a) =>
                    {
                        // AdjustNumber is read when the button is pressed, not when the dialog
                        // opens, so changes made in the dialog are applied. Nothing happens when
                        // the result is false.
                        if (a) ((resource as Prop)).DoEffect(Instance.resourceDialog.AdjustNumber);
                    });
                }
            }
            else
            {
                instance.resourceDialog.SetConfirmCallback(confirmCallback);
                instance.resourceDialog.SetCloseCallback(closeCallback);
            }

            instance.resourceDialog.SetYesButtonText(LocalizationTool.GetText("use_prop"));
            instance.resourceDialog.SetNoButtonText(LocalizationTool.GetText("cancel"));

            instance.resourceDialog.anyTouchClose = anyTouchClose;
            instance.resourceDialog.Show(true);

            return instance.resourceDialog;
    }

    /// <summary>
    /// Closes through the No button handler, and only when the dialog is visible, so the dialog's
    /// own No-path logic runs.
    /// </summary>
    public static void CloseSaveDialog()
    {
        if (LuaInject.HasPatch("UISystem", "CloseSaveDialog"))
        {
            LuaInject.CallPatch("UISystem", "CloseSaveDialog", new object[] { });
            return;
        }
        if (instance.saveDialog.IsVisible)
        {
            instance.saveDialog.NoButtonOnClick();
        }
    }

    public static void CloseRewardDialog()
    {
        if (LuaInject.HasPatch("UISystem", "CloseRewardDialog"))
        {
            LuaInject.CallPatch("UISystem", "CloseRewardDialog", new object[] { });
            return;
        }
        if (instance.rewardDlg.IsVisible)
        {
            instance.rewardDlg.CloseButtonOnClick();
        }
    }

    /// <summary>
    /// If the dialog is already visible, the call changes nothing and returns the dialog as it is.
    /// disableButtonIndex 0 disables no button; any positive value is passed to DisableButton.
    /// </summary>
    public static SaveDialog5Btn ShowSaveDialog5Btn(string content, string button1Text, string button2Text, string button3Text, string button4Text, string button5Text, Action<int> buttonCallback, int disableButtonIndex = 0)
    {
        if (LuaInject.HasPatch("UISystem", "ShowSaveDialog5Btn"))
        {
            return (SaveDialog5Btn)(LuaInject.CallPatch("UISystem", "ShowSaveDialog5Btn", new object[] { content, button1Text, button2Text, button3Text, button4Text, button5Text, buttonCallback, disableButtonIndex }));
        }
        if (!instance.saveDialog5Btn.IsVisible)
        {
            instance.saveDialog5Btn.SetContent(content, null);
            instance.saveDialog5Btn.SetButtonCallback(buttonCallback);
            instance.saveDialog5Btn.SetButton1Text(button1Text);
            instance.saveDialog5Btn.SetButton2Text(button2Text);
            instance.saveDialog5Btn.SetButton3Text(button3Text);
            instance.saveDialog5Btn.SetButton4Text(button4Text);
            instance.saveDialog5Btn.SetButton5Text(button5Text);
            if (disableButtonIndex > 0)
            {
                instance.saveDialog5Btn.DisableButton(disableButtonIndex);
            }
            instance.saveDialog5Btn.Show(true);
        }
        return instance.saveDialog5Btn;
    }

    public static void CloseSaveDialog5Btn()
    {
        if (LuaInject.HasPatch("UISystem", "CloseSaveDialog5Btn"))
        {
            LuaInject.CallPatch("UISystem", "CloseSaveDialog5Btn", new object[] { });
            return;
        }
        if (instance.saveDialog5Btn.IsVisible)
        {
            instance.saveDialog5Btn.NoButtonOnClick();
        }
    }

    /// <summary>
    /// Lua TigerMachineDialogLua fills content and title. C# wires callbacks, labels and
    /// anyTouchClose as in ShowAutoDialog.
    /// </summary>
    public static FixedDialog ShowTigerMachineDialog(string content, string title = "", ConfirmStyle confirmStyle = ConfirmStyle.Yes, XiaoChanStyle style = XiaoChanStyle.normal,
                                      Action<bool> confirmCallback = null, Action closeCallback = null, string yesText = "", string noText = "", bool anyTouchClose = true)
    {
        if (LuaInject.HasPatch("UISystem", "ShowTigerMachineDialog"))
        {
            return (FixedDialog)(LuaInject.CallPatch("UISystem", "ShowTigerMachineDialog", new object[] { content, title, confirmStyle, style, confirmCallback, closeCallback, yesText, noText, anyTouchClose }));
        }
        HintBox.Hide();
        object[] args = { instance.tigerMachineDlg, content, title };
        Util.CallMethod("TigerMachineDialogLua", "InitDialog", args);
        instance.tigerMachineDlg.SetConfirmCallback(confirmCallback);
        instance.tigerMachineDlg.SetCloseCallback(closeCallback);

        if (!string.IsNullOrEmpty(yesText))
        {
            instance.tigerMachineDlg.SetYesButtonText(yesText);
        }
        if (!string.IsNullOrEmpty(noText))
        {
            instance.tigerMachineDlg.SetNoButtonText(noText);
        }

        instance.tigerMachineDlg.anyTouchClose = anyTouchClose;
        instance.tigerMachineDlg.Show(true);

        return instance.tigerMachineDlg;
    }
    
    public static void CloseTigerMachineDialog()
    {
        if (LuaInject.HasPatch("UISystem", "CloseTigerMachineDialog"))
        {
            LuaInject.CallPatch("UISystem", "CloseTigerMachineDialog", new object[] { });
            return;
        }
        instance.tigerMachineDlg.CloseButtonOnClick();
    }

    /// <summary>
    /// Hands the dialog to Lua HeroDetailDialogLua. Init's step with key 10 calls it before any
    /// ShowHeroDetailDialog.
    /// </summary>
    public static void InitHeroDeitailDialog()
    {
        if (LuaInject.HasPatch("UISystem", "InitHeroDeitailDialog"))
        {
            LuaInject.CallPatch("UISystem", "InitHeroDeitailDialog", new object[] { });
            return;
        }
        Util.CallMethod("HeroDetailDialogLua", "InitDialog", instance.heroDetailDialog);
    }

    /// <summary>
    /// Shows the dialog before Lua fills it from the hero's data ID. On close, Lua's OnClose runs
    /// first, then the caller's closeCallback if one was given.
    /// </summary>
    public static FixedDialog ShowHeroDetailDialog(Hero _hero, string title = "", Action closeCallback = null, bool anyTouchClose = true)
    {
        if (LuaInject.HasPatch("UISystem", "ShowHeroDetailDialog"))
        {
            return (FixedDialog)(LuaInject.CallPatch("UISystem", "ShowHeroDetailDialog", new object[] { _hero, title, closeCallback, anyTouchClose }));
        }
        HintBox.Hide();
        instance.heroDetailDialog.Show(true);
        object[] args = {_hero.HeroData.ID, title };
        Util.CallMethod("HeroDetailDialogLua", "ShowDialog", args);
        instance.heroDetailDialog.SetCloseCallback(delegate()
        {
            Util.CallMethod("HeroDetailDialogLua", "OnClose");
            if (closeCallback != null)
            {
                closeCallback();
            }
        }
        
    );

        instance.heroDetailDialog.anyTouchClose = anyTouchClose;

        return instance.heroDetailDialog;
    }

    public static void CloseHeroDetailDialog()
    {
        if (LuaInject.HasPatch("UISystem", "CloseHeroDetailDialog"))
        {
            LuaInject.CallPatch("UISystem", "CloseHeroDetailDialog", new object[] { });
            return;
        }
        instance.heroDetailDialog.CloseButtonOnClick();
    }





    /// <summary>
    /// The chat helpers below only forward to the Lua ChatDialog, which receives chatDialogRoot
    /// here; that root is loaded by LoadRes.
    /// </summary>
    public static void InitChatDialog()
    {
        if (LuaInject.HasPatch("UISystem", "InitChatDialog"))
        {
            LuaInject.CallPatch("UISystem", "InitChatDialog", new object[] { });
            return;
        }
        Util.CallMethod("ChatDialog", "InitPanel", instance.chatDialogRoot);
    }

    public static void ShowChatDialog()
    {
        if (LuaInject.HasPatch("UISystem", "ShowChatDialog"))
        {
            LuaInject.CallPatch("UISystem", "ShowChatDialog", new object[] { });
            return;
        }
        Util.CallMethod("ChatDialog", "Show");
    }

    public static void CloseChatDialog()
    {
        if (LuaInject.HasPatch("UISystem", "CloseChatDialog"))
        {
            LuaInject.CallPatch("UISystem", "CloseChatDialog", new object[] { });
            return;
        }
        Util.CallMethod("ChatDialog", "Hide");
    }

    /// <summary>
    /// Default position (-327, 137) is passed on with an extra 0 argument.
    /// </summary>
    public static void ShowChatButton(int x = -327, int y = 137)
    {
        if (LuaInject.HasPatch("UISystem", "ShowChatButton"))
        {
            LuaInject.CallPatch("UISystem", "ShowChatButton", new object[] { x, y });
            return;
        }
        Util.CallMethod("ChatDialog", "ShowChatButton", x, y, 0);
    }

    public static void HideChatButton()
    {
        if (LuaInject.HasPatch("UISystem", "HideChatButton"))
        {
            LuaInject.CallPatch("UISystem", "HideChatButton", new object[] { });
            return;
        }
        Util.CallMethod("ChatDialog", "HideChatButton");
    }

    public static void InitRedBagDialog()
    {
        if (LuaInject.HasPatch("UISystem", "InitRedBagDialog"))
        {
            LuaInject.CallPatch("UISystem", "InitRedBagDialog", new object[] { });
            return;
        }
        Util.CallMethod("RedBagDialog", "InitDialog", instance.redBagDialog);
    }

    public static void GetFirstActAnimState()
    {
        if (LuaInject.HasPatch("UISystem", "GetFirstActAnimState"))
        {
            LuaInject.CallPatch("UISystem", "GetFirstActAnimState", new object[] { });
            return;
        }
        Util.CallMethod("FirstActAnimStateMahicne", "GetCurrentAnimState");
    }

    public static void InitFirstActAnimStateMachine()
    {
        if (LuaInject.HasPatch("UISystem", "InitFirstActAnimStateMachine"))
        {
            LuaInject.CallPatch("UISystem", "InitFirstActAnimStateMachine", new object[] { });
            return;
        }
        Util.CallMethod("FirstActAnimStateMahicne", "Init", Instance.actAnimStateRoot);
    }

    #endregion





    #region MonoBehaviour and Life cycle method


    /// <summary>
    /// Sets instance before anything else so the static helpers work. The loading screen shows
    /// "prompt", a colon, and a random "loading_page_prompt_N" text, with N from
    /// RandomTool.IntRange(1, 20).
    /// </summary>
    public void Awake()
    {
        if (LuaInject.HasPatch("UISystem", "Awake"))
        {
            LuaInject.CallPatch("UISystem", "Awake", new object[] { this });
            return;
        }
        Debug.Log("UISystem Awake 1");
        instance = this;
        loadingUI.SetTextMessage(TextManager.GetText("prompt") + ": " + TextManager.GetText("loading_page_prompt_" + RandomTool.IntRange(1, 20)), TextManager.GetText("first_loading_text"), true);

        RequestSDKHasQuitBox();
    }

    /// <summary>
    /// Asks the Android side about an exit box only for external SDK logins. CheckExitBoxCallback
    /// is what stores a value in androidSDK_hasExitBox.
    /// </summary>
    public void RequestSDKHasQuitBox()
    {
        if (LuaInject.HasPatch("UISystem", "RequestSDKHasQuitBox"))
        {
            LuaInject.CallPatch("UISystem", "RequestSDKHasQuitBox", new object[] { this });
            return;
        }
        if (InitialUI.IsExternalSdkLogin)
        {
            AndroidInterfaces.CallCheckHasExitBox();
        }
    }


    /// <summary>
    /// Resets InitHelper, registers steps under the keys 0, 1, 3, 4 and 10, then starts them all.
    /// The step under key 3 takes a completion callback because it waits for an atlas coroutine;
    /// the others are plain delegates.
    /// </summary>
    public void Init()
    {
        if (LuaInject.HasPatch("UISystem", "Init"))
        {
            LuaInject.CallPatch("UISystem", "Init", new object[] { this });
            return;
        }
        InitHelper.Reset();
        // enable all the children and get the component we need later
        InitHelper.RegistInitialization(delegate ()
        {
            BaseUI[] uiObjects = Instance.GetComponentsInChildren<BaseUI>();
            foreach (BaseUI baseUI in uiObjects)
            {
                baseUI.gameObject.SetActive(true);
            }
        }, 0);

        // do the local lization here
        InitHelper.RegistInitialization(delegate ()
        {
            // Passing true includes inactive children, so labels on hidden UI are bound too.
            Transform[] childrens = Instance.uiRoot.GetComponentsInChildren<Transform>(true);
            foreach (Transform tmpTransform in childrens)
            {
                UILabelLocalization tmpLocallize = tmpTransform.gameObject.GetComponent(typeof(UILabelLocalization)) as UILabelLocalization;

                if (tmpLocallize)
                {
                    tmpLocallize.BindText();
                }  
            }
            Instance.mIsLocalizationInited = true;
            // Full-screen input blocking ends only after every label has its localized text.
            BlockFullScreen = false;
        }, 1);

        InitHelper.RegistInitialization(delegate (Action callback)
        {
            // load union headicon
            CoroutineTool.DoCoroutine(HeadIconForScaleItem.LoadDefaultAtlas(() =>
            {
                HeadIconForScaleItem.InitHeadiconIdList();
                callback();
            }), null);
        }, 3);

        InitHelper.RegistInitialization(delegate ()
        {
            // Needs Instance.mainUI to be assigned by this point.
            Instance.mainUI.Init();
            ItemHelper.Init();
        }, 4);

        InitHelper.RegistInitialization(delegate ()
        {
            resChangeCtrl.Init();
            rewardDlg.Init();
            ShowChatButton();
            InitHeroDeitailDialog();
            InitShopDialog();
        }, 10);

        InitHelper.StartAllInitialization(null);
    }

    public void LoadDefaultAtlasFinish()
    {
        if (LuaInject.HasPatch("UISystem", "LoadDefaultAtlasFinish"))
        {
            LuaInject.CallPatch("UISystem", "LoadDefaultAtlasFinish", new object[] { this });
            return;
        }
        HeadIconForScaleItem.InitHeadiconIdList();
    }

    /// <summary>
    /// Instantiates the "FirstActAnimStateDialog" prefab from the "firstanim" bundle under the
    /// camera child "Layer96" ("Layer" + 96), left inactive, then calls the callback. An existing
    /// root skips loading. If the load operation cannot be created, it logs and ends without
    /// calling the callback.
    /// </summary>
    public IEnumerator LoadActAnimPage(Action callback)
    {
        if (LuaInject.HasPatch("UISystem", "LoadActAnimPage"))
        {
            LuaInject.CallPatch("UISystem", "LoadActAnimPage", new object[] { this });
            yield return null;
            yield break;
        }
        if (actAnimStateRoot == null)
        {

            Transform targetLayerTransform = UnityEngine.Camera.main.transform.Find("Layer" + 96);
            AssetBundles.AssetBundleLoadAssetOperation resPrefab = AssetBundles.AssetBundleManager.LoadAssetAsync("firstanim", "FirstActAnimStateDialog", typeof(GameObject));
            if (resPrefab == null)
			{
				Debug.Log(".............load bundle failed");
				yield break;
			}
            yield return resPrefab;

            GameObject go = resPrefab.GetAsset<GameObject>();
            actAnimStateRoot = NGUITools.AddChild(targetLayerTransform.gameObject, go);
            actAnimStateRoot.SetActive(false);

            callback();
        }
        else
        {
            callback();
        }

    }

    /// <summary>
    /// resCount starts as the number of dialog roots already present. The callback runs only when
    /// the count reaches 2: immediately if both exist; otherwise after the missing ones load (0 to
    /// 1 to 2). A failed load operation ends the coroutine without the callback.
    /// </summary>
    public IEnumerator LoadRes(Action callback)
    {
        if (LuaInject.HasPatch("UISystem", "LoadRes"))
        {
            LuaInject.CallPatch("UISystem", "LoadRes", new object[] { this });
            yield return null;
            yield break;
        }
        int resCount = (chatDialogRoot != null ? 1 : 0) + (redBagDialog != null ? 1 : 0);
        if (resCount >= 2)
        {
            callback();
        }
        if (chatDialogRoot == null)
        {

            // Chat goes under "Layer96"; the red-bag dialog below goes under "Layer97".
            Transform targetLayerTransform = UnityEngine.Camera.main.transform.Find("Layer" + 96);
            AssetBundles.AssetBundleLoadAssetOperation resPrefab = AssetBundles.AssetBundleManager.LoadAssetAsync("chatui", "ChatDialog", typeof(GameObject));
            if (resPrefab == null)
            {
                Debug.Log(".............load bundle failed");
                yield break;
            }
            yield return resPrefab;

            GameObject go = resPrefab.GetAsset<GameObject>();
            chatDialogRoot = NGUITools.AddChild(targetLayerTransform.gameObject, go);

            resCount++;

            if (resCount>=2)
            {
                callback();
            }
        }
        if (redBagDialog == null)
        {

            Transform targetLayerTransform = UnityEngine.Camera.main.transform.Find("Layer" + 97);
            AssetBundles.AssetBundleLoadAssetOperation resPrefab = AssetBundles.AssetBundleManager.LoadAssetAsync("redbagui", "RedBagDialog", typeof(GameObject));
            if (resPrefab == null)
            {
                Debug.Log(".............load bundle failed");
                yield break;
            }
            yield return resPrefab;
           
            GameObject go = resPrefab.GetAsset<GameObject>();
            redBagDialog = NGUITools.AddChild(targetLayerTransform.gameObject, go);

            resCount++;

            if (resCount>=2)
            {
                callback();
            }
        }
    }

    /// <summary>
    /// Opens the same MainUI and CityUI pair as EnterCity, but without clearing the stack first. It
    /// initializes cityUI, then asks Unity to release unused assets.
    /// </summary>
    public void ShowFirstPage()
    {
        if (LuaInject.HasPatch("UISystem", "ShowFirstPage"))
        {
            LuaInject.CallPatch("UISystem", "ShowFirstPage", new object[] { this });
            return;
        }
        OpenPage("MainUI", string.Empty);
        OpenPage("CityUI", "MainUI");
        Instance.cityUI.Init();
        Resources.UnloadUnusedAssets();
    }

    /// <summary>
    /// Picks a random "welcome_content_N" text and shows it with a voice line, but only when
    /// City.CityLevel is not 0.
    /// </summary>
    public void ShowWelcome()
    {
        if (LuaInject.HasPatch("UISystem", "ShowWelcome"))
        {
            LuaInject.CallPatch("UISystem", "ShowWelcome", new object[] { this });
            return;
        }
        int index = RandomTool.IntRange(1, Constant.LOC_WELCOME_MAX_NUMBER);
        string welcome = LocalizationTool.GetText("welcome_content_" + index);
        if (City.CityLevel !=0)
        {
            ShowDialog(welcome, null, ConfirmStyle.NoButton);
            SoundSystem.Instance.PlayNPCSound("sound_npc_xiaochan_10");
        }
    }


    /// <summary>
    /// Convert.ToInt32 throws FormatException for text that is not a number and gives 0 for null.
    /// </summary>
    public static void CheckExitBoxCallback(string str)
    {
        if (LuaInject.HasPatch("UISystem", "CheckExitBoxCallback"))
        {
            LuaInject.CallPatch("UISystem", "CheckExitBoxCallback", new object[] { str });
            return;
        }

        Debug.Log("got androidSDK_hasExitBox : " + androidSDK_hasExitBox);
        androidSDK_hasExitBox = System.Convert.ToInt32(str);
    }

    /// <summary>
    /// Escape before the game is entered opens the quit dialog, or the SDK quit box when the SDK
    /// has one; once in the game, Escape goes to Lua UISystemLua.ButtonEscapeOnClick. The second
    /// check hides the loading screen shown by OpenPage and ClosePage once no loads, closes or page
    /// requests are pending.
    /// </summary>
    public void Update()
    {
        if (LuaInject.HasPatch("UISystem", "Update"))
        {
            LuaInject.CallPatch("UISystem", "Update", new object[] { this });
            return;
        }
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            if (BaseNetworkManager.Instance.neverEnterGame)
            {
                if (androidSDK_hasExitBox == 0)
                {
                    instance.quitDialog.SetContent(LocalizationTool.GetText("quit_confirm_title"), LocalizationTool.GetText("quit_confirm_content"), ConfirmStyle.YesNo);
                    instance.quitDialog.SetYesButtonText(LocalizationTool.GetText("refuse_and_quit"));
                    instance.quitDialog.SetNoButtonText(LocalizationTool.GetText("stay_in_game"));
                    instance.quitDialog.SetConfirmCallback(ConfirmQuitGame);
                    // ToggleShow means a second Escape press hides the quit dialog again.
                    instance.quitDialog.ToggleShow();

                    SoundSystem.Instance.PlayNPCSound("sound_npc_xiaochan_11");
                }
                else
                {
                    AndroidInterfaces.CallSdkQuit();
                }
            }
            else
            {
                Util.CallMethod("UISystemLua.ButtonEscapeOnClick");
            }
        }
            // to handle the loading page
        if (GOGameManager.GameState == GOGameManager.State.InGame && LoadingPageIsShowing() && loadingPages.Count <= 0 && closingPages.Count <= 0 && RequirePageInfo.requirePages.Count <= 0)
        {
            ShowLoadingPage(false);
        }
    }

    /// <summary>
    /// The network connection is closed before quitting, and only when the player confirmed.
    /// </summary>
    public static void ConfirmQuitGame(bool result)
    {
        if (LuaInject.HasPatch("UISystem", "ConfirmQuitGame"))
        {
            LuaInject.CallPatch("UISystem", "ConfirmQuitGame", new object[] { result });
            return;
        }
        if (result)
        {
            BaseNetworkManager.Instance.Close();
            QuitGame();
        }
    }

    /// <summary>
    /// Has no LuaInject patch check. It starts notifications before Application.Quit.
    /// </summary>
    public static void QuitGame()
    {
        NotificationManager.StartNotification();
        Application.Quit();
    }


    /// <summary>
    /// Fills the static atlas dictionaries, then passes finishCallback to the LoadReplacementAtlas
    /// overload that accepts it.
    /// </summary>
    public static void InitStaticAtlas(Action<float> finishCallback)
    {
        if (LuaInject.HasPatch("UISystem", "InitStaticAtlas"))
        {
            LuaInject.CallPatch("UISystem", "InitStaticAtlas", new object[] { finishCallback });
            return;
        }
        InitStaticAtlasDict();
        LoadReplacementAtlas(finishCallback);
    }

    /// <summary>
    /// Uses Dictionary.Add, so a second call throws ArgumentException on the duplicate keys.
    /// </summary>
    public static void InitStaticAtlasDict()
    {
        if (LuaInject.HasPatch("UISystem", "InitStaticAtlasDict"))
        {
            LuaInject.CallPatch("UISystem", "InitStaticAtlasDict");
            return;
        }
        UIAtlas atlas_1 = Resources.Load<UIAtlas>("Atlas/Main");
        staticAtlasDict.Add(StaticAtlasEnum.Main, atlas_1);
        staticAtlasToPathDict.Add(StaticAtlasEnum.Main, ArtResManager.Main_Res_Path);

        UIAtlas atlas_2 = Resources.Load<UIAtlas>("Atlas/MainGray");
        staticAtlasDict.Add(StaticAtlasEnum.MainGray, atlas_2);
        staticAtlasToPathDict.Add(StaticAtlasEnum.MainGray, ArtResManager.MainGray_Res_Path);

        UIAtlas atlas_3 = Resources.Load<UIAtlas>("Atlas/Resource");
        staticAtlasDict.Add(StaticAtlasEnum.Resource, atlas_3);
        staticAtlasToPathDict.Add(StaticAtlasEnum.Resource, ArtResManager.Resource_Res_Path);
    }

    /// <summary>
    /// For each static atlas, loads its bundle and takes the GameObject asset with the same name as
    /// the static atlas as its replacement. MainGray also gets the gray shader from Resources and
    /// the "Main" texture from the same bundle. A null bundle only logs a warning.
    /// </summary>
    public static void LoadReplacementAtlas()
    {
        if (LuaInject.HasPatch("UISystem", "LoadReplacementAtlas"))
        {
            LuaInject.CallPatch("UISystem", "LoadReplacementAtlas", new object[] { });
            return;
        }
        foreach (KeyValuePair<StaticAtlasEnum, UIAtlas> pair in staticAtlasDict)
        {
            // The callback uses this local copy of the key to find the dictionary entry when the
            // bundle arrives.
            StaticAtlasEnum tmpEnum = pair.Key;

            ArtResManager.LoadAtlasRes(staticAtlasToPathDict[pair.Key],
                delegate(string error, string text, AssetBundle bundle)
                {
                    if (bundle == null)
                    {
                        Debug.LogWarning("BundleRequestFinished : Error : " + error + "  " + tmpEnum.ToString());
                        return;
                    }
                    UIAtlas tmpAtlas = (bundle.LoadAsset(staticAtlasDict[tmpEnum].name, typeof(GameObject)) as GameObject).GetComponent<UIAtlas>();

                    if (tmpAtlas.name == "MainGray")
                    {
                        Shader tmpShader = Resources. Load<Shader>("Shader/Unlit - Transparent Colored Gray"); ;
                        tmpAtlas.spriteMaterial.shader = tmpShader;
                        Texture tx = bundle.LoadAsset("Main", typeof(Texture)) as Texture;
                        tmpAtlas.spriteMaterial.mainTexture = tx;
                    }
                    staticAtlasDict[tmpEnum].replacement = tmpAtlas;
                });
        }

        ArtResManager.LoadAssetBundle("ArtRes/Atlas/Main.unity3d",
            delegate(string error, string text, AssetBundle bundle)
            {
            });

    }

    public static void LoadReplacementAtlas(Action<float> finishCallback)
    {
        if (LuaInject.HasPatch("UISystem", "LoadReplacementAtlas"))
        {
            LuaInject.CallPatch("UISystem", "LoadReplacementAtlas", new object[] { finishCallback });
            return;
        }
    }

    /// <summary>
    /// Asynchronous form of the per-atlas work in LoadReplacementAtlas: it loads the atlas object
    /// (and, for MainGray, the "Main" texture) with LoadAssetAsync, yielding until each one
    /// finishes.
    /// </summary>
    public static IEnumerator LoadAtlasResDelay(string error, AssetBundle bundle, StaticAtlasEnum pEnum)
    {
        if (LuaInject.HasPatch("UISystem", "LoadAtlasResDelay"))
        {
            yield return LuaInject.CallPatch("UISystem", "LoadAtlasResDelay", new object[] { error, bundle, pEnum });
            yield break;
        }
        var bundleAtlasLoad = bundle.LoadAssetAsync(staticAtlasDict[pEnum].name, typeof(GameObject));
        yield return bundleAtlasLoad ;

        UIAtlas tmpAtlas = (bundleAtlasLoad.asset as GameObject).GetComponent<UIAtlas>();
        if (tmpAtlas.name == "MainGray")
        {
            Shader tmpShader = Resources.Load<Shader>("Shader/Unlit - Transparent Colored Gray"); ;
            tmpAtlas.spriteMaterial.shader = tmpShader;
            var bundleTextureLoad = bundle.LoadAssetAsync("Main", typeof(Texture)) ;
            yield return bundleTextureLoad;
            Texture tx = bundleTextureLoad.asset as Texture;
            tmpAtlas.spriteMaterial.mainTexture = tx;
        }
        staticAtlasDict[pEnum].replacement = tmpAtlas;
    }

    /// <summary>
    /// "Font/ExtendFont" backs FZL2JW; "Font/BaseFont" is loaded twice, for LTCHJ and LTHJ. Add
    /// throws ArgumentException if this is called twice.
    /// </summary>
    public static void InitStaticFontDict()
    {
        if (LuaInject.HasPatch("UISystem", "InitStaticFontDict"))
        {
            LuaInject.CallPatch("UISystem", "InitStaticFontDict");
            return;
        }
        UIFont font_1 = Resources.Load<UIFont>("Font/ExtendFont");
        staticFontDict.Add(StaticFontEnum.FZL2JW, font_1);
        staticFontToPathDict.Add(StaticFontEnum.FZL2JW, ArtResManager.FZL2JW_Res_Path);

        UIFont font_2 = Resources.Load<UIFont>("Font/BaseFont");
        staticFontDict.Add(StaticFontEnum.LTCHJ, font_2);
        staticFontToPathDict.Add(StaticFontEnum.LTCHJ, ArtResManager.LTHJ_Res_Path);

        UIFont font_3 = Resources.Load<UIFont>("Font/BaseFont");
        staticFontDict.Add(StaticFontEnum.LTHJ, font_3);
        staticFontToPathDict.Add(StaticFontEnum.LTHJ, ArtResManager.LTHJ_Res_Path);
    }

    /// <summary>
    /// Each font's asset name comes from its path with "Font/" and ".unity3d" removed; for example,
    /// "Font/Abc.unity3d" gives "Abc". The login texture bundle is loaded in the same batch and
    /// also counts toward loadedFont.
    /// </summary>
    public static void LoadReplacementFont()
    {
        if (LuaInject.HasPatch("UISystem", "LoadReplacementFont"))
        {
            LuaInject.CallPatch("UISystem", "LoadReplacementFont", new object[] { });
            return;
        }
        foreach (KeyValuePair<StaticFontEnum, UIFont> pair in staticFontDict)
        {
            StaticFontEnum tmpEnum = pair.Key;
            CoroutineTool.DoCoroutine(ArtResManager.LoadFirstRequiredData(staticFontToPathDict[tmpEnum],  
                delegate(string error, string text, AssetBundle bundle)
                {
                    if (bundle == null)
                    {
                        Debug.LogWarning("BundleRequestFinished : Error : " + error + "  " + tmpEnum.ToString());
                        return;
                    }
                    UIFont tmpFont = (bundle.LoadAsset(staticFontToPathDict[tmpEnum].Replace("Font/", string.Empty).Replace(".unity3d", string.Empty), typeof(GameObject)) as GameObject).GetComponent<UIFont>();
                    staticFontDict[tmpEnum].replacement = tmpFont;

                   loadedFont++;
                }), null);
        }

        CoroutineTool.DoCoroutine(ArtResManager.LoadFirstRequiredData(ArtResManager.loginMain_Res_Path, delegate (string error, string text, AssetBundle bundle) 
            {
                if (bundle == null)
                {
                    Debug.LogWarning("BundleRequestFinished : Error : " + error + "  " + ArtResManager.loginMain_Res_Path);
                    return;
                }
                Texture tmpTexture =  bundle.LoadAsset("login_main", typeof(Texture)) as Texture;
                loadedFont++;
             }), null);
    }



    #endregion

    /// <summary>
    /// Grants the reward from a coroutine that waits 0.4 seconds first.
    /// </summary>
    public void ShareWXSuccess()
    {
        if (LuaInject.HasPatch("UISystem", "ShareWXSuccess"))
        {
            LuaInject.CallPatch("UISystem", "ShareWXSuccess", new object[] { this });
            return;
        }
        CoroutineTool.DoCoroutine(ShareWXSuccessDelay(), null);
    }
    
    public IEnumerator ShareWXSuccessDelay()
    {
        if (LuaInject.HasPatch("UISystem", "ShareWXSuccessDelay"))
        {
            yield return LuaInject.CallPatch("UISystem", "ShareWXSuccessDelay", new object[] { this });
            yield break;
        }
        yield return new WaitForSeconds (0.4f);
        Player.GainShareWXReward();
    }
    
    /// <summary>
    /// Starts GetWXIconTexture for the share icon; it fills wxIconBytes once the cached file is
    /// read or the download completes.
    /// </summary>
    public void InitWXShare()
    {
        if (LuaInject.HasPatch("UISystem", "InitWXShare"))
        {
            LuaInject.CallPatch("UISystem", "InitWXShare", new object[] { this });
            return;
        }
        CoroutineTool.DoCoroutine(GetWXIconTexture("http://data1.cdn.example/images/share/share_1.png"), null);
    }
    
    /// <summary>
    /// Reads the cached icon first and stops if it has any bytes. Otherwise it downloads the image,
    /// encodes it as PNG into wxIconBytes, and writes it to "&lt;persistent&gt;/temp/share.png". A
    /// write failure is only logged and leaves the bytes in memory; a failed download leaves
    /// wxIconBytes unchanged.
    /// </summary>
    public IEnumerator GetWXIconTexture(string url)
    {
        if (LuaInject.HasPatch("UISystem", "GetWXIconTexture"))
        {
            yield return LuaInject.CallPatch("UISystem", "GetWXIconTexture", new object[] { this, url });
            yield break;
        }
        string shareIconPath = GetPersitentDataPath.PersistentDataPath + "/temp/share.png";
        string shareIconDir = GetPersitentDataPath.PersistentDataPath + "/temp/";

        if (File.Exists(shareIconPath))
        {
            wxIconBytes = File.ReadAllBytes(shareIconPath);
        }

        if (wxIconBytes != null && wxIconBytes.Length > 0)
        {
            Debug.LogWarning(wxIconBytes.Length);
            yield break;
        }

        WWW www = new WWW(url);
        yield return www;
        if (www.isDone && www.error == null)
        {
            wxIconTexture = www.texture;
            Debug.Log(wxIconTexture.width + "  " + wxIconTexture.height);

            wxIconBytes = wxIconTexture.EncodeToPNG();

            try
            {
                Directory.CreateDirectory(shareIconDir);

                using (FileStream fs = File.Create(shareIconPath))
                {
                    fs.Write(wxIconBytes, 0, wxIconBytes.Length);
                }
            }
            catch (Exception ex)
            {
                Debug.LogWarning(ex.ToString());
            }
        }
    }

}
