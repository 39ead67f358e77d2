/*
 * Exposes the BaseUI page component to Lua: Register builds a Lua class named BaseUI, derived from
 * MonoBehaviour, and binds each script-visible method, field and property to one static callback
 * in this class. Every callback reads its arguments from the Lua stack, with the page object
 * itself in slot 1, converts them to C# types, calls the matching BaseUI member and pushes any
 * result back. The returned integer is the number of values pushed. Methods check argument counts
 * and types strictly. Field and property accessors read slot 1 loosely, so a nil page gives a
 * readable indexing error. Register has to run against the Lua state before scripts can reach any
 * BaseUI member by name.
 */
using System;
using LuaInterface;

public class BaseUIWrap
{
	/// <summary>
	/// Builds the Lua-side class table in one pass between BeginClass and EndClass, so every
	/// registration below lands on BaseUI and not on some other class. Naming MonoBehaviour as the
	/// base lets scripts reach inherited members through the base class when BaseUI itself has no
	/// entry for a key. RegFunction entries become callable methods. RegVar entries become fields
	/// whose reads and writes go through the paired getter and setter.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The string given here is the name scripts use, so renaming it breaks every script that
		// refers to BaseUI.
		L.BeginClass(typeof(BaseUI), typeof(UnityEngine.MonoBehaviour), "BaseUI");
		L.RegFunction("SetPageVisible", SetPageVisible);
		L.RegFunction("FireEvent", FireEvent);
		L.RegFunction("FireCanEvent", FireCanEvent);
		L.RegFunction("HandleStackPages", HandleStackPages);
		L.RegFunction("LoadRes", LoadRes);
		L.RegFunction("UnLoadRes", UnLoadRes);
		L.RegFunction("PreShow", PreShow);
		L.RegFunction("OnShow", OnShow);
		L.RegFunction("PreClose", PreClose);
		L.RegFunction("OnClose", OnClose);
		L.RegFunction("LoadAssetBundle", LoadAssetBundle);
		L.RegFunction("CallLoadSkeletonDataAssetAsync", CallLoadSkeletonDataAssetAsync);
		L.RegFunction("CallLoadHeroIconAsync", CallLoadHeroIconAsync);
		L.RegFunction("CallLoadUIAtlasAsync", CallLoadUIAtlasAsync);
		L.RegFunction("CallLoadSoundAsync", CallLoadSoundAsync);
		// Lua's __eq metamethod decides page == page comparisons in scripts. Without it, two Lua
		// references to the same page would compare by userdata identity instead of by Unity
		// object equality.
		L.RegFunction("__eq", op_Equality);
		// The shared ToLua string conversion lets tostring(page) print the object's C# ToString
		// result.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The eight event slots come in two kinds. The Can* slots hold CanAction delegates, which
		// FireCanEvent evaluates to a boolean. The rest hold Action<BaseUI> delegates, which
		// FireEvent invokes.
		L.RegVar("Event_CanEnterQueue", get_Event_CanEnterQueue, set_Event_CanEnterQueue);
		L.RegVar("Event_CanQuitQueue", get_Event_CanQuitQueue, set_Event_CanQuitQueue);
		L.RegVar("Event_CanBeActive", get_Event_CanBeActive, set_Event_CanBeActive);
		L.RegVar("Event_CanBeInActive", get_Event_CanBeInActive, set_Event_CanBeInActive);
		L.RegVar("Event_EnterQueue", get_Event_EnterQueue, set_Event_EnterQueue);
		L.RegVar("Event_QuitQueue", get_Event_QuitQueue, set_Event_QuitQueue);
		L.RegVar("Event_BeActive", get_Event_BeActive, set_Event_BeActive);
		L.RegVar("Event_BeInActive", get_Event_BeInActive, set_Event_BeInActive);
		L.RegVar("callback", get_callback, set_callback);
		L.RegVar("pageGameObject", get_pageGameObject, set_pageGameObject);
		// Lower-case fields and their capitalised property counterparts below are bound
		// separately. A script can therefore write the raw field and skip whatever logic the
		// property setter has.
		L.RegVar("mPageVisible", get_mPageVisible, set_mPageVisible);
		L.RegVar("mPopStackCount", get_mPopStackCount, set_mPopStackCount);
		L.RegVar("mChangeVisibleCount", get_mChangeVisibleCount, set_mChangeVisibleCount);
		L.RegVar("mIsResident", get_mIsResident, set_mIsResident);
		L.RegVar("keepInGameState", get_keepInGameState, set_keepInGameState);
		L.RegVar("showAfterLoad", get_showAfterLoad, set_showAfterLoad);
		L.RegVar("readyForShow", get_readyForShow, set_readyForShow);
		L.RegVar("assetRecords", get_assetRecords, set_assetRecords);
		L.RegVar("IsResident", get_IsResident, set_IsResident);
		L.RegVar("KeepInGameState", get_KeepInGameState, set_KeepInGameState);
		L.RegVar("ShowAfterLoad", get_ShowAfterLoad, set_ShowAfterLoad);
		L.RegVar("ReadyForShow", get_ReadyForShow, set_ReadyForShow);
		// A null setter makes the entry read-only, so assigning IsVisible or NeedUnload from a
		// script raises a Lua error instead of changing state.
		L.RegVar("IsVisible", get_IsVisible, null);
		L.RegVar("NeedUnload", get_NeedUnload, null);
		// Registered inside the class so scripts can build a CanAction delegate from a Lua
		// function with BaseUI.CanAction(fn) and assign it to one of the Event_Can* slots.
		L.RegFunction("CanAction", BaseUI_CanAction);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua code call this static method under ahead-of-time compilation.
	/// Overloads are chosen by argument count alone. A colon call page:SetPageVisible(true) puts 2
	/// values on the stack (self plus the flag) and becomes SetPageVisible(true, 0, 0). Passing 3
	/// or 4 values fills the integer arguments from the left, and any missing one defaults to 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPageVisible(IntPtr L)
	{
		try
		{
			// The count includes the page in slot 1, so it is one more than the number of C#
			// arguments.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				BaseUI obj = (BaseUI)ToLua.CheckObject<BaseUI>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.SetPageVisible(arg0, 0, 0);
				return 0;
			}
			else if (count == 3)
			{
				BaseUI obj = (BaseUI)ToLua.CheckObject<BaseUI>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				// luaL_checknumber yields a double, and the int cast truncates toward zero: 2.9
				// becomes 2 and -1.5 becomes -1. Values outside the int range do not produce a Lua
				// error.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.SetPageVisible(arg0, arg1, 0);
				return 0;
			}
			else if (count == 4)
			{
				BaseUI obj = (BaseUI)ToLua.CheckObject<BaseUI>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				obj.SetPageVisible(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Any count other than 2, 3 or 4, including calling with no page at all, raises a
				// Lua error naming the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: BaseUI.SetPageVisible");
			}
		}
		catch (Exception e)
		{
			// Every C# exception, including failed argument checks, is turned into a Lua error
			// here, so it does not cross the native boundary uncaught.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Hands a single Action&lt;BaseUI&gt; to the page's FireEvent. Scripts typically pass one of
	/// the page's own Event_* values read through the getters below. The call returns nothing to
	/// Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FireEvent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BaseUI obj = (BaseUI)ToLua.CheckObject<BaseUI>(L, 1);
			// CheckDelegate accepts either a C# delegate already pushed to Lua or a Lua function,
			// which it wraps in a delegate of the requested type.
			Action<BaseUI> arg0 = (Action<BaseUI>)ToLua.CheckDelegate<Action<BaseUI>>(L, 2);
			obj.FireEvent(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Like FireEvent but for CanAction delegates. The single boolean that FireCanEvent computes is
	/// the one value left on the stack for the caller.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FireCanEvent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BaseUI obj = (BaseUI)ToLua.CheckObject<BaseUI>(L, 1);
			BaseUI.CanAction arg0 = (BaseUI.CanAction)ToLua.CheckDelegate<BaseUI.CanAction>(L, 2);
			bool o = obj.FireCanEvent(arg0);
			// Returning 1 tells Lua that exactly one value, the pushed boolean, is the call's
			// result.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires exactly four stack values: the page, a flag and two numbers. Unlike SetPageVisible,
	/// it has no shorter overloads with defaults, so every argument must be supplied.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HandleStackPages(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			BaseUI obj = (BaseUI)ToLua.CheckObject<BaseUI>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Both numbers are truncated to int the same way as in SetPageVisible, so 3.7 arrives
			// as 3.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.HandleStackPages(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes five stack values: the receiving page, a GameObject, a second BaseUI (which need not
	/// be the receiver), a string and a parameterless callback. The number and order must match
	/// exactly, or CheckArgsCount raises an error before anything is loaded.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadRes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			BaseUI obj = (BaseUI)ToLua.CheckObject<BaseUI>(L, 1);
			// The non-generic CheckObject is given the target type at run time and raises a Lua
			// error if slot 2 holds anything else.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			BaseUI arg1 = (BaseUI)ToLua.CheckObject<BaseUI>(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			Action arg3 = (Action)ToLua.CheckDelegate<Action>(L, 5);
			obj.LoadRes(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the page itself; any extra argument makes CheckArgsCount fail.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnLoadRes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BaseUI obj = (BaseUI)ToLua.CheckObject<BaseUI>(L, 1);
			obj.UnLoadRes();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The string from slot 2 is passed through unchanged. CheckString raises a Lua error if that
	/// slot holds neither a string nor a number Lua can convert.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PreShow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BaseUI obj = (BaseUI)ToLua.CheckObject<BaseUI>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.PreShow(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as PreShow, a page plus one string, forwarded to OnShow.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnShow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BaseUI obj = (BaseUI)ToLua.CheckObject<BaseUI>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.OnShow(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the page alone and forwards to PreClose, with nothing returned to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PreClose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BaseUI obj = (BaseUI)ToLua.CheckObject<BaseUI>(L, 1);
			obj.PreClose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the page alone and forwards to OnClose.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnClose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BaseUI obj = (BaseUI)ToLua.CheckObject<BaseUI>(L, 1);
			obj.OnClose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The two strings are passed in stack order, slot 2 then slot 3. CheckLuaFunction requires
	/// slot 4 to be a real Lua function and wraps it as a LuaFunction the C# side can hold and call
	/// later.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadAssetBundle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			BaseUI obj = (BaseUI)ToLua.CheckObject<BaseUI>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
			obj.LoadAssetBundle(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same four-value shape as LoadAssetBundle: page, two strings in order, then a Lua function to
	/// be handed over as a LuaFunction.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CallLoadSkeletonDataAssetAsync(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			BaseUI obj = (BaseUI)ToLua.CheckObject<BaseUI>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
			obj.CallLoadSkeletonDataAssetAsync(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Chooses an overload by the runtime types in slots 3 and 4, not by count alone. Both branches
	/// need exactly four values, and the Texture branch is tested first. A call whose slot 3 could
	/// satisfy both checks therefore always takes the Texture overload.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CallLoadHeroIconAsync(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// CheckTypes checks slot 3 against the first type and slot 4 against the second. It
			// only tests and never raises, so a mismatch falls through to the next branch.
			if (count == 4 && TypeChecker.CheckTypes<UnityEngine.Texture, LuaFunction>(L, 3))
			{
				BaseUI obj = (BaseUI)ToLua.CheckObject<BaseUI>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// ToObject and ToLuaFunction are used without further checks because CheckTypes
				// has already confirmed both slots.
				UnityEngine.Texture arg1 = (UnityEngine.Texture)ToLua.ToObject(L, 3);
				LuaFunction arg2 = ToLua.ToLuaFunction(L, 4);
				obj.CallLoadHeroIconAsync(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<UITexture, LuaFunction>(L, 3))
			{
				BaseUI obj = (BaseUI)ToLua.CheckObject<BaseUI>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				UITexture arg1 = (UITexture)ToLua.ToObject(L, 3);
				LuaFunction arg2 = ToLua.ToLuaFunction(L, 4);
				obj.CallLoadHeroIconAsync(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Reached when there are not exactly four values, or slot 3 holds neither a
				// Texture nor a UITexture, or slot 4 is not a function.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: BaseUI.CallLoadHeroIconAsync");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The atlas in slot 3 is checked as a UIAtlas object, and any other value raises a Lua error
	/// before the load starts.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CallLoadUIAtlasAsync(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			BaseUI obj = (BaseUI)ToLua.CheckObject<BaseUI>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			UIAtlas arg1 = (UIAtlas)ToLua.CheckObject<UIAtlas>(L, 3);
			LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
			obj.CallLoadUIAtlasAsync(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same four-value shape as LoadAssetBundle, forwarded to CallLoadSoundAsync.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CallLoadSoundAsync(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			BaseUI obj = (BaseUI)ToLua.CheckObject<BaseUI>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
			obj.CallLoadSoundAsync(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Serves as the __eq metamethod, so Lua supplies the two operands. Both are read with ToObject
	/// and cast to UnityEngine.Object, which means non-Unity userdata in either slot raises a cast
	/// error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses Unity's overloaded equality, so a destroyed page compares equal to nil
			// even though its Lua reference still exists.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This getter and those after it share one pattern. The object in slot 1 is read without a
	/// type check. The named member is read and pushed, and 1 is returned for the single pushed
	/// value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_CanEnterQueue(IntPtr L)
	{
		// Declared before the try so the catch can pass whatever was read from slot 1 to the error
		// helper together with the nil-index message.
		object o = null;

		try
		{
			// If slot 1 is nil, the member access below throws NullReferenceException. If it is
			// some other type, the cast throws. Either way the catch turns it into a Lua error.
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			BaseUI.CanAction ret = obj.Event_CanEnterQueue;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_CanEnterQueue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_CanQuitQueue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			BaseUI.CanAction ret = obj.Event_CanQuitQueue;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_CanQuitQueue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_CanBeActive(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			BaseUI.CanAction ret = obj.Event_CanBeActive;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_CanBeActive on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_CanBeInActive(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			BaseUI.CanAction ret = obj.Event_CanBeInActive;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_CanBeInActive on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_EnterQueue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			Action<BaseUI> ret = obj.Event_EnterQueue;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_EnterQueue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_QuitQueue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			Action<BaseUI> ret = obj.Event_QuitQueue;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_QuitQueue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_BeActive(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			Action<BaseUI> ret = obj.Event_BeActive;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_BeActive on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_BeInActive(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			Action<BaseUI> ret = obj.Event_BeInActive;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_BeInActive on a nil value");
		}
	}

	/// <summary>
	/// The callback delegate takes a GameObject and a BaseUI. Pushing it hands scripts a value they
	/// can call or pass back to C#.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_callback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			Action<UnityEngine.GameObject, BaseUI> ret = obj.callback;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index callback on a nil value");
		}
	}

	/// <summary>
	/// PushSealed pushes a GameObject using its declared sealed type, with no run-time lookup of a
	/// more derived class.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pageGameObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			UnityEngine.GameObject ret = obj.pageGameObject;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pageGameObject on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mPageVisible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			bool ret = obj.mPageVisible;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mPageVisible on a nil value");
		}
	}

	/// <summary>
	/// Integer fields are pushed with lua_pushinteger, so a script receives them as whole numbers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mPopStackCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			int ret = obj.mPopStackCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mPopStackCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mChangeVisibleCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			int ret = obj.mChangeVisibleCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mChangeVisibleCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mIsResident(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			bool ret = obj.mIsResident;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mIsResident on a nil value");
		}
	}

	/// <summary>
	/// The GameState value is pushed as an object through ToLua.Push and read back in the setter
	/// through a checked conversion to GameState.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_keepInGameState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			GameState ret = obj.keepInGameState;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index keepInGameState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_showAfterLoad(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			bool ret = obj.showAfterLoad;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showAfterLoad on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_readyForShow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			bool ret = obj.readyForShow;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index readyForShow on a nil value");
		}
	}

	/// <summary>
	/// The dictionary goes to Lua as a C# object, not copied into a Lua table. Scripts that change
	/// entries through it change the page's own records.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_assetRecords(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			System.Collections.Generic.Dictionary<string, int> ret = obj.assetRecords;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index assetRecords on a nil value");
		}
	}

	/// <summary>
	/// Reads the IsResident property, while get_mIsResident reads the field directly. Any logic in
	/// the property runs only on this path.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsResident(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			bool ret = obj.IsResident;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsResident on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_KeepInGameState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			GameState ret = obj.KeepInGameState;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeepInGameState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ShowAfterLoad(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			bool ret = obj.ShowAfterLoad;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShowAfterLoad on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ReadyForShow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			bool ret = obj.ReadyForShow;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ReadyForShow on a nil value");
		}
	}

	/// <summary>
	/// Only a getter exists for IsVisible, paired with the null setter in Register.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsVisible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			bool ret = obj.IsVisible;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsVisible on a nil value");
		}
	}

	/// <summary>
	/// Read-only in the same way as IsVisible. The value comes from the NeedUnload property on each
	/// read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NeedUnload(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			bool ret = obj.NeedUnload;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NeedUnload on a nil value");
		}
	}

