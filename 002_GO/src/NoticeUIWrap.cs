/*
 * Binds the C# NoticeUI panel to tolua so Lua scripts can call its methods and read or write its
 * fields. Register must run during binding setup: it opens a class table whose base is BaseUI,
 * maps each Lua name to a static callback, and pairs each field name with a getter and a setter.
 * Each callback reads the NoticeUI receiver from Lua stack slot 1 and any arguments from the slots
 * after it, forwards them to the matching NoticeUI member, and returns how many values it pushed
 * back. Every C# exception is caught and handed to LuaDLL.toluaL_exception, so a failure reaches
 * the script as a Lua error. Instance fields read their receiver with ToObject, and a nil receiver
 * is reported with an "attempt to index" message. The static fields instance and Event_OnClese
 * never read a receiver.
 */
using System;
using LuaInterface;

public class NoticeUIWrap
{
	public static void Register(LuaState L)
	{
		// Declaring BaseUI as the base type lets Lua look up names that are not registered here in
		// BaseUI's bindings. Everything registered up to EndClass is attached to the NoticeUI
		// table, so new entries must go between these two calls.
		L.BeginClass(typeof(NoticeUI), typeof(BaseUI), "NoticeUI");
		L.RegFunction("Start", Start);
		L.RegFunction("InitLocalization", InitLocalization);
		L.RegFunction("Init", Init);
		L.RegFunction("SetContent", SetContent);
		L.RegFunction("SetTextDictionary", SetTextDictionary);
		L.RegFunction("NoticeButtonOnClick", NoticeButtonOnClick);
		L.RegFunction("ResetButtonState", ResetButtonState);
		L.RegFunction("Show", Show);
		L.RegFunction("RollAnimStart", RollAnimStart);
		L.RegFunction("RollAnimEnd", RollAnimEnd);
		L.RegFunction("RollAnimEndFinished", RollAnimEndFinished);
		L.RegFunction("SetPageVisible", SetPageVisible);
		L.RegFunction("CloseOnClick", CloseOnClick);
		L.RegFunction("GetNoticeFinish", GetNoticeFinish);
		// Lua calls __eq when it compares two userdata with ==, and op_Equality answers with Unity
		// object equality. __tostring reuses tolua's shared helper.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar names a getter and a setter, and Lua field reads and writes on a NoticeUI
		// are routed to them.
		L.RegVar("Event_HasUnreadMail", get_Event_HasUnreadMail, set_Event_HasUnreadMail);
		L.RegVar("contentLabel", get_contentLabel, set_contentLabel);
		L.RegVar("rollerDown", get_rollerDown, set_rollerDown);
		L.RegVar("contentRoot", get_contentRoot, set_contentRoot);
		L.RegVar("contentScrollView", get_contentScrollView, set_contentScrollView);
		L.RegVar("instance", get_instance, set_instance);
		L.RegVar("Event_OnClese", get_Event_OnClese, set_Event_OnClese);
		L.RegVar("mNoticeData", get_mNoticeData, set_mNoticeData);
		L.RegVar("textDictionary", get_textDictionary, set_textDictionary);
		L.RegVar("stateList", get_stateList, set_stateList);
		// Passing null as the setter makes NoticeData read-only from Lua, while mNoticeData can
		// still be both read and replaced.
		L.RegVar("NoticeData", get_NoticeData, null);
		L.EndClass();
	}

