/*
 * Holds one response handler together with its request key, payload and flags. The handler takes
 * one of four forms: a one-argument C# delegate, a two-argument C# delegate, a Lua function
 * object, or a Lua module and function name pair. Each constructor sets type to match the form it
 * receives and clears the delegate fields it does not use. DoCallback switches on type and calls
 * the matching handler with data, adding msg for the two-argument form. When the selected handler
 * is null, it logs the request key through GameDebugger instead.
 */
using UnityEngine;
using SimpleJson;
using System;
using LuaInterface;
using LuaFramework;

public class CallBackItem
{
    public enum CallbackType
    { 
        CT_CALLBACK1 = 0,
        CT_CALLBACK2,
        CT_LUACALLBACK,
        CT_LUACALLBACK2
    }
    /// <summary>
    /// Set only by the constructors; it decides which handler field DoCallback reads.
    /// </summary>
    public CallbackType type;
    public Action<JsonObject, JsonObject> callback2;
    public Action<JsonObject> callback;
    public LuaFunction callbackLua;
    public string luaModule;
    public string luaFunc;

    /// <summary>
    /// Payload passed to every handler form; the two Lua forms receive it as JSON text.
    /// </summary>
    public JsonObject data;

    /// <summary>
    /// 存储这条数据是为了什么请求
    /// </summary>
    public string requestKey;

    /// <summary>
    /// Passed only to the two-argument delegate, as its second argument.
    /// </summary>
    public JsonObject msg;
    public bool needMask = true;

    public bool justOne; //只回调一次后删除

    public bool needDel;

    public int sendCounter = 0;
    public long sendTime = 0;

    public CallBackItem(Action<JsonObject> callback, JsonObject data, string requestKey,JsonObject msg, bool needMask = true, bool justOne = false)
    {
		// All four constructors check and call the same patch name, so one patch receives
		// differing argument lists and must tell the overloads apart by their argument types.
		if(LuaInject.HasPatch("CallBackItem", "CallBackItem")) {
			object ret = LuaInject.CallPatch("CallBackItem", "CallBackItem", this, callback, data, requestKey, msg, needMask, justOne);
			return;
		} 

        type = CallbackType.CT_CALLBACK1;
        this.callback2 = null;
        this.callback = callback;
        this.data = data;
        this.requestKey = requestKey;
        this.msg = msg;
        this.needMask = needMask;
        this.justOne = justOne;
    }

    public CallBackItem(Action<JsonObject, JsonObject> callback2, JsonObject data, string requestKey, JsonObject msg, bool needMask = true, bool justOne = false)
    {
		if(LuaInject.HasPatch("CallBackItem", "CallBackItem")) {
			object ret = LuaInject.CallPatch("CallBackItem", "CallBackItem", this, callback2, data, requestKey, msg, needMask, justOne);
			return;
		} 

        type = CallbackType.CT_CALLBACK2;
        this.callback2 = callback2;
        this.callback = null;
        this.data = data;
        this.requestKey = requestKey;
        this.msg = msg;
        this.needMask = needMask;
        this.justOne = justOne;
    }
    public CallBackItem(string module, string func, JsonObject data, string requestKey,
        JsonObject msg, bool needMask = true, bool justOne = false)
    {
		if(LuaInject.HasPatch("CallBackItem", "CallBackItem")) {
			object ret = LuaInject.CallPatch("CallBackItem", "CallBackItem", this, module, func, data, requestKey, msg, needMask, justOne);
			return;
		} 

        // Uses the module and function names rather than a LuaFunction, so callbackLua stays null.
        type = CallbackType.CT_LUACALLBACK2;
        luaModule = module;
        luaFunc = func;
        this.callback2 = null;
        this.callback = null;
        this.data = data;
        this.requestKey = requestKey;
        this.msg = msg;
        this.needMask = needMask;
        this.justOne = justOne;
    }

    public CallBackItem(LuaFunction func, JsonObject data, string requestKey, JsonObject msg, bool needMask = true, bool justOne = false)
    {
		if(LuaInject.HasPatch("CallBackItem", "CallBackItem")) {
			object ret = LuaInject.CallPatch("CallBackItem", "CallBackItem", this, func, data, requestKey, msg, needMask, justOne);
			return;
		} 

        type = CallbackType.CT_LUACALLBACK;
        callbackLua = func;
        // The name fields are emptied because this form calls the LuaFunction object directly.
        this.luaModule = string.Empty;
        this.luaFunc = string.Empty;
        this.callback2 = null;
        this.callback = null;
        this.data = data;
        this.requestKey = requestKey;
        this.msg = msg;
        this.needMask = needMask;
        this.justOne = justOne;
    }
    public CallbackType Type
    {
        get
        {
            return type;
        }
    }

    /// <summary>
    /// A registered Lua patch replaces the whole dispatch, and no handler below runs.
    /// </summary>
    public void DoCallback()
    {
		if(LuaInject.HasPatch("CallBackItem", "DoCallback")) {
			object ret = LuaInject.CallPatch("CallBackItem", "DoCallback", this);
			return;
		} 

        switch (type)
        {
            case CallbackType.CT_CALLBACK1:
                if (callback != null)
                    callback(data);
                else
                {
                    GameDebugger.Instance.PushLog(string.Format("{0} callback is null! ", requestKey));
                }
                break;
            case CallbackType.CT_CALLBACK2:
                if (callback2 != null)
                    callback2(data, msg);
                else
                {
                    GameDebugger.Instance.PushLog(string.Format("{0} callback is null! ", requestKey));
                }
                break;
            // The null check covers only the handler; data must be non-null because it is
            // converted to text.
            case CallbackType.CT_LUACALLBACK:
                if (callbackLua != null)
                    callbackLua.Call(data.ToString());
                else
                {
                    GameDebugger.Instance.PushLog(string.Format("{0} callback is null! ", requestKey));
                }
                break;
            case CallbackType.CT_LUACALLBACK2:
                // This form has no null check and passes the module and function names straight to
                // Util.CallMethod with data as text.
                Util.CallMethod(luaModule, luaFunc, data.ToString());
                break;
        }
    }


}