	/// <summary>
	/// This setter and those after it follow one pattern. Slot 1 is the page, read loosely as in
	/// the getters. Slot 2 is the new value, checked strictly against the member's type. The
	/// assignment replaces the whole member, and nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_CanEnterQueue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			// Assigning replaces any delegate already stored in this slot rather than adding to
			// it, so only the most recent handler remains.
			BaseUI.CanAction arg0 = (BaseUI.CanAction)ToLua.CheckDelegate<BaseUI.CanAction>(L, 2);
			obj.Event_CanEnterQueue = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_CanEnterQueue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_CanQuitQueue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			BaseUI.CanAction arg0 = (BaseUI.CanAction)ToLua.CheckDelegate<BaseUI.CanAction>(L, 2);
			obj.Event_CanQuitQueue = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_CanQuitQueue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_CanBeActive(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			BaseUI.CanAction arg0 = (BaseUI.CanAction)ToLua.CheckDelegate<BaseUI.CanAction>(L, 2);
			obj.Event_CanBeActive = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_CanBeActive on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_CanBeInActive(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			BaseUI.CanAction arg0 = (BaseUI.CanAction)ToLua.CheckDelegate<BaseUI.CanAction>(L, 2);
			obj.Event_CanBeInActive = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_CanBeInActive on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_EnterQueue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			Action<BaseUI> arg0 = (Action<BaseUI>)ToLua.CheckDelegate<Action<BaseUI>>(L, 2);
			obj.Event_EnterQueue = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_EnterQueue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_QuitQueue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			Action<BaseUI> arg0 = (Action<BaseUI>)ToLua.CheckDelegate<Action<BaseUI>>(L, 2);
			obj.Event_QuitQueue = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_QuitQueue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_BeActive(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			Action<BaseUI> arg0 = (Action<BaseUI>)ToLua.CheckDelegate<Action<BaseUI>>(L, 2);
			obj.Event_BeActive = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_BeActive on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_BeInActive(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			Action<BaseUI> arg0 = (Action<BaseUI>)ToLua.CheckDelegate<Action<BaseUI>>(L, 2);
			obj.Event_BeInActive = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_BeInActive on a nil value");
		}
	}

	/// <summary>
	/// The new callback must convert to Action&lt;GameObject, BaseUI&gt;. A plain Lua function is
	/// wrapped so that, when the callback is invoked, its two arguments are passed to the Lua
	/// function.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_callback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			Action<UnityEngine.GameObject, BaseUI> arg0 = (Action<UnityEngine.GameObject, BaseUI>)ToLua.CheckDelegate<Action<UnityEngine.GameObject, BaseUI>>(L, 2);
			obj.callback = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index callback on a nil value");
		}
	}

