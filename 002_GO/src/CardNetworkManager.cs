/*
 * Keeps one Pomelo connection to the card game server and moves its traffic onto Unity's Update
 * loop. CallRequestFunc and SendRequest stamp each request with a message id and keep a
 * CallBackItem for it in requestList. Responses are stored on that item and queued, and server
 * pushes go into a static queue, so both are handled in Update rather than inside the network
 * callbacks. Update handles a kick, drains pushes, then (unless kicked) runs queued callbacks,
 * shows error dialogs and drives the reconnect timer, and finally prunes answered or stale
 * requests. Connection state is shared through cardNetworkConnected, IsWorking, CardTryReconnect
 * and CardReconnectTimer, which the connect, disconnect and timeout paths set in turn.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;
using LuaFramework;
using T = SimpleJson.JsonObject;

public class CardNetworkManager : MonoBehaviour
{
    /// <summary>
    /// Seconds a connection attempt may run before ProcessCommonCallBack abandons it and either
    /// retries or asks the user.
    /// </summary>
    public static float TRY_RECONNECT_TIME_OUT = 4.0f;
    public static int CODE_OK = 200;
    public AdvancedPomeloClient cardServerClient = null;
    public bool cardNetworkConnected = false;

    /// <summary>
    /// Static: the client's push callback fills it and ProcessServerPush drains it during Update.
    /// </summary>
    public static Queue<T> serverPushDatas = new Queue<T>();

    /// <summary>
    /// 0 is normal, 1 is set by an "onKicked" push, and 2 means Update has already disconnected and
    /// shown the kick dialog; any non-zero value stops ProcessCommonCallBack from running.
    /// </summary>
    public static int beKickedState = 0;

    public static CardNetworkManager Instance;
    /// <summary>
    /// Next id stamped on requests. It is only incremented once it is non-negative, so while it
    /// stays -1 every request carries -1.
    /// </summary>
    public static int msgID = -1;
    public static string CardReEnterGameReqKey = string.Empty;

    /// <summary>
    /// Items whose response (or connect result) is ready and waits to be handled on the next
    /// Update.
    /// </summary>
    public Queue<CallBackItem> callbackQueue = new Queue<CallBackItem>(20);
    /// <summary>
    /// Sent requests not yet pruned; Update removes them once answered or after roughly 10 seconds.
    /// </summary>
    public List<CallBackItem> requestList = new List<CallBackItem>(20);

    /// <summary>
    /// Used as a set of outstanding msgIDs, so every value is 0. A response whose msgID is neither
    /// here nor 0 is dropped, which discards duplicate responses.
    /// </summary>
    public Dictionary<int, int> msgIdRecord = new Dictionary<int, int>(20);

    /// <summary>
    /// Scratch list, so that requestList is not modified while Update iterates over it.
    /// </summary>
    public List<CallBackItem> needDelRequestList = new List<CallBackItem>(20);

    /// <summary>
    /// -1 means no connection attempt is being timed; 0 or more is the seconds since
    /// ConnetCardGameServer started one. TryReconnect only acts at -1.
    /// </summary>
    public float CardReconnectTimer = -1.0f;
    public int CardRetryCount = 0;
    public static int MAX_RETRY_COUNT = 3;
    /// <summary>
    /// Set when the server drops an established connection itself; the next ProcessCommonCallBack
    /// reconnects and clears it.
    /// </summary>
    bool CardTryReconnect = false;

    /// <summary>
    /// Cleared after MAX_RETRY_COUNT automatic retries, so later timeouts show a dialog instead;
    /// any matched response in SendRequest sets it again.
    /// </summary>
    public bool enableAutoReconnect = true;

    /// <summary>
    /// Saved by ConnetCardGameServer so that TryReconnect can reuse them.
    /// </summary>
    string m_host = string.Empty;
    int m_port;

    public bool CardServerConnected
    {
        get
        {
            return cardNetworkConnected;
        }
    }


    void Awake()
    {
        // Instance holds whichever component ran Awake last.
        Instance = this;
    }


    /// <summary>
    /// Stores host and port, starts the timeout timer at 0, builds a new client and registers push
    /// handlers before connecting. Success is not reported directly: a CallBackItem with code 200
    /// is queued so the caller's callback runs from Update, and the timer returns to -1. If
    /// building or connecting throws, the callback runs at once with CODE_FAILED.
    /// </summary>
    public void ConnetCardGameServer(Action<T> callback,
        string host,
        int port)
    {
        m_host = host;
        m_port = port;

        CardReconnectTimer = 0f;
        try
        {
            cardServerClient = new AdvancedPomeloClient(host, port, delegate(string obj)
            {
                
            }, null);

            RegisterServerPushByCardClient(cardServerClient);

            cardServerClient.connect(null, delegate(T package)
            {
				IsWorking = true;
                cardNetworkConnected = true;
                // A successful connect restores the full retry budget.
                CardRetryCount = 0;
                T ret = new T();
                ret["code"] = CODE_OK;
                var item = new CallBackItem(callback, ret, string.Empty, null, true, false);
                callbackQueue.Enqueue(item);
                CardReconnectTimer = -1f;
            });
        }
        catch (Exception)
        {
            cardNetworkConnected = false;
            T ret = new T();
            ret["code"] = BaseNetworkManager.CODE_FAILED;
            if (callback != null)
            {
                callback(ret);
            }
        }
    }

    /// <summary>
    /// True after a successful connect, false after a disconnect event.
    /// </summary>
    private bool IsWorking = false;

    void Update()
    {
        // With no connection working, no pending reconnect and no attempt being timed, there is
        // nothing to do this frame.
        if (!IsWorking && !CardTryReconnect && CardReconnectTimer < 0f)
        {
            return;
        }

        //被踢
        if (beKickedState == 1)
        {
            // This check runs before ProcessServerPush, so a kick push read in this frame is acted
            // on in the next one; moving to state 2 makes the dialog appear only once.
            if (cardServerClient != null)
            {
                cardServerClient.disconnect();
            }
            NetworkWaitingMask.ClearMask(true);
            UISystem.ShowDialog(LocalizationTool.GetText("be_kicked"),
                 string.Empty, ConfirmStyle.Yes, XiaoChanStyle.naughty,
                 delegate(bool ret)
                 {
                     UISystem.QuitGame();
                 }, null, string.Empty, string.Empty, false);
            beKickedState = 2;
        }

        ProcessServerPush();

        if (beKickedState == 0)
        {
            ProcessCommonCallBack();
        }

        // Pruning: collect the items to remove first, then remove them after the loop.
        needDelRequestList.Clear();

        foreach (var callBackItem  in requestList)
        {
            if(callBackItem!=null)
            {

                if (callBackItem.data != null)
                {
                    if (callBackItem.data.ContainsKey("code"))
                    {
                        int code = Convert.ToInt32(callBackItem.data["code"]);
                        if (callBackItem.needDel)
                        {
                            // An answered item is removed unless its code is Silent and a send is
                            // still outstanding (sendCounter above 0).
                            if (callBackItem.sendCounter <= 0 || code != BaseNetworkManager.CODE_Silent)
                            {
                                needDelRequestList.Add(callBackItem);
                            }  
                        }
                    }
                    else
                    {
                        // A response without a code is removed straight away.
                        needDelRequestList.Add(callBackItem);
                    }
                }

                //强制移除超过10s的请求（进入游戏请求除外）
                if (!needDelRequestList.Contains(callBackItem) && callBackItem.requestKey != GONetworkManager.enterGameReqKey)
                {
                    // Ticks are 100 ns, so dividing by 10,000,000 gives whole seconds. With
                    // integer division an item sent 10.9 s ago yields 10 and stays, while one sent
                    // 11 s ago yields 11 and is removed.
                    if ((System.DateTime.Now.Ticks - callBackItem.sendTime) / 10000000 > 10)  //10s
                    {
                        needDelRequestList.Add(callBackItem);
                    }
                }
                
            }
            
        }
        foreach (var callBackItem in needDelRequestList)
        {
            if(callBackItem!=null)
            {
                requestList.Remove(callBackItem);
            }
        }
    }



    /// <summary>
    /// 注册 斗地主客户端 接收Push
    /// </summary>
    public void RegisterServerPushByCardClient(AdvancedPomeloClient client)
    {
        // Disconnect events go to DisconnectEventCallBack, and "server.push.msg" pushes go to
        // ServerPushCallBack.
        client.on("disconnect", DisconnectEventCallBack);
        client.on("server.push.msg", ServerPushCallBack);
    }

    public void ServerPushCallBack(T obj)
    {
        serverPushDatas.Enqueue(obj);
    }

    public void DisconnectEventCallBack(T obj)
    {
        // Only a connected client reacts, so repeated disconnect events are ignored; only an inner
        // disconnect requests an automatic reconnect.
        if (cardNetworkConnected)
        {
			IsWorking = false;
            cardNetworkConnected = false;
            bool innerDisconnect = Convert.ToBoolean(obj["innerDisconnect"]);
            if (innerDisconnect)
            {
                CardTryReconnect = true;
            }
        }
    }


    public void ProcessServerPush()
    {
        while (serverPushDatas.Count > 0)
        {
            var package = serverPushDatas.Dequeue();
            // Compressed payloads arrive under "response": they are unzipped, stripped of
            // backslashes and parsed, and the result replaces the package.
            if (package.ContainsKey("response"))
            {
                var functionData = package["response"].ToString();
                var funDataStr = CommonTools.Unzip(functionData);
                funDataStr = funDataStr.Replace("\\", string.Empty);
                package = (T)SimpleJson.SimpleJson.DeserializeObject(funDataStr);
            }
            // Non-empty events other than "onKicked" are ignored here; a package with an empty
            // event is passed as JSON text to the Lua NetworkManager.ProcessServerPush.
            string pushEvent = package["event"].ToString();
            if (!string.IsNullOrEmpty(pushEvent))
            {
                switch (pushEvent)
                {
                    //被踢
                    case "onKicked":
                        beKickedState = 1;
                        break;
                    default:
                        break;
                }
            }
            else
            {
                Util.CallMethod("NetworkManager", "ProcessServerPush",
                        new object[] { package.ToString() });
            }
        }
    }

    /// <summary>
    /// Registers and sends a request. Only a new send is counted, gets a msgID and is added to
    /// requestList; a resend reuses its item. When not connected, nothing is sent and a reconnect
    /// starts instead, leaving the item in requestList.
    /// </summary>
    public void CallRequestFunc(string requestKey, T msg, CallBackItem newCallbackItem,
        bool isReSend = false, bool needMask = true, bool needMsgID = true)
    {
        if (!isReSend)
        {
            // With the flag at 1, a new request is refused when three or more unanswered requests
            // with the same key are already pending.
            if (Constant.networkRequestSendJustOne == 1)
            {
                int applyCount = 0;
                foreach (CallBackItem callbackItem in requestList)
                {
                    if (callbackItem != null)
                    {
                        if (callbackItem.requestKey == requestKey && !callbackItem.needDel)
                        {
                            applyCount++;
                            if (applyCount >= 3)
                            {
                                return;
                            }
                        }
                    }
                }
            }
            // If msgID is 5, this request gets 5 and the counter moves to 6. With needMsgID false
            // the request gets 0, which is never recorded and is always accepted.
            if (needMsgID)
            {
                msg["msgID"] = msgID;
                if (msgID >= 0)
                {
                    msgID++;
                }
            }
            else
            {
                msg["msgID"] = 0;
            }
            requestList.Add(newCallbackItem);

            //记录绑定ID
            if (!msgIdRecord.ContainsKey(Convert.ToInt32(msg["msgID"])) && Convert.ToInt32(msg["msgID"]) != 0)
            {
                // Recording the id lets ProcessCommonCallBack accept the first response that
                // carries it.
                msgIdRecord.Add(Convert.ToInt32(msg["msgID"]), 0);
            }
        }
        else
        {
            //重进发包有更改msgid的需求。这里特殊处理
            if (requestKey == CardReEnterGameReqKey)
            {
                // A resend keeps its old msgID, except the re-enter request, which gets a fresh
                // one when an item with its key is still in requestList.
                foreach (CallBackItem callbackItem in requestList)
                {
                    if (callbackItem != null && callbackItem.requestKey == requestKey)
                    {
                        if (needMsgID)
                        {
                            msg["msgID"] = msgID;
                            if (msgID >= 0)
                            {
                                msgID++;
                            }
                        }
                        else
                        {
                            msg["msgID"] = 0;
                        }
                        break;
                    }
                }
            }
        }

        if (cardNetworkConnected)
        {
            // Player identity is added to every message actually sent.
            msg["playerUid"] = Player.UID;
            msg["uServerID"] = Player.ServerId;
            SendRequest(requestKey, msg, newCallbackItem, isReSend);
            if (needMask)
            {
                NetworkWaitingMask.ShowMask(true, requestKey, true);
            }
        }
        else
        {
            TryReconnect();
        }
    }

    /// <summary>
    /// Acts only when no attempt is being timed (timer at -1), so calls made during a connect do
    /// not restart it. It drops the old client and reconnects to the saved host and port.
    /// </summary>
    public void TryReconnect()
    {
        if (CardReconnectTimer == -1f)
        {
            if (cardServerClient != null)
            {
                cardServerClient.disconnect();
            }
            NetworkWaitingMask.ClearMask(true);
            ConnetCardGameServer(ReconnectFinish, m_host, m_port);
        }
    }

    /// <summary>
    /// Reconnect results show up only through the flags set in the connect callback.
    /// </summary>
    private void ReconnectFinish(T obj)
    {
    }

    /// <summary>
    /// sendCounter rises here and falls when ProcessCommonCallBack dequeues the item, so a value
    /// above 0 means a send still awaits handling. sendTime feeds the 10-second prune in Update.
    /// </summary>
    public void SendRequest(string requestKey, T msg, CallBackItem newCallbackItem, bool isReSend = false)
    {
        newCallbackItem.sendCounter++;

        newCallbackItem.sendTime = System.DateTime.Now.Ticks;

        cardServerClient.request(requestKey, msg, delegate(T data)
        {
            //先从重发队列中找（如果有回调记录，优先使用之前请求的回调）
            int needDelIndex = -1;
            // Match the exact item by reference first.
            for (int i = 0; i < requestList.Count; i++)
            {
                if (requestList[i] == newCallbackItem)
                {
                    needDelIndex = i;
                    break;
                }
            }
            //如果重发队列中 没有，则依据key在重发队列中查找
            if (needDelIndex == -1)
            {
                // Fallback by key takes the first item with that key, which may belong to a
                // different request.
                for (int i = 0; i < requestList.Count; i++)
                {
                    if (requestList[i].requestKey == requestKey)
                    {
                        needDelIndex = i;
                        break;
                    }
                }
            }

            if (needDelIndex != -1)
            {
                requestList[needDelIndex].data = data;//data
                var item = requestList[needDelIndex];
                callbackQueue.Enqueue(item);

                //已收到回调消息
                requestList[needDelIndex].needDel = true;

                enableAutoReconnect = true;
            }
            else
            {
                // If the item was already pruned, the original item is queued anyway, so its
                // callback runs and its mask is cleared.
                newCallbackItem.needMask = true;
                newCallbackItem.justOne = false;
                newCallbackItem.data = data;
                newCallbackItem.needDel = true;

                callbackQueue.Enqueue(newCallbackItem);
            }
        });
    }

    /// <summary>
    /// Runs only while not kicked. It handles a pending reconnect, processes every queued response
    /// in order, and then advances the connection timeout.
    /// </summary>
    public void ProcessCommonCallBack()
    {
        if (CardTryReconnect)
        {
            TryReconnect();
            CardTryReconnect = false;
        }


        while (callbackQueue.Count > 0)
        {
            var item = callbackQueue.Dequeue();

            item.sendCounter--;
            if (item.data.ContainsKey("response"))
            {
                var functionData = item.data["response"].ToString();
                var funDataStr = CommonTools.Unzip(functionData);
                funDataStr = funDataStr.Replace("\\", string.Empty);
                item.data = (T)SimpleJson.SimpleJson.DeserializeObject(funDataStr);
            }
            //消息id
            if (item.data.ContainsKey("msgID"))
            {
                // The first response for a recorded id removes it, so a later response with the
                // same id reaches continue and is dropped, with no callback and no mask change.
                int temp = Convert.ToInt32(item.data["msgID"]);
                if (msgIdRecord.ContainsKey(temp) || temp == 0)
                {
                    msgIdRecord.Remove(temp);
                }
                else
                {
                    continue;
                }
            }


            //有可能发送的时候， 没有回调函数。
            if (item.callback != null || item.callback2 != null || item.callbackLua != null || item.luaModule != string.Empty)
            {
                // Reached only when the item has some callback target.
                if (item.data.ContainsKey("code"))
                {
                    int code = Convert.ToInt32(item.data["code"]);
                    // Failure, diamond and gold codes show the server's message or a generic
                    // error. Other non-OK codes go to ShowUnknowDialog when a message is present.
                    if (code != BaseNetworkManager.CODE_OK && code != BaseNetworkManager.CODE_Silent)
                    {
                        if (BaseNetworkManager.CODE_FAILED == code 
                            || GONetworkManager.CODE_FA_NO_ENOUGH_DIAMOND == code
                            || GONetworkManager.CODE_FA_GOLD_NOT_ENOUGH == code)
                        {
                            //兼容旧 服务器出错处理
                            if (item.data.ContainsKey("msg"))
                            {
                                UISystem.NetworkShowDialog(item.data["msg"].ToString());
                            }
                            else
                            {
                                UISystem.NetworkShowDialog(LocalizationTool.GetText("server_error"));
                            }
                        }
                        else
                        {
                            if (item.data.ContainsKey("msg"))
                            {
                                UISystem.ShowUnknowDialog(code, item.data["msg"].ToString());
                            }
                            else
                            {
                                UISystem.NetworkShowDialog(LocalizationTool.GetText("server_error"));
                            }
                        }
                    }

                    //服务器返回异常消息则不能设置发送标识
                    if (GONetworkManager.CODE_FA_REPEAT_MSG != code && code != BaseNetworkManager.CODE_Silent)
                    {
                        // The callback still runs after an error dialog; only the REPEAT_MSG and
                        // Silent codes skip it.
                        item.DoCallback();
                    }
                }
                else
                {
                    // A response with no code gets the generic error, and no callback runs.
                    UISystem.NetworkShowDialog(LocalizationTool.GetText("server_error"));
                }

            }

            if (item.needMask)
            {
                NetworkWaitingMask.ShowMask(false, item.requestKey, true);
            }
        }

        // While an attempt is timed, real time accumulates; after 4 s the attempt is dropped and
        // CardRetryCount rises. With MAX_RETRY_COUNT at 3 and no connect succeeding in between,
        // the first three timeouts retry automatically (the third also turns auto-reconnect off),
        // and the fourth shows the retry/quit dialog.
        if (CardReconnectTimer >= 0f)
        {
            CardReconnectTimer += RealTime.deltaTime;
            if (CardReconnectTimer >= TRY_RECONNECT_TIME_OUT)
            {
                CardReconnectTimer = -1f;
                CardRetryCount++;
                if (cardServerClient != null)
                {
                    cardServerClient.disconnect();
                }
                NetworkWaitingMask.ClearMask(true);
                if (enableAutoReconnect)
                {
                    Debug.Log("Auto reconnect");
                    CardReconnectTimer = -1f;
                    ReconnectRetryOnClick(true);
                    if (CardRetryCount >= MAX_RETRY_COUNT)
                    {
                        enableAutoReconnect = false;
                    }
                }
                else
                {
                    UISystem.ShowNetworkTimeOutDlg(LocalizationTool.GetText("connect_timeout"),
                        string.Empty, ConfirmStyle.YesNo, XiaoChanStyle.naughty, ReconnectRetryOnClick,
                  null, LocalizationTool.GetText("retry"), LocalizationTool.GetText("quit"), false);
                }

            }
        }
    }

    /// <summary>
    /// Serves both the dialog's answer and the automatic retry, which passes true; false quits the
    /// game.
    /// </summary>
    public void ReconnectRetryOnClick(bool retry)
    {
        if (retry)
        {
            NetworkWaitingMask.ClearMask(true);
            TryReconnect();
        }
        else
        {
            UISystem.QuitGame();
        }
    }
}
