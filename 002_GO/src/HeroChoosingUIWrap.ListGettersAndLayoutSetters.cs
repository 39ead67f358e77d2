public partial class HeroChoosingUIWrap
{
	/// <summary>
	/// The attribute registers this static method as a callback that native Lua calls through a
	/// function pointer; ahead-of-time compiled targets need it to build the reverse-call stub.
	/// Every getter below works the same way. Lua passes the indexed object at stack index 1. The
	/// method pushes exactly one value and returns 1, which is how many results Lua takes from the
	/// stack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_topLineSpriteObj(System.IntPtr L)
	{
		// Declared outside the try so the catch block can hand the value it read to the error
		// report, even when that value is still null because the read or the cast failed.
		object o = null;
		try
		{
			// Index 1 holds the userdata the script indexed, for example ui in
			// ui.topLineSpriteObj. Only the getter's own value is pushed, so the stack ends with
			// one extra value on top.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If index 1 holds some other type, the cast throws InvalidCastException. If o is
			// null, the cast succeeds and the field read on the next line throws
			// NullReferenceException instead. Either way control reaches the catch block.
			HeroChoosingUI obj = (HeroChoosingUI)o;
			UnityEngine.GameObject ret = obj.topLineSpriteObj;
			// GameObject is a sealed Unity class, so the sealed push can attach the GameObject
			// wrapper directly without checking the runtime type.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// Turns the caught exception into a Lua error. o and the message are passed so the
			// report can describe indexing a nil value when nothing usable came from index 1.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index topLineSpriteObj on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_titleObject(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// Follows the same read, cast and sealed push as the GameObject getter above; only the
			// member differs.
			UnityEngine.GameObject ret = obj.titleObject;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index titleObject on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_backgroundSprite(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// UISprite is an NGUI component, so this uses the general Push overload rather than
			// PushSealed.
			UISprite ret = obj.backgroundSprite;
			// Returns 1 because a single value, the sprite or nil, now sits on top of the stack.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index backgroundSprite on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_heroChoosingItemPrefab(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// A GameObject again, so it is pushed the same sealed way as topLineSpriteObj.
			UnityEngine.GameObject ret = obj.heroChoosingItemPrefab;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index heroChoosingItemPrefab on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_wrapContent(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// NGUI component, pushed through the general Push overload like backgroundSprite.
			UIWrapContent ret = obj.wrapContent;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index wrapContent on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_iHeroStorage(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// The member's static type is the interface IHeroStorage, so the value cannot go
			// through a type-specific sealed push.
			IHeroStorage ret = obj.iHeroStorage;
			// PushObject picks the wrapper from the object's runtime type, so Lua can reach the
			// members of the implementing class, not only those declared on IHeroStorage.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index iHeroStorage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_switchVerticalNameItem(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// SwitchVerticalName is pushed through the general Push overload, as the NGUI
			// components are.
			SwitchVerticalName ret = obj.switchVerticalNameItem;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index switchVerticalNameItem on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_recycledHeroChoosingItems(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// The list is pushed as a List<HeroChoosingItem> value, under the generic type's
			// wrapper. recycledHeroChoosingItems and usedHeroChoosingItems are two separate
			// members, each read on its own.
			System.Collections.Generic.List<HeroChoosingItem> ret = obj.recycledHeroChoosingItems;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index recycledHeroChoosingItems on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_usedHeroChoosingItems(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// Reads the second HeroChoosingItem list. Nothing in these accessors keeps an item out
			// of both lists at once.
			System.Collections.Generic.List<HeroChoosingItem> ret = obj.usedHeroChoosingItems;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index usedHeroChoosingItems on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_heroIntermediateDict(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// A Dictionary holds at most one entry per key, so each HeroSortType maps to at most
			// one list of HeroChoosingIntermediate entries. A sort type with no entry has no list
			// to read in Lua.
			System.Collections.Generic.Dictionary<HeroSortType, System.Collections.Generic.List<HeroChoosingIntermediate>> ret = obj.heroIntermediateDict;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index heroIntermediateDict on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_king_ChoosingList(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// Another List<HeroChoosingIntermediate> member, pushed the same way as the dictionary
			// above; it is separate from the dictionary's lists.
			System.Collections.Generic.List<HeroChoosingIntermediate> ret = obj.king_ChoosingList;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index king_ChoosingList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_relatedStorageHeroChoosingIntermediate(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// Same element type and push path as king_ChoosingList; only the member read differs.
			System.Collections.Generic.List<HeroChoosingIntermediate> ret = obj.relatedStorageHeroChoosingIntermediate;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index relatedStorageHeroChoosingIntermediate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_currentHeroChoosingIntermediateList(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// Read straight from the UI each time it is indexed, so each Lua access sees whatever
			// list the member refers to at that moment.
			System.Collections.Generic.List<HeroChoosingIntermediate> ret = obj.currentHeroChoosingIntermediateList;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index currentHeroChoosingIntermediateList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_slotToSelectedHeroIntermediateDict(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// The keys are slot numbers, and a Dictionary keeps one value per key, so each slot
			// maps to at most one selected HeroChoosingIntermediate. Calling Add with a slot that
			// already has an entry throws instead of replacing it.
			System.Collections.Generic.Dictionary<int, HeroChoosingIntermediate> ret = obj.slotToSelectedHeroIntermediateDict;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index slotToSelectedHeroIntermediateDict on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_heroWaitForJoinFamilyTeam(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// Hero is read by its declared class, and like the storage interface it is pushed
			// through PushObject.
			Hero ret = obj.heroWaitForJoinFamilyTeam;
			// PushObject resolves the wrapper from the runtime type, so a subclass instance is
			// exposed with its own members.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index heroWaitForJoinFamilyTeam on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_oldStoredHeros(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// The List<Hero> members below are pushed as sealed values, like the HeroChoosingItem
			// lists.
			System.Collections.Generic.List<Hero> ret = obj.oldStoredHeros;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index oldStoredHeros on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mNeedSpecialDispatchHeros(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// A second List<Hero>, independent of oldStoredHeros; neither getter touches the
			// other.
			System.Collections.Generic.List<Hero> ret = obj.mNeedSpecialDispatchHeros;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mNeedSpecialDispatchHeros on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mShowFamousHeroOnly(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// A C# bool becomes a Lua boolean, so Lua tests it directly with no conversion from a
			// number.
			bool ret = obj.mShowFamousHeroOnly;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mShowFamousHeroOnly on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_emptyIndex(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// emptyIndex is an int field.
			int ret = obj.emptyIndex;
			// tolua runs on LuaJIT, whose numbers are doubles, and a double holds every 32-bit int
			// exactly, so the index reaches Lua without loss.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index emptyIndex on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_hasEmpty(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// hasEmpty and emptyIndex are read separately; these getters do not tie one value to
			// the other.
			bool ret = obj.hasEmpty;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index hasEmpty on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isRandomSelect(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			bool ret = obj.isRandomSelect;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isRandomSelect on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_enterParam(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// The string is pushed as a Lua string value.
			string ret = obj.enterParam;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index enterParam on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_slotMark(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// The int array is pushed as an array object through the general Push overload.
			int[] ret = obj.slotMark;
			// Lua indexes the array through the wrapper, which is not a plain Lua table.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index slotMark on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_legionIndex(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// Pushed as a Lua number, like emptyIndex.
			int ret = obj.legionIndex;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index legionIndex on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_tmpWhichmediate(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// Reads the member named tmpWhichmediate as it stands. It is a
			// HeroChoosingIntermediate, pushed by runtime type.
			HeroChoosingIntermediate ret = obj.tmpWhichmediate;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index tmpWhichmediate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IsRandomSelect(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// Reads IsRandomSelect, a different member from isRandomSelect read by
			// get_isRandomSelect above. The two are exposed under separate Lua names, and nothing
			// here keeps their values equal.
			bool ret = obj.IsRandomSelect;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsRandomSelect on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_EmptyIndex(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// EmptyIndex is a separate member from emptyIndex. Lua scripts pick one by the exact
			// capitalization they index.
			int ret = obj.EmptyIndex;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index EmptyIndex on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_SelectedHeros(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// A List<Hero>, pushed sealed like the other hero lists.
			System.Collections.Generic.List<Hero> ret = obj.SelectedHeros;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SelectedHeros on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IHeroStorage(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// Reads the member IHeroStorage, which is distinct from iHeroStorage, although both
			// are typed as the interface IHeroStorage and pushed through PushObject.
			IHeroStorage ret = obj.IHeroStorage;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IHeroStorage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_HeroWaitForJoinFamilyTeam(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// Capitalized counterpart of heroWaitForJoinFamilyTeam, read independently of that
			// field.
			Hero ret = obj.HeroWaitForJoinFamilyTeam;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroWaitForJoinFamilyTeam on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_HeroSortType(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// HeroSortType is the same enum type used as the key of heroIntermediateDict.
			HeroSortType ret = obj.HeroSortType;
			// The enum value is pushed through the general Push overload, which exposes it to Lua
			// as an enum value.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroSortType on a nil value");
		}
	}

	/// <summary>
	/// Setters follow a different contract. Lua passes the indexed object at index 1 and the new
	/// value at index 2. Nothing is pushed, so the method returns 0. This field is static, so index
	/// 1 is never read, and the value applies to every HeroChoosingUI at once.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_multiSelectTitlePos(System.IntPtr L)
	{
		try
		{
			// Reads a Vector3 from index 2. Vector3 is a struct, so the static field gets its own
			// copy, and later changes to the Lua value do not reach the field.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			HeroChoosingUI.multiSelectTitlePos = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// No instance is involved, so the short overload is used, without an object or a
			// nil-index message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_singleSelectTitlePos(System.IntPtr L)
	{
		try
		{
			// Same conversion and copy rule as multiSelectTitlePos; the two positions are stored
			// independently.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			HeroChoosingUI.singleSelectTitlePos = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_multiSelectBackgroundHeight(System.IntPtr L)
	{
		try
		{
			// luaL_checknumber raises a Lua error if index 2 is not a number. The cast to int
			// truncates toward zero: 480.9 stores 480, and -12.5 stores -12.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			HeroChoosingUI.multiSelectBackgroundHeight = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_singleSelectBackgroundHeight(System.IntPtr L)
	{
		try
		{
			// Same check and truncation as the multi-select height; for example, 300.99 becomes
			// 300.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			HeroChoosingUI.singleSelectBackgroundHeight = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_multiSelectBackgroundPos(System.IntPtr L)
	{
		try
		{
			// Struct copy, as with the title positions.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			HeroChoosingUI.multiSelectBackgroundPos = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_singleSelectBackgroundPos(System.IntPtr L)
	{
		try
		{
			// Stored in a static field, so it changes the value that every instance reads.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			HeroChoosingUI.singleSelectBackgroundPos = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Event_ChooseHeroFinished(System.IntPtr L)
	{
		try
		{
			// Converts the Lua function at index 2 into a System.Action. Assigning with = replaces
			// any delegate already stored, so handlers added elsewhere with += are no longer
			// called through this field. The field is static, so the handler is shared by all
			// HeroChoosingUI instances.
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			HeroChoosingUI.Event_ChooseHeroFinished = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Event_IHeroStorage_Changed(System.IntPtr L)
	{
		object o = null;
		try
		{
			// This setter writes an instance field, so unlike the static setters it reads the
			// target object from index 1 before taking the value.
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// The Lua function must match Action<IHeroStorage>, so it is called with one
			// IHeroStorage argument when the delegate is invoked.
			System.Action<IHeroStorage> arg0 = (System.Action<IHeroStorage>)LuaInterface.ToLua.CheckDelegate<System.Action<IHeroStorage>>(L, 2);
			// Assignment replaces the instance's previous handler, not adding to it, and it
			// affects only this HeroChoosingUI.
			obj.Event_IHeroStorage_Changed = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_IHeroStorage_Changed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_switchSelectOption(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// CheckObject verifies that index 2 holds a SwitchVerticalName and raises a Lua error
			// naming the expected type if it does not. The write is then a plain field assignment.
			SwitchVerticalName arg0 = (SwitchVerticalName)LuaInterface.ToLua.CheckObject<SwitchVerticalName>(L, 2);
			obj.switchSelectOption = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index switchSelectOption on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_titleLabel(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// Same type-checked read, for an NGUI UILabel. A wrong type stops the setter before
			// the field changes.
			UILabel arg0 = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			obj.titleLabel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index titleLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_table(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// The new UITable replaces the reference held by the screen. The old table object
			// itself is left unchanged.
			UITable arg0 = (UITable)LuaInterface.ToLua.CheckObject<UITable>(L, 2);
			obj.table = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index table on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_scrollview(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// Same type-checked read and assignment, for the UIScrollView.
			UIScrollView arg0 = (UIScrollView)LuaInterface.ToLua.CheckObject<UIScrollView>(L, 2);
			obj.scrollview = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollview on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_panel(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// UIPanel reference, replaced the same way as the other component setters.
			UIPanel arg0 = (UIPanel)LuaInterface.ToLua.CheckObject<UIPanel>(L, 2);
			obj.panel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index panel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_recycle(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// Accepts any Transform. The check concerns only the type, not where the Transform
			// sits in the scene.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.recycle = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index recycle on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_oneKeyButtonEx(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// oneKeyButtonEx, freeButtonEx and relatedArmyButtonEx all take UIButtonStateEx, so
			// passing one button where another is meant is not caught. Only the field name tells
			// them apart.
			UIButtonStateEx arg0 = (UIButtonStateEx)LuaInterface.ToLua.CheckObject<UIButtonStateEx>(L, 2);
			obj.oneKeyButtonEx = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index oneKeyButtonEx on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_popListScaleTween(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// The tween component is stored by reference, with the same type check as the other
			// setters.
			TweenScale arg0 = (TweenScale)LuaInterface.ToLua.CheckObject<TweenScale>(L, 2);
			obj.popListScaleTween = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index popListScaleTween on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_freeButtonEx(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// Same UIButtonStateEx check as oneKeyButtonEx; a wrong type raises the error with
			// this field's nil-index message.
			UIButtonStateEx arg0 = (UIButtonStateEx)LuaInterface.ToLua.CheckObject<UIButtonStateEx>(L, 2);
			obj.freeButtonEx = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index freeButtonEx on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_relatedArmyButtonEx(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroChoosingUI obj = (HeroChoosingUI)o;
			// Last of the three button fields. A failure reports through the same catch pattern,
			// naming relatedArmyButtonEx.
			UIButtonStateEx arg0 = (UIButtonStateEx)LuaInterface.ToLua.CheckObject<UIButtonStateEx>(L, 2);
			obj.relatedArmyButtonEx = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index relatedArmyButtonEx on a nil value");
		}
	}
}
