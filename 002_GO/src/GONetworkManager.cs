/*
 * Builds the client's requests to its servers and sends them. Account, login, version, logging and
 * payment calls go over HTTP through HttpNetworkManager. Most of them join their fields with '#',
 * append BaseNetworkManager.serverSign, and send the CommonTools.Md5Sum digest of that key as a
 * sign field beside the plain fields. Gameplay calls are static methods that fill a
 * SimpleJson.JsonObject and pass it to BaseNetworkManager.CallRequest with a route name, the
 * callback and four boolean flags. The login path links both groups through shared static state:
 * GetUid stores the token and Player.UID, which EnterGame, ReEnterGame, InitMsgID and the payment
 * calls later read.
 */
using System;
using System.Text;
using System.Collections.Generic;
using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;
using SimpleJson;

/// <summary>
/// HTTP calls are instance methods reached through Instance, while CallRequest routes are static
/// methods called on the class itself. Call each method in the form it declares. A few route
/// wrappers take a two-object callback, so that CallRequest form must accept Action&lt;JsonObject,
/// JsonObject&gt; as well.
/// </summary>
public class GONetworkManager
{
	// 公告界面上报的 PreEnterGame 节点（ServerItem 另报 14）
	public static class PreEnterGame
	{
		/// <summary>
		/// Plain int constants numbered 1 to 5 in declaration order. Because they are const, their
		/// values are compiled into any code that reads them, so changing one means rebuilding that
		/// code too.
		/// </summary>
		public const int NoticeUIMainBulletin = 1;
		public const int NoticeUIDownloadBulletin = 2;
		public const int NoticeUISupportBulleting = 3;
		public const int NoticeUIConnect = 4;
		public const int NoticeUIClose = 5;
	}

	/// <summary>
	/// Backing field for Instance. It is public, so other code can assign it or set it back to
	/// null; Instance builds a new object only while this field is null.
	/// </summary>
	public static GONetworkManager instance;

    /// <summary>
    /// Numeric result codes. They are public static int fields rather than const, so their values
    /// are read at run time and can be reassigned. They fall in bands: 2002 to 2007, 4001 to 4084,
    /// 5002, 6001 and 6100, 7001 to 7020, and 9005.
    /// </summary>
    public static int CODE_FA_USERNAME_INVALID = 2002;
    public static int CODE_FA_PASSWORD_INVALID = 2003;
    public static int CODE_FA_USERNAME_DUPLICATED = 2004;
    public static int CODE_FA_USER_NOT_REGISTER = 2005;
    public static int CODE_FA_REPEAT_MSG = 2007;
    public static int CODE_FA_NO_PLAYER_DATA = 4001;
    public static int CODE_FA_NO_CARD_DATA = 4002;
    public static int CODE_FA_VIP_LIMIT = 4003;
    public static int CODE_FA_USER_EXISTED = 4004;
    public static int CODE_AP_NOT_ENOUGH = 4010;
    public static int CODE_FA_INVALID_LEVEL_ID = 4020;
    public static int CODE_FA_NOT_BOSS_LEVEL_OPEN_DURATION = 4021;
    public static int CODE_FA_LEVEL_IN_CD = 4022;
    public static int CODE_FA_LEVEL_HAS_FINISHED = 4023;
    public static int CODE_FA_FREE_RECRUIT_IN_CD = 4030;
    public static int CODE_FA_INVALID_ITEM_ID = 4050;
    public static int CODE_FA_NO_ENOUGH_DIAMOND = 4051;
    public static int CODE_FA_INVALID_NUMBER = 4052;
    public static int CODE_FA_BARRACK_LIMIT_IS_MAX = 4054;
    public static int CODE_FA_BARRACK_IS_FULL = 4056;
    public static int CODE_FA_ITEM_NOT_ENOUGH = 4057;
    public static int CODE_FA_INVALID_PACKAGE_LEVEL = 4060;
    public static int CODE_FA_GOLD_NOT_ENOUGH = 4065;

    public static int CODE_FA_AIRSHIP_CRYSTAL_NOT_ENOUGH = 4070;
    public static int CODE_FA_AIRSHIP_LEVEL_REACHED_MAX = 4071;

    public static int CODE_FA_EVOLVE_CARD_NOT_MATCH = 4080;
    public static int CODE_FA_EVOLVE_PROP_COUNT_NOT_MATCH_STAR = 4081;
    public static int CODE_FA_MAIN_AND_VICE_CARD_STAR_DIFFERENT = 4082;
    public static int CODE_FA_MAIN_AND_VICE_CARD_ID_DIFFERENT = 4083;
    public static int CODE_FA_LESS_THAN_2_CARDS = 4084;

    public static int CODE_FA_SERVER_OVERLOAD = 5002;

    public static int CODE_DATA_BASE_ERROR = 6001;
    public static int CODE_REDIS_ERROR = 6100;

    public static int CODE_FA_SELF_IN_PK = 7001;
    public static int CODE_FA_ENEMY_IN_PK = 7002;
    public static int CODE_FA_NOT_ENOUGH_PK_TIMES = 7003;
    public static int CODE_FA_ENEMY_RANK_CHANGED = 7010;
    public static int CODE_FA_NAME_EXIST = 7020;

    public static int CODE_FA_NO_NEW_RECHARGE_INFO = 9005;

    /// <summary>
    /// Route name that EnterGame passes to CallRequest. Being a static field rather than a literal,
    /// it is read again on every EnterGame call, so any reassignment takes effect on the next
    /// login.
    /// </summary>
    public static string enterGameReqKey = "connector.entryHandler.enterGame";

    /// <summary>
    /// Route name that ReEnterGame passes to CallRequest. It is read on each call, just as
    /// enterGameReqKey is.
    /// </summary>
    public static string reEnterGameReqKey = "connector.entryHandler.reEnterGame";

    /// <summary>
    /// The null-coalescing assignment creates the manager on the first read and returns that same
    /// object afterwards. If instance is set back to null, the next read builds a fresh one.
    /// </summary>
    public static GONetworkManager Instance {
		get {
		    return instance ?? (instance = new GONetworkManager());
		}
	}

	

	public void Update()
	{
	}	

    /// <summary>
    /// 查询服务器地址
    /// </summary>
    /// <param name="callback"></param>
    public void QueryServerAddress(Action<SimpleJson.JsonObject> callback)
    {
        // The version comes from PlatformInterfaces.GetClientVersion here, not from
        // BaseNetworkManager.GetVersionText as most calls below use. The session value is the
        // fixed string "0" and is sent under the name ignoreIP.
        string versionText = PlatformInterfaces.GetClientVersion();
        string deviceId = CommonTools.GetDeviceUID();

        string session = "0";
        // Example: with channel C, device UID D and version V, the key reads C#D#0#V# followed by
        // serverSign. The form then carries channel, deviceID, ignoreIP, version and the digest of
        // that key as sign. Changing the order of fields in the key changes the sign.
        string _key = string.Format("{0}#{1}#{2}#{3}#{4}", BaseNetworkManager.channel, deviceId, session, versionText, BaseNetworkManager.serverSign);
        string _forms = string.Format("channel={0}&deviceID={1}&ignoreIP={2}&version={3}&sign={4}", BaseNetworkManager.channel, deviceId, session, versionText, CommonTools.Md5Sum(_key));

        // Posts to serverAddress, not to the accountServerAddress that the login calls use. It
        // uses the AutoRetry exception action, and callback is handed straight to PostWebRequest.
        HttpNetworkManager.Instance.PostWebRequest(BaseNetworkManager.Instance.serverAddress, "slgQueryServer",
            _forms, System.Text.Encoding.Default, HttpNetworkManager.ExceptionAction.AutoRetry, callback);
    }

    /// <summary>
    /// 向服务器发送客户端 Log
    /// </summary>
    /// <param name="errorLog"></param>
    public void PostErrorLogToServer(string errorLog, string stackTrace = null)
    {
        // Error logging is switched off by leaving logServerAddress null or empty. In that case
        // nothing is gathered and no request is made.
        if (string.IsNullOrEmpty(BaseNetworkManager.Instance.logServerAddress))
        {
            return;
        }

        // Two device values are gathered. GetDeviceUID goes out as md5deviceId and GetDeviceID
        // goes out as deviceId, and the key lists them in that same order.
        string deviceId = CommonTools.GetDeviceUID();
        string deviceIdentifier = CommonTools.GetDeviceID();
        string versionText = PlatformInterfaces.GetClientVersion();
        string assetsVersion = PackageManager.Instance.AssetVersion;
        // Client version, asset version and local data version are all sent, so a server-side log
        // can be matched to the exact build and data the client was running.
        int dataVersion = PackageManager.Instance.GetLocalDataVersion();

        //PageName 和 RoutingState 先这样记录，这两个参数顺序在之后的版本需要注意
        BaseUI currentPage = UISystem.CurrentPage;
        // pageName starts empty and takes the current page's name only when UISystem.CurrentPage
        // is not null.
        string pageName = string.Empty;
        if (currentPage != null)
        {
            pageName = currentPage.name;
        }
        // The game state is sent as its integer enum value. The uid is read from Player.UID, which
        // GetUid sets, so a log sent before login carries whatever value Player.UID held then.
        int iRoutingState = (int)GOGameManager.GameState;
        int uid = Player.UID;

        string _key = string.Empty;
        string _forms = string.Empty;

        // An empty page name is replaced by the literal text "null", so the key and the form never
        // carry an empty page field in that position.
        if (string.IsNullOrEmpty(pageName))
        {
            pageName = "null";
        }

        // The trace is split on '\n' and only elements 0 to 2 are kept. A five-line trace becomes
        // its first three lines joined by '\n'. "a\nb\nc\n" splits into four elements, the last
        // one empty, and also keeps a, b and c. A trace of three or fewer elements is used exactly
        // as given, and a null or empty trace leaves this empty.
        string simpleStackTrace = string.Empty;
        if (!string.IsNullOrEmpty(stackTrace))
        {
            // 只保存函数调用栈的前三行
            string[] stackArr = stackTrace.Split('\n');
            if (stackArr.Length > 3)
            {
                simpleStackTrace = stackArr[0] + "\n" + stackArr[1] + "\n" + stackArr[2];
            }
            else
            {
                simpleStackTrace = stackTrace;
            }
        }

        // The key signs the raw errorLog and trace, while the form sends them through
        // Uri.EscapeDataString. string.Format writes a null errorLog as an empty string, which
        // matches the escaped empty string the form gets for null. The other fields go into the
        // form unescaped.
        _key = string.Format("{0}#{1}#{2}#{3}#{4}#{5}#{6}#{7}#{8}#{9}#{10}#{11}", BaseNetworkManager.channel, deviceId, deviceIdentifier, errorLog, versionText, dataVersion, assetsVersion, pageName, iRoutingState, uid, simpleStackTrace, BaseNetworkManager.serverSign);
        _forms = string.Format("channel={0}&md5deviceId={1}&deviceId={2}&errorLog={3}&stackTrace={4}&version={5}&dataVersion={6}&assetVersion={7}&pageName={8}&state={9}&uid={10}&sign={11}", BaseNetworkManager.channel, deviceId, deviceIdentifier, Uri.EscapeDataString(errorLog ?? string.Empty), Uri.EscapeDataString(simpleStackTrace), versionText, dataVersion, assetsVersion, pageName, iRoutingState, uid, CommonTools.Md5Sum(_key));

        // Sent with the Silence exception action and a null callback, so the caller gets no reply
        // from this method.
        HttpNetworkManager.Instance.PostWebRequest(BaseNetworkManager.Instance.logServerAddress, "clientError", _forms, Encoding.Default, HttpNetworkManager.ExceptionAction.Silence, null);
    }

    /// <summary>
    /// The key and form send SystemInfo.deviceUniqueIdentifier as deviceid and
    /// CommonTools.GetDeviceUID as idfa, in that order. The request is posted to the account server
    /// with the Silence action.
    /// </summary>
    public void idfa_deviceid_replace(Action<SimpleJson.JsonObject> callback)
    {
        // The version comes from BaseNetworkManager.GetVersionText. QueryServerAddress,
        // PostErrorLogToServer and ActiveGame read PlatformInterfaces.GetClientVersion instead.
        string versionText = BaseNetworkManager.Instance.GetVersionText();
        string key = CommonTools.GetDeviceUID();

        string _key = string.Format("{0}#{1}#{2}#{3}#{4}", BaseNetworkManager.channel, SystemInfo.deviceUniqueIdentifier,key, versionText, BaseNetworkManager.serverSign);

        string _forms = string.Format("channel={0}&deviceid={1}&idfa={2}&version={3}&sign={4}", BaseNetworkManager.channel, SystemInfo.deviceUniqueIdentifier, key, versionText, CommonTools.Md5Sum(_key));

        HttpNetworkManager.Instance.PostWebRequest(BaseNetworkManager.Instance.accountServerAddress, "idfa_deviceid_replace",
            _forms, System.Text.Encoding.Default, HttpNetworkManager.ExceptionAction.Silence, callback);
        
    }

 

    public void ActiveGame(GameStateGroup stateGroup, int step)
	{
        // Returns quietly when either manager's Instance is null, so no exception or request comes
        // out of this method in that state.
        if (HttpNetworkManager.Instance == null || BaseNetworkManager.Instance == null)
        {
            return;
        }
		// The reported step is the group's enum value plus step. For example, a group whose value
		// is 100 with step 3 sends 103. Steps must stay smaller than the gap to the next group's
		// value, or two groups produce the same number.
		int _stepType = (int)stateGroup + step;
		string deviceId = CommonTools.GetDeviceUID();
        string deviceIdentifier = CommonTools.GetDeviceID();

        // GetClientVersion is called once for the key and once for the form. Both calls must
        // return the same text for sign to match what is sent.
        string _key = string.Format("{0}#{1}#{2}#{3}#{4}#{5}", BaseNetworkManager.channel, deviceId,deviceIdentifier, _stepType, PlatformInterfaces.GetClientVersion(), BaseNetworkManager.serverSign);
        string _forms = string.Format("channel={0}&md5deviceId={1}&deviceId={2}&step={3}&version={4}&sign={5}", BaseNetworkManager.channel, deviceId, deviceIdentifier, _stepType, PlatformInterfaces.GetClientVersion(), CommonTools.Md5Sum(_key));

        // Goes to logServerAddress with Silence and no callback, so the step report is
        // fire-and-forget.
        HttpNetworkManager.Instance.PostWebRequest(BaseNetworkManager.Instance.logServerAddress, "ActiveGame",
            _forms, System.Text.Encoding.Default, HttpNetworkManager.ExceptionAction.Silence, null);
	}

	public void SlgLoginAGame(string sessionid, string accountid, Action<SimpleJson.JsonObject> callback)
	{
        string versionText = BaseNetworkManager.Instance.GetVersionText();
        // accountid leads the key, ahead of channel, unlike most calls where channel comes first.
        // sessionid and accountid go into the form as given, without Uri.EscapeDataString.
        string _key = string.Format("{0}#{1}#{2}#{3}#{4}", accountid, BaseNetworkManager.channel, sessionid, versionText, BaseNetworkManager.serverSign);
        string _forms = string.Format("accountid={0}&channel={1}&sessionid={2}&version={3}&sign={4}", accountid, BaseNetworkManager.channel, sessionid, versionText, CommonTools.Md5Sum(_key));

        // Posts slgLoginAGame to the account server with AutoRetry; the reply goes to callback.
        HttpNetworkManager.Instance.PostWebRequest(BaseNetworkManager.Instance.accountServerAddress, "slgLoginAGame",
			_forms, System.Text.Encoding.Default, HttpNetworkManager.ExceptionAction.AutoRetry, callback);
	}

