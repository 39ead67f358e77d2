/*
 * Connects Lua scripts to an EventItem UI component through tolua. Register declares the Lua class
 * and maps each method, property and metamethod name to one static wrapper below. At call time
 * every wrapper follows the same path: it reads self from Lua stack slot 1 and any argument from
 * slot 2 or 3, forwards to the EventItem member, and pushes whatever it returns. It returns the
 * count of values left for Lua. Any C# exception becomes a Lua error. The class holds no state of
 * its own, so wrappers can run in any order once Register has run against the LuaState.
 */
using System;
using LuaInterface;

/// <summary>
/// A stateless static holder; every member is either the one-time Register call or a callback that
/// Lua invokes through a native function pointer.
/// </summary>
public class EventItemWrap
{
	/// <summary>
	/// Must run once per LuaState before scripts touch EventItem, and all registrations must sit
	/// between BeginClass and EndClass so they land in the same class table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base lets Lua code use inherited MonoBehaviour members on an
		// EventItem that this wrapper does not list itself.
		L.BeginClass(typeof(EventItem), typeof(UnityEngine.MonoBehaviour), "EventItem");
		L.RegFunction("UpdateTime", new LuaCSFunction(EventItemWrap.UpdateTime));
		L.RegFunction("Init", new LuaCSFunction(EventItemWrap.Init));
		L.RegFunction("StopShake", new LuaCSFunction(EventItemWrap.StopShake));
		L.RegFunction("StartShake", new LuaCSFunction(EventItemWrap.StartShake));
		L.RegFunction("Move", new LuaCSFunction(EventItemWrap.Move));
		L.RegFunction("ItemOnClick", new LuaCSFunction(EventItemWrap.ItemOnClick));
		L.RegFunction("ChangeIconForEighHourGift", new LuaCSFunction(EventItemWrap.ChangeIconForEighHourGift));
		// Routes Lua's == between two userdata to op_Equality, so comparison follows Unity object
		// rules rather than raw reference identity.
		L.RegFunction("__eq", new LuaCSFunction(EventItemWrap.op_Equality));
		// Uses tolua's shared ToString bridge instead of a wrapper of its own.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter, so reading item.icon in Lua calls get_icon and
		// assigning item.icon calls set_icon.
		L.RegVar("icon", new LuaCSFunction(EventItemWrap.get_icon), new LuaCSFunction(EventItemWrap.set_icon));
		L.RegVar("countLabel", new LuaCSFunction(EventItemWrap.get_countLabel), new LuaCSFunction(EventItemWrap.set_countLabel));
		L.RegVar("nameLabel", new LuaCSFunction(EventItemWrap.get_nameLabel), new LuaCSFunction(EventItemWrap.set_nameLabel));
		L.RegVar("mulLabel", new LuaCSFunction(EventItemWrap.get_mulLabel), new LuaCSFunction(EventItemWrap.set_mulLabel));
		L.RegVar("shake", new LuaCSFunction(EventItemWrap.get_shake), new LuaCSFunction(EventItemWrap.set_shake));
		L.RegVar("Event_ItemOnClick", new LuaCSFunction(EventItemWrap.get_Event_ItemOnClick), new LuaCSFunction(EventItemWrap.set_Event_ItemOnClick));
		L.RegVar("type", new LuaCSFunction(EventItemWrap.get_type), new LuaCSFunction(EventItemWrap.set_type));
		L.RegVar("isMoved", new LuaCSFunction(EventItemWrap.get_isMoved), new LuaCSFunction(EventItemWrap.set_isMoved));
		L.RegVar("markIndex", new LuaCSFunction(EventItemWrap.get_markIndex), new LuaCSFunction(EventItemWrap.set_markIndex));
		L.RegVar("orriPos", new LuaCSFunction(EventItemWrap.get_orriPos), new LuaCSFunction(EventItemWrap.set_orriPos));
		L.RegVar("iconChange", new LuaCSFunction(EventItemWrap.get_iconChange), new LuaCSFunction(EventItemWrap.set_iconChange));
		L.RegVar("Count", new LuaCSFunction(EventItemWrap.get_Count), new LuaCSFunction(EventItemWrap.set_Count));
		// A null getter makes NameTex write-only from Lua: only assignments are routed to C#.
		L.RegVar("NameTex", null, new LuaCSFunction(EventItemWrap.set_NameTex));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets ahead-of-time compiled platforms create native callbacks for these static
	/// methods; every wrapper below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateTime(IntPtr L)
	{
		// The value returned to Lua is the number of results pushed on the stack: 0 for actions
		// and setters, 1 for getters and __eq.
		int result;
		try
		{
			// With a colon call such as item:UpdateTime(), self is the single expected argument,
			// so passing any extra argument fails here.
			ToLua.CheckArgsCount(L, 1);
			EventItem eventItem = (EventItem)ToLua.CheckObject<EventItem>(L, 1);
			eventItem.UpdateTime();
			result = 0;
		}
		catch (Exception e)
		{
			// Turns the managed exception into a Lua error rather than letting it unwind through
			// native Lua frames.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		int result;
		try
		{
			// Init accepts two shapes and picks one by stack size. item:Init(t) gives 2 and
			// item:Init(t, 5) gives 3.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				EventItem eventItem = (EventItem)ToLua.CheckObject<EventItem>(L, 1);
				RandomEventType type = (RandomEventType)ToLua.CheckObject(L, 2, typeof(RandomEventType));
				// The two-argument form always passes a count of 0.
				eventItem.Init(type, 0);
				result = 0;
			}
			else if (num == 3)
			{
				EventItem eventItem2 = (EventItem)ToLua.CheckObject<EventItem>(L, 1);
				RandomEventType type2 = (RandomEventType)ToLua.CheckObject(L, 2, typeof(RandomEventType));
				// The Lua number arrives as a double and the cast truncates toward zero, so 3.7
				// becomes 3 and -1.5 becomes -1.
				int count = (int)LuaDLL.luaL_checknumber(L, 3);
				eventItem2.Init(type2, count);
				result = 0;
			}
			else
			{
				// Any other argument count, including self alone, is reported as a Lua error
				// instead of picking an overload.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: EventItem.Init");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopShake(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EventItem eventItem = (EventItem)ToLua.CheckObject<EventItem>(L, 1);
			eventItem.StopShake();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartShake(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EventItem eventItem = (EventItem)ToLua.CheckObject<EventItem>(L, 1);
			eventItem.StartShake();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Move(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			EventItem eventItem = (EventItem)ToLua.CheckObject<EventItem>(L, 1);
			// Reads slot 2 as a Vector3 value, so the item receives its own copy of the position.
			UnityEngine.Vector3 v = ToLua.ToVector3(L, 2);
			eventItem.Move(v);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ItemOnClick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EventItem eventItem = (EventItem)ToLua.CheckObject<EventItem>(L, 1);
			eventItem.ItemOnClick();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeIconForEighHourGift(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EventItem eventItem = (EventItem)ToLua.CheckObject<EventItem>(L, 1);
			eventItem.ChangeIconForEighHourGift();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of a checked read so that either side may be nil; a value
			// that is not a UnityEngine.Object fails the cast and goes to the catch.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == also reports a destroyed component as equal to nil, which a
			// plain reference check would not.
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			// The single boolean pushed above is the only result.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_icon(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it to toluaL_exception and report
		// what self was when the access failed; every getter and setter below does the same.
		object obj = null;
		int result;
		try
		{
			// Self is read without a type check. If it is nil, the cast still gives null and the
			// field access on the next lines throws, which the catch reports as indexing a nil
			// value.
			obj = ToLua.ToObject(L, 1);
			EventItem eventItem = (EventItem)obj;
			UISprite icon = eventItem.icon;
			ToLua.Push(L, icon);
			result = 1;
		}
		catch (Exception e)
		{
			// The message names the field, so a script that indexes icon on a missing item sees
			// which access failed.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index icon on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_countLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EventItem eventItem = (EventItem)obj;
			UILabel countLabel = eventItem.countLabel;
			ToLua.Push(L, countLabel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index countLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nameLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EventItem eventItem = (EventItem)obj;
			UILabel nameLabel = eventItem.nameLabel;
			ToLua.Push(L, nameLabel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index nameLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mulLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EventItem eventItem = (EventItem)obj;
			UILabel mulLabel = eventItem.mulLabel;
			ToLua.Push(L, mulLabel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mulLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_shake(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EventItem eventItem = (EventItem)obj;
			UIShake shake = eventItem.shake;
			ToLua.Push(L, shake);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index shake on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_ItemOnClick(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EventItem eventItem = (EventItem)obj;
			// The current delegate is pushed as is; if no handler was assigned it is null.
			Action event_ItemOnClick = eventItem.Event_ItemOnClick;
			ToLua.Push(L, event_ItemOnClick);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_ItemOnClick on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_type(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EventItem eventItem = (EventItem)obj;
			RandomEventType type = eventItem.type;
			// The enum value is pushed through tolua's general Push overload rather than as a
			// plain number.
			ToLua.Push(L, type);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index type on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isMoved(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EventItem eventItem = (EventItem)obj;
			bool isMoved = eventItem.isMoved;
			LuaDLL.lua_pushboolean(L, isMoved);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isMoved on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_markIndex(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EventItem eventItem = (EventItem)obj;
			int markIndex = eventItem.markIndex;
			// Integer fields go through lua_pushinteger, so Lua sees them as whole numbers, unlike
			// the double read by the setters.
			LuaDLL.lua_pushinteger(L, markIndex);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index markIndex on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_orriPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EventItem eventItem = (EventItem)obj;
			// Vector3 is a struct, so Lua receives a copy. Changing the returned vector's fields
			// in Lua leaves orriPos untouched until it is assigned back through set_orriPos.
			UnityEngine.Vector3 orriPos = eventItem.orriPos;
			ToLua.Push(L, orriPos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index orriPos on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iconChange(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EventItem eventItem = (EventItem)obj;
			bool iconChange = eventItem.iconChange;
			LuaDLL.lua_pushboolean(L, iconChange);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index iconChange on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Count(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EventItem eventItem = (EventItem)obj;
			int count = eventItem.Count;
			LuaDLL.lua_pushinteger(L, count);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Count on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_icon(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EventItem eventItem = (EventItem)obj;
			// The new value in slot 2 is type-checked, so a value of another type raises an error
			// before the field changes.
			UISprite icon = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			eventItem.icon = icon;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index icon on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_countLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EventItem eventItem = (EventItem)obj;
			UILabel countLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			eventItem.countLabel = countLabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index countLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nameLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EventItem eventItem = (EventItem)obj;
			UILabel nameLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			eventItem.nameLabel = nameLabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index nameLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mulLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EventItem eventItem = (EventItem)obj;
			UILabel mulLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			eventItem.mulLabel = mulLabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mulLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_shake(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EventItem eventItem = (EventItem)obj;
			UIShake shake = (UIShake)ToLua.CheckObject<UIShake>(L, 2);
			eventItem.shake = shake;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index shake on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_ItemOnClick(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EventItem eventItem = (EventItem)obj;
			// CheckDelegate turns the Lua value in slot 2 into an Action. The assignment replaces
			// the whole handler instead of adding to it, so any earlier handler is dropped.
			Action event_ItemOnClick = (Action)ToLua.CheckDelegate<Action>(L, 2);
			eventItem.Event_ItemOnClick = event_ItemOnClick;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_ItemOnClick on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_type(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EventItem eventItem = (EventItem)obj;
			// The enum is boxed on the Lua side, so it is read as an object of RandomEventType and
			// unboxed by the cast.
			RandomEventType type = (RandomEventType)ToLua.CheckObject(L, 2, typeof(RandomEventType));
			eventItem.type = type;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index type on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isMoved(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EventItem eventItem = (EventItem)obj;
			// luaL_checkboolean requires slot 2 to be read as a boolean before the flag changes.
			bool isMoved = LuaDLL.luaL_checkboolean(L, 2);
			eventItem.isMoved = isMoved;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isMoved on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_markIndex(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EventItem eventItem = (EventItem)obj;
			// As in Init, the number is truncated toward zero, so 2.9 stores 2.
			int markIndex = (int)LuaDLL.luaL_checknumber(L, 2);
			eventItem.markIndex = markIndex;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index markIndex on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_orriPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EventItem eventItem = (EventItem)obj;
			// Like Move, this stores a copy of the Lua vector, so later edits to that Lua value do
			// not reach orriPos.
			UnityEngine.Vector3 orriPos = ToLua.ToVector3(L, 2);
			eventItem.orriPos = orriPos;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index orriPos on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iconChange(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EventItem eventItem = (EventItem)obj;
			bool iconChange = LuaDLL.luaL_checkboolean(L, 2);
			eventItem.iconChange = iconChange;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index iconChange on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Count(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EventItem eventItem = (EventItem)obj;
			// Count also goes through a double, so fractional input is truncated before it reaches
			// the EventItem property.
			int count = (int)LuaDLL.luaL_checknumber(L, 2);
			eventItem.Count = count;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Count on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NameTex(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EventItem eventItem = (EventItem)obj;
			// CheckString requires slot 2 to be a string value before the property is written.
			string nameTex = ToLua.CheckString(L, 2);
			// This is the only route to NameTex from Lua, since Register gave it no getter.
			eventItem.NameTex = nameTex;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NameTex on a nil value");
		}
		return result;
	}
}
