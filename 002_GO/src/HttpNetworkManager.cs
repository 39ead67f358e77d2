/*
 * Collects GET and POST requests in a queue and hands one per frame to the HttpThread background
 * sender. It then acts on the replies and failures that HttpThread posts back through the two
 * callbacks wired in the constructor. Update must be called every frame: it moves a queued item to
 * HttpThread, showing the waiting mask unless the item is Silence, and then runs LoopRequest.
 * LoopRequest counts down AutoRetry items, resends them and, after four expiries, asks the user
 * whether to retry. Items leave the retry list only through needRemoveItems. Most public members
 * defer first to LuaInject when it reports a patch.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using BeltaVel.Tool;
using SimpleJson;
using UnityEngine;

public class HttpNetworkManager
{
	public static HttpNetworkManager instance;

	/// <summary>
	/// HttpWebRequest.Timeout is in milliseconds, so this gives each request 8 seconds for the
	/// request stream and the response.
	/// </summary>
	public const int HTTP_REQUEST_TIME_OUT = 8000;

	/// <summary>
	/// Filled by PostWebRequest and GetWebRequest and drained one item per Update by
	/// DoManyWebRequest.
	/// </summary>
	public Queue<RequestItem> requestItemQueue = new Queue<RequestItem>();

	/// <summary>
	/// AutoRetry items that failed and are waiting to be resent; LoopRequest walks it every frame
	/// while it is non-empty and no retry prompt is open.
	/// </summary>
	public List<RequestItem> needRetryItems = new List<RequestItem>();

	/// <summary>
	/// Items to drop from needRetryItems, gathered during a pass and removed at the end of
	/// LoopRequest so the list is never changed while it is being indexed.
	/// </summary>
	public List<RequestItem> needRemoveItems = new List<RequestItem>();

	/// <summary>
	/// Shared by CallWWWPost and StartYieldWWW; each call to CallWWWPost replaces both this and
	/// wwwCallback, so they always hold the latest call.
	/// </summary>
	public WWW www;

	public Action<JsonObject> wwwCallback;

	public RequestItem requestItem;

	/// <summary>
	/// Requires HttpThread.Instance to exist already, which HttpThread.Awake sets; otherwise the
	/// wiring below throws a NullReferenceException.
	/// </summary>
	public HttpNetworkManager()
	{
		HttpThread.Instance.RequestCallBack = RequsetCallBack;
		HttpThread.Instance.ShowDialogCallBack = ShowDialogCallBack;
	}

	/// <summary>
	/// When LuaInject reports a patch, its result is returned and the cached instance is neither
	/// created nor returned.
	/// </summary>
	public static HttpNetworkManager Instance
	{
		get
		{
			if(LuaInject.HasPatch("HttpNetworkManager" , "Instance"))
			{
				object r = LuaInject.CallPatch("HttpNetworkManager" , "Instance" );
				return (HttpNetworkManager)r;
			}
			if (instance == null)
			{
				instance = new HttpNetworkManager();
			}
			return instance;
		}
	}

	/// <summary>
	/// Runs on the main thread from HttpThread.Update. A reply to an AutoRetry item queues it for
	/// removal, with Contains keeping it from being listed twice, while a failure passes it to
	/// RetryWebRequest.
	/// </summary>
	void RequsetCallBack(RequsetCallBackType type, RequestItem item)
	{
		switch (type)
		{
			case RequsetCallBackType.NeedRemoveItemsAddCallBack:
				if (!needRemoveItems.Contains(item))
				{
					needRemoveItems.Add(item);
				}
				break;
			case RequsetCallBackType.RetryRequestCallback:
				RetryWebRequest(item);

				break;
		}

	}

	/// <summary>
	/// Type 1 is a transport failure, shown as a localized network-error text with the command in
	/// parentheses; type 2 is the server's own msg, shown unchanged. Both use UISystem's network
	/// dialog when UISystem exists, else the launcher's, with no buttons and closing on any touch.
	/// </summary>
	void ShowDialogCallBack(int type, string content)
	{
		ShowDialogDelegate temp = null;
		if (UISystem.Instance != null)
		{
			temp = UISystem.NetworkShowDialog;
		}
		else
		{
			temp = GameLauncher.ShowDialog;
		}
		switch (type)
		{
			case 1:
				temp(string.Format("{0}\n({1})", TextManager.GetText("%dajh^lop598#mlknetwork_error"), content), null , ConfirmStyle.NoButton , XiaoChanStyle.normal,null,null, anyTouchClose: true);
				break;
			case 2:
				temp(content, null, ConfirmStyle.NoButton, XiaoChanStyle.normal, null, null, anyTouchClose: true);
				break;
		}
	}

	/// <summary>
	/// 发送PostHTTP请求
	/// </summary>
	public void PostWebRequest(string httpAddress,string command, string paramData, Encoding dataEncode,
		ExceptionAction exceptionAction = ExceptionAction.ComfirmRetry, Action<JsonObject> callback = null)
	{
        // Only enqueues: nothing is sent until Update passes the item to HttpThread. paramData
        // becomes a form-urlencoded body, and httpAddress is a format string whose {0} receives
        // command. A null httpAddress is dropped without notice.
        if (LuaInject.HasPatch("HttpNetworkManager" , "PostWebRequest"))
        {
           object r = LuaInject.CallPatch("HttpNetworkManager" , "PostWebRequest" ,this ,httpAddress , command ,paramData , dataEncode ,exceptionAction , callback);
           return;
        }
		if (httpAddress == null)
		{
			return;
		}
		RequestItem item = new RequestItem(RequestType.Post, httpAddress, command, paramData, dataEncode, exceptionAction,
			callback);
		requestItemQueue.Enqueue(item);
	}

	/// <summary>
	/// 发送Get请求
	/// </summary>
	public void GetWebRequest(string httpAddress , string command , Encoding dataEncode, ExceptionAction exceptionAction = ExceptionAction.ComfirmRetry, Action<JsonObject> callback = null)
	{
        // Same queueing as PostWebRequest but with no body, so the command reaches the server only
        // through httpAddress's {0} placeholder.
        if (LuaInject.HasPatch("HttpNetworkManager" , "GetWebRequest"))
        {
           object r = LuaInject.CallPatch("HttpNetworkManager" , "GetWebRequest" ,this , httpAddress  , command , dataEncode  , exceptionAction , callback);
           return; 
        }
        if (httpAddress == null)
		{
			return;
		}
		RequestItem item = new RequestItem(RequestType.Get, httpAddress , command, null , dataEncode, exceptionAction,
			callback);
		requestItemQueue.Enqueue(item);
	}

	public void DoManyWebRequest()
	{
		// Moves at most one item per call, so with Update once a frame a burst of 5 requests takes
		// 5 frames to reach the sender thread.
		if (requestItemQueue.Count > 0)
		{
			RequestItem item = requestItemQueue.Dequeue();
			HttpThread.Instance.AddWebRequest(item);
			// Silence requests show no waiting mask; for the others the mask is tagged with the
			// command.
			if (item.exceptionAction != ExceptionAction.Silence)
			{
				NetworkWaitingMask.ShowMask(true , item.command);
			}
		}
	}
    
    /// <summary>
    /// 发送Http请求
    /// </summary>
    /// <param name="request"></param>
	public void DoWebRequest(RequestItem request)
	{
        // Sends on the calling thread, blocking it until the reply arrives or the timeout passes,
        // and runs dialogs and the callback directly instead of through HttpThread's callback
        // queue.
        if (LuaInject.HasPatch("HttpNetworkManager" , "DoWebRequest"))
        {
           object r = LuaInject.CallPatch("HttpNetworkManager" , "DoWebRequest" ,this ,request);
           return;
        }
		if (request == null)
		{
			return;
		}
		ShowDialogDelegate dialog = null;
		if (UISystem.Instance != null)
		{
			dialog = UISystem.NetworkShowDialog;
		}
		else
		{
			dialog = GameLauncher.ShowDialog;
		}
		// Overwritten from the reply's code field; it stays 500 only if the try below fails, and
		// that path returns before code is read.
		int code = 500;
		StreamReader streamReader = null;
		HttpWebResponse webResponse = null;
		JsonObject data = null;
		try
		{
			// httpAddress is a format string: for example base/{0} with command login gives
			// base/login.
			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(new System.Uri(string.Format(request.httpAddress, request.command)));
			httpWebRequest.Timeout = HTTP_REQUEST_TIME_OUT;
			Debug.Log("WebRequest address: " + string.Format(request.httpAddress , request.command));
			Stream stream = null;
			switch (request.requestType)
			{
				case RequestType.Post:
					httpWebRequest.Method = "POST";

					httpWebRequest.ContentType = "application/x-www-form-urlencoded";
					byte[] temp = request.dataEncode.GetBytes(request.paramData);
					// Set before GetRequestStream as HttpWebRequest requires; it is the encoded
					// byte count, which exceeds the character count for multi-byte text.
					httpWebRequest.ContentLength = temp.Length;
					stream = httpWebRequest.GetRequestStream();
					stream.Write(temp, 0, temp.Length);
					stream.Close();
					break;
				case RequestType.Get:
					httpWebRequest.Method = "GET";
					break;
			}
			webResponse = (HttpWebResponse)httpWebRequest.GetResponse();
			streamReader = new StreamReader(webResponse.GetResponseStream());
			// The reply must be a JSON object with a code field; anything else throws and is
			// handled as a failed request below.
			data = (JsonObject)SimpleJson.SimpleJson.DeserializeObject(streamReader.ReadToEnd());
			code = Convert.ToInt32(data["code"]);
		}
		catch (Exception e)
		{
			if (e != null)
			{
				Debug.LogWarning("HTTP Request Exception: " + e.ToString());
				Debug.Log(request.exceptionAction);
			}
			// Ignore, ComfirmRetry and Silence do nothing here, so the caller's callback never
			// runs for a failed request; AutoRetry starts the timed retry and Tips shows a notice
			// naming the command.
			switch (request.exceptionAction)
			{
				case ExceptionAction.Ignore:
					break;
				case ExceptionAction.ComfirmRetry:
					break;
				case ExceptionAction.AutoRetry:
					RetryWebRequest(request);
					break;
				case ExceptionAction.Silence:
					break;
				case ExceptionAction.Tips:
					dialog(string.Format("{0}\n({1})" , TextManager.GetText("network_error") , request.command), null, ConfirmStyle.NoButton , XiaoChanStyle.normal,null,null, anyTouchClose: true);
					break;
			}
			if (streamReader != null)
				streamReader.Close();
			if (webResponse != null)
				webResponse.Close();
			return;
		}
		try
		{
			// A reply arrived, so an AutoRetry item leaves the retry list at the end of the next
			// LoopRequest pass.
			if (request.exceptionAction == ExceptionAction.AutoRetry)
			{
				needRemoveItems.Add(request);
			}
			
			// The callback runs for both outcomes, so it must check data's code itself; a non-OK
			// reply first shows the server's msg text.
			if (BaseNetworkManager.CODE_OK != code)
			{
				object msg;
				dialog((data.TryGetValue("msg", out msg) && msg != null) ? msg.ToString() : string.Empty, null, ConfirmStyle.NoButton, XiaoChanStyle.normal, null, null, anyTouchClose: true);
				if (request.callback != null)
					request.callback(data);
			}
			else
			{
				// On success the current dialog is closed, through the launcher when UISystem does
				// not exist yet.
				if (UISystem.Instance == null)
				{
					GameLauncher.CloseDialog();
				}
				else
				{
					UISystem.CloseDialog();
				}

				if (request.callback != null)
					request.callback(data);
			}
		}
		catch (Exception e)
		{
			if (e != null)
			{
				Debug.LogWarning("HTTP Callback Exception: " + e.ToString());
			}
		}
		finally
		{
			// Runs even if the callbacks above throw; an exception there goes to the catch above
			// and is only logged.
			streamReader.Close();
			webResponse.Close();
		}

    }

	/// <summary>
	/// isRetry keeps an item from being listed twice when a resend fails again while it is still
	/// waiting; its countdown keeps running meanwhile.
	/// </summary>
	void RetryWebRequest(RequestItem request)
	{
		if (!request.isRetry)
		{
			request.isRetry = true;
			needRetryItems.Add(request);
		}
	}

	public float retryTimer = 3f;

	public const float RETRY_TIME_DURATION = 3f;

	public bool networkFailed = false;

	public bool windowRequest = false;


	/// <summary>
	/// With the start values retryNum 1 and retryTime 1, the first expiry sets retryNum 2, waits 3
	/// seconds and resends. The next expiries give 3 with a 5-second wait and a resend, then 4 with
	/// a 5-second wait and a resend. After that, (4+1)%5 gives 0, and a prompt appears instead of a
	/// resend. So automatic resends come at 1, 4 and 9 seconds and the prompt at 14.
	/// </summary>
	public void LoopRequest(float deltaTime)
	{
		for (int i = 0; i < needRetryItems.Count; i++)
		{
			// The mask stays up while any item waits and is hidden at each expiry, to be shown
			// again on the next frame if items remain.
			if ((NetworkWaitingMask.Instance == null || !NetworkWaitingMask.Instance.IsShowing()))
			{
				NetworkWaitingMask.ShowMask(true , "httpMask");
			}
			needRetryItems[i].retryTime -= deltaTime;
			if (needRetryItems[i].retryTime <= 0f)
			{
				NetworkWaitingMask.ShowMask(false , "httpMask");
				needRetryItems[i].retryNum = (needRetryItems[i].retryNum + 1) % 5;
				int callTimes = needRetryItems[i].retryNum;
				needRetryItems[i].retryTime = GetWaitTime(callTimes);
				if ((needRetryItems[i].retryNum % 5) == 0)
				{
					ShowDialogDelegate temp = null;
					if (UISystem.Instance != null)
					{
						temp = UISystem.ShowDialog;
					}
					else
					{
						temp = GameLauncher.ShowDialog;
					}

					// Stops Update from calling LoopRequest until one of the dialog's two
					// callbacks clears it, so no countdown runs while the prompt is open.
					windowRequest = true;
					// Copied to a local so the lambdas capture this item rather than the loop
					// index.
					RequestItem tempRequestItem = needRetryItems[i];
					// Confirming resends the item with retryNum 0 and a 1-second countdown already
					// set; closing queues it for removal, which ends its retries.
					temp(string.Format("{0}\n({1})" , TextManager.GetText("network_error") , needRetryItems[i].command), null , ConfirmStyle.Yes , XiaoChanStyle.auto , (ret) =>
					{
						if (UISystem.Instance != null)
						{
							UISystem.CloseDialog();
						}
						else
						{
							GameLauncher.CloseDialog();
						}
						HttpThread.Instance.AddWebRequest(tempRequestItem);
						windowRequest = false;
					}
						, () =>{
							if (UISystem.Instance != null)
							{
								UISystem.CloseDialog();
							}
							else
							{
								GameLauncher.CloseDialog();
							}
							needRemoveItems.Add(tempRequestItem);
							windowRequest = false;
						} , TextManager.GetText("retry"), "", false);
				}
				else
				{
					HttpThread.Instance.AddWebRequest(needRetryItems[i]);
				}
			}
		}
		// Remove on an item already gone only returns false, so duplicates in needRemoveItems do
		// no harm.
		if (needRemoveItems.Count > 0)
		{
			for (int i = 0; i < needRemoveItems.Count; i++ )
			{
				needRetryItems.Remove(needRemoveItems[i]);
			}
			needRemoveItems.Clear();
		}
	}

	/// <summary>
	/// Maps a retry count to seconds, clamping out-of-range counts to the first or last entry;
	/// LoopRequest's modulo keeps the count in 0 to 4, giving 1, 2, 3, 5 or 5.
	/// </summary>
	float GetWaitTime(int callTimes)
	{
		float[] intervals = new float[]
		{
			1f,2f,3f,5f,5f		
		};
		int index = callTimes;
		if (index < 0)
		{
			index = 0;
		}
		else if (index >= intervals.Length)
		{
			index = intervals.Length - 1;
		}
		return intervals[index];
	}
    public static int CODE_FA_TIMEOUT =501;
    /// <summary>
    /// Posts through Unity's WWW on a coroutine rather than through HttpThread, so there is no
    /// queue, mask, retry or error dialog; the callback gets the reply parsed as a JSON object.
    /// </summary>
    public void CallWWWPost(string requestURL , WWWForm postParam , Action<JsonObject> callback )
    {
        if (LuaInject.HasPatch("HttpNetworkManager" , "CallWWWPost"))
        {
           object r = LuaInject.CallPatch("HttpNetworkManager" , "CallWWWPost" ,this ,requestURL  , postParam , callback );
           return; 
        }
        www = new WWW(requestURL , postParam);
        wwwCallback = callback;
        CoroutineTool.DoCoroutine(StartYieldWWW() , null);
    }

    /// <summary>
    /// Waits for the www of the call that started it to finish, then parses its text. When patched,
    /// the patch's result is yielded first and the steps below still run.
    /// </summary>
    public IEnumerator StartYieldWWW() 
    {
        WWW localWww = www;
        Action<JsonObject> localCallback = wwwCallback;
        if (LuaInject.HasPatch("HttpNetworkManager" , "StartYieldWWW"))
        {
           object r = LuaInject.CallPatch("HttpNetworkManager" , "StartYieldWWW" ,this);
           yield return r; 
           yield break;
        }
        yield return localWww;
        JsonObject data = (JsonObject)SimpleJson.SimpleJson.DeserializeObject(localWww.text);
        if (localCallback != null)
            localCallback(data);
    }

    /// <summary>
    /// Not a MonoBehaviour, so its owner must call this every frame; it feeds HttpThread and drives
    /// retry countdowns with Time.deltaTime.
    /// </summary>
    public void Update()
    {
        if (LuaInject.HasPatch("HttpNetworkManager" , "Update"))
        {
           object r = LuaInject.CallPatch("HttpNetworkManager" , "Update" ,this);
           return;
        }
        if(requestItemQueue != null)
        {
            DoManyWebRequest();
        }
        if(needRetryItems != null && needRetryItems.Count > 0 && !windowRequest)
        {
            LoopRequest(Time.deltaTime);
        }
    }

	/// <summary>
	/// Chooses what follows a send failure or a non-JSON reply: Ignore, ComfirmRetry and Silence do
	/// nothing further, AutoRetry enters the timed retry list, and Tips shows a notice. Silence
	/// also hides no waiting mask because none is shown.
	/// </summary>
	public enum ExceptionAction
	{
		Ignore,
		ComfirmRetry,
		AutoRetry,
		Silence,
		Tips,
	}

	public enum RequestType
	{
		Get,
		Post,
	}

	public class RequestItem
	{
		public RequestType requestType;

		public string httpAddress;

		public string command;

		public string paramData;

		public Encoding dataEncode;

		public ExceptionAction exceptionAction;

		public Action<JsonObject> callback;

		public bool isRetry;

		/// <summary>
		/// With these start values the first automatic resend comes 1 second after the failure; see
		/// LoopRequest for the later waits.
		/// </summary>
		public int retryNum = 1;

		public float retryTime = 1f;

		public RequestItem(RequestType requestType, string httpAddress,string command, string paramData, Encoding dataEncode, ExceptionAction exceptionAction, Action<JsonObject> callback)
		{
			this.requestType = requestType;
			this.httpAddress = httpAddress;
			this.command = command;
			this.paramData = paramData;
			this.dataEncode = dataEncode;
			this.exceptionAction = exceptionAction;
			this.callback = callback;
		}
	}
	/// <summary>
	/// Matches the dialog methods of UISystem and GameLauncher, so either can be picked at run time
	/// depending on whether UISystem exists.
	/// </summary>
	private delegate AutoDialog ShowDialogDelegate(string content, string title = "", ConfirmStyle confirmStyle = ConfirmStyle.Yes ,XiaoChanStyle style = XiaoChanStyle.normal, Action<bool> confirmCallback = null, Action closeCallback = null,string yesText = "" ,string noText = "",bool anyTouchClose = true);

	/// <summary>
	/// Tells RequsetCallBack whether HttpThread got a reply for an AutoRetry item or a failure that
	/// needs a resend.
	/// </summary>
	public enum RequsetCallBackType
	{
		NeedRemoveItemsAddCallBack,
		RetryRequestCallback,
	}
}
