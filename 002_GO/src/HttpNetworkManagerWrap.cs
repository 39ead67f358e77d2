/*
 * Exposes HttpNetworkManager to Lua through ToLua. Register builds the class table with its
 * methods, fields and two numeric constants, and each private static function is a LuaCSFunction
 * that reads arguments from the Lua stack, forwards them to the C# object or static member, and
 * pushes any result back. Every wrapper returns the count of values it pushed: 0 for void calls,
 * and 1 for getters and the constructor. Instance methods expect the HttpNetworkManager in stack
 * slot 1, which Lua's colon syntax supplies, and setters take the new value from slot 2. Every C#
 * exception is caught and turned into a Lua error rather than left to unwind through native
 * frames.
 */
using System;
using System.Text;
using LuaInterface;

/// <summary>
/// Static binding table for HttpNetworkManager. It holds no state of its own and is reached only
/// through the function pointers handed to the LuaState in Register.
/// </summary>
public class HttpNetworkManagerWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket all registrations, so each RegFunction, RegVar and
	/// RegConstant between them lands on the HttpNetworkManager table, with System.Object as the
	/// base type.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HttpNetworkManager), typeof(System.Object), "HttpNetworkManager");
		L.RegFunction("PostWebRequest", new LuaCSFunction(HttpNetworkManagerWrap.PostWebRequest));
		L.RegFunction("GetWebRequest", new LuaCSFunction(HttpNetworkManagerWrap.GetWebRequest));
		L.RegFunction("DoManyWebRequest", new LuaCSFunction(HttpNetworkManagerWrap.DoManyWebRequest));
		L.RegFunction("DoWebRequest", new LuaCSFunction(HttpNetworkManagerWrap.DoWebRequest));
		L.RegFunction("LoopRequest", new LuaCSFunction(HttpNetworkManagerWrap.LoopRequest));
		L.RegFunction("CallWWWPost", new LuaCSFunction(HttpNetworkManagerWrap.CallWWWPost));
		L.RegFunction("StartYieldWWW", new LuaCSFunction(HttpNetworkManagerWrap.StartYieldWWW));
		L.RegFunction("Update", new LuaCSFunction(HttpNetworkManagerWrap.Update));
		// Lua builds an object by calling HttpNetworkManager.New(), which maps to the
		// zero-argument constructor wrapper below.
		L.RegFunction("New", new LuaCSFunction(HttpNetworkManagerWrap._CreateHttpNetworkManager));
		// __tostring lets Lua's tostring print the wrapped C# object through ToLua's shared
		// formatter.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Lowercase instance gets both a getter and a setter, unlike Instance further down, which
		// is registered without a setter.
		L.RegVar("instance", new LuaCSFunction(HttpNetworkManagerWrap.get_instance), new LuaCSFunction(HttpNetworkManagerWrap.set_instance));
		// Registered as a literal number, so Lua reads 8000 as a plain table value with no getter
		// call behind it.
		L.RegConstant("HTTP_REQUEST_TIME_OUT", 8000.0);
		L.RegVar("CODE_FA_TIMEOUT", new LuaCSFunction(HttpNetworkManagerWrap.get_CODE_FA_TIMEOUT), new LuaCSFunction(HttpNetworkManagerWrap.set_CODE_FA_TIMEOUT));
		L.RegVar("www", new LuaCSFunction(HttpNetworkManagerWrap.get_www), new LuaCSFunction(HttpNetworkManagerWrap.set_www));
		L.RegVar("wwwCallback", new LuaCSFunction(HttpNetworkManagerWrap.get_wwwCallback), new LuaCSFunction(HttpNetworkManagerWrap.set_wwwCallback));
		L.RegVar("requestItemQueue", new LuaCSFunction(HttpNetworkManagerWrap.get_requestItemQueue), new LuaCSFunction(HttpNetworkManagerWrap.set_requestItemQueue));
		L.RegVar("needRetryItems", new LuaCSFunction(HttpNetworkManagerWrap.get_needRetryItems), new LuaCSFunction(HttpNetworkManagerWrap.set_needRetryItems));
		L.RegVar("needRemoveItems", new LuaCSFunction(HttpNetworkManagerWrap.get_needRemoveItems), new LuaCSFunction(HttpNetworkManagerWrap.set_needRemoveItems));
		L.RegVar("requestItem", new LuaCSFunction(HttpNetworkManagerWrap.get_requestItem), new LuaCSFunction(HttpNetworkManagerWrap.set_requestItem));
		L.RegVar("networkFailed", new LuaCSFunction(HttpNetworkManagerWrap.get_networkFailed), new LuaCSFunction(HttpNetworkManagerWrap.set_networkFailed));
		L.RegVar("windowRequest", new LuaCSFunction(HttpNetworkManagerWrap.get_windowRequest), new LuaCSFunction(HttpNetworkManagerWrap.set_windowRequest));
		// Like HTTP_REQUEST_TIME_OUT, the value 3 is copied into the Lua table at registration
		// instead of being read through a getter.
		L.RegConstant("RETRY_TIME_DURATION", 3.0);
		L.RegVar("retryTimer", new LuaCSFunction(HttpNetworkManagerWrap.get_retryTimer), new LuaCSFunction(HttpNetworkManagerWrap.set_retryTimer));
		// No setter is registered for Instance, so Lua can only read it.
		L.RegVar("Instance", new LuaCSFunction(HttpNetworkManagerWrap.get_Instance), null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback, so ahead-of-time builds can pass it to
	/// the Lua C library as a function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateHttpNetworkManager(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of values Lua passed in, and that count alone selects
			// the branch.
			int num = LuaDLL.lua_gettop(L);
			bool flag = num == 0;
			if (flag)
			{
				HttpNetworkManager obj = new HttpNetworkManager();
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HttpNetworkManager.New");
			}
		}
		catch (Exception e)
		{
			// Converts the managed exception into a Lua error, so the script sees a message
			// instead of an exception crossing native frames.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PostWebRequest(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			bool flag = num == 5;
			if (flag)
			{
				HttpNetworkManager httpNetworkManager = (HttpNetworkManager)ToLua.CheckObject<HttpNetworkManager>(L, 1);
				string url = ToLua.CheckString(L, 2);
				string data = ToLua.CheckString(L, 3);
				string succId = ToLua.CheckString(L, 4);
				Encoding encoding = (Encoding)ToLua.CheckObject<Encoding>(L, 5);
				// The short form passes ComfirmRetry and a null success callback as the two
				// trailing parameters.
				httpNetworkManager.PostWebRequest(url, data, succId, encoding, HttpNetworkManager.ExceptionAction.ComfirmRetry, null);
				result = 0;
			}
			else
			{
				bool flag2 = num == 6;
				if (flag2)
				{
					HttpNetworkManager httpNetworkManager2 = (HttpNetworkManager)ToLua.CheckObject<HttpNetworkManager>(L, 1);
					string url2 = ToLua.CheckString(L, 2);
					string data2 = ToLua.CheckString(L, 3);
					string succId2 = ToLua.CheckString(L, 4);
					Encoding encoding2 = (Encoding)ToLua.CheckObject<Encoding>(L, 5);
					// The enum is fetched with a runtime Type argument, whereas class types use
					// the generic CheckObject.
					HttpNetworkManager.ExceptionAction exceptionAction = (HttpNetworkManager.ExceptionAction)ToLua.CheckObject(L, 6, typeof(HttpNetworkManager.ExceptionAction));
					httpNetworkManager2.PostWebRequest(url2, data2, succId2, encoding2, exceptionAction, null);
					result = 0;
				}
				else
				{
					bool flag3 = num == 7;
					if (flag3)
					{
						HttpNetworkManager httpNetworkManager3 = (HttpNetworkManager)ToLua.CheckObject<HttpNetworkManager>(L, 1);
						string url3 = ToLua.CheckString(L, 2);
						string data3 = ToLua.CheckString(L, 3);
						string succId3 = ToLua.CheckString(L, 4);
						Encoding encoding3 = (Encoding)ToLua.CheckObject<Encoding>(L, 5);
						HttpNetworkManager.ExceptionAction exceptionAction2 = (HttpNetworkManager.ExceptionAction)ToLua.CheckObject(L, 6, typeof(HttpNetworkManager.ExceptionAction));
						// CheckDelegate converts the Lua argument in slot 7 into the
						// Action<SimpleJson.JsonObject> that the C# method takes.
						Action<SimpleJson.JsonObject> succCb = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 7);
						httpNetworkManager3.PostWebRequest(url3, data3, succId3, encoding3, exceptionAction2, succCb);
						result = 0;
					}
					else
					{
						// Any other count, such as 4 values or 8, raises a Lua error naming the
						// method, and no request is started.
						result = LuaDLL.luaL_throw(L, "invalid arguments to method: HttpNetworkManager.PostWebRequest");
					}
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetWebRequest(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			bool flag = num == 4;
			if (flag)
			{
				HttpNetworkManager httpNetworkManager = (HttpNetworkManager)ToLua.CheckObject<HttpNetworkManager>(L, 1);
				string url = ToLua.CheckString(L, 2);
				string succId = ToLua.CheckString(L, 3);
				Encoding encoding = (Encoding)ToLua.CheckObject<Encoding>(L, 4);
				httpNetworkManager.GetWebRequest(url, succId, encoding, HttpNetworkManager.ExceptionAction.ComfirmRetry, null);
				result = 0;
			}
			else
			{
				bool flag2 = num == 5;
				if (flag2)
				{
					HttpNetworkManager httpNetworkManager2 = (HttpNetworkManager)ToLua.CheckObject<HttpNetworkManager>(L, 1);
					string url2 = ToLua.CheckString(L, 2);
					string succId2 = ToLua.CheckString(L, 3);
					Encoding encoding2 = (Encoding)ToLua.CheckObject<Encoding>(L, 4);
					HttpNetworkManager.ExceptionAction exceptionAction = (HttpNetworkManager.ExceptionAction)ToLua.CheckObject(L, 5, typeof(HttpNetworkManager.ExceptionAction));
					httpNetworkManager2.GetWebRequest(url2, succId2, encoding2, exceptionAction, null);
					result = 0;
				}
				else
				{
					bool flag3 = num == 6;
					if (flag3)
					{
						HttpNetworkManager httpNetworkManager3 = (HttpNetworkManager)ToLua.CheckObject<HttpNetworkManager>(L, 1);
						string url3 = ToLua.CheckString(L, 2);
						string succId3 = ToLua.CheckString(L, 3);
						Encoding encoding3 = (Encoding)ToLua.CheckObject<Encoding>(L, 4);
						HttpNetworkManager.ExceptionAction exceptionAction2 = (HttpNetworkManager.ExceptionAction)ToLua.CheckObject(L, 5, typeof(HttpNetworkManager.ExceptionAction));
						// The callback sits in slot 6 here rather than 7, because the GET form
						// takes no data string.
						Action<SimpleJson.JsonObject> succCb = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 6);
						httpNetworkManager3.GetWebRequest(url3, succId3, encoding3, exceptionAction2, succCb);
						result = 0;
					}
					else
					{
						// Counts outside 4 to 6 raise a Lua error without calling into the
						// manager.
						result = LuaDLL.luaL_throw(L, "invalid arguments to method: HttpNetworkManager.GetWebRequest");
					}
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoManyWebRequest(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HttpNetworkManager httpNetworkManager = (HttpNetworkManager)ToLua.CheckObject<HttpNetworkManager>(L, 1);
			httpNetworkManager.DoManyWebRequest();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoWebRequest(IntPtr L)
	{
		int result;
		try
		{
			// Exactly two values are required: the manager and a RequestItem. A value of another
			// type in slot 2 fails the CheckObject test.
			ToLua.CheckArgsCount(L, 2);
			HttpNetworkManager httpNetworkManager = (HttpNetworkManager)ToLua.CheckObject<HttpNetworkManager>(L, 1);
			HttpNetworkManager.RequestItem requestItem = (HttpNetworkManager.RequestItem)ToLua.CheckObject<HttpNetworkManager.RequestItem>(L, 2);
			httpNetworkManager.DoWebRequest(requestItem);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoopRequest(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HttpNetworkManager httpNetworkManager = (HttpNetworkManager)ToLua.CheckObject<HttpNetworkManager>(L, 1);
			float deltaTime = (float)LuaDLL.luaL_checknumber(L, 2);
			httpNetworkManager.LoopRequest(deltaTime);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallWWWPost(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			HttpNetworkManager httpNetworkManager = (HttpNetworkManager)ToLua.CheckObject<HttpNetworkManager>(L, 1);
			string url = ToLua.CheckString(L, 2);
			UnityEngine.WWWForm form = (UnityEngine.WWWForm)ToLua.CheckObject(L, 3, typeof(UnityEngine.WWWForm));
			Action<SimpleJson.JsonObject> successCall = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 4);
			httpNetworkManager.CallWWWPost(url, form, successCall);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartYieldWWW(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HttpNetworkManager httpNetworkManager = (HttpNetworkManager)ToLua.CheckObject<HttpNetworkManager>(L, 1);
			// The returned IEnumerator is pushed as a Lua value. The wrapper only calls
			// StartYieldWWW and does not step the enumerator itself.
			System.Collections.IEnumerator o = httpNetworkManager.StartYieldWWW();
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HttpNetworkManager httpNetworkManager = (HttpNetworkManager)ToLua.CheckObject<HttpNetworkManager>(L, 1);
			httpNetworkManager.Update();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_instance(IntPtr L)
	{
		int result;
		try
		{
			ToLua.PushObject(L, HttpNetworkManager.instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CODE_FA_TIMEOUT(IntPtr L)
	{
		int result;
		try
		{
			// The static int is pushed as a Lua integer rather than a float number.
			LuaDLL.lua_pushinteger(L, HttpNetworkManager.CODE_FA_TIMEOUT);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_www(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HttpNetworkManager httpNetworkManager = (HttpNetworkManager)obj;
			UnityEngine.WWW www = httpNetworkManager.www;
			// PushSealed is used for the WWW field and the two List fields, while the queue and
			// the request item go through PushObject.
			ToLua.PushSealed<UnityEngine.WWW>(L, www);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index www on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_wwwCallback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HttpNetworkManager httpNetworkManager = (HttpNetworkManager)obj;
			Action<SimpleJson.JsonObject> v = httpNetworkManager.wwwCallback;
			// The Action is pushed as a Delegate, so ToLua treats it as a callable value on the
			// Lua side.
			ToLua.Push(L, (Delegate)v);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index wwwCallback on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_requestItemQueue(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HttpNetworkManager httpNetworkManager = (HttpNetworkManager)obj;
			System.Collections.Generic.Queue<HttpNetworkManager.RequestItem> requestItemQueue = httpNetworkManager.requestItemQueue;
			ToLua.PushObject(L, requestItemQueue);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index requestItemQueue on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_needRetryItems(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HttpNetworkManager httpNetworkManager = (HttpNetworkManager)obj;
			System.Collections.Generic.List<HttpNetworkManager.RequestItem> needRetryItems = httpNetworkManager.needRetryItems;
			ToLua.PushSealed<System.Collections.Generic.List<HttpNetworkManager.RequestItem>>(L, needRetryItems);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index needRetryItems on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_needRemoveItems(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HttpNetworkManager httpNetworkManager = (HttpNetworkManager)obj;
			System.Collections.Generic.List<HttpNetworkManager.RequestItem> needRemoveItems = httpNetworkManager.needRemoveItems;
			ToLua.PushSealed<System.Collections.Generic.List<HttpNetworkManager.RequestItem>>(L, needRemoveItems);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index needRemoveItems on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_requestItem(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HttpNetworkManager httpNetworkManager = (HttpNetworkManager)obj;
			HttpNetworkManager.RequestItem requestItem = httpNetworkManager.requestItem;
			ToLua.PushObject(L, requestItem);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index requestItem on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_networkFailed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HttpNetworkManager httpNetworkManager = (HttpNetworkManager)obj;
			// Booleans cross as native Lua booleans, so scripts get true or false rather than 0 or
			// 1.
			bool networkFailed = httpNetworkManager.networkFailed;
			LuaDLL.lua_pushboolean(L, networkFailed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index networkFailed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_windowRequest(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HttpNetworkManager httpNetworkManager = (HttpNetworkManager)obj;
			bool windowRequest = httpNetworkManager.windowRequest;
			LuaDLL.lua_pushboolean(L, windowRequest);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index windowRequest on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_retryTimer(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HttpNetworkManager httpNetworkManager = (HttpNetworkManager)obj;
			float retryTimer = httpNetworkManager.retryTimer;
			// The float field is widened to double for Lua, so a stored 0.1f reads back as about
			// 0.10000000149.
			LuaDLL.lua_pushnumber(L, (double)retryTimer);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index retryTimer on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		int result;
		try
		{
			// Evaluated on every Lua read of Instance; the wrapper keeps no copy of its own.
			ToLua.PushObject(L, HttpNetworkManager.Instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_instance(IntPtr L)
	{
		int result;
		try
		{
			HttpNetworkManager instance = (HttpNetworkManager)ToLua.CheckObject<HttpNetworkManager>(L, 2);
			HttpNetworkManager.instance = instance;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CODE_FA_TIMEOUT(IntPtr L)
	{
		int result;
		try
		{
			// The int cast truncates the Lua number toward zero, so assigning 3.9 stores 3 and
			// -2.5 stores -2.
			int cODE_FA_TIMEOUT = (int)LuaDLL.luaL_checknumber(L, 2);
			HttpNetworkManager.CODE_FA_TIMEOUT = cODE_FA_TIMEOUT;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_www(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HttpNetworkManager httpNetworkManager = (HttpNetworkManager)obj;
			// The value is checked against UnityEngine.WWW, and a value of another type raises
			// instead of being assigned.
			UnityEngine.WWW www = (UnityEngine.WWW)ToLua.CheckObject(L, 2, typeof(UnityEngine.WWW));
			httpNetworkManager.www = www;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index www on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_wwwCallback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HttpNetworkManager httpNetworkManager = (HttpNetworkManager)obj;
			// The Lua function is converted into an Action<SimpleJson.JsonObject> before being
			// assigned, replacing whatever the field held.
			Action<SimpleJson.JsonObject> wwwCallback = (Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<Action<SimpleJson.JsonObject>>(L, 2);
			httpNetworkManager.wwwCallback = wwwCallback;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index wwwCallback on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_requestItemQueue(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HttpNetworkManager httpNetworkManager = (HttpNetworkManager)obj;
			// Assigning replaces the field's reference with the queue from slot 2, which must pass
			// the generic type check for Queue<RequestItem>.
			System.Collections.Generic.Queue<HttpNetworkManager.RequestItem> requestItemQueue = (System.Collections.Generic.Queue<HttpNetworkManager.RequestItem>)ToLua.CheckObject<System.Collections.Generic.Queue<HttpNetworkManager.RequestItem>>(L, 2);
			httpNetworkManager.requestItemQueue = requestItemQueue;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index requestItemQueue on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_needRetryItems(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HttpNetworkManager httpNetworkManager = (HttpNetworkManager)obj;
			// The list type is checked through a runtime Type argument before being assigned.
			System.Collections.Generic.List<HttpNetworkManager.RequestItem> needRetryItems = (System.Collections.Generic.List<HttpNetworkManager.RequestItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<HttpNetworkManager.RequestItem>));
			httpNetworkManager.needRetryItems = needRetryItems;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index needRetryItems on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_needRemoveItems(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HttpNetworkManager httpNetworkManager = (HttpNetworkManager)obj;
			System.Collections.Generic.List<HttpNetworkManager.RequestItem> needRemoveItems = (System.Collections.Generic.List<HttpNetworkManager.RequestItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<HttpNetworkManager.RequestItem>));
			httpNetworkManager.needRemoveItems = needRemoveItems;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index needRemoveItems on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_requestItem(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HttpNetworkManager httpNetworkManager = (HttpNetworkManager)obj;
			HttpNetworkManager.RequestItem requestItem = (HttpNetworkManager.RequestItem)ToLua.CheckObject<HttpNetworkManager.RequestItem>(L, 2);
			httpNetworkManager.requestItem = requestItem;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index requestItem on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_networkFailed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HttpNetworkManager httpNetworkManager = (HttpNetworkManager)obj;
			// luaL_checkboolean requires a boolean in slot 2, and any other type raises before the
			// field changes.
			bool networkFailed = LuaDLL.luaL_checkboolean(L, 2);
			httpNetworkManager.networkFailed = networkFailed;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index networkFailed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_windowRequest(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HttpNetworkManager httpNetworkManager = (HttpNetworkManager)obj;
			bool windowRequest = LuaDLL.luaL_checkboolean(L, 2);
			httpNetworkManager.windowRequest = windowRequest;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index windowRequest on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_retryTimer(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HttpNetworkManager httpNetworkManager = (HttpNetworkManager)obj;
			// The value is narrowed from double to float, so 0.1 is stored as 0.1f and very large
			// or finely fractional values lose precision.
			float retryTimer = (float)LuaDLL.luaL_checknumber(L, 2);
			httpNetworkManager.retryTimer = retryTimer;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index retryTimer on a nil value");
		}
		return result;
	}
}