    public void SlgLoginKoreaGame(string sessionid, string userId, Action<SimpleJson.JsonObject> callback)
    {
        string versionText = BaseNetworkManager.Instance.GetVersionText();
        // Key order is channel, sessionid, userId, version, serverSign, matching the order of the
        // form fields.
        string _key = string.Format("{0}#{1}#{2}#{3}#{4}", BaseNetworkManager.channel, sessionid, userId, versionText, BaseNetworkManager.serverSign);
        string _forms = string.Format("channel={0}&sessionid={1}&userId={2}&version={3}&sign={4}", BaseNetworkManager.channel, sessionid, userId, versionText, CommonTools.Md5Sum(_key));

        // The only request in this class sent with the Ignore exception action.
        HttpNetworkManager.Instance.PostWebRequest(BaseNetworkManager.Instance.accountServerAddress, "slgLoginKoreaGame",
            _forms, System.Text.Encoding.Default, HttpNetworkManager.ExceptionAction.Ignore, callback);
    }

    public void GetClientVersionFromServer(Action<SimpleJson.JsonObject> callback)
    {
        string versionText = BaseNetworkManager.Instance.GetVersionText();

        // The shortest signed key here is channel#version#serverSign. GetDataVersion and
        // GetAssetsInfo build the same key, but this call is posted as checkClientVersion instead
        // of fetched with a GET.
        string _key = string.Format("{0}#{1}#{2}", BaseNetworkManager.channel, versionText, BaseNetworkManager.serverSign);
        string _forms = string.Format("channel={0}&version={1}&sign={2}", BaseNetworkManager.channel, versionText, CommonTools.Md5Sum(_key));
       
        HttpNetworkManager.Instance.PostWebRequest(BaseNetworkManager.Instance.accountServerAddress, "checkClientVersion",
            _forms, Encoding.Default, HttpNetworkManager.ExceptionAction.AutoRetry, callback);
    }

    /// <summary>
    /// 查询玩家可登录的服务器列表
    /// </summary>
    /// <param name="userName"></param>
    /// <param name="callback"></param>
    public void GetServerInfo(string userName, Action<SimpleJson.JsonObject> callback)
    {
        // userName travels as sdkuid. GetBulletin builds an identical key and form and differs
        // only in the method name.
        string versionText = BaseNetworkManager.Instance.GetVersionText();
        string _key = string.Format("{0}#{1}#{2}#{3}", BaseNetworkManager.channel, userName, versionText, BaseNetworkManager.serverSign);
        string _forms = string.Format("channel={0}&sdkuid={1}&version={2}&sign={3}", BaseNetworkManager.channel, userName, versionText, CommonTools.Md5Sum(_key));
       
        HttpNetworkManager.Instance.PostWebRequest(BaseNetworkManager.Instance.accountServerAddress, "slgServerList",
            _forms, System.Text.Encoding.Default, HttpNetworkManager.ExceptionAction.AutoRetry, callback);
    }

	public void GetBulletin(string userName, Action<SimpleJson.JsonObject> callback)
    {
        // Same key and form as GetServerInfo, posted under the method name slgGetBulletin.
        string versionText = BaseNetworkManager.Instance.GetVersionText();
        string _key = string.Format("{0}#{1}#{2}#{3}", BaseNetworkManager.channel, userName, versionText, BaseNetworkManager.serverSign);
		string _forms =string.Format("channel={0}&sdkuid={1}&version={2}&sign={3}", BaseNetworkManager.channel, userName, versionText, CommonTools.Md5Sum(_key));
 
		HttpNetworkManager.Instance.PostWebRequest(BaseNetworkManager.Instance.accountServerAddress, "slgGetBulletin",
			_forms, System.Text.Encoding.Default, HttpNetworkManager.ExceptionAction.AutoRetry, callback);
	}

	public void Register(string userID, string password, bool guest, Action<SimpleJson.JsonObject> callback)
    {
        string versionText = BaseNetworkManager.Instance.GetVersionText();
        // guest becomes 1 or 0 and is used both in the key and in the isguest field.
        int guestInt = guest ? 1 : 0;
        // The key order is channel, device UID, guest flag, password, userID, version, serverSign.
        // This is unrelated to the field order of the form; only the key determines sign.
        string _key = string.Format("{0}#{1}#{2}#{3}#{4}#{5}#{6}", BaseNetworkManager.channel, CommonTools.GetDeviceUID(), guestInt, password, userID, versionText, BaseNetworkManager.serverSign);
		// userID and password are escaped for the form but signed raw. A null value becomes an
		// empty string in both the form and the key. The device UID is fetched again here and sent
		// as imei.
		string _forms =string.Format("channel={0}&sdkuid={1}&passwd={2}&sign={3}&imei={4}&isguest={5}&version={6}", BaseNetworkManager.channel, Uri.EscapeDataString(userID ?? string.Empty), Uri.EscapeDataString(password ?? string.Empty), CommonTools.Md5Sum(_key), CommonTools.GetDeviceUID(), guestInt, versionText);
 
		HttpNetworkManager.Instance.PostWebRequest(BaseNetworkManager.Instance.accountServerAddress, "slgRegister",
			_forms, System.Text.Encoding.Default, HttpNetworkManager.ExceptionAction.AutoRetry, callback);
	}

	public void Login(string userID, string password, Action<SimpleJson.JsonObject> callback)
    {
        string versionText = BaseNetworkManager.Instance.GetVersionText();

        // The key places password before userID. The form escapes both, sending userID as sdkuid
        // and password as passwd.
        string _key = string.Format("{0}#{1}#{2}#{3}#{4}", BaseNetworkManager.channel, password, userID, versionText, BaseNetworkManager.serverSign);
        string _forms = string.Format("channel={0}&sdkuid={1}&passwd={2}&version={3}&sign={4}", BaseNetworkManager.channel, Uri.EscapeDataString(userID ?? string.Empty), Uri.EscapeDataString(password ?? string.Empty), versionText, CommonTools.Md5Sum(_key));

        HttpNetworkManager.Instance.PostWebRequest(BaseNetworkManager.Instance.accountServerAddress, "slgLogin",
            _forms, System.Text.Encoding.Default, HttpNetworkManager.ExceptionAction.AutoRetry, callback);
    }

    public void BindAccount(string userID, string password, Action<SimpleJson.JsonObject> callback)
    {
        string versionText = BaseNetworkManager.Instance.GetVersionText();
        // The key starts with the device UID, then channel, password and userID. The same device
        // UID goes into the form as autouid, next to the escaped sdkuid and passwd.
        string _key = string.Format("{0}#{1}#{2}#{3}#{4}#{5}", CommonTools.GetDeviceUID(), BaseNetworkManager.channel, password, userID, versionText, BaseNetworkManager.serverSign);
		string _forms =string.Format("channel={0}&autouid={1}&sdkuid={2}&passwd={3}&version={4}&sign={5}", BaseNetworkManager.channel, CommonTools.GetDeviceUID(), Uri.EscapeDataString(userID ?? string.Empty), Uri.EscapeDataString(password ?? string.Empty), versionText, CommonTools.Md5Sum(_key));
 
		HttpNetworkManager.Instance.PostWebRequest(BaseNetworkManager.Instance.accountServerAddress, "slgBind",
			_forms, System.Text.Encoding.Default, HttpNetworkManager.ExceptionAction.AutoRetry, callback);	
    }

	public void GetUid(string userID, string password, int serverId, string session, Action<SimpleJson.JsonObject> callback)
    {
        string deviceId = CommonTools.GetDeviceUID();
        string versionText = BaseNetworkManager.Instance.GetVersionText();

        // Key order is channel, device UID, password, userID, serverId, session, version,
        // serverSign. serverId is written as decimal text in both the key and the form.
        string _key = string.Format("{0}#{1}#{2}#{3}#{4}#{5}#{6}#{7}", BaseNetworkManager.channel, deviceId, password, userID, serverId, session, versionText, BaseNetworkManager.serverSign);
        string _forms = string.Format("channel={0}&sdkuid={1}&passwd={2}&serverid={3}&session={4}&version={5}&deviceId={6}&sign={7}", BaseNetworkManager.channel, Uri.EscapeDataString(userID ?? string.Empty), Uri.EscapeDataString(password ?? string.Empty), serverId, session, versionText, deviceId, CommonTools.Md5Sum(_key));

        // The callback is wrapped. Before forwarding, the reply's token is copied into
        // BaseNetworkManager.token and its uid into Player.UID, which EnterGame, ReEnterGame,
        // InitMsgID and the payment calls read later. If the reply lacks either key, the old value
        // stays.
        HttpNetworkManager.Instance.PostWebRequest(BaseNetworkManager.Instance.accountServerAddress, "slgGetuid",
            _forms, System.Text.Encoding.Default, HttpNetworkManager.ExceptionAction.AutoRetry,
            (SimpleJson.JsonObject data) =>
            {
                if (data.ContainsKey("token"))
                {
                    BaseNetworkManager.token = data["token"].ToString();
                }
                if (data.ContainsKey("uid"))
                {
                    // Convert.ToInt32 throws if uid is not numeric or does not fit in an int. In
                    // that case the wrapper stops before reaching callback.
                    Player.UID = Convert.ToInt32(data["uid"]);
                }
                // callback is invoked directly, so callers must pass a non-null delegate.
                callback(data);
            });
    }

    /// <summary>
    /// 充值开始
    /// </summary>
    /// <param name="money">充值人民币</param>
    /// <param name="payId">充值ID</param>
    public void PayStart(string money, int payId, int giftBoxId = 0, System.Action<SimpleJson.JsonObject> callback = null)
    {
        // Forwards every argument to PayStartChecked unchanged. giftBoxId defaults to 0 and
        // callback to null in both methods.
        PayStartChecked(money, payId, giftBoxId, callback);
    }

    public void PayStartChecked(string money, int payId, int giftBoxId = 0, System.Action<SimpleJson.JsonObject> callback = null)
    {
        // Requires Player.UID and Player.ServerId to be set already, because both are signed and
        // sent. money stays a string, so its exact text is what gets signed: "6" and "6.00" give
        // different signs.
        string _versionText = BaseNetworkManager.Instance.GetVersionText();

        //防止攻击,先签名uid和money
        string _key = string.Format("{0}#{1}#{2}#{3}#{4}#{5}#{6}#{7}", BaseNetworkManager.channel, giftBoxId, money, payId, Player.ServerId, Player.UID, _versionText, BaseNetworkManager.serverSign);
        // The key order is channel, giftBox, money, payid, serverid, uid, version, serverSign. The
        // form lists the same values in a different order, which does not affect sign.
        string _forms =string.Format("uid={0}&serverid={1}&money={2}&payid={3}&channel={4}&version={5}&giftBox={6}&sign={7}", Player.UID, Player.ServerId, money, payId, BaseNetworkManager.channel, _versionText, giftBoxId, CommonTools.Md5Sum(_key));

        // Uses the Tips exception action, which PayCancel also uses and no other request in this
        // class does.
        HttpNetworkManager.Instance.PostWebRequest(BaseNetworkManager.Instance.accountServerAddress, "slgPayStart",
                _forms, System.Text.Encoding.Default, HttpNetworkManager.ExceptionAction.Tips, callback);
    }

    public void PayCancel(string orderGo, System.Action<SimpleJson.JsonObject> callback)
    {
        // Signs only orderGo, Player.UID and serverSign. No channel or version goes into the key
        // or the form.
        string _key = string.Format("{0}#{1}#{2}", orderGo, Player.UID, BaseNetworkManager.serverSign);
        string _forms =string.Format("uid={0}&orderGo={1}&sign={2}", Player.UID, orderGo, CommonTools.Md5Sum(_key));

        HttpNetworkManager.Instance.PostWebRequest(BaseNetworkManager.Instance.accountServerAddress, "slgPayCancel",
            _forms, System.Text.Encoding.Default, HttpNetworkManager.ExceptionAction.Tips, callback);
    }

    public void PayAppstoreDone(string transactionID, string transactionReceipt, System.Action<SimpleJson.JsonObject> callback)
    {
        string _versionText = BaseNetworkManager.Instance.GetVersionText();

        Debug.Log("PayAppstoreDone:" + transactionReceipt);

        // Key order is receipt, server id, transaction id, uid, version, serverSign.
        string _key = string.Format("{0}#{1}#{2}#{3}#{4}#{5}", transactionReceipt, Player.ServerId, transactionID, Player.UID, _versionText, BaseNetworkManager.serverSign);

        // The fields go into a Unity WWWForm rather than a hand-built query string. The receipt
        // text, which can hold characters such as '+' or '=', is therefore encoded by the form
        // itself.
        WWWForm _form = new WWWForm();
        _form.AddField("receipt-data", transactionReceipt);
        _form.AddField("serverid", Player.ServerId);
        _form.AddField("transaction_id", transactionID);
        _form.AddField("uid", Player.UID);
        _form.AddField("version",_versionText);
        _form.AddField("sign",CommonTools.Md5Sum(_key));

        // accountServerAddress is used as a composite format string, with the method name filling
        // slot {0}. The resulting URL is posted through CallWWWPost instead of PostWebRequest.
        string _url = string.Format(BaseNetworkManager.Instance.accountServerAddress, "slgPayAppstoreDone");

        HttpNetworkManager.Instance.CallWWWPost(_url, _form, callback);
    }

    public void GetDataVersion(System.Action<SimpleJson.JsonObject> callback)
    {
        string _versionText = BaseNetworkManager.Instance.GetVersionText();

        string _key = string.Format("{0}#{1}#{2}", BaseNetworkManager.channel, _versionText, BaseNetworkManager.serverSign);
        // The parameters are appended to the method name getDataVersion as a query string. The
        // request is fetched with GetWebRequest using UTF-8, not posted. Values are not escaped,
        // so channel and version are sent as given.
        string _forms =string.Format("getDataVersion?version={0}&channel={1}&sign={2}",_versionText,BaseNetworkManager.channel,CommonTools.Md5Sum(_key));

        // The delegate only forwards data, so callback must not be null.
        HttpNetworkManager.Instance.GetWebRequest(BaseNetworkManager.Instance.accountServerAddress, _forms, System.Text.Encoding.UTF8,
            HttpNetworkManager.ExceptionAction.AutoRetry, 
            delegate(SimpleJson.JsonObject data)
            {
                callback(data);
            });
    }

    public void GetAssetsInfo(System.Action<SimpleJson.JsonObject> callback)
    {
        string _versionText = BaseNetworkManager.Instance.GetVersionText();

        string _key = string.Format("{0}#{1}#{2}", BaseNetworkManager.channel, _versionText, BaseNetworkManager.serverSign);
        // Same pattern as GetDataVersion: the same key, a query string after getAssetsInfo, a GET
        // in UTF-8, and AutoRetry.
        string _forms =string.Format("getAssetsInfo?version={0}&channel={1}&sign={2}",_versionText, BaseNetworkManager.channel,CommonTools.Md5Sum(_key));

        HttpNetworkManager.Instance.GetWebRequest(BaseNetworkManager.Instance.accountServerAddress, _forms, System.Text.Encoding.UTF8,
            HttpNetworkManager.ExceptionAction.AutoRetry, 
            delegate(SimpleJson.JsonObject data)
            {
                callback(data);
            });
    }

