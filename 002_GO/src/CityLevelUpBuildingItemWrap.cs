/*
 * Binds the `CityLevelUpBuildingItem` component to Lua through ToLua. `Register` fills a Lua class
 * table that maps script-visible names to the static callbacks below. Each callback reads the item
 * from Lua stack slot 1 and, for setters and equality, a second value from slot 2. It then calls
 * or assigns on the C# object and returns how many values it pushed back to Lua. Every exception
 * is caught and handed to `toluaL_exception`, so no C# exception escapes into the native Lua
 * caller.
 */
using System;
using LuaInterface;

public class CityLevelUpBuildingItemWrap
{
	public CityLevelUpBuildingItemWrap()
	{
	}
	/// <summary>
	/// Names `MonoBehaviour` as the base type so the class table is linked to that binding. Every
	/// `RegFunction` and `RegVar` must sit between `BeginClass` and `EndClass`, because `EndClass`
	/// closes the table they are added to.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CityLevelUpBuildingItem), typeof(UnityEngine.MonoBehaviour), "CityLevelUpBuildingItem");
		L.RegFunction("OnAtlasLoaded", CityLevelUpBuildingItemWrap.OnAtlasLoaded);
		L.RegFunction("Refresh", CityLevelUpBuildingItemWrap.Refresh);
		L.RegFunction("ItemOnClick", CityLevelUpBuildingItemWrap.ItemOnClick);
		// Registered as Lua's `__eq` metamethod, so `a == b` between two wrapped items runs
		// `op_Equality` instead of comparing raw userdata.
		L.RegFunction("__eq", CityLevelUpBuildingItemWrap.op_Equality);
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("buildingSprite", new LuaCSFunction(CityLevelUpBuildingItemWrap.get_buildingSprite), new LuaCSFunction(CityLevelUpBuildingItemWrap.set_buildingSprite));
		L.RegVar("titleLabel", new LuaCSFunction(CityLevelUpBuildingItemWrap.get_titleLabel), new LuaCSFunction(CityLevelUpBuildingItemWrap.set_titleLabel));
		L.RegVar("tickLabelObj", new LuaCSFunction(CityLevelUpBuildingItemWrap.get_tickLabelObj), new LuaCSFunction(CityLevelUpBuildingItemWrap.set_tickLabelObj));
		// Lua keys are case-sensitive, so `building` and `Building` are two separate entries, each
		// bound to its own C# member.
		L.RegVar("building", new LuaCSFunction(CityLevelUpBuildingItemWrap.get_building), new LuaCSFunction(CityLevelUpBuildingItemWrap.set_building));
		L.RegVar("Building", new LuaCSFunction(CityLevelUpBuildingItemWrap.get_Building), new LuaCSFunction(CityLevelUpBuildingItemWrap.set_Building));
		L.EndClass();
	}
	/// <summary>
	/// Expects the item as its only argument, as a colon call `item:OnAtlasLoaded()` supplies it,
	/// and returns no Lua values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnAtlasLoaded(IntPtr L)
	{
		int result;
		try
		{
			// A dot call such as `item.OnAtlasLoaded()` passes 0 arguments, so this check raises
			// an error before the object is touched.
			ToLua.CheckArgsCount(L, 1);
			// Raises an error if slot 1 holds anything other than a `CityLevelUpBuildingItem`.
			CityLevelUpBuildingItem cityLevelUpBuildingItem = (CityLevelUpBuildingItem)ToLua.CheckObject<CityLevelUpBuildingItem>(L, 1);
			cityLevelUpBuildingItem.OnAtlasLoaded();
			result = 0;
		}
		catch (Exception e)
		{
			// `toluaL_exception` raises the error in Lua; its return value is passed on unchanged
			// as the callback's result.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Refresh(IntPtr L)
	{
		int result;
		try
		{
			// The same one-argument rule applies here, so `Refresh` must be called with a colon.
			ToLua.CheckArgsCount(L, 1);
			CityLevelUpBuildingItem cityLevelUpBuildingItem = (CityLevelUpBuildingItem)ToLua.CheckObject<CityLevelUpBuildingItem>(L, 1);
			cityLevelUpBuildingItem.Refresh();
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
			// The click handler is invoked directly, so scripts can simulate a click without any
			// UI event.
			ToLua.CheckArgsCount(L, 1);
			CityLevelUpBuildingItem cityLevelUpBuildingItem = (CityLevelUpBuildingItem)ToLua.CheckObject<CityLevelUpBuildingItem>(L, 1);
			cityLevelUpBuildingItem.ItemOnClick();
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
			// Takes both operands with `ToObject` rather than a checked read, so any wrapped value
			// is accepted at first.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			// An operand that is not a `UnityEngine.Object` makes this cast throw
			// `InvalidCastException`, which the catch turns into a Lua error.
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses Unity's overloaded `==`, so a destroyed component compares equal to null even
			// though the C# reference is still set.
			bool b = lhs == rhs;
			LuaDLL.lua_pushboolean(L, b);
			// Returns 1 because exactly one boolean was pushed.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buildingSprite(IntPtr L)
	{
		// Declared outside the `try` so the catch can pass the receiver to `toluaL_exception`
		// along with the nil-index message.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// A nil receiver casts to null without error; the member read on the next line then
			// throws `NullReferenceException`, which leads to the "attempt to index" message.
			CityLevelUpBuildingItem cityLevelUpBuildingItem = (CityLevelUpBuildingItem)obj;
			ToLua.Push(L, cityLevelUpBuildingItem.buildingSprite);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index buildingSprite on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_titleLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelUpBuildingItem cityLevelUpBuildingItem = (CityLevelUpBuildingItem)obj;
			ToLua.Push(L, cityLevelUpBuildingItem.titleLabel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index titleLabel on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tickLabelObj(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelUpBuildingItem cityLevelUpBuildingItem = (CityLevelUpBuildingItem)obj;
			// Pushes through the sealed `GameObject` path, since no subclass can need a different
			// metatable.
			ToLua.PushSealed<UnityEngine.GameObject>(L, cityLevelUpBuildingItem.tickLabelObj);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index tickLabelObj on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_building(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelUpBuildingItem cityLevelUpBuildingItem = (CityLevelUpBuildingItem)obj;
			// `PushObject` finds the metatable from the value's runtime type, so a subclass of
			// `Building` is exposed with its own binding.
			ToLua.PushObject(L, cityLevelUpBuildingItem.building);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index building on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Building(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelUpBuildingItem cityLevelUpBuildingItem = (CityLevelUpBuildingItem)obj;
			ToLua.PushObject(L, cityLevelUpBuildingItem.Building);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Building on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_buildingSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelUpBuildingItem cityLevelUpBuildingItem = (CityLevelUpBuildingItem)obj;
			// Reads the new value from slot 2; a value of the wrong type raises an error before
			// the field is changed.
			UISprite buildingSprite = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			cityLevelUpBuildingItem.buildingSprite = buildingSprite;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index buildingSprite on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_titleLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelUpBuildingItem cityLevelUpBuildingItem = (CityLevelUpBuildingItem)obj;
			UILabel titleLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			cityLevelUpBuildingItem.titleLabel = titleLabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index titleLabel on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tickLabelObj(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelUpBuildingItem cityLevelUpBuildingItem = (CityLevelUpBuildingItem)obj;
			// Uses the non-generic `CheckObject` with an explicit `Type`, unlike the other
			// setters, but it still rejects a value of the wrong type from slot 2.
			UnityEngine.GameObject tickLabelObj = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			cityLevelUpBuildingItem.tickLabelObj = tickLabelObj;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index tickLabelObj on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_building(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelUpBuildingItem cityLevelUpBuildingItem = (CityLevelUpBuildingItem)obj;
			// Accepts the same `Building` type as `set_Building`, yet it writes only the
			// `building` member.
			Building building = (Building)ToLua.CheckObject<Building>(L, 2);
			cityLevelUpBuildingItem.building = building;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index building on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Building(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelUpBuildingItem cityLevelUpBuildingItem = (CityLevelUpBuildingItem)obj;
			// Writes only `Building`; the lowercase `building` entry is left unchanged by this
			// setter.
			Building building = (Building)ToLua.CheckObject<Building>(L, 2);
			cityLevelUpBuildingItem.Building = building;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Building on a nil value");
		}
		return result;
	}
}
