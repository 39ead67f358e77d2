/*
 * Lets Lua scripts call methods on a ResObjectItem component and read or replace its fields.
 * Register binds each Lua-visible name to a static callback, and Lua hands every callback only the
 * raw state pointer. Each callback reads its arguments from the Lua stack, calls or assigns on the
 * component, and pushes any result back. The return value tells Lua how many results were pushed.
 * Any exception thrown inside a callback is turned into a Lua error instead of leaving the
 * callback.
 */
using System;
using LuaInterface;

public class ResObjectItemWrap
{
	/// <summary>
	/// Must run between the state's other class registrations; BeginClass and EndClass bracket
	/// every RegFunction and RegVar call here, so all names land on the ResObjectItem table.
	/// </summary>
	static public void Register(LuaState L)
	{
		// Passing MonoBehaviour as the base type lets scripts also reach the inherited
		// MonoBehaviour members through this type.
		L.BeginClass(typeof(ResObjectItem), typeof(UnityEngine.MonoBehaviour), "ResObjectItem");
		L.RegFunction("RefreshInfo", RefreshInfo);
		L.RegFunction("ItemOnClick", ItemOnClick);
		// Scripts comparing two items with == in Lua reach op_Equality through this metamethod.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// resObeject here and ResObeject below are two separate members; each name gets its own
		// getter and setter.
		L.RegVar("resObeject", get_resObeject, set_resObeject);
		L.RegVar("Event_ItemOClick", get_Event_ItemOClick, set_Event_ItemOClick);
		L.RegVar("resIconScale", get_resIconScale, set_resIconScale);
		L.RegVar("resIconSprite", get_resIconSprite, set_resIconSprite);
		L.RegVar("nameLabel", get_nameLabel, set_nameLabel);
		L.RegVar("countLabel", get_countLabel, set_countLabel);
		L.RegVar("ResObeject", get_ResObeject, set_ResObeject);
		L.EndClass();
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The overload is chosen by the argument count, with the item itself counted. For
			// example, item:RefreshInfo() gives 1 and item:RefreshInfo(3) gives 2.
			if (count == 1)
			{
				ResObjectItem obj = (ResObjectItem)ToLua.CheckObject<ResObjectItem>(L, 1);
				obj.RefreshInfo();
				return 0;
			}
			else if (count == 2)
			{
				ResObjectItem obj = (ResObjectItem)ToLua.CheckObject<ResObjectItem>(L, 1);
				// luaL_checknumber returns a double, and the int cast truncates toward zero, so
				// 2.9 arrives as 2 and -1.5 as -1.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.RefreshInfo(arg0);
				return 0;
			}
			else
			{
				// Any count other than 1 or 2 ends here, and nothing on the item is called.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ResObjectItem.RefreshInfo");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ItemOnClick(IntPtr L)
	{
		try
		{
			// Exactly one argument, the item, is accepted; a call such as item:ItemOnClick(x)
			// raises a Lua error before the click runs.
			ToLua.CheckArgsCount(L, 1);
			ResObjectItem obj = (ResObjectItem)ToLua.CheckObject<ResObjectItem>(L, 1);
			obj.ItemOnClick();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so the casts fail only when an argument is not a
			// UnityEngine.Object.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so a destroyed object compares equal
			// to nil.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_resObeject(IntPtr L)
	{
		// o is declared outside the try so that the catch can pass whatever was read from slot 1
		// to toluaL_exception with the nil-value message.
		object o = null;

		try
		{
			// Slot 1 is the item on which the field was indexed. If it is not a ResObjectItem, the
			// cast below throws; if it is nil, reading the field throws. Either exception goes to
			// the catch.
			o = ToLua.ToObject(L, 1);
			ResObjectItem obj = (ResObjectItem)o;
			ResObject ret = obj.resObeject;
			// ResObject is pushed with the general PushObject, while the UI fields below use typed
			// Push overloads.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resObeject on a nil value");
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_ItemOClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResObjectItem obj = (ResObjectItem)o;
			// A null delegate is pushed as is.
			System.Action<ResObject> ret = obj.Event_ItemOClick;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_ItemOClick on a nil value");
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_resIconScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResObjectItem obj = (ResObjectItem)o;
			UnityEngine.Transform ret = obj.resIconScale;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resIconScale on a nil value");
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_resIconSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResObjectItem obj = (ResObjectItem)o;
			UISprite ret = obj.resIconSprite;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resIconSprite on a nil value");
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nameLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResObjectItem obj = (ResObjectItem)o;
			UILabel ret = obj.nameLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nameLabel on a nil value");
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_countLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResObjectItem obj = (ResObjectItem)o;
			UILabel ret = obj.countLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index countLabel on a nil value");
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ResObeject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResObjectItem obj = (ResObjectItem)o;
			ResObject ret = obj.ResObeject;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ResObeject on a nil value");
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resObeject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResObjectItem obj = (ResObjectItem)o;
			// Slot 2 is the assigned value. CheckObject raises a Lua error when that value is not
			// a ResObject.
			ResObject arg0 = (ResObject)ToLua.CheckObject<ResObject>(L, 2);
			obj.resObeject = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resObeject on a nil value");
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Event_ItemOClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResObjectItem obj = (ResObjectItem)o;
			// CheckDelegate turns the assigned Lua value into an Action<ResObject> that can be
			// stored on the item.
			System.Action<ResObject> arg0 = (System.Action<ResObject>)ToLua.CheckDelegate<System.Action<ResObject>>(L, 2);
			obj.Event_ItemOClick = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_ItemOClick on a nil value");
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resIconScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResObjectItem obj = (ResObjectItem)o;
			// The same pattern holds in every setter: the item comes from slot 1 without a check,
			// and the value comes from slot 2 with a checked type.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.resIconScale = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resIconScale on a nil value");
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resIconSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResObjectItem obj = (ResObjectItem)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.resIconSprite = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resIconSprite on a nil value");
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResObjectItem obj = (ResObjectItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.nameLabel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nameLabel on a nil value");
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_countLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResObjectItem obj = (ResObjectItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.countLabel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index countLabel on a nil value");
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ResObeject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResObjectItem obj = (ResObjectItem)o;
			ResObject arg0 = (ResObject)ToLua.CheckObject<ResObject>(L, 2);
			// This assigns the ResObeject member, which is separate from the resObeject field
			// handled by set_resObeject.
			obj.ResObeject = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ResObeject on a nil value");
		}
	}
}
