/*
 * Makes the HeroGroupItem component usable from Lua: Register creates a Lua class named
 * HeroGroupItem, derived from MonoBehaviour, and binds each Lua name to one of the static
 * callbacks below. Every callback receives only the Lua state pointer and reads its arguments from
 * stack slot 1 upward. It then forwards them to the component, pushes any result and returns how
 * many values it pushed. Each callback catches exceptions and passes them to toluaL_exception, so
 * a C# failure becomes a Lua error in the calling script. Register must run on the LuaState before
 * any script touches the class.
 */
using System;
using LuaInterface;

public class HeroGroupItemWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass and EndClass must bracket every registration for the class, and naming
		// MonoBehaviour as the base links this Lua class to the registered base type.
		L.BeginClass(typeof(HeroGroupItem), typeof(UnityEngine.MonoBehaviour), "HeroGroupItem");
		L.RegFunction("Reset", new LuaCSFunction(Reset));
		L.RegFunction("ItemOnClick", new LuaCSFunction(ItemOnClick));
		// Routes Lua's == between two HeroGroupItem values to op_Equality instead of a plain
		// reference test.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("memberItemList", new LuaCSFunction(get_memberItemList), new LuaCSFunction(set_memberItemList));
		L.RegVar("nameLabel", new LuaCSFunction(get_nameLabel), new LuaCSFunction(set_nameLabel));
		L.RegVar("soldierSprite", new LuaCSFunction(get_soldierSprite), new LuaCSFunction(set_soldierSprite));
		L.RegVar("mHeroGroup", new LuaCSFunction(get_mHeroGroup), new LuaCSFunction(set_mHeroGroup));
		// The setter argument is null, so HeroGroup is read-only from Lua; mHeroGroup is the only
		// group member scripts can assign.
		L.RegVar("HeroGroup", new LuaCSFunction(get_HeroGroup), null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets ahead-of-time builds such as IL2CPP call this static method from native
	/// Lua code, and every callback in the class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reset(System.IntPtr L)
	{
		try
		{
			// Requires exactly two stack slots, the item as self from a colon call and the
			// HeroGroup; any other count raises a Lua error before Reset runs.
			ToLua.CheckArgsCount(L, 2);
			HeroGroupItem heroGroupItem = (HeroGroupItem)ToLua.CheckObject<HeroGroupItem>(L, 1);
			HeroGroup heroGroup = (HeroGroup)ToLua.CheckObject<HeroGroup>(L, 2);
			heroGroupItem.Reset(heroGroup);
			// Returns 0 because nothing is pushed back to Lua.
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
			// Only self is accepted, so a call with an extra argument fails the count check.
			ToLua.CheckArgsCount(L, 1);
			HeroGroupItem heroGroupItem = (HeroGroupItem)ToLua.CheckObject<HeroGroupItem>(L, 1);
			heroGroupItem.ItemOnClick();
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
			// ToObject does no type check; a value that is not a Unity object makes the cast
			// throw, and the catch turns that into a Lua error.
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses Unity's overloaded ==, so a destroyed component compares equal to null, and two
			// references to the same component compare true.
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
	private static int get_memberItemList(System.IntPtr L)
	{
		object o = null;
		try
		{
			// Self is read with ToObject rather than CheckObject. If it is nil, o stays null and
			// the field access throws; the catch then reports the message naming memberItemList
			// instead of the raw exception.
			o = ToLua.ToObject(L, 1);
			HeroGroupItem heroGroupItem = (HeroGroupItem)o;
			System.Collections.Generic.List<HeroGroupMemberItem> o2 = heroGroupItem.memberItemList;
			ToLua.PushSealed(L, o2);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index memberItemList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nameLabel(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			HeroGroupItem heroGroupItem = (HeroGroupItem)o;
			UILabel o2 = heroGroupItem.nameLabel;
			ToLua.Push(L, o2);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nameLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_soldierSprite(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			HeroGroupItem heroGroupItem = (HeroGroupItem)o;
			UISprite o2 = heroGroupItem.soldierSprite;
			ToLua.Push(L, o2);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mHeroGroup(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			HeroGroupItem heroGroupItem = (HeroGroupItem)o;
			HeroGroup o2 = heroGroupItem.mHeroGroup;
			// The mHeroGroup field and the HeroGroup member are read separately and pushed the
			// same way, with PushObject.
			ToLua.PushObject(L, o2);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mHeroGroup on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HeroGroup(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			HeroGroupItem heroGroupItem = (HeroGroupItem)o;
			HeroGroup o2 = heroGroupItem.HeroGroup;
			ToLua.PushObject(L, o2);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroGroup on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_memberItemList(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroGroupItem heroGroupItem = (HeroGroupItem)obj;
			// Anything other than a List<HeroGroupMemberItem> in slot 2 raises a Lua error before
			// the field is assigned.
			System.Collections.Generic.List<HeroGroupMemberItem> list = (System.Collections.Generic.List<HeroGroupMemberItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<HeroGroupMemberItem>));
			heroGroupItem.memberItemList = list;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index memberItemList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nameLabel(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroGroupItem heroGroupItem = (HeroGroupItem)obj;
			// The label is type-checked before the assignment, so a bad argument leaves nameLabel
			// unchanged.
			UILabel uILabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			heroGroupItem.nameLabel = uILabel;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index nameLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_soldierSprite(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroGroupItem heroGroupItem = (HeroGroupItem)obj;
			UISprite uISprite = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			heroGroupItem.soldierSprite = uISprite;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldierSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mHeroGroup(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroGroupItem heroGroupItem = (HeroGroupItem)obj;
			// As with the label, a value of the wrong type is rejected before mHeroGroup is
			// overwritten.
			HeroGroup heroGroup = (HeroGroup)ToLua.CheckObject<HeroGroup>(L, 2);
			heroGroupItem.mHeroGroup = heroGroup;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mHeroGroup on a nil value");
		}
	}
}
