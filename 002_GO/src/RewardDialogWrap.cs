/*
 * Exposes RewardDialog to Lua through ToLua. Register builds a Lua class named RewardDialog on top
 * of the BaseUI binding and maps each method name and field name to one of the static callbacks
 * here. Each callback receives the raw Lua state and reads self from stack slot 1 and any
 * arguments from the slots after it. It checks the count and types, calls the matching
 * RewardDialog member, pushes any return value and returns how many values it left for Lua. Any C#
 * exception is caught and raised as a Lua error, so a failure shows up in the calling script. The
 * callbacks share no state, and Register must run on a LuaState before scripts use these names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds only static callbacks, so no instance is ever needed. The dialog being acted on is looked
/// up again from the Lua stack on every call.
/// </summary>
public class RewardDialogWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket the registrations, so every RegFunction and RegVar lands in
	/// the same class table. Passing typeof(BaseUI) as the base links this class to the BaseUI
	/// binding, so members not registered here are looked up there.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(RewardDialog), typeof(BaseUI), "RewardDialog");
		// The string is the name scripts call, and the delegate is the callback that serves it.
		// Renaming a callback method only changes this file, but changing a string breaks every
		// script that uses the old name.
		L.RegFunction("Start", new LuaCSFunction(RewardDialogWrap.Start));
		L.RegFunction("Init", new LuaCSFunction(RewardDialogWrap.Init));
		L.RegFunction("SetContent", new LuaCSFunction(RewardDialogWrap.SetContent));
		L.RegFunction("ShowHeroConvertToHeroSoulTipIfNeed", new LuaCSFunction(RewardDialogWrap.ShowHeroConvertToHeroSoulTipIfNeed));
		L.RegFunction("ShowHeroConvertToHeroSoulTip", new LuaCSFunction(RewardDialogWrap.ShowHeroConvertToHeroSoulTip));
		L.RegFunction("AddRewardItem", new LuaCSFunction(RewardDialogWrap.AddRewardItem));
		L.RegFunction("RemoveAllGiftBagItems", new LuaCSFunction(RewardDialogWrap.RemoveAllGiftBagItems));
		L.RegFunction("RefreshConfirmButton", new LuaCSFunction(RewardDialogWrap.RefreshConfirmButton));
		L.RegFunction("SetPageVisible", new LuaCSFunction(RewardDialogWrap.SetPageVisible));
		L.RegFunction("PlayStartVFX", new LuaCSFunction(RewardDialogWrap.PlayStartVFX));
		L.RegFunction("PlayTextAnimation", new LuaCSFunction(RewardDialogWrap.PlayTextAnimation));
		L.RegFunction("ConfirmButtonOnClick", new LuaCSFunction(RewardDialogWrap.ConfirmButtonOnClick));
		L.RegFunction("SetConfirmCallback", new LuaCSFunction(RewardDialogWrap.SetConfirmCallback));
		// SetConfirmCallback and SetConfimCallback are separate entries, each forwarding to the
		// RewardDialog method with the same spelling. Removing either one makes that name nil for
		// any script that calls it.
		L.RegFunction("SetConfimCallback", new LuaCSFunction(RewardDialogWrap.SetConfimCallback));
		L.RegFunction("GrayConfirmButtonOnClick", new LuaCSFunction(RewardDialogWrap.GrayConfirmButtonOnClick));
		L.RegFunction("CloseButtonOnClick", new LuaCSFunction(RewardDialogWrap.CloseButtonOnClick));
		L.RegFunction("LoadAtlasAsync", new LuaCSFunction(RewardDialogWrap.LoadAtlasAsync));
		// __eq is the Lua metamethod behind ==, so comparing two dialogs in Lua runs op_Equality
		// below. __tostring reuses the shared ToLua formatter instead of a callback from this
		// class.
		L.RegFunction("__eq", new LuaCSFunction(RewardDialogWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter. Reading dialog.titleLabel in Lua calls
		// get_titleLabel, and assigning to it calls set_titleLabel. Every field listed gets both,
		// so scripts can replace widgets, collections and callbacks as well as read them.
		L.RegVar("titleLabel", new LuaCSFunction(RewardDialogWrap.get_titleLabel), new LuaCSFunction(RewardDialogWrap.set_titleLabel));
		L.RegVar("itemList", new LuaCSFunction(RewardDialogWrap.get_itemList), new LuaCSFunction(RewardDialogWrap.set_itemList));
		L.RegVar("redButton", new LuaCSFunction(RewardDialogWrap.get_redButton), new LuaCSFunction(RewardDialogWrap.set_redButton));
		L.RegVar("grayButton", new LuaCSFunction(RewardDialogWrap.get_grayButton), new LuaCSFunction(RewardDialogWrap.set_grayButton));
		L.RegVar("buttonLabel", new LuaCSFunction(RewardDialogWrap.get_buttonLabel), new LuaCSFunction(RewardDialogWrap.set_buttonLabel));
		L.RegVar("buttonLabelGray", new LuaCSFunction(RewardDialogWrap.get_buttonLabelGray), new LuaCSFunction(RewardDialogWrap.set_buttonLabelGray));
		L.RegVar("starVFX", new LuaCSFunction(RewardDialogWrap.get_starVFX), new LuaCSFunction(RewardDialogWrap.set_starVFX));
		L.RegVar("textRiseUpVFX", new LuaCSFunction(RewardDialogWrap.get_textRiseUpVFX), new LuaCSFunction(RewardDialogWrap.set_textRiseUpVFX));
		L.RegVar("itemScrollview", new LuaCSFunction(RewardDialogWrap.get_itemScrollview), new LuaCSFunction(RewardDialogWrap.set_itemScrollview));
		L.RegVar("springPanel", new LuaCSFunction(RewardDialogWrap.get_springPanel), new LuaCSFunction(RewardDialogWrap.set_springPanel));
		L.RegVar("recycle", new LuaCSFunction(RewardDialogWrap.get_recycle), new LuaCSFunction(RewardDialogWrap.set_recycle));
		L.RegVar("giftDataItemPrefab", new LuaCSFunction(RewardDialogWrap.get_giftDataItemPrefab), new LuaCSFunction(RewardDialogWrap.set_giftDataItemPrefab));
		L.RegVar("giftBagItemList", new LuaCSFunction(RewardDialogWrap.get_giftBagItemList), new LuaCSFunction(RewardDialogWrap.set_giftBagItemList));
		L.RegVar("recycledGiftBagItemQueue", new LuaCSFunction(RewardDialogWrap.get_recycledGiftBagItemQueue), new LuaCSFunction(RewardDialogWrap.set_recycledGiftBagItemQueue));
		L.RegVar("confirmCallback", new LuaCSFunction(RewardDialogWrap.get_confirmCallback), new LuaCSFunction(RewardDialogWrap.set_confirmCallback));
		L.RegVar("closeCallback", new LuaCSFunction(RewardDialogWrap.get_closeCallback), new LuaCSFunction(RewardDialogWrap.set_closeCallback));
		L.RegVar("mConvertedHeroSoulList", new LuaCSFunction(RewardDialogWrap.get_mConvertedHeroSoulList), new LuaCSFunction(RewardDialogWrap.set_mConvertedHeroSoulList));
		L.RegVar("doubleAward", new LuaCSFunction(RewardDialogWrap.get_doubleAward), new LuaCSFunction(RewardDialogWrap.set_doubleAward));
		L.RegVar("ybTweenPos", new LuaCSFunction(RewardDialogWrap.get_ybTweenPos), new LuaCSFunction(RewardDialogWrap.set_ybTweenPos));
		// Closes the class table; nothing registered after this point would belong to
		// RewardDialog.
		L.EndClass();
	}

	/// <summary>
	/// Serves dialog:Start(). This is the shape every method callback here follows: check the
	/// count, resolve self, call the member, then return the number of results pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		int result;
		try
		{
			// The count includes self. dialog:Start() passes 1 and is accepted, while
			// dialog.Start() with no arguments passes 0 and raises a Lua error before anything
			// runs.
			ToLua.CheckArgsCount(L, 1);
			// Slot 1 must hold a RewardDialog; a value of another type is rejected here, before
			// the dialog method is reached.
			RewardDialog rewardDialog = (RewardDialog)ToLua.CheckObject<RewardDialog>(L, 1);
			rewardDialog.Start();
			// Zero results, so the Lua call evaluates to nothing.
			result = 0;
		}
		catch (Exception arg)
		{
			// Converts the exception into a Lua error carrying its message. The value it returns
			// is passed back as this callback's result.
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	/// <summary>
	/// Serves dialog:Init() with the same checks as Start; self is the only argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RewardDialog rewardDialog = (RewardDialog)ToLua.CheckObject<RewardDialog>(L, 1);
			rewardDialog.Init();
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	/// <summary>
	/// Takes self plus five arguments in a fixed order: title, description, reward data object,
	/// confirm callback and close callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetContent(IntPtr L)
	{
		int result;
		try
		{
			// Exactly six stack values are required. dialog:SetContent(t, d, data, onOk) has only
			// five and is rejected before any argument is read, so both callbacks must always be
			// supplied.
			ToLua.CheckArgsCount(L, 6);
			RewardDialog rewardDialog = (RewardDialog)ToLua.CheckObject<RewardDialog>(L, 1);
			string title = ToLua.CheckString(L, 2);
			string desc = ToLua.CheckString(L, 3);
			// Slot 4 must be a RewardDataObject; a plain Lua table does not pass this check.
			RewardDataObject dataObj = (RewardDataObject)ToLua.CheckObject<RewardDataObject>(L, 4);
			// CheckDelegate<Action> wraps the Lua function in slot 5 as a C# Action, so the dialog
			// can later call back into the script. Slot 6 is handled the same way for the close
			// callback.
			Action confirmCallback = (Action)ToLua.CheckDelegate<Action>(L, 5);
			Action closeCallback = (Action)ToLua.CheckDelegate<Action>(L, 6);
			// Arguments reach the dialog in the same order they sit on the stack; reordering
			// either side without the other would swap title and description or the two callbacks.
			rewardDialog.SetContent(title, desc, dataObj, confirmCallback, closeCallback);
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	/// <summary>
	/// Takes no list from Lua; the dialog decides for itself whether there is anything to show.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowHeroConvertToHeroSoulTipIfNeed(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RewardDialog rewardDialog = (RewardDialog)ToLua.CheckObject<RewardDialog>(L, 1);
			rewardDialog.ShowHeroConvertToHeroSoulTipIfNeed();
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	/// <summary>
	/// Unlike the IfNeed variant above, this one takes the list to show from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowHeroConvertToHeroSoulTip(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			RewardDialog rewardDialog = (RewardDialog)ToLua.CheckObject<RewardDialog>(L, 1);
			// The non-generic CheckObject is given the List<ConvertedHeroSoulData> type
			// explicitly, so a value of another type is rejected before the dialog is called.
			List<ConvertedHeroSoulData> convertedHeroSoulList = (List<ConvertedHeroSoulData>)ToLua.CheckObject(L, 2, typeof(List<ConvertedHeroSoulData>));
			rewardDialog.ShowHeroConvertToHeroSoulTip(convertedHeroSoulList);
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	/// <summary>
	/// Among the method callbacks here, this is the only one with a fixed-count call that hands a
	/// value back: the GiftBagItem from AddRewardItem is pushed to the script.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddRewardItem(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RewardDialog rewardDialog = (RewardDialog)ToLua.CheckObject<RewardDialog>(L, 1);
			GiftBagItem o = rewardDialog.AddRewardItem();
			ToLua.Push(L, o);
			// Must match the single Push above. A different count would make Lua read the wrong
			// stack slots as the return value.
			result = 1;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	/// <summary>
	/// Serves dialog:RemoveAllGiftBagItems(); self is the only argument and nothing is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAllGiftBagItems(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RewardDialog rewardDialog = (RewardDialog)ToLua.CheckObject<RewardDialog>(L, 1);
			rewardDialog.RemoveAllGiftBagItems();
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	/// <summary>
	/// Forwards the string in slot 2 to RefreshConfirmButton; any other type in that slot raises a
	/// Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshConfirmButton(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			RewardDialog rewardDialog = (RewardDialog)ToLua.CheckObject<RewardDialog>(L, 1);
			string lable = ToLua.CheckString(L, 2);
			rewardDialog.RefreshConfirmButton(lable);
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	/// <summary>
	/// Fakes optional parameters by counting stack values. With 2 (self and visible), page and part
	/// both default to 0. With 3, only part defaults to 0. With 4, all values come from Lua. For
	/// example, dialog:SetPageVisible(true, 2) reaches SetPageVisible(true, 2, 0).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPageVisible(IntPtr L)
	{
		int result;
		try
		{
			// The number of values on the stack, which here is self plus the arguments passed; it
			// selects the overload below.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				RewardDialog rewardDialog = (RewardDialog)ToLua.CheckObject<RewardDialog>(L, 1);
				// Slot 2 must hold a Lua boolean; a value of another type raises a Lua error.
				bool visible = LuaDLL.luaL_checkboolean(L, 2);
				rewardDialog.SetPageVisible(visible, 0, 0);
				result = 0;
			}
			else if (num == 3)
			{
				RewardDialog rewardDialog2 = (RewardDialog)ToLua.CheckObject<RewardDialog>(L, 1);
				bool visible2 = LuaDLL.luaL_checkboolean(L, 2);
				// luaL_checknumber yields a double, and the cast truncates toward zero, so 2.9
				// becomes page 2 and -0.5 becomes 0.
				int page = (int)LuaDLL.luaL_checknumber(L, 3);
				rewardDialog2.SetPageVisible(visible2, page, 0);
				result = 0;
			}
			else if (num == 4)
			{
				RewardDialog rewardDialog3 = (RewardDialog)ToLua.CheckObject<RewardDialog>(L, 1);
				bool visible3 = LuaDLL.luaL_checkboolean(L, 2);
				int page2 = (int)LuaDLL.luaL_checknumber(L, 3);
				// Same truncation for part, so dialog:SetPageVisible(false, 1, 3.7) reaches
				// SetPageVisible(false, 1, 3).
				int part = (int)LuaDLL.luaL_checknumber(L, 4);
				rewardDialog3.SetPageVisible(visible3, page2, part);
				result = 0;
			}
			else
			{
				// Any other count lands here and raises a Lua error that names the method, for
				// example a bare dialog:SetPageVisible() with only self, or a call with five
				// values.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: RewardDialog.SetPageVisible");
			}
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	/// <summary>
	/// Serves dialog:PlayStartVFX(); self only, nothing returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayStartVFX(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RewardDialog rewardDialog = (RewardDialog)ToLua.CheckObject<RewardDialog>(L, 1);
			rewardDialog.PlayStartVFX();
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	/// <summary>
	/// Forwards the string in slot 2 to PlayTextAnimation as boldText.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayTextAnimation(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			RewardDialog rewardDialog = (RewardDialog)ToLua.CheckObject<RewardDialog>(L, 1);
			string boldText = ToLua.CheckString(L, 2);
			rewardDialog.PlayTextAnimation(boldText);
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	/// <summary>
	/// Lets a script run the dialog's ConfirmButtonOnClick handler directly; self is the only
	/// argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ConfirmButtonOnClick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RewardDialog rewardDialog = (RewardDialog)ToLua.CheckObject<RewardDialog>(L, 1);
			rewardDialog.ConfirmButtonOnClick();
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	/// <summary>
	/// Slot 2 must be a function that converts to an Action, which RewardDialog.SetConfirmCallback
	/// then receives.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetConfirmCallback(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			RewardDialog rewardDialog = (RewardDialog)ToLua.CheckObject<RewardDialog>(L, 1);
			Action callback = (Action)ToLua.CheckDelegate<Action>(L, 2);
			rewardDialog.SetConfirmCallback(callback);
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	/// <summary>
	/// Has the same checks as SetConfirmCallback but calls RewardDialog.SetConfimCallback. The two
	/// callbacks share no code, so a change meant for both must be made in each.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetConfimCallback(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			RewardDialog rewardDialog = (RewardDialog)ToLua.CheckObject<RewardDialog>(L, 1);
			Action callback = (Action)ToLua.CheckDelegate<Action>(L, 2);
			rewardDialog.SetConfimCallback(callback);
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	/// <summary>
	/// Lets a script run the gray confirm button's handler directly; self only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GrayConfirmButtonOnClick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RewardDialog rewardDialog = (RewardDialog)ToLua.CheckObject<RewardDialog>(L, 1);
			rewardDialog.GrayConfirmButtonOnClick();
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	/// <summary>
	/// Lets a script run the close button's handler directly; self only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CloseButtonOnClick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RewardDialog rewardDialog = (RewardDialog)ToLua.CheckObject<RewardDialog>(L, 1);
			rewardDialog.CloseButtonOnClick();
			result = 0;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	/// <summary>
	/// Overloaded by argument count, like SetPageVisible. Arguments the script leaves out are
	/// passed as null, so 1 value gives (null, null), 2 gives (sprites, null) and 3 gives (sprites,
	/// callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadAtlasAsync(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				RewardDialog rewardDialog = (RewardDialog)ToLua.CheckObject<RewardDialog>(L, 1);
				// With only self on the stack, both the sprite array and the callback reach
				// LoadAtlasAsync as null.
				IEnumerator o = rewardDialog.LoadAtlasAsync(null, null);
				// The IEnumerator is pushed back to Lua, and nothing in this wrapper steps through
				// it, so the caller is left to drive it.
				ToLua.Push(L, o);
				result = 1;
			}
			else if (num == 2)
			{
				RewardDialog rewardDialog2 = (RewardDialog)ToLua.CheckObject<RewardDialog>(L, 1);
				// Converts slot 2 into a UISprite[]; a value that cannot be read as an array of
				// UISprite raises an error.
				UISprite[] sprites = ToLua.CheckObjectArray<UISprite>(L, 2);
				IEnumerator o2 = rewardDialog2.LoadAtlasAsync(sprites, null);
				ToLua.Push(L, o2);
				result = 1;
			}
			else if (num == 3)
			{
				RewardDialog rewardDialog3 = (RewardDialog)ToLua.CheckObject<RewardDialog>(L, 1);
				UISprite[] sprites2 = ToLua.CheckObjectArray<UISprite>(L, 2);
				// The Action wraps the Lua function in slot 3 and is handed to LoadAtlasAsync
				// together with the sprites.
				Action resultCallback = (Action)ToLua.CheckDelegate<Action>(L, 3);
				IEnumerator o3 = rewardDialog3.LoadAtlasAsync(sprites2, resultCallback);
				ToLua.Push(L, o3);
				result = 1;
			}
			else
			{
				// Any count other than 1, 2 or 3 raises a Lua error naming the method.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: RewardDialog.LoadAtlasAsync");
			}
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	/// <summary>
	/// Backs Lua == for dialogs. ToObject does no type check, so a value that is not a
	/// UnityEngine.Object makes the cast throw, and the catch turns that into a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object3 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's own == operator, which also counts destroyed objects as
			// null. Two references are equal when they point to the same object, or when both are
			// null or destroyed.
			bool b = object2 == object3;
			// The result goes back as a Lua boolean, and the count 1 tells Lua it is there.
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception arg)
		{
			result = LuaDLL.toluaL_exception(L, arg);
		}
		return result;
	}

	/// <summary>
	/// This is the pattern for every get_ callback below. Slot 1 is read with ToObject, which does
	/// no type check, and then cast. The field is read and pushed, and the callback returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_titleLabel(IntPtr L)
	{
		// obj is declared outside the try so the catch still sees it. When slot 1 was nil, obj is
		// null, and toluaL_exception is given the field-specific nil message along with it.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// A value of another type in slot 1 makes this cast throw InvalidCastException, so
			// reading a field on the wrong object also ends in the catch.
			RewardDialog rewardDialog = (RewardDialog)obj;
			UILabel o = rewardDialog.titleLabel;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index titleLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_itemList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			UIGrid o = rewardDialog.itemList;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index itemList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_redButton(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			GameObject o = rewardDialog.redButton;
			// GameObject fields are pushed with PushSealed, while component fields such as the
			// labels use Push.
			ToLua.PushSealed(L, o);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index redButton on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_grayButton(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			GameObject o = rewardDialog.grayButton;
			ToLua.PushSealed(L, o);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index grayButton on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buttonLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			UILabel o = rewardDialog.buttonLabel;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index buttonLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buttonLabelGray(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			UILabel o = rewardDialog.buttonLabelGray;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index buttonLabelGray on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_starVFX(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			GameObject o = rewardDialog.starVFX;
			ToLua.PushSealed(L, o);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index starVFX on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_textRiseUpVFX(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			TextRiseUpSubVFX o = rewardDialog.textRiseUpVFX;
			// The TextRiseUpSubVFX held by the dialog is pushed as it is; if the field is unset,
			// Lua receives whatever Push produces for null.
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index textRiseUpVFX on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_itemScrollview(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			UIScrollView o = rewardDialog.itemScrollview;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index itemScrollview on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_springPanel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			SpringPanel o = rewardDialog.springPanel;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index springPanel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_recycle(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			Transform o = rewardDialog.recycle;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index recycle on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_giftDataItemPrefab(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			GameObject o = rewardDialog.giftDataItemPrefab;
			ToLua.PushSealed(L, o);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index giftDataItemPrefab on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_giftBagItemList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			// giftBagItemList is pushed through PushSealed, like the GameObject fields above.
			List<GiftBagItem> o = rewardDialog.giftBagItemList;
			ToLua.PushSealed(L, o);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index giftBagItemList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_recycledGiftBagItemQueue(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			Queue<GiftBagItem> o = rewardDialog.recycledGiftBagItemQueue;
			// The queue is pushed with PushObject, unlike the list fields, which use PushSealed.
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index recycledGiftBagItemQueue on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_confirmCallback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			// The stored Action is pushed back, whether it came from SetContent, from either
			// Set…Callback method or from set_confirmCallback below.
			Action o = rewardDialog.confirmCallback;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index confirmCallback on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_closeCallback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			Action o = rewardDialog.closeCallback;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index closeCallback on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mConvertedHeroSoulList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			List<ConvertedHeroSoulData> o = rewardDialog.mConvertedHeroSoulList;
			ToLua.PushSealed(L, o);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index mConvertedHeroSoulList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_doubleAward(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			bool b = rewardDialog.doubleAward;
			// doubleAward is a plain bool, so it is pushed as a Lua boolean instead of as a
			// wrapped object.
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index doubleAward on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ybTweenPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			// Last getter; same pattern, pushing the dialog's TweenPosition.
			TweenPosition o = rewardDialog.ybTweenPos;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index ybTweenPos on a nil value");
		}
		return result;
	}

	/// <summary>
	/// This is the pattern for every set_ callback below. Slot 1 is the dialog and slot 2 is the
	/// new value. The value is type-checked before the assignment, so a wrong type leaves the field
	/// unchanged. The callback returns 0 because an assignment gives Lua no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_titleLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			// CheckObject<UILabel> rejects a value of another type before the field is touched.
			UILabel titleLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			rewardDialog.titleLabel = titleLabel;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index titleLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_itemList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			UIGrid itemList = (UIGrid)ToLua.CheckObject<UIGrid>(L, 2);
			rewardDialog.itemList = itemList;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index itemList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_redButton(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			// GameObject fields use the non-generic CheckObject with an explicit type, unlike
			// component fields, which use CheckObject<T>.
			GameObject redButton = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			rewardDialog.redButton = redButton;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index redButton on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_grayButton(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			GameObject grayButton = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			rewardDialog.grayButton = grayButton;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index grayButton on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_buttonLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			UILabel buttonLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			rewardDialog.buttonLabel = buttonLabel;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index buttonLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_buttonLabelGray(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			UILabel buttonLabelGray = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			rewardDialog.buttonLabelGray = buttonLabelGray;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index buttonLabelGray on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_starVFX(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			GameObject starVFX = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			rewardDialog.starVFX = starVFX;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index starVFX on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_textRiseUpVFX(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			TextRiseUpSubVFX textRiseUpVFX = (TextRiseUpSubVFX)ToLua.CheckObject<TextRiseUpSubVFX>(L, 2);
			// Replaces the effect reference only; the object that was referenced before is not
			// touched by this callback.
			rewardDialog.textRiseUpVFX = textRiseUpVFX;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index textRiseUpVFX on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_itemScrollview(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			UIScrollView itemScrollview = (UIScrollView)ToLua.CheckObject<UIScrollView>(L, 2);
			rewardDialog.itemScrollview = itemScrollview;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index itemScrollview on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_springPanel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			SpringPanel springPanel = (SpringPanel)ToLua.CheckObject<SpringPanel>(L, 2);
			rewardDialog.springPanel = springPanel;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index springPanel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_recycle(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			Transform recycle = (Transform)ToLua.CheckObject<Transform>(L, 2);
			rewardDialog.recycle = recycle;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index recycle on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_giftDataItemPrefab(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			GameObject giftDataItemPrefab = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			rewardDialog.giftDataItemPrefab = giftDataItemPrefab;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index giftDataItemPrefab on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_giftBagItemList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			// Slot 2 is checked against List<GiftBagItem> before being stored.
			List<GiftBagItem> giftBagItemList = (List<GiftBagItem>)ToLua.CheckObject(L, 2, typeof(List<GiftBagItem>));
			rewardDialog.giftBagItemList = giftBagItemList;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index giftBagItemList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_recycledGiftBagItemQueue(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			// The new queue replaces the dialog's reference outright; the old queue's contents are
			// not carried over by this callback.
			Queue<GiftBagItem> recycledGiftBagItemQueue = (Queue<GiftBagItem>)ToLua.CheckObject<Queue<GiftBagItem>>(L, 2);
			rewardDialog.recycledGiftBagItemQueue = recycledGiftBagItemQueue;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index recycledGiftBagItemQueue on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_confirmCallback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			// Stores the Action straight into the field, without going through SetConfirmCallback
			// or SetConfimCallback, so any other work those methods do is skipped.
			Action confirmCallback = (Action)ToLua.CheckDelegate<Action>(L, 2);
			rewardDialog.confirmCallback = confirmCallback;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index confirmCallback on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_closeCallback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			// Also writes straight to the field; this replaces the close callback that SetContent
			// stored.
			Action closeCallback = (Action)ToLua.CheckDelegate<Action>(L, 2);
			rewardDialog.closeCallback = closeCallback;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index closeCallback on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mConvertedHeroSoulList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			// Checked against List<ConvertedHeroSoulData>, the same type
			// ShowHeroConvertToHeroSoulTip takes.
			List<ConvertedHeroSoulData> mConvertedHeroSoulList = (List<ConvertedHeroSoulData>)ToLua.CheckObject(L, 2, typeof(List<ConvertedHeroSoulData>));
			rewardDialog.mConvertedHeroSoulList = mConvertedHeroSoulList;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index mConvertedHeroSoulList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_doubleAward(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			// Slot 2 must be a Lua boolean, so writing dialog.doubleAward = 1 raises an error
			// instead of storing true.
			bool doubleAward = LuaDLL.luaL_checkboolean(L, 2);
			rewardDialog.doubleAward = doubleAward;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index doubleAward on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ybTweenPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RewardDialog rewardDialog = (RewardDialog)obj;
			// Last setter; same checks, storing the TweenPosition from slot 2.
			TweenPosition ybTweenPos = (TweenPosition)ToLua.CheckObject<TweenPosition>(L, 2);
			rewardDialog.ybTweenPos = ybTweenPos;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index ybTweenPos on a nil value");
		}
		return result;
	}
}
