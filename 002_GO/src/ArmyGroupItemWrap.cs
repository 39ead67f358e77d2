/*
 * Binds the ArmyGroupItem UI component into a Lua state so scripts can drive it. Register runs
 * once per Lua state: it opens a class table for ArmyGroupItem under MonoBehaviour and attaches
 * every static callback below by name. After that, the Lua runtime calls these callbacks directly
 * with a raw state pointer and nothing else. Each method callback checks the argument count, reads
 * the receiver from stack slot 1 and any argument from slot 2, forwards the call, and pushes zero
 * or one result. Each field accessor reads the receiver without a type check. Any thrown exception
 * is turned into a Lua error instead of leaving the callback.
 */
using System;
using LuaInterface;
using UnityEngine;
using Spine.Unity;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Holds only static members and keeps no state between calls, so every callback sees the component
/// solely through what is on the Lua stack.
/// </summary>
public class ArmyGroupItemWrap
{
	/// <summary>
	/// Must run while the Lua state is being set up, before any script touches ArmyGroupItem. The
	/// strings registered here are the exact keys scripts use, so renaming one breaks every script
	/// that calls it, even though the C# method keeps working.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing MonoBehaviour as the base lets a lookup that misses in this table continue into
		// the base class table. The last argument is the name the class gets on the Lua side.
		L.BeginClass(typeof(ArmyGroupItem), typeof(MonoBehaviour), "ArmyGroupItem");
		// Each RegFunction pairs a Lua-visible name with the static callback below that shares it.
		// Only the string is what scripts see, so the two must be changed together.
		L.RegFunction("Reset", Reset);
		L.RegFunction("ClearUnusedThing", ClearUnusedThing);
		L.RegFunction("OnDestroy", OnDestroy);
		L.RegFunction("RefreshSelectedState", RefreshSelectedState);
		L.RegFunction("RefreshSoldierName", RefreshSoldierName);
		L.RegFunction("RefreshSoldierNumber", RefreshSoldierNumber);
		L.RegFunction("RefreshSoldierImage", RefreshSoldierImage);
		L.RegFunction("RefreshSoldierLevel", RefreshSoldierLevel);
		L.RegFunction("RefreshRecruitButtonLabel", RefreshRecruitButtonLabel);
		L.RegFunction("RefreshHeroSlotLock", RefreshHeroSlotLock);
		L.RegFunction("RefreshHerosImage", RefreshHerosImage);
		L.RegFunction("RefreshAddSprite", RefreshAddSprite);
		L.RegFunction("RefreshSlotVFX", RefreshSlotVFX);
		L.RegFunction("HideSlotVFX", HideSlotVFX);
		L.RegFunction("RefreshAddHeroTip", RefreshAddHeroTip);
		L.RegFunction("PlayAddSpriteAnim", PlayAddSpriteAnim);
		L.RegFunction("PlayForward", PlayForward);
		L.RegFunction("PlayReverse", PlayReverse);
		L.RegFunction("NGTweenScale", NGTweenScale);
		L.RegFunction("OnScaleFinish", OnScaleFinish);
		L.RegFunction("TokenOnClick", TokenOnClick);
		L.RegFunction("AdjustArmyBattlePos", AdjustArmyBattlePos);
		L.RegFunction("ButtonEnterArmyInfoOnClick", ButtonEnterArmyInfoOnClick);
		L.RegFunction("ButtonChooseHeroOnClick", ButtonChooseHeroOnClick);
		L.RegFunction("UpdateAll", UpdateAll);
		L.RegFunction("RefreshButton", RefreshButton);
		L.RegFunction("RefreshSliderContent", RefreshSliderContent);
		L.RegFunction("FadeInAnimation", FadeInAnimation);
		L.RegFunction("Cache", Cache);
		// __eq and __tostring are Lua metamethods, so == between two ArmyGroupItem values and
		// tostring() on one route through these callbacks rather than comparing or printing raw
		// userdata.
		L.RegFunction("__eq", op_Equality);
		// Reuses ToLua's shared op_ToString callback instead of a class-specific one, so printing
		// an item goes through the common conversion.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// RegVar pairs a field name with a getter and a setter: reading item.slotVFXMark in Lua
		// calls the getter, and assigning to it calls the setter.
		L.RegVar("slotVFXMark", get_slotVFXMark, set_slotVFXMark);
		L.RegVar("tokenImageSprite", get_tokenImageSprite, set_tokenImageSprite);
		L.RegVar("indexLabel", get_indexLabel, set_indexLabel);
		L.RegVar("soldierImageSprites", get_soldierImageSprites, set_soldierImageSprites);
		L.RegVar("soldierAnimation", get_soldierAnimation, set_soldierAnimation);
		L.RegVar("soldierIconSprite", get_soldierIconSprite, set_soldierIconSprite);
		L.RegVar("soldierNameLabel", get_soldierNameLabel, set_soldierNameLabel);
		L.RegVar("soldierNumberLabel", get_soldierNumberLabel, set_soldierNumberLabel);
		L.RegVar("soldierNumberSlider", get_soldierNumberSlider, set_soldierNumberSlider);
		L.RegVar("soldierLevelLabel", get_soldierLevelLabel, set_soldierLevelLabel);
		L.RegVar("recruitButtonLabel", get_recruitButtonLabel, set_recruitButtonLabel);
		L.RegVar("sprite_slider_bg", get_sprite_slider_bg, set_sprite_slider_bg);
		L.RegVar("sprite_slider_fg", get_sprite_slider_fg, set_sprite_slider_fg);
		L.RegVar("token", get_token, set_token);
		L.RegVar("obj_recruit", get_obj_recruit, set_obj_recruit);
		L.RegVar("slotVFX", get_slotVFX, set_slotVFX);
		L.RegVar("lockSprite", get_lockSprite, set_lockSprite);
		L.RegVar("addHeroSprites", get_addHeroSprites, set_addHeroSprites);
		L.RegVar("outlineSprite", get_outlineSprite, set_outlineSprite);
		L.RegVar("bodyPositionTween", get_bodyPositionTween, set_bodyPositionTween);
		L.RegVar("memberItemList", get_memberItemList, set_memberItemList);
		L.RegVar("outlineSpriteName", get_outlineSpriteName, set_outlineSpriteName);
		L.RegVar("slotMark", get_slotMark, set_slotMark);
		L.RegVar("mArmyGroup", get_mArmyGroup, set_mArmyGroup);
		// ArmyGroup and Soldier are registered with a null setter, so Lua can read them but no
		// callback exists to write them. mArmyGroup, above, keeps both.
		L.RegVar("ArmyGroup", get_ArmyGroup, null);
		L.RegVar("Soldier", get_Soldier, null);
		// Closes the class table opened by BeginClass; every RegFunction and RegVar for this class
		// must sit between the two calls.
		L.EndClass();
	}

	/// <summary>
	/// Expects exactly the receiver and one ArmyGroup. A wrong count or a wrong type in either slot
	/// throws before obj.Reset is reached, so a rejected call leaves the component untouched and
	/// comes back to Lua as an error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			// The count check runs first, so a missing ArmyGroup is reported as a count error
			// rather than a type error on an empty slot.
			ToLua.CheckArgsCount(L, 2);
			// Slot 1 holds the receiver because scripts call with colon syntax, item:Reset(group).
			// A dot call without the receiver shifts every argument down and fails the count or
			// type check.
			ArmyGroupItem obj = (ArmyGroupItem)ToLua.CheckObject<ArmyGroupItem>(L, 1);
			ArmyGroup arg0 = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 2);
			obj.Reset(arg0);
			// Returns 0 because nothing is pushed: the returned count tells the Lua runtime how
			// many stack values are results, so a script assigning the call gets nil.
			return 0;
		}
		catch (Exception e)
		{
			// Converts the managed exception into a Lua error so that nothing managed is thrown
			// back across the native call boundary. The calling script is interrupted unless it
			// called through pcall.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the receiver. Extra arguments are refused by the count check rather than ignored,
	/// so a script passing a flag here gets an error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearUnusedThing(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)ToLua.CheckObject<ArmyGroupItem>(L, 1);
			obj.ClearUnusedThing();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes OnDestroy as a plain callable method, so a script can run it at any time. The
	/// wrapper only forwards the call and does not check whether Unity has already run it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDestroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)ToLua.CheckObject<ArmyGroupItem>(L, 1);
			obj.OnDestroy();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// RefreshSelectedState and the single-argument Refresh callbacks after it share one shape: a
	/// strict count of 1, the receiver type-checked in slot 1, and no results pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshSelectedState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject<ArmyGroupItem> rejects a receiver of any other type, including a
			// different component wrapped from the same GameObject.
			ArmyGroupItem obj = (ArmyGroupItem)ToLua.CheckObject<ArmyGroupItem>(L, 1);
			obj.RefreshSelectedState();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The script passes nothing but the receiver, so any input this refresh uses comes from the
	/// component itself, not from the call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshSoldierName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)ToLua.CheckObject<ArmyGroupItem>(L, 1);
			obj.RefreshSoldierName();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passing an extra value, as in item:RefreshSoldierNumber(5), puts 2 values on the stack, so
	/// the count check of 1 fails before the component is touched.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshSoldierNumber(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)ToLua.CheckObject<ArmyGroupItem>(L, 1);
			obj.RefreshSoldierNumber();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same strict single-slot shape. An exception thrown inside the component's own method is
	/// caught by the same handler and surfaces to Lua as an error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshSoldierImage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)ToLua.CheckObject<ArmyGroupItem>(L, 1);
			obj.RefreshSoldierImage();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns nothing to Lua, so a script cannot tell from the call itself whether the level
	/// changed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshSoldierLevel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)ToLua.CheckObject<ArmyGroupItem>(L, 1);
			obj.RefreshSoldierLevel();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards with no arguments. The button label text is produced on the component side, not
	/// passed in by the script.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshRecruitButtonLabel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)ToLua.CheckObject<ArmyGroupItem>(L, 1);
			obj.RefreshRecruitButtonLabel();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// No arguments beyond the receiver. The lock state is computed by the component, not supplied
	/// from Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshHeroSlotLock(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)ToLua.CheckObject<ArmyGroupItem>(L, 1);
			obj.RefreshHeroSlotLock();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Count of 2: the receiver plus one Hero, type-checked in slot 2 before the component method
	/// runs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshHerosImage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ArmyGroupItem obj = (ArmyGroupItem)ToLua.CheckObject<ArmyGroupItem>(L, 1);
			// A table, or a value of some other class, in slot 2 fails this check, and nothing is
			// refreshed.
			Hero arg0 = (Hero)ToLua.CheckObject<Hero>(L, 2);
			obj.RefreshHerosImage(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only. No value is returned, so scripts must read the sprites through the
	/// addHeroSprites getter if they need them afterwards.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshAddSprite(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)ToLua.CheckObject<ArmyGroupItem>(L, 1);
			obj.RefreshAddSprite();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// RefreshSlotVFX and HideSlotVFX are separate entries with the same receiver-only shape.
	/// Scripts choose between them; the wrapper adds no shared state.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshSlotVFX(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)ToLua.CheckObject<ArmyGroupItem>(L, 1);
			obj.RefreshSlotVFX();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only, no result. Whether anything is visible afterwards depends on the component,
	/// not on this callback.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HideSlotVFX(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)ToLua.CheckObject<ArmyGroupItem>(L, 1);
			obj.HideSlotVFX();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only. Like the other refreshes, it does not return whether a tip is now shown.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshAddHeroTip(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)ToLua.CheckObject<ArmyGroupItem>(L, 1);
			obj.RefreshAddHeroTip();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The only method callback that returns a value. It pushes the IEnumerator that
	/// PlayAddSpriteAnim returns and does not step it itself, so running it is left to whoever
	/// receives it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayAddSpriteAnim(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ArmyGroupItem obj = (ArmyGroupItem)ToLua.CheckObject<ArmyGroupItem>(L, 1);
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			IEnumerator o = obj.PlayAddSpriteAnim(arg0);
			// Pushes the enumerator as a single value. If the component returns null, the script
			// receives that result in place of an enumerator.
			ToLua.Push(L, o);
			// Returns 1 because exactly one value, the enumerator, was pushed.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the receiver and the UISprite to act on. The sprite comes from the script, so it need
	/// not be one of the component's own addHeroSprites.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayForward(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ArmyGroupItem obj = (ArmyGroupItem)ToLua.CheckObject<ArmyGroupItem>(L, 1);
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.PlayForward(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Mirror of PlayForward with the same two-slot check. A wrong type in slot 2 stops the call
	/// before anything plays.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayReverse(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ArmyGroupItem obj = (ArmyGroupItem)ToLua.CheckObject<ArmyGroupItem>(L, 1);
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.PlayReverse(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only. NGTweenScale and OnScaleFinish are both exposed, so a script can start the
	/// scale and also run the finish step on its own.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int NGTweenScale(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)ToLua.CheckObject<ArmyGroupItem>(L, 1);
			obj.NGTweenScale();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lets a script invoke the finish handler directly, with no tween having to complete first.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnScaleFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)ToLua.CheckObject<ArmyGroupItem>(L, 1);
			obj.OnScaleFinish();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lets a script trigger the token click without any input event; the wrapper adds no check
	/// that the token is visible.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TokenOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)ToLua.CheckObject<ArmyGroupItem>(L, 1);
			obj.TokenOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Count of 2: the receiver plus a number. The number is read as a Lua number and narrowed to
	/// int before the call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AdjustArmyBattlePos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ArmyGroupItem obj = (ArmyGroupItem)ToLua.CheckObject<ArmyGroupItem>(L, 1);
			// The double-to-int cast truncates toward zero: 2.7 becomes 2 and -1.5 becomes -1, so
			// fractional positions are silently dropped.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.AdjustArmyBattlePos(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Runs the enter-army-info click handler from script with no input event involved.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonEnterArmyInfoOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)ToLua.CheckObject<ArmyGroupItem>(L, 1);
			obj.ButtonEnterArmyInfoOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Runs the choose-hero click handler from script, under the same receiver-only checks as the
	/// other click entries.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonChooseHeroOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)ToLua.CheckObject<ArmyGroupItem>(L, 1);
			obj.ButtonChooseHeroOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only. UpdateAll is exposed next to the individual refreshes, so scripts can call
	/// either without the wrapper enforcing any order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateAll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)ToLua.CheckObject<ArmyGroupItem>(L, 1);
			obj.UpdateAll();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only, no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshButton(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)ToLua.CheckObject<ArmyGroupItem>(L, 1);
			obj.RefreshButton();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only. The slider content comes from the component, not from the script.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshSliderContent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)ToLua.CheckObject<ArmyGroupItem>(L, 1);
			obj.RefreshSliderContent();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Count of 2: the receiver and a numeric argument, narrowed from Lua's double to float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FadeInAnimation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ArmyGroupItem obj = (ArmyGroupItem)ToLua.CheckObject<ArmyGroupItem>(L, 1);
			// The narrowing can lose precision: 0.1 becomes the nearest float, about 0.100000001,
			// which the component then receives.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.FadeInAnimation(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only, no result. Nothing is returned to confirm what was cached.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Cache(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)ToLua.CheckObject<ArmyGroupItem>(L, 1);
			obj.Cache();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs the __eq metamethod. Both slots are read without a type check and cast to
	/// UnityEngine.Object, so Unity's overloaded == decides the result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// A value in either slot that is not a UnityEngine.Object fails the cast, and Lua gets
			// an error rather than false.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's == treats destroyed objects as null, so two wrappers of components that have
			// both been destroyed compare equal here.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter pattern used by every field below: read the receiver from slot 1 with no type check,
	/// cast it, read the field, and push one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_slotVFXMark(IntPtr L)
	{
		// Declared before the try, so the catch can hand whatever receiver was read, possibly
		// still null, to the exception helper.
		object o = null;

		try
		{
			// ToObject does no type check, unlike CheckObject in the method callbacks. A wrong
			// type fails at the cast below with an InvalidCastException.
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			// A nil receiver makes obj null, so this field access throws a NullReferenceException,
			// which the catch turns into a Lua error.
			UIWidget ret = obj.slotVFXMark;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Passes the receiver and a message naming the field, so the resulting Lua error
			// identifies which field was being read.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index slotVFXMark on a nil value");
		}
	}

	/// <summary>
	/// Pushes the sprite reference as stored. Only a nil receiver or a wrong type makes this getter
	/// fail.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tokenImageSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			UISprite ret = obj.tokenImageSprite;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tokenImageSprite on a nil value");
		}
	}

	/// <summary>
	/// Same unchecked-receiver pattern. The catch message names indexLabel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_indexLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			UILabel ret = obj.indexLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index indexLabel on a nil value");
		}
	}

	/// <summary>
	/// Pushes the whole array as one value. The wrapper does not check its length or its elements.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_soldierImageSprites(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			UISprite[] ret = obj.soldierImageSprites;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierImageSprites on a nil value");
		}
	}

	/// <summary>
	/// soldierAnimation is a Spine SkeletonAnimation component, pushed with the same general Push
	/// overload as the NGUI widgets.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_soldierAnimation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			SkeletonAnimation ret = obj.soldierAnimation;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierAnimation on a nil value");
		}
	}

	/// <summary>
	/// Returns the icon sprite component itself; reading it changes nothing on the component.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_soldierIconSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			UISprite ret = obj.soldierIconSprite;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierIconSprite on a nil value");
		}
	}

	/// <summary>
	/// Returns the UILabel component, not its text.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_soldierNameLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			UILabel ret = obj.soldierNameLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierNameLabel on a nil value");
		}
	}

	/// <summary>
	/// Returns the label component, not the number it shows.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_soldierNumberLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			UILabel ret = obj.soldierNumberLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierNumberLabel on a nil value");
		}
	}

	/// <summary>
	/// Returns the UISlider component. Its value is not read here, so a script wanting the fill
	/// reads it from the slider.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_soldierNumberSlider(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			UISlider ret = obj.soldierNumberSlider;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierNumberSlider on a nil value");
		}
	}

	/// <summary>
	/// Returns the level label component as stored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_soldierLevelLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			UILabel ret = obj.soldierLevelLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierLevelLabel on a nil value");
		}
	}

	/// <summary>
	/// Returns the recruit button's label component, not its text.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_recruitButtonLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			UILabel ret = obj.recruitButtonLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recruitButtonLabel on a nil value");
		}
	}

	/// <summary>
	/// The slider's background sprite, pushed as stored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sprite_slider_bg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			UISprite ret = obj.sprite_slider_bg;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sprite_slider_bg on a nil value");
		}
	}

	/// <summary>
	/// The slider's foreground sprite, read the same way as the background.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sprite_slider_fg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			UISprite ret = obj.sprite_slider_fg;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sprite_slider_fg on a nil value");
		}
	}

	/// <summary>
	/// Uses PushSealed, the variant this file uses for fields declared as GameObject or
	/// List&lt;HeroIconItem&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_token(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			GameObject ret = obj.token;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index token on a nil value");
		}
	}

	/// <summary>
	/// A GameObject field, so it is pushed with PushSealed like token.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_obj_recruit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			GameObject ret = obj.obj_recruit;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index obj_recruit on a nil value");
		}
	}

	/// <summary>
	/// An array of GameObjects, pushed with the general Push rather than the PushSealed used for
	/// single GameObject fields.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_slotVFX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			GameObject[] ret = obj.slotVFX;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index slotVFX on a nil value");
		}
	}

	/// <summary>
	/// lockSprite is declared as GameObject[], so scripts receive GameObjects here, not UISprite
	/// components.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lockSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			GameObject[] ret = obj.lockSprite;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lockSprite on a nil value");
		}
	}

	/// <summary>
	/// A UISprite array, pushed in one value like soldierImageSprites.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_addHeroSprites(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			UISprite[] ret = obj.addHeroSprites;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index addHeroSprites on a nil value");
		}
	}

	/// <summary>
	/// outlineSprite holds UISprite components; the names in outlineSpriteName are a separate
	/// string array.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_outlineSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			UISprite[] ret = obj.outlineSprite;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index outlineSprite on a nil value");
		}
	}

	/// <summary>
	/// Returns the TweenPosition component; nothing is played or reset by reading it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bodyPositionTween(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			TweenPosition ret = obj.bodyPositionTween;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bodyPositionTween on a nil value");
		}
	}

	/// <summary>
	/// Pushes the List&lt;HeroIconItem&gt; with PushSealed as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_memberItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			List<HeroIconItem> ret = obj.memberItemList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index memberItemList on a nil value");
		}
	}

	/// <summary>
	/// A string array, pushed with the same Push overload as the component arrays.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_outlineSpriteName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			string[] ret = obj.outlineSpriteName;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index outlineSpriteName on a nil value");
		}
	}

	/// <summary>
	/// An int array, pushed as one value; the wrapper attaches no meaning to its entries.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_slotMark(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			int[] ret = obj.slotMark;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index slotMark on a nil value");
		}
	}

	/// <summary>
	/// Uses PushObject, the variant this file uses for ArmyGroup and Soldier values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mArmyGroup(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			ArmyGroup ret = obj.mArmyGroup;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mArmyGroup on a nil value");
		}
	}

	/// <summary>
	/// Reads the ArmyGroup member. This name has no setter registered, so Lua can only read it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ArmyGroup(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			ArmyGroup ret = obj.ArmyGroup;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ArmyGroup on a nil value");
		}
	}

	/// <summary>
	/// Read-only from Lua like ArmyGroup, and pushed with PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Soldier(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			Soldier ret = obj.Soldier;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Soldier on a nil value");
		}
	}

	/// <summary>
	/// Setter pattern used below: the receiver comes from slot 1 unchecked and the new value from
	/// slot 2 with a type check, then the value is assigned. There is no argument count check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_slotVFXMark(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			// The type check throws before the assignment, so a value of the wrong type leaves the
			// existing reference in place.
			UIWidget arg0 = (UIWidget)ToLua.CheckObject<UIWidget>(L, 2);
			obj.slotVFXMark = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index slotVFXMark on a nil value");
		}
	}

	/// <summary>
	/// Replaces the token image sprite reference; the component's other fields stay as they are.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tokenImageSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.tokenImageSprite = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tokenImageSprite on a nil value");
		}
	}

	/// <summary>
	/// Assigns a new index label. A non-UILabel value is rejected before the assignment.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_indexLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.indexLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index indexLabel on a nil value");
		}
	}

	/// <summary>
	/// Replaces the component's array reference with the one built from slot 2. Nothing is merged
	/// into the previous array.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_soldierImageSprites(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			UISprite[] arg0 = ToLua.CheckObjectArray<UISprite>(L, 2);
			obj.soldierImageSprites = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierImageSprites on a nil value");
		}
	}

	/// <summary>
	/// Requires a SkeletonAnimation in slot 2; other components fail the check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_soldierAnimation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			SkeletonAnimation arg0 = (SkeletonAnimation)ToLua.CheckObject<SkeletonAnimation>(L, 2);
			obj.soldierAnimation = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierAnimation on a nil value");
		}
	}

	/// <summary>
	/// Same checked assignment for the icon sprite.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_soldierIconSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.soldierIconSprite = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierIconSprite on a nil value");
		}
	}

	/// <summary>
	/// Swaps the name label component itself, not its text.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_soldierNameLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.soldierNameLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierNameLabel on a nil value");
		}
	}

	/// <summary>
	/// Swaps the number label component.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_soldierNumberLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.soldierNumberLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierNumberLabel on a nil value");
		}
	}

	/// <summary>
	/// Requires a UISlider; the slider's value is not touched, only the reference.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_soldierNumberSlider(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			UISlider arg0 = (UISlider)ToLua.CheckObject<UISlider>(L, 2);
			obj.soldierNumberSlider = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierNumberSlider on a nil value");
		}
	}

	/// <summary>
	/// Swaps the level label component.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_soldierLevelLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.soldierLevelLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierLevelLabel on a nil value");
		}
	}

	/// <summary>
	/// Swaps the recruit button label component.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_recruitButtonLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.recruitButtonLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recruitButtonLabel on a nil value");
		}
	}

	/// <summary>
	/// Replaces the slider background sprite reference.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sprite_slider_bg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.sprite_slider_bg = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sprite_slider_bg on a nil value");
		}
	}

	/// <summary>
	/// Replaces the slider foreground sprite reference.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sprite_slider_fg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.sprite_slider_fg = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sprite_slider_fg on a nil value");
		}
	}

	/// <summary>
	/// Uses the non-generic CheckObject with typeof(GameObject). A wrong type still throws before
	/// the field changes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_token(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.token = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index token on a nil value");
		}
	}

	/// <summary>
	/// Same non-generic GameObject check as token.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_obj_recruit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.obj_recruit = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index obj_recruit on a nil value");
		}
	}

	/// <summary>
	/// Builds a GameObject array from slot 2 and replaces slotVFX with it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_slotVFX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			GameObject[] arg0 = ToLua.CheckObjectArray<GameObject>(L, 2);
			obj.slotVFX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index slotVFX on a nil value");
		}
	}

	/// <summary>
	/// Expects GameObjects, matching lockSprite's declared type, not UISprites.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lockSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			GameObject[] arg0 = ToLua.CheckObjectArray<GameObject>(L, 2);
			obj.lockSprite = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lockSprite on a nil value");
		}
	}

	/// <summary>
	/// Replaces the whole addHeroSprites array.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_addHeroSprites(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			UISprite[] arg0 = ToLua.CheckObjectArray<UISprite>(L, 2);
			obj.addHeroSprites = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index addHeroSprites on a nil value");
		}
	}

	/// <summary>
	/// Replaces outlineSprite. outlineSpriteName is set separately, so the two arrays are not kept
	/// in step by this wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_outlineSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			UISprite[] arg0 = ToLua.CheckObjectArray<UISprite>(L, 2);
			obj.outlineSprite = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index outlineSprite on a nil value");
		}
	}

	/// <summary>
	/// Requires a TweenPosition; the assignment does not start or stop the tween.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_bodyPositionTween(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			TweenPosition arg0 = (TweenPosition)ToLua.CheckObject<TweenPosition>(L, 2);
			obj.bodyPositionTween = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bodyPositionTween on a nil value");
		}
	}

	/// <summary>
	/// Checks slot 2 against typeof(List&lt;HeroIconItem&gt;) with the non-generic CheckObject,
	/// then replaces the list reference.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_memberItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			List<HeroIconItem> arg0 = (List<HeroIconItem>)ToLua.CheckObject(L, 2, typeof(List<HeroIconItem>));
			obj.memberItemList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index memberItemList on a nil value");
		}
	}

	/// <summary>
	/// CheckStringArray reads slot 2 as a string array, and the result replaces outlineSpriteName
	/// outright.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_outlineSpriteName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.outlineSpriteName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index outlineSpriteName on a nil value");
		}
	}

	/// <summary>
	/// CheckNumberArray&lt;int&gt; converts each element to int, and the new array replaces
	/// slotMark outright.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_slotMark(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			obj.slotMark = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index slotMark on a nil value");
		}
	}

	/// <summary>
	/// The only writable ArmyGroup-typed member exposed to Lua. The value is checked as ArmyGroup
	/// before it is assigned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mArmyGroup(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyGroupItem obj = (ArmyGroupItem)o;
			ArmyGroup arg0 = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 2);
			obj.mArmyGroup = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mArmyGroup on a nil value");
		}
	}
}
