/*
 * Exposes DescDialog to Lua through tolua. Register builds a Lua class table for DescDialog with
 * AutoDialog as its base, and binds each method name and field name to a static callback in this
 * class. Every callback follows the same path: it takes the dialog from stack slot 1 (the self
 * value of a colon call), reads the remaining slots, forwards them to the DescDialog member,
 * pushes any result and returns how many values it pushed. A C# exception raised along the way is
 * caught and passed to toluaL_exception, so it becomes a Lua error in the calling script instead
 * of unwinding into native code. No state is kept here; everything read or written lives on the
 * DescDialog instance, and the callbacks are only reachable after Register has run against the
 * LuaState.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Static holder for the Lua callbacks; it is never instantiated, and each callback receives only
/// the raw Lua state pointer and works entirely through the stack.
/// </summary>
public class DescDialogWrap
{
	/// <summary>
	/// Builds the DescDialog class table inside one BeginClass/EndClass bracket, so every
	/// RegFunction and RegVar must stay between those two calls. Scripts see the string names given
	/// here, not the C# names, so changing a string breaks every script that uses it even though
	/// the C# side still compiles.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing typeof(AutoDialog) as the base links this table to the one registered for
		// AutoDialog, so names not bound on DescDialog are looked up there.
		L.BeginClass(typeof(DescDialog), typeof(AutoDialog), "DescDialog");
		L.RegFunction("SetContent", SetContent);
		L.RegFunction("WorkerSetContent", WorkerSetContent);
		L.RegFunction("Start", Start);
		L.RegFunction("OpenChestContent", OpenChestContent);
		L.RegFunction("SetChestContent", SetChestContent);
		L.RegFunction("SetPruduceResourceDic", SetPruduceResourceDic);
		L.RegFunction("ChaiFenPeudece", ChaiFenPeudece);
		L.RegFunction("SetWasteSheet", SetWasteSheet);
		L.RegFunction("AdjustSpriteIcon", AdjustSpriteIcon);
		L.RegFunction("ShowAdjustContent", ShowAdjustContent);
		L.RegFunction("DoShow", DoShow);
		L.RegFunction("CloseGameObject", CloseGameObject);
		L.RegFunction("ReAdjustDialog", ReAdjustDialog);
		L.RegFunction("ResetAdjustNumberControl", ResetAdjustNumberControl);
		L.RegFunction("OnTransformed", OnTransformed);
		L.RegFunction("UpdateAdjustNumberLabel", UpdateAdjustNumberLabel);
		L.RegFunction("AddNewFormulaItem", AddNewFormulaItem);
		L.RegFunction("GetAvailableFormulaItem", GetAvailableFormulaItem);
		L.RegFunction("ResetFormulaItemList", ResetFormulaItemList);
		L.RegFunction("MaxCountButtonOnClick", MaxCountButtonOnClick);
		L.RegFunction("MinCountButtonOnClick", MinCountButtonOnClick);
		L.RegFunction("InitResourceItem", InitResourceItem);
		// __eq sends Lua's == between two of these values to op_Equality below, and __tostring
		// reuses tolua's shared ToString helper instead of a callback of its own.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a field name with a getter and a setter: reading dialog.sprite in Lua
		// runs get_sprite, and assigning to it runs set_sprite.
		L.RegVar("sprite", get_sprite, set_sprite);
		L.RegVar("grid", get_grid, set_grid);
		L.RegVar("Panel", get_Panel, set_Panel);
		L.RegVar("formulaItemList", get_formulaItemList, set_formulaItemList);
		L.RegVar("adjustContent", get_adjustContent, set_adjustContent);
		L.RegVar("adjustNumberControl", get_adjustNumberControl, set_adjustNumberControl);
		L.RegVar("numberLabel", get_numberLabel, set_numberLabel);
		L.RegVar("pieceSprite", get_pieceSprite, set_pieceSprite);
		L.RegVar("piece_bg_Sprite", get_piece_bg_Sprite, set_piece_bg_Sprite);
		L.RegVar("piece_box", get_piece_box, set_piece_box);
		L.RegVar("resourceDic", get_resourceDic, set_resourceDic);
		L.RegVar("resourceNum", get_resourceNum, set_resourceNum);
		L.RegVar("resourceName", get_resourceName, set_resourceName);
		L.RegVar("spriteBg", get_spriteBg, set_spriteBg);
		L.RegVar("formulaItemPrefab", get_formulaItemPrefab, set_formulaItemPrefab);
		L.RegVar("formulaUsedCount", get_formulaUsedCount, set_formulaUsedCount);
		L.RegVar("needReposition", get_needReposition, set_needReposition);
		L.RegVar("mShowAdjustContent", get_mShowAdjustContent, set_mShowAdjustContent);
		L.RegVar("mAdjustSprite", get_mAdjustSprite, set_mAdjustSprite);
		L.RegVar("mAdjustNumber", get_mAdjustNumber, set_mAdjustNumber);
		L.RegVar("mCurrentResourceCount", get_mCurrentResourceCount, set_mCurrentResourceCount);
		L.RegVar("mAdjustInit", get_mAdjustInit, set_mAdjustInit);
		L.RegVar("mResourceTotalCount", get_mResourceTotalCount, set_mResourceTotalCount);
		L.RegVar("NowState", get_NowState, set_NowState);
		L.RegVar("mAdjustContentHeight", get_mAdjustContentHeight, set_mAdjustContentHeight);
		L.RegVar("chestOpenButton", get_chestOpenButton, set_chestOpenButton);
		L.RegVar("chestCloseButton", get_chestCloseButton, set_chestCloseButton);
		L.RegVar("YuanBao", get_YuanBao, set_YuanBao);
		L.RegVar("linkA", get_linkA, set_linkA);
		L.RegVar("alphy", get_alphy, set_alphy);
		L.RegVar("heightLong", get_heightLong, set_heightLong);
		L.RegVar("unlockButton", get_unlockButton, set_unlockButton);
		L.RegVar("unLockHechenglabel", get_unLockHechenglabel, set_unLockHechenglabel);
		L.RegVar("boxCollider", get_boxCollider, set_boxCollider);
		L.RegVar("Height", get_Height, set_Height);
		L.RegVar("button_pos", get_button_pos, set_button_pos);
		// These three get null in place of a setter, so scripts can read TitleBgHeightParam,
		// ButtonPositionParam and AdjustNumber, but no callback exists for assigning to them.
		L.RegVar("TitleBgHeightParam", get_TitleBgHeightParam, null);
		L.RegVar("ButtonPositionParam", get_ButtonPositionParam, null);
		L.RegVar("AdjustNumber", get_AdjustNumber, null);
		L.EndClass();
	}

	/// <summary>
	/// Resolves the overloaded DescDialog.SetContent by argument count first and then, where two
	/// overloads share a count, by probing the types from slot 2 onward. Counts include self, so
	/// dlg:SetContent("T", "D") arrives as 3 and goes to the title and description form.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetContent(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack for this call, self included.
			int count = LuaDLL.lua_gettop(L);

			// Three slots has only one candidate overload, so the two strings are read with
			// CheckString directly rather than being probed first.
			if (count == 3)
			{
				DescDialog obj = (DescDialog)ToLua.CheckObject<DescDialog>(L, 1);
				string title = ToLua.CheckString(L, 2);
				string desc = ToLua.CheckString(L, 3);
				obj.SetContent(title, desc);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<ResObject, ConfirmStyle, IsResourceOrProp>(L, 2))
			{
				// Reached when slots 2 to 4 are ResObject, ConfirmStyle and IsResourceOrProp; this
				// probe runs before the string probe for the same count. The missing flags are
				// filled in as show = true and showReuseBtn = false, so dlg:SetContent(res, style,
				// state) behaves like dlg:SetContent(res, style, state, true).
				DescDialog obj = (DescDialog)ToLua.CheckObject<DescDialog>(L, 1);
				// CheckTypes has already accepted these slots, so the plain ToObject reads are
				// used without a second check.
				ResObject res = (ResObject)ToLua.ToObject(L, 2);
				ConfirmStyle style = (ConfirmStyle)ToLua.ToObject(L, 3);
				IsResourceOrProp state = (IsResourceOrProp)ToLua.ToObject(L, 4);
				obj.SetContent(res, style, state, true, false);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<string, string, ConfirmStyle>(L, 2))
			{
				// Title, description and ConfirmStyle form. ToString is enough for slots 2 and 3
				// because CheckTypes has already matched them as strings.
				DescDialog obj = (DescDialog)ToLua.CheckObject<DescDialog>(L, 1);
				string title = ToLua.ToString(L, 2);
				string desc = ToLua.ToString(L, 3);
				ConfirmStyle style = (ConfirmStyle)ToLua.ToObject(L, 4);
				obj.SetContent(title, desc, style);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<ResObject, ConfirmStyle, IsResourceOrProp, bool>(L, 2))
			{
				// Same as the four-slot resource form, but show comes from slot 5. lua_toboolean
				// is used because the probe already matched a bool there, and showReuseBtn is
				// still fixed at false.
				DescDialog obj = (DescDialog)ToLua.CheckObject<DescDialog>(L, 1);
				ResObject res = (ResObject)ToLua.ToObject(L, 2);
				ConfirmStyle style = (ConfirmStyle)ToLua.ToObject(L, 3);
				IsResourceOrProp state = (IsResourceOrProp)ToLua.ToObject(L, 4);
				bool show = LuaDLL.lua_toboolean(L, 5);
				obj.SetContent(res, style, state, show, false);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<string, string, string, ConfirmStyle>(L, 2))
			{
				// Title, description, button name and style, routed to the four-parameter string
				// overload of DescDialog.SetContent.
				DescDialog obj = (DescDialog)ToLua.CheckObject<DescDialog>(L, 1);
				string title = ToLua.ToString(L, 2);
				string desc = ToLua.ToString(L, 3);
				string buttonName = ToLua.ToString(L, 4);
				ConfirmStyle style = (ConfirmStyle)ToLua.ToObject(L, 5);
				obj.SetContent(title, desc, buttonName, style);
				return 0;
			}
			else if (count == 6)
			{
				// Six slots match only the full resource overload, so every argument goes through
				// a checking call, and both flags come from the script.
				DescDialog obj = (DescDialog)ToLua.CheckObject<DescDialog>(L, 1);
				ResObject res = (ResObject)ToLua.CheckObject<ResObject>(L, 2);
				ConfirmStyle style = (ConfirmStyle)ToLua.CheckObject(L, 3, typeof(ConfirmStyle));
				IsResourceOrProp state = (IsResourceOrProp)ToLua.CheckObject(L, 4, typeof(IsResourceOrProp));
				bool show = LuaDLL.luaL_checkboolean(L, 5);
				bool showReuseBtn = LuaDLL.luaL_checkboolean(L, 6);
				obj.SetContent(res, style, state, show, showReuseBtn);
				return 0;
			}
			else
			{
				// Any other count, or a four- or five-slot call whose types fit neither probe,
				// ends here with a Lua error naming the method. For example, dlg:SetContent(res)
				// arrives with two slots and is rejected.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: DescDialog.SetContent");
			}
		}
		catch (Exception e)
		{
			// Failures from the checking calls, or from DescDialog.SetContent itself, are
			// converted into a Lua error here.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards three strings and a ConfirmStyle to DescDialog.WorkerSetContent. CheckArgsCount(L,
	/// 5) counts self, so the script must pass exactly four values; one more or one fewer raises a
	/// Lua error before the dialog is called.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WorkerSetContent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			DescDialog obj = (DescDialog)ToLua.CheckObject<DescDialog>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			ConfirmStyle arg3 = (ConfirmStyle)ToLua.CheckObject(L, 5, typeof(ConfirmStyle));
			obj.WorkerSetContent(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lets a script call DescDialog.Start directly. Only self is accepted, so any extra argument
	/// makes CheckArgsCount fail.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DescDialog obj = (DescDialog)ToLua.CheckObject<DescDialog>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads two strings after self with CheckString and passes them in order to
	/// DescDialog.OpenChestContent.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OpenChestContent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			DescDialog obj = (DescDialog)ToLua.CheckObject<DescDialog>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.OpenChestContent(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Single-string counterpart of OpenChestContent: slot 2 goes to DescDialog.SetChestContent.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetChestContent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DescDialog obj = (DescDialog)ToLua.CheckObject<DescDialog>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.SetChestContent(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Resource, three strings and a ConfirmStyle (six slots with self) and passes them in
	/// the same order to DescDialog.SetPruduceResourceDic.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPruduceResourceDic(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 6);
			DescDialog obj = (DescDialog)ToLua.CheckObject<DescDialog>(L, 1);
			Resource arg0 = (Resource)ToLua.CheckObject<Resource>(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			string arg3 = ToLua.CheckString(L, 5);
			// Enum arguments are read through the non-generic CheckObject with an explicit type.
			// Every ConfirmStyle and IsResourceOrProp argument in this class is read this way.
			ConfirmStyle arg4 = (ConfirmStyle)ToLua.CheckObject(L, 6, typeof(ConfirmStyle));
			obj.SetPruduceResourceDic(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards one Resource, checked with CheckObject&lt;Resource&gt;, to
	/// DescDialog.ChaiFenPeudece.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChaiFenPeudece(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DescDialog obj = (DescDialog)ToLua.CheckObject<DescDialog>(L, 1);
			Resource arg0 = (Resource)ToLua.CheckObject<Resource>(L, 2);
			obj.ChaiFenPeudece(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards one ResObject to DescDialog.SetWasteSheet. ResObject is also the type the resource
	/// forms of SetContent take in slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetWasteSheet(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DescDialog obj = (DescDialog)ToLua.CheckObject<DescDialog>(L, 1);
			ResObject arg0 = (ResObject)ToLua.CheckObject<ResObject>(L, 2);
			obj.SetWasteSheet(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls DescDialog.AdjustSpriteIcon with no arguments and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AdjustSpriteIcon(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DescDialog obj = (DescDialog)ToLua.CheckObject<DescDialog>(L, 1);
			obj.AdjustSpriteIcon();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls DescDialog.ShowAdjustContent. The mShowAdjustContent flag of the same name is reached
	/// separately through its RegVar pair.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowAdjustContent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DescDialog obj = (DescDialog)ToLua.CheckObject<DescDialog>(L, 1);
			obj.ShowAdjustContent();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads slot 2 with luaL_checkboolean and passes it to DescDialog.DoShow. This differs from
	/// SetContent's five-slot branch, which reads its flag with lua_toboolean after a type probe.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoShow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DescDialog obj = (DescDialog)ToLua.CheckObject<DescDialog>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.DoShow(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls DescDialog.CloseGameObject on the dialog in slot 1; only self is accepted.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CloseGameObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DescDialog obj = (DescDialog)ToLua.CheckObject<DescDialog>(L, 1);
			obj.CloseGameObject();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls DescDialog.ReAdjustDialog with no arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReAdjustDialog(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DescDialog obj = (DescDialog)ToLua.CheckObject<DescDialog>(L, 1);
			obj.ReAdjustDialog();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls DescDialog.ResetAdjustNumberControl. The adjustNumberControl field it presumably works
	/// on can also be read or replaced through its RegVar pair.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetAdjustNumberControl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DescDialog obj = (DescDialog)ToLua.CheckObject<DescDialog>(L, 1);
			obj.ResetAdjustNumberControl();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards a single integer to DescDialog.OnTransformed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnTransformed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DescDialog obj = (DescDialog)ToLua.CheckObject<DescDialog>(L, 1);
			// Lua numbers arrive as doubles, and the (int) cast truncates toward zero, so 3.7
			// becomes 3 and -2.5 becomes -2 before OnTransformed sees the value.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.OnTransformed(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls DescDialog.UpdateAdjustNumberLabel with no arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateAdjustNumberLabel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DescDialog obj = (DescDialog)ToLua.CheckObject<DescDialog>(L, 1);
			obj.UpdateAdjustNumberLabel();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls DescDialog.AddNewFormulaItem and hands the FormulaItem back to the script.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddNewFormulaItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DescDialog obj = (DescDialog)ToLua.CheckObject<DescDialog>(L, 1);
			FormulaItem item = obj.AddNewFormulaItem();
			// The result is pushed, and returning 1 tells Lua that this call produces exactly one
			// value.
			ToLua.Push(L, item);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as AddNewFormulaItem: pushes whatever DescDialog.GetAvailableFormulaItem returns
	/// as the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAvailableFormulaItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DescDialog obj = (DescDialog)ToLua.CheckObject<DescDialog>(L, 1);
			FormulaItem item = obj.GetAvailableFormulaItem();
			ToLua.Push(L, item);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls DescDialog.ResetFormulaItemList. The list itself is reachable through the
	/// formulaItemList getter and setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetFormulaItemList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DescDialog obj = (DescDialog)ToLua.CheckObject<DescDialog>(L, 1);
			obj.ResetFormulaItemList();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lets a script trigger DescDialog.MaxCountButtonOnClick as if the button had been pressed;
	/// only self is accepted.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MaxCountButtonOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DescDialog obj = (DescDialog)ToLua.CheckObject<DescDialog>(L, 1);
			obj.MaxCountButtonOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Script entry point for DescDialog.MinCountButtonOnClick, mirroring the max-count callback
	/// above.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MinCountButtonOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DescDialog obj = (DescDialog)ToLua.CheckObject<DescDialog>(L, 1);
			obj.MinCountButtonOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Turns the Lua function in slot 2 into an Action&lt;Resource&gt; with CheckDelegate and
	/// passes it, together with the Resource in slot 3, to DescDialog.InitResourceItem.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitResourceItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			DescDialog obj = (DescDialog)ToLua.CheckObject<DescDialog>(L, 1);
			Action<Resource> callback = (Action<Resource>)ToLua.CheckDelegate<Action<Resource>>(L, 2);
			Resource res = (Resource)ToLua.CheckObject<Resource>(L, 3);
			IEnumerator routine = obj.InitResourceItem(callback, res);
			// The returned IEnumerator is only pushed to Lua. Nothing in this callback advances
			// it, so the caller must run it, for example as a coroutine, for its steps to take
			// place.
			ToLua.Push(L, routine);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs Lua's == for DescDialog values. Both sides are read as UnityEngine.Object, so the
	/// comparison uses Unity's overloaded ==, under which a destroyed object compares equal to
	/// null. A value that is not a UnityEngine.Object makes the cast throw, and the catch turns
	/// that into a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object left = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object right = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool equal = left == right;
			// The bool is pushed as the single result, which Lua uses as the value of the ==
			// expression.
			LuaDLL.lua_pushboolean(L, equal);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for sprite. Slot 1 is read with ToObject rather than a checking call, so a nil self
	/// gives a null o and the field access throws. Getters and setters declare o outside the try so
	/// that the catch can pass whatever was read, possibly null, to toluaL_exception along with the
	/// nil-index message. The callbacks below all keep this shape.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UISprite value = obj.sprite;
			ToLua.Push(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sprite on a nil value");
		}
	}

	/// <summary>
	/// Pushes the UIGrid held in grid.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_grid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UIGrid value = obj.grid;
			ToLua.Push(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index grid on a nil value");
		}
	}

	/// <summary>
	/// Panel is typed UISprite, so scripts receive a UISprite here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Panel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UISprite value = obj.Panel;
			ToLua.Push(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Panel on a nil value");
		}
	}

	/// <summary>
	/// Pushes formulaItemList with PushSealed&lt;List&lt;FormulaItem&gt;&gt; instead of the general
	/// Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_formulaItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			List<FormulaItem> value = obj.formulaItemList;
			ToLua.PushSealed<List<FormulaItem>>(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index formulaItemList on a nil value");
		}
	}

	/// <summary>
	/// adjustContent is a plain GameObject and is pushed with PushSealed&lt;GameObject&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_adjustContent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			GameObject value = obj.adjustContent;
			ToLua.PushSealed<GameObject>(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index adjustContent on a nil value");
		}
	}

	/// <summary>
	/// Pushes the AdjustNumberControl component held in adjustNumberControl.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_adjustNumberControl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			AdjustNumberControl value = obj.adjustNumberControl;
			ToLua.Push(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index adjustNumberControl on a nil value");
		}
	}

	/// <summary>
	/// Pushes the UILabel held in numberLabel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_numberLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UILabel value = obj.numberLabel;
			ToLua.Push(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index numberLabel on a nil value");
		}
	}

	/// <summary>
	/// pieceSprite, piece_bg_Sprite and piece_box are three separate UISprite fields, each with its
	/// own getter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pieceSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UISprite value = obj.pieceSprite;
			ToLua.Push(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pieceSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_piece_bg_Sprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UISprite value = obj.piece_bg_Sprite;
			ToLua.Push(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index piece_bg_Sprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_piece_box(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UISprite value = obj.piece_box;
			ToLua.Push(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index piece_box on a nil value");
		}
	}

	/// <summary>
	/// resourceDic is a UILabel field and is pushed as a label, like resourceNum and resourceName
	/// below.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_resourceDic(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UILabel value = obj.resourceDic;
			ToLua.Push(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceDic on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_resourceNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UILabel value = obj.resourceNum;
			ToLua.Push(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceNum on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_resourceName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UILabel value = obj.resourceName;
			ToLua.Push(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceName on a nil value");
		}
	}

	/// <summary>
	/// Pushes the UISprite held in spriteBg.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_spriteBg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UISprite value = obj.spriteBg;
			ToLua.Push(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spriteBg on a nil value");
		}
	}

	/// <summary>
	/// formulaItemPrefab is a GameObject and, like adjustContent, goes through
	/// PushSealed&lt;GameObject&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_formulaItemPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			GameObject value = obj.formulaItemPrefab;
			ToLua.PushSealed<GameObject>(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index formulaItemPrefab on a nil value");
		}
	}

	/// <summary>
	/// Integer fields are pushed with lua_pushinteger, so scripts receive whole numbers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_formulaUsedCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			int value = obj.formulaUsedCount;
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index formulaUsedCount on a nil value");
		}
	}

	/// <summary>
	/// Boolean fields are pushed with lua_pushboolean and arrive in Lua as true or false.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_needReposition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			bool value = obj.needReposition;
			LuaDLL.lua_pushboolean(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needReposition on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mShowAdjustContent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			bool value = obj.mShowAdjustContent;
			LuaDLL.lua_pushboolean(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mShowAdjustContent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mAdjustSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			bool value = obj.mAdjustSprite;
			LuaDLL.lua_pushboolean(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mAdjustSprite on a nil value");
		}
	}

	/// <summary>
	/// mAdjustNumber is a writable int field; the separately registered AdjustNumber further down
	/// has no setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mAdjustNumber(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			int value = obj.mAdjustNumber;
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mAdjustNumber on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mCurrentResourceCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			int value = obj.mCurrentResourceCount;
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mCurrentResourceCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mAdjustInit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			bool value = obj.mAdjustInit;
			LuaDLL.lua_pushboolean(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mAdjustInit on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mResourceTotalCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			int value = obj.mResourceTotalCount;
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mResourceTotalCount on a nil value");
		}
	}

	/// <summary>
	/// NowState holds an IsResourceOrProp value, the same type the resource forms of SetContent
	/// take as their state argument; it is pushed with ToLua.Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NowState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			IsResourceOrProp value = obj.NowState;
			ToLua.Push(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NowState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mAdjustContentHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			int value = obj.mAdjustContentHeight;
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mAdjustContentHeight on a nil value");
		}
	}

	/// <summary>
	/// chestOpenButton and chestCloseButton are UIButton fields with their own getter and setter
	/// pairs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_chestOpenButton(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UIButton value = obj.chestOpenButton;
			ToLua.Push(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chestOpenButton on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_chestCloseButton(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UIButton value = obj.chestCloseButton;
			ToLua.Push(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chestCloseButton on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_YuanBao(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UISprite value = obj.YuanBao;
			ToLua.Push(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index YuanBao on a nil value");
		}
	}

	/// <summary>
	/// Pushes the int held in linkA.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_linkA(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			int value = obj.linkA;
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index linkA on a nil value");
		}
	}

	/// <summary>
	/// alphy is typed UIWidget and is pushed as one.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_alphy(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UIWidget value = obj.alphy;
			ToLua.Push(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index alphy on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heightLong(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			int value = obj.heightLong;
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heightLong on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_unlockButton(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UIButton value = obj.unlockButton;
			ToLua.Push(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index unlockButton on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_unLockHechenglabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UILabel value = obj.unLockHechenglabel;
			ToLua.Push(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index unLockHechenglabel on a nil value");
		}
	}

	/// <summary>
	/// boxCollider is typed UIWidget, so scripts receive a widget here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_boxCollider(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UIWidget value = obj.boxCollider;
			ToLua.Push(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index boxCollider on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Height(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			int value = obj.Height;
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Height on a nil value");
		}
	}

	/// <summary>
	/// button_pos is a Vector3 and is pushed with ToLua.Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_button_pos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			Vector3 value = obj.button_pos;
			ToLua.Push(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index button_pos on a nil value");
		}
	}

	/// <summary>
	/// Read-only from Lua: Register gives TitleBgHeightParam no setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TitleBgHeightParam(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			int value = obj.TitleBgHeightParam;
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TitleBgHeightParam on a nil value");
		}
	}

	/// <summary>
	/// Read-only from Lua, like TitleBgHeightParam: no setter is registered for
	/// ButtonPositionParam.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ButtonPositionParam(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			int value = obj.ButtonPositionParam;
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ButtonPositionParam on a nil value");
		}
	}

	/// <summary>
	/// AdjustNumber is a separate member from mAdjustNumber, and Register binds only this getter
	/// for it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AdjustNumber(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			int value = obj.AdjustNumber;
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AdjustNumber on a nil value");
		}
	}

	/// <summary>
	/// Setter for sprite: slot 2 goes through CheckObject&lt;UISprite&gt;, so a value of another
	/// type raises a Lua error and the field keeps its old value. Setters return 0 because an
	/// assignment hands nothing back to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UISprite value = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.sprite = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_grid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UIGrid value = (UIGrid)ToLua.CheckObject<UIGrid>(L, 2);
			obj.grid = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index grid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Panel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UISprite value = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.Panel = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Panel on a nil value");
		}
	}

	/// <summary>
	/// Replaces the dialog's list reference. The new value is checked against
	/// List&lt;FormulaItem&gt; with the non-generic CheckObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_formulaItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			List<FormulaItem> value = (List<FormulaItem>)ToLua.CheckObject(L, 2, typeof(List<FormulaItem>));
			obj.formulaItemList = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index formulaItemList on a nil value");
		}
	}

	/// <summary>
	/// adjustContent and formulaItemPrefab take a GameObject, checked with the non-generic
	/// CheckObject and typeof(GameObject).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_adjustContent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			GameObject value = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.adjustContent = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index adjustContent on a nil value");
		}
	}

	/// <summary>
	/// Requires an AdjustNumberControl in slot 2 before replacing adjustNumberControl.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_adjustNumberControl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			AdjustNumberControl value = (AdjustNumberControl)ToLua.CheckObject<AdjustNumberControl>(L, 2);
			obj.adjustNumberControl = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index adjustNumberControl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_numberLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UILabel value = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.numberLabel = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index numberLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pieceSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UISprite value = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.pieceSprite = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pieceSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_piece_bg_Sprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UISprite value = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.piece_bg_Sprite = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index piece_bg_Sprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_piece_box(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UISprite value = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.piece_box = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index piece_box on a nil value");
		}
	}

	/// <summary>
	/// resourceDic, resourceNum and resourceName each accept only a UILabel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_resourceDic(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UILabel value = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.resourceDic = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceDic on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_resourceNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UILabel value = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.resourceNum = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceNum on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_resourceName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UILabel value = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.resourceName = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_spriteBg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UISprite value = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.spriteBg = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spriteBg on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_formulaItemPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			GameObject value = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.formulaItemPrefab = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index formulaItemPrefab on a nil value");
		}
	}

	/// <summary>
	/// Numeric setters read a double with luaL_checknumber and truncate it with (int), so assigning
	/// 2.9 stores 2 and assigning -0.5 stores 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_formulaUsedCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			int value = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.formulaUsedCount = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index formulaUsedCount on a nil value");
		}
	}

	/// <summary>
	/// Boolean setters read slot 2 with luaL_checkboolean before storing it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_needReposition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			bool value = LuaDLL.luaL_checkboolean(L, 2);
			obj.needReposition = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needReposition on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mShowAdjustContent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			bool value = LuaDLL.luaL_checkboolean(L, 2);
			obj.mShowAdjustContent = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mShowAdjustContent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mAdjustSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			bool value = LuaDLL.luaL_checkboolean(L, 2);
			obj.mAdjustSprite = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mAdjustSprite on a nil value");
		}
	}

	/// <summary>
	/// Writes mAdjustNumber; the same truncation applies, and AdjustNumber has no counterpart
	/// setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mAdjustNumber(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			int value = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.mAdjustNumber = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mAdjustNumber on a nil value");
		}
	}

	/// <summary>
	/// Stores a truncated integer in mCurrentResourceCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mCurrentResourceCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			int value = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.mCurrentResourceCount = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mCurrentResourceCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mAdjustInit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			bool value = LuaDLL.luaL_checkboolean(L, 2);
			obj.mAdjustInit = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mAdjustInit on a nil value");
		}
	}

	/// <summary>
	/// Stores a truncated integer in mResourceTotalCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mResourceTotalCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			int value = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.mResourceTotalCount = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mResourceTotalCount on a nil value");
		}
	}

	/// <summary>
	/// Requires an IsResourceOrProp value in slot 2, read with CheckObject and
	/// typeof(IsResourceOrProp).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NowState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			IsResourceOrProp value = (IsResourceOrProp)ToLua.CheckObject(L, 2, typeof(IsResourceOrProp));
			obj.NowState = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NowState on a nil value");
		}
	}

	/// <summary>
	/// Stores a truncated integer in mAdjustContentHeight.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mAdjustContentHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			int value = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.mAdjustContentHeight = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mAdjustContentHeight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_chestOpenButton(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UIButton value = (UIButton)ToLua.CheckObject<UIButton>(L, 2);
			obj.chestOpenButton = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chestOpenButton on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_chestCloseButton(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UIButton value = (UIButton)ToLua.CheckObject<UIButton>(L, 2);
			obj.chestCloseButton = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chestCloseButton on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_YuanBao(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UISprite value = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.YuanBao = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index YuanBao on a nil value");
		}
	}

	/// <summary>
	/// Stores a truncated integer in linkA.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_linkA(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			int value = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.linkA = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index linkA on a nil value");
		}
	}

	/// <summary>
	/// alphy and boxCollider both take a UIWidget, checked with CheckObject&lt;UIWidget&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_alphy(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UIWidget value = (UIWidget)ToLua.CheckObject<UIWidget>(L, 2);
			obj.alphy = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index alphy on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_heightLong(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			int value = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.heightLong = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heightLong on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_unlockButton(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UIButton value = (UIButton)ToLua.CheckObject<UIButton>(L, 2);
			obj.unlockButton = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index unlockButton on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_unLockHechenglabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UILabel value = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.unLockHechenglabel = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index unLockHechenglabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_boxCollider(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			UIWidget value = (UIWidget)ToLua.CheckObject<UIWidget>(L, 2);
			obj.boxCollider = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index boxCollider on a nil value");
		}
	}

	/// <summary>
	/// Stores a truncated integer in Height.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Height(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			int value = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Height = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Height on a nil value");
		}
	}

	/// <summary>
	/// Reads slot 2 with ToLua.ToVector3 rather than one of the Check calls that the other setters
	/// use, and stores the result in button_pos.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_button_pos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DescDialog obj = (DescDialog)o;
			Vector3 value = ToLua.ToVector3(L, 2);
			obj.button_pos = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index button_pos on a nil value");
		}
	}
}
