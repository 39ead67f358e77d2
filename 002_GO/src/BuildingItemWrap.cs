/*
 * Makes the BuildingItem component usable from Lua: scripts can call its methods and read or
 * assign its fields. Register runs against a LuaState and maps each Lua-visible name to one of the
 * static callbacks below. Lua then calls those callbacks from native code, passing only the state
 * pointer. Every callback reads its arguments off the Lua stack, with the BuildingItem at index 1.
 * It calls the matching member, pushes any result and returns the number of values pushed.
 * Exceptions are caught and reported to Lua as errors, so no managed exception unwinds into the
 * native interpreter.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Holds only static members. The callbacks are private and reach Lua solely through the delegates
/// that Register hands to the LuaState.
/// </summary>
public class BuildingItemWrap
{
	/// <summary>
	/// Must run while the LuaState is open for registration. Every name passed to RegFunction or
	/// RegVar becomes a key in the Lua class table between BeginClass and EndClass. A callback that
	/// is never registered here cannot be reached from Lua.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The MonoBehaviour base type lets Lua fall back to members already bound for the base
		// class. Scripts can therefore use inherited members on a BuildingItem even though this
		// file does not list them.
		L.BeginClass(typeof(BuildingItem), typeof(UnityEngine.MonoBehaviour), "BuildingItem");
		L.RegFunction("AncestorLight", new LuaCSFunction(BuildingItemWrap.AncestorLight));
		L.RegFunction("ItemOnClick", new LuaCSFunction(BuildingItemWrap.ItemOnClick));
		L.RegFunction("ShowTitleLabel", new LuaCSFunction(BuildingItemWrap.ShowTitleLabel));
		L.RegFunction("HideTitleLabel", new LuaCSFunction(BuildingItemWrap.HideTitleLabel));
		L.RegFunction("Refresh", new LuaCSFunction(BuildingItemWrap.Refresh));
		L.RegFunction("HideAncestorLight", new LuaCSFunction(BuildingItemWrap.HideAncestorLight));
		L.RegFunction("InitObjName", new LuaCSFunction(BuildingItemWrap.InitObjName));
		L.RegFunction("RefreshImage", new LuaCSFunction(BuildingItemWrap.RefreshImage));
		L.RegFunction("RefreshBuildingName", new LuaCSFunction(BuildingItemWrap.RefreshBuildingName));
		L.RegFunction("BuildingBuildStart", new LuaCSFunction(BuildingItemWrap.BuildingBuildStart));
		L.RegFunction("BuildingLevelChanged", new LuaCSFunction(BuildingItemWrap.BuildingLevelChanged));
		L.RegFunction("RefreshLevelUpVFX", new LuaCSFunction(BuildingItemWrap.RefreshLevelUpVFX));
		L.RegFunction("HideLevelUpVFX", new LuaCSFunction(BuildingItemWrap.HideLevelUpVFX));
		L.RegFunction("ShowLevelUpVFX", new LuaCSFunction(BuildingItemWrap.ShowLevelUpVFX));
		// The Lua name keeps the member's own spelling, Vipchanged. Scripts must use exactly that
		// casing, because Lua table keys are case-sensitive.
		L.RegFunction("Vipchanged", new LuaCSFunction(BuildingItemWrap.Vipchanged));
		L.RegFunction("HeroChanged", new LuaCSFunction(BuildingItemWrap.HeroChanged));
		L.RegFunction("LevelUpAnimation", new LuaCSFunction(BuildingItemWrap.LevelUpAnimation));
		L.RegFunction("UpdateDescription", new LuaCSFunction(BuildingItemWrap.UpdateDescription));
		L.RegFunction("OnHeroLevelUp", new LuaCSFunction(BuildingItemWrap.OnHeroLevelUp));
		L.RegFunction("OnImpactChanged", new LuaCSFunction(BuildingItemWrap.OnImpactChanged));
		// Exposing OnDestroy lets a script run the method directly. Unity also calls a
		// MonoBehaviour method of this name when the component is destroyed, so a script call adds
		// a run rather than replacing that one.
		L.RegFunction("OnDestroy", new LuaCSFunction(BuildingItemWrap.OnDestroy));
		// Lua uses __eq for the == operator between two wrapped objects. Routing it to op_Equality
		// makes Lua equality follow Unity object equality rather than raw userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(BuildingItemWrap.op_Equality));
		// __tostring reuses the library's shared converter, so tostring(item) and print(item)
		// behave like every other wrapped object.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter and a setter under one field name. Reading item.X from Lua runs
		// the getter, and assigning item.X = v runs the setter.
		L.RegVar("Event_BuildingItemOnClick", new LuaCSFunction(BuildingItemWrap.get_Event_BuildingItemOnClick), new LuaCSFunction(BuildingItemWrap.set_Event_BuildingItemOnClick));
		L.RegVar("image", new LuaCSFunction(BuildingItemWrap.get_image), new LuaCSFunction(BuildingItemWrap.set_image));
		L.RegVar("levelUpEffct", new LuaCSFunction(BuildingItemWrap.get_levelUpEffct), new LuaCSFunction(BuildingItemWrap.set_levelUpEffct));
		L.RegVar("titleLabel", new LuaCSFunction(BuildingItemWrap.get_titleLabel), new LuaCSFunction(BuildingItemWrap.set_titleLabel));
		L.RegVar("dragScrollView", new LuaCSFunction(BuildingItemWrap.get_dragScrollView), new LuaCSFunction(BuildingItemWrap.set_dragScrollView));
		L.RegVar("ancestorLight", new LuaCSFunction(BuildingItemWrap.get_ancestorLight), new LuaCSFunction(BuildingItemWrap.set_ancestorLight));
		L.RegVar("xianzumiaozhiguang", new LuaCSFunction(BuildingItemWrap.get_xianzumiaozhiguang), new LuaCSFunction(BuildingItemWrap.set_xianzumiaozhiguang));
		// Both building and Building are registered. They are separate keys in Lua, each backed by
		// its own C# member, with the getters at 594 and 634 and the setters at 794 and 854.
		L.RegVar("building", new LuaCSFunction(BuildingItemWrap.get_building), new LuaCSFunction(BuildingItemWrap.set_building));
		L.RegVar("heroForEventList", new LuaCSFunction(BuildingItemWrap.get_heroForEventList), new LuaCSFunction(BuildingItemWrap.set_heroForEventList));
		// Only a setter is wired for TitleText, so scripts can assign the title text but have no
		// getter registered to read it back.
		L.RegVar("TitleText", null, new LuaCSFunction(BuildingItemWrap.set_TitleText));
		L.RegVar("Building", new LuaCSFunction(BuildingItemWrap.get_Building), new LuaCSFunction(BuildingItemWrap.set_Building));
		// EndClass closes the class opened at 13. Any RegFunction or RegVar call placed after it
		// would not attach to BuildingItem.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native-callable delegate target. Ahead-of-time
	/// compiled platforms need this mark before native Lua code can call back into managed code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AncestorLight(IntPtr L)
	{
		// The returned int tells Lua how many values this call left on the stack. It is 0 for void
		// members and 1 for getters and __eq.
		int result;
		try
		{
			// The count includes self. item:AncestorLight(true) puts item and true on the stack,
			// giving 2 and passing. item.AncestorLight(true) gives only 1 and raises an error
			// before any member runs.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject raises if index 1 is not a BuildingItem. A call on the wrong object
			// therefore fails here instead of casting garbage.
			BuildingItem buildingItem = (BuildingItem)ToLua.CheckObject<BuildingItem>(L, 1);
			// Accepts only a Lua boolean at index 2. Nil or a number makes luaL_checkboolean raise
			// rather than coerce.
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			buildingItem.AncestorLight(flag);
			result = 0;
		}
		catch (Exception e)
		{
			// The caught exception is handed to toluaL_exception, which reports it to Lua as an
			// error. Its return value is passed back as this callback's result, the same pattern
			// every callback in this class follows.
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
			// Only self is expected, so item:ItemOnClick() passes and any extra argument makes the
			// call fail. The same one-argument check guards every parameterless member below.
			ToLua.CheckArgsCount(L, 1);
			BuildingItem buildingItem = (BuildingItem)ToLua.CheckObject<BuildingItem>(L, 1);
			buildingItem.ItemOnClick();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowTitleLabel(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BuildingItem buildingItem = (BuildingItem)ToLua.CheckObject<BuildingItem>(L, 1);
			buildingItem.ShowTitleLabel();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HideTitleLabel(IntPtr L)
	{
		int result;
		try
		{
			// HideTitleLabel mirrors ShowTitleLabel and takes no argument beyond self. Scripts
			// toggle the title by calling the two in turn.
			ToLua.CheckArgsCount(L, 1);
			BuildingItem buildingItem = (BuildingItem)ToLua.CheckObject<BuildingItem>(L, 1);
			buildingItem.HideTitleLabel();
			result = 0;
		}
		catch (Exception e)
		{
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
			// Refresh takes no parameters. Whatever state it redraws comes from the BuildingItem
			// itself, not from the Lua call.
			ToLua.CheckArgsCount(L, 1);
			BuildingItem buildingItem = (BuildingItem)ToLua.CheckObject<BuildingItem>(L, 1);
			buildingItem.Refresh();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HideAncestorLight(IntPtr L)
	{
		int result;
		try
		{
			// HideAncestorLight takes only self, unlike AncestorLight at 57, which also needs a
			// boolean.
			ToLua.CheckArgsCount(L, 1);
			BuildingItem buildingItem = (BuildingItem)ToLua.CheckObject<BuildingItem>(L, 1);
			buildingItem.HideAncestorLight();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitObjName(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BuildingItem buildingItem = (BuildingItem)ToLua.CheckObject<BuildingItem>(L, 1);
			buildingItem.InitObjName();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshImage(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BuildingItem buildingItem = (BuildingItem)ToLua.CheckObject<BuildingItem>(L, 1);
			buildingItem.RefreshImage();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshBuildingName(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BuildingItem buildingItem = (BuildingItem)ToLua.CheckObject<BuildingItem>(L, 1);
			buildingItem.RefreshBuildingName();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BuildingBuildStart(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BuildingItem buildingItem = (BuildingItem)ToLua.CheckObject<BuildingItem>(L, 1);
			// The second argument must be a Building. A nil, table or other type makes CheckObject
			// raise before BuildingBuildStart is called.
			Building building = (Building)ToLua.CheckObject<Building>(L, 2);
			buildingItem.BuildingBuildStart(building);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BuildingLevelChanged(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BuildingItem buildingItem = (BuildingItem)ToLua.CheckObject<BuildingItem>(L, 1);
			// BuildingLevelChanged receives the Building explicitly as argument 2. It is not read
			// from the item's building or Building fields.
			Building building = (Building)ToLua.CheckObject<Building>(L, 2);
			buildingItem.BuildingLevelChanged(building);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshLevelUpVFX(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BuildingItem buildingItem = (BuildingItem)ToLua.CheckObject<BuildingItem>(L, 1);
			buildingItem.RefreshLevelUpVFX();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HideLevelUpVFX(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BuildingItem buildingItem = (BuildingItem)ToLua.CheckObject<BuildingItem>(L, 1);
			buildingItem.HideLevelUpVFX();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowLevelUpVFX(IntPtr L)
	{
		int result;
		try
		{
			// ShowLevelUpVFX, HideLevelUpVFX and RefreshLevelUpVFX all take only self. Which
			// effect shows depends on the item's own state, including the levelUpEffct object
			// settable at 694.
			ToLua.CheckArgsCount(L, 1);
			BuildingItem buildingItem = (BuildingItem)ToLua.CheckObject<BuildingItem>(L, 1);
			buildingItem.ShowLevelUpVFX();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Vipchanged(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BuildingItem buildingItem = (BuildingItem)ToLua.CheckObject<BuildingItem>(L, 1);
			buildingItem.Vipchanged();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HeroChanged(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BuildingItem buildingItem = (BuildingItem)ToLua.CheckObject<BuildingItem>(L, 1);
			// Index 2 must be a Hero object. The wrapper forwards it without checking it against
			// heroForEventList.
			Hero hero = (Hero)ToLua.CheckObject<Hero>(L, 2);
			buildingItem.HeroChanged(hero);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LevelUpAnimation(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BuildingItem buildingItem = (BuildingItem)ToLua.CheckObject<BuildingItem>(L, 1);
			buildingItem.LevelUpAnimation();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateDescription(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BuildingItem buildingItem = (BuildingItem)ToLua.CheckObject<BuildingItem>(L, 1);
			buildingItem.UpdateDescription();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnHeroLevelUp(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BuildingItem buildingItem = (BuildingItem)ToLua.CheckObject<BuildingItem>(L, 1);
			// Checked the same way as HeroChanged: self plus exactly one Hero, or the call raises.
			Hero hero = (Hero)ToLua.CheckObject<Hero>(L, 2);
			buildingItem.OnHeroLevelUp(hero);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnImpactChanged(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BuildingItem buildingItem = (BuildingItem)ToLua.CheckObject<BuildingItem>(L, 1);
			buildingItem.OnImpactChanged();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnDestroy(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BuildingItem buildingItem = (BuildingItem)ToLua.CheckObject<BuildingItem>(L, 1);
			// Calling this only runs the method. The wrapper does not destroy the component or its
			// GameObject.
			buildingItem.OnDestroy();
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
			// ToObject is used instead of CheckObject, so any operand type passes this line. The
			// cast then throws InvalidCastException for a non-Unity object, and the catch turns
			// that into a Lua error.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Both operands are typed as UnityEngine.Object, so Unity's overloaded == is used.
			// That operator also treats a destroyed object as equal to null.
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			// Exactly one value, the boolean pushed above, is returned to Lua as the result of ==.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_BuildingItemOnClick(IntPtr L)
	{
		int result;
		// Declared outside the try so the catch can pass the possibly null self to
		// toluaL_exception together with the nil-index message.
		object obj = null;
		try
		{
			// Self is read with ToObject rather than CheckObject. If Lua indexed a nil or
			// destroyed item, obj is null and the member access below throws, which the catch
			// reports as attempt to index on a nil value.
			obj = ToLua.ToObject(L, 1);
			BuildingItem buildingItem = (BuildingItem)obj;
			Action<int> action = buildingItem.Event_BuildingItemOnClick;
			// Pushes the current delegate, which may be null when no handler has been assigned.
			ToLua.Push(L, action);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_BuildingItemOnClick on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_image(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingItem buildingItem = (BuildingItem)obj;
			UISprite o = buildingItem.image;
			// Component fields are pushed with ToLua.Push, so Lua receives the wrapped UISprite or
			// a nil value.
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index image on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_levelUpEffct(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingItem buildingItem = (BuildingItem)obj;
			UnityEngine.GameObject obj2 = buildingItem.levelUpEffct;
			// PushSealed is used for GameObject, Animation and List<Hero> fields. It is a
			// different push helper from the Push used for the UI components.
			ToLua.PushSealed(L, obj2);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index levelUpEffct on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_titleLabel(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingItem buildingItem = (BuildingItem)obj;
			UILabel o = buildingItem.titleLabel;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index titleLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dragScrollView(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingItem buildingItem = (BuildingItem)obj;
			UIDragScrollView o = buildingItem.dragScrollView;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index dragScrollView on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ancestorLight(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingItem buildingItem = (BuildingItem)obj;
			UnityEngine.GameObject obj2 = buildingItem.ancestorLight;
			ToLua.PushSealed(L, obj2);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ancestorLight on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_xianzumiaozhiguang(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingItem buildingItem = (BuildingItem)obj;
			// The field name is used exactly as the BuildingItem declares it. Its value is a Unity
			// Animation component.
			UnityEngine.Animation obj2 = buildingItem.xianzumiaozhiguang;
			ToLua.PushSealed(L, obj2);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index xianzumiaozhiguang on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_building(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingItem buildingItem = (BuildingItem)obj;
			Building o = buildingItem.building;
			// Building values go through PushObject, while the UI components use Push and the
			// GameObject-like fields use PushSealed.
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index building on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroForEventList(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingItem buildingItem = (BuildingItem)obj;
			// The list itself is pushed, not a copy of its elements. Changes a script makes
			// through the returned object act on the list held by the item.
			List<Hero> obj2 = buildingItem.heroForEventList;
			ToLua.PushSealed(L, obj2);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroForEventList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Building(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingItem buildingItem = (BuildingItem)obj;
			// Reads the capitalised Building member, which is separate from the lower-case
			// building field read at 603.
			Building o = buildingItem.Building;
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Building on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_BuildingItemOnClick(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingItem buildingItem = (BuildingItem)obj;
			// CheckDelegate turns the Lua value at index 2 into an Action<int>. A value that
			// cannot become that delegate raises, leaving the existing handler in place.
			Action<int> event_BuildingItemOnClick = (Action<int>)ToLua.CheckDelegate<Action<int>>(L, 2);
			// Plain assignment replaces any previous handler; it does not add to it. Two scripts
			// setting this field in turn leave only the second handler.
			buildingItem.Event_BuildingItemOnClick = event_BuildingItemOnClick;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_BuildingItemOnClick on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_image(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingItem buildingItem = (BuildingItem)obj;
			// The new value must be a UISprite. CheckObject raises on other types, so the
			// assignment on the next line runs only with a checked value.
			UISprite image = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			buildingItem.image = image;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index image on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_levelUpEffct(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingItem buildingItem = (BuildingItem)obj;
			// Uses the overload of CheckObject that takes a Type, which validates that index 2 is
			// a GameObject.
			UnityEngine.GameObject levelUpEffct = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			buildingItem.levelUpEffct = levelUpEffct;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index levelUpEffct on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_titleLabel(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingItem buildingItem = (BuildingItem)obj;
			UILabel titleLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			buildingItem.titleLabel = titleLabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index titleLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dragScrollView(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingItem buildingItem = (BuildingItem)obj;
			UIDragScrollView dragScrollView = (UIDragScrollView)ToLua.CheckObject<UIDragScrollView>(L, 2);
			buildingItem.dragScrollView = dragScrollView;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index dragScrollView on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ancestorLight(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingItem buildingItem = (BuildingItem)obj;
			// Checked the same way as levelUpEffct: index 2 must be a GameObject before
			// ancestorLight is replaced.
			UnityEngine.GameObject ancestorLight = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			buildingItem.ancestorLight = ancestorLight;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ancestorLight on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_xianzumiaozhiguang(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingItem buildingItem = (BuildingItem)obj;
			// Index 2 must be an Animation component, matching the type the getter at 583 pushes.
			UnityEngine.Animation xianzumiaozhiguang = (UnityEngine.Animation)ToLua.CheckObject(L, 2, typeof(UnityEngine.Animation));
			buildingItem.xianzumiaozhiguang = xianzumiaozhiguang;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index xianzumiaozhiguang on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_building(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingItem buildingItem = (BuildingItem)obj;
			Building building = (Building)ToLua.CheckObject<Building>(L, 2);
			buildingItem.building = building;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index building on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroForEventList(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingItem buildingItem = (BuildingItem)obj;
			// The list object from Lua is stored as given, so the item and the script share that
			// one list afterwards.
			List<Hero> heroForEventList = (List<Hero>)ToLua.CheckObject(L, 2, typeof(List<Hero>));
			buildingItem.heroForEventList = heroForEventList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroForEventList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TitleText(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingItem buildingItem = (BuildingItem)obj;
			// CheckString requires a string-compatible value at index 2. Otherwise it raises
			// before TitleText is assigned.
			string titleText = ToLua.CheckString(L, 2);
			buildingItem.TitleText = titleText;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TitleText on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Building(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingItem buildingItem = (BuildingItem)obj;
			// Assigns the capitalised Building member. The lower-case building field set at 804 is
			// a separate member.
			Building building = (Building)ToLua.CheckObject<Building>(L, 2);
			buildingItem.Building = building;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Building on a nil value");
		}
		return result;
	}
}
