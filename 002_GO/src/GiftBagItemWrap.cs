/*
 * Exposes the GiftBagItem component to Lua through ToLua. Register declares the class with
 * MonoBehaviour as its base and binds each method and field name to a static callback. Every
 * callback reads its arguments from the Lua stack, calls or reads the matching GiftBagItem member,
 * pushes any result and returns how many values it pushed. Any .NET exception raised inside a
 * callback is caught and turned into a Lua error by toluaL_exception, so it does not escape
 * through the native call. Register must run on a LuaState before scripts touch GiftBagItem.
 */
using System;
using LuaInterface;

public class GiftBagItemWrap
{
	/// <summary>
	/// Every registration must sit between BeginClass and EndClass. Each RegVar pairs a getter with
	/// a setter, so reading item.bg in Lua runs get_bg and assigning item.bg runs set_bg.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing MonoBehaviour as the base type lets scripts reach the members registered for
		// that type as well as the ones bound below. The third argument is the name scripts use
		// for the class.
		L.BeginClass(typeof(GiftBagItem), typeof(UnityEngine.MonoBehaviour), "GiftBagItem");
		L.RegFunction("Init", new LuaCSFunction(GiftBagItemWrap.Init));
		L.RegFunction("SetActiveAll", new LuaCSFunction(GiftBagItemWrap.SetActiveAll));
		L.RegFunction("RewardParseAndReceive", new LuaCSFunction(GiftBagItemWrap.RewardParseAndReceive));
		L.RegFunction("ItemOnClick", new LuaCSFunction(GiftBagItemWrap.ItemOnClick));
		L.RegFunction("ShowHeroInfo", new LuaCSFunction(GiftBagItemWrap.ShowHeroInfo));
		// __eq is the Lua metamethod behind ==, so comparing two GiftBagItem values in a script
		// runs op_Equality.
		L.RegFunction("__eq", new LuaCSFunction(GiftBagItemWrap.op_Equality));
		// __tostring uses ToLua's shared handler, so tostring(item) needs no code specific to
		// GiftBagItem.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("itemTitleLabel", new LuaCSFunction(GiftBagItemWrap.get_itemTitleLabel), new LuaCSFunction(GiftBagItemWrap.set_itemTitleLabel));
		L.RegVar("rootIcon", new LuaCSFunction(GiftBagItemWrap.get_rootIcon), new LuaCSFunction(GiftBagItemWrap.set_rootIcon));
		L.RegVar("fx_liuguang", new LuaCSFunction(GiftBagItemWrap.get_fx_liuguang), new LuaCSFunction(GiftBagItemWrap.set_fx_liuguang));
		L.RegVar("resourceBoxSprite", new LuaCSFunction(GiftBagItemWrap.get_resourceBoxSprite), new LuaCSFunction(GiftBagItemWrap.set_resourceBoxSprite));
		L.RegVar("Event_OnClick", new LuaCSFunction(GiftBagItemWrap.get_Event_OnClick), new LuaCSFunction(GiftBagItemWrap.set_Event_OnClick));
		L.RegVar("doubleQ", new LuaCSFunction(GiftBagItemWrap.get_doubleQ), new LuaCSFunction(GiftBagItemWrap.set_doubleQ));
		L.RegVar("bg", new LuaCSFunction(GiftBagItemWrap.get_bg), new LuaCSFunction(GiftBagItemWrap.set_bg));
		L.RegVar("mItemData", new LuaCSFunction(GiftBagItemWrap.get_mItemData), new LuaCSFunction(GiftBagItemWrap.set_mItemData));
		L.RegVar("heroNumLabel", new LuaCSFunction(GiftBagItemWrap.get_heroNumLabel), new LuaCSFunction(GiftBagItemWrap.set_heroNumLabel));
		L.RegVar("resourceNumLabel", new LuaCSFunction(GiftBagItemWrap.get_resourceNumLabel), new LuaCSFunction(GiftBagItemWrap.set_resourceNumLabel));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua code call this static method as a LuaCSFunction, which
	/// ahead-of-time compiled builds need.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		int result;
		try
		{
			// The overload is chosen by the number of values on the stack, and that count includes
			// self when the script uses colon syntax. For example, item:Init(7, t) gives 3 and
			// calls Init(7, t, 0, false).
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				GiftBagItem giftBagItem = (GiftBagItem)ToLua.CheckObject<GiftBagItem>(L, 1);
				// luaL_checknumber returns a double and the cast truncates toward zero, so 7.9
				// becomes id 7. A value that is not a number raises a Lua error.
				int id = (int)LuaDLL.luaL_checknumber(L, 2);
				// The third value must already be an ItemType on the Lua side; CheckObject raises
				// an error for anything else.
				ItemType itype = (ItemType)ToLua.CheckObject(L, 3, typeof(ItemType));
				giftBagItem.Init(id, itype, 0, false);
				result = 0;
			}
			else if (num == 4)
			{
				GiftBagItem giftBagItem2 = (GiftBagItem)ToLua.CheckObject<GiftBagItem>(L, 1);
				int id2 = (int)LuaDLL.luaL_checknumber(L, 2);
				ItemType itype2 = (ItemType)ToLua.CheckObject(L, 3, typeof(ItemType));
				// With four values, only the final bool falls back to false.
				int quality = (int)LuaDLL.luaL_checknumber(L, 4);
				giftBagItem2.Init(id2, itype2, quality, false);
				result = 0;
			}
			else if (num == 5)
			{
				GiftBagItem giftBagItem3 = (GiftBagItem)ToLua.CheckObject<GiftBagItem>(L, 1);
				int id3 = (int)LuaDLL.luaL_checknumber(L, 2);
				ItemType itype3 = (ItemType)ToLua.CheckObject(L, 3, typeof(ItemType));
				int quality2 = (int)LuaDLL.luaL_checknumber(L, 4);
				// With five values, every parameter comes from the script, and slot 5 must be a
				// boolean.
				bool isNear = LuaDLL.luaL_checkboolean(L, 5);
				giftBagItem3.Init(id3, itype3, quality2, isNear);
				result = 0;
			}
			else
			{
				// Any other count ends here with a Lua error that names the method. This includes
				// a dot-syntax call such as GiftBagItem.Init(7, t), which supplies no item and
				// gives a count of 2.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: GiftBagItem.Init");
			}
		}
		catch (Exception e)
		{
			// Failed type checks on any argument above also land here, so the script receives a
			// Lua error.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetActiveAll(IntPtr L)
	{
		int result;
		try
		{
			// Only self is accepted, so passing any extra argument makes the count check fail.
			ToLua.CheckArgsCount(L, 1);
			GiftBagItem giftBagItem = (GiftBagItem)ToLua.CheckObject<GiftBagItem>(L, 1);
			giftBagItem.SetActiveAll();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RewardParseAndReceive(IntPtr L)
	{
		int result;
		try
		{
			// The method is static, so slot 1 holds the JSON data and not an item.
			// GiftBagItem.RewardParseAndReceive(data) passes the check, while
			// item:RewardParseAndReceive(data) puts two values on the stack and fails it.
			ToLua.CheckArgsCount(L, 1);
			SimpleJson.JsonObject data = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 1);
			RewardDataObject o = GiftBagItem.RewardParseAndReceive(data);
			// The RewardDataObject goes back as a general object reference, and returning 1 tells
			// Lua that one result was pushed.
			ToLua.PushObject(L, o);
			result = 1;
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
			// As with SetActiveAll, the item must be the only argument, normally supplied by colon
			// syntax.
			ToLua.CheckArgsCount(L, 1);
			GiftBagItem giftBagItem = (GiftBagItem)ToLua.CheckObject<GiftBagItem>(L, 1);
			giftBagItem.ItemOnClick();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowHeroInfo(IntPtr L)
	{
		int result;
		try
		{
			// The item must be the only argument; this wrapper passes nothing else to
			// ShowHeroInfo.
			ToLua.CheckArgsCount(L, 1);
			GiftBagItem giftBagItem = (GiftBagItem)ToLua.CheckObject<GiftBagItem>(L, 1);
			giftBagItem.ShowHeroInfo();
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
			// Unlike CheckObject, ToObject does no type test. A value that is not a Unity object
			// makes the cast throw, and the catch reports it as a Lua error.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == treats a destroyed object as equal to null, so a destroyed
			// item compares equal to nil. Two nil values also compare equal.
			bool b = lhs == rhs;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_itemTitleLabel(IntPtr L)
	{
		// obj is declared outside the try so the catch can hand whatever was read from slot 1 to
		// toluaL_exception. When slot 1 is nil, the field access throws, and the fixed message
		// describes that case.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// No type check happens before this cast. A value that is not a GiftBagItem throws
			// InvalidCastException, which the catch turns into a Lua error.
			GiftBagItem giftBagItem = (GiftBagItem)obj;
			UILabel itemTitleLabel = giftBagItem.itemTitleLabel;
			ToLua.Push(L, itemTitleLabel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index itemTitleLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rootIcon(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GiftBagItem giftBagItem = (GiftBagItem)obj;
			UnityEngine.Transform rootIcon = giftBagItem.rootIcon;
			ToLua.Push(L, rootIcon);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index rootIcon on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fx_liuguang(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GiftBagItem giftBagItem = (GiftBagItem)obj;
			UnityEngine.GameObject fx_liuguang = giftBagItem.fx_liuguang;
			// GameObject is a sealed type, so it is pushed with PushSealed, while the label,
			// sprite and transform fields go through Push.
			ToLua.PushSealed(L, fx_liuguang);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fx_liuguang on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_resourceBoxSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GiftBagItem giftBagItem = (GiftBagItem)obj;
			UISprite resourceBoxSprite = giftBagItem.resourceBoxSprite;
			ToLua.Push(L, resourceBoxSprite);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index resourceBoxSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_OnClick(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GiftBagItem giftBagItem = (GiftBagItem)obj;
			Action event_OnClick = giftBagItem.Event_OnClick;
			// This hands the stored Action to Lua without invoking it.
			ToLua.Push(L, event_OnClick);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_OnClick on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_doubleQ(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GiftBagItem giftBagItem = (GiftBagItem)obj;
			UISprite doubleQ = giftBagItem.doubleQ;
			ToLua.Push(L, doubleQ);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index doubleQ on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bg(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GiftBagItem giftBagItem = (GiftBagItem)obj;
			UISprite bg = giftBagItem.bg;
			ToLua.Push(L, bg);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index bg on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mItemData(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GiftBagItem giftBagItem = (GiftBagItem)obj;
			BaseAdaptedItemData mItemData = giftBagItem.mItemData;
			// The item data is pushed through the general PushObject path rather than the Push
			// overloads used for components.
			ToLua.PushObject(L, mItemData);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mItemData on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroNumLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GiftBagItem giftBagItem = (GiftBagItem)obj;
			UILabel heroNumLabel = giftBagItem.heroNumLabel;
			ToLua.Push(L, heroNumLabel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroNumLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_resourceNumLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GiftBagItem giftBagItem = (GiftBagItem)obj;
			UILabel resourceNumLabel = giftBagItem.resourceNumLabel;
			ToLua.Push(L, resourceNumLabel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index resourceNumLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_itemTitleLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Slot 1 is the item and slot 2 the value being assigned, so item.itemTitleLabel =
			// label arrives here as (item, label). Setters push nothing and return 0.
			obj = ToLua.ToObject(L, 1);
			GiftBagItem giftBagItem = (GiftBagItem)obj;
			// The type of the new value is checked before the field is written, so a value of the
			// wrong type raises an error and leaves the item unchanged.
			UILabel itemTitleLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			giftBagItem.itemTitleLabel = itemTitleLabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index itemTitleLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rootIcon(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GiftBagItem giftBagItem = (GiftBagItem)obj;
			UnityEngine.Transform rootIcon = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			giftBagItem.rootIcon = rootIcon;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index rootIcon on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fx_liuguang(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GiftBagItem giftBagItem = (GiftBagItem)obj;
			// The non-generic CheckObject with typeof performs the same type check for the
			// GameObject value.
			UnityEngine.GameObject fx_liuguang = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			giftBagItem.fx_liuguang = fx_liuguang;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fx_liuguang on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_resourceBoxSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GiftBagItem giftBagItem = (GiftBagItem)obj;
			UISprite resourceBoxSprite = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			giftBagItem.resourceBoxSprite = resourceBoxSprite;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index resourceBoxSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_OnClick(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GiftBagItem giftBagItem = (GiftBagItem)obj;
			// CheckDelegate turns the Lua value in slot 2 into an Action. The assignment replaces
			// any handler stored before rather than adding to it.
			Action event_OnClick = (Action)ToLua.CheckDelegate<Action>(L, 2);
			giftBagItem.Event_OnClick = event_OnClick;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_OnClick on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_doubleQ(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GiftBagItem giftBagItem = (GiftBagItem)obj;
			UISprite doubleQ = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			giftBagItem.doubleQ = doubleQ;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index doubleQ on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bg(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GiftBagItem giftBagItem = (GiftBagItem)obj;
			UISprite bg = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			giftBagItem.bg = bg;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index bg on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mItemData(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GiftBagItem giftBagItem = (GiftBagItem)obj;
			// After the type check, the item keeps whatever object slot 2 held as its item data.
			BaseAdaptedItemData mItemData = (BaseAdaptedItemData)ToLua.CheckObject<BaseAdaptedItemData>(L, 2);
			giftBagItem.mItemData = mItemData;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mItemData on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroNumLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GiftBagItem giftBagItem = (GiftBagItem)obj;
			UILabel heroNumLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			giftBagItem.heroNumLabel = heroNumLabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroNumLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_resourceNumLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GiftBagItem giftBagItem = (GiftBagItem)obj;
			UILabel resourceNumLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			giftBagItem.resourceNumLabel = resourceNumLabel;
			result = 0;
		}
		catch (Exception e)
		{
			// As in every accessor, a failure on either slot is reported as a Lua error carrying
			// the fixed nil-index message.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index resourceNumLabel on a nil value");
		}
		return result;
	}
}
