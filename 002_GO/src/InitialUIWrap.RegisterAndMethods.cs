public partial class InitialUIWrap
{
	/// <summary>
	/// Builds the Lua-side "InitialUI" class table on the state L. Every call below binds a Lua
	/// name either to a static wrapper in this class or to a getter/setter pair. Lua scripts can
	/// only reach these members by name after this has run on that state.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the class table for typeof(InitialUI) and links it to BaseUI's table, so members
		// registered for BaseUI can still be found on an InitialUI from Lua. Every RegFunction and
		// RegVar after this line lands in that table until EndClass closes it.
		L.BeginClass(typeof(InitialUI), typeof(BaseUI), "InitialUI");
		// The string is the name Lua scripts call, and the second argument is the static wrapper
		// of the same name in this class, not the InitialUI instance method. The wrapper unpacks
		// the Lua stack and forwards the call. Changing the string breaks every script that uses
		// the old name.
		L.RegFunction("CallLoginAsdk", CallLoginAsdk);
		L.RegFunction("LoginGameCallback", LoginGameCallback);
		L.RegFunction("FanLoginGameCallback", FanLoginGameCallback);
		L.RegFunction("LoginGame", LoginGame);
		L.RegFunction("GameServerLoginFail", GameServerLoginFail);
		L.RegFunction("SdkLoginSuccess", SdkLoginSuccess);
		L.RegFunction("SdkLoginFail", SdkLoginFail);
		L.RegFunction("SdkLoginCancel", SdkLoginCancel);
		// LoadAssetAsync, LoadAtlas and DelayHideLoading hand an IEnumerator back to Lua instead
		// of running to completion; their wrappers below explain the return.
		L.RegFunction("LoadAssetAsync", LoadAssetAsync);
		L.RegFunction("UnLoadRes", UnLoadRes);
		// Start and Update are bound like any other method, so a Lua call runs them at once on the
		// receiver it passes.
		L.RegFunction("Start", Start);
		L.RegFunction("Update", Update);
		L.RegFunction("LoadAssetAsyncFinish", LoadAssetAsyncFinish);
		L.RegFunction("InitLocalizationLabel", InitLocalizationLabel);
		L.RegFunction("SetPageVisible", SetPageVisible);
		L.RegFunction("UpdateVesionCode", UpdateVesionCode);
		L.RegFunction("OnArtVersionChanged", OnArtVersionChanged);
		L.RegFunction("OnDataVersionChanged", OnDataVersionChanged);
		L.RegFunction("HideGuestLoginButton", HideGuestLoginButton);
		L.RegFunction("OnPrivacyLinkClick", OnPrivacyLinkClick);
		L.RegFunction("OnPrivacyCheckChanged", OnPrivacyCheckChanged);
		L.RegFunction("LoadUserInfo", LoadUserInfo);
		L.RegFunction("ChosenServerItem", ChosenServerItem);
		L.RegFunction("GetServerList", GetServerList);
		L.RegFunction("ParseLastServerInfo", ParseLastServerInfo);
		L.RegFunction("HandleGetServerListFinished", HandleGetServerListFinished);
		L.RegFunction("OnSdkInited", OnSdkInited);
		L.RegFunction("StartLogin", StartLogin);
		L.RegFunction("ProcessAreaServerListData", ProcessAreaServerListData);
		L.RegFunction("VersionUpdateConfirmCallback", VersionUpdateConfirmCallback);
		L.RegFunction("TimeOutReconnectCallback", TimeOutReconnectCallback);
		L.RegFunction("ReGetServerList", ReGetServerList);
		L.RegFunction("EnterGameButtonOnClick", EnterGameButtonOnClick);
		L.RegFunction("GetUidFinished", GetUidFinished);
		L.RegFunction("UserNameButtonOnClick", UserNameButtonOnClick);
		L.RegFunction("ChooseServerButtonOnClick", ChooseServerButtonOnClick);
		L.RegFunction("RegisterTabOnClick", RegisterTabOnClick);
		L.RegFunction("LoginTabOnClick", LoginTabOnClick);
		L.RegFunction("ShowPasswordButtonOnClick", ShowPasswordButtonOnClick);
		L.RegFunction("LoginButtonOnClick", LoginButtonOnClick);
		L.RegFunction("GuestLoginButtonOnClick", GuestLoginButtonOnClick);
		L.RegFunction("RegisterLogin", RegisterLogin);
		L.RegFunction("BindWarningCallback", BindWarningCallback);
		L.RegFunction("HandleLoginFinished", HandleLoginFinished);
		L.RegFunction("HandleBindAccountFinish", HandleBindAccountFinish);
		L.RegFunction("HandleRegisterFinish", HandleRegisterFinish);
		L.RegFunction("LoginFinish", LoginFinish);
		L.RegFunction("PasswordInputOnPress", PasswordInputOnPress);
		L.RegFunction("LoginPageClose", LoginPageClose);
		L.RegFunction("CollectAreaServerData", CollectAreaServerData);
		L.RegFunction("RefreshServerList", RefreshServerList);
		L.RegFunction("AddServerItem", AddServerItem);
		L.RegFunction("RemoveAllServerItems", RemoveAllServerItems);
		// Both sort functions compare two items and return an int that reaches Lua as an integer;
		// see their wrappers for the three-slot call shape.
		L.RegFunction("ServerAreaItemListSort", ServerAreaItemListSort);
		L.RegFunction("ServerItemListSort", ServerItemListSort);
		L.RegFunction("AreaButtonOnClick", AreaButtonOnClick);
		L.RegFunction("ServerButtonOnClick", ServerButtonOnClick);
		L.RegFunction("ServerPageClose", ServerPageClose);
		L.RegFunction("ClearCacheFileOnClick", ClearCacheFileOnClick);
		L.RegFunction("ConfirmClearCacheFile", ConfirmClearCacheFile);
		L.RegFunction("SettingButtonOnClick", SettingButtonOnClick);
		L.RegFunction("CloseSettingPage", CloseSettingPage);
		L.RegFunction("RefreshButton", RefreshButton);
		L.RegFunction("RefreshSettingPage", RefreshSettingPage);
		L.RegFunction("IsSwitchAccountAvailable", IsSwitchAccountAvailable);
		L.RegFunction("IsBuildInAccountAvailable", IsBuildInAccountAvailable);
		L.RegFunction("SwitchAccountOnClick", SwitchAccountOnClick);
		L.RegFunction("PlayButtonAnimation", PlayButtonAnimation);
		L.RegFunction("ShowNoticeOnClick", ShowNoticeOnClick);
		L.RegFunction("SetRecommendServerNum", SetRecommendServerNum);
		L.RegFunction("RecommendAreaOnClick", RecommendAreaOnClick);
		L.RegFunction("IsShowRecommendArea", IsShowRecommendArea);
		L.RegFunction("LoadAtlas", LoadAtlas);
		L.RegFunction("BundleRequestFinished", BundleRequestFinished);
		L.RegFunction("OnAtlasLoaded", OnAtlasLoaded);
		L.RegFunction("DelayHideLoading", DelayHideLoading);
		L.RegFunction("CheckLoading", CheckLoading);
		L.RegFunction("UnLoadAtlas", UnLoadAtlas);
		L.RegFunction("SetSpriteAtlas", SetSpriteAtlas);
		// "__eq" is Lua's equality metamethod, so == between two InitialUI userdata in Lua is
		// answered by op_Equality rather than by comparing userdata references.
		L.RegFunction("__eq", op_Equality);
		// "__tostring" reuses ToLua's shared op_ToString, so tostring() on an InitialUI from Lua
		// goes through that helper.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// RegVar binds a field-like name. Reading it in Lua calls the first function, and
		// assigning to it calls the second.
		L.RegVar("instance", get_instance, set_instance);
		L.RegVar("KEEP_SERVER_ID_COUNT", get_KEEP_SERVER_ID_COUNT, set_KEEP_SERVER_ID_COUNT);
		L.RegVar("GUEST_PASSWORD", get_GUEST_PASSWORD, set_GUEST_PASSWORD);
		L.RegVar("recycle", get_recycle, set_recycle);
		L.RegVar("sprites", get_sprites, set_sprites);
		L.RegVar("loginPage", get_loginPage, set_loginPage);
		L.RegVar("serverListPage", get_serverListPage, set_serverListPage);
		L.RegVar("currentServerLabel", get_currentServerLabel, set_currentServerLabel);
		L.RegVar("currentUserNameLabel", get_currentUserNameLabel, set_currentUserNameLabel);
		L.RegVar("versionCode", get_versionCode, set_versionCode);
		L.RegVar("firstRegisterPromptText", get_firstRegisterPromptText, set_firstRegisterPromptText);
		L.RegVar("buttonChooseServer", get_buttonChooseServer, set_buttonChooseServer);
		L.RegVar("registerRegion", get_registerRegion, set_registerRegion);
		L.RegVar("loginRegion", get_loginRegion, set_loginRegion);
		L.RegVar("registerTabBG", get_registerTabBG, set_registerTabBG);
		L.RegVar("loginTabBG", get_loginTabBG, set_loginTabBG);
		L.RegVar("registerTabState", get_registerTabState, set_registerTabState);
		L.RegVar("loginTabState", get_loginTabState, set_loginTabState);
		L.RegVar("registerUserNameInput", get_registerUserNameInput, set_registerUserNameInput);
		L.RegVar("registerPasswordInput", get_registerPasswordInput, set_registerPasswordInput);
		L.RegVar("registerPasswordInput2", get_registerPasswordInput2, set_registerPasswordInput2);
		L.RegVar("registerUserNameLabel", get_registerUserNameLabel, set_registerUserNameLabel);
		L.RegVar("registerPasswordLabel", get_registerPasswordLabel, set_registerPasswordLabel);
		L.RegVar("registerPasswordLabel2", get_registerPasswordLabel2, set_registerPasswordLabel2);
		L.RegVar("loginUserNameInput", get_loginUserNameInput, set_loginUserNameInput);
		L.RegVar("loginPasswordInput", get_loginPasswordInput, set_loginPasswordInput);
		L.RegVar("loginUserNameLabel", get_loginUserNameLabel, set_loginUserNameLabel);
		L.RegVar("loginPasswordLabel", get_loginPasswordLabel, set_loginPasswordLabel);
		L.RegVar("registerLoginButtonLabel", get_registerLoginButtonLabel, set_registerLoginButtonLabel);
		L.RegVar("showPasswordDot", get_showPasswordDot, set_showPasswordDot);
		L.RegVar("guestLoginButton", get_guestLoginButton, set_guestLoginButton);
		L.RegVar("registerLoginButton", get_registerLoginButton, set_registerLoginButton);
		L.RegVar("provicyComponentObject", get_provicyComponentObject, set_provicyComponentObject);
		L.RegVar("lastServerItem", get_lastServerItem, set_lastServerItem);
		L.RegVar("recommendServerItem", get_recommendServerItem, set_recommendServerItem);
		L.RegVar("recommendObj", get_recommendObj, set_recommendObj);
		L.RegVar("recommendArea", get_recommendArea, set_recommendArea);
		L.RegVar("serverAreaItemList", get_serverAreaItemList, set_serverAreaItemList);
		L.RegVar("serverItemList", get_serverItemList, set_serverItemList);
		L.RegVar("serverListScrollView", get_serverListScrollView, set_serverListScrollView);
		L.RegVar("versionCodeLabel", get_versionCodeLabel, set_versionCodeLabel);
		L.RegVar("userNameObject", get_userNameObject, set_userNameObject);
		L.RegVar("choooseServerObject", get_choooseServerObject, set_choooseServerObject);
		L.RegVar("buttonEnterGame", get_buttonEnterGame, set_buttonEnterGame);
		L.RegVar("chooseServerTween", get_chooseServerTween, set_chooseServerTween);
		L.RegVar("userNameTween", get_userNameTween, set_userNameTween);
		L.RegVar("isButtonTweenPlayed", get_isButtonTweenPlayed, set_isButtonTweenPlayed);
		L.RegVar("backgroundTexture", get_backgroundTexture, set_backgroundTexture);
		L.RegVar("registButtonLabel", get_registButtonLabel, set_registButtonLabel);
		L.RegVar("loginButtonLabel", get_loginButtonLabel, set_loginButtonLabel);
		L.RegVar("settingPageObject", get_settingPageObject, set_settingPageObject);
		L.RegVar("settingGrid", get_settingGrid, set_settingGrid);
		L.RegVar("buttongGrid", get_buttongGrid, set_buttongGrid);
		L.RegVar("settingOptionItemList", get_settingOptionItemList, set_settingOptionItemList);
		L.RegVar("chosenServerItem", get_chosenServerItem, set_chosenServerItem);
		L.RegVar("newestAvailableServerItem", get_newestAvailableServerItem, set_newestAvailableServerItem);
		L.RegVar("serverIds", get_serverIds, set_serverIds);
		L.RegVar("signType", get_signType, set_signType);
		L.RegVar("username", get_username, set_username);
		L.RegVar("password", get_password, set_password);
		L.RegVar("sessionid", get_sessionid, set_sessionid);
		L.RegVar("accountid", get_accountid, set_accountid);
		L.RegVar("passwordEdited", get_passwordEdited, set_passwordEdited);
		L.RegVar("loginSuccess", get_loginSuccess, set_loginSuccess);
		L.RegVar("areaDatas", get_areaDatas, set_areaDatas);
		L.RegVar("serverDatas", get_serverDatas, set_serverDatas);
		L.RegVar("prefabServerItem", get_prefabServerItem, set_prefabServerItem);
		L.RegVar("prefabAreaItem", get_prefabAreaItem, set_prefabAreaItem);
		L.RegVar("areaList", get_areaList, set_areaList);
		L.RegVar("serverList", get_serverList, set_serverList);
		L.RegVar("recycledServerItemQueue", get_recycledServerItemQueue, set_recycledServerItemQueue);
		L.RegVar("assetBundle", get_assetBundle, set_assetBundle);
		L.RegVar("atlas", get_atlas, set_atlas);
		L.RegVar("hasCachedUserName", get_hasCachedUserName, set_hasCachedUserName);
		L.RegVar("hasGuestLoginMode", get_hasGuestLoginMode, set_hasGuestLoginMode);
		L.RegVar("guestRegister", get_guestRegister, set_guestRegister);
		L.RegVar("isShowPrivacy", get_isShowPrivacy, set_isShowPrivacy);
		L.RegVar("isPrivacyChecked", get_isPrivacyChecked, set_isPrivacyChecked);
		L.RegVar("isExternalSdkLogin", get_isExternalSdkLogin, set_isExternalSdkLogin);
		L.RegVar("loginState", get_loginState, set_loginState);
		L.RegVar("asdkLoginingTimer", get_asdkLoginingTimer, set_asdkLoginingTimer);
		L.RegVar("checkLoadingExecuted", get_checkLoadingExecuted, set_checkLoadingExecuted);
		L.RegVar("versionUpdateUrl", get_versionUpdateUrl, set_versionUpdateUrl);
		L.RegVar("areaListJsonData", get_areaListJsonData, set_areaListJsonData);
		L.RegVar("serverListJsonData", get_serverListJsonData, set_serverListJsonData);
		L.RegVar("noticeJsonData", get_noticeJsonData, set_noticeJsonData);
		L.RegVar("recommendAreaList", get_recommendAreaList, set_recommendAreaList);
		L.RegVar("prefabLoaded", get_prefabLoaded, set_prefabLoaded);
		L.RegVar("logoTexture", get_logoTexture, set_logoTexture);
		L.RegVar("state", get_state, set_state);
		L.RegVar("hasShowNotice", get_hasShowNotice, set_hasShowNotice);
		L.RegVar("firstLoadUserName", get_firstLoadUserName, set_firstLoadUserName);
		L.RegVar("recommendSetverDataList", get_recommendSetverDataList, set_recommendSetverDataList);
		// Lua keys are case-sensitive, so "Instance", "HasShowNotice", "LoginState", "AssetBundle"
		// and the other capitalised names are separate entries from the lower-case ones above,
		// each with its own getter.
		L.RegVar("Instance", get_Instance, set_Instance);
		L.RegVar("HasShowNotice", get_HasShowNotice, set_HasShowNotice);
		// A null setter means no assignment function is registered for this name. NoticeJsonData,
		// IsExternalSdkLogin and Sprites can therefore be read through this binding but have no
		// write path here.
		L.RegVar("NoticeJsonData", get_NoticeJsonData, null);
		L.RegVar("LoginState", get_LoginState, set_LoginState);
		L.RegVar("IsExternalSdkLogin", get_IsExternalSdkLogin, null);
		L.RegVar("AssetBundle", get_AssetBundle, set_AssetBundle);
		L.RegVar("Sprites", get_Sprites, null);
		// Closes the InitialUI class table. A registration placed after this line would no longer
		// belong to InitialUI.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as a native-callable LuaCSFunction, which
	/// ahead-of-time compiled builds need so the Lua runtime can call back into it. Every wrapper
	/// below has the same shape: check the stack, unpack the receiver and arguments, call the
	/// instance method, and return how many values were pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CallLoginAsdk(System.IntPtr L)
	{
		try
		{
			// Slot 1 holds the InitialUI receiver, since a colon call such as ui:CallLoginAsdk()
			// puts it there. A count of exactly 1 means no further arguments. Any other count
			// raises a Lua error before the method runs.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error if slot 1 holds anything other than an InitialUI, so
			// the instance method is only reached with a receiver of the right type.
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.CallLoginAsdk();
			// Returning 0 tells Lua that nothing was pushed, so the Lua call evaluates to no
			// values.
			return 0;
		}
		catch (System.Exception e)
		{
			// Any C# exception from the checks or the call becomes a Lua error here instead of
			// unwinding through native Lua frames. The Lua caller sees it like any other error,
			// for example through pcall.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// LoginGameCallback takes one JSON object, so the Lua call fills two slots: the receiver, then
	/// the object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoginGameCallback(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			// Slot 2 must already be a SimpleJson.JsonObject userdata. CheckObject does not turn a
			// plain Lua table into one, so Lua has to pass along an object that came from C#.
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)LuaInterface.ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			obj.LoginGameCallback(arg0);
			// The wrapper pushes nothing back, so Lua gets no result from LoginGameCallback.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same receiver-only form as CallLoginAsdk. A dot call such as ui.FanLoginGameCallback()
	/// leaves zero slots and fails the count check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FanLoginGameCallback(System.IntPtr L)
	{
		try
		{
			// Extra trailing arguments are rejected rather than ignored, because the count must
			// equal 1 exactly.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.FanLoginGameCallback();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoginGame(System.IntPtr L)
	{
		try
		{
			// ui:LoginGame() is the only accepted Lua form; the receiver is the single slot.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.LoginGame();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GameServerLoginFail(System.IntPtr L)
	{
		try
		{
			// Receiver-only call. GameServerLoginFail receives no error details from Lua through
			// this binding.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.GameServerLoginFail();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SdkLoginSuccess(System.IntPtr L)
	{
		try
		{
			// Two slots: the receiver, and the string handed to SdkLoginSuccess.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			// CheckString reads slot 2 as the C# string passed straight to SdkLoginSuccess.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.SdkLoginSuccess(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SdkLoginFail(System.IntPtr L)
	{
		try
		{
			// Mirrors SdkLoginSuccess: the receiver plus one string argument, read from slot 2.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// The string from slot 2 is forwarded unchanged to SdkLoginFail.
			obj.SdkLoginFail(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SdkLoginCancel(System.IntPtr L)
	{
		try
		{
			// Unlike SdkLoginSuccess and SdkLoginFail, the cancel path carries no string, so only
			// the receiver is on the stack.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.SdkLoginCancel();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadAssetAsync(System.IntPtr L)
	{
		try
		{
			// Two slots: the receiver, and a Lua function to be used as the completion action.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			// CheckDelegate turns the Lua function in slot 2 into a System.Action, so
			// LoadAssetAsync can invoke it later as a plain C# delegate.
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			// The enumerator is pushed to Lua as an object, and this wrapper never advances it.
			// Whatever Lua or C# does with it afterwards decides when the method's steps execute.
			System.Collections.IEnumerator o = obj.LoadAssetAsync(arg0);
			LuaInterface.ToLua.Push(L, o);
			// Returning 1 leaves exactly one value, the enumerator, as the Lua call's result.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnLoadRes(System.IntPtr L)
	{
		try
		{
			// Receiver-only call; UnLoadRes is invoked with no arguments.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.UnLoadRes();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Start(System.IntPtr L)
	{
		try
		{
			// ui:Start() from Lua calls the instance Start immediately, with no arguments.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.Start();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Update(System.IntPtr L)
	{
		try
		{
			// ui:Update() runs a single call of Update per Lua invocation.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.Update();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadAssetAsyncFinish(System.IntPtr L)
	{
		try
		{
			// Receiver-only call to LoadAssetAsyncFinish. It is separate from the completion
			// Action that LoadAssetAsync takes.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.LoadAssetAsyncFinish();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitLocalizationLabel(System.IntPtr L)
	{
		try
		{
			// InitLocalizationLabel is called with only the receiver on the stack.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.InitLocalizationLabel();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetPageVisible(System.IntPtr L)
	{
		try
		{
			// Overloads are chosen by the total slot count, which includes the receiver. A count
			// of 2 means one bool, 3 adds one number, and 4 adds two, matching the three
			// SetPageVisible overloads.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
				// luaL_checkboolean raises a Lua error unless slot 2 is a boolean, so nil or a
				// number cannot stand in for false or true.
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.SetPageVisible(arg0);
				return 0;
			}
			else if (count == 3)
			{
				InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				// luaL_checknumber returns a double, and the cast to int drops the fraction toward
				// zero. For example, ui:SetPageVisible(true, 2.7) passes 2, and -1.5 would pass
				// -1.
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.SetPageVisible(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				// Each number is truncated on its own, so (true, 1, 3.9) calls
				// SetPageVisible(true, 1, 3).
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				obj.SetPageVisible(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Any other count, such as a bare ui:SetPageVisible() or five slots, lands here.
				// It raises a Lua error carrying this message, and no overload is called.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: InitialUI.SetPageVisible");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateVesionCode(System.IntPtr L)
	{
		try
		{
			// Receiver-only call; the method name is registered for Lua exactly as spelled,
			// UpdateVesionCode.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.UpdateVesionCode();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnArtVersionChanged(System.IntPtr L)
	{
		try
		{
			// Two slots: the receiver, and the new version as a Lua number.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			// The number in slot 2 is truncated to int, so 12.0 arrives as 12 and 12.9 also
			// arrives as 12.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.OnArtVersionChanged(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnDataVersionChanged(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Same conversion as OnArtVersionChanged. A double outside int range gives an
			// unspecified result when cast, because the conversion is not checked here.
			obj.OnDataVersionChanged(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HideGuestLoginButton(System.IntPtr L)
	{
		try
		{
			// Receiver-only call to HideGuestLoginButton.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.HideGuestLoginButton();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnPrivacyLinkClick(System.IntPtr L)
	{
		try
		{
			// OnPrivacyLinkClick gets no link argument from Lua; only the receiver is passed.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.OnPrivacyLinkClick();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnPrivacyCheckChanged(System.IntPtr L)
	{
		try
		{
			// OnPrivacyCheckChanged takes no argument, so the checked state is not passed in from
			// Lua through this call.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.OnPrivacyCheckChanged();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadUserInfo(System.IntPtr L)
	{
		try
		{
			// Receiver-only call; LoadUserInfo takes nothing from the stack.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.LoadUserInfo();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ChosenServerItem(System.IntPtr L)
	{
		try
		{
			// Two slots: the receiver, and the ServerItem to mark as chosen.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			// Slot 2 must be a ServerItem userdata; any other type raises a Lua error before
			// ChosenServerItem runs.
			ServerItem arg0 = (ServerItem)LuaInterface.ToLua.CheckObject<ServerItem>(L, 2);
			obj.ChosenServerItem(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetServerList(System.IntPtr L)
	{
		try
		{
			// Receiver-only call to GetServerList; the result comes back through
			// HandleGetServerListFinished, which has its own binding below, and not through this
			// call.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.GetServerList();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ParseLastServerInfo(System.IntPtr L)
	{
		try
		{
			// ParseLastServerInfo takes no input from Lua beyond the receiver.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.ParseLastServerInfo();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HandleGetServerListFinished(System.IntPtr L)
	{
		try
		{
			// Two slots: the receiver and the server-list JsonObject.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			// As with LoginGameCallback, slot 2 must be a SimpleJson.JsonObject already wrapped
			// for Lua.
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)LuaInterface.ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			obj.HandleGetServerListFinished(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnSdkInited(System.IntPtr L)
	{
		try
		{
			// Receiver-only call to OnSdkInited.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.OnSdkInited();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StartLogin(System.IntPtr L)
	{
		try
		{
			// StartLogin is called with the receiver alone; a dot call fails the count check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.StartLogin();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ProcessAreaServerListData(System.IntPtr L)
	{
		try
		{
			// Receiver-only call to ProcessAreaServerListData.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.ProcessAreaServerListData();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int VersionUpdateConfirmCallback(System.IntPtr L)
	{
		try
		{
			// Two slots: the receiver, and the boolean answer given to
			// VersionUpdateConfirmCallback.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			// The answer must be a real Lua boolean; passing nil instead of false raises an error.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.VersionUpdateConfirmCallback(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int TimeOutReconnectCallback(System.IntPtr L)
	{
		try
		{
			// Two slots: the receiver and a boolean, the same shape as
			// VersionUpdateConfirmCallback.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.TimeOutReconnectCallback(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ReGetServerList(System.IntPtr L)
	{
		try
		{
			// ReGetServerList takes one boolean after the receiver; it is checked the same way as
			// the other boolean callbacks.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.ReGetServerList(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int EnterGameButtonOnClick(System.IntPtr L)
	{
		try
		{
			// Receiver-only call to EnterGameButtonOnClick.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.EnterGameButtonOnClick();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetUidFinished(System.IntPtr L)
	{
		try
		{
			// Two slots: the receiver and the JsonObject given to GetUidFinished.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)LuaInterface.ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			obj.GetUidFinished(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UserNameButtonOnClick(System.IntPtr L)
	{
		try
		{
			// Receiver-only call; UserNameButtonOnClick gets no event data from Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.UserNameButtonOnClick();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ChooseServerButtonOnClick(System.IntPtr L)
	{
		try
		{
			// Receiver-only call to ChooseServerButtonOnClick.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.ChooseServerButtonOnClick();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RegisterTabOnClick(System.IntPtr L)
	{
		try
		{
			// Receiver-only call to RegisterTabOnClick.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.RegisterTabOnClick();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoginTabOnClick(System.IntPtr L)
	{
		try
		{
			// Receiver-only call to LoginTabOnClick.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.LoginTabOnClick();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ShowPasswordButtonOnClick(System.IntPtr L)
	{
		try
		{
			// ShowPasswordButtonOnClick is called with the receiver alone.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.ShowPasswordButtonOnClick();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoginButtonOnClick(System.IntPtr L)
	{
		try
		{
			// Receiver-only call to LoginButtonOnClick; any typed input is not passed through this
			// binding.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.LoginButtonOnClick();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GuestLoginButtonOnClick(System.IntPtr L)
	{
		try
		{
			// Receiver-only call to GuestLoginButtonOnClick.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.GuestLoginButtonOnClick();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RegisterLogin(System.IntPtr L)
	{
		try
		{
			// Receiver-only call to RegisterLogin.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.RegisterLogin();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int BindWarningCallback(System.IntPtr L)
	{
		try
		{
			// Two slots: the receiver, and the boolean answer for BindWarningCallback.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.BindWarningCallback(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HandleLoginFinished(System.IntPtr L)
	{
		try
		{
			// Two slots: the receiver and the login result as a JsonObject.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)LuaInterface.ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			obj.HandleLoginFinished(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HandleBindAccountFinish(System.IntPtr L)
	{
		try
		{
			// Same receiver-plus-JsonObject shape as HandleLoginFinished.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)LuaInterface.ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			obj.HandleBindAccountFinish(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HandleRegisterFinish(System.IntPtr L)
	{
		try
		{
			// Two slots: the receiver and the registration result JsonObject.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)LuaInterface.ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			obj.HandleRegisterFinish(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoginFinish(System.IntPtr L)
	{
		try
		{
			// Receiver-only call to LoginFinish.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.LoginFinish();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PasswordInputOnPress(System.IntPtr L)
	{
		try
		{
			// Receiver-only call; PasswordInputOnPress gets no press data from Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.PasswordInputOnPress();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoginPageClose(System.IntPtr L)
	{
		try
		{
			// Receiver-only call to LoginPageClose.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.LoginPageClose();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CollectAreaServerData(System.IntPtr L)
	{
		try
		{
			// Receiver-only call to CollectAreaServerData.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.CollectAreaServerData();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshServerList(System.IntPtr L)
	{
		try
		{
			// Two slots: the receiver and a number passed to RefreshServerList.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			// Truncated like the other int arguments, so 3.5 refreshes with 3.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RefreshServerList(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddServerItem(System.IntPtr L)
	{
		try
		{
			// Two slots: the receiver and the ServerData to build an item from.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			ServerData arg0 = (ServerData)LuaInterface.ToLua.CheckObject<ServerData>(L, 2);
			// The ServerItem that AddServerItem returns is pushed back, so the Lua caller receives
			// it as the call's single result.
			ServerItem o = obj.AddServerItem(arg0);
			LuaInterface.ToLua.Push(L, o);
			// Returning 1 matches the one value pushed just above.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAllServerItems(System.IntPtr L)
	{
		try
		{
			// Receiver-only call to RemoveAllServerItems.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.RemoveAllServerItems();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ServerAreaItemListSort(System.IntPtr L)
	{
		try
		{
			// Three slots: the receiver followed by the two AreaItems being compared.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			AreaItem arg0 = (AreaItem)LuaInterface.ToLua.CheckObject<AreaItem>(L, 2);
			AreaItem arg1 = (AreaItem)LuaInterface.ToLua.CheckObject<AreaItem>(L, 3);
			int o = obj.ServerAreaItemListSort(arg0, arg1);
			// The int comparison result is pushed as a Lua integer. A Lua caller gets the raw
			// value, for example -1, 0 or 1 if the method returns those, not a boolean.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ServerItemListSort(System.IntPtr L)
	{
		try
		{
			// Three slots: the receiver and two ServerItems, in the same order as the arguments of
			// ServerItemListSort.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			ServerItem arg0 = (ServerItem)LuaInterface.ToLua.CheckObject<ServerItem>(L, 2);
			ServerItem arg1 = (ServerItem)LuaInterface.ToLua.CheckObject<ServerItem>(L, 3);
			int o = obj.ServerItemListSort(arg0, arg1);
			// As with the area sort, the int result reaches Lua unchanged as an integer.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AreaButtonOnClick(System.IntPtr L)
	{
		try
		{
			// Two slots: the receiver and the clicked AreaItem.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			AreaItem arg0 = (AreaItem)LuaInterface.ToLua.CheckObject<AreaItem>(L, 2);
			obj.AreaButtonOnClick(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ServerButtonOnClick(System.IntPtr L)
	{
		try
		{
			// Two slots: the receiver and the clicked ServerItem.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			ServerItem arg0 = (ServerItem)LuaInterface.ToLua.CheckObject<ServerItem>(L, 2);
			obj.ServerButtonOnClick(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ServerPageClose(System.IntPtr L)
	{
		try
		{
			// Receiver-only call to ServerPageClose.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.ServerPageClose();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearCacheFileOnClick(System.IntPtr L)
	{
		try
		{
			// Receiver-only call to ClearCacheFileOnClick; the confirmed step is
			// ConfirmClearCacheFile, bound separately.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.ClearCacheFileOnClick();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ConfirmClearCacheFile(System.IntPtr L)
	{
		try
		{
			// Two slots: the receiver, and a boolean that must be a real Lua boolean.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.ConfirmClearCacheFile(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SettingButtonOnClick(System.IntPtr L)
	{
		try
		{
			// Receiver-only call to SettingButtonOnClick.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.SettingButtonOnClick();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CloseSettingPage(System.IntPtr L)
	{
		try
		{
			// Receiver-only call to CloseSettingPage.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.CloseSettingPage();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshButton(System.IntPtr L)
	{
		try
		{
			// Receiver-only call to RefreshButton.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.RefreshButton();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshSettingPage(System.IntPtr L)
	{
		try
		{
			// Receiver-only call to RefreshSettingPage.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.RefreshSettingPage();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsSwitchAccountAvailable(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			// The C# bool is pushed as a Lua boolean, so the Lua call returns true or false.
			bool o = obj.IsSwitchAccountAvailable();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsBuildInAccountAvailable(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			// Same boolean return path as IsSwitchAccountAvailable, with one value left for Lua.
			bool o = obj.IsBuildInAccountAvailable();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SwitchAccountOnClick(System.IntPtr L)
	{
		try
		{
			// Receiver-only call to SwitchAccountOnClick.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.SwitchAccountOnClick();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PlayButtonAnimation(System.IntPtr L)
	{
		try
		{
			// Receiver-only call to PlayButtonAnimation.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.PlayButtonAnimation();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ShowNoticeOnClick(System.IntPtr L)
	{
		try
		{
			// Receiver-only call to ShowNoticeOnClick.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.ShowNoticeOnClick();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetRecommendServerNum(System.IntPtr L)
	{
		try
		{
			// SetRecommendServerNum takes no count from Lua; only the receiver is passed.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.SetRecommendServerNum();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RecommendAreaOnClick(System.IntPtr L)
	{
		try
		{
			// Receiver-only call to RecommendAreaOnClick.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.RecommendAreaOnClick();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsShowRecommendArea(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			// The result is returned to Lua as a boolean, one value on the stack.
			bool o = obj.IsShowRecommendArea();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadAtlas(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			// As with LoadAssetAsync, the enumerator is pushed back unstarted; this wrapper does
			// not step through it.
			System.Collections.IEnumerator o = obj.LoadAtlas();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int BundleRequestFinished(System.IntPtr L)
	{
		try
		{
			// Two slots: the receiver and a UnityEngine.GameObject for BundleRequestFinished.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			// Slot 2 must be a GameObject userdata; other Unity objects do not pass
			// CheckObject<GameObject>.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
			obj.BundleRequestFinished(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnAtlasLoaded(System.IntPtr L)
	{
		try
		{
			// Two slots: the receiver and the UIAtlas given to OnAtlasLoaded.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			UIAtlas arg0 = (UIAtlas)LuaInterface.ToLua.CheckObject<UIAtlas>(L, 2);
			obj.OnAtlasLoaded(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DelayHideLoading(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			// DelayHideLoading's enumerator is pushed to Lua without being advanced, so any delay
			// only happens once something drives it.
			System.Collections.IEnumerator o = obj.DelayHideLoading();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckLoading(System.IntPtr L)
	{
		try
		{
			// Receiver-only call to CheckLoading.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.CheckLoading();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnLoadAtlas(System.IntPtr L)
	{
		try
		{
			// Receiver-only call to UnLoadAtlas.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			obj.UnLoadAtlas();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetSpriteAtlas(System.IntPtr L)
	{
		try
		{
			// Two slots: the receiver and a UIAtlas, checked the same way as in OnAtlasLoaded.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InitialUI obj = (InitialUI)LuaInterface.ToLua.CheckObject<InitialUI>(L, 1);
			UIAtlas arg0 = (UIAtlas)LuaInterface.ToLua.CheckObject<UIAtlas>(L, 2);
			// The atlas from slot 2 is passed unchanged to SetSpriteAtlas, and nothing is pushed
			// back.
			obj.SetSpriteAtlas(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
