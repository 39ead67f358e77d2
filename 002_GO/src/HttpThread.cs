/*
 * Runs a background thread that takes RequestItems queued by AddWebRequest, sends them with
 * HttpWebRequest and turns each outcome into CallBackItems on callBackQue. Update on the main
 * thread takes one CallBackItem per frame and runs it. That keeps dialogs, JSON callbacks and
 * HttpNetworkManager's retry bookkeeping off the sender thread. Both queues are shared by the two
 * threads, and every enqueue and dequeue locks the queue itself. The thread starts in Awake, and
 * its loop ends when StopThread clears the static IsStart flag.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System;
using System.IO;
using System.Text;
using SimpleJson;


public  class HttpThread : MonoBehaviour
{
    private Thread thread;

    /// <summary>
    /// Static, so it is shared by every instance; HttpRequestEvent checks it before each
    /// DoWebRequest, so a stop takes effect after the request in progress finishes.
    /// </summary>
    private static bool IsStart = true;

    /// <summary>
    /// In milliseconds, as HttpWebRequest.Timeout expects.
    /// </summary>
    public const int HTTP_REQUEST_TIME_OUT = 8000;

    /// <summary>
    /// Written by AddWebRequest on the main thread and read by the sender thread; both sides lock
    /// it.
    /// </summary>
    private Queue<HttpNetworkManager.RequestItem> requestItemQueue = new Queue<HttpNetworkManager.RequestItem>();

    /// <summary>
    /// Filled by the sender thread and drained on the main thread in Update, one item per frame.
    /// </summary>
    public Queue<CallBackItem> callBackQue = new Queue<CallBackItem>();

    /// <summary>
    /// Set by HttpNetworkManager's constructor; while either is null, the matching dialog or retry
    /// items are simply not queued.
    /// </summary>
    public ShowDialogDelegate ShowDialogCallBack;
    public RequestDelegate RequestCallBack;

    private float RequetTimeDelta = 0.1f;

    public static HttpThread Instance;

    public delegate void ShowDialogDelegate(int type, string context);

    public delegate void RequestDelegate(HttpNetworkManager.RequsetCallBackType type ,HttpNetworkManager.RequestItem request);

    public static void StopThread()
    {
        IsStart = false;
    }

    #region 基本
    /// <summary>
    /// Sets the static Instance that HttpNetworkManager's constructor reads, so this component must
    /// wake before the manager is first used; DontDestroyOnLoad keeps it across scene loads.
    /// </summary>
    void Awake() 
    {
        Instance = this;
        DontDestroyOnLoad(gameObject);
        ClearQue();

        //线程未创建时创建线程
        if (thread == null)
        {
            thread = new Thread(HttpRequestEvent);
            thread.Start();
        }
    }

    void ClearQue()
    {
        lock (requestItemQueue)
        {
            requestItemQueue.Clear();
        }
        lock (callBackQue)
        {
            callBackQue.Clear();
        }
    }

    /// <summary>
    /// Running the callback here keeps UI and game code on Unity's main thread; afterwards the
    /// waiting mask is hidden unless the item is marked Silence.
    /// </summary>
    void Update()
    {
        if (callBackQue.Count > 0)
        {
            CallBackItem item;
            lock (callBackQue)
            {
                item = callBackQue.Dequeue();
            }
            item.DoCallBack();
            if (item.m_Exception != HttpNetworkManager.ExceptionAction.Silence)
            {
                NetworkWaitingMask.ShowMask(false, item.m_Command , true);
            }

        }
    }
    #endregion

    /// <summary>
    /// Body of the sender thread: calls DoWebRequest again and again until IsStart is false; each
    /// call returns at once when the queue is empty.
    /// </summary>
    private void HttpRequestEvent()
    {
        while (IsStart)
        {
            DoWebRequest();
        }
    }

    #region 实现方法

    /// <summary>
    /// 发送Http请求
    /// </summary>
    public void DoWebRequest()
    {
        // When a patch exists it is called once, then the thread is stopped and both queues
        // cleared, so no C# sending happens afterwards.
        if (LuaInject.HasPatch("HttpNetworkManager" , "Request"))
        {
           object r = LuaInject.CallPatch("HttpNetworkManager" , "Request" ,this);
           StopThread();
           ClearQue();
           return;     
        }
        HttpNetworkManager.RequestItem request = null;
        // Only the dequeue is locked; the network call below runs without the lock, so
        // AddWebRequest is not blocked during a send.
        lock (requestItemQueue)
        {
            if (requestItemQueue.Count > 0)
            {
                request = requestItemQueue.Dequeue();
            }
        }
        
        if (request == null)
        {
            return;
        }
        int code = 500;
        StreamReader streamReader = null;
        HttpWebResponse webResponse = null;
        JsonObject data = null;
        try
        {
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(new System.Uri(string.Format(request.httpAddress, request.command)));
            httpWebRequest.Timeout = HTTP_REQUEST_TIME_OUT;
            Stream stream = null;
            switch (request.requestType)
            {
                case HttpNetworkManager.RequestType.Post:
                    httpWebRequest.Method = "POST";

                    httpWebRequest.ContentType = "application/x-www-form-urlencoded";
                    byte[] temp = request.dataEncode.GetBytes(request.paramData);
                    httpWebRequest.ContentLength = temp.Length;
                    stream = httpWebRequest.GetRequestStream();
                    stream.Write(temp, 0, temp.Length);
                    stream.Close();
                    break;
                case HttpNetworkManager.RequestType.Get:
                    httpWebRequest.Method = "GET";
                    break;
            }
            webResponse = (HttpWebResponse)httpWebRequest.GetResponse();
            streamReader = new StreamReader(webResponse.GetResponseStream());
            string responseJson = streamReader.ReadToEnd();
            // An empty body ends the request here: nothing is queued for the main thread and no
            // retry starts.
            if (string.IsNullOrEmpty(responseJson))
            {
                streamReader.Close();
                webResponse.Close();
                return;
            }
            data = (JsonObject)SimpleJson.SimpleJson.DeserializeObject(responseJson);
            code = Convert.ToInt32(data["code"]);
        }
        catch (Exception)
        {
            // Failures are forwarded only for AutoRetry, as a RetryRequestCallback, and for Tips,
            // as a type 1 dialog naming the command; the request's own callback is never queued on
            // failure.
            if (streamReader != null)
            {
                streamReader.Close();
            }
            if (webResponse != null)
            {
                webResponse.Close();
            }
            switch (request.exceptionAction)
            {
                case HttpNetworkManager.ExceptionAction.Ignore:
                    break;
                case HttpNetworkManager.ExceptionAction.ComfirmRetry:
                    break;
                case HttpNetworkManager.ExceptionAction.AutoRetry:
                    if (RequestCallBack != null)
                    {
                        CallBackItem tempitem;
                        tempitem = new CallBackItem();
                        tempitem.m_RequestType = HttpNetworkManager.RequsetCallBackType.RetryRequestCallback;           
                        tempitem.m_RequestItem = request;
                        tempitem.m_Command = request.command;
                        tempitem.m_Exception = HttpNetworkManager.ExceptionAction.AutoRetry;
                        tempitem.m_RequestcallBack = RequestCallBack;
                        lock (callBackQue)
                        {
                            callBackQue.Enqueue(tempitem);
                        }
                    }
                    break;
                case HttpNetworkManager.ExceptionAction.Silence:
                    break;
                case HttpNetworkManager.ExceptionAction.Tips:
                    if (ShowDialogCallBack != null)
                    {
                        CallBackItem tempitem;
                        tempitem = new CallBackItem();
                        tempitem.m_DialogcallBack = ShowDialogCallBack;
                        tempitem.m_Dialogcontext = request.command;  
                        tempitem.m_Dialogtype = 1;
                        lock (callBackQue)
                        {
                            callBackQue.Enqueue(tempitem);
                        }

                    }
                    break;
            }
            return;
        }


        try
        {
            // Queued first, so on the main thread the item is marked for removal from the retry
            // list before its dialog or JSON callback runs, each on its own frame.
            if (request.exceptionAction == HttpNetworkManager.ExceptionAction.AutoRetry)
            {
                if (RequestCallBack != null)
                {
                    CallBackItem tempitem;
                    tempitem = new CallBackItem();
                    tempitem.m_RequestcallBack = RequestCallBack;
                    tempitem.m_RequestItem = request;
                    tempitem.m_Command = request.command;
                    tempitem.m_Exception = HttpNetworkManager.ExceptionAction.AutoRetry;
                    tempitem.m_RequestType = HttpNetworkManager.RequsetCallBackType.NeedRemoveItemsAddCallBack;
                    lock (callBackQue)
                    {
                        callBackQue.Enqueue(tempitem);
                    }
                }
            }

            // A non-OK code queues two items, a type 2 dialog with the server's msg and then the
            // JSON callback, so callers still receive error replies and must check code.
            if (BaseNetworkManager.CODE_OK != code)
            {
                if (ShowDialogCallBack != null)
                {
                    CallBackItem tempitem;
                    tempitem = new CallBackItem();
                    tempitem.m_Dialogtype = 2;
                    tempitem.m_DialogcallBack = ShowDialogCallBack;
                    object msg;
                    tempitem.m_Dialogcontext = (data.TryGetValue("msg", out msg) && msg != null) ? msg.ToString() : string.Empty; 
                    lock (callBackQue)
                    {
                        callBackQue.Enqueue(tempitem);
                    }
                }
                if (request.callback != null)
                {
                    CallBackItem tempitem;
                    tempitem = new CallBackItem();
                    tempitem.m_JsoncallBack = request.callback;
                    tempitem.m_JsonObject = data;
                    lock (callBackQue)
                    {
                        callBackQue.Enqueue(tempitem);
                    }
                }
            }
            else
            {
                if (request.callback != null)
                {
                    CallBackItem tempitem;
                    tempitem = new CallBackItem();
                    tempitem.m_JsoncallBack = request.callback;
                    tempitem.m_JsonObject = data;
                    lock (callBackQue)
                    {
                        callBackQue.Enqueue(tempitem);
                    }
                }
            }
        }
        catch (Exception)
        {

        }
        finally
        {
            // Runs even if building the items above throws; the catch drops that exception
            // without logging.
            streamReader.Close();
            webResponse.Close();
        }
    }



    /// <summary>
    /// 放入发送队列
    /// </summary>
    public void AddWebRequest(HttpNetworkManager.RequestItem request)
    {
        // Called from the main thread by HttpNetworkManager, both for new requests and for resends
        // of retry items.
        lock (requestItemQueue)
        {
            requestItemQueue.Enqueue(request);
        }
    }
    #endregion
    /// <summary>
    /// Stops the loop and empties both queues, so requests and callbacks still pending are dropped.
    /// </summary>
    void OnDestroy()
    {
        StopThread();
        ClearQue();
    }

    /// <summary>
    /// One main-thread task built by the sender thread; it can carry a dialog, a retry notice and a
    /// JSON callback, and any callback left null is skipped.
    /// </summary>
    public struct CallBackItem
    {
        public int m_Dialogtype;
        public string m_Dialogcontext;
        public ShowDialogDelegate m_DialogcallBack;
        public HttpNetworkManager.RequestItem m_RequestItem;
        public RequestDelegate m_RequestcallBack;
        public HttpNetworkManager.RequsetCallBackType m_RequestType;
        public string m_Command;
        public HttpNetworkManager.ExceptionAction m_Exception;
        public Action<JsonObject> m_JsoncallBack;
        public JsonObject m_JsonObject;
        /// <summary>
        /// Runs whichever callbacks are set, in the order dialog, request notice, JSON callback.
        /// </summary>
        public void DoCallBack()
        {
            if (m_DialogcallBack != null)
            {
                m_DialogcallBack(m_Dialogtype, m_Dialogcontext);
                m_DialogcallBack = null;
            }

            if (m_RequestcallBack != null)
            {
                m_RequestcallBack(m_RequestType, m_RequestItem);
                m_RequestcallBack = null;
            }
            if (m_JsoncallBack != null)
            {
                m_JsoncallBack(m_JsonObject);
                m_JsoncallBack = null;
            }
        }


    }


}
