/// <summary>
/// Exposes GlobalMapUI to Lua, registered with BaseUI as its base class, so scripts can run its
/// lifecycle steps, load and unload its resources, and fire its help, home-city, invasion, vassal
/// and close handlers. Register binds each method and the two data members to a static callback.
/// Each callback checks the argument count, checks that slot 1 is a GlobalMapUI, calls the matching
/// method and returns how many values it pushed. The wrapper keeps no state of its own, and scripts
/// can read or overwrite globalMapManager and mInited directly.
/// </summary>
public class GlobalMapUIWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Declaring BaseUI as the base lets Lua find BaseUI's registered members on a GlobalMapUI
		// through the metatable chain.
		L.BeginClass(typeof(GlobalMapUI), typeof(BaseUI), "GlobalMapUI");
		L.RegFunction("Start", (LuaInterface.LuaCSFunction)Start);
		L.RegFunction("Init", (LuaInterface.LuaCSFunction)Init);
		L.RegFunction("LoadRes", (LuaInterface.LuaCSFunction)LoadRes);
		L.RegFunction("OnResourceLoadFinish", (LuaInterface.LuaCSFunction)OnResourceLoadFinish);
		L.RegFunction("LoadResAsync", (LuaInterface.LuaCSFunction)LoadResAsync);
		L.RegFunction("UnLoadRes", (LuaInterface.LuaCSFunction)UnLoadRes);
		L.RegFunction("HelpOnClick", (LuaInterface.LuaCSFunction)HelpOnClick);
		L.RegFunction("MyCityOnClick", (LuaInterface.LuaCSFunction)MyCityOnClick);
		L.RegFunction("OnClose", (LuaInterface.LuaCSFunction)OnClose);
		L.RegFunction("InvadeOnClick", (LuaInterface.LuaCSFunction)InvadeOnClick);
		L.RegFunction("VassalOnClick", (LuaInterface.LuaCSFunction)VassalOnClick);
		// Binding __eq makes == between two wrapped objects in Lua compare them as Unity objects
		// rather than by userdata identity.
		L.RegFunction("__eq", (LuaInterface.LuaCSFunction)op_Equality);
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		// globalMapManager and mInited are the only data members exposed, and both can be read and
		// written from Lua.
		L.RegVar("globalMapManager", (LuaInterface.LuaCSFunction)get_globalMapManager, (LuaInterface.LuaCSFunction)set_globalMapManager);
		L.RegVar("mInited", (LuaInterface.LuaCSFunction)get_mInited, (LuaInterface.LuaCSFunction)set_mInited);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Start(System.IntPtr L)
	{
		try
		{
			// Every lifecycle and button callback takes only self, so it must be called with a
			// colon, as in ui:Start(); ui.Start() passes no argument and fails this check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GlobalMapUI globalMapUI = (GlobalMapUI)LuaInterface.ToLua.CheckObject<GlobalMapUI>(L, 1);
			globalMapUI.Start();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Init(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GlobalMapUI globalMapUI = (GlobalMapUI)LuaInterface.ToLua.CheckObject<GlobalMapUI>(L, 1);
			globalMapUI.Init();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadRes(System.IntPtr L)
	{
		try
		{
			// Takes five arguments: self, a prefab GameObject, a BaseUI, a resource path string
			// and a callback. CheckDelegate turns a Lua function in slot 5 into a System.Action.
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			GlobalMapUI globalMapUI = (GlobalMapUI)LuaInterface.ToLua.CheckObject<GlobalMapUI>(L, 1);
			UnityEngine.GameObject prefab = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			BaseUI baseUI = (BaseUI)LuaInterface.ToLua.CheckObject<BaseUI>(L, 3);
			string resPath = LuaInterface.ToLua.CheckString(L, 4);
			System.Action action = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 5);
			globalMapUI.LoadRes(prefab, baseUI, resPath, action);
			// LoadRes returns nothing to Lua, so nothing is pushed and 0 is returned.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnResourceLoadFinish(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GlobalMapUI globalMapUI = (GlobalMapUI)LuaInterface.ToLua.CheckObject<GlobalMapUI>(L, 1);
			// OnResourceLoadFinish can be invoked directly from Lua, not only as the completion
			// step of a load.
			globalMapUI.OnResourceLoadFinish();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadResAsync(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GlobalMapUI globalMapUI = (GlobalMapUI)LuaInterface.ToLua.CheckObject<GlobalMapUI>(L, 1);
			// The finish callback is converted from a Lua function in the same way as in LoadRes.
			System.Action actionOnFinish = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			System.Collections.IEnumerator o = globalMapUI.LoadResAsync(actionOnFinish);
			// Only the enumerator is pushed. Nothing in this wrapper steps it, so advancing it is
			// left to the Lua caller.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int UnLoadRes(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GlobalMapUI globalMapUI = (GlobalMapUI)LuaInterface.ToLua.CheckObject<GlobalMapUI>(L, 1);
			globalMapUI.UnLoadRes();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int HelpOnClick(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GlobalMapUI globalMapUI = (GlobalMapUI)LuaInterface.ToLua.CheckObject<GlobalMapUI>(L, 1);
			globalMapUI.HelpOnClick();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int MyCityOnClick(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GlobalMapUI globalMapUI = (GlobalMapUI)LuaInterface.ToLua.CheckObject<GlobalMapUI>(L, 1);
			globalMapUI.MyCityOnClick();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnClose(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GlobalMapUI globalMapUI = (GlobalMapUI)LuaInterface.ToLua.CheckObject<GlobalMapUI>(L, 1);
			// OnClose is bound like the button handlers: it takes one argument and returns no
			// result.
			globalMapUI.OnClose();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int InvadeOnClick(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GlobalMapUI globalMapUI = (GlobalMapUI)LuaInterface.ToLua.CheckObject<GlobalMapUI>(L, 1);
			globalMapUI.InvadeOnClick();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int VassalOnClick(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GlobalMapUI globalMapUI = (GlobalMapUI)LuaInterface.ToLua.CheckObject<GlobalMapUI>(L, 1);
			globalMapUI.VassalOnClick();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Both sides are cast to UnityEngine.Object. If either side is some other C# type, the
			// cast throws and Lua receives an error instead of false.
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's == operator is used, so an object whose native side has been destroyed
			// compares equal to null.
			bool o = obj == obj2;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_globalMapManager(System.IntPtr L)
	{
		object obj = null;
		try
		{
			// As in the other accessors, a nil receiver makes the member access throw, and the
			// catch reports the nil-index message.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapUI globalMapUI = (GlobalMapUI)obj;
			GlobalMapManager globalMapManager = globalMapUI.globalMapManager;
			LuaInterface.ToLua.Push(L, globalMapManager);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index globalMapManager on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mInited(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapUI globalMapUI = (GlobalMapUI)obj;
			bool mInited = globalMapUI.mInited;
			LuaInterface.LuaDLL.lua_pushboolean(L, mInited);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mInited on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_globalMapManager(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapUI globalMapUI = (GlobalMapUI)obj;
			// CheckObject<GlobalMapManager> rejects a value of any other type with a Lua error
			// before the field is assigned.
			GlobalMapManager globalMapManager = (GlobalMapManager)LuaInterface.ToLua.CheckObject<GlobalMapManager>(L, 2);
			globalMapUI.globalMapManager = globalMapManager;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index globalMapManager on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mInited(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapUI globalMapUI = (GlobalMapUI)obj;
			// The new value must pass luaL_checkboolean. Writing it from Lua overrides whatever
			// ready state GlobalMapUI itself recorded.
			bool mInited = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			globalMapUI.mInited = mInited;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mInited on a nil value");
		}
	}
}