	public static void EnterGame(Action<SimpleJson.JsonObject> callback)
	{
        string versionText = BaseNetworkManager.Instance.GetVersionText();

        // Every field comes from shared static state. Player.UID and BaseNetworkManager.token are
        // the values GetUid stores; clientID and channel come from BaseNetworkManager; deviceId
        // comes from CommonTools.
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        message["uid"] = Player.UID;// 传入的是短uid
        message["clientID"] = BaseNetworkManager.clientID;
        message["channel"] = BaseNetworkManager.channel;
        message["deviceId"] = CommonTools.GetDeviceUID();
        message["version"] = versionText;
        message["token"] = BaseNetworkManager.token;

        //由于本地的时间不准确,这里记录一下本地现在时间.为了更好的计算时间
        BaseNetworkManager.requestServerTimeLocalDate = DateTime.Now;
        
        //由于消息码的考虑,乱序改进.重新登陆会进行消息码的重置 ,所以这里记录一下最后一条消息
        BaseNetworkManager.lastLocalTime = DateTime.Now;
        // The four flags are false, true, false, false. InitMsgID uses the same values, while the
        // gameplay calls below mostly end with true instead.
        BaseNetworkManager.Instance.CallRequest(enterGameReqKey, message, callback, false, true, false, false);
    }

    /// <summary>
    /// 初始化消息ID
    /// </summary>
    public static void InitMsgID(System.Action<SimpleJson.JsonObject> callback, bool resetID = false)
    {
        string versionText = BaseNetworkManager.Instance.GetVersionText();

        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        message["uid"] = Player.UID;
        message["version"] = versionText;
        // With resetID true, msgID goes back to 0 and msgIdRecord is emptied before CallRequest
        // runs, so the reset is already in place when this request is made. With the default
        // false, both are left as they are.
        if (resetID)
        {
            BaseNetworkManager.msgID = 0;
            BaseNetworkManager.Instance.msgIdRecord.Clear();
        }

        // Route name is a literal here. The message carries only uid and version, and the flags
        // match EnterGame's.
        BaseNetworkManager.Instance.CallRequest("connector.entryHandler.initMsgID", message, callback, false, true, false, false);
    }

    public static void ReEnterGame(Action<SimpleJson.JsonObject> callback)
    {
        string versionText = BaseNetworkManager.Instance.GetVersionText();

        // Carries the same uid, clientID, channel, version and token as EnterGame, but no
        // deviceId. It does not touch requestServerTimeLocalDate or lastLocalTime.
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        message["uid"] = Player.UID;
        message["clientID"] = BaseNetworkManager.clientID;
        message["channel"] = BaseNetworkManager.channel;
        message["version"] = versionText;
        message["token"] = BaseNetworkManager.token;

        // Differs from EnterGame's CallRequest only in the third flag, which is true here.
        BaseNetworkManager.Instance.CallRequest(reEnterGameReqKey, message, callback, false, true,true,false);
    }



    public static void Rename(string newName, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        // newName is sent as given; no length or content check is made on this side.
        message["name"] = newName;
        BaseNetworkManager.Instance.CallRequest("game.playerHandler.rename", message, callback, false, true, false, true);
    }
    public static void RandomName(Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        // Sends an empty message object; the request carries no fields.
        BaseNetworkManager.Instance.CallRequest("game.playerHandler.randomName", message, callback, false, true, false, true);
    }

    public static void RestoreAP(Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        // This route is cityHandler.apBuy. RefreshAP uses playerHandler.refreshAP and
        // RefreshAPSync uses cityHandler.apSync, all with empty messages.
        BaseNetworkManager.Instance.CallRequest("game.cityHandler.apBuy", message, callback, false, true, false, true);
    }

    public static void RefreshAP(Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.playerHandler.refreshAP", message, callback, false, true, false, true);
    }

    public static void RefreshAPSync(Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.cityHandler.apSync", message, callback, false, true, false, true);
    }

    public static void BuildingUpgrade(BuildingId bid, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        // bid is stored as the BuildingId enum value itself. DispatchHeroToBuilding converts its
        // building id with Convert.ToInt32 first.
        message["bid"] = bid;
        BaseNetworkManager.Instance.CallRequest("game.buildingHandler.upgrade", message, callback, false, true, false, true);
    }

    public static void BuildingFinishCD(BuildingId bid, bool instant, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        message["bid"] = bid;
        // isInstant is sent as 1 or 0.
        message["isInstant"] = instant ? 1 : 0;

        // Both branches send the same route and message. Only CallRequest's second flag changes:
        // true for an instant finish, false otherwise.
        if (instant)
        {
            BaseNetworkManager.Instance.CallRequest("game.buildingHandler.finishCD", message, callback, false, true, false, true);
        }
        else
        {
            BaseNetworkManager.Instance.CallRequest("game.buildingHandler.finishCD", message, callback, false, false, false, true);
        }
    }

    public static void ResourceSync(Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        // Flags are false, false, true, true. This is the only gameplay call here with the third
        // flag set.
        BaseNetworkManager.Instance.CallRequest("game.buildingHandler.resourceSync", message, callback, false, false, true, true);
    }

    public static void ArmyCreate(ArmyId armyid, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        // armyid is stored as the ArmyId enum value; ArmyFinishCD and ArmyUpgrade send it the same
        // way.
        message["armyid"] = armyid;
        BaseNetworkManager.Instance.CallRequest("game.armyHandler.create", message, callback, false, true, false, true);
    }

    public static void ArmyFinishCD(ArmyId armyid, bool instant, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        message["armyid"] = armyid;
        // Unlike BuildingFinishCD, the flags are the same whether or not the finish is instant;
        // only isInstant differs.
        message["isInstant"] = instant ? 1 : 0;
        BaseNetworkManager.Instance.CallRequest("game.armyHandler.finishCD", message, callback, false, true, false, true);
    }

    public static void ArmyUpgrade(ArmyId armyid, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        message["armyid"] = armyid;
        BaseNetworkManager.Instance.CallRequest("game.armyHandler.upgrade", message, callback, false, true, false, true);
    }

    public static void MakeEquipment(Dictionary<ResourceId, int> newEquip, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        // Each dictionary entry becomes an {eid, num} object in an array. For example, {5: 2, 8:
        // 1} becomes [{"eid":5,"num":2},{"eid":8,"num":1}], in the dictionary's enumeration order.
        // An empty dictionary sends an empty array.
        SimpleJson.JsonArray _makeList = new SimpleJson.JsonArray();
        foreach (KeyValuePair<ResourceId, int> _equip in newEquip)
        {
            SimpleJson.JsonObject _obj = new SimpleJson.JsonObject();
            _obj["eid"] = (int)_equip.Key;
            _obj["num"] = _equip.Value;
            _makeList.Add(_obj);
        }

        message["equipments"] = _makeList;
        BaseNetworkManager.Instance.CallRequest("game.workshopHandler.makeEquipment", message, callback, false, true, false, true);
    }

    public static void MakeSoldierEquipment(Dictionary<ResourceId, int> newEquip, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();

        // Unlike MakeEquipment, entries are keyed by the resource id's decimal text inside one
        // object. For example, {5: 2, 8: 1} becomes {"5":2,"8":1}. The object is logged after
        // every entry is added.
        SimpleJson.JsonObject _makeList = new SimpleJson.JsonObject();
        foreach (KeyValuePair<ResourceId, int> _equip in newEquip)
        {
            _makeList[((int)_equip.Key).ToString()] = _equip.Value;
            Debug.Log(".......................edata:  " + _makeList);
        }

        message["edata"] = _makeList;
        BaseNetworkManager.Instance.CallRequest("game.buildingHandler.equipMake", message, callback, false, true, false, true);
    }

    public static void CityLevelUp(Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.playerHandler.cityLevelUp", message, callback, false, true, false, true);
    }

    public static void DispatchPeople(Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        SimpleJson.JsonArray _workerArray = new SimpleJson.JsonArray();
        int _changedCount = 0;
        // The changed workers are read from the population UI's changedWorkers dictionary, so that
        // UI must exist when this runs.
        foreach (KeyValuePair<WorkerId, int> _worker in UISystem.Instance.populationUI.changedWorkers)
        {
            SimpleJson.JsonObject _obj = new SimpleJson.JsonObject();
            _obj["wid"] = (int)_worker.Key;
            // Entries whose recorded value is 0 are skipped. For the others, the sent num is the
            // worker's current PopulationCount from GameSystem.Workers, not the value recorded in
            // the dictionary.
            if (_worker.Value == 0) continue;
            _obj["num"] = GameSystem.Workers[_worker.Key].PopulationCount;
            _workerArray.Add(_obj);
            _changedCount++;
        }
        // If no entry was counted, the method returns without calling CallRequest, so callback is
        // never invoked.
        if (_changedCount <= 0) return;
        message["people"] = _workerArray;
        BaseNetworkManager.Instance.CallRequest("game.buildingHandler.dispatchPeople", message, callback, false, true, false, true);
    }

    public static void AutoAddSoldier(SoldierId whichId, int legionIndex, int addSoldierCount, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();

        // The soldier id and the count both go through Convert.ToInt32. legionIndex is sent as
        // lineid, the same key the fight calls use to name a legion.
        message["sid"] = Convert.ToInt32(whichId);
        message["needSoldier"] = Convert.ToInt32(addSoldierCount);

        message["lineid"] = legionIndex;
        
        BaseNetworkManager.Instance.CallRequest("game.buildingHandler.autoMakeSoldier", message, callback, false, true, false, true);
    }

    public static void DispatchHeroToBuilding(List<Hero> whichHeroIdList, BuildingId whichId, Action<SimpleJson.JsonObject> callback)
    {
        // BuildingId.Unknown is rejected with a log line; no request is made and callback is not
        // invoked.
        if (whichId == BuildingId.Unknown)
        {
            Debug.Log("DispatchHeroToBuilding : failed o(︶︿︶)o ");
            return;
        }
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        message["bid"] = Convert.ToInt32(whichId);
        SimpleJson.JsonArray dataList = new SimpleJson.JsonArray();
        // Each hero contributes only its Id as an int, in list order. An empty list sends an empty
        // heroids array.
        foreach (Hero dataId in whichHeroIdList)
        {
            dataList.Add(Convert.ToInt32(dataId.Id));
        }
        message["heroids"] = dataList;
        BaseNetworkManager.Instance.CallRequest("game.buildingHandler.dispatchHero", message, callback, false, true, false, true);
    }

    public static void LevyPeopleHouse(Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.buildingHandler.levyPeopleHouse", message, callback, false, true, false, true);
    }

    public static void ResourceCollect(int[] rids, int[] numbers, bool isCrazy, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        // rids and numbers go out as two arrays side by side. Callers keep them index-aligned, so
        // that rids[i] pairs with numbers[i]. isCrazy is sent as 1 or 0.
        message["rids"] = rids;
        message["nums"] = numbers;
        message["isCrazy"] = isCrazy ? 1 : 0;
        BaseNetworkManager.Instance.CallRequest("game.cityHandler.resourceCollect", message, callback, false, true, false, true);
    }

    public static void RandomEvent(Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        // The second flag is false, as in RandomEventMinimum. RandomEventMinimumFinish sets it to
        // true.
        BaseNetworkManager.Instance.CallRequest("game.cityHandler.stroll", message, callback, false, false, false, true);
    }

    public static void RandomEventMinimum(int strollNum, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        // strollnum carries a count to the cityHandler.strollMinimumUpdate route.
        message["strollnum"] = strollNum;
        BaseNetworkManager.Instance.CallRequest("game.cityHandler.strollMinimumUpdate", message, callback, false, false, false, true);
    }

    public static void RandomEventMinimumFinish(int nUncommitted, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        // nUncommitted is sent under the same name, with the second flag true.
        message["nUncommitted"] = nUncommitted;
        BaseNetworkManager.Instance.CallRequest("game.cityHandler.strollMinimumFinish", message, callback, false, true, false, true);
    }

    public static void GetKillRobberRewardExist(Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        // getRewards on cityHandler; GetKillRobbersReword below uses collectRewards on the same
        // handler.
        BaseNetworkManager.Instance.CallRequest("game.cityHandler.getRewards", message, callback, false, true, false, true);
    }

    public static void GetKillRobbersReword(Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.cityHandler.collectRewards", message, callback, false, true, false, true);
    }

    public static void BuyStrollCount(Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        // Empty message to cityHandler.buyStrollCount.
        BaseNetworkManager.Instance.CallRequest("game.cityHandler.buyStrollCount", message, callback, false, true, false, true);
    }

    public static void HeroUpgrade(HeroId id, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        // The hero id is cast to int. HeroUpgrade goes to playerHandler.heroUpgrade, while
        // HeroLevelUp uses heroHandler.levelUp and also sends lvnum.
        message["heroid"] = (int)id;
        BaseNetworkManager.Instance.CallRequest("game.playerHandler.heroUpgrade", message, callback, false, true, false, true);
    }

    public static void HeroLevelUp(HeroId id, int lvNum, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        message["heroid"] = (int)id;
        message["lvnum"] = lvNum;
        BaseNetworkManager.Instance.CallRequest("game.heroHandler.levelUp", message, callback, false, true, false, true);
    }

    public static void HeroWearEquip(HeroId id, List<int> wearPos, Action<SimpleJson.JsonObject> callback)
    {
        // Positions are shifted from 0-based to 1-based, so [0, 2] is sent as [1, 3]. wearPos must
        // hold at least one element, because the log line reads wearPos[0].
        SimpleJson.JsonArray _posArr = new SimpleJson.JsonArray();
        foreach (int _pos in wearPos)
        {
            _posArr.Add(_pos + 1);
        }
        Debug.Log(string.Format("......................pos: {0}  {1}", wearPos[0], (int)id));
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        message["heroid"] = (int)id;
        message["equippos"] = _posArr; //multiple ret
        BaseNetworkManager.Instance.CallRequest("game.heroHandler.equipWear", message, callback, false, true, false, true);
    }

    public static void HeroEquipMake(EquipID id, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        // The equip id is cast to int and sent as equipid to heroHandler.equipMake.
        message["equipid"] = (int)id;
        BaseNetworkManager.Instance.CallRequest("game.heroHandler.equipMake", message, callback, false, true, false, true);
    }

    public static void HeroEvolve(HeroId id, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        // HeroEvolve goes to playerHandler.heroEvolve, while HeroStar uses
        // heroHandler.starTransfer; both send only the int heroid.
        message["heroid"] = (int)id;
        BaseNetworkManager.Instance.CallRequest("game.playerHandler.heroEvolve", message, callback, false, true, false, true);
    }

    public static void HeroStar(HeroId id, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        message["heroid"] = (int)id;
        BaseNetworkManager.Instance.CallRequest("game.heroHandler.starTransfer", message, callback, false, true, false, true);
    }

    public static void CollectTaxes(Action<SimpleJson.JsonObject> callback)
    {
		// Only logs a warning; nothing is sent and callback is never called.
		Debug.LogWarning("CollectTaxes : This method is obsolete and will do nothing");
    }

    public static void ShopData(Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.shopHandler.shopData", _message, callback, false, true, false, true);
    }

    public static void ShopBuy(int pos, int rid, int num, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject ();
		// pos, rid and num are sent as given. MedalShopBuy and BuyFamilyShopItem build the same
		// three fields for their own routes.
		_message["pos"] = pos;
		_message["rid"] = rid;
		_message["num"] = num;
        BaseNetworkManager.Instance.CallRequest("game.shopHandler.shopBuy", _message, callback, false, true, false, true);
    }


