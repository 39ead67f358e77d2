/*
 * Gives Lua scripts write access to the public fields of a HeroChoosingUI component, with one
 * static setter per field that can be called from native Lua code. Every setter follows the same
 * steps. It reads the target from stack slot 1 and casts it to HeroChoosingUI. It then reads and
 * converts the new value from slot 2 with a check for that field's type, assigns it, and returns 0
 * so nothing is pushed back to Lua. Any exception along that path (a nil target, a failed cast or
 * a rejected argument) is caught and turned into a Lua error through LuaDLL.toluaL_exception. The
 * setters share no state and each writes only the field it names, so scripts may call them in any
 * order.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public partial class HeroChoosingUIWrap
{
	/// <summary>
	/// Marks the static method as a LuaCSFunction callback. Under ahead-of-time compilation, this
	/// is what lets the native Lua runtime call a managed static method through a function pointer.
	/// Every setter below carries the same attribute, whether it is written in its short or its
	/// long form.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_defaultButtonEx(IntPtr L)
	{
		// Declared outside the try so the catch block can pass the target to the error reporter.
		// It stays null if reading slot 1 threw or if the slot held nil.
		object o = null;

		try
		{
			// Slot 1 holds the object being assigned to and slot 2 the new value, matching a Lua
			// assignment of the form obj.defaultButtonEx = value.
			o = ToLua.ToObject(L, 1);
			// A plain cast. A nil in slot 1 gives a null obj, which only fails at the assignment
			// below with a NullReferenceException. A userdata of some other class throws
			// InvalidCastException right here. Both cases end in the catch.
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// Slot 2 is checked against UIButtonStateEx before the field is touched. If the check
			// fails, the assignment never runs and the field keeps its previous value.
			UIButtonStateEx arg0 = (UIButtonStateEx)ToLua.CheckObject<UIButtonStateEx>(L, 2);
			obj.defaultButtonEx = arg0;
			// Returning 0 tells Lua the function pushed no results; an assignment has nothing to
			// hand back to the script.
			return 0;
		}
		catch (Exception e)
		{
			// This message is passed for every caught exception, not only for a nil target. A type
			// error in slot 2 therefore reaches this call with the same text, and the underlying
			// cause is carried in e.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultButtonEx on a nil value");
		}
	}

	/// <summary>
	/// From here on the attribute is written in its long form, MonoPInvokeCallbackAttribute, which
	/// C# treats exactly like the short form used above.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_buildingButtonEx(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// The default, building and four army-group button setters differ only in the field
			// they write. If the type of one of those fields changes in HeroChoosingUI, the
			// CheckObject type argument here must change with it, or the assignment no longer
			// compiles.
			UIButtonStateEx arg0 = (UIButtonStateEx)ToLua.CheckObject<UIButtonStateEx>(L, 2);
			obj.buildingButtonEx = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buildingButtonEx on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_firstArmyGroupButtonEx(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UIButtonStateEx arg0 = (UIButtonStateEx)ToLua.CheckObject<UIButtonStateEx>(L, 2);
			obj.firstArmyGroupButtonEx = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index firstArmyGroupButtonEx on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_secondArmyGroupButtonEx(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UIButtonStateEx arg0 = (UIButtonStateEx)ToLua.CheckObject<UIButtonStateEx>(L, 2);
			obj.secondArmyGroupButtonEx = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index secondArmyGroupButtonEx on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_thirdArmyGroupButtonEx(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UIButtonStateEx arg0 = (UIButtonStateEx)ToLua.CheckObject<UIButtonStateEx>(L, 2);
			obj.thirdArmyGroupButtonEx = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index thirdArmyGroupButtonEx on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fourthArmyGroupButtonEx(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UIButtonStateEx arg0 = (UIButtonStateEx)ToLua.CheckObject<UIButtonStateEx>(L, 2);
			obj.fourthArmyGroupButtonEx = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fourthArmyGroupButtonEx on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isPopListExpended(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// Slot 2 must be an actual Lua boolean. A number or nil is rejected rather than
			// coerced by Lua truthiness, so passing 0 raises an error instead of setting false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isPopListExpended = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isPopListExpended on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_heroSortType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// The Type overload of CheckObject returns object, so the explicit cast converts the
			// result to HeroSortType. A value that passes the check but is not a HeroSortType
			// would fail here and go to the catch.
			HeroSortType arg0 = (HeroSortType)ToLua.CheckObject(L, 2, typeof(HeroSortType));
			obj.heroSortType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroSortType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_spriteFilterBg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.spriteFilterBg = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spriteFilterBg on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_defaultFilterLabels(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// Converts slot 2 to a UILabel[] and stores it as received. Neither its length nor its
			// entries are checked, so code that later reads defaultFilterLabels gets whatever
			// array size the script supplied.
			UILabel[] arg0 = ToLua.CheckObjectArray<UILabel>(L, 2);
			obj.defaultFilterLabels = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultFilterLabels on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_firstGroupFilterLabels(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UILabel[] arg0 = ToLua.CheckObjectArray<UILabel>(L, 2);
			obj.firstGroupFilterLabels = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index firstGroupFilterLabels on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_secondGroupFilterLabels(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UILabel[] arg0 = ToLua.CheckObjectArray<UILabel>(L, 2);
			obj.secondGroupFilterLabels = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index secondGroupFilterLabels on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_thirdGroupFilterLabels(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UILabel[] arg0 = ToLua.CheckObjectArray<UILabel>(L, 2);
			obj.thirdGroupFilterLabels = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index thirdGroupFilterLabels on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fourthGroupFilterLabels(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UILabel[] arg0 = ToLua.CheckObjectArray<UILabel>(L, 2);
			// Each of the label-array setters replaces the whole array reference in one step. None
			// of them updates individual labels inside an array already stored.
			obj.fourthGroupFilterLabels = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fourthGroupFilterLabels on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_buildingFilterLabels(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UILabel[] arg0 = ToLua.CheckObjectArray<UILabel>(L, 2);
			obj.buildingFilterLabels = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buildingFilterLabels on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_freeFilterLabels(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UILabel[] arg0 = ToLua.CheckObjectArray<UILabel>(L, 2);
			obj.freeFilterLabels = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index freeFilterLabels on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_filterLabelsDict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// Replaces the whole HeroSortType-to-label-array dictionary in one assignment. This
			// setter neither reads nor changes the separate label-array fields above, and those
			// setters never touch this dictionary. Setting firstGroupFilterLabels alone therefore
			// leaves every entry here as it was.
			Dictionary<HeroSortType, UILabel[]> arg0 = (Dictionary<HeroSortType, UILabel[]>)ToLua.CheckObject(L, 2, typeof(Dictionary<HeroSortType, UILabel[]>));
			obj.filterLabelsDict = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index filterLabelsDict on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_selectedHeroItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// The check is against the closed type List<SelectedHeroItem>. C# generic lists are
			// not covariant, so a List of any other element type is rejected, even one whose items
			// could be converted.
			List<SelectedHeroItem> arg0 = (List<SelectedHeroItem>)ToLua.CheckObject(L, 2, typeof(List<SelectedHeroItem>));
			obj.selectedHeroItemList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selectedHeroItemList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_slotNameLabels(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// Slot names, selected outlines and lock sprites are three separate GameObject[]
			// fields. This setter writes one of them and never compares its length with the other
			// two.
			GameObject[] arg0 = ToLua.CheckObjectArray<GameObject>(L, 2);
			obj.slotNameLabels = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index slotNameLabels on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_selectedOutlineArray(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			GameObject[] arg0 = ToLua.CheckObjectArray<GameObject>(L, 2);
			obj.selectedOutlineArray = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selectedOutlineArray on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lockSpriteArray(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			GameObject[] arg0 = ToLua.CheckObjectArray<GameObject>(L, 2);
			obj.lockSpriteArray = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lockSpriteArray on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_outlineSpriteArray(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// Takes an array of UISprite components, while spriteFilterBg and backgroundSprite
			// each take a single UISprite. The array is stored without any check on its length.
			UISprite[] arg0 = ToLua.CheckObjectArray<UISprite>(L, 2);
			obj.outlineSpriteArray = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index outlineSpriteArray on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_outlineSpriteName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// CheckStringArray converts slot 2 into a string[], and copy_keys below is read the
			// same way. Setting outlineSpriteName leaves outlineSpriteArray unchanged, so the two
			// are not kept the same length by anything here.
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.outlineSpriteName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index outlineSpriteName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_copy_keys(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.copy_keys = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index copy_keys on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_multiSelectContent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// The GameObject fields use the Type overload of CheckObject, while the sprite and
			// button fields use the generic overload. In both cases a value of the wrong type is
			// rejected before it reaches the field.
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.multiSelectContent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index multiSelectContent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_topLineSpriteObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.topLineSpriteObj = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index topLineSpriteObj on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_titleObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.titleObject = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index titleObject on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_backgroundSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.backgroundSprite = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index backgroundSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_heroChoosingItemPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// Stores the prefab reference only. No object is instantiated and no existing item is
			// refreshed by this setter.
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.heroChoosingItemPrefab = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroChoosingItemPrefab on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_wrapContent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// Only the UIWrapContent reference is swapped. This setter does not re-parent,
			// reposition or refresh any child.
			UIWrapContent arg0 = (UIWrapContent)ToLua.CheckObject<UIWrapContent>(L, 2);
			obj.wrapContent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wrapContent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iHeroStorage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// The check is against the interface IHeroStorage, so any object implementing that
			// interface is accepted, not just one concrete class.
			IHeroStorage arg0 = (IHeroStorage)ToLua.CheckObject<IHeroStorage>(L, 2);
			obj.iHeroStorage = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index iHeroStorage on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_switchVerticalNameItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			SwitchVerticalName arg0 = (SwitchVerticalName)ToLua.CheckObject<SwitchVerticalName>(L, 2);
			obj.switchVerticalNameItem = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index switchVerticalNameItem on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_recycledHeroChoosingItems(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			List<HeroChoosingItem> arg0 = (List<HeroChoosingItem>)ToLua.CheckObject(L, 2, typeof(List<HeroChoosingItem>));
			obj.recycledHeroChoosingItems = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recycledHeroChoosingItems on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_usedHeroChoosingItems(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// recycledHeroChoosingItems and usedHeroChoosingItems have the same type,
			// List<HeroChoosingItem>. The type check therefore cannot catch a list passed to the
			// wrong one of these two setters.
			List<HeroChoosingItem> arg0 = (List<HeroChoosingItem>)ToLua.CheckObject(L, 2, typeof(List<HeroChoosingItem>));
			obj.usedHeroChoosingItems = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index usedHeroChoosingItems on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_heroIntermediateDict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// The per-sort-type dictionary of intermediate lists replaces the previous dictionary
			// whole; entries are never merged with the old ones.
			Dictionary<HeroSortType, List<HeroChoosingIntermediate>> arg0 = (Dictionary<HeroSortType, List<HeroChoosingIntermediate>>)ToLua.CheckObject(L, 2, typeof(Dictionary<HeroSortType, List<HeroChoosingIntermediate>>));
			obj.heroIntermediateDict = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroIntermediateDict on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_king_ChoosingList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// king_ChoosingList, relatedStorageHeroChoosingIntermediate and
			// currentHeroChoosingIntermediateList all take List<HeroChoosingIntermediate>. A list
			// handed to the wrong one of these three setters is accepted without error.
			List<HeroChoosingIntermediate> arg0 = (List<HeroChoosingIntermediate>)ToLua.CheckObject(L, 2, typeof(List<HeroChoosingIntermediate>));
			obj.king_ChoosingList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index king_ChoosingList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_relatedStorageHeroChoosingIntermediate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			List<HeroChoosingIntermediate> arg0 = (List<HeroChoosingIntermediate>)ToLua.CheckObject(L, 2, typeof(List<HeroChoosingIntermediate>));
			obj.relatedStorageHeroChoosingIntermediate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index relatedStorageHeroChoosingIntermediate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_currentHeroChoosingIntermediateList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			List<HeroChoosingIntermediate> arg0 = (List<HeroChoosingIntermediate>)ToLua.CheckObject(L, 2, typeof(List<HeroChoosingIntermediate>));
			obj.currentHeroChoosingIntermediateList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currentHeroChoosingIntermediateList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_slotToSelectedHeroIntermediateDict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// The dictionary is assigned whole. Its int keys are not checked here against the slot
			// count or anything else, so a key such as -1 is stored as given.
			Dictionary<int, HeroChoosingIntermediate> arg0 = (Dictionary<int, HeroChoosingIntermediate>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, HeroChoosingIntermediate>));
			obj.slotToSelectedHeroIntermediateDict = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index slotToSelectedHeroIntermediateDict on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_heroWaitForJoinFamilyTeam(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// Holds a single Hero rather than a list, so a second call overwrites the hero set by
			// the first.
			Hero arg0 = (Hero)ToLua.CheckObject<Hero>(L, 2);
			obj.heroWaitForJoinFamilyTeam = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroWaitForJoinFamilyTeam on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_oldStoredHeros(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// oldStoredHeros and mNeedSpecialDispatchHeros both take List<Hero>. As with the
			// intermediate lists, the type check does not catch the two being swapped.
			List<Hero> arg0 = (List<Hero>)ToLua.CheckObject(L, 2, typeof(List<Hero>));
			obj.oldStoredHeros = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index oldStoredHeros on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mNeedSpecialDispatchHeros(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			List<Hero> arg0 = (List<Hero>)ToLua.CheckObject(L, 2, typeof(List<Hero>));
			obj.mNeedSpecialDispatchHeros = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mNeedSpecialDispatchHeros on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mShowFamousHeroOnly(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// The same boolean rule as isPopListExpended applies: only true or false is accepted
			// from the script.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.mShowFamousHeroOnly = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mShowFamousHeroOnly on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_emptyIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// luaL_checknumber returns a double and the int cast truncates toward zero, so 2.9
			// becomes 2 and -1.5 becomes -1. A value that is not a number is rejected before the
			// cast, and the field is left unchanged.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.emptyIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index emptyIndex on a nil value");
		}
	}
}
