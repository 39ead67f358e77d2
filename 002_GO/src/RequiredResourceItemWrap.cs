/*
 * Exposes the RequiredResourceItem component to Lua scripts. Register builds a Lua class table
 * that maps method and member names to the static callbacks below. Each callback takes its
 * arguments from the Lua stack, with the component itself at index 1. It then calls or assigns on
 * the component, pushes any result and returns how many values it pushed. Any managed exception is
 * turned into a Lua error. Register must run on a LuaState before scripts use the type, or the
 * names below will not exist there.
 */
using System;
using LuaInterface;
using UnityEngine;

public class RequiredResourceItemWrap
{
	/// <summary>
	/// BeginClass declares MonoBehaviour as the base, so names not found in this table fall through
	/// to that base's bindings. Every RegFunction and RegVar must sit between BeginClass and
	/// EndClass to land in this class's table.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(RequiredResourceItem), typeof(UnityEngine.MonoBehaviour), "RequiredResourceItem");
		L.RegFunction("Start", (LuaCSFunction)Start);
		L.RegFunction("RefreshAll", (LuaCSFunction)RefreshAll);
		L.RegFunction("RefreshRequiredAmount", (LuaCSFunction)RefreshRequiredAmount);
		L.RegFunction("RefreshRequiredAmountColor", (LuaCSFunction)RefreshRequiredAmountColor);
		// Lua equality on two of these objects goes through UnityEngine.Object's overloaded ==,
		// which treats a destroyed object as equal to null, instead of comparing the raw userdata.
		L.RegFunction("__eq", (LuaCSFunction)op_Equality);
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		// RegVar pairs a getter with a setter, so reading or assigning item.nameLabel in Lua runs
		// these callbacks rather than touching a Lua field.
		L.RegVar("nameLabel", (LuaCSFunction)get_nameLabel, (LuaCSFunction)set_nameLabel);
		L.RegVar("numberLabel", (LuaCSFunction)get_numberLabel, (LuaCSFunction)set_numberLabel);
		L.RegVar("iconSprite", (LuaCSFunction)get_iconSprite, (LuaCSFunction)set_iconSprite);
		L.RegVar("normalColor", (LuaCSFunction)get_normalColor, (LuaCSFunction)set_normalColor);
		L.RegVar("disableColor", (LuaCSFunction)get_disableColor, (LuaCSFunction)set_disableColor);
		L.RegVar("showName", (LuaCSFunction)get_showName, (LuaCSFunction)set_showName);
		L.RegVar("resource", (LuaCSFunction)get_resource, (LuaCSFunction)set_resource);
		L.RegVar("requiredAmount", (LuaCSFunction)get_requiredAmount, (LuaCSFunction)set_requiredAmount);
		// Lua names are case-sensitive, so Resource and resource, and RequiredAmount and
		// requiredAmount, are separate entries, each reaching its own member on the component.
		L.RegVar("Resource", (LuaCSFunction)get_Resource, (LuaCSFunction)set_Resource);
		L.RegVar("RequiredAmount", (LuaCSFunction)get_RequiredAmount, (LuaCSFunction)set_RequiredAmount);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets ahead-of-time compiled platforms marshal this static method as a native
	/// callback that the Lua runtime can call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// A colon call such as item:Start() passes the item as the only argument, so any other
			// count raises a Lua error before the component is touched. Returning 0 means nothing
			// is left for Lua.
			ToLua.CheckArgsCount(L, 1);
			RequiredResourceItem self = (RequiredResourceItem)ToLua.CheckObject<RequiredResourceItem>(L, 1);
			self.Start();
			return 0;
		}
		catch (Exception e)
		{
			// Raises the exception as a Lua error in the calling script, so it does not unwind
			// through native Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshAll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RequiredResourceItem self = (RequiredResourceItem)ToLua.CheckObject<RequiredResourceItem>(L, 1);
			self.RefreshAll();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshRequiredAmount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RequiredResourceItem self = (RequiredResourceItem)ToLua.CheckObject<RequiredResourceItem>(L, 1);
			self.RefreshRequiredAmount();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshRequiredAmountColor(IntPtr L)
	{
		try
		{
			// Two arguments are expected: the item and the resource used to choose the amount
			// colour.
			ToLua.CheckArgsCount(L, 2);
			RequiredResourceItem self = (RequiredResourceItem)ToLua.CheckObject<RequiredResourceItem>(L, 1);
			// CheckObject<IResrouce> raises a Lua argument error when the second value is not of
			// that type.
			IResrouce resource = (IResrouce)ToLua.CheckObject<IResrouce>(L, 2);
			self.RefreshRequiredAmountColor(resource);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a value that is not a UnityEngine.Object fails at
			// this cast and is reported through the catch block.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			// One boolean is pushed, so the method returns 1.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nameLabel(IntPtr L)
	{
		// o is declared before try so the catch block can pass it on. When self was nil, the field
		// access throws, and the nil-index message below describes that case.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// Getters use ToObject instead of CheckObject. A wrong type fails at this cast and a
			// nil fails at the field read, and both end in the catch.
			RequiredResourceItem obj = (RequiredResourceItem)o;
			UILabel ret = obj.nameLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nameLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_numberLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RequiredResourceItem obj = (RequiredResourceItem)o;
			UILabel ret = obj.numberLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index numberLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iconSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RequiredResourceItem obj = (RequiredResourceItem)o;
			UISprite ret = obj.iconSprite;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index iconSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_normalColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RequiredResourceItem obj = (RequiredResourceItem)o;
			// Color is a struct, so Lua receives a copy. Changing its channels in Lua does not
			// touch the component, and the result must be assigned back through the setter.
			Color ret = obj.normalColor;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index normalColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_disableColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RequiredResourceItem obj = (RequiredResourceItem)o;
			Color ret = obj.disableColor;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index disableColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RequiredResourceItem obj = (RequiredResourceItem)o;
			bool ret = obj.showName;
			// Pushed as a native Lua boolean, not as userdata.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resource(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RequiredResourceItem obj = (RequiredResourceItem)o;
			Resource ret = obj.resource;
			// The component's Resource value is handed to Lua as an object reference, not as a
			// copy of its data.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resource on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_requiredAmount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RequiredResourceItem obj = (RequiredResourceItem)o;
			int ret = obj.requiredAmount;
			// The int arrives in Lua as an integer, so a required amount of 5 reads back as 5.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index requiredAmount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Resource(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RequiredResourceItem obj = (RequiredResourceItem)o;
			Resource ret = obj.Resource;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Resource on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RequiredAmount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RequiredResourceItem obj = (RequiredResourceItem)o;
			int ret = obj.RequiredAmount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RequiredAmount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RequiredResourceItem obj = (RequiredResourceItem)o;
			// CheckObject<UILabel> raises a Lua error for a value of another type, so the field is
			// left unchanged when the argument is wrong.
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.nameLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nameLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_numberLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RequiredResourceItem obj = (RequiredResourceItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.numberLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index numberLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iconSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RequiredResourceItem obj = (RequiredResourceItem)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.iconSprite = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index iconSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_normalColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RequiredResourceItem obj = (RequiredResourceItem)o;
			// ToColor reads the second argument as a colour value. This wrapper only assigns and
			// calls no refresh method, so repainting needs RefreshAll or
			// RefreshRequiredAmountColor.
			Color arg0 = ToLua.ToColor(L, 2);
			obj.normalColor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index normalColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_disableColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RequiredResourceItem obj = (RequiredResourceItem)o;
			Color arg0 = ToLua.ToColor(L, 2);
			obj.disableColor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index disableColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RequiredResourceItem obj = (RequiredResourceItem)o;
			// Only a Lua boolean is accepted, and a number or string raises an argument error.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.showName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resource(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RequiredResourceItem obj = (RequiredResourceItem)o;
			// Same type check as the getter's counterpart, but applied to the incoming value, so a
			// wrong type never reaches the field.
			Resource arg0 = (Resource)ToLua.CheckObject<Resource>(L, 2);
			obj.resource = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resource on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_requiredAmount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RequiredResourceItem obj = (RequiredResourceItem)o;
			// luaL_checknumber accepts any Lua number, and the int cast truncates toward zero: 2.9
			// becomes 2 and -1.5 becomes -1. Fractional amounts therefore lose their fraction
			// silently.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.requiredAmount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index requiredAmount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Resource(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RequiredResourceItem obj = (RequiredResourceItem)o;
			// Writes go through the capitalised member Resource, separate from the lowercase field
			// handled by set_resource.
			Resource arg0 = (Resource)ToLua.CheckObject<Resource>(L, 2);
			obj.Resource = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Resource on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RequiredAmount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RequiredResourceItem obj = (RequiredResourceItem)o;
			// Same truncation as set_requiredAmount, so 3.7 is stored as 3, but the value is
			// assigned through the capitalised member RequiredAmount.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RequiredAmount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RequiredAmount on a nil value");
		}
	}
}