    public static void ShopRefresh(Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Empty message to shopHandler.shopRefresh.
        BaseNetworkManager.Instance.CallRequest("game.shopHandler.shopRefresh", _message, callback, false, true, false, true);
    }

    //MedalShop
    public static void MedalShopData(Action<SimpleJson.JsonObject> callback)
    {
        // The medal shop routes live on arenaHandler but mirror the shop calls: shopData, shopBuy
        // and shopRefresh.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.arenaHandler.shopData", _message, callback, false, true, false, true);
    }

    public static void MedalShopBuy(int pos, int rid, int num, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["pos"] = pos;
        _message["rid"] = rid;
        _message["num"] = num;
        BaseNetworkManager.Instance.CallRequest("game.arenaHandler.shopBuy", _message, callback, false, true, false, true);
    }


    public static void MedalShopRefresh(Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.arenaHandler.shopRefresh", _message, callback, false, true, false, true);
    }

    public static void GetRankingData(int rankType, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // rankType is sent as rtype.
        _message["rtype"] = rankType;
        BaseNetworkManager.Instance.CallRequest("game.playerHandler.rankData", _message, callback, false, true, false, true);
    }

    public static void GetVassalData(Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Lists vassals through playerHandler.subUsers; TaxVassals uses subTaxGet.
        BaseNetworkManager.Instance.CallRequest("game.playerHandler.subUsers", _message, callback, false, true, false, true);
        
    }

    public static void TaxVassals(Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
		BaseNetworkManager.Instance.CallRequest("game.playerHandler.subTaxGet", _message, callback, false, true, false, true);
    }

    //击杀附庸的强盗
    public static void KillVassalRebber(int tbid, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // tbid identifies the target and is sent as given. BootOutSubCity sends a tbid as well.
        _message["tbid"] = tbid;
        BaseNetworkManager.Instance.CallRequest("game.playerHandler.upperKillRobber", _message, callback, false, true, false, true);
    }


    public static void SoldierDispatch(Dictionary<SoldierId, int> changeRecordingDict, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        SimpleJson.JsonArray _soldierIDList = new SimpleJson.JsonArray();

        int _changedCount = 0;
        // Only the dictionary's keys go out, each as an {sid} object; the int values are not part
        // of the message.
        foreach (KeyValuePair<SoldierId, int> _soldier in changeRecordingDict)
        {
            SimpleJson.JsonObject _data = new SimpleJson.JsonObject ();
			_data["sid"] = (int)_soldier.Key;
            _soldierIDList.Add(_data);
            _changedCount++;
        }
        // An empty dictionary returns before CallRequest, so callback is not called.
        if (_changedCount <= 0) return;
        _message["armys"] = _soldierIDList;
        BaseNetworkManager.Instance.CallRequest("game.playerHandler.soldierDispatch", _message, callback, false, true, false, true);
    }

    public static void DispatchHeroToSoldier(List<Hero> whichHeroIdList, SoldierId whichId, Action<SimpleJson.JsonObject> callback)
    {
        // Mirrors DispatchHeroToBuilding. SoldierId.Unknown is rejected with a log line, and the
        // ids go out under armyid and heroids.
        if (whichId == SoldierId.Unknown)
        {
            Debug.Log("DispatchHeroToSoldier : failed <(￣︶￣)>");
            return;
        }
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["armyid"] = Convert.ToInt32(whichId);
        SimpleJson.JsonArray _dataList = new SimpleJson.JsonArray();
        foreach (Hero dataId in whichHeroIdList)
        {
            _dataList.Add(Convert.ToInt32(dataId.Id));
        }
        _message["heroids"] = _dataList;
        BaseNetworkManager.Instance.CallRequest("game.playerHandler.heroDispatch", _message, callback, false, true, false, true);
    }

    public static void InvadeData(Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // invadeData and invadeFind live on battleHandler, while InvadeFight and GetInvadeInfo use
        // invadeHandler.
        BaseNetworkManager.Instance.CallRequest("game.battleHandler.invadeData", _message, callback, false, true, false, true);
    }

    public static void InvadeFind(Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.battleHandler.invadeFind", _message, callback, false, true, false, true);
    }

    public static void InvadeFight(int rivalid, int legionIndex, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // rivalid names the opponent and lineid the legion used.
        _message["rivalid"] = rivalid;
        _message["lineid"] = legionIndex;
        BaseNetworkManager.Instance.CallRequest("game.invadeHandler.invadeFight", _message, callback, false, true, false, true);
    }

    public static void ViewRobberFormation(string robberId, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["robberID"] = robberId;
        // The second flag is false, as in ViewFormation. robberID is sent as a string here.
        BaseNetworkManager.Instance.CallRequest("game.battleHandler.viewRobberFormation", _message, callback, false,false,false,true);
    }

    public static void ViewFormation(int peerUid, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // The other player's uid is sent as peerid, the same key PVPFight uses.
        _message["peerid"] = peerUid;
        BaseNetworkManager.Instance.CallRequest("game.battleHandler.viewFormation", _message, callback, false, false, false, true);
    }

    public static void PVPFight(int uid, int lineId, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // uid becomes peerid and lineId becomes lineid.
        _message["peerid"] = uid;
        _message["lineid"] = lineId;
        BaseNetworkManager.Instance.CallRequest("game.battleHandler.pvpFight", _message, callback, false, true, false, true);
    }

    //强制让玩家打新手本
    public static void TutorialFight(Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Empty message to battleHandler.tutorialFight.
        BaseNetworkManager.Instance.CallRequest("game.battleHandler.tutorialFight", _message, callback, false, true, false, true);
    }

    public static void GetSubCityInfo(Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Empty message to playerHandler.subInfo.
        BaseNetworkManager.Instance.CallRequest("game.playerHandler.subInfo", _message, callback, false, true, false, true);
    }

    public static void GetInvadeInfo(Action<SimpleJson.JsonObject> callback)
    {

        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.invadeHandler.getInvadeInfo", _message, callback, false, true, false, true);
    }

    public static void GetRobberInfo(int heroid, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // heroid is sent as heroID, with a capital ID, on battleHandler.robberInfo.
        _message["heroID"] = heroid;
        BaseNetworkManager.Instance.CallRequest("game.battleHandler.robberInfo", _message, callback, false, true, false, true);
    }

	/// <summary>
	/// Takes the robber id as long. The int overload below sends to the same route. Under C#
	/// overload resolution, an int argument picks the int version and a long argument picks this
	/// one.
	/// </summary>
	public static void RobberSweep(long robberId, Action<SimpleJson.JsonObject> callback)
	{
		SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
		_message["robberID"] = robberId;
		BaseNetworkManager.Instance.CallRequest("game.battleHandler.robberSweep", _message, callback, false, true, false, true);
	}

	public static void RobberPersuade(int heroid, long robberId, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Sends both heroID and robberID under those capitalised keys.
        _message["heroID"] = heroid;
        _message["robberID"] = robberId;
        BaseNetworkManager.Instance.CallRequest("game.battleHandler.robberPersuade", _message, callback, false, true, false, true);
    }

    public static void RobberFight(string robberID, int legionIndex, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // robberID is a string here and lineid picks the legion.
        _message["robberID"] = robberID;
        _message["lineid"] = legionIndex;
        BaseNetworkManager.Instance.CallRequest("game.battleHandler.robberFight", _message, callback, false, true, false, true);
    }

    /// <summary>
    /// Int overload of RobberSweep, with the same route and key as the long version.
    /// </summary>
    public static void RobberSweep(int robberID, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["robberID"] = robberID;
        BaseNetworkManager.Instance.CallRequest("game.battleHandler.robberSweep", _message, callback, false, true, false, true);
    }

    public static void UpdateTurtorialData(string tutorialData, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();

        // tutorialData is sent as the content string without any change.
        _message["content"] = tutorialData;
        BaseNetworkManager.Instance.CallRequest("game.playerHandler.tutorialUpdate", _message, callback, 
			false, true, false, true);
    }

    //邮箱相关COMMUNICATION
    public static void RequestMailList(Action<SimpleJson.JsonObject> callback)
    {
        // Empty message to mailHandler.requestMailList.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.mailHandler.requestMailList", _message, callback, false, true, false, true);
    }

    public static void ReadMail(string mailId, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // mailId is a string sent as mid. The second flag is false.
        _message["mid"] = mailId;
        BaseNetworkManager.Instance.CallRequest("game.mailHandler.readMail", _message, callback, false, false, false, true);
    }

    //邮箱相关COMMUNICATION
    public static void CDKeyExchange(string cdkey, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Along with the code, Player.ServerId and Player.UID are placed in the message, so both
        // must already be set. The second flag is false.
        _message["serverid"] = Player.ServerId;
        _message["uid"] = Player.UID;
        _message["cdkey"] = cdkey;
        BaseNetworkManager.Instance.CallRequest("game.mailHandler.cdkeyExchange", _message, callback, false,false,false,true);
    }
    /// <summary>
    /// pvpReplay 
    /// </summary>
    //邮箱相关COMMUNICATION
    public static void PvpReplay(int pkLogId, string mailId, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // pklogid and mid identify the replay; the second flag is false.
        _message["pklogid"] = pkLogId;
        _message["mid"] = mailId;
        BaseNetworkManager.Instance.CallRequest("game.mailHandler.pvpReplay", _message, callback, false, false, false, true);
    }



	public static void GetPlayerInfo(int uid, int serverId, Action<SimpleJson.JsonObject> callback)
    {
        //发现点击查看玩家信息的时候有时候无法得到回复,增加判断单独予以处理服务器那边的情况
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["uid"] = uid;
        // serverid is added only when serverId is not 0, so a zero value leaves the key out of the
        // message entirely.
        if (serverId != 0)
        {
            _message["serverid"] = serverId;
        }
        
        BaseNetworkManager.Instance.CallRequest("game.playerHandler.playerDetail", _message, callback, false, true, false, true);
    }
	/// <summary>
	/// 获取军团信息 （透过军团列表）
	/// </summary>
	/// <param name="familyId"></param>
	/// <param name="callback"></param>
    public static void GetRankingFamilyInfo(int familyId, Action<SimpleJson.JsonObject> callback)
    {
        // familyId is sent as fid to teamHandler.detail.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["fid"] = familyId;
        BaseNetworkManager.Instance.CallRequest("game.teamHandler.detail", _message, callback, false, true, false, true);
    }

    //逐出附庸
    public static void BootOutSubCity(int uid, int tbid, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // uid is sent as subid, alongside tbid.
        _message["subid"] = uid;
        _message["tbid"] = tbid;
        BaseNetworkManager.Instance.CallRequest("game.playerHandler.subKick", _message, callback, false, true, false, true);
    }

    //更换头像
    public static void ChangeMyHeadIcon(int headIconId, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // The head icon id is sent as headIcon.
        _message["headIcon"] = headIconId;
        BaseNetworkManager.Instance.CallRequest("game.playerHandler.headIconUpdate", _message, callback, false, true, false, true);
    }

    public static void GetEightHourGift(Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Empty message to activityHandler.freeRewardGet.
        BaseNetworkManager.Instance.CallRequest("game.activityHandler.freeRewardGet", _message, callback, false, true, false, true);
    }

	/// <summary>
	/// 首冲领取
	/// </summary>
	/// <param name="payId"></param>
	/// <param name="callback"></param>
    public static void PayGiftRecv(int payId, Action<SimpleJson.JsonObject> callback)
    {
        // payId is sent as payid to playerHandler.payGiftRecv.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["payid"] = payId;
        BaseNetworkManager.Instance.CallRequest("game.playerHandler.payGiftRecv", _message, callback, false, true, false, true);
    }

    public static void MonthCardRecv(Action<SimpleJson.JsonObject> callback)
    {
        // monthCardRecv and superMCardRecv on activityHandler take empty messages.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.activityHandler.monthCardRecv", _message, callback, false, true, false, true);
    }

    public static void SuperMonthCardRecv(Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.activityHandler.superMCardRecv", _message, callback, false, true, false, true);
    }

    /// <summary>
    /// 累计充值获取数据
    /// </summary>
    /// <param name="callback"></param>
    public static void OpTotalPayData(Action<SimpleJson.JsonObject> callback)
    {
        // Empty message to activityHandler.opTotalPayData.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.activityHandler.opTotalPayData", _message, callback, false, true, false, true);
    }

    #region army training and academy research
    public static void ArmyStartTraining(SoldierId id, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // The soldier id is converted with Convert.ToInt32 and sent as armyid.
        _message["armyid"] = Convert.ToInt32(id);
        BaseNetworkManager.Instance.CallRequest("game.buildingHandler.armyTrainStart", _message, callback, false, true, false, true);

    }

    public static void ArmyFinishTraining(SoldierId id, bool isInstant, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["armyid"] = Convert.ToInt32(id);
        // isInstant becomes 1 or 0. The flags are the same for both cases, as in ArmyFinishCD.
        _message["isInstant"] = isInstant ? 1 : 0;
        BaseNetworkManager.Instance.CallRequest("game.buildingHandler.armyTrainFinish", _message, callback, false, true, false, true);

    }
    public static void HeroTrain(HeroId id,string whichProperty, int trainCount, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // whichProperty goes out as the studyParam string and trainCount as studyCount.
        _message["heroid"] = Convert.ToInt32(id);
        _message["studyParam"] = whichProperty;
        _message["studyCount"] = trainCount;
        BaseNetworkManager.Instance.CallRequest("game.buildingHandler.heroStudy", _message, callback, false, true, false, true);
    }
    /// <summary>
    /// Takes a two-object callback, so this uses CallRequest's Action&lt;JsonObject, JsonObject&gt;
    /// form. The keys ResearchType, Soldier and ResearchValue start with capitals, unlike most keys
    /// here.
    /// </summary>
    public static void ArmyStartResearch(SoldierId id, int researchType, int researchValue, Action<SimpleJson.JsonObject,SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["ResearchType"] = researchType;
        _message["Soldier"] = Convert.ToInt32(id);
        _message["ResearchValue"] = researchValue;
      
        BaseNetworkManager.Instance.CallRequest("game.buildingHandler.academyResearchStart", _message, callback, false, true, false, true);

    }
    public static void ArmyFinishResearch(SoldierId id, int researchType, int researchValue, bool isInstant, Action<SimpleJson.JsonObject,SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["ResearchType"] = researchType;
        _message["Soldier"] = Convert.ToInt32(id);
        _message["ResearchValue"] = researchValue;
        // Same capitalised keys as ArmyStartResearch, plus isInstant as 1 or 0.
        _message["isInstant"] = isInstant ? 1 : 0;
        BaseNetworkManager.Instance.CallRequest("game.buildingHandler.academyResearchFinish", _message, callback, false, true, false, true);

    }

    public static void JobReward(int jobId,Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // jobId is already an int, so Convert.ToInt32 returns it unchanged.
        _message["jobid"] = System.Convert.ToInt32(jobId);
        BaseNetworkManager.Instance.CallRequest("game.activityHandler.jobReward", _message, callback, false, true, false, true);
    }
    public static void JobBoxReward(Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Empty message to activityHandler.jobBoxReward.
        BaseNetworkManager.Instance.CallRequest("game.activityHandler.jobBoxReward", _message, callback, false, true, false, true);

    }


    #endregion