	/// <summary>
	/// This attribute lets the static method be handed to native Lua as a LuaCSFunction under
	/// ahead-of-time compilation. Every callback below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		try
		{
			// The count includes the receiver, so the script must call obj:Start() with no extra
			// arguments. Any other count raises a Lua error before the object is touched.
			ToLua.CheckArgsCount(L, 1);
			// Raises a Lua error, which the catch below converts, if slot 1 holds anything other
			// than a NoticeUI.
			NoticeUI obj = (NoticeUI)ToLua.CheckObject<NoticeUI>(L, 1);
			obj.Start();
			// Zero tells Lua that no return values were pushed.
			return 0;
		}
		catch (Exception e)
		{
			// Converts the caught exception into a Lua error and returns the value Lua expects
			// from a failing C function.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int InitLocalization(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NoticeUI obj = (NoticeUI)ToLua.CheckObject<NoticeUI>(L, 1);
			obj.InitLocalization();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NoticeUI obj = (NoticeUI)ToLua.CheckObject<NoticeUI>(L, 1);
			obj.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetContent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NoticeUI obj = (NoticeUI)ToLua.CheckObject<NoticeUI>(L, 1);
			// Slot 2 must hold a SimpleJson.JsonArray that C# already exposed to Lua. A plain Lua
			// table fails this check.
			SimpleJson.JsonArray arg0 = (SimpleJson.JsonArray)ToLua.CheckObject<SimpleJson.JsonArray>(L, 2);
			obj.SetContent(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetTextDictionary(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NoticeUI obj = (NoticeUI)ToLua.CheckObject<NoticeUI>(L, 1);
			// Takes the same kind of argument as SetContent, a SimpleJson.JsonArray userdata in
			// slot 2.
			SimpleJson.JsonArray arg0 = (SimpleJson.JsonArray)ToLua.CheckObject<SimpleJson.JsonArray>(L, 2);
			obj.SetTextDictionary(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int NoticeButtonOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NoticeUI obj = (NoticeUI)ToLua.CheckObject<NoticeUI>(L, 1);
			// Uses the non-generic, Type-based check to require a UnityEngine.GameObject in slot
			// 2.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.NoticeButtonOnClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ResetButtonState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NoticeUI obj = (NoticeUI)ToLua.CheckObject<NoticeUI>(L, 1);
			// luaL_checknumber returns a double, and the cast truncates toward zero. For example,
			// 2.7 becomes 2 and -1.5 becomes -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ResetButtonState(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Show(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			NoticeUI obj = (NoticeUI)ToLua.CheckObject<NoticeUI>(L, 1);
			// Slots 2 and 3 map, in that order, to the first and second bool parameters of Show.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.Show(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int RollAnimStart(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NoticeUI obj = (NoticeUI)ToLua.CheckObject<NoticeUI>(L, 1);
			obj.RollAnimStart();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int RollAnimEnd(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NoticeUI obj = (NoticeUI)ToLua.CheckObject<NoticeUI>(L, 1);
			obj.RollAnimEnd();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int RollAnimEndFinished(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NoticeUI obj = (NoticeUI)ToLua.CheckObject<NoticeUI>(L, 1);
			obj.RollAnimEndFinished();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetPageVisible(IntPtr L)
	{
		try
		{
			// The slot count includes the receiver, so 2, 3 and 4 mean one, two or three script
			// arguments. Any int the script leaves out is passed as 0.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				NoticeUI obj = (NoticeUI)ToLua.CheckObject<NoticeUI>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				// For example, obj:SetPageVisible(false) gives a count of 2 and calls
				// SetPageVisible(false, 0, 0).
				obj.SetPageVisible(arg0, 0, 0);
				return 0;
			}
			else if (count == 3)
			{
				NoticeUI obj = (NoticeUI)ToLua.CheckObject<NoticeUI>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				// For example, obj:SetPageVisible(true, 3) gives a count of 3 and calls
				// SetPageVisible(true, 3, 0).
				obj.SetPageVisible(arg0, arg1, 0);
				return 0;
			}
			else if (count == 4)
			{
				NoticeUI obj = (NoticeUI)ToLua.CheckObject<NoticeUI>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				obj.SetPageVisible(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Any other count, such as the receiver alone or five slots, ends here with this
				// message as a Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NoticeUI.SetPageVisible");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CloseOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NoticeUI obj = (NoticeUI)ToLua.CheckObject<NoticeUI>(L, 1);
			obj.CloseOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetNoticeFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NoticeUI obj = (NoticeUI)ToLua.CheckObject<NoticeUI>(L, 1);
			// Unlike SetContent, this call needs a SimpleJson.JsonObject rather than a JsonArray.
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			obj.GetNoticeFinish(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject performs no type check, so a value that is not a UnityEngine.Object fails
			// at the cast and is reported by the catch. Comparing as UnityEngine.Object uses
			// Unity's overloaded ==, so a destroyed component compares equal to nil.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			// One result is returned: the boolean just pushed.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Event_HasUnreadMail(IntPtr L)
	{
		// o is declared outside the try so the catch can pass the receiver, which may still be
		// null, to toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 was nil, obj is null and the field read on the next line throws. The catch
			// then reports the "attempt to index" message.
			NoticeUI obj = (NoticeUI)o;
			Action<bool> ret = obj.Event_HasUnreadMail;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Every instance getter and setter below follows this same pattern, differing only in
			// the field name inside the message.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_HasUnreadMail on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_contentLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NoticeUI obj = (NoticeUI)o;
			UILabel ret = obj.contentLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index contentLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_rollerDown(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NoticeUI obj = (NoticeUI)o;
			UnityEngine.GameObject ret = obj.rollerDown;
			// GameObject is pushed with PushSealed. The UI component getters use Push, and the
			// JsonArray getters use PushObject.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rollerDown on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_contentRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NoticeUI obj = (NoticeUI)o;
			UnityEngine.GameObject ret = obj.contentRoot;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index contentRoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_contentScrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NoticeUI obj = (NoticeUI)o;
			UIScrollView ret = obj.contentScrollView;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index contentScrollView on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_instance(IntPtr L)
	{
		try
		{
			// Static field: slot 1 is never read, so reading NoticeUI.instance from the class
			// table or from any object gives the same value.
			ToLua.Push(L, NoticeUI.instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Event_OnClese(IntPtr L)
	{
		try
		{
			// Like instance, Event_OnClese is static and shared by every NoticeUI, so the receiver
			// is ignored.
			ToLua.Push(L, NoticeUI.Event_OnClese);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_mNoticeData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NoticeUI obj = (NoticeUI)o;
			SimpleJson.JsonArray ret = obj.mNoticeData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mNoticeData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_textDictionary(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NoticeUI obj = (NoticeUI)o;
			// Exposes the NoticeType-to-string dictionary object itself, which the dictionary
			// setter below can also replace.
			System.Collections.Generic.Dictionary<NoticeType, string> ret = obj.textDictionary;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index textDictionary on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_stateList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NoticeUI obj = (NoticeUI)o;
			System.Collections.Generic.List<UIButtonStateEx> ret = obj.stateList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stateList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_NoticeData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NoticeUI obj = (NoticeUI)o;
			// NoticeData is exposed here through its read-only getter registration.
			SimpleJson.JsonArray ret = obj.NoticeData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NoticeData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Event_HasUnreadMail(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NoticeUI obj = (NoticeUI)o;
			// CheckDelegate turns the Lua function in slot 2 into an Action<bool>. Because the
			// field is assigned rather than added to, any handler already stored is discarded.
			Action<bool> arg0 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 2);
			obj.Event_HasUnreadMail = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_HasUnreadMail on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_contentLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NoticeUI obj = (NoticeUI)o;
			// Requires a UILabel in slot 2. A value of any other type raises an error, and the
			// field keeps its old value.
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.contentLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index contentLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_rollerDown(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NoticeUI obj = (NoticeUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.rollerDown = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rollerDown on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_contentRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NoticeUI obj = (NoticeUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.contentRoot = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index contentRoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_contentScrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NoticeUI obj = (NoticeUI)o;
			UIScrollView arg0 = (UIScrollView)ToLua.CheckObject<UIScrollView>(L, 2);
			obj.contentScrollView = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index contentScrollView on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_instance(IntPtr L)
	{
		try
		{
			// The new value is read from slot 2 because Lua places the table or object being
			// assigned to in slot 1, even for a static field.
			NoticeUI arg0 = (NoticeUI)ToLua.CheckObject<NoticeUI>(L, 2);
			NoticeUI.instance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Event_OnClese(IntPtr L)
	{
		try
		{
			// The assignment replaces the shared close handler for every NoticeUI. It does not add
			// a second handler.
			Action arg0 = (Action)ToLua.CheckDelegate<Action>(L, 2);
			NoticeUI.Event_OnClese = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_mNoticeData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NoticeUI obj = (NoticeUI)o;
			// Scripts can replace mNoticeData here, even though NoticeData has no setter.
			SimpleJson.JsonArray arg0 = (SimpleJson.JsonArray)ToLua.CheckObject<SimpleJson.JsonArray>(L, 2);
			obj.mNoticeData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mNoticeData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_textDictionary(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NoticeUI obj = (NoticeUI)o;
			// Generic collection types are checked with the Type-based CheckObject overload, and
			// the result is cast back to the exact dictionary type.
			System.Collections.Generic.Dictionary<NoticeType, string> arg0 = (System.Collections.Generic.Dictionary<NoticeType,string>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<NoticeType, string>));
			obj.textDictionary = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index textDictionary on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_stateList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NoticeUI obj = (NoticeUI)o;
			// Like the dictionary setter, this uses the Type-based check so only a List of
			// UIButtonStateEx is accepted.
			System.Collections.Generic.List<UIButtonStateEx> arg0 = (System.Collections.Generic.List<UIButtonStateEx>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UIButtonStateEx>));
			obj.stateList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stateList on a nil value");
		}
	}
}
