/*
 * Exposes the BackPackUI screen to Lua through static callbacks that read their arguments from the
 * Lua stack L, check each one's type, and then call the matching BackPackUI method or read or
 * write one of its fields. Each callback pushes any result back and returns how many values it
 * pushed. Register binds every callback to a Lua-side name inside one class table whose base is
 * BaseUI, so Register must run on the LuaState before any script uses BackPackUI. For instance
 * members, slot 1 always holds the screen object, and the field callbacks hand Lua the screen's
 * own objects. Any C# exception is caught and raised as a Lua error instead of crossing back into
 * native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and Register and keeps no state of its own, so every call works on
/// whichever BackPackUI object, or the static instance field, the Lua stack points at.
/// </summary>
public class BackPackUIWrap {
	/// <summary>
	/// MonoPInvokeCallback marks a static method that native Lua code calls back into, which
	/// ahead-of-time compiled platforms require; every callback below carries it. Start takes the
	/// instance only, pushes nothing and returns 0 because no results are left on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Start(IntPtr L) {
		try {
			// CheckArgsCount requires exactly one value. Calling with a dot instead of a colon
			// passes no instance, and one extra argument is also refused, each raising a Lua error
			// before Start runs.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject<BackPackUI> refuses a value of another type with a Lua error, so no
			// wrong object reaches Start.
			BackPackUI obj = (BackPackUI)ToLua.CheckObject<BackPackUI>(L, 1);
			obj.Start();
			return 0;
		}
		catch(Exception e) {
			// toluaL_exception raises the caught C# exception as a Lua error at the script's call
			// site, and the callback returns whatever int it gives back.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Init has the same shape as Start: the instance only, no results, and every exception is
	/// reported to Lua through the catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BackPackUI obj = (BackPackUI)ToLua.CheckObject<BackPackUI>(L, 1);
			obj.Init();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SwitchTab needs the instance plus one PackTab value, so two values in total; one or three
	/// values fail CheckArgsCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SwitchTab(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			BackPackUI obj = (BackPackUI)ToLua.CheckObject<BackPackUI>(L, 1);
			// The tab is read with the non-generic CheckObject against typeof(PackTab) and then
			// unboxed. A value of any other type raises a Lua error and never reaches SwitchTab.
			PackTab arg0 = (PackTab)ToLua.CheckObject(L, 2, typeof(PackTab));
			obj.SwitchTab(arg0);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// PlayTweenPos takes the instance and one number, returning nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayTweenPos(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			BackPackUI obj = (BackPackUI)ToLua.CheckObject<BackPackUI>(L, 1);
			// luaL_checknumber gives a double, and the cast drops the fraction toward zero:
			// PlayTweenPos(2.9) passes 2 and PlayTweenPos(-1.5) passes -1. A non-number in slot 2
			// raises a Lua error.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.PlayTweenPos(arg0);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CloseALLState takes the instance only; any extra value is refused by the count check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CloseALLState(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BackPackUI obj = (BackPackUI)ToLua.CheckObject<BackPackUI>(L, 1);
			obj.CloseALLState();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Serves two BackPackUI.AddPropResourceItem overloads under one Lua name, choosing between
	/// them only by how many values the script passed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddPropResourceItem(IntPtr L) {
		try {
			// lua_gettop counts every value on the stack, including the instance in slot 1.
			// obj:AddPropResourceItem(go, list, res) gives 4 and obj:AddPropResourceItem(go, list,
			// itemType, n) gives 5.
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				// Four values select the overload whose last argument is a ResObject; the types
				// are checked one slot at a time in order, so the first wrong slot decides the
				// error.
				BackPackUI obj = (BackPackUI)ToLua.CheckObject<BackPackUI>(L, 1);
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				// The list must be a C# List<PropResourceItem> object, such as one read through
				// stockPropItemList. The check compares against that exact generic type.
				System.Collections.Generic.List<PropResourceItem> arg1 = (System.Collections.Generic.List<PropResourceItem>)ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.List<PropResourceItem>));
				ResObject arg2 = (ResObject)ToLua.CheckObject<ResObject>(L, 4);
				obj.AddPropResourceItem(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				// Five values select the overload that takes an ItemType and an int in place of
				// the ResObject. The slot 4 check decides the overload's meaning, so passing a
				// ResObject with an extra number fails on the ItemType check.
				BackPackUI obj = (BackPackUI)ToLua.CheckObject<BackPackUI>(L, 1);
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				System.Collections.Generic.List<PropResourceItem> arg1 = (System.Collections.Generic.List<PropResourceItem>)ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.List<PropResourceItem>));
				ItemType arg2 = (ItemType)ToLua.CheckObject(L, 4, typeof(ItemType));
				// The trailing int is truncated toward zero from the Lua number, so 3.7 becomes 3.
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				obj.AddPropResourceItem(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// Any other count ends here with a Lua error naming the method, for example 3 when
				// the last argument is left out, or 6 with one too many. No overload is tried by
				// type alone.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: BackPackUI.AddPropResourceItem");
			}
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Hands one PropResourceItem back to the screen through RecyclePropResourceItem. Exactly the
	/// instance and the item are required.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RecyclePropResourceItem(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			BackPackUI obj = (BackPackUI)ToLua.CheckObject<BackPackUI>(L, 1);
			// The item is checked as a PropResourceItem, so passing its list, or any value of
			// another type, raises a Lua error before the screen is touched.
			PropResourceItem arg0 = (PropResourceItem)ToLua.CheckObject<PropResourceItem>(L, 2);
			obj.RecyclePropResourceItem(arg0);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// MarkAsPropItemsChanged takes the instance only and returns nothing; with colon syntax Lua
	/// passes exactly the one value CheckArgsCount requires.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MarkAsPropItemsChanged(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BackPackUI obj = (BackPackUI)ToLua.CheckObject<BackPackUI>(L, 1);
			obj.MarkAsPropItemsChanged();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// InitPropResourceItems takes the instance only and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitPropResourceItems(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BackPackUI obj = (BackPackUI)ToLua.CheckObject<BackPackUI>(L, 1);
			obj.InitPropResourceItems();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// OnCityLevelChanged takes the instance only; it takes no level value from Lua, so whatever
	/// level it uses comes from elsewhere.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnCityLevelChanged(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BackPackUI obj = (BackPackUI)ToLua.CheckObject<BackPackUI>(L, 1);
			obj.OnCityLevelChanged();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lets scripts call the three-argument SetPageVisible while leaving out either or both
	/// trailing ints.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetPageVisible(IntPtr L) {
		try {
			// The count again includes slot 1, and missing trailing ints become 0.
			// obj:SetPageVisible(true) calls SetPageVisible(true, 0, 0), and
			// obj:SetPageVisible(false, 3) calls SetPageVisible(false, 3, 0).
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				BackPackUI obj = (BackPackUI)ToLua.CheckObject<BackPackUI>(L, 1);
				// luaL_checkboolean requires a Lua boolean in slot 2. A number or string raises a
				// Lua error instead of being read as true.
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.SetPageVisible(arg0, 0, 0);
				return 0;
			}
			else if (count == 3)
			{
				BackPackUI obj = (BackPackUI)ToLua.CheckObject<BackPackUI>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.SetPageVisible(arg0, arg1, 0);
				return 0;
			}
			else if (count == 4)
			{
				// All three arguments are given; each int is truncated toward zero from its Lua
				// number, so 1.9 passes 1.
				BackPackUI obj = (BackPackUI)ToLua.CheckObject<BackPackUI>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				obj.SetPageVisible(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// One value, meaning the flag is missing, or five or more values end here with a
				// Lua error naming the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: BackPackUI.SetPageVisible");
			}
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// LoadAtlasFinish takes the instance only and returns nothing. It can be called directly from
	/// Lua as well as being the end step of any atlas load.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadAtlasFinish(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BackPackUI obj = (BackPackUI)ToLua.CheckObject<BackPackUI>(L, 1);
			obj.LoadAtlasFinish();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two Transforms and pushes the int that SortById returns for them as a Lua integer. It
	/// returns 1 because exactly one result is left on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SortById(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 3);
			BackPackUI obj = (BackPackUI)ToLua.CheckObject<BackPackUI>(L, 1);
			// Both Transforms are type-checked in order, so a wrong value in slot 2 is reported
			// before slot 3 is looked at.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 3);
			int o = obj.SortById(arg0,arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SortByQuality has the same shape as SortById: it needs three values in total and pushes the
	/// int result as one Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SortByQuality(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 3);
			BackPackUI obj = (BackPackUI)ToLua.CheckObject<BackPackUI>(L, 1);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 3);
			int o = obj.SortByQuality(arg0,arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// TabStockPropOnClick and the three handlers after it share one shape: the instance only, with
	/// no results pushed. They let a script run the stock tab click logic without a real click.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TabStockPropOnClick(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BackPackUI obj = (BackPackUI)ToLua.CheckObject<BackPackUI>(L, 1);
			obj.TabStockPropOnClick();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// TabStockEquipmentOnClick needs exactly the instance and leaves nothing on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TabStockEquipmentOnClick(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BackPackUI obj = (BackPackUI)ToLua.CheckObject<BackPackUI>(L, 1);
			obj.TabStockEquipmentOnClick();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// TabStockHeroSoulsOnClick needs exactly the instance and leaves nothing on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TabStockHeroSoulsOnClick(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BackPackUI obj = (BackPackUI)ToLua.CheckObject<BackPackUI>(L, 1);
			obj.TabStockHeroSoulsOnClick();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// TabStockOthersOnClick needs exactly the instance and leaves nothing on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TabStockOthersOnClick(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BackPackUI obj = (BackPackUI)ToLua.CheckObject<BackPackUI>(L, 1);
			obj.TabStockOthersOnClick();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// UnLoadRes takes the instance only and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnLoadRes(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			BackPackUI obj = (BackPackUI)ToLua.CheckObject<BackPackUI>(L, 1);
			obj.UnLoadRes();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns an enumerator for an atlas load, taking the instance and one Lua function as the
	/// completion action.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadAtlasAsync(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			BackPackUI obj = (BackPackUI)ToLua.CheckObject<BackPackUI>(L, 1);
			// CheckDelegate<System.Action> turns the Lua function in slot 2 into a System.Action
			// that BackPackUI can invoke; a non-function raises a Lua error.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			// Only the enumerator is obtained and pushed back. Nothing in this callback steps it,
			// so the caller has to drive it, for example by starting it as a coroutine, to move it
			// forward.
			System.Collections.IEnumerator o = obj.LoadAtlasAsync(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs the __eq metamethod registered below, so Lua == between two BackPackUI values lands
	/// here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			// ToObject reads both slots without a type check. The casts to UnityEngine.Object
			// throw for any other kind of object, and the catch turns that into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's == operator, not reference equality. Two references
			// to the same object compare equal, and an object whose native side has been destroyed
			// compares equal to null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static getter: it reads no arguments and pushes the current BackPackUI.instance reference,
	/// so Lua sees whatever value was last assigned, including one assigned through set_instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_instance(IntPtr L) {
		try {
			ToLua.Push(L, BackPackUI.instance);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Every instance getter follows this pattern. o is declared outside the try so the catch can
	/// still see it, and when slot 1 was nil the catch reports the "attempt to index produceButton
	/// on a nil value" text instead of the raw exception.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_produceButton(IntPtr L) {
		object o = null;

		try {
			// ToObject reads slot 1 without a type check. A non-null object of another type makes
			// the cast below throw, and the same catch reports that as a Lua error.
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			// The field's current button reference is pushed, not a copy, so changes made to it
			// from Lua act on the button the screen holds.
			UIButtonStateEx ret = obj.produceButton;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index produceButton on a nil value");
		}
	}

	/// <summary>
	/// Reads stockButton the same way as produceButton, reporting a nil instance with its own
	/// message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stockButton(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UIButtonStateEx ret = obj.stockButton;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stockButton on a nil value");
		}
	}

	/// <summary>
	/// Reads produceEquipmentTabButton; the button reference the screen holds is what Lua receives.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_produceEquipmentTabButton(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UIButtonStateEx ret = obj.produceEquipmentTabButton;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index produceEquipmentTabButton on a nil value");
		}
	}

	/// <summary>
	/// Reads produceBookTabButton; the button reference the screen holds is what Lua receives.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_produceBookTabButton(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UIButtonStateEx ret = obj.produceBookTabButton;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index produceBookTabButton on a nil value");
		}
	}

	/// <summary>
	/// Pushes a reference to the screen's TweenPosition array, not a copy. Assigning a whole new
	/// array goes through set_ButtonPos instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ButtonPos(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			TweenPosition[] ret = obj.ButtonPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ButtonPos on a nil value");
		}
	}

	/// <summary>
	/// Pushes the screen's UIButtonStateEx array by reference; the array length stays whatever the
	/// screen built.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ButtonStateExList(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UIButtonStateEx[] ret = obj.ButtonStateExList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ButtonStateExList on a nil value");
		}
	}

	/// <summary>
	/// Reads the recycle Transform.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_recycle(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UnityEngine.Transform ret = obj.recycle;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recycle on a nil value");
		}
	}

	/// <summary>
	/// Reads the topScene GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_topScene(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UnityEngine.GameObject ret = obj.topScene;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index topScene on a nil value");
		}
	}

	/// <summary>
	/// Reads produceScrollView; the UIScrollView the screen uses is what Lua receives.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_produceScrollView(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UIScrollView ret = obj.produceScrollView;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index produceScrollView on a nil value");
		}
	}

	/// <summary>
	/// Reads produceEquipmentGrid, returning the UIGrid reference the screen holds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_produceEquipmentGrid(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UIGrid ret = obj.produceEquipmentGrid;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index produceEquipmentGrid on a nil value");
		}
	}

	/// <summary>
	/// Reads produceBookGrid, returning the UIGrid reference the screen holds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_produceBookGrid(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UIGrid ret = obj.produceBookGrid;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index produceBookGrid on a nil value");
		}
	}

	/// <summary>
	/// Reads stockPage, the GameObject reference the screen holds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stockPage(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UnityEngine.GameObject ret = obj.stockPage;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stockPage on a nil value");
		}
	}

	/// <summary>
	/// Reads stockScrollView, returning the UIScrollView reference the screen holds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stockScrollView(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UIScrollView ret = obj.stockScrollView;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stockScrollView on a nil value");
		}
	}

	/// <summary>
	/// Reads stockPropGrid; together with the three stock grid getters below, it gives Lua each
	/// stock grid separately.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stockPropGrid(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UIGrid ret = obj.stockPropGrid;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stockPropGrid on a nil value");
		}
	}

	/// <summary>
	/// Reads stockEquipmentGrid, returning the UIGrid reference the screen holds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stockEquipmentGrid(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UIGrid ret = obj.stockEquipmentGrid;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stockEquipmentGrid on a nil value");
		}
	}

	/// <summary>
	/// Reads stockHeroSoulGrid, returning the UIGrid reference the screen holds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stockHeroSoulGrid(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UIGrid ret = obj.stockHeroSoulGrid;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stockHeroSoulGrid on a nil value");
		}
	}

	/// <summary>
	/// Reads stockOthersGrid, returning the UIGrid reference the screen holds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stockOthersGrid(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UIGrid ret = obj.stockOthersGrid;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stockOthersGrid on a nil value");
		}
	}

	/// <summary>
	/// Pushes the AllGrid array by reference; it is a separate field from the single grid fields,
	/// and nothing here keeps the two in step.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AllGrid(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UIGrid[] ret = obj.AllGrid;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AllGrid on a nil value");
		}
	}

	/// <summary>
	/// Pushes the screen's own List&lt;UISprite&gt;, so sprites added or removed through it in Lua
	/// are seen by BackPackUI.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_qualityColorSpriteList(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			System.Collections.Generic.List<UISprite> ret = obj.qualityColorSpriteList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index qualityColorSpriteList on a nil value");
		}
	}

	/// <summary>
	/// Pushes the screen's own List&lt;Color&gt;. Color is a struct, so reading one element in Lua
	/// gives a copy, and changing a colour means writing the element back into the list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_qualityColorList(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			System.Collections.Generic.List<UnityEngine.Color> ret = obj.qualityColorList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index qualityColorList on a nil value");
		}
	}

	/// <summary>
	/// Pushes the PackTab enum value. Lua gets a value, not a link to the field, so it does not
	/// follow later tab changes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currentTab(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			PackTab ret = obj.currentTab;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currentTab on a nil value");
		}
	}

	/// <summary>
	/// Reads lastProdecuTab as a PackTab value copy, the same way as currentTab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lastProdecuTab(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			PackTab ret = obj.lastProdecuTab;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastProdecuTab on a nil value");
		}
	}

	/// <summary>
	/// Reads lastStockTab as a PackTab value copy, the same way as currentTab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lastStockTab(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			PackTab ret = obj.lastStockTab;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastStockTab on a nil value");
		}
	}

	/// <summary>
	/// Pushes the screen's own stock prop list. Adding or removing entries through it in Lua
	/// changes what BackPackUI sees, with no copy in between.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stockPropItemList(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			System.Collections.Generic.List<PropResourceItem> ret = obj.stockPropItemList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stockPropItemList on a nil value");
		}
	}

	/// <summary>
	/// Pushes the screen's own stock equipment list by reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stockEquipmentItemList(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			System.Collections.Generic.List<PropResourceItem> ret = obj.stockEquipmentItemList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stockEquipmentItemList on a nil value");
		}
	}

	/// <summary>
	/// Pushes the screen's own stock hero soul list by reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stockHeroSoulItemList(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			System.Collections.Generic.List<PropResourceItem> ret = obj.stockHeroSoulItemList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stockHeroSoulItemList on a nil value");
		}
	}

	/// <summary>
	/// Pushes the screen's own stock others list by reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stockOthersItemList(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			System.Collections.Generic.List<PropResourceItem> ret = obj.stockOthersItemList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stockOthersItemList on a nil value");
		}
	}

	/// <summary>
	/// Pushes the screen's recycled list by reference, so Lua sees the same entries
	/// RecyclePropResourceItem deals with on the C# side.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_recycledPropResourceItemList(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			System.Collections.Generic.List<PropResourceItem> ret = obj.recycledPropResourceItemList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recycledPropResourceItemList on a nil value");
		}
	}

	/// <summary>
	/// Reads equipmentItemPrefab, the GameObject reference the screen holds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_equipmentItemPrefab(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UnityEngine.GameObject ret = obj.equipmentItemPrefab;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index equipmentItemPrefab on a nil value");
		}
	}

	/// <summary>
	/// Reads propResourceItemPrefab; a script passing it to AddPropResourceItem hands back the same
	/// GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_propResourceItemPrefab(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UnityEngine.GameObject ret = obj.propResourceItemPrefab;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index propResourceItemPrefab on a nil value");
		}
	}

	/// <summary>
	/// Pushes the screen's own Dictionary&lt;ResourceId,bool&gt;, so entries added or removed from
	/// Lua are seen by BackPackUI at once.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mExistedProduceResourceDict(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			System.Collections.Generic.Dictionary<ResourceId,bool> ret = obj.mExistedProduceResourceDict;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mExistedProduceResourceDict on a nil value");
		}
	}

	/// <summary>
	/// Pushes the screen's own stock resource dictionary by reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mExistedStockResourceDict(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			System.Collections.Generic.Dictionary<ResourceId,bool> ret = obj.mExistedStockResourceDict;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mExistedStockResourceDict on a nil value");
		}
	}

	/// <summary>
	/// Pushes the screen's own Dictionary&lt;PropId,bool&gt;, keyed by PropId instead of
	/// ResourceId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mExistedPropDict(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			System.Collections.Generic.Dictionary<PropId,bool> ret = obj.mExistedPropDict;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mExistedPropDict on a nil value");
		}
	}

	/// <summary>
	/// Pushes the screen's own resource dictionary by reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mExistedResourceDict(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			System.Collections.Generic.Dictionary<ResourceId,bool> ret = obj.mExistedResourceDict;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mExistedResourceDict on a nil value");
		}
	}

	/// <summary>
	/// Pushes the dictionary from ResourceId to ArmyAcademyResearch by reference; lookups from Lua
	/// use the same entries the screen does.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mBookIdToArmyResearchDict(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			System.Collections.Generic.Dictionary<ResourceId,ArmyAcademyResearch> ret = obj.mBookIdToArmyResearchDict;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mBookIdToArmyResearchDict on a nil value");
		}
	}

	/// <summary>
	/// Reads equipmentAnimPrefab, the GameObject reference the screen holds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_equipmentAnimPrefab(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UnityEngine.GameObject ret = obj.equipmentAnimPrefab;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index equipmentAnimPrefab on a nil value");
		}
	}

	/// <summary>
	/// Vector3 is a struct, so Lua gets a copy. Changing its x, y or z there leaves panelOffset
	/// unchanged until the whole value is assigned back through the setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_panelOffset(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UnityEngine.Vector3 ret = obj.panelOffset;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index panelOffset on a nil value");
		}
	}

	/// <summary>
	/// Pushes newEquipCount as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_newEquipCount(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			int ret = obj.newEquipCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index newEquipCount on a nil value");
		}
	}

	/// <summary>
	/// Pushes isFirstInit as a Lua boolean, a copy that does not follow later changes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isFirstInit(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			bool ret = obj.isFirstInit;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isFirstInit on a nil value");
		}
	}

	/// <summary>
	/// Pushes isFirstOpenPage as a Lua boolean, a copy that does not follow later changes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isFirstOpenPage(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			bool ret = obj.isFirstOpenPage;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isFirstOpenPage on a nil value");
		}
	}

	/// <summary>
	/// Static setter: the new value is read from slot 2, and slot 1 is not read at all. The
	/// assignment replaces the one static reference every later get_instance returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_instance(IntPtr L) {
		try {
			// A value that is not a BackPackUI raises a Lua error, and BackPackUI.instance then
			// keeps its old value.
			BackPackUI arg0 = (BackPackUI)ToLua.CheckObject<BackPackUI>(L, 2);
			BackPackUI.instance = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The instance setters follow the getter pattern: slot 1 is the screen, and slot 2 is the new
	/// value, checked against the field's type. Only the field's reference is replaced; the old
	/// button is left untouched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_produceButton(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			// The type is checked before the assignment, so a wrong value leaves produceButton as
			// it was.
			UIButtonStateEx arg0 = (UIButtonStateEx)ToLua.CheckObject<UIButtonStateEx>(L, 2);
			obj.produceButton = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index produceButton on a nil value");
		}
	}

	/// <summary>
	/// Replaces stockButton; the previous button object is not touched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stockButton(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UIButtonStateEx arg0 = (UIButtonStateEx)ToLua.CheckObject<UIButtonStateEx>(L, 2);
			obj.stockButton = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stockButton on a nil value");
		}
	}

	/// <summary>
	/// Replaces produceEquipmentTabButton; the previous button object is not touched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_produceEquipmentTabButton(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UIButtonStateEx arg0 = (UIButtonStateEx)ToLua.CheckObject<UIButtonStateEx>(L, 2);
			obj.produceEquipmentTabButton = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index produceEquipmentTabButton on a nil value");
		}
	}

	/// <summary>
	/// Replaces produceBookTabButton; the previous button object is not touched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_produceBookTabButton(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UIButtonStateEx arg0 = (UIButtonStateEx)ToLua.CheckObject<UIButtonStateEx>(L, 2);
			obj.produceBookTabButton = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index produceBookTabButton on a nil value");
		}
	}

	/// <summary>
	/// CheckObjectArray&lt;TweenPosition&gt; turns slot 2 into a TweenPosition array, and the field
	/// is then pointed at that array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ButtonPos(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			TweenPosition[] arg0 = ToLua.CheckObjectArray<TweenPosition>(L, 2);
			obj.ButtonPos = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ButtonPos on a nil value");
		}
	}

	/// <summary>
	/// CheckObjectArray&lt;UIButtonStateEx&gt; turns slot 2 into a UIButtonStateEx array before the
	/// field is pointed at it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ButtonStateExList(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UIButtonStateEx[] arg0 = ToLua.CheckObjectArray<UIButtonStateEx>(L, 2);
			obj.ButtonStateExList = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ButtonStateExList on a nil value");
		}
	}

	/// <summary>
	/// Replaces the recycle Transform reference only; children under the old Transform are not
	/// moved.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_recycle(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.recycle = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recycle on a nil value");
		}
	}

	/// <summary>
	/// Replaces topScene; the GameObject is checked with the non-generic CheckObject against its
	/// type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_topScene(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.topScene = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index topScene on a nil value");
		}
	}

	/// <summary>
	/// Replaces produceScrollView; the old view is not touched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_produceScrollView(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UIScrollView arg0 = (UIScrollView)ToLua.CheckObject<UIScrollView>(L, 2);
			obj.produceScrollView = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index produceScrollView on a nil value");
		}
	}

	/// <summary>
	/// Replaces produceEquipmentGrid only. AllGrid is a separate field, so it keeps pointing at
	/// whatever grids it held.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_produceEquipmentGrid(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UIGrid arg0 = (UIGrid)ToLua.CheckObject<UIGrid>(L, 2);
			obj.produceEquipmentGrid = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index produceEquipmentGrid on a nil value");
		}
	}

	/// <summary>
	/// Replaces produceBookGrid only; AllGrid is not updated here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_produceBookGrid(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UIGrid arg0 = (UIGrid)ToLua.CheckObject<UIGrid>(L, 2);
			obj.produceBookGrid = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index produceBookGrid on a nil value");
		}
	}

	/// <summary>
	/// Replaces stockPage; the old page object is not touched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stockPage(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.stockPage = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stockPage on a nil value");
		}
	}

	/// <summary>
	/// Replaces stockScrollView; the old view is not touched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stockScrollView(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UIScrollView arg0 = (UIScrollView)ToLua.CheckObject<UIScrollView>(L, 2);
			obj.stockScrollView = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stockScrollView on a nil value");
		}
	}

	/// <summary>
	/// Replaces stockPropGrid only; AllGrid is not updated here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stockPropGrid(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UIGrid arg0 = (UIGrid)ToLua.CheckObject<UIGrid>(L, 2);
			obj.stockPropGrid = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stockPropGrid on a nil value");
		}
	}

	/// <summary>
	/// Replaces stockEquipmentGrid only; AllGrid is not updated here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stockEquipmentGrid(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UIGrid arg0 = (UIGrid)ToLua.CheckObject<UIGrid>(L, 2);
			obj.stockEquipmentGrid = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stockEquipmentGrid on a nil value");
		}
	}

	/// <summary>
	/// Replaces stockHeroSoulGrid only; AllGrid is not updated here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stockHeroSoulGrid(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UIGrid arg0 = (UIGrid)ToLua.CheckObject<UIGrid>(L, 2);
			obj.stockHeroSoulGrid = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stockHeroSoulGrid on a nil value");
		}
	}

	/// <summary>
	/// Replaces stockOthersGrid only; AllGrid is not updated here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stockOthersGrid(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UIGrid arg0 = (UIGrid)ToLua.CheckObject<UIGrid>(L, 2);
			obj.stockOthersGrid = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stockOthersGrid on a nil value");
		}
	}

	/// <summary>
	/// Replaces the whole AllGrid array with the one read from slot 2; the single grid fields above
	/// are not changed to match.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AllGrid(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UIGrid[] arg0 = ToLua.CheckObjectArray<UIGrid>(L, 2);
			obj.AllGrid = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AllGrid on a nil value");
		}
	}

	/// <summary>
	/// Replaces the sprite list reference; the list must be a C# List&lt;UISprite&gt; of that exact
	/// type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_qualityColorSpriteList(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			System.Collections.Generic.List<UISprite> arg0 = (System.Collections.Generic.List<UISprite>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UISprite>));
			obj.qualityColorSpriteList = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index qualityColorSpriteList on a nil value");
		}
	}

	/// <summary>
	/// Replaces the colour list reference; the list must be a C# List&lt;Color&gt; of that exact
	/// type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_qualityColorList(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			System.Collections.Generic.List<UnityEngine.Color> arg0 = (System.Collections.Generic.List<UnityEngine.Color>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Color>));
			obj.qualityColorList = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index qualityColorList on a nil value");
		}
	}

	/// <summary>
	/// Writes the field directly. No BackPackUI method runs, so nothing else on the screen changes;
	/// SwitchTab is the call that acts on a new tab.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currentTab(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			PackTab arg0 = (PackTab)ToLua.CheckObject(L, 2, typeof(PackTab));
			obj.currentTab = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currentTab on a nil value");
		}
	}

	/// <summary>
	/// Writes lastProdecuTab directly; no BackPackUI method runs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lastProdecuTab(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			PackTab arg0 = (PackTab)ToLua.CheckObject(L, 2, typeof(PackTab));
			obj.lastProdecuTab = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastProdecuTab on a nil value");
		}
	}

	/// <summary>
	/// Writes lastStockTab directly; no BackPackUI method runs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lastStockTab(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			PackTab arg0 = (PackTab)ToLua.CheckObject(L, 2, typeof(PackTab));
			obj.lastStockTab = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastStockTab on a nil value");
		}
	}

	/// <summary>
	/// Replaces the stock prop list reference. Entries of the old list are not moved, recycled or
	/// destroyed by this setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stockPropItemList(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			System.Collections.Generic.List<PropResourceItem> arg0 = (System.Collections.Generic.List<PropResourceItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<PropResourceItem>));
			obj.stockPropItemList = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stockPropItemList on a nil value");
		}
	}

	/// <summary>
	/// Replaces the stock equipment list reference; the old list's entries are left as they are.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stockEquipmentItemList(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			System.Collections.Generic.List<PropResourceItem> arg0 = (System.Collections.Generic.List<PropResourceItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<PropResourceItem>));
			obj.stockEquipmentItemList = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stockEquipmentItemList on a nil value");
		}
	}

	/// <summary>
	/// Replaces the stock hero soul list reference; the old list's entries are left as they are.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stockHeroSoulItemList(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			System.Collections.Generic.List<PropResourceItem> arg0 = (System.Collections.Generic.List<PropResourceItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<PropResourceItem>));
			obj.stockHeroSoulItemList = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stockHeroSoulItemList on a nil value");
		}
	}

	/// <summary>
	/// Replaces the stock others list reference; the old list's entries are left as they are.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stockOthersItemList(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			System.Collections.Generic.List<PropResourceItem> arg0 = (System.Collections.Generic.List<PropResourceItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<PropResourceItem>));
			obj.stockOthersItemList = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stockOthersItemList on a nil value");
		}
	}

	/// <summary>
	/// Replaces the recycled list reference; entries in the old list are not carried over.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_recycledPropResourceItemList(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			System.Collections.Generic.List<PropResourceItem> arg0 = (System.Collections.Generic.List<PropResourceItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<PropResourceItem>));
			obj.recycledPropResourceItemList = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recycledPropResourceItemList on a nil value");
		}
	}

	/// <summary>
	/// Replaces equipmentItemPrefab; GameObjects already made from the old prefab are not affected.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_equipmentItemPrefab(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.equipmentItemPrefab = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index equipmentItemPrefab on a nil value");
		}
	}

	/// <summary>
	/// Replaces propResourceItemPrefab; existing entries are not affected.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_propResourceItemPrefab(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.propResourceItemPrefab = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index propResourceItemPrefab on a nil value");
		}
	}

	/// <summary>
	/// Replaces the whole dictionary reference; entries in the old dictionary are not merged in.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mExistedProduceResourceDict(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			System.Collections.Generic.Dictionary<ResourceId,bool> arg0 = (System.Collections.Generic.Dictionary<ResourceId,bool>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<ResourceId,bool>));
			obj.mExistedProduceResourceDict = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mExistedProduceResourceDict on a nil value");
		}
	}

	/// <summary>
	/// Replaces the whole stock resource dictionary; old entries are not carried over.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mExistedStockResourceDict(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			System.Collections.Generic.Dictionary<ResourceId,bool> arg0 = (System.Collections.Generic.Dictionary<ResourceId,bool>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<ResourceId,bool>));
			obj.mExistedStockResourceDict = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mExistedStockResourceDict on a nil value");
		}
	}

	/// <summary>
	/// Replaces the whole Dictionary&lt;PropId,bool&gt;; old entries are not carried over.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mExistedPropDict(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			System.Collections.Generic.Dictionary<PropId,bool> arg0 = (System.Collections.Generic.Dictionary<PropId,bool>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<PropId,bool>));
			obj.mExistedPropDict = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mExistedPropDict on a nil value");
		}
	}

	/// <summary>
	/// Replaces the whole resource dictionary; old entries are not carried over.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mExistedResourceDict(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			System.Collections.Generic.Dictionary<ResourceId,bool> arg0 = (System.Collections.Generic.Dictionary<ResourceId,bool>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<ResourceId,bool>));
			obj.mExistedResourceDict = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mExistedResourceDict on a nil value");
		}
	}

	/// <summary>
	/// Replaces the whole ResourceId to ArmyAcademyResearch dictionary; old entries are not carried
	/// over.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBookIdToArmyResearchDict(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			System.Collections.Generic.Dictionary<ResourceId,ArmyAcademyResearch> arg0 = (System.Collections.Generic.Dictionary<ResourceId,ArmyAcademyResearch>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<ResourceId,ArmyAcademyResearch>));
			obj.mBookIdToArmyResearchDict = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mBookIdToArmyResearchDict on a nil value");
		}
	}

	/// <summary>
	/// Replaces equipmentAnimPrefab; objects already made from the old prefab are not affected.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_equipmentAnimPrefab(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.equipmentAnimPrefab = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index equipmentAnimPrefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_panelOffset(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			// ToVector3 reads slot 2 as a Vector3 value. Because it is a struct, the field gets
			// its own copy, and later changes to the Lua value do not reach it.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.panelOffset = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index panelOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_newEquipCount(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			// The Lua number is truncated toward zero before it is stored: 2.7 stores 2, and -1.5
			// stores -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.newEquipCount = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index newEquipCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isFirstInit(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			// Requires a Lua boolean in slot 2; a number or string raises a Lua error, and
			// isFirstInit keeps its old value.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isFirstInit = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isFirstInit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isFirstOpenPage(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			BackPackUI obj = (BackPackUI)o;
			// Requires a Lua boolean in slot 2; a wrong type leaves isFirstOpenPage as it was.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isFirstOpenPage = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isFirstOpenPage on a nil value");
		}
	}

	/// <summary>
	/// Builds the Lua class table for BackPackUI from the callbacks above. Scripts can reach none
	/// of these members until this has run on the LuaState.
	/// </summary>
	public static void Register(LuaState L) {
		// BeginClass opens the BackPackUI table with BaseUI as its base, so names not registered
		// here are looked up on the BaseUI binding.
		L.BeginClass(typeof(BackPackUI), typeof(BaseUI), "BackPackUI");
		// Each string is the name scripts call. Renaming a BackPackUI method does not change it,
		// so the Lua name and the callback stay paired only here.
		L.RegFunction("Start", Start);
		L.RegFunction("Init", Init);
		L.RegFunction("SwitchTab", SwitchTab);
		L.RegFunction("PlayTweenPos", PlayTweenPos);
		L.RegFunction("CloseALLState", CloseALLState);
		// AddPropResourceItem and SetPageVisible are registered once each; their callbacks choose
		// the overload by argument count themselves.
		L.RegFunction("AddPropResourceItem", AddPropResourceItem);
		L.RegFunction("RecyclePropResourceItem", RecyclePropResourceItem);
		L.RegFunction("MarkAsPropItemsChanged", MarkAsPropItemsChanged);
		L.RegFunction("InitPropResourceItems", InitPropResourceItems);
		L.RegFunction("OnCityLevelChanged", OnCityLevelChanged);
		L.RegFunction("SetPageVisible", SetPageVisible);
		L.RegFunction("LoadAtlasFinish", LoadAtlasFinish);
		L.RegFunction("SortById", SortById);
		L.RegFunction("SortByQuality", SortByQuality);
		L.RegFunction("TabStockPropOnClick", TabStockPropOnClick);
		L.RegFunction("TabStockEquipmentOnClick", TabStockEquipmentOnClick);
		L.RegFunction("TabStockHeroSoulsOnClick", TabStockHeroSoulsOnClick);
		L.RegFunction("TabStockOthersOnClick", TabStockOthersOnClick);
		L.RegFunction("UnLoadRes", UnLoadRes);
		L.RegFunction("LoadAtlasAsync", LoadAtlasAsync);
		// These are metamethods: __eq sends Lua == between two BackPackUI values to op_Equality,
		// and __tostring uses ToLua's shared op_ToString.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs each Lua field name with its getter and setter, so reading or assigning
		// obj.name in Lua runs them; instance is the only static one.
		L.RegVar("instance", get_instance, set_instance);
		L.RegVar("produceButton", get_produceButton, set_produceButton);
		L.RegVar("stockButton", get_stockButton, set_stockButton);
		L.RegVar("produceEquipmentTabButton", get_produceEquipmentTabButton, set_produceEquipmentTabButton);
		L.RegVar("produceBookTabButton", get_produceBookTabButton, set_produceBookTabButton);
		L.RegVar("ButtonPos", get_ButtonPos, set_ButtonPos);
		L.RegVar("ButtonStateExList", get_ButtonStateExList, set_ButtonStateExList);
		L.RegVar("recycle", get_recycle, set_recycle);
		L.RegVar("topScene", get_topScene, set_topScene);
		L.RegVar("produceScrollView", get_produceScrollView, set_produceScrollView);
		L.RegVar("produceEquipmentGrid", get_produceEquipmentGrid, set_produceEquipmentGrid);
		L.RegVar("produceBookGrid", get_produceBookGrid, set_produceBookGrid);
		L.RegVar("stockPage", get_stockPage, set_stockPage);
		L.RegVar("stockScrollView", get_stockScrollView, set_stockScrollView);
		L.RegVar("stockPropGrid", get_stockPropGrid, set_stockPropGrid);
		L.RegVar("stockEquipmentGrid", get_stockEquipmentGrid, set_stockEquipmentGrid);
		L.RegVar("stockHeroSoulGrid", get_stockHeroSoulGrid, set_stockHeroSoulGrid);
		L.RegVar("stockOthersGrid", get_stockOthersGrid, set_stockOthersGrid);
		L.RegVar("AllGrid", get_AllGrid, set_AllGrid);
		L.RegVar("qualityColorSpriteList", get_qualityColorSpriteList, set_qualityColorSpriteList);
		L.RegVar("qualityColorList", get_qualityColorList, set_qualityColorList);
		L.RegVar("currentTab", get_currentTab, set_currentTab);
		L.RegVar("lastProdecuTab", get_lastProdecuTab, set_lastProdecuTab);
		L.RegVar("lastStockTab", get_lastStockTab, set_lastStockTab);
		L.RegVar("stockPropItemList", get_stockPropItemList, set_stockPropItemList);
		L.RegVar("stockEquipmentItemList", get_stockEquipmentItemList, set_stockEquipmentItemList);
		L.RegVar("stockHeroSoulItemList", get_stockHeroSoulItemList, set_stockHeroSoulItemList);
		L.RegVar("stockOthersItemList", get_stockOthersItemList, set_stockOthersItemList);
		L.RegVar("recycledPropResourceItemList", get_recycledPropResourceItemList, set_recycledPropResourceItemList);
		L.RegVar("equipmentItemPrefab", get_equipmentItemPrefab, set_equipmentItemPrefab);
		L.RegVar("propResourceItemPrefab", get_propResourceItemPrefab, set_propResourceItemPrefab);
		L.RegVar("mExistedProduceResourceDict", get_mExistedProduceResourceDict, set_mExistedProduceResourceDict);
		L.RegVar("mExistedStockResourceDict", get_mExistedStockResourceDict, set_mExistedStockResourceDict);
		L.RegVar("mExistedPropDict", get_mExistedPropDict, set_mExistedPropDict);
		L.RegVar("mExistedResourceDict", get_mExistedResourceDict, set_mExistedResourceDict);
		L.RegVar("mBookIdToArmyResearchDict", get_mBookIdToArmyResearchDict, set_mBookIdToArmyResearchDict);
		L.RegVar("equipmentAnimPrefab", get_equipmentAnimPrefab, set_equipmentAnimPrefab);
		L.RegVar("panelOffset", get_panelOffset, set_panelOffset);
		L.RegVar("newEquipCount", get_newEquipCount, set_newEquipCount);
		L.RegVar("isFirstInit", get_isFirstInit, set_isFirstInit);
		L.RegVar("isFirstOpenPage", get_isFirstOpenPage, set_isFirstOpenPage);
		// EndClass closes the table opened by BeginClass; every RegFunction and RegVar above has
		// to come between the two.
		L.EndClass();
	}
}
