/*
 * The start screen's work: loads its art, logs the account in (the remembered user by itself, or
 * through the login/register page or an outside SDK), fetches the area and server lists, lets the
 * player pick a server and tap Enter, asks the account server for the uid and game-server address of that
 * server and hands over to GOGameManager's InitResource state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SimpleJson;
using UnityEngine;

public partial class InitialUI
{
	public GameObject registerLoginButton;
	public GameObject provicyComponentObject;
	/// <summary>
	/// Rows of the server page's last-entered block, filled from serverIds in order by
	/// SetRecommendServerNum; a row with no matching server is hidden.
	/// </summary>
	public ServerItem[] lastServerItem = new ServerItem[0];
	/// <summary>
	/// Rows of the recommended block, filled with servers whose status is 1; rows past the number
	/// of such servers are hidden.
	/// </summary>
	public ServerItem[] recommendServerItem = new ServerItem[0];
	public GameObject recommendObj;
	public AreaItem recommendArea;
	public UIGrid serverAreaItemList;
	public UIGrid serverItemList;
	public UIScrollView serverListScrollView;
	public UILabel versionCodeLabel;
	public GameObject userNameObject;
	public GameObject choooseServerObject;
	public GameObject buttonEnterGame;
	public TweenPosition chooseServerTween;
	public TweenPosition userNameTween;
	public bool isButtonTweenPlayed;
	public UITexture backgroundTexture;
	public UILabel registButtonLabel;
	public UILabel loginButtonLabel;
	public GameObject settingPageObject;
	public UIGrid settingGrid;
	public UIGrid buttongGrid;
	public List<SettingOptionItem> settingOptionItemList = new List<SettingOptionItem>();
	/// <summary>
	/// Holds a copy of the picked server's content, not the picked row itself; a serverId of 0 or
	/// less makes Enter open the server page instead.
	/// </summary>
	public ServerItem chosenServerItem;
	/// <summary>
	/// Shows the server with the highest id among those whose status is not 0.
	/// </summary>
	public ServerItem newestAvailableServerItem;
	/// <summary>
	/// Ids of the servers last entered, newest first; read from PlayerPrefs by ParseLastServerInfo
	/// and rewritten after each successful GetUid reply.
	/// </summary>
	public int[] serverIds = new int[0];
	public SignType signType = SignType.Login;
	public string username;
	public string password;
	/// <summary>
	/// Set by account login, binding or the SDK; stays empty when a login reply has no session, and
	/// is then sent empty to GetUid.
	/// </summary>
	public string sessionid;
	public string accountid;
	/// <summary>
	/// Reset to false by LoadUserInfo, so the first press on the password field clears the
	/// remembered password.
	/// </summary>
	public bool passwordEdited;
	/// <summary>
	/// True only after an account or SDK login succeeds; RefreshButton shows the server and Enter
	/// buttons only then.
	/// </summary>
	public bool loginSuccess;
	public Dictionary<int, string> areaDatas = new Dictionary<int, string>();
	/// <summary>
	/// Area id to server id to row data, rebuilt from each server list reply; a repeated server id
	/// within one area keeps the last row.
	/// </summary>
	public Dictionary<int, Dictionary<int, ServerData>> serverDatas = new Dictionary<int, Dictionary<int, ServerData>>();
	public GameObject prefabServerItem;
	public GameObject prefabAreaItem;
	/// <summary>
	/// Area rows by area id, created once and reused every time the server page opens.
	/// </summary>
	public Dictionary<int, AreaItem> areaList = new Dictionary<int, AreaItem>();
	/// <summary>
	/// Server rows currently in the list, by server id; RemoveAllServerItems empties it into
	/// recycledServerItemQueue.
	/// </summary>
	public Dictionary<int, ServerItem> serverList = new Dictionary<int, ServerItem>();
	public Queue<ServerItem> recycledServerItemQueue = new Queue<ServerItem>();
	public UIAtlas atlas;
	/// <summary>
	/// True when PlayerPrefs held a saved user name or after a successful login; it picks the login
	/// tab over the register tab.
	/// </summary>
	public bool hasCachedUserName;
	public bool hasGuestLoginMode = true;
	public bool guestRegister;
	public bool isShowPrivacy;
	public bool isPrivacyChecked;
	public static bool isExternalSdkLogin;

	public AssetBundle assetBundle
	{
		get { return this._assetBundle; }
		set { this._assetBundle = value; }
	}

	public void Start()
	{
		// Registers itself first, then subscribes to SDK status and both version-change events so
		// the version label follows later downloads.
		instance = this;
		UISystem.Instance.initialUI = this;
		PlatformInterfaces.Event_SdkStatusChanged += OnSdkInited;
		PackageManager.Instance.Event_AssetVersionChanged += OnArtVersionChanged;
		PackageManager.Instance.Event_DataVersionChanged += OnDataVersionChanged;
		// If text data is not loaded yet, labels are bound when it arrives; InitLocalizationLabel
		// then unsubscribes itself.
		if (DataManager.textDataLoaded)
			InitLocalizationLabel();
		else
			DataManager.Event_TextData_Loaded += InitLocalizationLabel;
		UpdateVesionCode();
	}

	public void Update()
	{
		// Only an SDK login in progress is timed; any other state leaves the timer alone.
		if (_loginState != LoginState.Logining_asdk)
			return;
		_asdkLoginingTimer += Time.deltaTime;
		// After 30 seconds SdkLoginFail moves the state off Logining_asdk, which stops the
		// counting; a retry through CallLoginAsdk resets the timer to 0.
		if (_asdkLoginingTimer > 30f)
			SdkLoginFail("timeout");
	}

	public IEnumerator LoadAssetAsync(Action callback)
	{
		// Resident images load first, then the atlas; each coroutine ends before the next starts,
		// and only then is the page finished and the callback run if not null.
		yield return StartCoroutine(GOGameManager.Instance.LoadResidentImages(true));
		yield return StartCoroutine(LoadAtlas());
		LoadAssetAsyncFinish();
		if (callback != null)
			callback();
	}

	public void LoadAssetAsyncFinish()
	{
		prefabLoaded = true;
		sprites = null;
		SetSpriteAtlas(atlas);
		logoTexture.SetActive(PlatformInterfaces.GetIsShowLogo());
		provicyComponentObject.SetActive(isShowPrivacy);
		// Only the root page stays open: the login, server list and setting pages start hidden.
		loginPage.SetActive(false);
		serverListPage.SetActive(false);
		settingPageObject.SetActive(false);
		UpdateVesionCode();
		RefreshButton();
		SetPageVisible(true);
	}

	public override void UnLoadRes()
	{
		// The atlas is detached from the sprites and its bundle unloaded before the base class
		// releases the rest.
		UnLoadAtlas();
		base.UnLoadRes();
	}

	public void InitLocalizationLabel()
	{
		DataManager.Event_TextData_Loaded -= InitLocalizationLabel;
		// The true argument includes inactive children, so labels on hidden pages are bound too.
		foreach (UILabelLocalization label in GetComponentsInChildren<UILabelLocalization>(true))
			label.BindText();
		registButtonLabel.text = TextManager.GetText("register");
		loginButtonLabel.text = TextManager.GetText("login");
		registerLoginButtonLabel.text = TextManager.GetText(signType == SignType.Register ? "register" : "login");
	}

	public override void SetPageVisible(bool visible, int popStackCount = 0, int changeVisibleCount = 0)
	{
		pageGameObject.SetActive(visible);
	}

	public void UpdateVesionCode()
	{
		// Client, art and data versions joined with dots, so versions 2, 14 and 7 give "v2.14.7".
		string text = string.Format("v{0}.{1}.{2}", PlatformInterfaces.GetClientVersion(), PackageManager.Instance.AssetVersion, PackageManager.Instance.GetLocalDataVersion());
		versionCode.text = text;
		versionCodeLabel.text = text;
	}

	public void OnArtVersionChanged(int version)
	{
		UpdateVesionCode();
	}

	public void OnDataVersionChanged(int version)
	{
		UpdateVesionCode();
	}

	public void HideGuestLoginButton()
	{
		hasGuestLoginMode = false;
		guestLoginButton.SetActive(false);
	}

	public void OnPrivacyLinkClick()
	{
		GameLauncher.ShowDialog(TextManager.GetText("privacy_content"), TextManager.GetText("privacy_title"));
	}

	public void OnPrivacyCheckChanged()
	{
		// Takes the toggle's own value when an NGUI toggle triggered the call, otherwise flips the
		// stored flag.
		isPrivacyChecked = UIToggle.current != null ? UIToggle.current.value : !isPrivacyChecked;
	}

	// The remembered account, read once a run; before any login is saved it is the built-in one.
	public void LoadUserInfo()
	{
		if (firstLoadUserName)
		{
			firstLoadUserName = false;
			// True only if a name was saved before; it later decides between the login and
			// register tabs.
			hasCachedUserName = PlayerPrefs.HasKey("UserName");
			username = PlayerPrefs.GetString("UserName", currentUserName);
			password = PlayerPrefs.GetString("Password", currentUserPassword);
			guestRegister = PlayerPrefs.GetInt("IsGuest", 0) == 1;
		}
		currentUserNameLabel.text = username;
		loginUserNameInput.value = username;
		loginPasswordInput.value = password;
		passwordEdited = false;
	}

	public void ChosenServerItem(ServerItem item)
	{
		// The content is copied because list rows are hidden and reused by RemoveAllServerItems.
		chosenServerItem.CopyConstruct(item);
		currentServerId = item.serverId;
		currentServerLabel.text = item.serverName.text;
	}

	public void GetServerList()
	{
		GONetworkManager.Instance.GetServerInfo(username, HandleGetServerListFinished);
	}

	// The ids of the servers last entered, newest first, kept as "3,1".
	public void ParseLastServerInfo()
	{
		List<int> ids = new List<int>();
		// A saved "3,1" gives [3, 1]; a missing key gives an empty array, empty pieces as in
		// "3,,1" are skipped, and a piece that is not a number makes Convert.ToInt32 throw.
		foreach (string id in PlayerPrefs.GetString("LastServerIds", string.Empty).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
			ids.Add(Convert.ToInt32(id));
		serverIds = ids.ToArray();
	}

	public void HandleGetServerListFinished(JsonObject data)
	{
		int code = Convert.ToInt32(data["code"]);
		Debug.Log(string.Format("HandleGetServerListFinished --------------- code:{0} data:{1}", code, data));
		// On failure nothing is parsed: a downUrl in the reply means a forced update whose confirm
		// downloads and quits; otherwise a retry dialog asks for the list again.
		if (BaseNetworkManager.CODE_OK != code)
		{
			if (data.ContainsKey("downUrl"))
			{
				versionUpdateUrl = data["downUrl"].ToString();
				GameLauncher.ShowDialog(TextManager.GetText("force_update"), string.Empty, ConfirmStyle.Yes, XiaoChanStyle.normal, VersionUpdateConfirmCallback, null, TextManager.GetText("update"), string.Empty, false);
			}
			else
				GameLauncher.ShowDialog(TextManager.GetText("server_error"), string.Empty, ConfirmStyle.Yes, XiaoChanStyle.normal, ReGetServerList, null, TextManager.GetText("retry"), string.Empty, false);
			return;
		}
		areaListJsonData = data["areaList"] as JsonArray;
		serverListJsonData = data["serverList"] as JsonArray;
		if (data.ContainsKey("notice"))
			noticeJsonData = data["notice"] as JsonArray;
		// The server's lastServerId is used only when no ids were saved on this device.
		if (serverIds.Length == 0 && data.ContainsKey("lastServerId"))
			serverIds = new int[] { Convert.ToInt32(data["lastServerId"]) };
		ProcessAreaServerListData();
		// Marks the list as received before LoginFinish returns the page to its root state.
		GOGameManager.Instance.ServerListReceived = true;
		LoginFinish();
	}

	public void OnSdkInited()
	{
		// Starts the SDK login only while no login has begun, so a later status change does not
		// restart one that is running or done.
		if (PlatformInterfaces.isSdkInited && IsExternalSdkLogin && (_loginState == LoginState.Init || _loginState == LoginState.None))
			CallLoginAsdk();
	}

	public void StartLogin()
	{
		_loginState = LoginState.Init;
		loginSuccess = false;
		// Read before logging in, so serverIds is ready when the server list reply picks the
		// chosen server.
		ParseLastServerInfo();
		if (IsExternalSdkLogin)
		{
			HideGuestLoginButton();
			// If the SDK is not ready yet, OnSdkInited starts the login when its status changes.
			if (PlatformInterfaces.isSdkInited)
				CallLoginAsdk();
			return;
		}
		LoadUserInfo();
		// With no remembered name the login page opens instead of an automatic login.
		if (string.IsNullOrEmpty(username))
		{
			UserNameButtonOnClick();
			return;
		}
		_state = State.Loading;
		_loginState = LoginState.Logining_game;
		GONetworkManager.Instance.Login(username, password, HandleLoginFinished);
	}

	// Sorts the server list's rows into areas, picks the recommended servers and the newest open one.
	public void ProcessAreaServerListData()
	{
		areaDatas.Clear();
		serverDatas.Clear();
		recommendAreaList = new List<int>();
		recommendSetverDataList = new List<ServerData>();
		ServerData newest = null;
		foreach (JsonObject area in areaListJsonData)
			areaDatas[Convert.ToInt32(area["areaId"])] = area["areaName"].ToString();
		foreach (JsonObject row in serverListJsonData)
		{
			ServerData data = new ServerData();
			data.areaId = Convert.ToInt32(row["areaId"]);
			// A server whose area is missing from the area list keeps the area name from its own
			// row.
			data.areaName = areaDatas.ContainsKey(data.areaId) ? areaDatas[data.areaId] : row["areaName"].ToString();
			data.serverId = Convert.ToInt32(row["serverId"]);
			data.serverName = row["serverName"].ToString();
			data.host = row["host"].ToString();
			data.port = Convert.ToInt32(row["port"]);
			data.status = Convert.ToInt32(row["status"]);
			data.statusStr = row.ContainsKey("statusStr") ? row["statusStr"].ToString() : string.Empty;
			if (!serverDatas.ContainsKey(data.areaId))
				serverDatas[data.areaId] = new Dictionary<int, ServerData>();
			serverDatas[data.areaId][data.serverId] = data;
			// Status 1 marks a recommended server, and its area is added to recommendAreaList
			// once.
			if (data.status == 1)
			{
				recommendSetverDataList.Add(data);
				if (!recommendAreaList.Contains(data.areaId))
					recommendAreaList.Add(data.areaId);
			}
			// The newest open server is the highest id whose status is not 0: rows (id 5, status
			// 0), (4, 2), (3, 1) give server 4.
			if (data.status != 0 && (newest == null || data.serverId > newest.serverId))
				newest = data;
		}
		if (newest != null)
			newestAvailableServerItem.SetContent(newest);
		// The first saved id wins if that server is still listed, else the newest open one; with
		// serverIds [3, 1] and 3 gone, the newest is picked, not 1.
		ServerData chosen = (serverIds.Length > 0 ? FindServerData(serverIds[0]) : null) ?? newest;
		if (chosen != null)
		{
			chosenServerItem.SetContent(chosen);
			// Passing chosenServerItem to itself updates currentServerId and the server label from
			// the content just set.
			ChosenServerItem(chosenServerItem);
		}
	}

	ServerData FindServerData(int serverId)
	{
		// Searches every area and returns the first match, or null when no area lists the id.
		foreach (Dictionary<int, ServerData> servers in serverDatas.Values)
			if (servers.ContainsKey(serverId))
				return servers[serverId];
		return null;
	}

	public void VersionUpdateConfirmCallback(bool result)
	{
		if (!result)
			return;
		AndroidInterfaces.CallStartDownload(versionUpdateUrl);
		UISystem.QuitGame();
	}

	public void TimeOutReconnectCallback(bool result)
	{
		if (result)
			StartLogin();
	}

	public void ReGetServerList(bool result)
	{
		if (result)
			GetServerList();
	}

	public void EnterGameButtonOnClick()
	{
		// Enter first makes sure of a login and then of a chosen server, opening the matching page
		// when either is missing.
		if (!loginSuccess)
		{
			UserNameButtonOnClick();
			return;
		}
		if (chosenServerItem.serverId <= 0)
		{
			ChooseServerButtonOnClick();
			return;
		}
		// The session id is empty after an account login whose reply had no session.
		GONetworkManager.Instance.GetUid(username, password, chosenServerItem.serverId, sessionid, GetUidFinished);
	}

	// The account server's answer for the chosen server: token and uid (kept by GetUid), and the game server's address.
	public void GetUidFinished(JsonObject data)
	{
		int code = Convert.ToInt32(data["code"]);
		Debug.Log(string.Format("GetUidFinished --------------- code:{0} data:{1}", code, data));
		if (BaseNetworkManager.CODE_OK != code)
		{
			// An invalid token offers a retry that restarts the whole login through StartLogin.
			if (BaseNetworkManager.CODE_FA_TOKEN_INVALID == code)
				GameLauncher.ShowDialog(TextManager.GetText("connect_timeout"), string.Empty, ConfirmStyle.Yes, XiaoChanStyle.normal, TimeOutReconnectCallback, null, TextManager.GetText("retry"), string.Empty, false);
			else
				GameLauncher.ShowDialog(TextManager.GetText("server_error"));
			return;
		}
		BaseNetworkManager.gameServerHost = data["host"].ToString();
		BaseNetworkManager.gameServerPort = Convert.ToInt32(data["port"]);
		Player.ServerId = chosenServerItem.serverId;
		Player.ServerName = chosenServerItem.ServerNameNoStatus;
		Player.ServerNameStr = chosenServerItem.serverNameStr;
		// Moves the entered id to the front without duplicates and keeps at most
		// KEEP_SERVER_ID_COUNT ids: [3, 1, 7] with 7 entered becomes [7, 3, 1], cut to [7, 3] if
		// that count is 2.
		List<int> ids = new List<int>(serverIds);
		ids.Remove(Player.ServerId);
		ids.Insert(0, Player.ServerId);
		serverIds = ids.GetRange(0, Math.Min(ids.Count, KEEP_SERVER_ID_COUNT)).ToArray();
		// Saved comma-joined, such as "7,3", the form ParseLastServerInfo reads back.
		PlayerPrefs.SetString("LastServerIds", string.Join(",", Array.ConvertAll(serverIds, id => id.ToString())));
		// The hand-off out of the start screen runs only after the game server address and the
		// Player fields are set.
		GOGameManager.Instance.ChangeState(GOGameManager.State.InitResource);
	}

	public void UserNameButtonOnClick()
	{
		// With an outside SDK the name button starts the SDK login again instead of opening the
		// login page.
		if (IsExternalSdkLogin)
		{
			CallLoginAsdk();
			return;
		}
		LoadUserInfo();
		loginPage.SetActive(true);
		_state = State.OtherState;
		// A player who has saved a name or just logged in sees the login tab; a first-time player
		// sees the register tab and its prompt.
		if (hasCachedUserName || loginSuccess)
			LoginTabOnClick();
		else
			RegisterTabOnClick();
		firstRegisterPromptText.SetActive(!hasCachedUserName);
	}

	public void ChooseServerButtonOnClick()
	{
		// With no server data yet the list is requested instead; its arrival runs LoginFinish and
		// does not open this page.
		if (serverDatas.Count == 0)
		{
			GetServerList();
			return;
		}
		serverListPage.SetActive(true);
		_state = State.ChooseServer;
		CollectAreaServerData();
	}

	public void RegisterTabOnClick()
	{
		SetSignType(SignType.Register);
	}

	public void LoginTabOnClick()
	{
		SetSignType(SignType.Login);
	}

	void SetSignType(SignType type)
	{
		signType = type;
		registerRegion.SetActive(type == SignType.Register);
		loginRegion.SetActive(type == SignType.Login);
		// Each tab's Press flag is true while the other tab is the active one.
		registerTabState.Press = type != SignType.Register;
		loginTabState.Press = type != SignType.Login;
		registerLoginButtonLabel.text = TextManager.GetText(type == SignType.Register ? "register" : "login");
	}

	public void ShowPasswordButtonOnClick()
	{
		showPasswordDot.SetActive(!showPasswordDot.activeSelf);
		string text = loginPasswordInput.value;
		// Shows the typed text while the dot is on and one asterisk per character otherwise, so
		// "abc" becomes "***".
		loginPasswordLabel.text = showPasswordDot.activeSelf ? text : new string('*', text.Length);
	}

	public void LoginButtonOnClick()
	{
		// The privacy check blocks login and registration only when the privacy block is shown.
		if (isShowPrivacy && !isPrivacyChecked)
		{
			GameLauncher.ShowDialog(TextManager.GetText("privacy_not_checked"));
			return;
		}
		if (signType == SignType.Register)
		{
			RegisterLogin();
			return;
		}
		// The user name is trimmed, but the password is sent exactly as typed.
		username = loginUserNameInput.value.Trim();
		password = loginPasswordInput.value;
		guestRegister = false;
		_loginState = LoginState.Logining_game;
		GONetworkManager.Instance.Login(username, password, HandleLoginFinished);
	}

	// A guest plays on an account named after the device, registered on first use.
	public void GuestLoginButtonOnClick()
	{
		username = CommonTools.GetDeviceUID();
		password = GUEST_PASSWORD;
		guestRegister = true;
		_loginState = LoginState.Logining_game;
		GONetworkManager.Instance.Register(username, password, true, HandleRegisterFinish);
	}

	public void RegisterLogin()
	{
		// Both password fields must match before anything is sent.
		if (registerPasswordInput.value != registerPasswordInput2.value)
		{
			GameLauncher.ShowDialog(TextManager.GetText("password_not_same"));
			return;
		}
		// A guest who is already logged in is asked to bind instead of registering a separate
		// account.
		if (guestRegister && loginSuccess)
		{
			GameLauncher.ShowDialog(TextManager.GetText("bind_warning"), string.Empty, ConfirmStyle.YesNo, XiaoChanStyle.normal, BindWarningCallback);
			return;
		}
		username = registerUserNameInput.value.Trim();
		password = registerPasswordInput.value;
		guestRegister = false;
		GONetworkManager.Instance.Register(username, password, false, HandleRegisterFinish);
	}

	// Yes binds the guest's progress to the account being registered.
	public void BindWarningCallback(bool result)
	{
		if (result)
			GONetworkManager.Instance.BindAccount(registerUserNameInput.value.Trim(), registerPasswordInput.value, HandleBindAccountFinish);
	}

	public void HandleLoginFinished(JsonObject data)
	{
		int code = Convert.ToInt32(data["code"]);
		Debug.Log(string.Format("HandleLoginFinished --------------- code:{0} data:{1}", code, data));
		if (BaseNetworkManager.CODE_OK != code)
		{
			// Failure clears the login and reopens the login page after the error dialog.
			_loginState = LoginState.LoginFailed_game;
			_state = State.OtherState;
			loginSuccess = false;
			ShowAccountError(code);
			UserNameButtonOnClick();
			return;
		}
		_loginState = LoginState.Logined_game;
		// The session is optional in the reply; without it sessionid becomes empty.
		sessionid = data.ContainsKey("session") ? data["session"].ToString() : string.Empty;
		loginSuccess = true;
		hasCachedUserName = true;
		// Name, password and guest flag are saved only after a successful login, so the next start
		// logs in with them automatically.
		PlayerPrefs.SetString("UserName", username);
		PlayerPrefs.SetString("Password", password);
		PlayerPrefs.SetInt("IsGuest", guestRegister ? 1 : 0);
		currentUserNameLabel.text = username;
		// The chain goes on with the server list, whose reply ends in LoginFinish.
		GetServerList();
	}

	void ShowAccountError(int code)
	{
		string key = "server_error";
		// Known account codes map to their own messages; any other code shows server_error.
		if (code == GONetworkManager.CODE_FA_USERNAME_INVALID) key = "username_invalid";
		else if (code == GONetworkManager.CODE_FA_PASSWORD_INVALID) key = "password_invalid";
		else if (code == GONetworkManager.CODE_FA_USERNAME_DUPLICATED) key = "username_duplicated";
		else if (code == GONetworkManager.CODE_FA_USER_NOT_REGISTER) key = "user_not_register";
		GameLauncher.ShowDialog(TextManager.GetText(key));
	}

	public void HandleBindAccountFinish(JsonObject data)
	{
		int code = Convert.ToInt32(data["code"]);
		if (BaseNetworkManager.CODE_OK != code)
		{
			ShowAccountError(code);
			return;
		}
		// The new credentials and a cleared guest flag are set before HandleLoginFinished, which
		// saves them in place of the guest's device account.
		username = registerUserNameInput.value.Trim();
		password = registerPasswordInput.value;
		guestRegister = false;
		// The bind reply is read as a login reply, so its session, if any, becomes the session id.
		HandleLoginFinished(data);
		LoginPageClose();
	}

	// A registered account logs straight in; a guest whose device account exists already just logs in.
	public void HandleRegisterFinish(JsonObject data)
	{
		int code = Convert.ToInt32(data["code"]);
		// Fails on any code other than OK, except a duplicate name during guest registration.
		if (BaseNetworkManager.CODE_OK != code && !(guestRegister && code == GONetworkManager.CODE_FA_USERNAME_DUPLICATED))
		{
			_loginState = LoginState.LoginFailed_game;
			loginSuccess = false;
			ShowAccountError(code);
			return;
		}
		_loginState = LoginState.Logining_game;
		// Registration does not log in by itself; the same credentials are sent to Login.
		GONetworkManager.Instance.Login(username, password, HandleLoginFinished);
	}

	// Logged in and the server list is here: back to the root page, where the player taps Enter.
	public void LoginFinish()
	{
		LoginPageClose();
		RefreshButton();
		PlayButtonAnimation();
		CheckLoading();
		// The notice opens by itself only if it has not been shown and the reply carried at least
		// one notice.
		if (!hasShowNotice && noticeJsonData != null && noticeJsonData.Count > 0)
			ShowNoticeOnClick();
	}

	// The first press on a remembered password clears it for a new one.
	public void PasswordInputOnPress()
	{
		if (passwordEdited)
			return;
		passwordEdited = true;
		loginPasswordInput.value = string.Empty;
	}

	public void LoginPageClose()
	{
		loginPage.SetActive(false);
		_state = State.Root;
	}

	public void CollectAreaServerData()
	{
		List<AreaItem> items = new List<AreaItem>();
		foreach (KeyValuePair<int, string> area in areaDatas)
		{
			AreaItem item;
			// Area rows are created once per area id and reused on later openings; only their id
			// and name are refreshed.
			if (!areaList.TryGetValue(area.Key, out item))
			{
				item = NGUITools.AddChild(serverAreaItemList.gameObject, prefabAreaItem).GetComponent<AreaItem>();
				item.Event_AreaButtonOnClick = AreaButtonOnClick;
				areaList[area.Key] = item;
			}
			item.AreaId = area.Key;
			item.AreaName = area.Value;
			items.Add(item);
		}
		// Highest area id first, so items[0] is the newest area; the grid is given the same order.
		items.Sort(ServerAreaItemListSort);
		serverAreaItemList.sorting = UIGrid.Sorting.Custom;
		serverAreaItemList.onCustomSort = (a, b) => ServerAreaItemListSort(a.GetComponent<AreaItem>(), b.GetComponent<AreaItem>());
		serverAreaItemList.Reposition();
		recommendArea.gameObject.SetActive(IsShowRecommendArea());
		// The recommended block opens when there are recommended or last-entered servers;
		// otherwise the newest area is selected, so areas 1, 2 and 3 open on area 3.
		if (IsShowRecommendArea())
			RecommendAreaOnClick();
		else if (items.Count > 0)
		{
			AreaItem.CurrentAreaItem = items[0];
			RefreshServerList(items[0].areaId);
		}
	}

	public void RefreshServerList(int areaId)
	{
		// Current rows go back to the recycle queue first; an area id with no servers leaves the
		// list empty.
		RemoveAllServerItems();
		recommendObj.SetActive(false);
		if (serverDatas.ContainsKey(areaId))
			foreach (ServerData data in serverDatas[areaId].Values)
				AddServerItem(data);
		serverItemList.sorting = UIGrid.Sorting.Custom;
		serverItemList.onCustomSort = (a, b) => ServerItemListSort(a.GetComponent<ServerItem>(), b.GetComponent<ServerItem>());
		serverItemList.Reposition();
		// Scrolls back to the start of the refilled list.
		serverListScrollView.ResetPosition();
	}

	public ServerItem AddServerItem(ServerData data)
	{
		ServerItem item;
		// A recycled row is moved back under the grid and shown again; a new one is made only when
		// the queue is empty.
		if (recycledServerItemQueue.Count > 0)
		{
			item = recycledServerItemQueue.Dequeue();
			item.transform.parent = serverItemList.transform;
			item.gameObject.SetActive(true);
		}
		else
			item = NGUITools.AddChild(serverItemList.gameObject, prefabServerItem).GetComponent<ServerItem>();
		item.SetContent(data, true, data.areaName);
		serverList[data.serverId] = item;
		return item;
	}

	public void RemoveAllServerItems()
	{
		foreach (ServerItem item in serverList.Values)
		{
			item.gameObject.SetActive(false);
			// Rows are hidden and parked under _recycle until AddServerItem takes them again.
			item.transform.parent = _recycle;
			recycledServerItemQueue.Enqueue(item);
		}
		serverList.Clear();
	}

	// Newest areas and servers first.
	public int ServerAreaItemListSort(AreaItem a, AreaItem b)
	{
		return b.areaId.CompareTo(a.areaId);
	}

	public int ServerItemListSort(ServerItem a, ServerItem b)
	{
		// Descending by id: servers 3, 10 and 7 are listed 10, 7, 3.
		return b.serverId.CompareTo(a.serverId);
	}

	public void AreaButtonOnClick(AreaItem item)
	{
		RefreshServerList(item.areaId);
	}

	public void ServerButtonOnClick(ServerItem item)
	{
		ChosenServerItem(item);
		ServerPageClose();
	}

	public void ServerPageClose()
	{
		serverListPage.SetActive(false);
		_state = State.Root;
	}

	public void ClearCacheFileOnClick()
	{
		GameLauncher.ShowDialog(TextManager.GetText("clear_cache_confirm"), string.Empty, ConfirmStyle.YesNo, XiaoChanStyle.normal, ConfirmClearCacheFile);
	}

	// Removes every downloaded file and quits, so that the next start fetches them afresh.
	public void ConfirmClearCacheFile(bool result)
	{
		if (!result)
			return;
		Caching.CleanCache();
		GOGameManager.ExceptionConfirmCallback(true);
		UISystem.QuitGame();
	}

	public void SettingButtonOnClick()
	{
		RefreshSettingPage();
		settingPageObject.SetActive(true);
	}

	public void CloseSettingPage()
	{
		settingPageObject.SetActive(false);
	}

	public void RefreshButton()
	{
		// The name button is hidden only while an outside SDK login has not succeeded.
		userNameObject.SetActive(!IsExternalSdkLogin || loginSuccess);
		choooseServerObject.SetActive(loginSuccess);
		buttonEnterGame.SetActive(loginSuccess);
		// Guest and register buttons appear only without an outside SDK.
		guestLoginButton.SetActive(hasGuestLoginMode && IsBuildInAccountAvailable());
		registerLoginButton.SetActive(IsBuildInAccountAvailable());
		buttongGrid.Reposition();
	}

	public void RefreshSettingPage()
	{
		foreach (SettingOptionItem item in settingOptionItemList)
			if (item.name == "SwitchAccount")
				item.gameObject.SetActive(IsSwitchAccountAvailable());
		settingGrid.Reposition();
	}

	public bool IsSwitchAccountAvailable()
	{
		return loginSuccess;
	}

	public bool IsBuildInAccountAvailable()
	{
		return !IsExternalSdkLogin;
	}

	public void SwitchAccountOnClick()
	{
		CloseSettingPage();
		// Clears the login so the buttons hide before the login page or SDK login opens again.
		loginSuccess = false;
		_loginState = LoginState.Init;
		RefreshButton();
		UserNameButtonOnClick();
	}

	public void PlayButtonAnimation()
	{
		// The buttons slide in only once per instance.
		if (isButtonTweenPlayed)
			return;
		isButtonTweenPlayed = true;
		userNameTween.PlayForward();
		chooseServerTween.PlayForward();
	}

	public void ShowNoticeOnClick()
	{
		UISystem.Instance.noticeUI.SetTextDictionary(noticeJsonData);
		UISystem.Instance.noticeUI.Show(true, !hasShowNotice);
	}

	// Fills the recommended and last-entered rows of the server page; rows without a server are hidden.
	public void SetRecommendServerNum()
	{
		for (int i = 0; i < recommendServerItem.Length; i++)
		{
			// Rows past the number of recommended servers are hidden; with three rows and one
			// recommended server, the second and third are hidden.
			recommendServerItem[i].gameObject.SetActive(i < recommendSetverDataList.Count);
			if (i < recommendSetverDataList.Count)
				recommendServerItem[i].SetContent(recommendSetverDataList[i], true, recommendSetverDataList[i].areaName);
		}
		for (int i = 0; i < lastServerItem.Length; i++)
		{
			// Saved ids are taken in order; a row is hidden when it lies past the end of serverIds
			// or its id is no longer listed.
			ServerData data = i < serverIds.Length ? FindServerData(serverIds[i]) : null;
			lastServerItem[i].gameObject.SetActive(data != null);
			if (data != null)
				lastServerItem[i].SetContent(data, true, data.areaName);
		}
	}

	public void RecommendAreaOnClick()
	{
		// No area row is current while the recommended block shows, and the normal server rows are
		// recycled.
		AreaItem.CurrentAreaItem = null;
		RemoveAllServerItems();
		recommendObj.SetActive(true);
		SetRecommendServerNum();
	}

	public bool IsShowRecommendArea()
	{
		return recommendSetverDataList.Count > 0 || serverIds.Length > 0;
	}

	public IEnumerator LoadAtlas()
	{
		yield return StartCoroutine(GOSceneManager.Instance.LoadBundleAsny("initialuiatlas", "InitialUIAtlas", BundleRequestFinished));
	}

	public void BundleRequestFinished(GameObject obj)
	{
		// A failed load passes null, which leaves every sprite without an atlas.
		OnAtlasLoaded(obj != null ? obj.GetComponent<UIAtlas>() : null);
	}

	public void OnAtlasLoaded(UIAtlas loaded)
	{
		atlas = loaded;
		SetSpriteAtlas(atlas);
	}

	public IEnumerator DelayHideLoading()
	{
		// Waits half a second before hiding the loading page and any hint box.
		yield return new WaitForSeconds(0.5f);
		UISystem.ShowLoadingPage(false, LoadingUI.PageEnum.Other);
		HintBox.Hide();
	}

	public void CheckLoading()
	{
		// Runs once per instance; later LoginFinish calls do not start the delay again.
		if (_checkLoadingExecuted)
			return;
		_checkLoadingExecuted = true;
		StartCoroutine(DelayHideLoading());
	}

	public void UnLoadAtlas()
	{
		// Sprites are detached before the bundle is unloaded.
		SetSpriteAtlas(null);
		atlas = null;
		GOSceneManager.Instance.UnloadBundle("initialuiatlas");
	}

	public void SetSpriteAtlas(UIAtlas value)
	{
		foreach (UISprite sprite in Sprites)
			sprite.atlas = value;
	}

	public void CallLoginAsdk()
	{
		_loginState = LoginState.Logining_asdk;
		// Resets the timer so Update's 30-second limit counts from this call.
		_asdkLoginingTimer = 0f;
		// iPhone players use the iOS call; every other platform takes the Android call.
		if (Application.platform == RuntimePlatform.IPhonePlayer)
			iOSInterfaces.CallLoginGame();
		else
			AndroidInterfaces.CallSdkLogin();
	}

	// The SDK answers with a JSON object holding its session and account ids.
	public void SdkLoginSuccess(string param)
	{
		JsonObject result = SimpleJson.SimpleJson.DeserializeObject(param) as JsonObject;
		sessionid = result["sessionid"].ToString();
		accountid = result["accountid"].ToString();
		_loginState = LoginState.Logined_asdk;
		// Fan builds take the SDK account as the game account without asking the account server;
		// other builds check the session first.
		if (BaseNetworkManager.IsFanBuild())
			FanLoginGameCallback();
		else
			LoginGame();
	}

	public void SdkLoginFail(string param)
	{
		_loginState = LoginState.LoginFailed_asdk;
		// Retry calls the SDK login again, which restarts the 30-second timer.
		GameLauncher.ShowDialog(TextManager.GetText("connect_fail"), string.Empty, ConfirmStyle.Yes, XiaoChanStyle.normal, r => CallLoginAsdk(), null, TextManager.GetText("retry"), string.Empty, false);
	}

	public void SdkLoginCancel()
	{
		// Back to Init, so the name button or an SDK status change can start the SDK login again.
		_loginState = LoginState.Init;
		RefreshButton();
	}

	// Checks the SDK's session with the account server.
	public void LoginGame()
	{
		_loginState = LoginState.Logining_game;
		// Korea builds use a different endpoint; both answer through LoginGameCallback.
		if (BaseNetworkManager.IsKoreaBuild())
			GONetworkManager.Instance.SlgLoginKoreaGame(sessionid, accountid, LoginGameCallback);
		else
			GONetworkManager.Instance.SlgLoginAGame(sessionid, accountid, LoginGameCallback);
	}

	public void LoginGameCallback(JsonObject data)
	{
		int code = Convert.ToInt32(data["code"]);
		// The result code goes to the Android side before it is checked, on success and failure
		// alike.
		AndroidInterfaces.CallLoginGameCallBack(code);
		if (BaseNetworkManager.CODE_OK != code)
		{
			GameServerLoginFail();
			return;
		}
		// The reply may replace the SDK's account and session ids; missing keys keep the SDK's
		// values.
		if (data.ContainsKey("sdkuid"))
			accountid = data["sdkuid"].ToString();
		if (data.ContainsKey("session"))
			sessionid = data["session"].ToString();
		FanLoginGameCallback();
	}

	// The SDK's account is the game account: the login is done.
	public void FanLoginGameCallback()
	{
		_loginState = LoginState.Logined_game;
		// The SDK account id becomes the user name sent with later server list and uid requests;
		// the password is left unchanged.
		username = accountid;
		loginSuccess = true;
		currentUserNameLabel.text = username;
		_state = State.Loading;
		GetServerList();
	}

	public void GameServerLoginFail()
	{
		_loginState = LoginState.LoginFailed_game;
		// Retry repeats only the account server check with the same session and account ids, not
		// the SDK login.
		GameLauncher.ShowDialog(TextManager.GetText("connect_fail"), string.Empty, ConfirmStyle.Yes, XiaoChanStyle.normal, r => LoginGame(), null, TextManager.GetText("retry"), string.Empty, false);
	}
}