    public static void ActivityFinish(int actid, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Both activity calls send actid: activityFinish here and activityReward below.
        _message["actid"] = actid;
        BaseNetworkManager.Instance.CallRequest("game.activityHandler.activityFinish", _message, callback, false, true, false, true);
    }

    public static void ActivityReward(int actid, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["actid"] = actid;
        BaseNetworkManager.Instance.CallRequest("game.activityHandler.activityReward", _message, callback, false, true, false, true);
    }

    public static void MonthCheckIn(Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Empty message to activityHandler.monthCheckin.
        BaseNetworkManager.Instance.CallRequest("game.activityHandler.monthCheckin", _message, callback, false, true, false, true);
    }

    public static void EatBaoZi(Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Empty message to activityHandler.eatBread.
        BaseNetworkManager.Instance.CallRequest("game.activityHandler.eatBread", _message, callback, false, true, false, true);
    }

    public static void OnlineReward(Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Empty message to activityHandler.onlineReward.
        BaseNetworkManager.Instance.CallRequest("game.activityHandler.onlineReward", _message, callback, false, true, false, true);
    }

    public static void BuyGrowFund(Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Empty message to activityHandler.buyGrowFund.
        BaseNetworkManager.Instance.CallRequest("game.activityHandler.buyGrowFund", _message, callback, false, true, false, true);
    }

    /// <summary>
    /// 已购买月卡未领取的月卡数量
    /// 月卡是否购买
    /// 超级月卡是否购买
    /// </summary>
    /// <param name="callback"></param>
    public static void GetMonthCardGroupPurchaseData(Action<SimpleJson.JsonObject> callback)
    {
        // Empty message; the reply carries the month-card purchase data.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.activityHandler.monthCardGroupPurchaseData", _message, callback, false, true, false, true);
    }

    #region family team

    /// <summary>
    /// 加入军团战队
    /// </summary>
    public static void JoinFamilyTeam(int familyId, int heroId, long fid, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // familyId is sent as fid, while the parameter named fid is sent as formid. Keep the two
        // apart when changing callers.
        _message["fid"] = familyId;
        _message["heroid"] = heroId;
        _message["formid"] = fid;
        BaseNetworkManager.Instance.CallRequest("game.familyHandler.groupSignup", _message, callback, false, true, false, true);
    }

    public static void QuitFamilyTeam(int familyId, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["fid"] = familyId;
        // Goes to familyHandler.groupRetreat, while GetFamilyTeamData and GainFamilyTeamReward use
        // teamHandler routes.
        BaseNetworkManager.Instance.CallRequest("game.familyHandler.groupRetreat", _message, callback, false, true, false, true);
    }

    public static void GetFamilyTeamData(int familyId, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["fid"] = familyId;
        // fid selects the family for teamHandler.groupData.
        BaseNetworkManager.Instance.CallRequest("game.teamHandler.groupData", _message, callback, false, true, false, true);
    }

    public static void GainFamilyTeamReward(int familyId, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // fid selects the family for teamHandler.groupReward.
        _message["fid"] = familyId;
        BaseNetworkManager.Instance.CallRequest("game.teamHandler.groupReward", _message, callback, false, true, false, true);
    }
    #endregion

    /// <summary>
    /// 获取军团竞技信息
    /// </summary>
    /// <param name="callback"></param>
    public static void GetTournamentInfo(System.Action<SimpleJson.JsonObject> callback)
    {
        // Empty message to arenaHandler.info.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.arenaHandler.info", _message, callback, false, true, false, true);
    }
    /// <summary>
    /// 重置军团竞技挑战次数
    /// </summary>
    public static void ResetTournament(System.Action<SimpleJson.JsonObject> callback)
    {
        // Empty message to arenaHandler.reset.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.arenaHandler.reset", _message, callback, false, true, false, true);
    }

    public static void GetTournamentReward(int id, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // The reward id is sent as box.
        _message["box"] = id;
        BaseNetworkManager.Instance.CallRequest("game.arenaHandler.reward", _message, callback, false, true, false, true);
    }

    public static void TournamentFight(int rivalId, Dictionary<SoldierId, int> pkSoldiers, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["rivalid"] = rivalId;

        SimpleJson.JsonArray _jsonSoldiers = new SimpleJson.JsonArray();
        foreach (KeyValuePair<SoldierId, int> _item in pkSoldiers)
        {
            // Entries keyed SoldierId.Unknown are left out. For example, {Unknown: 1, S: 3} sends
            // only [{"sid":S,"pos":3}]. sid holds the enum value itself, not an int conversion.
            if (_item.Key != SoldierId.Unknown)
            {
                SimpleJson.JsonObject _jsonItem = new SimpleJson.JsonObject();
                _jsonItem["sid"] = _item.Key;
                _jsonItem["pos"] = _item.Value;
                _jsonSoldiers.Add(_jsonItem);
            }
        }
        _message["pkArmys"] = _jsonSoldiers;
        BaseNetworkManager.Instance.CallRequest("game.arenaHandler.fight", _message, callback, false, true, false, true);
    }

    /// <summary>
    /// 领取VIP礼包奖励
    /// </summary>
    public static void GainVipGift(int vipLevel, System.Action<SimpleJson.JsonObject> callback)
    {
        // vipLevel is sent as vip.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["vip"] = vipLevel;
        BaseNetworkManager.Instance.CallRequest("game.playerHandler.vipGiftGet", _message, callback, false, true, false, true);
    }

	public static void GetWorldChatData(long tChatTime, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // tChatTime goes out as tChat. The second flag is false, as in GetRealmChatData and
        // GetPrivateChatData.
        _message["tChat"] = tChatTime;
        BaseNetworkManager.Instance.CallRequest("game.playerHandler.chatData", _message, callback, false,false,false,true);
    }

    public static void SendWorldChatData(string words, System.Action<SimpleJson.JsonObject> callback)
	{
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // words is sent as given, without filtering on this side.
        _message["words"] = words;
        BaseNetworkManager.Instance.CallRequest("game.playerHandler.chatSend", _message, callback, false, true, false, true);
    }

    public static void GetRealmChatData(long tChatTime, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Same tChat key as world chat, on the chatRealmData route.
        _message["tChat"] = tChatTime;
        BaseNetworkManager.Instance.CallRequest("game.playerHandler.chatRealmData", _message, callback, false, false, false, true);
    }

    public static void SendRealmChatData(string words, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // words is sent to playerHandler.chatRealmSend.
        _message["words"] = words;
        BaseNetworkManager.Instance.CallRequest("game.playerHandler.chatRealmSend", _message, callback, false, true, false, true);
    }

    public static void GetFamilyChatData(int id, long tChatTime, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Family chat names the timestamp lastTime, private chat uses lasttime in lower case, and
        // world and realm chat use tChat.
        _message["fid"] = id;
        _message["lastTime"] = tChatTime;
        BaseNetworkManager.Instance.CallRequest("game.familyHandler.chatData", _message, callback, false, true, false, true);
    }

    public static void SendFamilyChatData(string words, System.Action<SimpleJson.JsonObject> callback)
	{
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Goes to familyHandler.speak; FamilySpeak below sends the same words key to
        // teamHandler.speak.
        _message["words"] = words;
        BaseNetworkManager.Instance.CallRequest("game.familyHandler.speak", _message, callback, false, true, false, true);
    }

    public static void AddPlayerToChatBlacklist(int playerId, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // playerId is sent as peerid.
        _message["peerid"] = playerId;
        BaseNetworkManager.Instance.CallRequest("game.cityHandler.chatP2pBlacklistAdd", _message, callback, false, true, false, true);
    }

    public static void GetChatBlacklist(System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Empty message to cityHandler.chatP2pBlacklistData.
        BaseNetworkManager.Instance.CallRequest("game.cityHandler.chatP2pBlacklistData", _message, callback, false, true, false, true);
    }

    public static void GetPrivateChatData(long tChatTime, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // The timestamp key here is lasttime in lower case.
        _message["lasttime"] = tChatTime;
        BaseNetworkManager.Instance.CallRequest("game.cityHandler.chatP2pLog", _message, callback, false, false, false, true);
    }

    public static void SendPrivateChatData(int senderPlayerId, string senderContent, int senderHeadIcon, string senderName,int senderVip,
        int receiverPlayerId, int receiverHeadIcon, string receiverName, int receiverVip, int receiverServerId, System.Action<SimpleJson.JsonObject> callback)
    {
        // Builds {recvuid, data: {send: {uid, content, headIcon, nick, vip}, recv: {uid, headIcon,
        // nick, vip, serverid}}}. The receiver's uid appears both as recvuid and inside recv, and
        // only recv carries serverid.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        SimpleJson.JsonObject _dataSend = new SimpleJson.JsonObject();
        _dataSend["uid"] = senderPlayerId;
        _dataSend["content"] = senderContent;
        _dataSend["headIcon"] = senderHeadIcon;
        _dataSend["nick"] = senderName;
        _dataSend["vip"] = senderVip;
        SimpleJson.JsonObject _dataRecv = new SimpleJson.JsonObject();
        _dataRecv["uid"] = receiverPlayerId;
        _dataRecv["headIcon"] = receiverHeadIcon;
        _dataRecv["nick"] = receiverName;
        _dataRecv["vip"] = receiverVip;
        _dataRecv["serverid"] = receiverServerId;

        _message["recvuid"] = receiverPlayerId;
        _message["data"] = new SimpleJson.JsonObject();
        (_message["data"] as SimpleJson.JsonObject)["send"] = _dataSend;
        (_message["data"] as SimpleJson.JsonObject)["recv"] = _dataRecv;
        BaseNetworkManager.Instance.CallRequest("game.cityHandler.chatP2pSend", _message, callback, false, true, false, true);
    }

    public static void GetTeamChatData(long tChatTime,System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["lasttime"] = tChatTime;
    }

    public static void SendTeamChatData(int senderPlayerId, string senderContent, int senderHeadIcon, string senderName, int senderVip,
        int receiverPlayerId, int receiverHeadIcon, string receiverName, int receiverVip, int receiverServerId, System.Action<SimpleJson.JsonObject> callback)
    {
        // Builds the same nested send and recv payload as SendPrivateChatData and posts it to the
        // same cityHandler.chatP2pSend route.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        SimpleJson.JsonObject _dataSend = new SimpleJson.JsonObject();
        _dataSend["uid"] = senderPlayerId;
        _dataSend["content"] = senderContent;
        _dataSend["headIcon"] = senderHeadIcon;
        _dataSend["nick"] = senderName;
        _dataSend["vip"] = senderVip;
        SimpleJson.JsonObject _dataRecv = new SimpleJson.JsonObject();
        _dataRecv["uid"] = receiverPlayerId;
        _dataRecv["headIcon"] = receiverHeadIcon;
        _dataRecv["nick"] = receiverName;
        _dataRecv["vip"] = receiverVip;
        _dataRecv["serverid"] = receiverServerId;

        _message["recvuid"] = receiverPlayerId;
        _message["data"] = new SimpleJson.JsonObject();
        (_message["data"] as SimpleJson.JsonObject)["send"] = _dataSend;
        (_message["data"] as SimpleJson.JsonObject)["recv"] = _dataRecv;
        BaseNetworkManager.Instance.CallRequest("game.cityHandler.chatP2pSend", _message, callback, false, true, false, true);
    }

    public static void BuyExclusiveShopItem(int traderDataId, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // traderDataId is sent as buyid.
        _message["buyid"] = traderDataId;
		BaseNetworkManager.Instance.CallRequest("game.shopHandler.traderBuy", _message, callback, false, true, false, true);
    }
    public static void ResetTraderBuyCount(System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
		// Empty message to shopHandler.traderReset.
		BaseNetworkManager.Instance.CallRequest("game.shopHandler.traderReset", _message, callback, false, true, false, true);

    }
    public static void ResetSecretShopBuyCount(System.Action<SimpleJson.JsonObject> callback)
    {
		SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
		// The mystic shop routes are reset and buy. Buy sends the item id as pid.
		BaseNetworkManager.Instance.CallRequest("game.mysticShopHandler.reset", _message, callback, false, true, false, true);
    }
	public static void BuySecretShopItem(int secretShopDataId, System.Action<SimpleJson.JsonObject> callback)
	{
		SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
		_message ["pid"] = secretShopDataId;
		BaseNetworkManager.Instance.CallRequest("game.mysticShopHandler.buy", _message, callback, false, true, false, true);
	}

    #region hero gave
    /// <summary>
    /// 获取英雄嘉奖奖励相关信息
    /// </summary>
    /// <param name="callback"></param>
    public static void HeroPayInfo(System.Action<SimpleJson.JsonObject> callback)
    {
        // Empty message to activityHandler.heroPayInfo.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.activityHandler.heroPayInfo", _message, callback, false, true, false, true);
    }

    /// <summary>
    /// 领取英雄嘉奖奖励
    /// </summary>
    /// <param name="callback"></param>
    public static void HeroPayReward(System.Action<SimpleJson.JsonObject> callback)
    {
        // Empty message to activityHandler.heroPayReward.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.activityHandler.heroPayReward", _message, callback, false, true, false, true);
    }
    #endregion

    /// <summary>
    /// 领取微信分享奖励
    /// </summary>
    /// <param name="callback"></param>
    public static void GainShareWXReward(System.Action<SimpleJson.JsonObject> callback)
    {
        // Empty message to activityHandler.shareGameReward.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.activityHandler.shareGameReward", _message, callback, false, true, false, true);
    }

    #region ham prop
    public static void UseHamProp(PropId propId, int amount, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Prop calls convert the PropId enum with Convert.ToInt32 and send it as propID. Most pair
        // it with useNum, as here.
        _message["propID"] = Convert.ToInt32(propId);
        _message["useNum"] = amount;
        BaseNetworkManager.Instance.CallRequest("game.propHandler.useHam", _message, callback, false, true, false, true);
    }

	//玩家使用平民招募令
	public static void UseCivilianRecruitmentProp(PropId propId, int amount, System.Action<SimpleJson.JsonObject> callback)
	{
		// Same propID and useNum pair, sent to the useRecruitOrder route.
		SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
		_message["propID"] = Convert.ToInt32(propId);
		_message["useNum"] = amount;
		BaseNetworkManager.Instance.CallRequest("game.propHandler.useRecruitOrder", _message, callback, false, true, false, true);
	}

	public static void UseWarPreventionProp(PropId propId, int amount, System.Action<SimpleJson.JsonObject> callback)
	{
		// Same propID and useNum pair, sent to the useNowarCard route.
		SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
		_message["propID"] = Convert.ToInt32(propId);
		_message["useNum"] = amount;
		BaseNetworkManager.Instance.CallRequest("game.propHandler.useNowarCard", _message, callback, false, true, false, true);
	}

    /// <summary>
    /// 随机英雄灵魂宝箱类道具
    /// </summary>
    public static void UseRandomHeroSoulChestProp(PropId propId, int count, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["propID"] = Convert.ToInt32(propId);
        BaseNetworkManager.Instance.CallRequest("game.propHandler.useChest", _message, callback, false, true, false, true);
    }

    /// <summary>
    /// 随机资源类道具
    /// </summary>
    public static void UseRandomResourceProp(PropId propId, int num, System.Action<SimpleJson.JsonObject> callback)
    {
        // The count key here is num rather than useNum.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["propID"] = Convert.ToInt32(propId);
        _message["num"] = num;
        BaseNetworkManager.Instance.CallRequest("game.propHandler.openResBox", _message, callback, false, true, false, true);
    }

