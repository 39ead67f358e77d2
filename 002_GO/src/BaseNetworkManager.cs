/*
 * Keeps the client's game-server connection and its request and reply bookkeeping. The CallRequest
 * overloads wrap each request in a CallBackItem. CallRequestFunc stamps a msgID and stores the
 * item in requestList, and SendRequest sends it and, on reply, moves the matching item into
 * callbackQueue. Client callbacks only queue replies and pushes; Update must be driven every frame
 * to drain pushes, run ProcessCommonCallBack for errors, callbacks and connect timeouts, and then
 * prune requestList. Init must run before Instance is used, and most methods first ask LuaInject
 * for a patch and, if one exists, hand the call to it and skip the C# body.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using SimpleJson;
using LuaInterface;
using LuaFramework;

public class BaseNetworkManager
{
	public string accountServerAddress = null;
	public string dataServerAddress = null;
	public string logServerAddress = null;

    [HideInInspector]
    public string serverAddress = @"http://games.example:4201/{0}";

    /// <summary>
    /// Assigned by Init and read through the Instance property.
    /// </summary>
    public static BaseNetworkManager instance = null;
	
	/// <summary>
	/// Seconds a connection attempt may run, as counted by reconnectTimer in ProcessCommonCallBack,
	/// before it is abandoned and retried or reported.
	/// </summary>
	public static float TRY_RECONNECT_TIME_OUT = 4f;
	/// <summary>
	/// Checked after each connect timeout. With 3, timeouts one to three retry on their own, the
	/// third also turns auto reconnect off, and the fourth shows the retry/quit dialog.
	/// </summary>
	public static int MAX_RETRY_COUNT = 3;

    /// <summary>
    /// Dash-separated channel tag, replaced on Android and iOS by the platform call in the
    /// constructor; IsFanBuild and IsKoreaBuild read its seventh field.
    /// </summary>
    public static string channel = "s-android-iclock-googleplay-partner-1-zhhant";

    public static string serverSign = "YOUR_SERVER_SIGN";

    public bool neverEnterGame = true;
    /// <summary>
    /// 0 is normal, 1 means an onKicked push arrived, and 2 means the kick dialog has been shown;
    /// any value other than 0 stops Update from running ProcessCommonCallBack.
    /// </summary>
    public static int beKickedState = 0;
    public static int beAttackedState = 0;
    public static int unReadMail = 0;
    public static int clientID = 0;

    /// <summary>
    /// Update requests the server time while this is true and no request is in flight; only a
    /// successful GetServerTimeFinish clears it, so a failed reply leads to another request.
    /// </summary>
    public static bool needUpdateServerTime = false;
    public static bool startRequestServerTime = false;
    public static DateTime requestServerTimeLocalDate;
    public static string gameServerHost;
    public static int gameServerPort;
    public AdvancedPomeloClient gameServerClient;
    /// <summary>
    /// Invoked by ReconnectFinish after a successful reconnect, with neverEnterGame as the
    /// argument.
    /// </summary>
    public Action<bool> onConnection = null;
	 
	public static int CODE_OK = 200;
	public static int CODE_NOT_INIT = 400;
    /// <summary>
    /// A reply with this code shows no dialog and fires no callback, and Update keeps its item in
    /// requestList while sendCounter is above zero.
    /// </summary>
    public static int CODE_Silent = 600;
    public static int CODE_ERR_TIME = 601;
    public static int CODE_NO_RESPONSE = 700;
    
    public static int CODE_FAILED = 500;
	public static int CODE_FA_TOKEN_INVALID = 1002;
	public static int CODE_FA_NO_SERVER_AVAILABLE = 2001;
	
	/// <summary>
	/// msgIDs of requests still awaiting a reply; only the keys matter, and the values added here
	/// are always 0.
	/// </summary>
	public Dictionary<int,int> msgIdRecord = new Dictionary<int, int>(20);
	/// <summary>
	/// Replies waiting to be handled on the next ProcessCommonCallBack; filled by SendRequest and
	/// by the connect callback.
	/// </summary>
	public Queue<CallBackItem> callbackQueue = new Queue<CallBackItem>(20);
	
	/// <summary>
	/// Requests that were sent or are waiting to be sent. SendRequest matches replies against it,
	/// ReSendMessage replays it, and Update prunes it.
	/// </summary>
	public List<CallBackItem> requestList = new List<CallBackItem>(20);
	/// <summary>
	/// Scratch list rebuilt each Update so that items are removed from requestList only after the
	/// loop over it ends.
	/// </summary>
	public List<CallBackItem> needDelRequestList = new List<CallBackItem>(20);
	/// <summary>
	/// -1 means no connection attempt is in flight; a value of 0 or more is the number of seconds
	/// the current attempt has run. TryReconnect only starts a new attempt when this is -1.
	/// </summary>
	public float reconnectTimer = -1f;
    public float sendMsgTimer = -1f;
    /// <summary>
    /// Next msgID to stamp; CallRequestFunc only increments it when it is 0 or more, so while it
    /// stays -1 every request is stamped -1.
    /// </summary>
    public static int msgID = -1;
	public static string reEnterGameReqKey = "connector.entryHandler.reEnterGame";
	public string pushEvent;
	/// <summary>
	/// Set by DisconnectEventCallBack and consumed on the next ProcessCommonCallBack, which calls
	/// TryReconnect.
	/// </summary>
	public bool callTryReconnect = false;
	public bool networkConnected = false;
	/// <summary>
	/// Set after a reconnect, a re-entry or a retry click; ProcessCommonCallBack then replays
	/// requestList once and clears it.
	/// </summary>
	public bool reSendMessage = false;
	/// <summary>
	/// Set by ConnectGameServer so that the next ProcessCommonCallBack shows the waiting mask for
	/// the connect attempt.
	/// </summary>
	public bool connectCallShowMask = false;
    public static string token = string.Empty;
	public int retryCount = 0;
	public bool enableAutoReconnect = true;
	/// <summary>
	/// Static queue of raw server pushes filled by ServerPushCallBack and drained by
	/// ProcessServerPush.
	/// </summary>
	public static Queue<SimpleJson.JsonObject> serverPushDatas = new Queue<SimpleJson.JsonObject>();
	
	public static DateTime lastLocalTime = new DateTime();
    
	public static int PingTime
	{
		get
		{
			return pingTime;
		}
	}

    public bool GameServerConnected
    {
        get
        {
            return networkConnected;
        }
    }
	
	public string Token{
		get{
			return token;
		}
		set{
			token = value;
		}
	}
	public bool EnableAutoReconnect
	{
		get
		{
			return this.enableAutoReconnect;
		}
		set
		{
			this.enableAutoReconnect = value;
		}
	}
	
    /// <summary>
    /// When a patch exists, its return value is used in place of the stored instance.
    /// </summary>
    public static BaseNetworkManager Instance
    {
        get
        {
            if (LuaInject.HasPatch("BaseNetworkManager", "Instance")) { return (BaseNetworkManager)LuaInject.CallPatch("BaseNetworkManager", "Instance"); }
            return instance;
        }
    }

    /// <summary>
    /// True when either the traditional-Chinese channel check or the Korea channel check matches.
    /// </summary>
    public static bool IsOverSeaBuild()
    {
        if (IsFanBuild() || IsKoreaBuild())
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// The default channel splits into seven parts whose seventh is the tag this method accepts, so
    /// it returns true until a platform call replaces the channel; a channel with fewer than seven
    /// parts returns false.
    /// </summary>
    public static bool IsFanBuild()
    {
        string[] channels = channel.Split('-');
        if (channels.Length >= 7 && channels[6] == "zhhant")
        {
            return true;
        }
        return false;
    }

    public static bool IsKoreaBuild()
    {
        string[] channels = channel.Split('-');
        if (channels.Length >= 7 && channels[6] == "korea")
        {
            return true;
        }
        return false;
    }

	/// <summary>
	/// Picks a random clientID, then takes the channel from the platform on Android and iOS and
	/// keeps the default elsewhere. The server address is chosen after that, so the platform
	/// channel decides it.
	/// </summary>
	public BaseNetworkManager ()
	{
        if (LuaInject.HasPatch("BaseNetworkManager", "BaseNetworkManager")) { LuaInject.CallPatch("BaseNetworkManager", "BaseNetworkManager", this); return; }
		// Sent as clientID in every ReEnterGame request.
		clientID = BeltaVel.Tool.RandomTool.IntRange(1, 10000000);
        if (Application.platform == RuntimePlatform.Android)
        {
            channel = AndroidInterfaces.CallGetChannel();
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            channel = iOSInterfaces.CallGetChannel();
        }
        if (IsOverSeaBuild())
        {
            serverAddress = @"http://entry-oversea.example:4201/{0}";
        }
        else
        {
            serverAddress = @"http://games.example:4201/{0}";
        }
	}

    /// <summary>
    /// Replaces any previous instance, so state held by an earlier one is not carried over.
    /// </summary>
    public static void Init()
    {
        if (LuaInject.HasPatch("BaseNetworkManager", "Init")) { LuaInject.CallPatch("BaseNetworkManager", "Init"); return; }
        instance = new BaseNetworkManager();
    }
    
    /// <summary>
    /// Per-frame driver for the whole class; the order of its steps sets when pushes, kicks and
    /// replies take effect.
    /// </summary>
    public void Update(){
        if (LuaInject.HasPatch("BaseNetworkManager", "Update")) { LuaInject.CallPatch("BaseNetworkManager", "Update", this); return; }
        // Pinging only happens when there is no game manager or it is not in the InGame state.
        if (GOGameManager.Instance == null || GOGameManager.Instance.GetCurrentState() != GOGameManager.State.InGame)
        {
            PingUpdate();
        }
        // startRequestServerTime prevents a second time request while one is pending, and
        // networkConnected prevents requests before a connection exists.
        if (networkConnected && needUpdateServerTime && !startRequestServerTime)
        {
            GetServerTime(GetServerTimeFinish);
        }

        // These two flags are cleared every frame here, so they only stay set until the next
        // Update.
        if (beAttackedState == 1)
        {
            beAttackedState = 0;
        }
        if (unReadMail > 0)
        {
            unReadMail = 0;
        }
        // Disconnects, clears masks and shows the kick dialog. Moving to state 2 keeps the dialog
        // from being shown again, and its only action is ExitGame.
        if (beKickedState == 1)
        {
            if (gameServerClient != null)
            {
                gameServerClient.disconnect();
            }
            
            NetworkWaitingMask.ClearMask(true);
            UISystem.ShowDialog(LocalizationTool.GetText("be_kicked"), string.Empty, ConfirmStyle.Yes, XiaoChanStyle.naughty, ExitGame, null, string.Empty, string.Empty, false);
            beKickedState = 2;
        }

        // Pushes are handled after the kick check, so an onKicked push read here sets state 1 and
        // skips this frame's ProcessCommonCallBack; the dialog appears on the next frame.
        ProcessServerPush();

        if (beKickedState == 0)
        {
            ProcessCommonCallBack();
        }

        // Pruning rules for requestList follow.
        needDelRequestList.Clear();
        foreach (CallBackItem item in requestList)
        {
            if (item != null)
            {
                if (item.data != null)
                {
                    if (item.data.ContainsKey("code"))
                    {
                        int code = Convert.ToInt32(item.data["code"]);
                        if (item.needDel)
                        {
                            // An item marked done is dropped unless its reply was silent and it
                            // still has more sends than handled replies. For example, sendCounter
                            // 1 with code 600 keeps it, while sendCounter 0 or any other code
                            // drops it.
                            if (item.sendCounter <= 0 || code != CODE_Silent)
                            {
                                needDelRequestList.Add(item);
                            }
                        }
                    }
                    else
                    {
                        // A reply without a code field drops the item at once.
                        needDelRequestList.Add(item);
                    }
                }
                // Items not yet pruned, apart from the enter-game request, are aged by sendTime.
                if (!needDelRequestList.Contains(item) && item.requestKey != GONetworkManager.enterGameReqKey)
                {
                    // Integer division counts whole seconds, so an item 10.9 seconds old gives 10
                    // and stays, while one 11 seconds old gives 11 and is dropped.
                    if (((DateTime.Now.Ticks - item.sendTime) / TimeSpan.TicksPerSecond > 10))
                    {
                        needDelRequestList.Add(item);
                    }
                }
            }

        }
        // Removal happens here because changing requestList inside the foreach above would throw.
        foreach (CallBackItem item in needDelRequestList)
        {
            if (item != null)
            {
                requestList.Remove(item);
            }
        }
	}
	
	/// <summary>
	/// Runs the flags set elsewhere, then handles every queued reply, then advances the connect
	/// timeout. Update skips the whole method while a kick is pending.
	/// </summary>
	public void ProcessCommonCallBack(){
        if (LuaInject.HasPatch("BaseNetworkManager", "ProcessCommonCallBack")) { LuaInject.CallPatch("BaseNetworkManager", "ProcessCommonCallBack", this); return; }
        // The mask for a connect attempt is shown here, on the frame after ConnectGameServer.
        if (connectCallShowMask)
        {
            connectCallShowMask = false;
            NetworkWaitingMask.ShowMask(true, "connectCallShowMask", true);
        }
        if (callTryReconnect)
        {
            TryReconnect();
            callTryReconnect = false;
        }
        // The flag is cleared before resending, so a flag set again during the resend is handled
        // on a later frame.
        if (reSendMessage)
        {
            reSendMessage = false;
            ReSendMessage();
        }
		// Replies are handled one by one on this frame in the order they arrived.
		while (callbackQueue.Count > 0) {
            CallBackItem item = callbackQueue.Dequeue();
            // Balances the increment made in SendRequest; Update's pruning reads the difference.
            item.sendCounter--;
            // A compressed reply is unzipped, has every backslash removed and is parsed again, and
            // the parsed object replaces the item's data.
            if (item.data.ContainsKey("response"))
            {
                string data = item.data["response"].ToString();
                string resJson = CommonTools.Unzip(data);
                resJson = resJson.Replace("\\", string.Empty);
                item.data = (JsonObject)SimpleJson.SimpleJson.DeserializeObject(resJson);
            }
			// A nonzero msgID is accepted only once: the first reply removes it from msgIdRecord
			// and later replies with the same id are skipped. A skipped item fires no callback and
			// skips the mask release below. A msgID of 0 is always accepted.
			if (item.data.ContainsKey ("msgID")) {
				int msgid = Convert.ToInt32 (item.data ["msgID"]);
				if (this.msgIdRecord.ContainsKey (msgid) || msgid == 0) {
					this.msgIdRecord.Remove (msgid);
				} else {
					continue;
				}
			}


			// Items with no kind of callback skip error dialogs and callbacks entirely.
			if (item.callback!=null || item.callback2!=null || item.callbackLua!=null || item.luaModule!=string.Empty) {
				if (item.data.ContainsKey ("code")) {
                    int code = Convert.ToInt32(item.data["code"]);
                    // Codes 200 and 600 show nothing; other codes show a dialog, or for 400 start
                    // ReEnterGame.
                    if (code != CODE_OK && code != CODE_Silent)
                    {
                        if (CODE_FAILED == code || GONetworkManager.CODE_FA_NO_ENOUGH_DIAMOND == code || GONetworkManager.CODE_FA_GOLD_NOT_ENOUGH == code)
                        {//服务器错误
                            if (item.data.ContainsKey ("msg")) {
                                UISystem.NetworkShowDialog(item.data["msg"].ToString(), null, ConfirmStyle.NoButton, XiaoChanStyle.normal, null, null, string.Empty, string.Empty, true);
                            } else {
                                UISystem.NetworkShowDialog(LocalizationTool.GetText("server_error"), null, ConfirmStyle.NoButton, XiaoChanStyle.normal, null, null, string.Empty, string.Empty, true);
                            }
                        }
                        else if(code == CODE_NOT_INIT)
                        {//未初始化账号（切换服务器）
                            ReEnterGame(ReEnterGameFinished);
                        }
                        else if (item.data.ContainsKey ("msg")) {
                            string message = item.data["msg"].ToString();
                            UISystem.ShowUnknowDialog(code,message);
                        }
                        else{
                            UISystem.NetworkShowDialog(LocalizationTool.GetText("server_error"), null, ConfirmStyle.NoButton, XiaoChanStyle.normal, null, null, string.Empty, string.Empty, true);
                        }
                    }
                    // Failed codes still reach the callback, so callbacks must check the code
                    // themselves; only repeat-message and silent replies skip it.
                    if (GONetworkManager.CODE_FA_REPEAT_MSG != code && code != CODE_Silent)
                    {
                        item.DoCallback();
                    }
                    else if (GONetworkManager.CODE_FA_REPEAT_MSG == code)
                    {
                        Debug.Log("GONetworkManager.CODE_FA_REPEAT_MSG");
                    }
                    else if (code == CODE_Silent)
                    {
                        Debug.Log("GONetworkManager.CODE_Silent");
                    }
				}
				else
				{
					// A reply without a code shows the generic server error and fires no callback.
					UISystem.NetworkShowDialog(LocalizationTool.GetText("server_error"), null, ConfirmStyle.NoButton, XiaoChanStyle.normal, null, null, string.Empty, string.Empty, true);
				}
			}

			
			
			// Counterpart of the ShowMask(true, key) call made when a masked request is sent.
			if (item.needMask) {
				NetworkWaitingMask.ShowMask(false, item.requestKey, true);
			}
			
			// Once no masked request is outstanding, both timers stop. This also cancels a pending
			// connect timeout.
			if(NetworkWaitingMask.RequestCount <= 0){
				reconnectTimer = -1;
				sendMsgTimer = -1f;
			}
		}
		
		// Reached only while a connect attempt is in flight. After TRY_RECONNECT_TIME_OUT seconds
		// the client is dropped and either retried automatically or reported with a retry/quit
		// dialog.
		if (reconnectTimer >= 0)
		{
			reconnectTimer += RealTime.deltaTime;
			if (reconnectTimer >= TRY_RECONNECT_TIME_OUT)
			{
				bool waitResponse = false;
				if(!waitResponse){
					reconnectTimer = -1f;
					this.retryCount ++;
					if (this.gameServerClient != null)
	                {
	                    this.gameServerClient.disconnect();
	                }
	                NetworkWaitingMask.ClearMask(true);
					Debug.Log("reconnect time out clear mask");
					
					if (this.enableAutoReconnect)
					{
						Debug.Log("Auto reconnect");
						reconnectTimer = -1f;
						// The retry runs before the limit check, so the attempt that reaches
						// MAX_RETRY_COUNT still retries once more automatically. retryCount is
						// reset only by a successful connect, and a server reply turns auto
						// reconnect back on.
						this.ReconnectRetryOnClick(true);
						if (retryCount >= MAX_RETRY_COUNT)
					{
						enableAutoReconnect = false;
					}
					} else
					{	
						UISystem.ShowNetworkTimeOutDlg(LocalizationTool.GetText("connect_timeout"), string.Empty, ConfirmStyle.YesNo, XiaoChanStyle.naughty, ReconnectRetryOnClick, null, LocalizationTool.GetText("retry"), LocalizationTool.GetText("quit"), false);
					}
					
				}
			}
		}
	}
	
	/// <summary>
	/// Every push must carry an event field once it is decoded. Events not handled here are passed
	/// to Lua as a JSON string.
	/// </summary>
	public void ProcessServerPush(){
        if (LuaInject.HasPatch("BaseNetworkManager", "ProcessServerPush")) { LuaInject.CallPatch("BaseNetworkManager", "ProcessServerPush", this); return; }
        while (serverPushDatas.Count > 0)
        {    
        	// Compressed pushes are decoded the same way as replies in ProcessCommonCallBack.
        	SimpleJson.JsonObject res = serverPushDatas.Dequeue();
            if (res.ContainsKey("response"))
            {
                string data = res["response"].ToString();
                string resJson = CommonTools.Unzip(data);
                resJson = resJson.Replace("\\", string.Empty);
                res = (JsonObject)SimpleJson.SimpleJson.DeserializeObject(resJson);
            }

            pushEvent = res["event"].ToString();
            if (pushEvent == "rollMessage")       //广播
            {
                UISystem.Instance.mainUI.AddNewBroadcast(res);
            }
            else if (pushEvent == "onKicked")       //被其他人登录踢下线
            {
            	beKickedState = 1;
            }
            else if (pushEvent == "updateBuildingExpeed")
            {
                JsonObject tmpData = res["building"] as JsonObject;
                int id = Convert.ToInt32(tmpData["bid"]);
                int exSpeed = Convert.ToInt32(tmpData["exSpeed"]);
                // The new speed is written both to the game data and to the building item in the
                // city UI, and the id is cast to BuildingId for both lookups.
                GameSystem.Buildings[(BuildingId)id].HeroImpact = exSpeed;
                UISystem.Instance.cityUI.GetBuildingItemByID((BuildingId)id).Building.HeroImpact = exSpeed;

            }
			else if(pushEvent =="lineupRefresh")
            {
                Legion.needSyncData = true;
			}
			else if(pushEvent =="legionRefresh")
            {
                Debug.LogWarning("legionRefresh : -------------------------- "+res);
                GameSystem.SyncLegionData();
			}
            else if (pushEvent == "siegePhaseChanged")
            {
                Debug.LogWarning("siegePhaseChanged : -------------------------- " + res);
                // The phase is applied only once the first animation state has finished. If the
                // attack-city page is visible it is exited; otherwise the state map returns to the
                // world map.
                if (Player.IsFirstAnimStateFinish)
                {
                    AttackCityModel.AttackCityState = (AttackCityState)Convert.ToInt32(res["phase"]);
                    bool showPage = false;
                    AttackCityModel.IsShowGlobalMapRedpoint = true;
                    if (UISystem.Instance.attackCityUI != null && UISystem.Instance.attackCityUI.IsVisible)
                    {
                        UISystem.Instance.attackCityUI.ExitPage(false);
                        showPage = true;
                    }
                    if (!showPage && UISystem.Instance.stateMapUI != null)
                    {
                        UISystem.Instance.stateMapUI.ExitToWorldMap();
                    }
                }
            }
            else if (pushEvent == "vipShopChange")
            {
                Debug.LogWarning("..........................vipShopChanged...............");
                JsonObject tmpData = res["vipSecretShop"] as JsonObject;
                Player.IsVipSecretShopOpen = Convert.ToInt32(tmpData["isopen"]);
                Player.VipSecretShopCloseTime = Convert.ToInt64(tmpData["tend"]);
            }            
            else 
            {
               // Lua receives the whole decoded push as text.
               Util.CallMethod("NetworkManager", "ProcessServerPush", res.ToString());
            }
        }
	}
	
	public void Close(){
        if (LuaInject.HasPatch("BaseNetworkManager", "Close")) { LuaInject.CallPatch("BaseNetworkManager", "Close", this); return; }
        if (gameServerClient != null)
        {
            gameServerClient.disconnect();
        }
	}
		
	public static void ExitGame(bool result){
        if (LuaInject.HasPatch("BaseNetworkManager", "ExitGame")) { LuaInject.CallPatch("BaseNetworkManager", "ExitGame", result); return; }
        Player.SubmitUserInfoToAGame(eSubmitType.AGameExitGame);//退出游戏上传统计
        UISystem.QuitGame();
	}
    
    public static string GetChannelName(){
        if (LuaInject.HasPatch("BaseNetworkManager", "GetChannelName")) { object ret= LuaInject.CallPatch("BaseNetworkManager", "GetChannelName"); return ret.ToString(); }
        return channel;
	}
	
	/// <summary>
	/// Starts a new connection attempt and its timeout. The callback gets code 200 on the next
	/// ProcessCommonCallBack after connecting, or code 500 straight away if setting up the client
	/// throws.
	/// </summary>
	public void ConnectGameServer(Action<SimpleJson.JsonObject> callback){
        if (LuaInject.HasPatch("BaseNetworkManager", "ConnectGameServer")) { LuaInject.CallPatch("BaseNetworkManager", "ConnectGameServer", this, callback); return; }
        GameDebugger.Instance.PushLog("[network]-ConnectGameServer......|" + gameServerHost);
        // Sets reconnectTimer to 0, which starts the timeout and also blocks TryReconnect until
        // the attempt ends.
        reconnectTimer = 0;
		connectCallShowMask = true;

		try
		{
			Debug.LogWarning("1:" + gameServerHost + "|" + gameServerPort);
			// The first error handler is empty, and the second forwards to onLoseConnect.
			gameServerClient = new AdvancedPomeloClient(gameServerHost, gameServerPort, (errMsg) =>
			{
			}, (errMsg) =>
			{
                onLoseConnect(errMsg); 
			});
            Debug.LogWarning("2:");

			// Handlers are registered on the new client before connect is called.
			RegisterServerPush ();
            Debug.LogWarning("3:");

			this.gameServerClient.connect( null, (fn)=>{
                Debug.LogWarning("4:");

				this.networkConnected = true;
				this.retryCount = 0;
				
				JsonObject data = new JsonObject ();
				data ["code"] = CODE_OK;
				// The argument order matches the CallRequest wrappers, so this item has an empty
				// key, no message and the mask flag set; its success reply goes through
				// callbackQueue so the callback runs inside Update.
				var cb = new CallBackItem (callback, data, string.Empty, null, true, false);
				callbackQueue.Enqueue(cb);
				
				reconnectTimer = -1;
                Debug.LogWarning("5:");
			});
		}
		catch (Exception ex)
		{
			Debug.Log (ex.Message);
			this.networkConnected = false;
			
			JsonObject data = new JsonObject ();
			data ["code"] = CODE_FAILED;
			
			if(callback!=null){
				callback(data);
			}
		}


	}
	
	public void RegisterServerPush ()
	{
        if (LuaInject.HasPatch("BaseNetworkManager", "RegisterServerPush")) { LuaInject.CallPatch("BaseNetworkManager", "RegisterServerPush", this); return; }

        // Disconnects and pushes from the client are only queued or flagged here, and are acted on
        // in Update.
        this.gameServerClient.on("disconnect", DisconnectEventCallBack);

		this.gameServerClient.on("server.push.msg", ServerPushCallBack);
		
	}
	
	public void ServerPushCallBack (SimpleJson.JsonObject obj)
	{
        if (LuaInject.HasPatch("BaseNetworkManager", "ServerPushCallBack")) { LuaInject.CallPatch("BaseNetworkManager", "ServerPushCallBack", this, obj); return; }
        serverPushDatas.Enqueue (obj);
	}
	
	/// <summary>
	/// Handler for the timeout dialog and for automatic retries: retry clears masks and reconnects,
	/// and quit exits the game.
	/// </summary>
	public void ReconnectRetryOnClick (bool retry)
	{
        if (LuaInject.HasPatch("BaseNetworkManager", "ReconnectRetryOnClick")) { LuaInject.CallPatch("BaseNetworkManager", "ReconnectRetryOnClick", this, retry); return; }
        if (retry)
        {
            NetworkWaitingMask.ClearMask(true);
			TryReconnect ();
        }
        else
        {
			BaseNetworkManager.ExitGame(true);
        }
	}

	/// <summary>
	/// Retry only sets reSendMessage, so the replay happens on the next ProcessCommonCallBack; quit
	/// closes the game directly.
	/// </summary>
	public void ReSendMsgRetryOnClick (bool retry)
	{
        if (LuaInject.HasPatch("BaseNetworkManager", "ReSendMsgRetryOnClick")) { LuaInject.CallPatch("BaseNetworkManager", "ReSendMsgRetryOnClick", this, retry); return; }
        if (retry)
        {
            NetworkWaitingMask.ClearMask(true);
			reSendMessage = true;
        }
        else
        {
			UISystem.QuitGame();
        }
	}
    
    /// <summary>
    /// Replays every item in requestList as a resend. With isReSend true, CallRequestFunc adds
    /// nothing to the list. The fresh CallBackItem it builds is not in requestList, so
    /// SendRequest's lookup falls back to the first item with the same key and delivers the reply
    /// to the original item.
    /// </summary>
    public void ReSendMessage()
    {
        if (LuaInject.HasPatch("BaseNetworkManager", "ReSendMessage")) { LuaInject.CallPatch("BaseNetworkManager", "ReSendMessage", this); return; }
        showRequestList("ReSendMessage:");
        foreach (CallBackItem item in requestList)
        {
            if (item != null)
            {
                // Items with a two-argument callback use that overload; all others go through the
                // one-argument overload with item.callback.
                if (item.callback2 != null)
                {
                    this.CallRequest(item.requestKey, item.msg, item.callback2, true, item.needMask, item.justOne, true);
                }
                else
                {
                    this.CallRequest(item.requestKey, item.msg, item.callback, true, item.needMask, item.justOne, true);
                }
            }
        }
    }
    
    public void PVPAttackedEventCallBack (SimpleJson.JsonObject obj)
    {
        if (LuaInject.HasPatch("BaseNetworkManager", "PVPAttackedEventCallBack")) { LuaInject.CallPatch("BaseNetworkManager", "PVPAttackedEventCallBack", this, obj); return; }
        beAttackedState = 1;
    }
    
    public void NewMailEventCallBack (SimpleJson.JsonObject obj)
    {
        if (LuaInject.HasPatch("BaseNetworkManager", "NewMailEventCallBack")) { LuaInject.CallPatch("BaseNetworkManager", "NewMailEventCallBack", this, obj); return; }
        unReadMail = 1;
    }
    
    /// <summary>
    /// Acts only on the first disconnect while connected. Only a disconnect flagged innerDisconnect
    /// asks for a reconnect, and that reconnect runs later in ProcessCommonCallBack.
    /// </summary>
    public void DisconnectEventCallBack (SimpleJson.JsonObject obj)
    {
        if (LuaInject.HasPatch("BaseNetworkManager", "DisconnectEventCallBack")) { LuaInject.CallPatch("BaseNetworkManager", "DisconnectEventCallBack", this, obj); return; }
        GameDebugger.Instance.PushLog("[network]-DisconnectEventCallBack!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!");
        if (networkConnected)
        {
            networkConnected = false;
			bool isOut = false;
			
			if(!isOut){
	            bool innerDisconnect = Convert.ToBoolean(obj["innerDisconnect"]);
	            if (innerDisconnect == true)
	            {//客户端自己端开连接
	                callTryReconnect = true;
	            }
            }
        }
    }
    
	/// <summary>
	/// Calls while an attempt is in flight, shown by reconnectTimer not being -1, are ignored.
	/// Otherwise the old client is dropped, masks are cleared and ConnectGameServer starts with
	/// ReconnectFinish.
	/// </summary>
	public void TryReconnect ()
	{
        if (LuaInject.HasPatch("BaseNetworkManager", "TryReconnect")) { LuaInject.CallPatch("BaseNetworkManager", "TryReconnect", this); return; }
        GameDebugger.Instance.PushLog("[network]-TryReconnect");
        bool isOut = false;

		if(!isOut){
			if (reconnectTimer == -1f) {
				if (this.gameServerClient != null)
	            {
	                this.gameServerClient.disconnect();
	            }
	            NetworkWaitingMask.ClearMask(true);
				ConnectGameServer(ReconnectFinish);
			}
		}
	}

    /// <summary>
    /// Only a successful connect is handled; a failed code does nothing here and is left to the
    /// timeout in ProcessCommonCallBack.
    /// </summary>
    public void ReconnectFinish(SimpleJson.JsonObject obj)
    {
        if (LuaInject.HasPatch("BaseNetworkManager", "ReconnectFinish")) { LuaInject.CallPatch("BaseNetworkManager", "ReconnectFinish", this, obj); return; }
        Debug.Log("ReconnectFinish!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!");
        int code = Convert.ToInt32(obj["code"]);
        if (code == CODE_OK)
        {
            //重连成功
            NetworkWaitingMask.ClearMask(true);

            // Marks old re-entry requests as done with no sends outstanding, so that Update prunes
            // them once they hold a reply with a code.
            foreach (CallBackItem item in requestList)
            {
                if (item != null && item.requestKey == reEnterGameReqKey)
                {
                    item.needDel = true;
                    item.sendCounter = 0;
                }
            }

            if (onConnection != null)
            {
                onConnection.Invoke(neverEnterGame);
            }
            // Before the first game entry, queued requests are resent right away; after it, the
            // session is re-entered first and ReEnterGameFinished triggers the resend.
            if (neverEnterGame)
            {
                Instance.reSendMessage = true;
            }
            else
            {
                ReEnterGame(ReEnterGameFinished);
            }
        }
    }
    
    /// <summary>
    /// On success, refreshes the game data, flags queued requests for resend and notifies Lua. Any
    /// failure other than silent offers retry or quit through ReconnectRetryOnClick.
    /// </summary>
    public static void ReEnterGameFinished(SimpleJson.JsonObject data){
        if (LuaInject.HasPatch("BaseNetworkManager", "ReEnterGameFinished")) { LuaInject.CallPatch("BaseNetworkManager", "ReEnterGameFinished", data); return; }
        Debug.Log ("ReEnterGameFinished --------------- "+data.ToString());
		int code = Convert.ToInt32(data["code"]);
		if(CODE_OK == code){
	        GameSystem.RefreshReEnterGameData(data);
            Instance.reSendMessage = true;
            Util.CallMethod("Game", "ReEnterGameFinishedLua");
		}else if (CODE_Silent != code){
			UISystem.ShowNetworkTimeOutDlg(LocalizationTool.GetText("connect_timeout"), string.Empty, ConfirmStyle.YesNo, XiaoChanStyle.naughty, Instance.ReconnectRetryOnClick, null, LocalizationTool.GetText("retry"), LocalizationTool.GetText("quit"), false);
        }
    }

	public void HandleInitMsgIDFinish (SimpleJson.JsonObject data)
	{
        if (LuaInject.HasPatch("BaseNetworkManager", "HandleInitMsgIDFinish")) { LuaInject.CallPatch("BaseNetworkManager", "HandleInitMsgIDFinish", this, data); return; }
        // Only flags a resend, which runs on the next ProcessCommonCallBack.
        this.reSendMessage = true;
	}
	
	public void onUnableConnect (string errmsg)
	{
        if (LuaInject.HasPatch("BaseNetworkManager", "onUnableConnect")) { LuaInject.CallPatch("BaseNetworkManager", "onUnableConnect", this, errmsg); return; }
        
	}

	public void onLoseConnect (string errmsg)
	{
        if (LuaInject.HasPatch("BaseNetworkManager", "onLoseConnect")) { LuaInject.CallPatch("BaseNetworkManager", "onLoseConnect", this, errmsg); return; }
        
	}
	
	public void showRequestList (string prefix)
	{
        if (LuaInject.HasPatch("BaseNetworkManager", "showRequestList")) { LuaInject.CallPatch("BaseNetworkManager", "showRequestList", this, prefix); return; }
        
	}
	
	/// <summary>
	/// Each CallRequest overload wraps its callback form in a CallBackItem and hands it to
	/// CallRequestFunc; the Lua overloads first parse the message from a JSON string.
	/// </summary>
	public void CallRequest (string requestKey, JsonObject msg, Action<JsonObject,JsonObject> callback2, bool isReSend = false, bool needMask = true, bool justOne = false, bool needMsgID = true)
	{
        if (LuaInject.HasPatch("BaseNetworkManager", "CallRequest")) { LuaInject.CallPatch("BaseNetworkManager", "CallRequest", this, requestKey, msg, callback2, isReSend, needMask, justOne, needMsgID); return; }
        CallBackItem newCallbackItem = new CallBackItem(callback2, null, requestKey, msg, needMask, justOne);
        CallRequestFunc(requestKey, msg, newCallbackItem, isReSend, needMask, justOne, needMsgID);
	}

	public void CallRequest (string requestKey, JsonObject msg, Action<JsonObject> callback, bool isReSend = false, bool needMask = true, bool justOne = false, bool needMsgID = true)
	{
        if (LuaInject.HasPatch("BaseNetworkManager", "CallRequest")) { LuaInject.CallPatch("BaseNetworkManager", "CallRequest", this, requestKey, msg, callback, isReSend, needMask, justOne, needMsgID); return; }
        CallBackItem newCallbackItem = new CallBackItem(callback, null, requestKey, msg, needMask, justOne);
        CallRequestFunc(requestKey, msg, newCallbackItem, isReSend, needMask, justOne, needMsgID);
	}
	
	public void CallNotify (string requestKey, JsonObject msg, bool isReSend = false, bool needMask = true, bool justOne = false, bool needMsgID = true)
	{
        if (LuaInject.HasPatch("BaseNetworkManager", "CallNotify")) { LuaInject.CallPatch("BaseNetworkManager", "CallNotify", this, requestKey, msg, isReSend, needMask, justOne, needMsgID); return; }
        CallNotifyFunc(requestKey, msg, isReSend, needMask, justOne, needMsgID);
	}
	
	public void CallNotify (string requestKey, string msg, bool isReSend = false, bool needMask = true, bool justOne = false, bool needMsgID = true)
	{
        if (LuaInject.HasPatch("BaseNetworkManager", "CallNotify")) { LuaInject.CallPatch("BaseNetworkManager", "CallNotify", this, requestKey, msg, isReSend, needMask, justOne, needMsgID); return; }
        Debug.LogWarning("Lua Call Notify::=>" + requestKey);
        Debug.LogWarning("msg::=>" + msg);
        JsonObject msgData = (JsonObject)SimpleJson.SimpleJson.DeserializeObject(msg);

        CallNotifyFunc(requestKey, msgData, isReSend, needMask, justOne, needMsgID);
	}

	public void CallRequest (string requestKey, string msg, LuaFunction func, bool isReSend = false, bool needMask = true, bool justOne = false, bool needMsgID = true)
	{
        if (LuaInject.HasPatch("BaseNetworkManager", "CallRequest")) { LuaInject.CallPatch("BaseNetworkManager", "CallRequest", this, requestKey, msg, func, isReSend, needMask, justOne, needMsgID); return; }
        Debug.LogWarning ("Lua Call Request::=>" + requestKey);
        Debug.LogWarning ("msg::=>" + msg);
        JsonObject msgData = (JsonObject)SimpleJson.SimpleJson.DeserializeObject(msg);

        CallBackItem newCallbackItem = new CallBackItem(func, null, requestKey, msgData, needMask, justOne);
        CallRequestFunc(requestKey, msgData, newCallbackItem, isReSend, needMask, justOne, needMsgID);
	}

    public void CallRequest(string requestKey, string msg, string module, string func, bool isReSend = false, bool needMask = true, bool justOne = false, bool needMsgID = true)
    {
        if (LuaInject.HasPatch("BaseNetworkManager", "CallRequest")) { LuaInject.CallPatch("BaseNetworkManager", "CallRequest", this, requestKey, msg, module, func, isReSend, needMask, justOne, needMsgID); return; }
        Debug.LogWarning("Lua Call Request with string callback::=>" + requestKey);
        Debug.LogWarning("msg::=>" + msg);
        JsonObject msgData = (JsonObject)SimpleJson.SimpleJson.DeserializeObject(msg);
        CallBackItem newCallbackItem = new CallBackItem(module, func, null, requestKey, msgData, needMask, justOne);
        CallRequestFunc(requestKey, msgData, newCallbackItem, isReSend, needMask, justOne, needMsgID);
    }
	
    /// <summary>
    /// New requests get a msgID and are stored in requestList before sending. Resends keep their
    /// msgID unless they are re-entry requests. Requests made while disconnected are kept and
    /// trigger TryReconnect, so they go out in the replay after reconnecting.
    /// </summary>
    public void CallRequestFunc(string requestKey, JsonObject msg, CallBackItem newCallbackItem, bool isReSend = false, bool needMask = true, bool justOne = false, bool needMsgID = true)
    {
        if (LuaInject.HasPatch("BaseNetworkManager", "CallRequestFunc")) { LuaInject.CallPatch("BaseNetworkManager", "CallRequestFunc", this, requestKey, msg, newCallbackItem, isReSend, needMask, justOne, needMsgID); return; }
        Debug.Log("GONetworkManager::CallRequest: networkConnected:" + networkConnected + "  requestKey: " + requestKey + " isReSend:" + isReSend);
        // Recorded even when the cap below drops the request.
        NetworkRecorder.Instance.RecordNetMessage(requestKey, msg);
        if (!isReSend)
        {//放在这里，防止每次重新发送时msgID都会增大
            // When the global switch is 1, a request is dropped silently, with no callback, if
            // three unfinished items with the same key already exist. With two pending it is sent
            // as the third; with three pending it returns.
            if (Constant.networkRequestSendJustOne == 1)
            {
                int count = 0;
                foreach (CallBackItem item in requestList)
                {
                    if (item != null)
                    {
                        if (item.requestKey == requestKey && !item.needDel)
                        {
                            count++;
                            if (count >= 3)
                            {//最多发送3个请求
                                return;
                            }
                        }
                    }
                }
            }
			
			// With needMsgID false the id is 0, which is never recorded and always passes the
			// duplicate check in ProcessCommonCallBack.
			if(needMsgID){
	            msg["msgID"] = msgID;
	            if(msgID >= 0){
	                msgID++;
	            }
			}else{
				msg["msgID"] = 0;
			}
            
            requestList.Add(newCallbackItem);
			
			// Registers the id so that the first reply carrying it is accepted.
			if (!this.msgIdRecord.ContainsKey (Convert.ToInt32 (msg ["msgID"])) && Convert.ToInt32 (msg ["msgID"]) != 0) {
				this.msgIdRecord.Add (Convert.ToInt32 (msg ["msgID"]), 0);
			}
        }
        else if (requestKey == reEnterGameReqKey)
        {
            foreach (CallBackItem item in requestList)
            {
                if (item != null && item.requestKey == requestKey)
                {
					if(needMsgID){
                        msg["msgID"] = msgID;
                        if (msgID >= 0)
                        {
                            msgID++;
                        }
					}else{
						msg["msgID"] = 0;
					}


                    break;
                }
            }
        }



        if (networkConnected)
        {
        	// Player identity fields are added to every sent message, including resends.
        	msg["playerUid"] = Player.UID;
            msg["uServerID"] = Player.ServerId;

            showRequestList("networkConnected:");
            SendRequest(requestKey, msg, newCallbackItem, isReSend);



            if (needMask)
            {
                NetworkWaitingMask.ShowMask(true, requestKey, true);
            }
            sendMsgTimer = 0f;
        }
        else
        {
            // The item is already in requestList, so the replay after reconnecting sends it.
            TryReconnect();
        }
    }
	
    /// <summary>
    /// Counts the send and stamps its time for Update's 10-second pruning, then sends. The reply is
    /// stored on the matching requestList item, which is marked done and queued for
    /// ProcessCommonCallBack.
    /// </summary>
    public void SendRequest(string requestKey, JsonObject msg, CallBackItem newCallbackItem, bool isReSend = false)
    {
        if (LuaInject.HasPatch("BaseNetworkManager", "SendRequest")) { LuaInject.CallPatch("BaseNetworkManager", "SendRequest", this, requestKey, msg, newCallbackItem, isReSend); return; }
        newCallbackItem.sendCounter++;
        newCallbackItem.sendTime = System.DateTime.Now.Ticks;

        gameServerClient.request(requestKey, msg, data =>
        {
            // Looks for the exact item first; a replayed request's item is not in the list, so the
            // key search below finds the original.
            int index = -1;
            for (int i = 0; i < requestList.Count; i++)
            {
                if (requestList[i] == newCallbackItem)
                {
                    index = i;
                    break;
                }
            }
			
			if(index == -1){
				for (int i = 0; i < requestList.Count; i++)
	            {
	                if (requestList[i].requestKey == requestKey)
	                {
	                    index = i;
	                    break;
	                }
	            }
			}
	            
			// Any reply also turns auto reconnect back on after it was turned off by repeated
			// timeouts.
			if (index != -1) {
					requestList[index].data = data;
					CallBackItem tmp = requestList[index];
					callbackQueue.Enqueue(tmp);
					requestList[index].needDel = true;
				
	                enableAutoReconnect = true;
				
	        } else {
				// With no match in requestList, the sent item itself is queued with the mask flag
				// set, so its reply still releases the mask and fires its callback.
				newCallbackItem.needMask = true;
				newCallbackItem.justOne = false;
				newCallbackItem.data = data;
				newCallbackItem.needDel = true;
				callbackQueue.Enqueue(newCallbackItem);
			}

        });



    }
	
	/// <summary>
	/// Fire-and-forget send: nothing is added to requestList and no msgID is written. While
	/// disconnected the notify is not kept, and only TryReconnect runs.
	/// </summary>
	public void CallNotifyFunc (string requestKey, JsonObject msg, bool isReSend = false, bool needMask = true, bool justOne = false, bool needMsgID = true)
	{
        if (LuaInject.HasPatch("BaseNetworkManager", "CallNotifyFunc")) { LuaInject.CallPatch("BaseNetworkManager", "CallNotifyFunc", this, requestKey, msg, isReSend, needMask, justOne, needMsgID); return; }

        Debug.Log("GONetworkManager::CallRequest: networkConnected:" + networkConnected + " isReSend:" + isReSend);

        if (networkConnected)
        {
        	msg["playerUid"] = Player.UID;
            msg["uServerID"] = Player.ServerId;

            showRequestList("networkConnected:");



            gameServerClient.notify(requestKey, msg);


            if (needMask)
            {
                NetworkWaitingMask.ShowMask(true, requestKey, true);
            }
			sendMsgTimer = 0;
        }
        else
        {
            TryReconnect();
        }
	}
    
    public string GetVersionText()
    {
        if (LuaInject.HasPatch("BaseNetworkManager", "GetVersionText")) { object ret= LuaInject.CallPatch("BaseNetworkManager", "GetVersionText", this); return ret.ToString(); }
        return PlatformInterfaces.GetClientVersion();//获取客户端版本号
    }
    
    /// <summary>
    /// Marks a time request as in flight, stamps the local send time and sends with needMsgID
    /// false, so the reply bypasses msgID tracking.
    /// </summary>
    public static void GetServerTime(Action<SimpleJson.JsonObject> callback)
    {
        if (LuaInject.HasPatch("BaseNetworkManager", "GetServerTime")) { LuaInject.CallPatch("BaseNetworkManager", "GetServerTime", callback); return; }
        startRequestServerTime = true;
        requestServerTimeLocalDate = DateTime.Now;
        lastLocalTime = DateTime.Now;
        var requestMsg = new JsonObject();
        Instance.CallRequest("connector.entryHandler.getServerTime", requestMsg, callback, false, true, false, false);
    }
	
	/// <summary>
	/// Always clears the in-flight flag. Only code 200 stops further requests and hands serverTime
	/// to GameSystem, so on failure Update asks again.
	/// </summary>
	public static void GetServerTimeFinish(SimpleJson.JsonObject data){
        if (LuaInject.HasPatch("BaseNetworkManager", "GetServerTimeFinish")) { LuaInject.CallPatch("BaseNetworkManager", "GetServerTimeFinish", data); return; }
        startRequestServerTime = false;
		int code = Convert.ToInt32(data["code"]);
		Debug.Log(string.Format("GetServerTimeFinish --------------- with code:{0} data:{1}", code, data));
		if(CODE_OK == code){
			needUpdateServerTime = false;
			GameSystem.SetServerTime(Convert.ToInt64(data["serverTime"]));
		}
    }
	
	/// <summary>
	/// Builds the re-entry request from the player uid, clientID, channel, client version and
	/// token. It is sent without a msgID and stamps the same local times as GetServerTime.
	/// </summary>
	public static void ReEnterGame(Action<SimpleJson.JsonObject> callback)
	{
        if (LuaInject.HasPatch("BaseNetworkManager", "ReEnterGame")) { LuaInject.CallPatch("BaseNetworkManager", "ReEnterGame", callback); return; }
        string version = Instance.GetVersionText();//获取客户端版本号
        
        JsonObject requestMsg = new JsonObject();
        requestMsg["uid"] = Player.UID;
        requestMsg["clientID"] = clientID;
        requestMsg["channel"] = BaseNetworkManager.channel;
        requestMsg["version"] = version;
        requestMsg["token"] = BaseNetworkManager.token;
        requestServerTimeLocalDate = DateTime.Now;
        lastLocalTime = DateTime.Now;
        Instance.CallRequest(reEnterGameReqKey, requestMsg, callback, false, true, false, false);
	}

	
	public static UnityEngine.Ping ping = null;
	public static float pingTimer = 0;
	public static int pingTime = -1;
	/// <summary>
	/// Does nothing until accountServerIP is set. Once 0.5 seconds have passed, the first frame
	/// starts a ping and later frames wait for it to finish, store its time and restart the wait;
	/// pingTime stays -1 until the first ping completes.
	/// </summary>
	public static void PingUpdate()
	{
        if (LuaInject.HasPatch("BaseNetworkManager", "PingUpdate")) { LuaInject.CallPatch("BaseNetworkManager", "PingUpdate"); return; }
        if (accountServerIP != null)
        {
            pingTimer += UnityEngine.Time.deltaTime;
            if (pingTimer > 0.5f)
            {
                if (ping == null)
                {
                    ping = new UnityEngine.Ping(accountServerIP);
                }
                else if (ping.isDone)
                {
                    pingTime = ping.time;
                    ping.DestroyPing();
                    ping = null;
                    pingTimer = 0;
                }
            }
        }
	}
	
	public static String accountServerIP = null;
}
