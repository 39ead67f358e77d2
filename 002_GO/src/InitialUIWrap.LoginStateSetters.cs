/*
 * Lua-callable setters that copy values from the script layer onto InitialUI: server, area and
 * notice lists as SimpleJson arrays, recommended area and server lists, the logo object, an asset
 * bundle, screen and login state, several flags and a timer. Each instance setter reads the target
 * InitialUI from Lua stack slot 1 and the new value from slot 2. It converts the value with a
 * type-checking call, assigns it and returns 0, so Lua receives no results. The static setters
 * prefabLoaded, firstLoadUserName and Instance never read slot 1. Every exception is caught and
 * handed to LuaDLL.toluaL_exception, which raises it as a Lua error.
 */
using System;
using LuaInterface;

public partial class InitialUIWrap {

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_asdkLoginingTimer(IntPtr L) {
		// o is declared before the try so the catch can pass whatever slot 1 held to
		// toluaL_exception, together with a message naming the field; it is null when Lua indexed
		// a nil value.
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			// A nil slot 1 casts to null without error, and the failure appears as a
			// NullReferenceException on the assignment below, which the catch reports with the
			// nil-index message; a slot-1 object of another type throws InvalidCastException here
			// instead.
			InitialUI obj = (InitialUI)o;
			// luaL_checknumber yields a double that is narrowed to float, so a Lua value of 0.1 is
			// stored as the nearest float, about 0.100000001.
			System.Single arg0 = (System.Single)LuaDLL.luaL_checknumber(L, 2);
			obj.asdkLoginingTimer = arg0;
			return 0;
		}
		catch(Exception e) {
			// The message names the field so the Lua error points at the property being set, not
			// at this wrapper.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index asdkLoginingTimer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_checkLoadingExecuted(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			InitialUI obj = (InitialUI)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.checkLoadingExecuted = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index checkLoadingExecuted on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_versionUpdateUrl(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			InitialUI obj = (InitialUI)o;
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.versionUpdateUrl = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index versionUpdateUrl on a nil value");
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_areaListJsonData(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            InitialUI obj = (InitialUI)o;
            // The generic CheckObject<T> checks that slot 2 holds a SimpleJson.JsonArray before
            // the cast; the server and notice setters below follow the same path for their own
            // fields.
            SimpleJson.JsonArray arg0 = (SimpleJson.JsonArray)ToLua.CheckObject<SimpleJson.JsonArray>(L, 2);
            obj.areaListJsonData = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index areaListJsonData on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_serverListJsonData(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            InitialUI obj = (InitialUI)o;
            SimpleJson.JsonArray arg0 = (SimpleJson.JsonArray)ToLua.CheckObject<SimpleJson.JsonArray>(L, 2);
            obj.serverListJsonData = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index serverListJsonData on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_noticeJsonData(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            InitialUI obj = (InitialUI)o;
            SimpleJson.JsonArray arg0 = (SimpleJson.JsonArray)ToLua.CheckObject<SimpleJson.JsonArray>(L, 2);
            obj.noticeJsonData = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index noticeJsonData on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_recommendAreaList(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            InitialUI obj = (InitialUI)o;
            // The non-generic CheckObject overload takes the expected Type at runtime and returns
            // object, which is why an explicit cast to List<int> follows.
            System.Collections.Generic.List<System.Int32> arg0 = (System.Collections.Generic.List<System.Int32>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.Int32>));
            obj.recommendAreaList = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index recommendAreaList on a nil value");
        }
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_prefabLoaded(IntPtr L) {
		try {
			// Static field: the value comes from slot 2 and slot 1 is never read, so the flag is
			// shared by every InitialUI rather than set on one instance, and the catch has no
			// instance to report.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			InitialUI.prefabLoaded = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_logoTexture(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			InitialUI obj = (InitialUI)o;
			// Slot 2 must be a UnityEngine.GameObject; that is the type checked, whatever the
			// field name suggests.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.logoTexture = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index logoTexture on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_state(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			InitialUI obj = (InitialUI)o;
			// Enum values travel through tolua as boxed objects, so the checked object is unboxed
			// by the cast to InitialUI.State.
			InitialUI.State arg0 = (InitialUI.State)ToLua.CheckObject(L, 2, typeof(InitialUI.State));
			obj.state = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index state on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hasShowNotice(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			InitialUI obj = (InitialUI)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// hasShowNotice and HasShowNotice are separate members, and Lua keys are
			// case-sensitive, so each spelling reaches only its own setter.
			obj.hasShowNotice = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasShowNotice on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_firstLoadUserName(IntPtr L) {
		try {
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			InitialUI.firstLoadUserName = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_recommendSetverDataList(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			InitialUI obj = (InitialUI)o;
			System.Collections.Generic.List<ServerData> arg0 = (System.Collections.Generic.List<ServerData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ServerData>));
			// The whole list reference is replaced; nothing is appended to the list the field held
			// before.
			obj.recommendSetverDataList = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recommendSetverDataList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Instance(IntPtr L) {
		try {
			// Replaces the static InitialUI.Instance with the object in slot 2, so any code that
			// reads Instance afterwards sees this object.
			InitialUI arg0 = (InitialUI)ToLua.CheckObject<InitialUI>(L, 2);
			InitialUI.Instance = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HasShowNotice(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			InitialUI obj = (InitialUI)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.HasShowNotice = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HasShowNotice on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LoginState(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			InitialUI obj = (InitialUI)o;
			// LoginState is checked against its own type and unboxed the same way as
			// InitialUI.State above.
			LoginState arg0 = (LoginState)ToLua.CheckObject(L, 2, typeof(LoginState));
			obj.LoginState = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LoginState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AssetBundle(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			InitialUI obj = (InitialUI)o;
			UnityEngine.AssetBundle arg0 = (UnityEngine.AssetBundle)ToLua.CheckObject(L, 2, typeof(UnityEngine.AssetBundle));
			obj.AssetBundle = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AssetBundle on a nil value");
		}
	}
}