    /// <summary>
    /// 改名卡类道具
    /// </summary>
    public static void UseRenameCard(PropId propId, string newPlayerName, System.Action<SimpleJson.JsonObject> callback)
    {
        // The new name is sent as newNick together with propID.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["propID"] = Convert.ToInt32(propId);
        _message["newNick"] = newPlayerName;
        BaseNetworkManager.Instance.CallRequest("game.propHandler.useRenameCard", _message, callback, false, true, false, true);
    }

    /// <summary>
    /// 迁城卡类道具
    /// </summary>
    public static void UseMigrationProp(PropId propId, int cityId, System.Action<SimpleJson.JsonObject,SimpleJson.JsonObject> callback)
    {
        // Takes a two-object callback, and cityId is sent as cityID.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["propID"] = Convert.ToInt32(propId);
        _message["cityID"] = cityId;
        BaseNetworkManager.Instance.CallRequest("game.propHandler.useTransferOrder", _message, callback, false, true, false, true);
    }

    public static void UseStrollProp(PropId propId, int useNum, System.Action<SimpleJson.JsonObject> callback)
    {
        // Same propID and useNum pair, sent to useStrollOrder.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["propID"] = Convert.ToInt32(propId);
        _message["useNum"] = useNum;
        BaseNetworkManager.Instance.CallRequest("game.propHandler.useStrollOrder", _message, callback, false, true, false, true);
    }
    #endregion

    /// <summary>
    /// 完成并领取任务奖励
    /// </summary>
    public static void FinishTask(int tid, System.Action<SimpleJson.JsonObject> callback)
    {
        // tid is sent to taskHandler.finishTask; ReadTask sends the same key to readTask.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["tid"] = tid;
        BaseNetworkManager.Instance.CallRequest("game.taskHandler.finishTask", _message, callback, false, true, false, true);
    }

    public static void ReadTask(int tid, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["tid"] = tid;
        BaseNetworkManager.Instance.CallRequest("game.taskHandler.readTask", _message, callback, false,true,false,true);
    }

    #region Family
    /// <summary>
    /// 创建军团
    /// </summary>
    public static void CreateFamily(int icon, string name, System.Action<SimpleJson.JsonObject> callback)
    {
        // icon and name are sent as given to teamHandler.create.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["icon"] = icon;
        _message["name"] = name;
        BaseNetworkManager.Instance.CallRequest("game.teamHandler.create", _message, callback, false, true, false, true);
    }

    public static void GetFamilyInfo(long chatTime, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // chatTime is sent as chattime in lower case.
        _message["chattime"] = chatTime;
        BaseNetworkManager.Instance.CallRequest("game.teamHandler.info", _message, callback,false,true,false,true);
    }

    public static void GetFamilySummaryInfo(int familyId, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // fid selects the family for teamHandler.summary.
        _message["fid"] = familyId;
        BaseNetworkManager.Instance.CallRequest("game.teamHandler.summary", _message, callback, false, true, false, true);
    }

    public static void SearchAllFamily(System.Action<SimpleJson.JsonObject> callback)
    {
        // Empty message; the search itself is left to teamHandler.search.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.teamHandler.search", _message, callback, false, true, false, true);
    }

    public static void SearchFamilyByID(int familyId, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // fid is sent to teamHandler.findByID.
        _message["fid"] = familyId;
        BaseNetworkManager.Instance.CallRequest("game.teamHandler.findByID", _message, callback, false, true, false, true);
    }

    public static void JoinFamily(int familyId, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // fid is sent to teamHandler.join.
        _message["fid"] = familyId;
        BaseNetworkManager.Instance.CallRequest("game.teamHandler.join", _message, callback, false, true, false, true);
    }

    public static void QuitFamily( System.Action<SimpleJson.JsonObject> callback)
    {
        // Empty message to teamHandler.exit.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.teamHandler.exit", _message, callback, false, true, false, true);
    }

    public static void DismissFamily( System.Action<SimpleJson.JsonObject> callback)
    {
        // Empty message to teamHandler.dismiss.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.teamHandler.dismiss", _message, callback, false, true, false, true);
    }

    public static void KickMember(int uid, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // The member's uid is sent as peerid.
        _message["peerid"] = uid;
        BaseNetworkManager.Instance.CallRequest("game.teamHandler.kick", _message, callback, false, true, false, true);
    }

    public static void GetFamilyLog( System.Action<SimpleJson.JsonObject> callback)
    {
        // Empty message to teamHandler.log.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.teamHandler.log", _message, callback, false, true, false, true);
    }

    public static void ChangeFamilyIcon(int familyIconId, int familyIconOutlineId, string iconString, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // teamHandler.modify takes two parallel arrays: opts names each setting and vals holds the
        // value at the same index. Here icon, outline and iconStr line up with the two ids as
        // strings and iconString.
        _message["opts"] = new string[] {"icon", "outline","iconStr" };
        _message["vals"] = new string[] { familyIconId.ToString(), familyIconOutlineId.ToString(),iconString };
        BaseNetworkManager.Instance.CallRequest("game.teamHandler.modify", _message, callback, false, true, false, true);
    }

    public static void ChangeFamilyName(string familyName, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // A single opts and vals pair sets the name.
        _message["opts"] = new string[] { "name" };
        _message["vals"] = new string[] { familyName };
        BaseNetworkManager.Instance.CallRequest("game.teamHandler.modify", _message, callback, false, true, false, true);
    }

    public static void ChangeFamilyJoinMinLevel(int newMinLevel, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["opts"] = new string[] { "minlv" };
        // vals is an int array here, while the other modify calls send strings.
        _message["vals"] = new int[] { newMinLevel };
        BaseNetworkManager.Instance.CallRequest("game.teamHandler.modify", _message, callback, false, true, false, true);
    }

    public static void ChangeFamilySlogan(string newSlogan, int requireCityLevel, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
		// Two settings change in one request: slogan takes newSlogan and minlv takes
		// requireCityLevel as text.
		_message["opts"] = new string[] { "slogan", "minlv"};
		_message["vals"] = new string[] { newSlogan, requireCityLevel.ToString () };
        BaseNetworkManager.Instance.CallRequest("game.teamHandler.modify", _message, callback, false, true, false, true);
    }

    public static void ChangeFamilyAnnouncement(string announcement, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["opts"] = new string[] { "bulletin" };
        // vals is built as a SimpleJson.JsonArray holding the one announcement, then logged before
        // sending.
        _message["vals"] = new SimpleJson.JsonArray();
        (_message["vals"] as SimpleJson.JsonArray).Add(announcement);
        Debug.LogWarning(_message["vals"]);
        BaseNetworkManager.Instance.CallRequest("game.teamHandler.modify", _message, callback, false, true, false, true);
    }

    public static void FamilySpeak(string words, System.Action<SimpleJson.JsonObject> callback)
	{
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Goes to teamHandler.speak; SendFamilyChatData uses familyHandler.speak.
        _message["words"] = words;
        BaseNetworkManager.Instance.CallRequest("game.teamHandler.speak", _message, callback, false, true, false, true);
    }

    public static void FamilyCheckIn(System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Empty message to teamHandler.checkin.
        BaseNetworkManager.Instance.CallRequest("game.teamHandler.checkin", _message, callback, false, true, false, true);
    }

    public static void FamilyUpgrade( System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Empty message to teamHandler.upgrade.
        BaseNetworkManager.Instance.CallRequest("game.teamHandler.upgrade", _message, callback, false, true, false, true);
    }


    public static void FamilyEmailAll(string title, string content, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // title and content are sent as given to teamHandler.mail.
        _message["title"] = title;
        _message["content"] = content;
        BaseNetworkManager.Instance.CallRequest("game.teamHandler.mail", _message, callback, false, true, false, true);
    }

    public static void BuyFamilyShopItem(int pos, int rid, int num, System.Action<SimpleJson.JsonObject> callback)
	{
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
		// pos, rid and num are sent to teamHandler.shopBuy, as in the other shop buys.
		_message["pos"] = pos;
		_message["rid"] = rid;
		_message["num"] = num;
        BaseNetworkManager.Instance.CallRequest("game.teamHandler.shopBuy", _message, callback, false, true, false, true);
	}

	public static void GetFamilyShopData(System.Action<SimpleJson.JsonObject> callback)
    {
        // Empty message to teamHandler.shopData.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.teamHandler.shopData", _message, callback, false, true, false, true);
	}

	public static void RefreshFamilyShopData(System.Action<SimpleJson.JsonObject> callback)
    {
        // Empty message to teamHandler.shopRefresh.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.teamHandler.shopRefresh", _message, callback, false, true, false, true);
	}

    //军团克星
    public static void GetFamilyEnemyLog(System.Action<SimpleJson.JsonObject> callback)
    {
        // Empty message to teamHandler.enemyGet.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.teamHandler.enemyGet", _message, callback, false, true, false, true);
    }

    public static void SendFamilyMoneyPacket(int yuanBaoAmount, int packetCount, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // yuanBaoAmount is sent as ybnum and packetCount as packetnum.
        _message["ybnum"] = yuanBaoAmount;
        _message["packetnum"] = packetCount;
        BaseNetworkManager.Instance.CallRequest("game.teamHandler.moneyPacketSend", _message, callback, false, true, false, true);
    }

    public static void GetFamilyMoneyPacketList(System.Action<SimpleJson.JsonObject> callback)
    {
        // Empty message to teamHandler.moneyPacketList.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.teamHandler.moneyPacketList", _message, callback, false, true, false, true);
    }

    public static void ReceiveFamilyMoneyPacket(int packetId, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // packetid selects the packet to receive.
        _message["packetid"] = packetId;
        BaseNetworkManager.Instance.CallRequest("game.teamHandler.moneyPacketRecv", _message, callback, false, true, false, true);
    }

    public static void GetFamilyMoneyPacketDetailInfo(int packetId, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // The same packetid key selects the packet to describe.
        _message["packetid"] = packetId;
        BaseNetworkManager.Instance.CallRequest("game.teamHandler.moneyPacketDetail", _message, callback, false, true, false, true);
    }

    #endregion

    #region AttackCity

    public static void ACGetMyTroops(System.Action<SimpleJson.JsonObject> callback)
    {
        // Empty message to atkcityHandler.getMyTroops.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.atkcityHandler.getMyTroops", _message, callback, false, true, false, true);
    }

    public static void GetMyFamilyCityData(System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Every field comes from Player static state (ServerId, FamilyId, Realm), so those must be
        // set before this call.
        _message["serverid"] = Player.ServerId;
        _message["fid"] = Player.FamilyId;
        _message["realm"] = Player.Realm;
        BaseNetworkManager.Instance.CallRequest("game.atkcityHandler.getMyFamilyCityData", _message, callback, false, true, false, true);
    }

    public static void GetStateCityData(int stateId, System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Takes a two-object callback; stateId is sent as state.
        _message["state"] = stateId;
        BaseNetworkManager.Instance.CallRequest("game.atkcityHandler.getStateCityData", _message, callback, false, true, false, true);
    }

    public static void GetWorldCityData(System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject> callback)
    {
        // Empty message with a two-object callback.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.atkcityHandler.getWorldCityData", _message, callback, false, true, false, true);
    }

