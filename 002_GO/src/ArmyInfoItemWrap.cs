/*
 * Lets Lua scripts call into the ArmyInfoItem recruitment panel. Register declares the Lua class,
 * and each static callback below takes its arguments off the Lua stack, checks their number and
 * types, calls the matching ArmyInfoItem member and pushes back any result. Instance calls expect
 * the panel itself at stack index 1, which Lua's colon syntax supplies, followed by the method's
 * own arguments. Some values are static on ArmyInfoItem, so their accessors never read an
 * instance, and a write made through one panel is seen by all of them. Register must run on the
 * LuaState before any script uses ArmyInfoItem, and every callback turns a thrown exception into a
 * Lua error so that it never escapes into native code.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds no state of its own. It offers only Register and the static callbacks that Register gives
/// to Lua, and each callback acts on the ArmyInfoItem passed in by the script.
/// </summary>
public class ArmyInfoItemWrap
{
	/// <summary>
	/// Fills the Lua class table for ArmyInfoItem. Every registration must sit between BeginClass
	/// and EndClass, because each RegFunction, RegConstant and RegVar adds to the class that is
	/// currently open.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base sends Lua lookups that miss here, such as inherited
		// Unity component members, to the table registered for MonoBehaviour. The string is the
		// name scripts use for the class.
		L.BeginClass(typeof(ArmyInfoItem), typeof(UnityEngine.MonoBehaviour), "ArmyInfoItem");
		// Each entry binds a Lua-visible name to a static callback below. A script writes
		// item:UpdateAll(), and ToLua calls the callback with the panel at stack index 1.
		L.RegFunction("ClearUnusedThing", ClearUnusedThing);
		L.RegFunction("OnDestroy", OnDestroy);
		L.RegFunction("Reset", Reset);
		L.RegFunction("ResourceItemOnClick", ResourceItemOnClick);
		L.RegFunction("AdjustFactorChanged", AdjustFactorChanged);
		L.RegFunction("Start", Start);
		L.RegFunction("Update", Update);
		L.RegFunction("UpdateTitle", UpdateTitle);
		L.RegFunction("UpdateSoldierProperty", UpdateSoldierProperty);
		L.RegFunction("UpdateSoldierDescription", UpdateSoldierDescription);
		L.RegFunction("UpdateSoldierAttribution", UpdateSoldierAttribution);
		L.RegFunction("UpdateSoldierRelatedResource", UpdateSoldierRelatedResource);
		L.RegFunction("UpdateRecruitButton", UpdateRecruitButton);
		L.RegFunction("UpdateSoldierNumber", UpdateSoldierNumber);
		L.RegFunction("UpdateFightingPower", UpdateFightingPower);
		L.RegFunction("UpdateHeroImpact", UpdateHeroImpact);
		L.RegFunction("UpdateCivilianNumber", UpdateCivilianNumber);
		L.RegFunction("UpdateMaxSoldierCount", UpdateMaxSoldierCount);
		L.RegFunction("UpdateSoldierIcons", UpdateSoldierIcons);
		L.RegFunction("UpdateAll", UpdateAll);
		L.RegFunction("InitAdjustNumberControl", InitAdjustNumberControl);
		L.RegFunction("RecordAndChangeSoldierPopulationCount", RecordAndChangeSoldierPopulationCount);
		L.RegFunction("OnTransformed", OnTransformed);
		L.RegFunction("AlertMsgHandler", AlertMsgHandler);
		L.RegFunction("ShowResNotEnough", ShowResNotEnough);
		L.RegFunction("ShowNotEnoughAlert", ShowNotEnoughAlert);
		L.RegFunction("ConfirmJumpToWorkerBuilding", ConfirmJumpToWorkerBuilding);
		L.RegFunction("ConfirmJumpToWorkShop", ConfirmJumpToWorkShop);
		L.RegFunction("GetCurrentSuitableAdjustNumber", GetCurrentSuitableAdjustNumber);
		L.RegFunction("SetAdjustNumberSuitable", SetAdjustNumberSuitable);
		L.RegFunction("ButtonChooseHeroOnClick", ButtonChooseHeroOnClick);
		L.RegFunction("SceneUILoadFinished", SceneUILoadFinished);
		L.RegFunction("UIShowFinished", UIShowFinished);
		L.RegFunction("ButtonAutoChooseHeroOnClick", ButtonAutoChooseHeroOnClick);
		L.RegFunction("SceneUILoadFinished2", SceneUILoadFinished2);
		L.RegFunction("UIShowFinished2", UIShowFinished2);
		L.RegFunction("ButtonAutoAddSoldierOnClick", ButtonAutoAddSoldierOnClick);
		L.RegFunction("ButtonRecruitOnClick", ButtonRecruitOnClick);
		L.RegFunction("CloseOnClick", CloseOnClick);
		L.RegFunction("OnSliderDrag", OnSliderDrag);
		L.RegFunction("OnSliderDragFinished", OnSliderDragFinished);
		L.RegFunction("GetDenominator", GetDenominator);
		L.RegFunction("GetCurrentEffectLiuGuangTransform", GetCurrentEffectLiuGuangTransform);
		L.RegFunction("PlayEffectLiuGuang", PlayEffectLiuGuang);
		L.RegFunction("StopEffectLiuGuang", StopEffectLiuGuang);
		L.RegFunction("UpdateEffectLiuGuang", UpdateEffectLiuGuang);
		L.RegFunction("UpdateAutoChooseHeroButton", UpdateAutoChooseHeroButton);
		L.RegFunction("UpdateAutoAddSoldierButton", UpdateAutoAddSoldierButton);
		L.RegFunction("AdjustButtonPressed", AdjustButtonPressed);
		L.RegFunction("AdjustButtonReleased", AdjustButtonReleased);
		// __eq is Lua's equality metamethod. With it, == between two wrapped objects goes through
		// op_Equality and so uses UnityEngine.Object comparison instead of userdata identity.
		L.RegFunction("__eq", op_Equality);
		// __tostring makes tostring(item) and print(item) produce text through ToLua's shared
		// op_ToString helper.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Constants are plain read-only numbers on the Lua side. The long decimal tails come from
		// single-precision values widened to double when they are registered.
		L.RegConstant("PRESSED_START_TIME", 0.300000011920929);
		L.RegConstant("COUNT_INVERVAL", 0.0700000002980232);
		// RegVar pairs a getter with a setter. This event is static on ArmyInfoItem, so reading or
		// assigning it through any panel, or through the class table, reaches the one delegate
		// that all panels share.
		L.RegVar("Event_AdjustFactorChanged", get_Event_AdjustFactorChanged, set_Event_AdjustFactorChanged);
		L.RegVar("heroImageTextures", get_heroImageTextures, set_heroImageTextures);
		L.RegVar("heroSlotSprites", get_heroSlotSprites, set_heroSlotSprites);
		L.RegVar("soldierNameLabel", get_soldierNameLabel, set_soldierNameLabel);
		L.RegVar("soldierHPLabel", get_soldierHPLabel, set_soldierHPLabel);
		L.RegVar("soldierAttackLabel", get_soldierAttackLabel, set_soldierAttackLabel);
		L.RegVar("soldierDefenceLabel", get_soldierDefenceLabel, set_soldierDefenceLabel);
		L.RegVar("soldierNumberLabel", get_soldierNumberLabel, set_soldierNumberLabel);
		L.RegVar("soldierDescriptionLabel", get_soldierDescriptionLabel, set_soldierDescriptionLabel);
		L.RegVar("soldierAttributionLabel", get_soldierAttributionLabel, set_soldierAttributionLabel);
		L.RegVar("resourceItems", get_resourceItems, set_resourceItems);
		L.RegVar("soildierContain", get_soildierContain, set_soildierContain);
		L.RegVar("soldierSlider", get_soldierSlider, set_soldierSlider);
		L.RegVar("numSliderLabel", get_numSliderLabel, set_numSliderLabel);
		L.RegVar("soldierSliderThumb", get_soldierSliderThumb, set_soldierSliderThumb);
		L.RegVar("heroSlotList", get_heroSlotList, set_heroSlotList);
		L.RegVar("soldierIconItems", get_soldierIconItems, set_soldierIconItems);
		L.RegVar("adjustNumberControl", get_adjustNumberControl, set_adjustNumberControl);
		L.RegVar("autoAddSoldierButton", get_autoAddSoldierButton, set_autoAddSoldierButton);
		L.RegVar("recruitButtonObject", get_recruitButtonObject, set_recruitButtonObject);
		// mArmyGroup and mSoldier have setters as well as getters, so scripts can both read and
		// reassign the panel's group and soldier references.
		L.RegVar("mArmyGroup", get_mArmyGroup, set_mArmyGroup);
		L.RegVar("mSoldier", get_mSoldier, set_mSoldier);
		L.RegVar("resNotEnoughTimer", get_resNotEnoughTimer, set_resNotEnoughTimer);
		L.RegVar("notEnoughResource", get_notEnoughResource, set_notEnoughResource);
		L.RegVar("currentEffect", get_currentEffect, set_currentEffect);
		// adjustFactor and oldAdjustFactor are static ints. A value written from one panel's
		// script is the value every other panel reads.
		L.RegVar("adjustFactor", get_adjustFactor, set_adjustFactor);
		L.RegVar("oldAdjustFactor", get_oldAdjustFactor, set_oldAdjustFactor);
		L.RegVar("changeSoldierCount", get_changeSoldierCount, set_changeSoldierCount);
		L.RegVar("firstTimeEnter", get_firstTimeEnter, set_firstTimeEnter);
		L.RegVar("miniCountResID", get_miniCountResID, set_miniCountResID);
		L.RegVar("miniCountRes", get_miniCountRes, set_miniCountRes);
		L.RegVar("mIsSliderPressed", get_mIsSliderPressed, set_mIsSliderPressed);
		L.RegVar("mIsAdjustButtonPressed", get_mIsAdjustButtonPressed, set_mIsAdjustButtonPressed);
		// A null setter leaves Soldier and ArmyGroup readable from Lua but not assignable.
		L.RegVar("Soldier", get_Soldier, null);
		L.RegVar("ArmyGroup", get_ArmyGroup, null);
		// The capitalized OldAdjustFactor and AdjustFactor are also static, and they are read and
		// written without any panel instance.
		L.RegVar("OldAdjustFactor", get_OldAdjustFactor, set_OldAdjustFactor);
		L.RegVar("AdjustFactor", get_AdjustFactor, set_AdjustFactor);
		// Closes the table opened by BeginClass. Nothing registered after this belongs to
		// ArmyInfoItem.
		L.EndClass();
	}

	/// <summary>
	/// Called from Lua as item:ClearUnusedThing(). The attribute marks the static method so it can
	/// be given to the native Lua runtime as a C function. The returned int is the number of values
	/// pushed back to Lua, here none.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearUnusedThing(IntPtr L)
	{
		// The try keeps a C# exception from unwinding through the Lua interpreter's native frames.
		// The catch turns the exception into a Lua error raised in the calling script.
		try
		{
			// The expected count includes the panel itself. Exactly one argument is allowed here,
			// so item:ClearUnusedThing(x) fails with a Lua error before anything runs.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject<ArmyInfoItem> raises a Lua error when index 1 holds some other type. For
			// example, item.ClearUnusedThing(other) written with a dot puts other at index 1.
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			armyInfoItem.ClearUnusedThing();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes the same OnDestroy method that Unity calls when the component is destroyed, so a
	/// script can run it on demand. The panel is the only argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnDestroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			armyInfoItem.OnDestroy();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Called from Lua as item:Reset(group), with two arguments: the panel and an ArmyGroup.
	/// CheckObject&lt;ArmyGroup&gt; raises a Lua error if index 2 holds any other type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 2);
			armyInfoItem.Reset(armyGroup);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Index 2 is checked against the IResrouce interface, so any object whose type implements it
	/// is accepted.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResourceItemOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			IResrouce result = (IResrouce)ToLua.CheckObject<IResrouce>(L, 2);
			armyInfoItem.ResourceItemOnClick(result);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards a factor from Lua to AdjustFactorChanged. Exactly two arguments are allowed: the
	/// panel and the number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AdjustFactorChanged(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			// luaL_checknumber gives a double, and the int cast truncates toward zero: 3.9 becomes
			// 3 and -1.5 becomes -1. A value outside the int range gives an unspecified result.
			int factor = (int)LuaDLL.luaL_checknumber(L, 2);
			armyInfoItem.AdjustFactorChanged(factor);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Unity calls Start on its own before the component's first frame. This entry lets a script
	/// call the same method again, passing only the panel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			armyInfoItem.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Unity calls Update each frame while the component is enabled, so a script call here adds one
	/// more pass on top of the engine's own.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			armyInfoItem.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards to UpdateTitle with the panel as the only argument. Nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateTitle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			armyInfoItem.UpdateTitle();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as UpdateTitle: only the panel, no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateSoldierProperty(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			armyInfoItem.UpdateSoldierProperty();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Runs UpdateSoldierDescription with no arguments besides the panel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateSoldierDescription(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			armyInfoItem.UpdateSoldierDescription();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Runs UpdateSoldierAttribution with no arguments besides the panel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateSoldierAttribution(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			armyInfoItem.UpdateSoldierAttribution();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One Lua name covers two C# overloads, and the argument count chooses between them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateSoldierRelatedResource(IntPtr L)
	{
		try
		{
			// lua_gettop counts the panel too: 1 picks the parameterless form and 2 picks the form
			// taking an IResrouce.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
				armyInfoItem.UpdateSoldierRelatedResource();
				return 0;
			}
			// In this branch index 2 is checked against IResrouce only after the count has chosen
			// it. A wrong type there raises a type error, not the invalid-arguments error.
			if (num == 2)
			{
				ArmyInfoItem armyInfoItem2 = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
				IResrouce magicResource = (IResrouce)ToLua.CheckObject<IResrouce>(L, 2);
				armyInfoItem2.UpdateSoldierRelatedResource(magicResource);
				return 0;
			}
			// Any other count, such as three arguments or none, ends here with a Lua error naming
			// the method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ArmyInfoItem.UpdateSoldierRelatedResource");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Runs UpdateRecruitButton with the panel alone.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateRecruitButton(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			armyInfoItem.UpdateRecruitButton();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Runs UpdateSoldierNumber with the panel alone. Any extra argument is rejected by the count
	/// check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateSoldierNumber(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			armyInfoItem.UpdateSoldierNumber();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Runs UpdateFightingPower with the panel alone.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateFightingPower(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			armyInfoItem.UpdateFightingPower();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Runs UpdateHeroImpact with the panel alone.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateHeroImpact(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			armyInfoItem.UpdateHeroImpact();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Runs UpdateCivilianNumber with the panel alone.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateCivilianNumber(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			armyInfoItem.UpdateCivilianNumber();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Runs UpdateMaxSoldierCount with the panel alone.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateMaxSoldierCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			armyInfoItem.UpdateMaxSoldierCount();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Runs UpdateSoldierIcons with the panel alone.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateSoldierIcons(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			armyInfoItem.UpdateSoldierIcons();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Runs UpdateAll, the one Update entry whose name covers the whole panel. Like the others, it
	/// takes only the panel and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateAll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			armyInfoItem.UpdateAll();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards to InitAdjustNumberControl with only the panel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitAdjustNumberControl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			armyInfoItem.InitAdjustNumberControl();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a number at index 2 and passes it on as an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RecordAndChangeSoldierPopulationCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			// The double from Lua is truncated toward zero before the call: 12.9 arrives as 12 and
			// -3.2 as -3.
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			armyInfoItem.RecordAndChangeSoldierPopulationCount(num);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a target type number at index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnTransformed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			// Truncated the same way, so 2.0 and 2.5 both reach OnTransformed as 2.
			int targetType = (int)LuaDLL.luaL_checknumber(L, 2);
			armyInfoItem.OnTransformed(targetType);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Needs exactly three arguments: the panel, an AlertMsg and a parameter. Because the count is
	/// fixed, a script with nothing to pass must still pass nil, as in item:AlertMsgHandler(msg,
	/// nil).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AlertMsgHandler(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			// The non-generic CheckObject checks index 2 against typeof(AlertMsg) and raises a Lua
			// error for anything else.
			AlertMsg msg = (AlertMsg)ToLua.CheckObject(L, 2, typeof(AlertMsg));
			// ToVarObject takes whatever Lua value sits at index 3 and converts it to a C# object,
			// so AlertMsgHandler receives it untyped.
			object param = ToLua.ToVarObject(L, 3);
			armyInfoItem.AlertMsgHandler(msg, param);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a flag at index 2 and passes it as show.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowResNotEnough(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			// luaL_checkboolean requires a real Lua boolean. true and false pass, while a number
			// such as 1 raises a Lua error.
			bool show = LuaDLL.luaL_checkboolean(L, 2);
			armyInfoItem.ShowResNotEnough(show);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the condition as a string at index 2, read with CheckString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowNotEnoughAlert(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			string condition = ToLua.CheckString(L, 2);
			armyInfoItem.ShowNotEnoughAlert(condition);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// jump must be a Lua boolean, so item:ConfirmJumpToWorkerBuilding(true) is accepted and 1 is
	/// rejected.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ConfirmJumpToWorkerBuilding(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			bool jump = LuaDLL.luaL_checkboolean(L, 2);
			armyInfoItem.ConfirmJumpToWorkerBuilding(jump);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same argument rule as ConfirmJumpToWorkerBuilding: the panel plus one boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ConfirmJumpToWorkShop(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			bool jump = LuaDLL.luaL_checkboolean(L, 2);
			armyInfoItem.ConfirmJumpToWorkShop(jump);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns a computed integer to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCurrentSuitableAdjustNumber(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			int currentSuitableAdjustNumber = armyInfoItem.GetCurrentSuitableAdjustNumber();
			// The result is pushed with lua_pushinteger and the callback returns 1, so local n =
			// item:GetCurrentSuitableAdjustNumber() receives it.
			LuaDLL.lua_pushinteger(L, currentSuitableAdjustNumber);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards to SetAdjustNumberSuitable with only the panel. Nothing comes back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAdjustNumberSuitable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			armyInfoItem.SetAdjustNumberSuitable();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lets a script trigger the choose-hero click handler without a real click. The panel is the
	/// only argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonChooseHeroOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			armyInfoItem.ButtonChooseHeroOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a GameObject at index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SceneUILoadFinished(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			// CheckObject against typeof(GameObject) raises a Lua error when index 2 holds any
			// other type.
			GameObject obj = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			armyInfoItem.SceneUILoadFinished(obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// UIShowFinished returns an IEnumerator.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UIShowFinished(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			System.Collections.IEnumerator o = armyInfoItem.UIShowFinished();
			// The enumerator goes to Lua as the single result. Stepping it, or giving it to a
			// coroutine runner, is left to the script.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lets a script trigger the auto-choose-hero click handler with the panel alone.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonAutoChooseHeroOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			armyInfoItem.ButtonAutoChooseHeroOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as SceneUILoadFinished, a panel plus a GameObject, but forwards to
	/// SceneUILoadFinished2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SceneUILoadFinished2(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			GameObject obj = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			armyInfoItem.SceneUILoadFinished2(obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as UIShowFinished: the enumerator from UIShowFinished2 is pushed as the one
	/// result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UIShowFinished2(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			System.Collections.IEnumerator o = armyInfoItem.UIShowFinished2();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Triggers the auto-add-soldier click handler. Only the panel is passed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonAutoAddSoldierOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			armyInfoItem.ButtonAutoAddSoldierOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Triggers the recruit button's click handler from script. Only the panel is passed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonRecruitOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			armyInfoItem.ButtonRecruitOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Triggers the close handler from script. Only the panel is passed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CloseOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			armyInfoItem.CloseOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards a slider drag to OnSliderDrag with the panel alone.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnSliderDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			armyInfoItem.OnSliderDrag();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards the end of a slider drag to OnSliderDragFinished with the panel alone.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnSliderDragFinished(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			armyInfoItem.OnSliderDragFinished();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns 0 results, so in Lua local d = item:GetDenominator() leaves d nil.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDenominator(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			// Whatever the C# method produces stays on the C# side. Only its side effects on the
			// panel are visible to the script.
			armyInfoItem.GetDenominator();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns one value: the Transform produced by GetCurrentEffectLiuGuangTransform.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCurrentEffectLiuGuangTransform(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			UnityEngine.Transform currentEffectLiuGuangTransform = armyInfoItem.GetCurrentEffectLiuGuangTransform();
			ToLua.Push(L, currentEffectLiuGuangTransform);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Transform at index 2 and passes it as parent. CheckObject&lt;Transform&gt; raises a
	/// Lua error for any other type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayEffectLiuGuang(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			UnityEngine.Transform parent = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			armyInfoItem.PlayEffectLiuGuang(parent);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards to StopEffectLiuGuang with only the panel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopEffectLiuGuang(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			armyInfoItem.StopEffectLiuGuang();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Overloaded by count, like UpdateSoldierRelatedResource. One argument calls the parameterless
	/// form, two pass a Hero at index 2, and any other count raises the invalid-arguments error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateEffectLiuGuang(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
				armyInfoItem.UpdateEffectLiuGuang();
				return 0;
			}
			if (num == 2)
			{
				ArmyInfoItem armyInfoItem2 = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
				// The Hero check runs only after the count has picked this branch. A wrong type
				// here therefore gives a type error naming index 2.
				Hero tempHero = (Hero)ToLua.CheckObject<Hero>(L, 2);
				armyInfoItem2.UpdateEffectLiuGuang(tempHero);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ArmyInfoItem.UpdateEffectLiuGuang");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same dispatch as UpdateEffectLiuGuang. Passing the panel alone calls the parameterless
	/// overload, and passing a Hero as well calls the one taking tempHero.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateAutoChooseHeroButton(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
				armyInfoItem.UpdateAutoChooseHeroButton();
				return 0;
			}
			if (num == 2)
			{
				ArmyInfoItem armyInfoItem2 = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
				Hero tempHero = (Hero)ToLua.CheckObject<Hero>(L, 2);
				armyInfoItem2.UpdateAutoChooseHeroButton(tempHero);
				return 0;
			}
			// Reached with zero, three or more arguments.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ArmyInfoItem.UpdateAutoChooseHeroButton");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards to UpdateAutoAddSoldierButton with only the panel. There is no overload taking a
	/// Hero.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateAutoAddSoldierButton(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			armyInfoItem.UpdateAutoAddSoldierButton();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards a press of the adjust button to AdjustButtonPressed with only the panel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AdjustButtonPressed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			armyInfoItem.AdjustButtonPressed();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards the matching release to AdjustButtonReleased with only the panel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AdjustButtonReleased(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)ToLua.CheckObject<ArmyInfoItem>(L, 1);
			armyInfoItem.AdjustButtonReleased();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua calls this for == between two wrapped objects and receives one boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does not check types. A value that is not a UnityEngine.Object fails the
			// cast and is reported as a Lua error through the catch.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == applies here. Two references to the same component compare
			// equal, and a destroyed object compares equal to a null reference.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The event is static, and this getter never reads index 1. It behaves the same whether called
	/// through a panel or the class table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_AdjustFactorChanged(IntPtr L)
	{
		try
		{
			ToLua.Push(L, ArmyInfoItem.Event_AdjustFactorChanged);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance getters read the panel at index 1 and push one field value as their single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroImageTextures(IntPtr L)
	{
		// obj is declared before the try so that the catch can pass whatever index 1 held to the
		// error report, together with a message naming the field.
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// If ToObject yields null, the cast lets it through and the field read on the next
			// line throws. The catch then raises the field's nil-value error in Lua.
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			UITexture[] array = armyInfoItem.heroImageTextures;
			ToLua.Push(L, array);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroImageTextures on a nil value");
		}
	}

	/// <summary>
	/// Pushes the heroSlotSprites array, following the same null-to-error path as
	/// heroImageTextures.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroSlotSprites(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			UISprite[] array = armyInfoItem.heroSlotSprites;
			ToLua.Push(L, array);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroSlotSprites on a nil value");
		}
	}

	/// <summary>
	/// Pushes the soldierNameLabel component as one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_soldierNameLabel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			UILabel uILabel = armyInfoItem.soldierNameLabel;
			ToLua.Push(L, uILabel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldierNameLabel on a nil value");
		}
	}

	/// <summary>
	/// Pushes soldierHPLabel on the same pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_soldierHPLabel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			UILabel uILabel = armyInfoItem.soldierHPLabel;
			ToLua.Push(L, uILabel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldierHPLabel on a nil value");
		}
	}

	/// <summary>
	/// Pushes soldierAttackLabel on the same pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_soldierAttackLabel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			UILabel uILabel = armyInfoItem.soldierAttackLabel;
			ToLua.Push(L, uILabel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldierAttackLabel on a nil value");
		}
	}

	/// <summary>
	/// Pushes soldierDefenceLabel on the same pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_soldierDefenceLabel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			UILabel uILabel = armyInfoItem.soldierDefenceLabel;
			ToLua.Push(L, uILabel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldierDefenceLabel on a nil value");
		}
	}

	/// <summary>
	/// Pushes soldierNumberLabel on the same pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_soldierNumberLabel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			UILabel uILabel = armyInfoItem.soldierNumberLabel;
			ToLua.Push(L, uILabel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldierNumberLabel on a nil value");
		}
	}

	/// <summary>
	/// Pushes soldierDescriptionLabel on the same pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_soldierDescriptionLabel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			UILabel uILabel = armyInfoItem.soldierDescriptionLabel;
			ToLua.Push(L, uILabel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldierDescriptionLabel on a nil value");
		}
	}

	/// <summary>
	/// Pushes soldierAttributionLabel on the same pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_soldierAttributionLabel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			UILabel uILabel = armyInfoItem.soldierAttributionLabel;
			ToLua.Push(L, uILabel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldierAttributionLabel on a nil value");
		}
	}

	/// <summary>
	/// Pushes the ResObjectItem array as a single value. Lua code indexes into it rather than
	/// receiving separate results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_resourceItems(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			ResObjectItem[] array = armyInfoItem.resourceItems;
			ToLua.Push(L, array);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index resourceItems on a nil value");
		}
	}

	/// <summary>
	/// Pushes the soildierContain GameObject with PushSealed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_soildierContain(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			GameObject go = armyInfoItem.soildierContain;
			ToLua.PushSealed(L, go);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index soildierContain on a nil value");
		}
	}

	/// <summary>
	/// Pushes the soldierSlider component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_soldierSlider(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			UISlider uISlider = armyInfoItem.soldierSlider;
			ToLua.Push(L, uISlider);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldierSlider on a nil value");
		}
	}

	/// <summary>
	/// Pushes numSliderLabel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_numSliderLabel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			UILabel uILabel = armyInfoItem.numSliderLabel;
			ToLua.Push(L, uILabel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index numSliderLabel on a nil value");
		}
	}

	/// <summary>
	/// Pushes the soldierSliderThumb Transform.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_soldierSliderThumb(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			UnityEngine.Transform transform = armyInfoItem.soldierSliderThumb;
			ToLua.Push(L, transform);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldierSliderThumb on a nil value");
		}
	}

	/// <summary>
	/// Pushes the heroSlotList List&lt;Transform&gt; as one value with PushSealed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroSlotList(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			System.Collections.Generic.List<UnityEngine.Transform> list = armyInfoItem.heroSlotList;
			ToLua.PushSealed(L, list);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroSlotList on a nil value");
		}
	}

	/// <summary>
	/// Pushes the SoldierIconItem array as one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_soldierIconItems(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			SoldierIconItem[] array = armyInfoItem.soldierIconItems;
			ToLua.Push(L, array);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldierIconItems on a nil value");
		}
	}

	/// <summary>
	/// Pushes the AdjustNumberControl held by the panel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_adjustNumberControl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			AdjustNumberControl adjustNumberControl = armyInfoItem.adjustNumberControl;
			ToLua.Push(L, adjustNumberControl);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index adjustNumberControl on a nil value");
		}
	}

	/// <summary>
	/// Pushes the autoAddSoldierButton component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_autoAddSoldierButton(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			UIButtonStateEx uIButtonStateEx = armyInfoItem.autoAddSoldierButton;
			ToLua.Push(L, uIButtonStateEx);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index autoAddSoldierButton on a nil value");
		}
	}

	/// <summary>
	/// Pushes the recruitButtonObject GameObject with PushSealed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_recruitButtonObject(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			GameObject go = armyInfoItem.recruitButtonObject;
			ToLua.PushSealed(L, go);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index recruitButtonObject on a nil value");
		}
	}

	/// <summary>
	/// Pushes the panel's mArmyGroup through PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mArmyGroup(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			ArmyGroup mArmyGroup = armyInfoItem.mArmyGroup;
			ToLua.PushObject(L, mArmyGroup);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mArmyGroup on a nil value");
		}
	}

	/// <summary>
	/// Pushes mSoldier through PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mSoldier(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			Soldier soldier = armyInfoItem.mSoldier;
			ToLua.PushObject(L, soldier);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mSoldier on a nil value");
		}
	}

	/// <summary>
	/// Reads the float timer field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_resNotEnoughTimer(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			float f = armyInfoItem.resNotEnoughTimer;
			// The float widens exactly to the double Lua number, so no precision is lost on the
			// way out.
			LuaDLL.lua_pushnumber(L, f);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index resNotEnoughTimer on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Resource stored in notEnoughResource through PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_notEnoughResource(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			Resource notEnoughResource = armyInfoItem.notEnoughResource;
			ToLua.PushObject(L, notEnoughResource);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index notEnoughResource on a nil value");
		}
	}

	/// <summary>
	/// Pushes the currentEffect Transform.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_currentEffect(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			UnityEngine.Transform transform = armyInfoItem.currentEffect;
			ToLua.Push(L, transform);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index currentEffect on a nil value");
		}
	}

	/// <summary>
	/// Static field: no instance is read from the stack, so the catch uses the plain exception form
	/// without a nil-value message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_adjustFactor(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, ArmyInfoItem.adjustFactor);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static like adjustFactor: pushes oldAdjustFactor without reading any panel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_oldAdjustFactor(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, ArmyInfoItem.oldAdjustFactor);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the changeSoldierCount int as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_changeSoldierCount(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			int i = armyInfoItem.changeSoldierCount;
			LuaDLL.lua_pushinteger(L, i);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index changeSoldierCount on a nil value");
		}
	}

	/// <summary>
	/// Pushes firstTimeEnter as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_firstTimeEnter(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			bool b = armyInfoItem.firstTimeEnter;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index firstTimeEnter on a nil value");
		}
	}

	/// <summary>
	/// miniCountResID is a float field, so Lua can receive a number with a fractional part.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_miniCountResID(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			float f = armyInfoItem.miniCountResID;
			LuaDLL.lua_pushnumber(L, f);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index miniCountResID on a nil value");
		}
	}

	/// <summary>
	/// Pushes the miniCountRes int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_miniCountRes(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			int i = armyInfoItem.miniCountRes;
			LuaDLL.lua_pushinteger(L, i);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index miniCountRes on a nil value");
		}
	}

	/// <summary>
	/// Pushes mIsSliderPressed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mIsSliderPressed(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			bool b = armyInfoItem.mIsSliderPressed;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mIsSliderPressed on a nil value");
		}
	}

	/// <summary>
	/// Pushes mIsAdjustButtonPressed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mIsAdjustButtonPressed(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			bool b = armyInfoItem.mIsAdjustButtonPressed;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mIsAdjustButtonPressed on a nil value");
		}
	}

	/// <summary>
	/// Soldier has no setter, so this getter is its only access path from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Soldier(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			Soldier soldier = armyInfoItem.Soldier;
			ToLua.PushObject(L, soldier);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Soldier on a nil value");
		}
	}

	/// <summary>
	/// ArmyGroup is read-only in Lua in the same way. This getter pushes it through PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ArmyGroup(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			ArmyGroup armyGroup = armyInfoItem.ArmyGroup;
			ToLua.PushObject(L, armyGroup);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ArmyGroup on a nil value");
		}
	}

	/// <summary>
	/// Static getter: pushes OldAdjustFactor without touching index 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OldAdjustFactor(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, ArmyInfoItem.OldAdjustFactor);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static getter: pushes AdjustFactor without touching index 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AdjustFactor(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, ArmyInfoItem.AdjustFactor);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setters read the new value from index 2. For static members like this one, index 1 is never
	/// examined.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_AdjustFactorChanged(IntPtr L)
	{
		try
		{
			// CheckDelegate reads index 2 as an Action<int>. A Lua function given here becomes a
			// delegate that calls back into the script when it is invoked.
			Action<int> value = (Action<int>)ToLua.CheckDelegate<Action<int>>(L, 2);
			// Plain assignment replaces the whole static delegate. Handlers previously combined
			// into Event_AdjustFactorChanged are dropped for every panel, not added to.
			ArmyInfoItem.Event_AdjustFactorChanged = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance setters take the panel at index 1 and the new value at index 2, as item.field =
	/// value in Lua supplies them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroImageTextures(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			// CheckObjectArray<UITexture> raises a Lua error if index 2 cannot be read as a
			// UITexture array. The field then keeps its old value, because the assignment is never
			// reached.
			UITexture[] objs = ToLua.CheckObjectArray<UITexture>(L, 2);
			armyInfoItem.heroImageTextures = objs;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroImageTextures on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroSlotSprites(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			// Same array check for UISprite before heroSlotSprites is replaced.
			UISprite[] objs = ToLua.CheckObjectArray<UISprite>(L, 2);
			armyInfoItem.heroSlotSprites = objs;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroSlotSprites on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_soldierNameLabel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			// CheckObject<UILabel> rejects anything other than a UILabel at index 2 with a Lua
			// error, leaving the field unchanged.
			UILabel uILabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			armyInfoItem.soldierNameLabel = uILabel;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldierNameLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_soldierHPLabel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			// Same label check before soldierHPLabel is replaced.
			UILabel uILabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			armyInfoItem.soldierHPLabel = uILabel;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldierHPLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_soldierAttackLabel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			// Same label check before soldierAttackLabel is replaced.
			UILabel uILabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			armyInfoItem.soldierAttackLabel = uILabel;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldierAttackLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_soldierDefenceLabel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			// Same label check before soldierDefenceLabel is replaced.
			UILabel uILabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			armyInfoItem.soldierDefenceLabel = uILabel;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldierDefenceLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_soldierNumberLabel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			// Same label check before soldierNumberLabel is replaced.
			UILabel uILabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			armyInfoItem.soldierNumberLabel = uILabel;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldierNumberLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_soldierDescriptionLabel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			// Same label check before soldierDescriptionLabel is replaced.
			UILabel uILabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			armyInfoItem.soldierDescriptionLabel = uILabel;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldierDescriptionLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_soldierAttributionLabel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			// Same label check before soldierAttributionLabel is replaced.
			UILabel uILabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			armyInfoItem.soldierAttributionLabel = uILabel;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldierAttributionLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_resourceItems(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			// Reads index 2 as a ResObjectItem array. A value that does not convert raises a Lua
			// error before resourceItems changes.
			ResObjectItem[] objs = ToLua.CheckObjectArray<ResObjectItem>(L, 2);
			armyInfoItem.resourceItems = objs;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index resourceItems on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_soildierContain(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			// Checked against typeof(GameObject) before soildierContain is replaced.
			GameObject soildierContain = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			armyInfoItem.soildierContain = soildierContain;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index soildierContain on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_soldierSlider(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			// CheckObject<UISlider> must succeed before soldierSlider is replaced.
			UISlider uISlider = (UISlider)ToLua.CheckObject<UISlider>(L, 2);
			armyInfoItem.soldierSlider = uISlider;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldierSlider on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_numSliderLabel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			// Same label check before numSliderLabel is replaced.
			UILabel uILabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			armyInfoItem.numSliderLabel = uILabel;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index numSliderLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_soldierSliderThumb(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			// Index 2 must be a Transform before soldierSliderThumb changes.
			UnityEngine.Transform soldierSliderThumb = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			armyInfoItem.soldierSliderThumb = soldierSliderThumb;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldierSliderThumb on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroSlotList(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			// Index 2 is checked against the exact List<Transform> type before heroSlotList is
			// replaced.
			System.Collections.Generic.List<UnityEngine.Transform> list = (System.Collections.Generic.List<UnityEngine.Transform>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Transform>));
			armyInfoItem.heroSlotList = list;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroSlotList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_soldierIconItems(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			// Reads index 2 as a SoldierIconItem array before soldierIconItems is replaced.
			SoldierIconItem[] objs = ToLua.CheckObjectArray<SoldierIconItem>(L, 2);
			armyInfoItem.soldierIconItems = objs;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldierIconItems on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_adjustNumberControl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			// Index 2 must be an AdjustNumberControl.
			AdjustNumberControl adjustNumberControl = (AdjustNumberControl)ToLua.CheckObject<AdjustNumberControl>(L, 2);
			armyInfoItem.adjustNumberControl = adjustNumberControl;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index adjustNumberControl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_autoAddSoldierButton(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			// Index 2 must be a UIButtonStateEx.
			UIButtonStateEx uIButtonStateEx = (UIButtonStateEx)ToLua.CheckObject<UIButtonStateEx>(L, 2);
			armyInfoItem.autoAddSoldierButton = uIButtonStateEx;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index autoAddSoldierButton on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_recruitButtonObject(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			// Checked against typeof(GameObject) before recruitButtonObject is replaced.
			GameObject recruitButtonObject = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			armyInfoItem.recruitButtonObject = recruitButtonObject;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index recruitButtonObject on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mArmyGroup(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			// Index 2 must be an ArmyGroup before mArmyGroup is replaced.
			ArmyGroup mArmyGroup = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 2);
			armyInfoItem.mArmyGroup = mArmyGroup;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mArmyGroup on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mSoldier(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			// Index 2 must be a Soldier before mSoldier is replaced.
			Soldier mSoldier = (Soldier)ToLua.CheckObject<Soldier>(L, 2);
			armyInfoItem.mSoldier = mSoldier;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mSoldier on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_resNotEnoughTimer(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			// The Lua double is narrowed to float, which keeps about seven significant digits. For
			// example, 0.1 is stored as the nearest float rather than exactly.
			float resNotEnoughTimer = (float)LuaDLL.luaL_checknumber(L, 2);
			armyInfoItem.resNotEnoughTimer = resNotEnoughTimer;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index resNotEnoughTimer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_notEnoughResource(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			// Index 2 must be a Resource before notEnoughResource is replaced.
			Resource notEnoughResource = (Resource)ToLua.CheckObject<Resource>(L, 2);
			armyInfoItem.notEnoughResource = notEnoughResource;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index notEnoughResource on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_currentEffect(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			// Index 2 must be a Transform before currentEffect is replaced.
			UnityEngine.Transform currentEffect = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			armyInfoItem.currentEffect = currentEffect;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index currentEffect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_adjustFactor(IntPtr L)
	{
		try
		{
			// Truncates toward zero, so assigning 4.8 stores 4 and -0.5 stores 0. The field is
			// static, so the new value applies to every panel.
			int adjustFactor2 = (int)LuaDLL.luaL_checknumber(L, 2);
			ArmyInfoItem.adjustFactor = adjustFactor2;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_oldAdjustFactor(IntPtr L)
	{
		try
		{
			// Same truncation as adjustFactor, written to the shared static oldAdjustFactor.
			int oldAdjustFactor2 = (int)LuaDLL.luaL_checknumber(L, 2);
			ArmyInfoItem.oldAdjustFactor = oldAdjustFactor2;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_changeSoldierCount(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			// Truncates toward zero: 7.9 stores 7 in changeSoldierCount.
			int changeSoldierCount = (int)LuaDLL.luaL_checknumber(L, 2);
			armyInfoItem.changeSoldierCount = changeSoldierCount;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index changeSoldierCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_firstTimeEnter(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			// luaL_checkboolean rejects non-boolean values, so firstTimeEnter = 1 in Lua raises an
			// error instead of storing true.
			bool firstTimeEnter = LuaDLL.luaL_checkboolean(L, 2);
			armyInfoItem.firstTimeEnter = firstTimeEnter;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index firstTimeEnter on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_miniCountResID(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			// Narrowed from double to float before being stored in miniCountResID.
			float miniCountResID = (float)LuaDLL.luaL_checknumber(L, 2);
			armyInfoItem.miniCountResID = miniCountResID;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index miniCountResID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_miniCountRes(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			// Truncated to int, so 2.5 stores 2 in miniCountRes.
			int miniCountRes = (int)LuaDLL.luaL_checknumber(L, 2);
			armyInfoItem.miniCountRes = miniCountRes;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index miniCountRes on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mIsSliderPressed(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			// Requires a Lua boolean for mIsSliderPressed.
			bool mIsSliderPressed = LuaDLL.luaL_checkboolean(L, 2);
			armyInfoItem.mIsSliderPressed = mIsSliderPressed;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mIsSliderPressed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mIsAdjustButtonPressed(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyInfoItem armyInfoItem = (ArmyInfoItem)obj;
			// Requires a Lua boolean for mIsAdjustButtonPressed.
			bool mIsAdjustButtonPressed = LuaDLL.luaL_checkboolean(L, 2);
			armyInfoItem.mIsAdjustButtonPressed = mIsAdjustButtonPressed;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mIsAdjustButtonPressed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OldAdjustFactor(IntPtr L)
	{
		try
		{
			// Static write: truncated to int and stored without reading any panel.
			int oldAdjustFactor2 = (int)LuaDLL.luaL_checknumber(L, 2);
			ArmyInfoItem.OldAdjustFactor = oldAdjustFactor2;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AdjustFactor(IntPtr L)
	{
		try
		{
			// Static write: truncated to int, so AdjustFactor = 9.99 stores 9 for all panels.
			int adjustFactor2 = (int)LuaDLL.luaL_checknumber(L, 2);
			ArmyInfoItem.AdjustFactor = adjustFactor2;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
