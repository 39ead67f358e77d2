public partial class UISystemWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UISystem), typeof(UnityEngine.MonoBehaviour), "UISystem");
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
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("Event_PushPage", get_Event_PushPage, set_Event_PushPage);
		L.RegVar("Event_PopPage", get_Event_PopPage, set_Event_PopPage);
		L.RegVar("loadingPages", get_loadingPages, set_loadingPages);
		L.RegVar("closingPages", get_closingPages, set_closingPages);
		L.RegVar("outStackPages", get_outStackPages, set_outStackPages);
		L.RegVar("loadedPages", get_loadedPages, set_loadedPages);
		L.RegVar("PAGE_STACK", get_PAGE_STACK, set_PAGE_STACK);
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
		L.RegVar("mIsLocalizationInited", get_mIsLocalizationInited, set_mIsLocalizationInited);
		L.RegVar("androidSDK_hasExitBox", get_androidSDK_hasExitBox, set_androidSDK_hasExitBox);
		L.RegVar("currentBasePage", get_currentBasePage, set_currentBasePage);
		L.RegVar("IsLocalLizationInited", get_IsLocalLizationInited, null);
		L.RegVar("WXIconBytes", get_WXIconBytes, null);
		L.RegVar("Instance", get_Instance, null);
		L.RegVar("AndroidSDK_hasExitBox", get_AndroidSDK_hasExitBox, null);
		L.RegVar("BlockFullScreen", get_BlockFullScreen, set_BlockFullScreen);
		L.RegVar("CurrentPage", get_CurrentPage, null);
		L.RegVar("PageCount", get_PageCount, null);
		L.RegVar("LoadingPagesCount", get_LoadingPagesCount, null);
		L.RegVar("SaveDialogIsVisible", get_SaveDialogIsVisible, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnloadPagesByGameState(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameState arg0 = (GameState)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameState));
			UISystem.UnloadPagesByGameState(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadPage(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				System.Action<UnityEngine.GameObject,BaseUI> arg1 = (System.Action<UnityEngine.GameObject,BaseUI>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.GameObject,BaseUI>>(L, 2);
				UISystem.LoadPage(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				System.Action<UnityEngine.GameObject,BaseUI> arg1 = (System.Action<UnityEngine.GameObject,BaseUI>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.GameObject,BaseUI>>(L, 2);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				UISystem.LoadPage(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				System.Action<UnityEngine.GameObject,BaseUI> arg1 = (System.Action<UnityEngine.GameObject,BaseUI>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.GameObject,BaseUI>>(L, 2);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				string arg3 = LuaInterface.ToLua.CheckString(L, 4);
				UISystem.LoadPage(arg0, arg1, arg2, arg3);
				return 0;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UISystem.LoadPage");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PageLoadFinish(System.IntPtr L)
	{
		try
		{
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
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UISystem.OpenPage");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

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
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UISystem.ClosePage");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PageIsLoaded(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			bool o = UISystem.PageIsLoaded(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