	/// <summary>
	/// The new GameObject is checked with the run-time type overload of CheckObject and stored as
	/// the page's root object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pageGameObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.pageGameObject = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pageGameObject on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mPageVisible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.mPageVisible = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mPageVisible on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mPopStackCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			// Truncated like the other numeric arguments: setting mPopStackCount to 1.9 stores 1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.mPopStackCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mPopStackCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mChangeVisibleCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.mChangeVisibleCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mChangeVisibleCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mIsResident(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.mIsResident = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mIsResident on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_keepInGameState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			// A value that does not convert to GameState raises a Lua error, and the field keeps
			// its old value.
			GameState arg0 = (GameState)ToLua.CheckObject(L, 2, typeof(GameState));
			obj.keepInGameState = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index keepInGameState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_showAfterLoad(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.showAfterLoad = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showAfterLoad on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_readyForShow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.readyForShow = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index readyForShow on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_assetRecords(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			// Only a C# Dictionary<string, int> passes this check. After the assignment, the page
			// and anyone else holding that reference share the same dictionary.
			System.Collections.Generic.Dictionary<string, int> arg0 = (System.Collections.Generic.Dictionary<string, int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, int>));
			obj.assetRecords = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index assetRecords on a nil value");
		}
	}

	/// <summary>
	/// Writes through the IsResident property, unlike set_mIsResident, which writes the field
	/// directly.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsResident(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsResident = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsResident on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_KeepInGameState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			GameState arg0 = (GameState)ToLua.CheckObject(L, 2, typeof(GameState));
			obj.KeepInGameState = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeepInGameState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ShowAfterLoad(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ShowAfterLoad = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShowAfterLoad on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ReadyForShow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseUI obj = (BaseUI)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ReadyForShow = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ReadyForShow on a nil value");
		}
	}

	/// <summary>
	/// Turns a Lua function into a BaseUI.CanAction delegate and pushes it, so scripts can fill the
	/// Event_Can* slots or call FireCanEvent with Lua logic.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BaseUI_CanAction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Slot 1 must be a function in every case. Otherwise CheckLuaFunction raises before
			// any delegate is built.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// With a single argument, the delegate calls the function with only the arguments
				// CanAction supplies.
				Delegate o = DelegateTraits<BaseUI.CanAction>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				// With two or more arguments, slot 2 must be a table, and the delegate binds it as
				// self when calling the function. Any values after slot 2 are ignored.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o = DelegateTraits<BaseUI.CanAction>.Create(func, self);
				ToLua.Push(L, o);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