    public static void GetCitySummary(int cityId, bool isDefenceSide, System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject> callback, int forFamilyUsed = 0, int showRecall = 0)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["cityid"] = cityId;
        // side is sent as 2 for the defending side and 1 otherwise. ACSendTroop and
        // GetCityGatePreWarData use the same mapping.
        _message["side"] = isDefenceSide ? 2 : 1;
        //form from family war map
        _message["familyUsed"] = forFamilyUsed;
        // familyUsed and showRecall default to 0, so callers that leave them out still send both
        // keys, with 0.
        _message["showRecall"] = showRecall;
        BaseNetworkManager.Instance.CallRequest("game.atkcityHandler.getCitySummery", _message, callback, false, true, false, true);
    }

    public static void AcDeclareWar(int cityId, bool isDefenceSide, int costTime, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Player.ServerId and Player.FamilyId are added to cityid and costTime.
        _message["serverid"] = Player.ServerId;
        _message["fid"] = Player.FamilyId;
        _message["cityid"] = cityId;
        _message["costTime"] = costTime;
        BaseNetworkManager.Instance.CallRequest("game.atkcityHandler.acDeclareWar", _message, callback, false, true, false, true);
    }

    public static void GetAtkCityArmys(System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // type is sent as the constant 1.
        _message["type"] = 1;//兵种类型取值:1-陆军,2-空军,3-海军
        BaseNetworkManager.Instance.CallRequest("game.atkcityHandler.getPreTroop", _message, callback, false, true, false, true);
    }

    public static void ACSendTroop(int cityId, int gateId, bool isDefenceSide, int fightForce, int marchTokenCount, int lineID,int March,int userTokenNum, System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // marchTokenCount goes out as marchToken, userTokenNum as nMarchToken and March as tMarch.
        // isDefenceSide becomes side, 2 for defence and 1 for attack.
        _message["marchToken"] = marchTokenCount;
        _message["cityid"] = cityId;
        _message["gate"] = gateId;
        _message["side"] = isDefenceSide ? 2 : 1;
        _message["power"] = fightForce;
        _message["lineid"] = lineID;
        _message["tMarch"] = March;
        _message["nMarchToken"] = userTokenNum;

        SimpleJson.JsonObject _path = new SimpleJson.JsonObject();
        _message["path"] = _path;
        // Both branches start from myFamilyGridMapModel's startStateId and startCityId. Only the
        // target changes: the defence target when defending, the declared-war target otherwise.
        if (isDefenceSide)
        {
            _path["stateIDFrom"] = GridMapModels.myFamilyGridMapModel.startStateId;
            _path["stateIDTo"] = GridMapModels.myFamilyGridMapModel.defenceTargetStateId;
            _path["cityIDFrom"] = GridMapModels.myFamilyGridMapModel.startCityId;
            _path["cityIDTo"] = GridMapModels.myFamilyGridMapModel.defenceTargetCityId;
        }
        else
        {
            _path["stateIDFrom"] = GridMapModels.myFamilyGridMapModel.startStateId;
            _path["stateIDTo"] = GridMapModels.myFamilyGridMapModel.declareTargetStateId;
            _path["cityIDFrom"] = GridMapModels.myFamilyGridMapModel.startCityId;
            _path["cityIDTo"] = GridMapModels.myFamilyGridMapModel.declareTargetCityId;
        }

        SimpleJson.JsonArray _routes = new SimpleJson.JsonArray();
        _path["routes"] = _routes;
        // The route table follows the same choice: marchPathsForDefence when defending,
        // marchPathsForDeclare otherwise. Each entry becomes one route object, in the dictionary's
        // enumeration order.
        Dictionary<int, StatePath> _marchPathsDict = isDefenceSide ? GridMapModels.myFamilyGridMapModel.marchPathsForDefence : GridMapModels.myFamilyGridMapModel.marchPathsForDeclare;
        foreach (KeyValuePair<int, StatePath> _path2 in _marchPathsDict)
        {
            SimpleJson.JsonObject _route = new SimpleJson.JsonObject();
            _routes.Add(_route);
            // Each route records its state id (the dictionary key) and the start and target city
            // ids of that state's path.
            _route["stateID"] = _path2.Key;
            _route["routeCityIDFrom"] = _path2.Value.startCityId;
            _route["routeCityIDTo"] = _path2.Value.targetCityId;
            SimpleJson.JsonArray _routeCells = new SimpleJson.JsonArray();
            _route["route"] = _routeCells;
            List<MapNode> _pathList = _path2.Value.pathCells;
            foreach (MapNode _node in _pathList)
            {
                // Each cell is sent as (row + 1) * 100 + column + 1. For example, row 0, column 4
                // gives 105, and row 2, column 10 gives 311. Dividing by 100 and taking the
                // remainder recovers row + 1 and column + 1 while column stays below 99.
                _routeCells.Add((_node.row + 1) * 100 + _node.column + 1);
            }
        }

        BaseNetworkManager.Instance.CallRequest("game.atkcityHandler.acSendTroop", _message, callback, false, true, false, true);
    }

    public static void ACGetCityLogs(int cityid, int pkDay, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // cityid and pkday select which day's logs to read.
        _message["cityid"] = cityid;
        _message["pkday"] = pkDay;
        BaseNetworkManager.Instance.CallRequest("game.atkcityHandler.cityLogs", _message, callback, false, true, false, true);
    }

    public static void ACGetTroopDetail(string troopId, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // troopId is a string, sent as troopid.
        _message["troopid"] = troopId;
        BaseNetworkManager.Instance.CallRequest("game.atkcityHandler.getTroopDetail", _message, callback, false, true, false, true);
    }

    public static void ACSiegeFamilys(int cityid, int side, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // side is passed through as the caller's int, not mapped from a bool as in GetCitySummary.
        _message["cityid"] = cityid;
        _message["side"] = side;
        BaseNetworkManager.Instance.CallRequest("game.atkcityHandler.citySiegeFamilys", _message, callback, false, true, false, true);
    }

    public static void ACTroopTransfer(string troopId, int gateId, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Moves a troop, named by its string troopid, to another gate.
        _message["troopid"] = troopId;
        _message["gate"] = gateId;
        BaseNetworkManager.Instance.CallRequest("game.atkcityHandler.troopTransfer", _message, callback, false, true, false, true);
    }

    public static void GetCityGatePreWarData(bool isDefenceSide, int cityId, int gateId, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["cityid"] = cityId;
        _message["gate"] = gateId;
        // side is mapped as 2 for defence and 1 for attack, with cityid and gate.
        _message["side"] = isDefenceSide ? 2 : 1;
        BaseNetworkManager.Instance.CallRequest("game.atkcityHandler.getCityGatePreWarData", _message, callback, false, true, false, true);
    }

    public static void GetCityGateInWarData(bool isDefenceSide, int cityId, int gateId, System.Action<SimpleJson.JsonObject> callback)
    {
        // Sends cityid and gate to getCityGateInWarData.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["cityid"] = cityId;
        _message["gate"] = gateId;
        BaseNetworkManager.Instance.CallRequest("game.atkcityHandler.getCityGateInWarData", _message, callback, false, true, false, true);
    }

    public static void ACViewPklog(string logId, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // logId is a string, sent as logid.
        _message["logid"] = logId;
        BaseNetworkManager.Instance.CallRequest("game.atkcityHandler.viewPklog", _message, callback, false, true, false, true);
    }

    public static void UseMarchOrder(string troopId, int propId, int useNum, System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // propId is already an int here and is sent without conversion, with a two-object
        // callback.
        _message["troopid"] = troopId;
        _message["propID"] = propId;
        _message["useNum"] = useNum;
        BaseNetworkManager.Instance.CallRequest("game.propHandler.useMarchOrder", _message, callback, false, true, false, true);
    }


    public static void RecallList(int cityId,Action<SimpleJson.JsonObject> callback)
    {

        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // cityid selects the city for atkcityHandler.recallList.
        _message["cityid"] = cityId;
        BaseNetworkManager.Instance.CallRequest("game.atkcityHandler.recallList", _message, callback, false, true, false, true);
    }

    public static void ACRecallFightTroop(string troopId, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // troopId is sent as troopid to recallFightTroop.
        _message["troopid"] = troopId;
        BaseNetworkManager.Instance.CallRequest("game.atkcityHandler.recallFightTroop", _message, callback, false, true, false, true);
    }

    public static void AcRankData(int cityId, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // cityid is sent to atkcityHandler.rankData; AcRankReward sends the same key to
        // acRankReward.
        _message["cityid"] = cityId;
        BaseNetworkManager.Instance.CallRequest("game.atkcityHandler.rankData", _message, callback, false, true, false, true);
    }

    public static void AcRankReward(int cityId, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // cityid selects the city whose rank reward is claimed.
        _message["cityid"] = cityId;
        BaseNetworkManager.Instance.CallRequest("game.atkcityHandler.acRankReward", _message, callback, false, true, false, true);
    }

    public static void GetSentNum(System.Action<SimpleJson.JsonObject> callback)
    {
        // Empty message to atkcityHandler.getSentNum.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.atkcityHandler.getSentNum", _message, callback, false, true, false, true);
    }

    public static void AcDailyReward(int cityId, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // cityid selects the city for acDailyReward.
        _message["cityid"] = cityId;
        BaseNetworkManager.Instance.CallRequest("game.atkcityHandler.acDailyReward", _message, callback, false, true, false, true);
    }

    public static void GetAttackCityState(System.Action<SimpleJson.JsonObject> callback)
    {
        // Empty message to atkcityHandler.getPhase.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.atkcityHandler.getPhase", _message, callback, false, true, false, true);
    }

    public static void AttackCityPreFight(string attackTroopId, string defenderTroopId, int defenderUid, string defenderName, System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Both troop ids are strings here. AttackCityForceFight takes the defender's troop id as
        // an int.
        _message["atktroopid"] = attackTroopId;
        _message["deftroopid"] = defenderTroopId;
        _message["defuid"] = defenderUid;
        _message["defName"] = defenderName;
        BaseNetworkManager.Instance.CallRequest("game.battleHandler.acSiegePreFight", _message, callback, false, true, false, true);
    }

    public static void AttackCityForceFight(int defenderTroopId, int defenderUid,int power, string defenderName, System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // The defender's troop id is an int here and is sent with its uid, name and the attacker's
        // power.
        _message["deftroopid"] = defenderTroopId;
        _message["defuid"] = defenderUid;
        _message["defName"] = defenderName;
        _message["power"] = power;
        BaseNetworkManager.Instance.CallRequest("game.battleHandler.acSiegeForceFight", _message, callback, false, true, false, true);
    }

    public static void UpdatePreFightWinnerForce(int troopId,int force, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // troopid and power are sent to atkcityHandler.updatePower.
        _message["troopid"] = troopId;
        _message["power"] = force;
        BaseNetworkManager.Instance.CallRequest("game.atkcityHandler.updatePower", _message, callback, false, true, false, true);
    }

    public static void AcDefenceCity(int cityId, bool isDefenceSide, int costTime, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Sends cityid and costTime to acDefendCity. Unlike AcDeclareWar, no server or family id
        // is added.
        _message["cityid"] = cityId;
        _message["costTime"] = costTime;
        BaseNetworkManager.Instance.CallRequest("game.atkcityHandler.acDefendCity", _message, callback, false, true, false, true);
    }
    #endregion

    public void GetRechargeDatas(System.Action<SimpleJson.JsonObject> callback)
    {
        string _versionText = BaseNetworkManager.Instance.GetVersionText();

        // The form holds only channel and version and is posted with Silence.
        string _forms =string.Format("channel={0}&version={1}", BaseNetworkManager.channel, _versionText);

        HttpNetworkManager.Instance.PostWebRequest(BaseNetworkManager.Instance.accountServerAddress, "slgRechargeData",
            _forms, System.Text.Encoding.Default, HttpNetworkManager.ExceptionAction.Silence, callback);
    }

    public static void GetHeroGroupData(Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Empty message to battleHandler.lineupGet.
        BaseNetworkManager.Instance.CallRequest("game.battleHandler.lineupGet", _message, callback, false, true, false, true);
    }

    public static void SetHeroGroupData(int index, SimpleJson.JsonObject heroGroupJsonData, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // The lineup's JsonObject is nested under data, with index as lineid, and logged before
        // sending.
        _message["lineid"] = index;
        _message["data"] = heroGroupJsonData;
        Debug.LogWarning("heroGroupDataString ---- " + heroGroupJsonData.ToString() + " >>>>>>>>>>>>>>> lineUP :   " + index);
        BaseNetworkManager.Instance.CallRequest("game.battleHandler.lineupSet", _message, callback, false, true, false, true);
    }

    public static void GetLegionData(Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Empty message to battleHandler.legionGetAll.
        BaseNetworkManager.Instance.CallRequest("game.battleHandler.legionGetAll", _message, callback, false, true, false, true);
    }
    /// <summary>
    /// 设置军团兵种信息
    /// </summary>
    public static void SetArmyGroupHeroData(ArmyGroup armyGroup, List<Hero> heroList, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // lineid comes from the army group's own legion. sid, pos and num come from the group's
        // soldier, position and soldier count.
        _message["lineid"] = armyGroup.Legion.LegionIndex;

        SimpleJson.JsonObject _army = new SimpleJson.JsonObject();
        _army["sid"] = armyGroup.Soldier.Id;
        _army["pos"] = armyGroup.Pos;
        _army["num"] = armyGroup.SoldierCount;
        SimpleJson.JsonObject _heroPos = new SimpleJson.JsonObject();
        for (int _i = 0; _i < heroList.Count; _i++)
        {
            // Each hero's slot key is its TempSlotIndex when that is valid, otherwise its
            // SlotIndex, written as text. The first hero to claim a key wins. For example, heroes
            // 7 and 9 both in slot 2 give {"2": 7}.
            if (heroList[_i].TempSlotIndexValid)
            {
                if (!_heroPos.ContainsKey(heroList[_i].TempSlotIndex.ToString()))
                {
                    _heroPos.Add(heroList[_i].TempSlotIndex.ToString(), Convert.ToInt32(heroList[_i].Id));
                }
            }
            else
            {
                if (!_heroPos.ContainsKey(heroList[_i].SlotIndex.ToString()))
                {
                    _heroPos.Add(heroList[_i].SlotIndex.ToString(), Convert.ToInt32(heroList[_i].Id));
                }
            }
        }
        _army["hpos"] = _heroPos;
        _message["army"] = _army;
        BaseNetworkManager.Instance.CallRequest("game.battleHandler.legionSetHpos", _message, callback, false, true, false, true);
    }
	/// <summary>
	/// 设置兵团士兵数量(不包含英雄位置及兵团只有百分比的数值)
	/// </summary>
	public static void SetArmyGroupSoldierCount(ArmyGroup armyGroup, int newSoldierCount, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Every field here (lineid, sNum, sid) is read from armyGroup.
        _message["lineid"] = armyGroup.Legion.LegionIndex;
        _message["sNum"] = armyGroup.SoldierCount;
        _message["sid"] = Convert.ToInt32(armyGroup.Soldier.Id);
        
        BaseNetworkManager.Instance.CallRequest("game.battleHandler.legionSetArmyNum", _message, callback, false, true, false, true);
    }

    /// <summary>
    /// 修改第几预备编队的名称,服务器没有类型验证
    /// </summary>
    /// <param name="legionIndex"></param>
    /// <param name="name"></param>
    /// <param name="callback"></param>
    public static void SetLegionName(int legionIndex, string name, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // legionIndex is sent as lineid and name as gname, unchanged.
        _message["lineid"] = legionIndex;
        _message["gname"] = name;

        BaseNetworkManager.Instance.CallRequest("game.battleHandler.legionSetName", _message, callback, false, true,false,true);
    }

    /// <summary>
    /// 设置军团兵种位置信息
    /// </summary>
    public static void SetArmyGroupPos(int legionIndex, Dictionary<ArmyGroup, int> armyGroupToPosDict, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["lineid"] = legionIndex;
        SimpleJson.JsonArray _armyArray = new SimpleJson.JsonArray();
        // Each group becomes {sid, pos}, with sid taken from the group's soldier id. An empty
        // dictionary still sends an empty armys array.
        foreach (var pair in armyGroupToPosDict)
        {
            SimpleJson.JsonObject _item = new SimpleJson.JsonObject();
            _item["sid"] = Convert.ToInt32(pair.Key.Soldier.Id);
            _item["pos"] = pair.Value;
            _armyArray.Add(_item);
        }
        _message["armys"] = _armyArray;
        BaseNetworkManager.Instance.CallRequest("game.battleHandler.legionSetPos", _message, callback, false, true, false, true);
    }
    /// <summary>
    /// 由于第二预备兵团解锁导致的之前威望等级中进阶的预备兵团也被解锁,所以要单独保存解锁状态
    /// </summary>
    /// <param name="lineKey"></param>
    /// <param name="callback"></param>
    public static void SetPlayerField(int field, string lineKey, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // The message key field carries lineKey, the string, and the key value carries the int
        // field parameter.
        _message["field"] = lineKey;
        _message["value"] = field;
        BaseNetworkManager.Instance.CallRequest("game.playerHandler.setPlayerField", _message, callback, false, true, false, true);
    }

    /// <summary>
    ///  预备兵团以及怪物袭击预计通过计算获得的战斗力,预备兵团登陆自动上传
    /// </summary>
    public static void UpdateTroopPower(int lineId, int power, Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // lineId and power are sent to battleHandler.updateTroopPower.
        _message["lineid"] = lineId;
        _message["power"] = power;
        BaseNetworkManager.Instance.CallRequest("game.battleHandler.updateTroopPower", _message, callback, false, true, false, true);
    }

    public static void FactionEnter(Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Empty message to factionHandler.factionEnter.
        BaseNetworkManager.Instance.CallRequest("game.factionHandler.factionEnter", _message, callback, false, true, false, true);
    }
    public static void FactionLeave(Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // The second flag is false on leaving, unlike entering.
        BaseNetworkManager.Instance.CallRequest("game.factionHandler.factionLeave", _message, callback, false,false, false,true);
    }
    public static void FactionJoinBattle(int faction, int lineId, System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Takes a two-object callback; faction and lineid are sent.
        _message["faction"] = faction;
        _message["lineid"] = lineId;
        BaseNetworkManager.Instance.CallRequest("game.factionHandler.joinBattle", _message, callback, false, true, false, true);
    }
    /// <summary>
    /// 购买国家增益buff
    /// </summary>
    public static void FactionBuyBuff(int buffCount, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // buffCount is sent under the same name.
        _message["buffCount"] = buffCount;
        BaseNetworkManager.Instance.CallRequest("game.factionHandler.buyBuff", _message, callback, false, true, false, true);
    }
    /// <summary>
    /// 请求国家某个预备兵团战详情
    /// </summary>
    public static void FactionSiteTeams(int siteID, int faction,int page, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Site ids are converted with GridMapModel.SiteIDClientToServer before sending; the
        // faction calls that send a siteID below do the same.
        _message["siteID"] = GridMapModel.SiteIDClientToServer(siteID);
        _message["faction"] = faction;
		_message ["page"] = page;
        BaseNetworkManager.Instance.CallRequest("game.factionHandler.siteTeams", _message, callback, false, true, false, true);
    }
    /// <summary>
    /// 查看国战兵团详情
    /// </summary>
    public static void FactionTroopDetail(int troopUid, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // troopUid is sent as troopuid.
        _message["troopuid"] = troopUid;
        BaseNetworkManager.Instance.CallRequest("game.factionHandler.troopDetail", _message, callback, false, true, false, true);
    }
    /// <summary>
    /// 创建新的国战预备兵团
    /// </summary>
    public static void FactionTeamCreate(int siteID, bool freeJoin, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["siteID"] = GridMapModel.SiteIDClientToServer(siteID);
        // freeJoin becomes 1 or 0, and the site id is converted to the server form.
        _message["freeJoin"] = freeJoin ? 1 : 0;
        BaseNetworkManager.Instance.CallRequest("game.factionHandler.teamCreate", _message, callback, false, true, false, true);
    }
    /// <summary>
    /// 申请加入某支国战预备兵团
    /// </summary>
    public static void FactionTeamApply(int tId, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // tId is sent as tid.
        _message["tid"] = tId;
        BaseNetworkManager.Instance.CallRequest("game.factionHandler.teamApply", _message, callback, false, true, false, true);
    }
    /// <summary>
    /// 查看战况
    /// </summary>
    public static void FactionBattleSummary(System.Action<SimpleJson.JsonObject> callback)
    {
        // Empty message to factionHandler.battleSummary.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.factionHandler.battleSummary", _message, callback, false, true, false, true);
    }
    /// <summary>
    /// 查看邀请列表
    /// </summary>
    public static void FactionTeamApplyList(int pageIndex, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // pageIndex is sent as page.
        _message["page"] = pageIndex;

        BaseNetworkManager.Instance.CallRequest("game.factionHandler.applyList", _message, callback, false, true, false, true);
    }
	/// <summary>
	/// 查看国战战队申请列表时清空"未读"数 并修正 正确未读数
	/// </summary>
	/// <param name="callback">Callback.</param>
	public static void FactionTeamApplyRead(System.Action<SimpleJson.JsonObject> callback){
		 // Empty message to factionHandler.applyRead.
		 SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
		BaseNetworkManager.Instance.CallRequest("game.factionHandler.applyRead", _message, callback, false, true, false, true);
	}
    /// <summary>
    /// 同意某玩家申请
    /// </summary>
    public static void FactionTeamApplyAgree(int applyUid, System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject> callback)
    {
        // Takes a two-object callback; applyUid is sent as applyuid.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["applyuid"] = applyUid;
        BaseNetworkManager.Instance.CallRequest("game.factionHandler.applyAgree", _message, callback, false, true, false, true);
    }
    /// <summary>
    /// 请求国战建筑数据
    /// </summary>
    public static void FactionBattleGetSiteBuildingData(int siteID, System.Action<SimpleJson.JsonObject> callback)
    {
        // The site id is converted before being sent to siteBuildingData.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["siteID"] = GridMapModel.SiteIDClientToServer(siteID);
        BaseNetworkManager.Instance.CallRequest("game.factionHandler.siteBuildingData", _message, callback, false, true, false, true);
    }
    /// <summary>
    /// 获取锦囊剩余数量
    /// </summary>
    public static void GetFactionBattleTrickBagData(System.Action<SimpleJson.JsonObject> callback)
    {
        // Empty message to factionHandler.trickbagData.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.factionHandler.trickbagData", _message, callback, false, true, false, true);
    }

    /// <summary>
    /// 获得锦囊("获得"后刷新锦囊属性),打开锦囊界面获得免费锦囊:使用道具：(199号“国战侦测锦囊”,248号“国战鼓舞锦囊”,249号“国战激励锦囊”对应属性Num) 
    /// 无	     ->     2001	    
    /// 2001    ->     4001  
    /// 4001    ->     6001  
    /// </summary>
    public static void FactionBattleTrickBagAdd(int propId, int propNum, FactionBattleType entry, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // propId and propNum are already ints, so Convert.ToInt32 returns them unchanged.
        _message["propid"] = Convert.ToInt32(propId);
        _message["propnum"] = Convert.ToInt32(propNum);
        BaseNetworkManager.Instance.CallRequest("game.factionHandler.trickbagAdd", _message, callback, false, true, false, true);
    }

    /// <summary>
    /// 国战芳华锦囊,使用道具：200号“国战芳华锦囊”对应两个属性：“国战复活锦囊数量”和“我方失去兵团人数”
    /// </summary>
    public static void FactionBattleTrickBagRivive(string uid, int propId, FactionBattleType entry, System.Action<SimpleJson.JsonObject> callback)
    {
        // The revive target's uid is a string, sent as reviveUid.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["reviveUid"] = uid;
        _message["propid"] = Convert.ToInt32(propId);
        BaseNetworkManager.Instance.CallRequest("game.factionHandler.trickbagRevive", _message, callback, false, true, false, true);
    }

    /// <summary>
    /// 激励
    /// </summary>
    public static void FactionBattleTrickBagUse(int propId, int propNum, FactionBattleType entry, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["propid"] = Convert.ToInt32(propId);
        _message["propnum"] = Convert.ToInt32(propNum);
        // The route depends on propId: 5002 and 5003 go to trickbagInspire, 5004 to
        // trickbagSpeedup, 5005 to trickbagSneak. Any other id matches no case, so nothing is sent
        // and callback is not called.
        switch (propId)
        {
            case 5002:
            case 5003://鼓舞，激励锦囊;
                BaseNetworkManager.Instance.CallRequest("game.factionHandler.trickbagInspire", _message, callback, false, true, false, true);
                break;
            case 5004://立竿见影锦囊, 出兵冷却直接清零
                BaseNetworkManager.Instance.CallRequest("game.factionHandler.trickbagSpeedup", _message, callback, false, true, false, true);
                break;
            case 5005://出其不意锦囊  ，目标点被锁定一段时间->小于300宝石跟派遣部队的消耗
                BaseNetworkManager.Instance.CallRequest("game.factionHandler.trickbagSneak", _message, callback, false, true, false, true);
                break;
        }
    }

    public static void FactionTeamMove(int siteIDFrom, int siteIDTo, List<MapNode> array, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Both endpoints and every route node's siteId pass through SiteIDClientToServer, so the
        // whole route reaches the server in its id form, in list order.
        siteIDFrom = GridMapModel.SiteIDClientToServer(siteIDFrom);
        siteIDTo = GridMapModel.SiteIDClientToServer(siteIDTo);
        _message["siteIDFrom"] = siteIDFrom;
        _message["siteIDTo"] = siteIDTo;
        SimpleJson.JsonArray _array = new SimpleJson.JsonArray();
        foreach (MapNode node in array)
        {
            int siteIDNode = GridMapModel.SiteIDClientToServer(node.siteId);
            _array.Add(siteIDNode);
        }
        _message["route"] = _array;

        BaseNetworkManager.Instance.CallRequest("game.factionHandler.teamMove", _message, callback, false, true, false, true);
    }

    public static void FactionSitePkLogList(int siteID, int page, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // The site id is converted; page selects the page of logs.
        _message["siteID"] = GridMapModel.SiteIDClientToServer(siteID);
        _message["page"] = page;
        BaseNetworkManager.Instance.CallRequest("game.factionHandler.sitePkLogList", _message, callback, false, true, false, true);
    }

    public static void FactionMyTroopPkLogList(int page, System.Action<SimpleJson.JsonObject> callback)
    {
        // page selects the page of this player's troop logs.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["page"] = page;
        BaseNetworkManager.Instance.CallRequest("game.factionHandler.myTroopPkLogList", _message, callback, false, true, false, true);
    }
    //回顾兵团对战
    public static void FactionPKLogReview(int logID, Action<SimpleJson.JsonObject> callback)
    {
        // logID is sent under the same name.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["logID"] = logID;
        BaseNetworkManager.Instance.CallRequest("game.factionHandler.pkLogReview", _message, callback, false, true, false, true);
    }

    /// <summary>
    /// 从国战积分商店兑换道具
    /// </summary>
    public static void FactionBattleShopExchangeGoods(int itemid, System.Action<SimpleJson.JsonObject> callback)
    {
		SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
		// itemid is sent to shopHandler.factionShopBuy.
		_message["itemid"] = itemid;
		BaseNetworkManager.Instance.CallRequest("game.shopHandler.factionShopBuy", _message, callback, false, true, false, true);
    }
    /// <summary>
    /// 申请国战兵团长
    /// </summary>
    public static void FactionBattleShopExchangeOfficer(System.Action<SimpleJson.JsonObject> callback)
    {
		// Empty message to shopHandler.factionOfficerBuy.
		SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
		BaseNetworkManager.Instance.CallRequest("game.shopHandler.factionOfficerBuy", _message, callback, false, true, false, true);
    }
    /// <summary>
    /// 国战排名信息请求
    /// </summary>
    public static void FactionRankListGet(System.Action<SimpleJson.JsonObject> callback)
    {
        // Empty message to factionHandler.rankListGet.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.factionHandler.rankListGet", _message, callback, false, true, false, true);
    }
    public static void FactionRankRewardGet(System.Action<SimpleJson.JsonObject> callback)
    {
        // Empty message to factionHandler.rankRewardGet.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.factionHandler.rankRewardGet", _message, callback, false, true, false, true);
    }

    /// <summary>
    /// 请求国战积分商店道具数据
    /// </summary>
    public static void GetFactionBattleShopGoodsData(System.Action<SimpleJson.JsonObject> callback)
    {
		// Empty message to shopHandler.factionShopData.
		SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
		BaseNetworkManager.Instance.CallRequest("game.shopHandler.factionShopData", _message, callback, false, true, false, true);
    }
    /// <summary>
    /// 获取某建筑筹备剩余量
    /// </summary>
    public static void FactionBattleGetSiteDonateLeftData(int siteID, int bid, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // The site id is converted, and bid is already an int passed through Convert.ToInt32.
        _message["siteID"] = GridMapModel.SiteIDClientToServer(siteID);
        _message["bid"] = Convert.ToInt32(bid);
        BaseNetworkManager.Instance.CallRequest("game.factionHandler.siteDonateLeft", _message, callback, false, true, false, true);
    }

    /// <summary>
    /// 捐献某建筑的资源
    /// </summary>
    public static void FactionBattleSiteDonateResData(int siteID, int buildingID, int resourceID, int num, FactionBattleType entry, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // The site id is converted; bid, rid and num are sent as ints.
        _message["siteID"] = GridMapModel.SiteIDClientToServer(siteID);
        _message["bid"] = Convert.ToInt32(buildingID);
        _message["rid"] = Convert.ToInt32(resourceID);
        _message["num"] = Convert.ToInt32(num);
        BaseNetworkManager.Instance.CallRequest("game.factionHandler.siteDonateRes", _message, callback, false, true, false, true);
    }

    /// <summary>
    /// 请求国战建筑捐献记录
    /// </summary>
    public static void FactionBattleGetSiteDonateLogData(int siteID, FactionBattleType entry, System.Action<SimpleJson.JsonObject> callback)
    {
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        // Only the converted siteID is sent.
        _message["siteID"] = GridMapModel.SiteIDClientToServer(siteID);
        BaseNetworkManager.Instance.CallRequest("game.factionHandler.siteDonateLog", _message, callback, false, true, false, true);
    }

    /// <summary>
    /// 请求商人当前出售物品数据
    /// </summary>
    public static void FactionBattleGetVictualerData(System.Action<SimpleJson.JsonObject> callback)
    {
        // Empty message to factionHandler.victualer.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.factionHandler.victualer", _message, callback, false, true, false, true);
    }

    #region story npc
    /// <summary>
    /// 获取开启spin关卡的NPC事件列表.
    /// </summary>
    public static void GetStoryNpcList(int levelID, System.Action<SimpleJson.JsonObject> callback)
    {
        // levelID is sent to storyHandler.npcList.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["levelID"] = levelID;
        BaseNetworkManager.Instance.CallRequest("game.storyHandler.npcList", _message, callback, false, true, false, true);
    }
    /// <summary>
    /// spin关卡npc事件对话选择
    /// </summary>
    public static void StoryNPCEventChoose(int resultID, bool miss, System.Action<SimpleJson.JsonObject> callback)
    {
        // miss becomes 1 or 0. The second flag is false here but true in StoryNPCEventFight.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["eResultID"] = resultID;
        _message["miss"] = (miss ? 1 : 0);
        BaseNetworkManager.Instance.CallRequest("game.storyHandler.eventChoose", _message, callback, false, false, false, true);
    }
    /// <summary>
    /// spin关卡npc事件进入战斗
    /// </summary>
    public static void StoryNPCEventFight(int resultID, bool miss, System.Action<SimpleJson.JsonObject> callback)
    {
        // Same eResultID and miss fields as StoryNPCEventChoose, with the second flag true.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["eResultID"] = resultID;
        _message["miss"] = (miss ? 1 : 0);
        BaseNetworkManager.Instance.CallRequest("game.storyHandler.eventFight", _message, callback, false, true, false, true);
    }
    /// <summary>
    /// 进入npc类型事件摇奖关卡，返回前一个预计格子的奇异物结果现象，后面每个格子的NPC类型事件，每个格子内包含事件数据、战斗应该ID、情景ID
    /// </summary>
    public static void SpinPanelData(int levelID, System.Action<SimpleJson.JsonObject> callback)
    {
        // levelID is sent to storyHandler.spinPanelData.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["levelID"] = levelID;
        BaseNetworkManager.Instance.CallRequest("game.storyHandler.spinPanelData", _message, callback, false, true, false, true);
    }
    /// <summary>
    /// 请求硬币总数
    /// </summary>
    public static void SpinPanelGO(System.Action<SimpleJson.JsonObject> callback)
    {
        // Empty message to storyHandler.spinPanelGO.
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.storyHandler.spinPanelGO", message, callback, false, true, false, true);
    }
    /// <summary>
    /// 进行战斗
    /// </summary>
    public static void LevelEventFight(int spinIndex, int eventID, System.Action<SimpleJson.JsonObject,SimpleJson.JsonObject> callback)
    {
        // Takes a two-object callback; eventID and spinIndex are sent.
        SimpleJson.JsonObject _message = new SimpleJson.JsonObject();
        _message["eventID"] = eventID;
        _message["spinIndex"] = spinIndex;
        BaseNetworkManager.Instance.CallRequest("game.storyHandler.levelEventFight", _message, callback, false, true, false, true);
    }
    /// <summary>
    /// 请求关卡特殊事件列表
    /// </summary>
    public static void LevelSpecialEvents(System.Action<SimpleJson.JsonObject> callback)
    {
        // Empty message to storyHandler.levelSpecialEvents.
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        BaseNetworkManager.Instance.CallRequest("game.storyHandler.levelSpecialEvents", message, callback, false, true, false, true);
    }
    /// <summary>
    /// 换关卡
    /// </summary>
    public static void LevelReset(int newLevelID, System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject> callback)
    {
        // Takes a two-object callback; newLevelID is sent.
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        message["newLevelID"] = newLevelID;
        BaseNetworkManager.Instance.CallRequest("game.storyHandler.levelReset", message, callback, false, true, false, true);
    }

    /// <summary>
    /// 摇摇乐商店卖道具
    /// </summary>
    /// <param name="callback"></param>
    public static void LevelShopBuy(int spinIndex, int eventID, System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject> callback)
    {
        // Takes a two-object callback and sends spinIndex and eventID, the same pair
        // LevelEventFight uses.
        SimpleJson.JsonObject message = new SimpleJson.JsonObject();
        message["spinIndex"] = spinIndex;
        message["eventID"] = eventID;
        BaseNetworkManager.Instance.CallRequest("game.storyHandler.levelShopBuy", message, callback, false, true, false, true);
    }

    #endregion
}
