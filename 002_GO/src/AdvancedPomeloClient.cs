/*
 * Wraps PomeloClient with the target host and port and two string callbacks: one for failed
 * connection attempts, one for a lost connection. The constructor turns a DISCONNECTED network
 * state into a disconnect event marked as inner, and sends connect-failed events to the
 * unable-connect callback. connect forwards to the base client and sends any exception's text to
 * the same callback.
 */
using System;
using SimpleJson;
using Pomelo.DotNetClient;
using System.Net.Sockets;
using System.Threading;
using System.Timers;

using Timer = System.Timers.Timer;

public class AdvancedPomeloClient : PomeloClient
{
    public string host;

    public int port;

    public Action<string> onUnableConnectAction; 
    public Action<string> onLoseConnectAction; 

    //连接状态检查间隔，一个定时器，每隔10秒检查一下服务器
    public Timer connectionTimer = new Timer(ConnectionCheckTimer);
    //连接状态检查间隔
    public const double ConnectionCheckTimer = 10000;//毫秒
    //连接超时时间
    public const int ConnectionTimeOut = 8000;//毫秒

    public AdvancedPomeloClient(string host, int port, Action<string> unableConnAct, Action<string> loseConnAct):base( host,  port)
    {
		// When a Lua patch is registered for the constructor, it gets all arguments and the rest
		// is skipped, so host, port, callbacks and both handlers stay unset here even though the
		// base constructor has already run.
		if(LuaInject.HasPatch("AdvancedPomeloClient", "AdvancedPomeloClient")) {
			object ret = LuaInject.CallPatch("AdvancedPomeloClient", "AdvancedPomeloClient", this, host, port, unableConnAct, loseConnAct);
			return;
		} 

        this.host = host;
        this.port = port;

        // A DISCONNECTED state is sent to listeners of EVENT_DISCONNECT with innerDisconnect set
        // to true.
        this.NetWorkStateChangedEvent += (state) =>
        {
            if (state == NetWorkState.DISCONNECTED)
            {
                JsonObject msg = new JsonObject();
                msg["innerDisconnect"] = true;
                eventManager.InvokeOnEvent(PomeloClient.EVENT_DISCONNECT, msg);
            }
        };

        onUnableConnectAction = unableConnAct;
        onLoseConnectAction = loseConnAct;

        // The field is read when the event fires, not here, so a callback assigned after
        // construction is still used.
        on(EVENT_CONNECT_FAILED, (JsonObject msg) => { if (onUnableConnectAction != null) onUnableConnectAction(msg["msg"].ToString()); });
    }

    public bool connect(JsonObject user,  Action<JsonObject> handshakeCallback)
    {
		if(LuaInject.HasPatch("AdvancedPomeloClient", "connect")) {
			object ret = LuaInject.CallPatch("AdvancedPomeloClient", "connect", this, user, handshakeCallback);
			return Convert.ToBoolean(ret);
		} 

        // Starts false so that a throwing base.connect makes the catch block report failure.
        bool isSuccess = false;
        try
        {
            isSuccess = base.connect(user, handshakeCallback);
            return isSuccess;
        }
        catch (Exception e)
        {
            if (onUnableConnectAction != null)
                onUnableConnectAction(e.ToString());
            return isSuccess;
        }
    }
}
