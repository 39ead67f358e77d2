/*
 * Exposes the UISystem MonoBehaviour to Lua through the ToLua runtime. Register builds a Lua class
 * table that maps each exposed name to a static callback here: one per method, and a getter/setter
 * pair per field or property. Each callback reads its arguments from the Lua stack by 1-based
 * index and checks their types. It then calls the matching static member, or the member on the
 * UISystem userdata at index 1, pushes any result and returns the number of values pushed.
 * Overloaded methods pick a C# overload from the argument count alone. Any exception inside a
 * callback is caught and handed to toluaL_exception, so the failure reaches the calling script as
 * a Lua error.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using BeltaVel.Tool;
using BeltaVel.ExtendType;
using LuaFramework;
using System.IO;
using System;
using LuaInterface;

public partial class UISystemWrap
{
	/// <summary>
	/// Must be called on the LuaState before any script touches UISystem. BeginClass opens a class
	/// table named UISystem with MonoBehaviour as its base, so members inherited from the base
	/// resolve through it. Every RegFunction and RegVar up to EndClass goes into that table, so
	/// none of these registrations may be moved outside the Begin/End pair.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UISystem), typeof(UnityEngine.MonoBehaviour), "UISystem");
		// Each RegFunction binds the Lua-visible name on the left to the static callback on the
		// right. Lua code calls by that string, so renaming a callback is harmless, but changing
		// the string breaks every Lua call site that uses the old name.
		L.RegFunction("UnloadPagesByGameState", UnloadPagesByGameState);
		L.RegFunction("LoadPage", LoadPage);
		L.RegFunction("PageLoadFinish", PageLoadFinish);
		L.RegFunction("OpenPage", OpenPage);
		L.RegFunction("ClosePage", ClosePage);
		L.RegFunction("PageIsLoaded", PageIsLoaded);
		L.RegFunction("PageIsOpened", PageIsOpened);
		L.RegFunction("PageInOutStack", PageInOutStack);
		L.RegFunction("ReadyForShow", ReadyForShow);
		L.RegFunction("LoadUIScene", LoadUIScene);
		L.RegFunction("ShowLoadedPage", ShowLoadedPage);
		L.RegFunction("SetPage", SetPage);
		L.RegFunction("IsLuaPage", IsLuaPage);
		L.RegFunction("UnloadPopedPage", UnloadPopedPage);
		L.RegFunction("RealUnloadPage", RealUnloadPage);
		L.RegFunction("PushPage", PushPage);
		L.RegFunction("PopTopPage", PopTopPage);
		L.RegFunction("PopPage", PopPage);
		L.RegFunction("PopPageStopAt", PopPageStopAt);
		L.RegFunction("CanPopPageStopAt", CanPopPageStopAt);
		L.RegFunction("GetPageAt", GetPageAt);
		L.RegFunction("GetPageIndex", GetPageIndex);
		L.RegFunction("IsPageInStack", IsPageInStack);
		L.RegFunction("EnterCity", EnterCity);
		L.RegFunction("EnterState", EnterState);
		L.RegFunction("EnterGlobalMap", EnterGlobalMap);
		L.RegFunction("ClearPageStack", ClearPageStack);
		L.RegFunction("ShowLoadingPage", ShowLoadingPage);
		L.RegFunction("LoadingPageIsShowing", LoadingPageIsShowing);
		L.RegFunction("ShowUnknowDialog", ShowUnknowDialog);
		L.RegFunction("ShowFrontendDialog", ShowFrontendDialog);
		L.RegFunction("NetworkShowDialog", NetworkShowDialog);
		L.RegFunction("ShowDialog", ShowDialog);
		L.RegFunction("ShowHelpDialog", ShowHelpDialog);
		L.RegFunction("ShowHelpDialogAll", ShowHelpDialogAll);
		L.RegFunction("CloseDialog", CloseDialog);
		L.RegFunction("InitShopDialog", InitShopDialog);
		L.RegFunction("ShowShopDialog", ShowShopDialog);
		L.RegFunction("CloseShopDialog", CloseShopDialog);
		L.RegFunction("ShowNetworkTimeOutDlg", ShowNetworkTimeOutDlg);
		L.RegFunction("ShowTimeDownlog", ShowTimeDownlog);
		L.RegFunction("CancelInvokeFun", CancelInvokeFun);
		L.RegFunction("CloseNetworkTimeOutDialog", CloseNetworkTimeOutDialog);
		L.RegFunction("ShowVersionUpdateDlg", ShowVersionUpdateDlg);
		L.RegFunction("CloseVersionUpdateDialog", CloseVersionUpdateDialog);
		L.RegFunction("ShowAutoDialog", ShowAutoDialog);
		L.RegFunction("ShowHelpTipDialog", ShowHelpTipDialog);
		L.RegFunction("ShowHelpTipOnceDialog", ShowHelpTipOnceDialog);
		L.RegFunction("DisplayResourceChanged", DisplayResourceChanged);
		L.RegFunction("ShowUnlockModule", ShowUnlockModule);
		L.RegFunction("ShowRewardDialog", ShowRewardDialog);
		L.RegFunction("ShowProvicyDialog", ShowProvicyDialog);
		L.RegFunction("ShowWasteSheet", ShowWasteSheet);
		L.RegFunction("ShowResourceDescDialog", ShowResourceDescDialog);
		L.RegFunction("ShowPruduceResourceDesDialog", ShowPruduceResourceDesDialog);
		L.RegFunction("ShowDiamondCostDialog", ShowDiamondCostDialog);
		L.RegFunction("ShowBuyApDialog", ShowBuyApDialog);
		L.RegFunction("ConfirmBuyAPResult", ConfirmBuyAPResult);
		L.RegFunction("ShowGoldCostDialog", ShowGoldCostDialog);
		L.RegFunction("ShowSaveDialog", ShowSaveDialog);
		L.RegFunction("ShowSaveDialogEx", ShowSaveDialogEx);
		L.RegFunction("ShowInviteLog", ShowInviteLog);
		L.RegFunction("ShowWorkerDescDialog", ShowWorkerDescDialog);
		L.RegFunction("OpenChestDialog", OpenChestDialog);
		L.RegFunction("ShowChestDialog", ShowChestDialog);
		L.RegFunction("ShowPropDialog", ShowPropDialog);
		L.RegFunction("CloseSaveDialog", CloseSaveDialog);
		L.RegFunction("CloseRewardDialog", CloseRewardDialog);
		L.RegFunction("ShowSaveDialog5Btn", ShowSaveDialog5Btn);
		L.RegFunction("CloseSaveDialog5Btn", CloseSaveDialog5Btn);
		L.RegFunction("ShowTigerMachineDialog", ShowTigerMachineDialog);
		L.RegFunction("CloseTigerMachineDialog", CloseTigerMachineDialog);
		L.RegFunction("InitHeroDeitailDialog", InitHeroDeitailDialog);
		L.RegFunction("ShowHeroDetailDialog", ShowHeroDetailDialog);
		L.RegFunction("CloseHeroDetailDialog", CloseHeroDetailDialog);
		L.RegFunction("InitChatDialog", InitChatDialog);
		L.RegFunction("ShowChatDialog", ShowChatDialog);
		L.RegFunction("CloseChatDialog", CloseChatDialog);
		L.RegFunction("ShowChatButton", ShowChatButton);
		L.RegFunction("HideChatButton", HideChatButton);
		L.RegFunction("InitRedBagDialog", InitRedBagDialog);
		L.RegFunction("GetFirstActAnimState", GetFirstActAnimState);
		L.RegFunction("InitFirstActAnimStateMachine", InitFirstActAnimStateMachine);
		// Awake, Init and Update are registered as ordinary callable names, so Lua can invoke them
		// directly as well as having Unity call them on the component.
		L.RegFunction("Awake", Awake);
		L.RegFunction("RequestSDKHasQuitBox", RequestSDKHasQuitBox);
		L.RegFunction("Init", Init);
		L.RegFunction("LoadDefaultAtlasFinish", LoadDefaultAtlasFinish);
		L.RegFunction("LoadActAnimPage", LoadActAnimPage);
		L.RegFunction("LoadRes", LoadRes);
		L.RegFunction("ShowFirstPage", ShowFirstPage);
		L.RegFunction("ShowWelcome", ShowWelcome);
		L.RegFunction("CheckExitBoxCallback", CheckExitBoxCallback);
		L.RegFunction("Update", Update);
		L.RegFunction("ConfirmQuitGame", ConfirmQuitGame);
		L.RegFunction("QuitGame", QuitGame);
		L.RegFunction("InitStaticAtlas", InitStaticAtlas);
		L.RegFunction("InitStaticAtlasDict", InitStaticAtlasDict);
		L.RegFunction("LoadReplacementAtlas", LoadReplacementAtlas);
		L.RegFunction("LoadAtlasResDelay", LoadAtlasResDelay);
		L.RegFunction("InitStaticFontDict", InitStaticFontDict);
		L.RegFunction("LoadReplacementFont", LoadReplacementFont);
		L.RegFunction("ShareWXSuccess", ShareWXSuccess);
		L.RegFunction("ShareWXSuccessDelay", ShareWXSuccessDelay);
		L.RegFunction("InitWXShare", InitWXShare);
		L.RegFunction("GetWXIconTexture", GetWXIconTexture);
		// __eq is the metamethod Lua runs for == between two values of this class, so equality in
		// scripts goes through op_Equality. __tostring uses ToLua's shared formatter for printing.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar binds a field or property name to a getter and a setter. For instance
		// members, index 1 of the getter's stack holds the UISystem userdata; for writes, index 2
		// holds the value being assigned.
		L.RegVar("Event_PushPage", get_Event_PushPage, set_Event_PushPage);
		L.RegVar("Event_PopPage", get_Event_PopPage, set_Event_PopPage);
		L.RegVar("loadingPages", get_loadingPages, set_loadingPages);
		L.RegVar("closingPages", get_closingPages, set_closingPages);
		L.RegVar("outStackPages", get_outStackPages, set_outStackPages);
		L.RegVar("loadedPages", get_loadedPages, set_loadedPages);
		L.RegVar("PAGE_STACK", get_PAGE_STACK, set_PAGE_STACK);
		// instance (the field) and Instance (the read-only property registered further down) are
		// both exposed. They are separate names, so a write to instance does not pass through
		// whatever logic the Instance property has.
		L.RegVar("instance", get_instance, set_instance);
		L.RegVar("mBuyApSuccessAction", get_mBuyApSuccessAction, set_mBuyApSuccessAction);
		L.RegVar("uiRoot", get_uiRoot, set_uiRoot);
		L.RegVar("fullScreenBlock", get_fullScreenBlock, set_fullScreenBlock);
		L.RegVar("loadingUI", get_loadingUI, set_loadingUI);
		L.RegVar("initialUI", get_initialUI, set_initialUI);
		L.RegVar("mainUI", get_mainUI, set_mainUI);
		L.RegVar("globalMapUI", get_globalMapUI, set_globalMapUI);
		L.RegVar("noticeUI", get_noticeUI, set_noticeUI);
		L.RegVar("cityUI", get_cityUI, set_cityUI);
		L.RegVar("buildingUI", get_buildingUI, set_buildingUI);
		L.RegVar("cityDetailUI", get_cityDetailUI, set_cityDetailUI);
		L.RegVar("preBattleUI", get_preBattleUI, set_preBattleUI);
		L.RegVar("battleUI", get_battleUI, set_battleUI);
		L.RegVar("heroUI", get_heroUI, set_heroUI);
		L.RegVar("armyGroupUI", get_armyGroupUI, set_armyGroupUI);
		L.RegVar("armyInfoUI", get_armyInfoUI, set_armyInfoUI);
		L.RegVar("populationUI", get_populationUI, set_populationUI);
		L.RegVar("produceUI", get_produceUI, set_produceUI);
		L.RegVar("heroChoosingUI", get_heroChoosingUI, set_heroChoosingUI);
		L.RegVar("heroDetailUI", get_heroDetailUI, set_heroDetailUI);
		L.RegVar("mailUI", get_mailUI, set_mailUI);
		L.RegVar("backPackUI", get_backPackUI, set_backPackUI);
		L.RegVar("equipMakeUI", get_equipMakeUI, set_equipMakeUI);
		L.RegVar("tutorialUI", get_tutorialUI, set_tutorialUI);
		L.RegVar("resourPointUI", get_resourPointUI, set_resourPointUI);
		L.RegVar("trainingUI", get_trainingUI, set_trainingUI);
		L.RegVar("rankingUI", get_rankingUI, set_rankingUI);
		L.RegVar("attackCityUI", get_attackCityUI, set_attackCityUI);
		L.RegVar("stateMapUI", get_stateMapUI, set_stateMapUI);
		L.RegVar("familyUI", get_familyUI, set_familyUI);
		L.RegVar("realmUI", get_realmUI, set_realmUI);
		L.RegVar("debugUI", get_debugUI, set_debugUI);
		L.RegVar("hintBox", get_hintBox, set_hintBox);
		L.RegVar("shopDialog", get_shopDialog, set_shopDialog);
		L.RegVar("resChangeCtrl", get_resChangeCtrl, set_resChangeCtrl);
		L.RegVar("unLoadedUIs", get_unLoadedUIs, set_unLoadedUIs);
		L.RegVar("commonDlg", get_commonDlg, set_commonDlg);
		L.RegVar("saveDialog", get_saveDialog, set_saveDialog);
		L.RegVar("saveDialog5Btn", get_saveDialog5Btn, set_saveDialog5Btn);
		L.RegVar("networkTimeOutDialog", get_networkTimeOutDialog, set_networkTimeOutDialog);
		L.RegVar("diamondCostDialog", get_diamondCostDialog, set_diamondCostDialog);
		L.RegVar("goldCostDialog", get_goldCostDialog, set_goldCostDialog);
		L.RegVar("versionUpdateDialog", get_versionUpdateDialog, set_versionUpdateDialog);
		L.RegVar("helpTipDialog", get_helpTipDialog, set_helpTipDialog);
		L.RegVar("helpTipOnceDialog", get_helpTipOnceDialog, set_helpTipOnceDialog);
		L.RegVar("questionUIDialog", get_questionUIDialog, set_questionUIDialog);
		L.RegVar("rewardDlg", get_rewardDlg, set_rewardDlg);
		L.RegVar("provicyDialog", get_provicyDialog, set_provicyDialog);
		L.RegVar("quitDialog", get_quitDialog, set_quitDialog);
		L.RegVar("resourceDialog", get_resourceDialog, set_resourceDialog);
		L.RegVar("workerDialog", get_workerDialog, set_workerDialog);
		L.RegVar("tigerMachineDlg", get_tigerMachineDlg, set_tigerMachineDlg);
		L.RegVar("heroDetailDialog", get_heroDetailDialog, set_heroDetailDialog);
		L.RegVar("timeDownlog", get_timeDownlog, set_timeDownlog);
		L.RegVar("redBagDialog", get_redBagDialog, set_redBagDialog);
		L.RegVar("chatDialogRoot", get_chatDialogRoot, set_chatDialogRoot);
		L.RegVar("actAnimStateRoot", get_actAnimStateRoot, set_actAnimStateRoot);
		L.RegVar("staticAtlasDict", get_staticAtlasDict, set_staticAtlasDict);
		L.RegVar("staticAtlasToPathDict", get_staticAtlasToPathDict, set_staticAtlasToPathDict);
		L.RegVar("staticFontDict", get_staticFontDict, set_staticFontDict);
		L.RegVar("staticFontToPathDict", get_staticFontToPathDict, set_staticFontToPathDict);
		L.RegVar("loadedFont", get_loadedFont, set_loadedFont);
		L.RegVar("wxIconTexture", get_wxIconTexture, set_wxIconTexture);
		L.RegVar("wxIconBytes", get_wxIconBytes, set_wxIconBytes);
		// mIsLocalizationInited is the writable field; IsLocalLizationInited below is a read-only
		// property. Lua sees both under their exact spellings.
		L.RegVar("mIsLocalizationInited", get_mIsLocalizationInited, set_mIsLocalizationInited);
		L.RegVar("androidSDK_hasExitBox", get_androidSDK_hasExitBox, set_androidSDK_hasExitBox);
		L.RegVar("currentBasePage", get_currentBasePage, set_currentBasePage);
		// These names get a null setter, so no write path is registered for them and Lua can only
		// read them.
		L.RegVar("IsLocalLizationInited", get_IsLocalLizationInited, null);
		L.RegVar("WXIconBytes", get_WXIconBytes, null);
		L.RegVar("Instance", get_Instance, null);
		L.RegVar("AndroidSDK_hasExitBox", get_AndroidSDK_hasExitBox, null);
		// BlockFullScreen is the only name in this read-only group that also has a setter, so Lua
		// can assign to it.
		L.RegVar("BlockFullScreen", get_BlockFullScreen, set_BlockFullScreen);
		L.RegVar("CurrentPage", get_CurrentPage, null);
		L.RegVar("PageCount", get_PageCount, null);
		L.RegVar("LoadingPagesCount", get_LoadingPagesCount, null);
		L.RegVar("SaveDialogIsVisible", get_SaveDialogIsVisible, null);
		// Closes the UISystem class table opened by BeginClass; later registrations on L would no
		// longer belong to it.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback lets this static method be passed to native Lua as a LuaCSFunction,
	/// which ahead-of-time compiled platforms need. The method expects exactly one argument, a
	/// GameState, and returns 0 because it pushes nothing back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnloadPagesByGameState(System.IntPtr L)
	{
		// Everything that can throw sits inside this try, so no C# exception unwinds through the
		// native Lua frames that called in.
		try
		{
			// Called with 0 or 2 arguments, this raises a Lua error before any value is read or
			// UISystem is touched.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The value at index 1 must convert to the GameState enum; the cast unboxes the object
			// CheckObject returns.
			GameState arg0 = (GameState)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameState));
			UISystem.UnloadPagesByGameState(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			// Converts the caught exception into a Lua error at the script's call site. Its return
			// value is used as the callback's result.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Chooses between three UISystem.LoadPage overloads purely by argument count: 2 args is (name,
	/// callback), 3 adds a bool, and 4 adds a trailing string. For example, LoadPage("Shop", fn,
	/// true) gives a top of 3 and reaches the three-argument overload. Because the choice uses the
	/// count only, each branch still type-checks every position.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadPage(System.IntPtr L)
	{
		try
		{
			// Nothing else is on the stack when Lua calls a C function, so the top index equals
			// the number of arguments passed.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				// The Lua function at index 2 is wrapped as an Action<GameObject, BaseUI>. When
				// UISystem invokes that delegate, control goes back into the Lua function with the
				// GameObject and BaseUI as its arguments.
				System.Action<UnityEngine.GameObject,BaseUI> arg1 = (System.Action<UnityEngine.GameObject,BaseUI>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.GameObject,BaseUI>>(L, 2);
				UISystem.LoadPage(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				System.Action<UnityEngine.GameObject,BaseUI> arg1 = (System.Action<UnityEngine.GameObject,BaseUI>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.GameObject,BaseUI>>(L, 2);
				// Reads index 3 as a C# bool. A non-boolean value there fails the check and ends
				// in the catch.
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				UISystem.LoadPage(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				System.Action<UnityEngine.GameObject,BaseUI> arg1 = (System.Action<UnityEngine.GameObject,BaseUI>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.GameObject,BaseUI>>(L, 2);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				// The fourth-position string exists only in this overload; 2- and 3-argument calls
				// leave it to the C# defaults of the shorter overloads.
				string arg3 = LuaInterface.ToLua.CheckString(L, 4);
				UISystem.LoadPage(arg0, arg1, arg2, arg3);
				return 0;
			}
			// Reached for 0, 1 or more than 4 arguments. It raises a Lua error naming the method
			// rather than calling some overload with missing or extra values.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UISystem.LoadPage");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects exactly (string, BaseUI) and forwards both to UISystem.PageLoadFinish. The BaseUI is
	/// read with the generic CheckObject&lt;BaseUI&gt; form, and the result is cast before use.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PageLoadFinish(System.IntPtr L)
	{
		try
		{
			// A wrong argument count fails here, before the string or object is converted.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			BaseUI arg1 = (BaseUI)LuaInterface.ToLua.CheckObject<BaseUI>(L, 2);
			UISystem.PageLoadFinish(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same count-based dispatch as LoadPage, but the first two positions are both strings. For
	/// example, OpenPage("a", "b") with top 2 calls the two-string overload, and adding false makes
	/// top 3 and selects the bool overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OpenPage(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				UISystem.OpenPage(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				// Position 3 must be a boolean in both the 3- and 4-argument forms, so a script
				// cannot skip it to reach the trailing string.
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				UISystem.OpenPage(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				string arg3 = LuaInterface.ToLua.CheckString(L, 4);
				UISystem.OpenPage(arg0, arg1, arg2, arg3);
				return 0;
			}
			// Any count other than 2, 3 or 4 ends here with a Lua error.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UISystem.OpenPage");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Accepts one page name, or a name plus a bool. Any other count raises the error below instead
	/// of being padded or truncated.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClosePage(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				UISystem.ClosePage(arg0);
				return 0;
			}
			else if (count == 2)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				UISystem.ClosePage(arg0, arg1);
				return 0;
			}
			// With 0 or 3+ arguments, no ClosePage overload is called.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UISystem.ClosePage");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns one boolean. The 1 returned tells Lua that exactly one result value was pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PageIsLoaded(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			// The bool from UISystem is pushed as a Lua boolean, so a script gets true or false,
			// never nil.
			bool o = UISystem.PageIsLoaded(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same attribute as the methods above; the short names resolve through the using directives
	/// for LuaInterface and System.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PageIsOpened(IntPtr L)
	{
		try
		{
			// Exactly one string argument is required; the answer comes back as a single Lua
			// boolean.
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			bool o = UISystem.PageIsOpened(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Single string in, single boolean out, with the same argument-count check as the other query
	/// callbacks.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PageInOutStack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			bool o = UISystem.PageInOutStack(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a page name and a BaseUI and returns no values. The object is read with the
	/// typeof(BaseUI) form of CheckObject, so its type is verified before the cast.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadyForShow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			BaseUI arg1 = (BaseUI)ToLua.CheckObject(L, 2, typeof(BaseUI));
			UISystem.ReadyForShow(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The callback at index 2 is converted the same way as in LoadPage, so the Lua function
	/// receives the GameObject and BaseUI when UISystem invokes it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadUIScene(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			Action<GameObject, BaseUI> arg1 = (Action<GameObject, BaseUI>)ToLua.CheckDelegate<Action<GameObject, BaseUI>>(L, 2);
			UISystem.LoadUIScene(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments. CheckArgsCount(L, 0) makes a call with any stray value an error instead
	/// of silently ignoring it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowLoadedPage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			UISystem.ShowLoadedPage();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards a name and a BaseUI to UISystem.SetPage. Nothing is returned to Lua, so a script
	/// cannot read back what was stored through this call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			BaseUI arg1 = (BaseUI)ToLua.CheckObject(L, 2, typeof(BaseUI));
			UISystem.SetPage(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One string in, one boolean out, with the same shape as PageIsLoaded.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsLuaPage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			bool o = UISystem.IsLuaPage(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the BaseUI itself rather than a page name. The value at index 1 must be a BaseUI
	/// userdata; a string name fails the type check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnloadPopedPage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BaseUI arg0 = (BaseUI)ToLua.CheckObject(L, 1, typeof(BaseUI));
			UISystem.UnloadPopedPage(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same single-BaseUI signature as UnloadPopedPage, but forwards to UISystem.RealUnloadPage.
	/// The two are separate entry points on the C# side.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RealUnloadPage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BaseUI arg0 = (BaseUI)ToLua.CheckObject(L, 1, typeof(BaseUI));
			UISystem.RealUnloadPage(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the given BaseUI through UISystem.PushPage. This wrapper returns nothing, so a caller
	/// that needs the resulting stack state must query it afterwards, for example through PageCount
	/// or CurrentPage.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PushPage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BaseUI arg0 = (BaseUI)ToLua.CheckObject(L, 1, typeof(BaseUI));
			UISystem.PushPage(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// No arguments. Whatever BaseUI UISystem.PopTopPage returns is pushed; a null reference
	/// reaches the script as nil, so Lua callers should test the result before indexing it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PopTopPage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			BaseUI o = UISystem.PopTopPage();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the BaseUI to pop and pushes the BaseUI returned by UISystem.PopPage, again nil when
	/// that is null.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PopPage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BaseUI arg0 = (BaseUI)ToLua.CheckObject(L, 1, typeof(BaseUI));
			BaseUI o = UISystem.PopPage(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a page name and returns UISystem's boolean answer. Counts other than one raise an
	/// error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PopPageStopAt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			bool o = UISystem.PopPageStopAt(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Unlike PopPageStopAt, this takes a BaseUI object rather than a name, although the names
	/// suggest a matching pair.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanPopPageStopAt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BaseUI arg0 = (BaseUI)ToLua.CheckObject(L, 1, typeof(BaseUI));
			bool o = UISystem.CanPopPageStopAt(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The index arrives as a Lua number and is cast to int, which truncates toward zero. For
	/// example, GetPageAt(2.9) looks up index 2 and GetPageAt(-0.5) looks up 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPageAt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// luaL_checknumber returns a double. The (int) cast drops any fractional part, so a
			// script passing a computed index gets the truncated value.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			BaseUI o = UISystem.GetPageAt(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the int from UISystem.GetPageIndex as a Lua integer. Whatever value UISystem uses to
	/// mean "not found" reaches Lua unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPageIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BaseUI arg0 = (BaseUI)ToLua.CheckObject(L, 1, typeof(BaseUI));
			int o = UISystem.GetPageIndex(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Name-based membership query returning a Lua boolean, with the same one-string argument check
	/// as the other queries.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsPageInStack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			bool o = UISystem.IsPageInStack(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Zero arguments call EnterCity(); one argument must be a boolean and calls EnterCity(bool).
	/// Any other count reaches the explicit else branch and raises an error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnterCity(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UISystem.EnterCity();
				return 0;
			}
			else if (count == 1)
			{
				bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
				UISystem.EnterCity(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UISystem.EnterCity");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments and returns nothing. Extra values passed from Lua cause an error rather
	/// than being dropped.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnterState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			UISystem.EnterState();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same zero-argument shape as EnterState, forwarding to UISystem.EnterGlobalMap.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnterGlobalMap(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			UISystem.EnterGlobalMap();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments and forwards directly to UISystem.ClearPageStack. The stack field itself
	/// is exposed separately as PAGE_STACK.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearPageStack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			UISystem.ClearPageStack();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One argument is just the show flag; two add a LoadingUI.PageEnum. For example,
	/// ShowLoadingPage(true) calls the one-parameter overload, and ShowLoadingPage(true, someEnum)
	/// calls the two-parameter one.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowLoadingPage(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
				UISystem.ShowLoadingPage(arg0);
				return 0;
			}
			else if (count == 2)
			{
				bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
				// The second value must convert to the nested LoadingUI.PageEnum type. A plain Lua
				// number is accepted only if ToLua's enum check allows it.
				LoadingUI.PageEnum arg1 = (LoadingUI.PageEnum)ToLua.CheckObject(L, 2, typeof(LoadingUI.PageEnum));
				UISystem.ShowLoadingPage(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UISystem.ShowLoadingPage");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments and returns a single boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadingPageIsShowing(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			bool o = UISystem.LoadingPageIsShowing();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects an int and a string. The int is truncated from the Lua number in the same way as
	/// GetPageAt.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowUnknowDialog(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			UISystem.ShowUnknowDialog(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatches on 3 to 7 arguments. Each longer form keeps the earlier positions and adds one
	/// more: Action&lt;bool&gt;, then Action, then two strings. The AutoDialog UISystem returns is
	/// pushed back in every branch, so callers can keep a handle to the dialog.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowFrontendDialog(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				// Position 3 must be a ConfirmStyle enum in every overload; fewer than 3 arguments
				// never reaches a call.
				ConfirmStyle arg2 = (ConfirmStyle)ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
				AutoDialog o = UISystem.ShowFrontendDialog(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				ConfirmStyle arg2 = (ConfirmStyle)ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
				// The Action<bool> at index 4 wraps a Lua function that receives one boolean when
				// UISystem invokes it.
				Action<bool> arg3 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 4);
				AutoDialog o = UISystem.ShowFrontendDialog(arg0, arg1, arg2, arg3);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				ConfirmStyle arg2 = (ConfirmStyle)ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
				Action<bool> arg3 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 4);
				// Index 5 is a parameterless Action, a second Lua callback separate from the
				// Action<bool> at index 4.
				Action arg4 = (Action)ToLua.CheckDelegate<Action>(L, 5);
				AutoDialog o = UISystem.ShowFrontendDialog(arg0, arg1, arg2, arg3, arg4);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 6)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				ConfirmStyle arg2 = (ConfirmStyle)ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
				Action<bool> arg3 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 4);
				Action arg4 = (Action)ToLua.CheckDelegate<Action>(L, 5);
				string arg5 = ToLua.CheckString(L, 6);
				AutoDialog o = UISystem.ShowFrontendDialog(arg0, arg1, arg2, arg3, arg4, arg5);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 7)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				ConfirmStyle arg2 = (ConfirmStyle)ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
				Action<bool> arg3 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 4);
				Action arg4 = (Action)ToLua.CheckDelegate<Action>(L, 5);
				string arg5 = ToLua.CheckString(L, 6);
				string arg6 = ToLua.CheckString(L, 7);
				AutoDialog o = UISystem.ShowFrontendDialog(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Fewer than 3 or more than 7 arguments end here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UISystem.ShowFrontendDialog");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The widest dispatch in this class: 1 to 9 arguments, each form extending the previous one by
	/// one trailing parameter. For example, 4 arguments means (string, string, ConfirmStyle,
	/// XiaoChanStyle) and 5 adds an Action&lt;bool&gt;. An AutoDialog is pushed back from every
	/// branch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int NetworkShowDialog(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				AutoDialog o = UISystem.NetworkShowDialog(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				AutoDialog o = UISystem.NetworkShowDialog(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				ConfirmStyle arg2 = (ConfirmStyle)ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
				AutoDialog o = UISystem.NetworkShowDialog(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				ConfirmStyle arg2 = (ConfirmStyle)ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
				// The XiaoChanStyle enum sits at position 4, so scripts must supply a ConfirmStyle
				// at position 3 before they can set it.
				XiaoChanStyle arg3 = (XiaoChanStyle)ToLua.CheckObject(L, 4, typeof(XiaoChanStyle));
				AutoDialog o = UISystem.NetworkShowDialog(arg0, arg1, arg2, arg3);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				ConfirmStyle arg2 = (ConfirmStyle)ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
				XiaoChanStyle arg3 = (XiaoChanStyle)ToLua.CheckObject(L, 4, typeof(XiaoChanStyle));
				// The bool callback moves to position 5 here, because XiaoChanStyle occupies 4;
				// this differs from ShowFrontendDialog, where it sits at 4.
				Action<bool> arg4 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 5);
				AutoDialog o = UISystem.NetworkShowDialog(arg0, arg1, arg2, arg3, arg4);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 6)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				ConfirmStyle arg2 = (ConfirmStyle)ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
				XiaoChanStyle arg3 = (XiaoChanStyle)ToLua.CheckObject(L, 4, typeof(XiaoChanStyle));
				Action<bool> arg4 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 5);
				Action arg5 = (Action)ToLua.CheckDelegate<Action>(L, 6);
				AutoDialog o = UISystem.NetworkShowDialog(arg0, arg1, arg2, arg3, arg4, arg5);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 7)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				ConfirmStyle arg2 = (ConfirmStyle)ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
				XiaoChanStyle arg3 = (XiaoChanStyle)ToLua.CheckObject(L, 4, typeof(XiaoChanStyle));
				Action<bool> arg4 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 5);
				Action arg5 = (Action)ToLua.CheckDelegate<Action>(L, 6);
				string arg6 = ToLua.CheckString(L, 7);
				AutoDialog o = UISystem.NetworkShowDialog(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 8)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				ConfirmStyle arg2 = (ConfirmStyle)ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
				XiaoChanStyle arg3 = (XiaoChanStyle)ToLua.CheckObject(L, 4, typeof(XiaoChanStyle));
				Action<bool> arg4 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 5);
				Action arg5 = (Action)ToLua.CheckDelegate<Action>(L, 6);
				string arg6 = ToLua.CheckString(L, 7);
				string arg7 = ToLua.CheckString(L, 8);
				AutoDialog o = UISystem.NetworkShowDialog(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 9)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				ConfirmStyle arg2 = (ConfirmStyle)ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
				XiaoChanStyle arg3 = (XiaoChanStyle)ToLua.CheckObject(L, 4, typeof(XiaoChanStyle));
				Action<bool> arg4 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 5);
				Action arg5 = (Action)ToLua.CheckDelegate<Action>(L, 6);
				string arg6 = ToLua.CheckString(L, 7);
				string arg7 = ToLua.CheckString(L, 8);
				// Only the nine-argument form carries the final boolean, so it cannot be given
				// without every earlier value.
				bool arg8 = LuaDLL.luaL_checkboolean(L, 9);
				AutoDialog o = UISystem.NetworkShowDialog(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// A call with zero or more than nine arguments is rejected.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UISystem.NetworkShowDialog");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatches 1 to 8 arguments. The third position is an int read through a truncating cast,
	/// for example 99.9 becomes 99. Every branch pushes the FixedDialog UISystem returns.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowDiamondCostDialog(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				FixedDialog o = UISystem.ShowDiamondCostDialog(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				FixedDialog o = UISystem.ShowDiamondCostDialog(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				// The third value is a Lua number converted to int by truncation; supplying it
				// selects the three-or-more-argument overloads.
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				FixedDialog o = UISystem.ShowDiamondCostDialog(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				ConfirmStyle arg3 = (ConfirmStyle)ToLua.CheckObject(L, 4, typeof(ConfirmStyle));
				FixedDialog o = UISystem.ShowDiamondCostDialog(arg0, arg1, arg2, arg3);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				ConfirmStyle arg3 = (ConfirmStyle)ToLua.CheckObject(L, 4, typeof(ConfirmStyle));
				Action<bool> arg4 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 5);
				FixedDialog o = UISystem.ShowDiamondCostDialog(arg0, arg1, arg2, arg3, arg4);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 6)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				ConfirmStyle arg3 = (ConfirmStyle)ToLua.CheckObject(L, 4, typeof(ConfirmStyle));
				Action<bool> arg4 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 5);
				Action arg5 = (Action)ToLua.CheckDelegate<Action>(L, 6);
				FixedDialog o = UISystem.ShowDiamondCostDialog(arg0, arg1, arg2, arg3, arg4, arg5);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 7)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				ConfirmStyle arg3 = (ConfirmStyle)ToLua.CheckObject(L, 4, typeof(ConfirmStyle));
				Action<bool> arg4 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 5);
				Action arg5 = (Action)ToLua.CheckDelegate<Action>(L, 6);
				string arg6 = ToLua.CheckString(L, 7);
				FixedDialog o = UISystem.ShowDiamondCostDialog(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 8)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				ConfirmStyle arg3 = (ConfirmStyle)ToLua.CheckObject(L, 4, typeof(ConfirmStyle));
				Action<bool> arg4 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 5);
				Action arg5 = (Action)ToLua.CheckDelegate<Action>(L, 6);
				string arg6 = ToLua.CheckString(L, 7);
				string arg7 = ToLua.CheckString(L, 8);
				FixedDialog o = UISystem.ShowDiamondCostDialog(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// With no arguments or more than eight, no overload of ShowDiamondCostDialog is
				// called.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UISystem.ShowDiamondCostDialog");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// With no arguments it calls ShowBuyApDialog(); with one it requires a Lua function wrapped as
	/// Action. Either way nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowBuyApDialog(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UISystem.ShowBuyApDialog();
				return 0;
			}
			else if (count == 1)
			{
				// The Lua function at index 1 becomes a parameterless Action, so it receives no
				// arguments when UISystem invokes it.
				Action arg0 = (Action)ToLua.CheckDelegate<Action>(L, 1);
				UISystem.ShowBuyApDialog(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UISystem.ShowBuyApDialog");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes exactly one boolean and forwards it to UISystem.ConfirmBuyAPResult; returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ConfirmBuyAPResult(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
			UISystem.ConfirmBuyAPResult(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same parameter shape as ShowDiamondCostDialog, from 1 to 8 arguments with an int at position
	/// 3. Here each branch pushes an AutoDialog rather than a FixedDialog.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowGoldCostDialog(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				AutoDialog o = UISystem.ShowGoldCostDialog(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				AutoDialog o = UISystem.ShowGoldCostDialog(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				// Truncated to int in the same way as the diamond-cost amount; for example 10.5
				// becomes 10.
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				AutoDialog o = UISystem.ShowGoldCostDialog(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				ConfirmStyle arg3 = (ConfirmStyle)ToLua.CheckObject(L, 4, typeof(ConfirmStyle));
				AutoDialog o = UISystem.ShowGoldCostDialog(arg0, arg1, arg2, arg3);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				ConfirmStyle arg3 = (ConfirmStyle)ToLua.CheckObject(L, 4, typeof(ConfirmStyle));
				Action<bool> arg4 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 5);
				AutoDialog o = UISystem.ShowGoldCostDialog(arg0, arg1, arg2, arg3, arg4);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 6)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				ConfirmStyle arg3 = (ConfirmStyle)ToLua.CheckObject(L, 4, typeof(ConfirmStyle));
				Action<bool> arg4 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 5);
				Action arg5 = (Action)ToLua.CheckDelegate<Action>(L, 6);
				AutoDialog o = UISystem.ShowGoldCostDialog(arg0, arg1, arg2, arg3, arg4, arg5);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 7)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				ConfirmStyle arg3 = (ConfirmStyle)ToLua.CheckObject(L, 4, typeof(ConfirmStyle));
				Action<bool> arg4 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 5);
				Action arg5 = (Action)ToLua.CheckDelegate<Action>(L, 6);
				string arg6 = ToLua.CheckString(L, 7);
				AutoDialog o = UISystem.ShowGoldCostDialog(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 8)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				ConfirmStyle arg3 = (ConfirmStyle)ToLua.CheckObject(L, 4, typeof(ConfirmStyle));
				Action<bool> arg4 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 5);
				Action arg5 = (Action)ToLua.CheckDelegate<Action>(L, 6);
				string arg6 = ToLua.CheckString(L, 7);
				string arg7 = ToLua.CheckString(L, 8);
				AutoDialog o = UISystem.ShowGoldCostDialog(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Counts outside 1 to 8 raise an error naming ShowGoldCostDialog.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UISystem.ShowGoldCostDialog");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One boolean, optionally followed by a bool callback. The SaveDialog returned by UISystem is
	/// pushed in both cases.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowSaveDialog(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
				SaveDialog o = UISystem.ShowSaveDialog(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
				// The optional second argument is wrapped as Action<bool>, so the Lua function
				// receives one boolean when UISystem invokes it.
				Action<bool> arg1 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 2);
				SaveDialog o = UISystem.ShowSaveDialog(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UISystem.ShowSaveDialog");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Extends ShowSaveDialog's shape up to four arguments: bool, Action&lt;bool&gt;, bool, Action.
	/// Each extra position selects the next overload, and the SaveDialog result is pushed every
	/// time.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowSaveDialogEx(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
				SaveDialog o = UISystem.ShowSaveDialogEx(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
				Action<bool> arg1 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 2);
				SaveDialog o = UISystem.ShowSaveDialogEx(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
				Action<bool> arg1 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 2);
				// The second boolean is only reachable once a callback is supplied at position 2;
				// a script cannot pass it on its own.
				bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
				SaveDialog o = UISystem.ShowSaveDialogEx(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
				Action<bool> arg1 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 2);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
				Action arg3 = (Action)ToLua.CheckDelegate<Action>(L, 4);
				SaveDialog o = UISystem.ShowSaveDialogEx(arg0, arg1, arg2, arg3);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Zero or five-plus arguments fall through to this error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UISystem.ShowSaveDialogEx");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same bool plus optional Action&lt;bool&gt; signature as ShowSaveDialog, and it also pushes a
	/// SaveDialog back to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowInviteLog(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
				SaveDialog o = UISystem.ShowInviteLog(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
				Action<bool> arg1 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 2);
				SaveDialog o = UISystem.ShowInviteLog(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UISystem.ShowInviteLog");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes exactly one Worker object and pushes the WorkerDialog returned by UISystem.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowWorkerDescDialog(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Worker arg0 = (Worker)ToLua.CheckObject(L, 1, typeof(Worker));
			WorkerDialog o = UISystem.ShowWorkerDescDialog(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exactly three strings; the DescDialog result is pushed. Fewer or more arguments fail the
	/// count check before any string is read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OpenChestDialog(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			string arg2 = ToLua.CheckString(L, 3);
			DescDialog o = UISystem.OpenChestDialog(arg0, arg1, arg2);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One string in and a DescDialog out, pushed the same way as in OpenChestDialog.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowChestDialog(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			DescDialog o = UISystem.ShowChestDialog(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatches 1 to 5 arguments, starting with a ResObject and adding Action&lt;bool&gt;,
	/// Action, bool and bool in that order. The DescDialog result is pushed from every branch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowPropDialog(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// Position 1 must convert to ResObject; the cast then gives the typed reference
				// UISystem expects.
				ResObject arg0 = (ResObject)ToLua.CheckObject(L, 1, typeof(ResObject));
				DescDialog o = UISystem.ShowPropDialog(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				ResObject arg0 = (ResObject)ToLua.CheckObject(L, 1, typeof(ResObject));
				Action<bool> arg1 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 2);
				DescDialog o = UISystem.ShowPropDialog(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				ResObject arg0 = (ResObject)ToLua.CheckObject(L, 1, typeof(ResObject));
				Action<bool> arg1 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 2);
				Action arg2 = (Action)ToLua.CheckDelegate<Action>(L, 3);
				DescDialog o = UISystem.ShowPropDialog(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				ResObject arg0 = (ResObject)ToLua.CheckObject(L, 1, typeof(ResObject));
				Action<bool> arg1 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 2);
				Action arg2 = (Action)ToLua.CheckDelegate<Action>(L, 3);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
				DescDialog o = UISystem.ShowPropDialog(arg0, arg1, arg2, arg3);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				ResObject arg0 = (ResObject)ToLua.CheckObject(L, 1, typeof(ResObject));
				Action<bool> arg1 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 2);
				Action arg2 = (Action)ToLua.CheckDelegate<Action>(L, 3);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
				// Two booleans are needed to reach this form, so the fifth position cannot be set
				// without the fourth.
				bool arg4 = LuaDLL.luaL_checkboolean(L, 5);
				DescDialog o = UISystem.ShowPropDialog(arg0, arg1, arg2, arg3, arg4);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Any count outside 1 to 5 raises this error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UISystem.ShowPropDialog");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments and returns nothing, forwarding to UISystem.CloseSaveDialog.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CloseSaveDialog(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			UISystem.CloseSaveDialog();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments; same shape as CloseSaveDialog but forwards to CloseRewardDialog.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CloseRewardDialog(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			UISystem.CloseRewardDialog();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Needs six strings plus an Action&lt;int&gt;. An optional eighth value is read as an int, so
	/// ShowSaveDialog5Btn(s1..s6, fn) and ShowSaveDialog5Btn(s1..s6, fn, 2) pick different
	/// overloads. The SaveDialog5Btn result is pushed in both.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowSaveDialog5Btn(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 7)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				string arg2 = ToLua.CheckString(L, 3);
				string arg3 = ToLua.CheckString(L, 4);
				string arg4 = ToLua.CheckString(L, 5);
				string arg5 = ToLua.CheckString(L, 6);
				// The Lua function becomes an Action<int>, so it receives a single number when
				// UISystem invokes it.
				Action<int> arg6 = (Action<int>)ToLua.CheckDelegate<Action<int>>(L, 7);
				SaveDialog5Btn o = UISystem.ShowSaveDialog5Btn(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 8)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				string arg2 = ToLua.CheckString(L, 3);
				string arg3 = ToLua.CheckString(L, 4);
				string arg4 = ToLua.CheckString(L, 5);
				string arg5 = ToLua.CheckString(L, 6);
				Action<int> arg6 = (Action<int>)ToLua.CheckDelegate<Action<int>>(L, 7);
				// The optional eighth argument is truncated to int; for example 1.7 becomes 1.
				int arg7 = (int)LuaDLL.luaL_checknumber(L, 8);
				SaveDialog5Btn o = UISystem.ShowSaveDialog5Btn(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Any count other than 7 or 8 is rejected.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UISystem.ShowSaveDialog5Btn");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments and forwards to CloseSaveDialog5Btn; nothing is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CloseSaveDialog5Btn(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			UISystem.CloseSaveDialog5Btn();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static setter. The new value is at index 2 because index 1 is the table being assigned into.
	/// The plain assignment replaces any delegate already stored rather than combining with it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_PushPage(IntPtr L)
	{
		try
		{
			// The value must be a Lua function or a delegate ToLua can convert to Action<BaseUI>.
			Action<BaseUI> arg0 = (Action<BaseUI>)ToLua.CheckDelegate<Action<BaseUI>>(L, 2);
			UISystem.Event_PushPage = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same replace-not-append behaviour as set_Event_PushPage: assigning from Lua drops whatever
	/// handler was there before.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_PopPage(IntPtr L)
	{
		try
		{
			Action<BaseUI> arg0 = (Action<BaseUI>)ToLua.CheckDelegate<Action<BaseUI>>(L, 2);
			UISystem.Event_PopPage = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Replaces the whole static dictionary reference with the object supplied from Lua. The value
	/// must already be a Dictionary&lt;string, Pair&lt;BaseUI, string&gt;&gt; on the C# side.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_loadingPages(IntPtr L)
	{
		try
		{
			Dictionary<string, Pair<BaseUI, string>> arg0 = (Dictionary<string, Pair<BaseUI, string>>)ToLua.CheckObject(L, 2, typeof(Dictionary<string, Pair<BaseUI, string>>));
			UISystem.loadingPages = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static setter that swaps the entire closingPages list reference; it does not merge entries
	/// into the current list.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_closingPages(IntPtr L)
	{
		try
		{
			List<string> arg0 = (List<string>)ToLua.CheckObject(L, 2, typeof(List<string>));
			UISystem.closingPages = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Assigns a new Dictionary&lt;string, BaseUI&gt; as outStackPages, replacing the reference
	/// UISystem holds.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_outStackPages(IntPtr L)
	{
		try
		{
			Dictionary<string, BaseUI> arg0 = (Dictionary<string, BaseUI>)ToLua.CheckObject(L, 2, typeof(Dictionary<string, BaseUI>));
			UISystem.outStackPages = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Replaces the loadedPages dictionary reference in the same way as outStackPages.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_loadedPages(IntPtr L)
	{
		try
		{
			Dictionary<string, BaseUI> arg0 = (Dictionary<string, BaseUI>)ToLua.CheckObject(L, 2, typeof(Dictionary<string, BaseUI>));
			UISystem.loadedPages = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Replaces the list behind PAGE_STACK. Index-based callbacks such as GetPageAt then operate on
	/// whatever list was assigned here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PAGE_STACK(IntPtr L)
	{
		try
		{
			List<BaseUI> arg0 = (List<BaseUI>)ToLua.CheckObject(L, 2, typeof(List<BaseUI>));
			UISystem.PAGE_STACK = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Overwrites the static instance field with the UISystem userdata at index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_instance(IntPtr L)
	{
		try
		{
			UISystem arg0 = (UISystem)ToLua.CheckObject(L, 2, typeof(UISystem));
			UISystem.instance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static getter: it reads no stack values and pushes the current Action, which reaches Lua as
	/// nil when none is stored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mBuyApSuccessAction(IntPtr L)
	{
		try
		{
			ToLua.Push(L, UISystem.mBuyApSuccessAction);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Replaces the static Action with the Lua function at index 2, the same replace semantics as
	/// the event setters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mBuyApSuccessAction(IntPtr L)
	{
		try
		{
			Action arg0 = (Action)ToLua.CheckDelegate<Action>(L, 2);
			UISystem.mBuyApSuccessAction = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance getter. Index 1 must be the UISystem userdata the field is read from.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_uiRoot(IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever ToObject produced, possibly
		// null, to toluaL_exception together with the field-specific message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If index 1 was nil, obj is null and the next line throws a NullReferenceException.
			// If it was some other type, the cast throws. Both are caught below.
			UISystem obj = (UISystem)o;
			GameObject ret = obj.uiRoot;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The message names the field, so a script that reads uiRoot through a nil value sees
			// which access failed.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uiRoot on a nil value");
		}
	}

	/// <summary>
	/// Instance setter: the object is at index 1 and the new GameObject at index 2. A value of the
	/// wrong type fails CheckObject before the field is changed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_uiRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.uiRoot = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uiRoot on a nil value");
		}
	}

	/// <summary>
	/// Reads the BoxCollider2D stored in fullScreenBlock from the instance at index 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fullScreenBlock(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			BoxCollider2D ret = obj.fullScreenBlock;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fullScreenBlock on a nil value");
		}
	}

	/// <summary>
	/// Writes fullScreenBlock, following the same index-1 object and index-2 value convention as
	/// set_uiRoot.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fullScreenBlock(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			BoxCollider2D arg0 = (BoxCollider2D)ToLua.CheckObject(L, 2, typeof(BoxCollider2D));
			obj.fullScreenBlock = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fullScreenBlock on a nil value");
		}
	}

	/// <summary>
	/// Instance getter for loadingUI; a nil object at index 1 produces the field-named error in the
	/// catch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_loadingUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			LoadingUI ret = obj.loadingUI;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loadingUI on a nil value");
		}
	}

	/// <summary>
	/// Assigns a LoadingUI to the instance's loadingUI field; the value is type-checked against
	/// LoadingUI first.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_loadingUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			LoadingUI arg0 = (LoadingUI)ToLua.CheckObject(L, 2, typeof(LoadingUI));
			obj.loadingUI = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loadingUI on a nil value");
		}
	}

	/// <summary>
	/// Pushes the instance's InitialUI reference, or nil when the field is empty.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_initialUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			InitialUI ret = obj.initialUI;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index initialUI on a nil value");
		}
	}

	/// <summary>
	/// Stores the InitialUI from index 2 on the instance at index 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_initialUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			InitialUI arg0 = (InitialUI)ToLua.CheckObject(L, 2, typeof(InitialUI));
			obj.initialUI = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index initialUI on a nil value");
		}
	}

	/// <summary>
	/// Reads mainUI from the instance; the field is typed MainUI, and that is the static type
	/// pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mainUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			MainUI ret = obj.mainUI;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mainUI on a nil value");
		}
	}

	/// <summary>
	/// Writes mainUI. A value that is not a MainUI is rejected before assignment.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mainUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			MainUI arg0 = (MainUI)ToLua.CheckObject(L, 2, typeof(MainUI));
			obj.mainUI = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mainUI on a nil value");
		}
	}

	/// <summary>
	/// Instance getter for the GlobalMapUI reference.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_globalMapUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			GlobalMapUI ret = obj.globalMapUI;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index globalMapUI on a nil value");
		}
	}

	/// <summary>
	/// Instance setter for globalMapUI, checking the value against GlobalMapUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_globalMapUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			GlobalMapUI arg0 = (GlobalMapUI)ToLua.CheckObject(L, 2, typeof(GlobalMapUI));
			obj.globalMapUI = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index globalMapUI on a nil value");
		}
	}

	/// <summary>
	/// Pushes the NoticeUI held by the instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_noticeUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			NoticeUI ret = obj.noticeUI;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index noticeUI on a nil value");
		}
	}

	/// <summary>
	/// Replaces noticeUI on the instance with the NoticeUI at index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_noticeUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			NoticeUI arg0 = (NoticeUI)ToLua.CheckObject(L, 2, typeof(NoticeUI));
			obj.noticeUI = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index noticeUI on a nil value");
		}
	}

	/// <summary>
	/// Pushes the CityUI field of the instance at index 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cityUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			CityUI ret = obj.cityUI;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityUI on a nil value");
		}
	}

	/// <summary>
	/// Writes cityUI after verifying the value is a CityUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cityUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			CityUI arg0 = (CityUI)ToLua.CheckObject(L, 2, typeof(CityUI));
			obj.cityUI = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityUI on a nil value");
		}
	}

	/// <summary>
	/// buildingUI is typed as plain BaseUI, so the setter below accepts any BaseUI, not a
	/// building-specific type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buildingUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			BaseUI ret = obj.buildingUI;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buildingUI on a nil value");
		}
	}

	/// <summary>
	/// Accepts any BaseUI for buildingUI, since that is the field's declared type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_buildingUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			BaseUI arg0 = (BaseUI)ToLua.CheckObject(L, 2, typeof(BaseUI));
			obj.buildingUI = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buildingUI on a nil value");
		}
	}

	/// <summary>
	/// cityDetailUI is also declared as BaseUI and pushed as such.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cityDetailUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			BaseUI ret = obj.cityDetailUI;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityDetailUI on a nil value");
		}
	}

	/// <summary>
	/// Writes cityDetailUI; any BaseUI passes the check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cityDetailUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			BaseUI arg0 = (BaseUI)ToLua.CheckObject(L, 2, typeof(BaseUI));
			obj.cityDetailUI = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityDetailUI on a nil value");
		}
	}

	/// <summary>
	/// Pushes the PreBattleUI field of the instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_preBattleUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			PreBattleUI ret = obj.preBattleUI;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preBattleUI on a nil value");
		}
	}

	/// <summary>
	/// Stores a PreBattleUI into preBattleUI, type-checked first.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_preBattleUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			PreBattleUI arg0 = (PreBattleUI)ToLua.CheckObject(L, 2, typeof(PreBattleUI));
			obj.preBattleUI = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preBattleUI on a nil value");
		}
	}

	/// <summary>
	/// Instance getter for battleUI, typed BattleUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_battleUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			BattleUI ret = obj.battleUI;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index battleUI on a nil value");
		}
	}

	/// <summary>
	/// Instance setter for battleUI; index 2 must be a BattleUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_battleUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			BattleUI arg0 = (BattleUI)ToLua.CheckObject(L, 2, typeof(BattleUI));
			obj.battleUI = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index battleUI on a nil value");
		}
	}

	/// <summary>
	/// heroUI is declared as BaseUI; the getter pushes that reference.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			BaseUI ret = obj.heroUI;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroUI on a nil value");
		}
	}

	/// <summary>
	/// Writes heroUI; any BaseUI is accepted.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_heroUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			BaseUI arg0 = (BaseUI)ToLua.CheckObject(L, 2, typeof(BaseUI));
			obj.heroUI = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroUI on a nil value");
		}
	}

	/// <summary>
	/// Pushes the ArmyGroupUI referenced by the instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_armyGroupUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			ArmyGroupUI ret = obj.armyGroupUI;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index armyGroupUI on a nil value");
		}
	}

	/// <summary>
	/// Assigns armyGroupUI after checking the value against ArmyGroupUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_armyGroupUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			ArmyGroupUI arg0 = (ArmyGroupUI)ToLua.CheckObject(L, 2, typeof(ArmyGroupUI));
			obj.armyGroupUI = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index armyGroupUI on a nil value");
		}
	}

	/// <summary>
	/// Pushes the ArmyInfoUI field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_armyInfoUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			ArmyInfoUI ret = obj.armyInfoUI;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index armyInfoUI on a nil value");
		}
	}

	/// <summary>
	/// Stores an ArmyInfoUI in armyInfoUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_armyInfoUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			ArmyInfoUI arg0 = (ArmyInfoUI)ToLua.CheckObject(L, 2, typeof(ArmyInfoUI));
			obj.armyInfoUI = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index armyInfoUI on a nil value");
		}
	}

	/// <summary>
	/// Instance getter for the PopulationUI field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_populationUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			PopulationUI ret = obj.populationUI;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index populationUI on a nil value");
		}
	}

	/// <summary>
	/// Instance setter for populationUI, type-checked against PopulationUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_populationUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			PopulationUI arg0 = (PopulationUI)ToLua.CheckObject(L, 2, typeof(PopulationUI));
			obj.populationUI = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index populationUI on a nil value");
		}
	}

	/// <summary>
	/// produceUI is declared as BaseUI and pushed as such.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_produceUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			BaseUI ret = obj.produceUI;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index produceUI on a nil value");
		}
	}

	/// <summary>
	/// Writes produceUI with any BaseUI value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_produceUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			BaseUI arg0 = (BaseUI)ToLua.CheckObject(L, 2, typeof(BaseUI));
			obj.produceUI = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index produceUI on a nil value");
		}
	}

	/// <summary>
	/// Pushes the HeroChoosingUI field of the instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroChoosingUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			HeroChoosingUI ret = obj.heroChoosingUI;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroChoosingUI on a nil value");
		}
	}

	/// <summary>
	/// Stores a HeroChoosingUI in heroChoosingUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_heroChoosingUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			HeroChoosingUI arg0 = (HeroChoosingUI)ToLua.CheckObject(L, 2, typeof(HeroChoosingUI));
			obj.heroChoosingUI = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroChoosingUI on a nil value");
		}
	}

	/// <summary>
	/// heroDetailUI is a BaseUI field, read from the instance at index 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroDetailUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			BaseUI ret = obj.heroDetailUI;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroDetailUI on a nil value");
		}
	}

	/// <summary>
	/// Writes heroDetailUI; the check only requires a BaseUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_heroDetailUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			BaseUI arg0 = (BaseUI)ToLua.CheckObject(L, 2, typeof(BaseUI));
			obj.heroDetailUI = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroDetailUI on a nil value");
		}
	}

	/// <summary>
	/// mailUI is declared as BaseUI; this pushes it unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mailUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			BaseUI ret = obj.mailUI;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mailUI on a nil value");
		}
	}

	/// <summary>
	/// Assigns mailUI from index 2, with the same instance-at-index-1 convention.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mailUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			BaseUI arg0 = (BaseUI)ToLua.CheckObject(L, 2, typeof(BaseUI));
			obj.mailUI = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mailUI on a nil value");
		}
	}

	/// <summary>
	/// Pushes the backPackUI BaseUI reference.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_backPackUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			BaseUI ret = obj.backPackUI;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index backPackUI on a nil value");
		}
	}

	/// <summary>
	/// Writes backPackUI with any BaseUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_backPackUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			BaseUI arg0 = (BaseUI)ToLua.CheckObject(L, 2, typeof(BaseUI));
			obj.backPackUI = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index backPackUI on a nil value");
		}
	}

	/// <summary>
	/// Instance getter for the EquipMakeUI field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_equipMakeUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			EquipMakeUI ret = obj.equipMakeUI;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index equipMakeUI on a nil value");
		}
	}

	/// <summary>
	/// Instance setter for equipMakeUI; the value must be an EquipMakeUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_equipMakeUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			EquipMakeUI arg0 = (EquipMakeUI)ToLua.CheckObject(L, 2, typeof(EquipMakeUI));
			obj.equipMakeUI = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index equipMakeUI on a nil value");
		}
	}

	/// <summary>
	/// Pushes the TutorialUI reference held by the instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tutorialUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			TutorialUI ret = obj.tutorialUI;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tutorialUI on a nil value");
		}
	}

	/// <summary>
	/// Stores a TutorialUI into tutorialUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tutorialUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			TutorialUI arg0 = (TutorialUI)ToLua.CheckObject(L, 2, typeof(TutorialUI));
			obj.tutorialUI = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tutorialUI on a nil value");
		}
	}

	/// <summary>
	/// Reads resourPointUI, a BaseUI field, from the instance; the exact spelling is the registered
	/// Lua name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_resourPointUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			BaseUI ret = obj.resourPointUI;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resourPointUI on a nil value");
		}
	}

	/// <summary>
	/// Pushes trainingUI, a BaseUI field; a nil object at index 1 yields the field-named error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_trainingUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			BaseUI ret = obj.trainingUI;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index trainingUI on a nil value");
		}
	}

	/// <summary>
	/// Instance getter for rankingUI, declared as BaseUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rankingUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			BaseUI ret = obj.rankingUI;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rankingUI on a nil value");
		}
	}

	/// <summary>
	/// Pushes the AttackCityUI field of the instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_attackCityUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			AttackCityUI ret = obj.attackCityUI;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackCityUI on a nil value");
		}
	}

	/// <summary>
	/// Pushes the StateMapUI field of the instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_stateMapUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			StateMapUI ret = obj.stateMapUI;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stateMapUI on a nil value");
		}
	}

	/// <summary>
	/// Reads familyUI, declared as BaseUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_familyUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			BaseUI ret = obj.familyUI;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index familyUI on a nil value");
		}
	}

	/// <summary>
	/// Reads realmUI, declared as BaseUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_realmUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			BaseUI ret = obj.realmUI;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index realmUI on a nil value");
		}
	}

	/// <summary>
	/// debugUI is a plain GameObject rather than a BaseUI, so Lua receives a GameObject userdata.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_debugUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			GameObject ret = obj.debugUI;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index debugUI on a nil value");
		}
	}

	/// <summary>
	/// Pushes the HintBox component reference from the instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hintBox(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			HintBox ret = obj.hintBox;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hintBox on a nil value");
		}
	}

	/// <summary>
	/// shopDialog is typed FixedDialog; the getter pushes that reference.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_shopDialog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			FixedDialog ret = obj.shopDialog;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shopDialog on a nil value");
		}
	}

	/// <summary>
	/// Pushes the ResChangeItemCtrl held in resChangeCtrl.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_resChangeCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			ResChangeItemCtrl ret = obj.resChangeCtrl;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resChangeCtrl on a nil value");
		}
	}

	/// <summary>
	/// Reads the Dictionary&lt;GameState, List&lt;BaseUI&gt;&gt; that groups BaseUI lists by
	/// GameState.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_unLoadedUIs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			Dictionary<GameState, List<BaseUI>> ret = obj.unLoadedUIs;
			// Pushed with PushObject as a generic userdata rather than a typed Push overload, as
			// is done for the other collections in this class.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index unLoadedUIs on a nil value");
		}
	}

	/// <summary>
	/// Pushes the AutoDialog stored in commonDlg.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_commonDlg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			AutoDialog ret = obj.commonDlg;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index commonDlg on a nil value");
		}
	}

	/// <summary>
	/// Pushes the SaveDialog component held by the instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_saveDialog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			SaveDialog ret = obj.saveDialog;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index saveDialog on a nil value");
		}
	}

	/// <summary>
	/// Pushes the SaveDialog5Btn component, the type returned by ShowSaveDialog5Btn.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_saveDialog5Btn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			SaveDialog5Btn ret = obj.saveDialog5Btn;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index saveDialog5Btn on a nil value");
		}
	}

	/// <summary>
	/// networkTimeOutDialog is an AutoDialog field; this returns it or nil.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_networkTimeOutDialog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			AutoDialog ret = obj.networkTimeOutDialog;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index networkTimeOutDialog on a nil value");
		}
	}

	/// <summary>
	/// Pushes the FixedDialog in diamondCostDialog, the same type ShowDiamondCostDialog returns.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_diamondCostDialog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			FixedDialog ret = obj.diamondCostDialog;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index diamondCostDialog on a nil value");
		}
	}

	/// <summary>
	/// goldCostDialog is declared as ResourceCostDialog, even though ShowGoldCostDialog returns an
	/// AutoDialog; the two types are separate here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_goldCostDialog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			ResourceCostDialog ret = obj.goldCostDialog;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index goldCostDialog on a nil value");
		}
	}

	/// <summary>
	/// Pushes the AutoDialog held in versionUpdateDialog.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_versionUpdateDialog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			AutoDialog ret = obj.versionUpdateDialog;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index versionUpdateDialog on a nil value");
		}
	}

	/// <summary>
	/// Pushes the HelpTipDialog component reference.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_helpTipDialog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			HelpTipDialog ret = obj.helpTipDialog;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index helpTipDialog on a nil value");
		}
	}

	/// <summary>
	/// Pushes the HelpTipOnceDialog component reference.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_helpTipOnceDialog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			HelpTipOnceDialog ret = obj.helpTipOnceDialog;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index helpTipOnceDialog on a nil value");
		}
	}

	/// <summary>
	/// questionUIDialog is typed FixedDialog and pushed as such.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_questionUIDialog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			FixedDialog ret = obj.questionUIDialog;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index questionUIDialog on a nil value");
		}
	}

	/// <summary>
	/// Pushes the RewardDialog held in rewardDlg.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rewardDlg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			RewardDialog ret = obj.rewardDlg;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rewardDlg on a nil value");
		}
	}

	/// <summary>
	/// Pushes the ProvicyDialog component under its registered spelling.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_provicyDialog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			ProvicyDialog ret = obj.provicyDialog;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index provicyDialog on a nil value");
		}
	}

	/// <summary>
	/// Pushes the AutoDialog held in quitDialog.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_quitDialog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			AutoDialog ret = obj.quitDialog;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index quitDialog on a nil value");
		}
	}

	/// <summary>
	/// Pushes the DescDialog held in resourceDialog.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_resourceDialog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			DescDialog ret = obj.resourceDialog;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceDialog on a nil value");
		}
	}

	/// <summary>
	/// Pushes the WorkerDialog field, the same type ShowWorkerDescDialog returns.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_workerDialog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			WorkerDialog ret = obj.workerDialog;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index workerDialog on a nil value");
		}
	}

	/// <summary>
	/// tigerMachineDlg is typed FixedDialog.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tigerMachineDlg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			FixedDialog ret = obj.tigerMachineDlg;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tigerMachineDlg on a nil value");
		}
	}

	/// <summary>
	/// heroDetailDialog is typed FixedDialog.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroDetailDialog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			FixedDialog ret = obj.heroDetailDialog;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroDetailDialog on a nil value");
		}
	}

	/// <summary>
	/// Pushes the DownTimelog held in timeDownlog; the Lua name and the type name use different
	/// word orders.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_timeDownlog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			DownTimelog ret = obj.timeDownlog;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index timeDownlog on a nil value");
		}
	}

	/// <summary>
	/// redBagDialog is a bare GameObject, not a dialog component.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_redBagDialog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			GameObject ret = obj.redBagDialog;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index redBagDialog on a nil value");
		}
	}

	/// <summary>
	/// chatDialogRoot is a GameObject and is pushed as one.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_chatDialogRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			GameObject ret = obj.chatDialogRoot;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chatDialogRoot on a nil value");
		}
	}

	/// <summary>
	/// Pushes the GameObject stored in actAnimStateRoot.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_actAnimStateRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			GameObject ret = obj.actAnimStateRoot;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actAnimStateRoot on a nil value");
		}
	}

	/// <summary>
	/// Static getter: it reads no stack values and pushes the staticAtlasDict collection with
	/// PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_staticAtlasDict(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, UISystem.staticAtlasDict);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static getter that pushes staticAtlasToPathDict with PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_staticAtlasToPathDict(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, UISystem.staticAtlasToPathDict);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static getter that pushes staticFontDict with PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_staticFontDict(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, UISystem.staticFontDict);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static getter that pushes staticFontToPathDict with PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_staticFontToPathDict(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, UISystem.staticFontToPathDict);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static getter: loadedFont is pushed as a Lua integer, not as an object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_loadedFont(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, UISystem.loadedFont);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance getter for the Texture2D held in wxIconTexture.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_wxIconTexture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			Texture2D ret = obj.wxIconTexture;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wxIconTexture on a nil value");
		}
	}

	/// <summary>
	/// Pushes the byte array field through ToLua.Push's byte[] overload.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_wxIconBytes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			byte[] ret = obj.wxIconBytes;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wxIconBytes on a nil value");
		}
	}

	/// <summary>
	/// Reads the boolean field and pushes it as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mIsLocalizationInited(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			bool ret = obj.mIsLocalizationInited;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mIsLocalizationInited on a nil value");
		}
	}

	/// <summary>
	/// Static integer pushed with lua_pushinteger, with no object at index 1 needed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_androidSDK_hasExitBox(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, UISystem.androidSDK_hasExitBox);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static getter that pushes currentBasePage through ToLua.Push, so a null reference becomes
	/// nil.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_currentBasePage(IntPtr L)
	{
		try
		{
			ToLua.Push(L, UISystem.currentBasePage);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the IsLocalLizationInited property, not the mIsLocalizationInited field, on the
	/// instance at index 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsLocalLizationInited(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			bool ret = obj.IsLocalLizationInited;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLocalLizationInited on a nil value");
		}
	}

	/// <summary>
	/// WXIconBytes is a string property, unlike the byte[] field wxIconBytes, and is pushed with
	/// lua_pushstring.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WXIconBytes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			string ret = obj.WXIconBytes;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WXIconBytes on a nil value");
		}
	}

	/// <summary>
	/// Static property getter; this is the read-only counterpart of the writable instance field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.Push(L, UISystem.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Property form of androidSDK_hasExitBox, pushed as a Lua integer; it has no setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AndroidSDK_hasExitBox(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, UISystem.AndroidSDK_hasExitBox);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static bool property pushed as a Lua boolean. Unlike the other read-only properties, it is
	/// also registered with a setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BlockFullScreen(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, UISystem.BlockFullScreen);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static CurrentPage property; a null page reaches Lua as nil.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurrentPage(IntPtr L)
	{
		try
		{
			ToLua.Push(L, UISystem.CurrentPage);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static PageCount as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PageCount(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, UISystem.PageCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static LoadingPagesCount as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LoadingPagesCount(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, UISystem.LoadingPagesCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static SaveDialogIsVisible as a Lua boolean; it takes no arguments from the
	/// stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SaveDialogIsVisible(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, UISystem.SaveDialogIsVisible);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
