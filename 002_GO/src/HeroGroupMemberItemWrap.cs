/*
 * Binds the HeroGroupMemberItem component to a Lua class of the same name, derived from
 * MonoBehaviour. Register declares the methods and accessor pairs, and each static callback adapts
 * one member: it takes self and any value off the Lua stack, calls or assigns on the component,
 * and returns how many results it pushed. All accessors share one pattern in which a nil self is
 * reported with a per-member "attempt to index ... on a nil value" message. Both slotIndex and
 * SlotIndex are bound, each with its own getter and setter, and numbers from Lua are truncated to
 * int before they reach either.
 */
using System;
using LuaInterface;

public class HeroGroupMemberItemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HeroGroupMemberItem), typeof(UnityEngine.MonoBehaviour), "HeroGroupMemberItem");
		L.RegFunction("Reset", new LuaCSFunction(Reset));
		L.RegFunction("ItemOnClick", new LuaCSFunction(ItemOnClick));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("heroNameLabel", new LuaCSFunction(get_heroNameLabel), new LuaCSFunction(set_heroNameLabel));
		L.RegVar("heroTexture", new LuaCSFunction(get_heroTexture), new LuaCSFunction(set_heroTexture));
		L.RegVar("noHeroSprite", new LuaCSFunction(get_noHeroSprite), new LuaCSFunction(set_noHeroSprite));
		L.RegVar("forbiddenSprite", new LuaCSFunction(get_forbiddenSprite), new LuaCSFunction(set_forbiddenSprite));
		// mHeroId is read-write, so a script can change the stored id without going through Reset.
		L.RegVar("mHeroId", new LuaCSFunction(get_mHeroId), new LuaCSFunction(set_mHeroId));
		// Lua keys are case-sensitive, so slotIndex and SlotIndex are two distinct Lua names, each
		// reaching its own accessor pair.
		L.RegVar("slotIndex", new LuaCSFunction(get_slotIndex), new LuaCSFunction(set_slotIndex));
		L.RegVar("SlotIndex", new LuaCSFunction(get_SlotIndex), new LuaCSFunction(set_SlotIndex));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reset(System.IntPtr L)
	{
		try
		{
			// Requires exactly self plus one HeroId; any other count raises a Lua error before the
			// component is touched.
			ToLua.CheckArgsCount(L, 2);
			HeroGroupMemberItem heroGroupMemberItem = (HeroGroupMemberItem)ToLua.CheckObject<HeroGroupMemberItem>(L, 1);
			// The second slot is checked against HeroId, and a value of another type raises a Lua
			// error before Reset runs.
			HeroId heroId = (HeroId)ToLua.CheckObject(L, 2, typeof(HeroId));
			heroGroupMemberItem.Reset(heroId);
			return 0;
		}
		catch (System.Exception arg)
		{
			return LuaDLL.toluaL_exception(L, arg);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ItemOnClick(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Only self is accepted; the click handler is invoked directly, with no UI event
			// passed in.
			HeroGroupMemberItem heroGroupMemberItem = (HeroGroupMemberItem)ToLua.CheckObject<HeroGroupMemberItem>(L, 1);
			heroGroupMemberItem.ItemOnClick();
			return 0;
		}
		catch (System.Exception arg)
		{
			return LuaDLL.toluaL_exception(L, arg);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// The same comparison as the team-panel binding uses: Unity's Object equality, under
			// which a destroyed component equals null.
			bool b = lhs == rhs;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (System.Exception arg)
		{
			return LuaDLL.toluaL_exception(L, arg);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroNameLabel(System.IntPtr L)
	{
		object o = null;
		try
		{
			// Self is read with ToObject, so a nil self becomes null, the field read throws, and
			// the catch reports the heroNameLabel message.
			o = ToLua.ToObject(L, 1);
			HeroGroupMemberItem heroGroupMemberItem = (HeroGroupMemberItem)o;
			UILabel o2 = heroGroupMemberItem.heroNameLabel;
			ToLua.Push(L, o2);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroNameLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroTexture(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			HeroGroupMemberItem heroGroupMemberItem = (HeroGroupMemberItem)o;
			// heroTexture holds a UISprite, so it is pushed like the other sprite members.
			UISprite o2 = heroGroupMemberItem.heroTexture;
			ToLua.Push(L, o2);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroTexture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_noHeroSprite(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			HeroGroupMemberItem heroGroupMemberItem = (HeroGroupMemberItem)o;
			UISprite o2 = heroGroupMemberItem.noHeroSprite;
			ToLua.Push(L, o2);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index noHeroSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_forbiddenSprite(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			HeroGroupMemberItem heroGroupMemberItem = (HeroGroupMemberItem)o;
			UISprite o2 = heroGroupMemberItem.forbiddenSprite;
			ToLua.Push(L, o2);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index forbiddenSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mHeroId(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			HeroGroupMemberItem heroGroupMemberItem = (HeroGroupMemberItem)o;
			HeroId o2 = heroGroupMemberItem.mHeroId;
			// HeroId is returned through the same generic Push call the widgets use, without a
			// type-specific overload.
			ToLua.Push(L, o2);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mHeroId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_slotIndex(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			HeroGroupMemberItem heroGroupMemberItem = (HeroGroupMemberItem)o;
			int i = heroGroupMemberItem.slotIndex;
			// The field is already an int, so it is pushed as a Lua integer with no conversion.
			LuaDLL.lua_pushinteger(L, i);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index slotIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SlotIndex(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			HeroGroupMemberItem heroGroupMemberItem = (HeroGroupMemberItem)o;
			int i = heroGroupMemberItem.SlotIndex;
			// Reads SlotIndex, a member separate from slotIndex; this binding does nothing to keep
			// the two in step.
			LuaDLL.lua_pushinteger(L, i);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SlotIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroNameLabel(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroGroupMemberItem heroGroupMemberItem = (HeroGroupMemberItem)obj;
			// The argument is type-checked before the assignment, so a non-UILabel leaves
			// heroNameLabel unchanged.
			UILabel uILabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			heroGroupMemberItem.heroNameLabel = uILabel;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroNameLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroTexture(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroGroupMemberItem heroGroupMemberItem = (HeroGroupMemberItem)obj;
			// Any value that is not a UISprite raises a Lua error here, and the existing
			// heroTexture stays as it was.
			UISprite uISprite = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			heroGroupMemberItem.heroTexture = uISprite;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroTexture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_noHeroSprite(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroGroupMemberItem heroGroupMemberItem = (HeroGroupMemberItem)obj;
			UISprite uISprite = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			heroGroupMemberItem.noHeroSprite = uISprite;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index noHeroSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_forbiddenSprite(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroGroupMemberItem heroGroupMemberItem = (HeroGroupMemberItem)obj;
			UISprite uISprite = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			heroGroupMemberItem.forbiddenSprite = uISprite;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index forbiddenSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mHeroId(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroGroupMemberItem heroGroupMemberItem = (HeroGroupMemberItem)obj;
			// The field is assigned directly; unlike Reset, no method on the component runs, so
			// only the stored id changes.
			HeroId heroId = (HeroId)ToLua.CheckObject(L, 2, typeof(HeroId));
			heroGroupMemberItem.mHeroId = heroId;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mHeroId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_slotIndex(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroGroupMemberItem heroGroupMemberItem = (HeroGroupMemberItem)obj;
			// luaL_checknumber raises a Lua error for a non-number but accepts numeric strings
			// such as "3". The cast then truncates toward zero, so 2.9 is stored as 2 and -1.5 as
			// -1.
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			heroGroupMemberItem.slotIndex = num;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index slotIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SlotIndex(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroGroupMemberItem heroGroupMemberItem = (HeroGroupMemberItem)obj;
			// The same truncation applies as for slotIndex: 3.99 reaches SlotIndex as 3.
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			heroGroupMemberItem.SlotIndex = num;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index SlotIndex on a nil value");
		}
	}
}
