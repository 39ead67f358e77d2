/*
 * Exposes AutoAddSoldierDialog to Lua scripts through ToLua. Register declares the class, with
 * FixedDialog as its base, and binds each Lua-visible method and field name to one of the static
 * callbacks below. Every callback receives the raw Lua state and reads its arguments from the
 * stack, with the dialog instance at slot 1. It forwards the call or field access to the C#
 * object, pushes any result and returns how many values it pushed. Any exception thrown on the way
 * becomes a Lua error instead of escaping into native code. Register must run on a LuaState before
 * scripts touch the class, and the callbacks keep no state of their own.
 */
using System;
using LuaInterface;

public class AutoAddSoldierDialogWrap
{
	/// <summary>
	/// Every RegFunction and RegVar must sit between BeginClass and EndClass so that the names land
	/// in this class's table on the given LuaState.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AutoAddSoldierDialog), typeof(FixedDialog), "AutoAddSoldierDialog");
		L.RegFunction("Init", Init);
		L.RegFunction("SetContent", SetContent);
		L.RegFunction("CheckRequirement", CheckRequirement);
		L.RegFunction("AddEventListener", AddEventListener);
		L.RegFunction("ClearEventListener", ClearEventListener);
		L.RegFunction("NeedUpdateRequirement", NeedUpdateRequirement);
		L.RegFunction("Update", Update);
		L.RegFunction("SortByResourceCountInc", SortByResourceCountInc);
		// __eq and __tostring are Lua metamethods, so a script comparing two dialogs with ==
		// reaches op_Equality, and printing one uses ToLua's shared string conversion.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter; the fields from here through mIsInited are
		// both readable and writable from Lua.
		L.RegVar("equipmentSpriteArray", get_equipmentSpriteArray, set_equipmentSpriteArray);
		L.RegVar("equipmentLabelArray", get_equipmentLabelArray, set_equipmentLabelArray);
		L.RegVar("resourceSpriteArray", get_resourceSpriteArray, set_resourceSpriteArray);
		L.RegVar("resourceLabelArray", get_resourceLabelArray, set_resourceLabelArray);
		L.RegVar("civillianSprite", get_civillianSprite, set_civillianSprite);
		L.RegVar("civillianLabel", get_civillianLabel, set_civillianLabel);
		L.RegVar("soldierSprite", get_soldierSprite, set_soldierSprite);
		L.RegVar("soldierCountLabel", get_soldierCountLabel, set_soldierCountLabel);
		L.RegVar("mSoldier", get_mSoldier, set_mSoldier);
		L.RegVar("mArmyGroup", get_mArmyGroup, set_mArmyGroup);
		L.RegVar("requirementList", get_requirementList, set_requirementList);
		L.RegVar("mCurrentSoldierCount", get_mCurrentSoldierCount, set_mCurrentSoldierCount);
		L.RegVar("mMaxSoldierCount", get_mMaxSoldierCount, set_mMaxSoldierCount);
		L.RegVar("mCondiEquipmentProducer", get_mCondiEquipmentProducer, set_mCondiEquipmentProducer);
		L.RegVar("mCanAddSoldierCount", get_mCanAddSoldierCount, set_mCanAddSoldierCount);
		L.RegVar("mNeedUpdate", get_mNeedUpdate, set_mNeedUpdate);
		L.RegVar("mIsInited", get_mIsInited, set_mIsInited);
		// These three pass null as the setter, so Lua gets a getter but no setter for them.
		L.RegVar("CanAddSoldierCount", get_CanAddSoldierCount, null);
		L.RegVar("CurrentSoldier", get_CurrentSoldier, null);
		L.RegVar("CurrentArmyGroup", get_CurrentArmyGroup, null);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback lets this static method be handed to native Lua as a function pointer on
	/// ahead-of-time compiled Mono targets; every callback in the class carries it for the same
	/// reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Exactly one argument is allowed: the dialog itself, as passed by a colon call such
			// as dialog:Init(). Any other count raises a Lua error before Init runs.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject rejects a value in slot 1 that is not an AutoAddSoldierDialog, so Init
			// is reached only with a checked target.
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)ToLua.CheckObject<AutoAddSoldierDialog>(L, 1);
			obj.Init();
			// Returning 0 tells Lua the call produced no results.
			return 0;
		}
		catch(Exception e)
		{
			// toluaL_exception turns the C# exception into a Lua error raised in the calling
			// script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetContent(IntPtr L)
	{
		try
		{
			// The overload is chosen from the number of values on the stack, and that count
			// includes the dialog at slot 1.
			int count = LuaDLL.lua_gettop(L);

			// dialog:SetContent(group) gives a count of 2 and takes the ArmyGroup overload.
			if (count == 2)
			{
				AutoAddSoldierDialog obj = (AutoAddSoldierDialog)ToLua.CheckObject<AutoAddSoldierDialog>(L, 1);
				ArmyGroup arg0 = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 2);
				obj.SetContent(arg0);
				return 0;
			}
			else if (count == 3)
			{
				// dialog:SetContent(a, b) gives a count of 3 and takes the two-string overload;
				// both values must pass CheckString.
				AutoAddSoldierDialog obj = (AutoAddSoldierDialog)ToLua.CheckObject<AutoAddSoldierDialog>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				obj.SetContent(arg0, arg1);
				return 0;
			}
			else
			{
				// Any other count ends here with a Lua error naming the method. A call with no
				// extra argument (count 1) is one example.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: AutoAddSoldierDialog.SetContent");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckRequirement(IntPtr L)
	{
		try
		{
			// Same single-argument rule as Init.
			ToLua.CheckArgsCount(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)ToLua.CheckObject<AutoAddSoldierDialog>(L, 1);
			obj.CheckRequirement();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddEventListener(IntPtr L)
	{
		try
		{
			// Takes only the dialog. The wrapper records no registrations, so pairing this with
			// ClearEventListener is up to the calling script.
			ToLua.CheckArgsCount(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)ToLua.CheckObject<AutoAddSoldierDialog>(L, 1);
			obj.AddEventListener();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearEventListener(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)ToLua.CheckObject<AutoAddSoldierDialog>(L, 1);
			obj.ClearEventListener();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NeedUpdateRequirement(IntPtr L)
	{
		try
		{
			// A count of 1 calls the parameterless overload and a count of 2 passes slot 2 on as
			// an IResrouce; any other count is an error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				AutoAddSoldierDialog obj = (AutoAddSoldierDialog)ToLua.CheckObject<AutoAddSoldierDialog>(L, 1);
				obj.NeedUpdateRequirement();
				return 0;
			}
			else if (count == 2)
			{
				AutoAddSoldierDialog obj = (AutoAddSoldierDialog)ToLua.CheckObject<AutoAddSoldierDialog>(L, 1);
				IResrouce arg0 = (IResrouce)ToLua.CheckObject<IResrouce>(L, 2);
				obj.NeedUpdateRequirement(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: AutoAddSoldierDialog.NeedUpdateRequirement");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			// Scripts call this as dialog:Update(), and the wrapper passes no arguments besides
			// the target.
			ToLua.CheckArgsCount(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)ToLua.CheckObject<AutoAddSoldierDialog>(L, 1);
			obj.Update();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SortByResourceCountInc(IntPtr L)
	{
		try
		{
			// Takes three values, the dialog and the two SoldierRequirement entries to compare, as
			// in dialog:SortByResourceCountInc(a, b).
			ToLua.CheckArgsCount(L, 3);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)ToLua.CheckObject<AutoAddSoldierDialog>(L, 1);
			AutoAddSoldierDialog.SoldierRequirement arg0 = (AutoAddSoldierDialog.SoldierRequirement)ToLua.CheckObject<AutoAddSoldierDialog.SoldierRequirement>(L, 2);
			AutoAddSoldierDialog.SoldierRequirement arg1 = (AutoAddSoldierDialog.SoldierRequirement)ToLua.CheckObject<AutoAddSoldierDialog.SoldierRequirement>(L, 3);
			// The int result goes straight back to Lua; the wrapper does not map or clamp its sign
			// or size.
			int o = obj.SortByResourceCountInc(arg0,arg1);
			LuaDLL.lua_pushinteger(L, o);
			// Returning 1 tells Lua that one result is on the stack.
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// Lua calls __eq with both operands, so exactly two values are expected.
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used here instead of CheckObject, so the operands are not type-checked
			// first. A value that is not a UnityEngine.Object fails at the cast and surfaces as a
			// Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// The comparison uses UnityEngine.Object's overloaded ==, so Unity's own equality
			// rules apply rather than plain reference comparison.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_equipmentSpriteArray(IntPtr L)
	{
		// o is declared outside the try so the catch block can pass the target to
		// toluaL_exception, together with the message about indexing a nil value.
		object o = null;

		try
		{
			// Getters fetch the target with ToObject rather than CheckObject. A wrong type fails
			// at the cast on the next line and is reported through the catch.
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			UISprite[] ret = obj.equipmentSpriteArray;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The message names the field, so a script that indexes this field on a nil dialog
			// gets a readable error; every accessor below follows the same pattern.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index equipmentSpriteArray on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_equipmentLabelArray(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			UILabel[] ret = obj.equipmentLabelArray;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index equipmentLabelArray on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resourceSpriteArray(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			UISprite[] ret = obj.resourceSpriteArray;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceSpriteArray on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resourceLabelArray(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			UILabel[] ret = obj.resourceLabelArray;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceLabelArray on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_civillianSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			UISprite ret = obj.civillianSprite;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index civillianSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_civillianLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			UILabel ret = obj.civillianLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index civillianLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_soldierSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			UISprite ret = obj.soldierSprite;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_soldierCountLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			UILabel ret = obj.soldierCountLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierCountLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mSoldier(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			Soldier ret = obj.mSoldier;
			// Soldier, ArmyGroup and CondiEquipmentProducer values are pushed with PushObject,
			// while the UI arrays and components above use Push.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mSoldier on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mArmyGroup(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			ArmyGroup ret = obj.mArmyGroup;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mArmyGroup on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_requirementList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			System.Collections.Generic.List<AutoAddSoldierDialog.SoldierRequirement> ret = obj.requirementList;
			ToLua.	PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index requirementList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mCurrentSoldierCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			int ret = obj.mCurrentSoldierCount;
			// Int fields reach Lua through lua_pushinteger, so scripts see a whole number.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mCurrentSoldierCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mMaxSoldierCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			int ret = obj.mMaxSoldierCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mMaxSoldierCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mCondiEquipmentProducer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			CondiEquipmentProducer ret = obj.mCondiEquipmentProducer;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mCondiEquipmentProducer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mCanAddSoldierCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			int ret = obj.mCanAddSoldierCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mCanAddSoldierCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mNeedUpdate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			bool ret = obj.mNeedUpdate;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mNeedUpdate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mIsInited(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			bool ret = obj.mIsInited;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mIsInited on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CanAddSoldierCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			// This reads the CanAddSoldierCount property, which is separate from the
			// mCanAddSoldierCount field that scripts can read and write above.
			int ret = obj.CanAddSoldierCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CanAddSoldierCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentSoldier(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			// CurrentSoldier is read through the property, which is separate from the writable
			// mSoldier field.
			Soldier ret = obj.CurrentSoldier;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentSoldier on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentArmyGroup(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			// CurrentArmyGroup is likewise separate from the writable mArmyGroup field.
			ArmyGroup ret = obj.CurrentArmyGroup;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentArmyGroup on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_equipmentSpriteArray(IntPtr L)
	{
		object o = null;

		try
		{
			// Setters take the dialog at slot 1 and the new value at slot 2, as in
			// dialog.equipmentSpriteArray = arr.
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			// CheckObjectArray requires slot 2 to convert into a UISprite array. Otherwise it
			// raises an error before the assignment, so the field keeps its old value.
			UISprite[] arg0 = ToLua.CheckObjectArray<UISprite>(L, 2);
			obj.equipmentSpriteArray = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index equipmentSpriteArray on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_equipmentLabelArray(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			// Same array check as above, but for UILabel elements.
			UILabel[] arg0 = ToLua.CheckObjectArray<UILabel>(L, 2);
			obj.equipmentLabelArray = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index equipmentLabelArray on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resourceSpriteArray(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			UISprite[] arg0 = ToLua.CheckObjectArray<UISprite>(L, 2);
			obj.resourceSpriteArray = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceSpriteArray on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resourceLabelArray(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			UILabel[] arg0 = ToLua.CheckObjectArray<UILabel>(L, 2);
			obj.resourceLabelArray = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceLabelArray on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_civillianSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			// CheckObject rejects a slot-2 value that is not a UISprite, so the field is assigned
			// only after the check passes.
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.civillianSprite = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index civillianSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_civillianLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.civillianLabel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index civillianLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_soldierSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.soldierSprite = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_soldierCountLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.soldierCountLabel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierCountLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mSoldier(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			// The Soldier is checked before assignment; a failed check leaves mSoldier unchanged.
			Soldier arg0 = (Soldier)ToLua.CheckObject<Soldier>(L, 2);
			obj.mSoldier = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mSoldier on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mArmyGroup(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			ArmyGroup arg0 = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 2);
			obj.mArmyGroup = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mArmyGroup on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_requirementList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			// The generic list type is checked by passing its Type to CheckObject. A value of
			// another type raises an error before requirementList is touched.
			System.Collections.Generic.List<AutoAddSoldierDialog.SoldierRequirement> arg0 = (System.Collections.Generic.List<AutoAddSoldierDialog.SoldierRequirement>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<AutoAddSoldierDialog.SoldierRequirement>));
			obj.requirementList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index requirementList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mCurrentSoldierCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			// luaL_checknumber requires a number, and the cast to int drops any fraction toward
			// zero: assigning 3.7 stores 3, and -2.5 stores -2. The wrapper applies no range check
			// against mMaxSoldierCount.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.mCurrentSoldierCount = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mCurrentSoldierCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mMaxSoldierCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			// Same truncation as the other int setters. The value is stored without any comparison
			// to mCurrentSoldierCount.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.mMaxSoldierCount = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mMaxSoldierCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mCondiEquipmentProducer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			// CheckObject requires a CondiEquipmentProducer in slot 2 before the field is
			// replaced.
			CondiEquipmentProducer arg0 = (CondiEquipmentProducer)ToLua.CheckObject<CondiEquipmentProducer>(L, 2);
			obj.mCondiEquipmentProducer = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mCondiEquipmentProducer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mCanAddSoldierCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			// Same truncation as the other int setters, so 5.9 becomes 5. This writes only the
			// field and does not touch the CanAddSoldierCount property.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.mCanAddSoldierCount = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mCanAddSoldierCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mNeedUpdate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			// luaL_checkboolean requires a boolean in slot 2. The flag is stored as given, and the
			// wrapper triggers nothing else.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.mNeedUpdate = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mNeedUpdate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mIsInited(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AutoAddSoldierDialog obj = (AutoAddSoldierDialog)o;
			// Only the flag is written. Nothing here calls Init, so setting mIsInited from Lua
			// changes this field alone.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.mIsInited = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mIsInited on a nil value");
		}
	}
}
