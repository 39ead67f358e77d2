/*
 * Gives Lua scripts write access to the component references held by a BattleUI, with one static
 * callback per member. Every callback takes the same path: Lua calls it with the target BattleUI
 * at stack slot 1 and the new value at slot 2, tolua checks and converts that value, and the
 * result is stored in the matching BattleUI member. None of the callbacks keeps state of its own
 * or pushes anything back to Lua, so they can run in any order and any number of times, and the
 * last assignment wins. Any exception raised during conversion or assignment is caught and
 * reported to Lua as a script error.
 */
using System;
using LuaInterface;
using UnityEngine;
using Spine.Unity;

public partial class BattleUIWrap
{
	/// <summary>
	/// Marks the static method as a callback that native Lua code calls directly, which
	/// ahead-of-time compiled builds need in order to create a native entry point for it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_winTitle(IntPtr L)
	{
		// Declared before the try so that the catch block can still pass the receiver, or null if
		// it was never fetched, to the error reporter.
		object o = null;

		// Every stack read and the store sit inside the try, so a managed exception becomes a Lua
		// error here instead of propagating out of the callback.
		try
		{
			// Slot 1 is read without a type check, so a wrong receiver is only detected by the
			// cast on the next line.
			o = ToLua.ToObject(L, 1);
			// If the receiver is of another type, this cast throws InvalidCastException and the
			// catch reports it. A null receiver passes the cast and fails only when the member is
			// assigned.
			BattleUI obj = (BattleUI)o;
			// Slot 2 must be a SkeletonAnimation, and tolua rejects a value of any other type
			// before the member is touched.
			SkeletonAnimation arg0 = (SkeletonAnimation)ToLua.CheckObject<Spine.Unity.SkeletonAnimation>(L, 2);
			// The new value is not compared with the current one, so assigning the same animation
			// twice just stores it again.
			obj.winTitle = arg0;
			// Returning 0 tells Lua that no results were pushed, so the script gets no value back
			// from the assignment.
			return 0;
		}
		catch (Exception e)
		{
			// Hands the exception and the receiver to tolua, which raises the Lua error. The
			// message names this member, so a script error points at the assignment that failed.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index winTitle on a nil value");
		}
	}

	/// <summary>
	/// Follows the same path as set_winTitle. The three title setters are independent, so a script
	/// can replace any one result animation without affecting the others.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tieTitle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// Like the other two title members, this one accepts only a SkeletonAnimation.
			SkeletonAnimation arg0 = (SkeletonAnimation)ToLua.CheckObject<Spine.Unity.SkeletonAnimation>(L, 2);
			obj.tieTitle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tieTitle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_failTitle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// A failed check here leaves failTitle holding its previous value, because the store
			// on the next line never runs.
			SkeletonAnimation arg0 = (SkeletonAnimation)ToLua.CheckObject<Spine.Unity.SkeletonAnimation>(L, 2);
			obj.failTitle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index failTitle on a nil value");
		}
	}

	/// <summary>
	/// titleMask is a sprite rather than an animation, although it is grouped with the titles.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_titleMask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// Only an NGUI UISprite is accepted here, so passing one of the SkeletonAnimations
			// that the title setters take is rejected.
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.titleMask = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index titleMask on a nil value");
		}
	}

	/// <summary>
	/// Stores an NGUI TweenPosition. This callback makes no call on the tween, so it neither starts
	/// nor resets it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_failRegionTweenPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// Only a TweenPosition component is accepted, not the GameObject that carries it.
			TweenPosition arg0 = (TweenPosition)ToLua.CheckObject<TweenPosition>(L, 2);
			obj.failRegionTweenPos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index failRegionTweenPos on a nil value");
		}
	}

	/// <summary>
	/// The array setters replace the whole array in one call. This callback cannot set a single
	/// slot, so changing one reward means passing the full set again.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardItems(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// Converts the Lua value at slot 2 into a GameObject array. For example, a script
			// passing three reward objects leaves rewardItems with length 3.
			GameObject[] arg0 = ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
			obj.rewardItems = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rewardItems on a nil value");
		}
	}

	/// <summary>
	/// Holds the icons as a separate array from rewardItems, with no link between the two kept
	/// here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardIcons(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// Nothing ties this array's length to rewardItems or rewardLabels. With three items
			// and two icons, the members simply hold arrays of different lengths, so code that
			// indexes them together must handle the mismatch.
			UISprite[] arg0 = ToLua.CheckObjectArray<UISprite>(L, 2);
			obj.rewardIcons = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rewardIcons on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardLabels(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The element type is UILabel, so a table that mixes labels and sprites cannot become
			// this array.
			UILabel[] arg0 = ToLua.CheckObjectArray<UILabel>(L, 2);
			obj.rewardLabels = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rewardLabels on a nil value");
		}
	}

	/// <summary>
	/// GameObject members use the Type-based overload of CheckObject rather than the generic one
	/// used for NGUI components. Both reject values of the wrong type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_noGainSubCity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.noGainSubCity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index noGainSubCity on a nil value");
		}
	}

	/// <summary>
	/// gainSubCity and noGainSubCity are set independently. Nothing here ensures that only one of
	/// them is assigned or active.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gainSubCity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.gainSubCity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gainSubCity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_subCityImage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The sprite is stored as is. This callback changes neither its image nor its
			// visibility.
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.subCityImage = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index subCityImage on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_subCityResIcon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The resource icon is a separate UISprite from subCityImage, and either may be
			// assigned without the other.
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.subCityResIcon = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index subCityResIcon on a nil value");
		}
	}

	/// <summary>
	/// The resource bar is held as a GameObject, so Lua passes the bar's GameObject rather than one
	/// of its components.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_subCityResBar(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.subCityResBar = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index subCityResBar on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_subCityResNumLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// Stores the label only. This callback does not write the resource number into it.
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.subCityResNumLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index subCityResNumLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_subCityObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// subCityObj is a GameObject and is checked with the Type-based overload.
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.subCityObj = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index subCityObj on a nil value");
		}
	}

	/// <summary>
	/// soulObj and soulLabel are assigned by separate calls, so a script may set one while the
	/// other stays null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_soulObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.soulObj = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soulObj on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_soulLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// Only a UILabel is accepted here, not the soulObj GameObject.
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.soulLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soulLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gameObjBottomPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The bottom panel is stored as a GameObject. This callback does not show or hide it.
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.gameObjBottomPanel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gameObjBottomPanel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_battlePage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// battlePage is a GameObject like the panels below it, and each panel has its own
			// setter.
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.battlePage = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index battlePage on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_troops(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// troops and battleLogPanel are separate members. Which one is visible is not decided
			// by these callbacks.
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.troops = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troops on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_battleLogPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The log panel is stored independently of the scroll view and text label that are
			// assigned further down.
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.battleLogPanel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index battleLogPanel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_troopTitle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// troopTitle and messageTitle are plain GameObjects, each with its own setter.
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.troopTitle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopTitle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_messageTitle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.messageTitle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index messageTitle on a nil value");
		}
	}

	/// <summary>
	/// Stores an NGUI UIEventListener. This callback attaches no delegates to it, so any handlers
	/// must be hooked up separately.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_battleMsgDraggerListener(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The value must be a UIEventListener component, not the GameObject that carries it.
			UIEventListener arg0 = (UIEventListener)ToLua.CheckObject<UIEventListener>(L, 2);
			obj.battleMsgDraggerListener = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index battleMsgDraggerListener on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_battleMsgScrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// Only a UIScrollView is accepted. The stored reference does not reposition or reset
			// the view.
			UIScrollView arg0 = (UIScrollView)ToLua.CheckObject<UIScrollView>(L, 2);
			obj.battleMsgScrollView = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index battleMsgScrollView on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_battleMessageText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The log text label is independent of battleMsgScrollView, so either may be replaced
			// alone.
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.battleMessageText = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index battleMessageText on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_logRegionCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// logRegionCtrl is a UISprite, not a GameObject, so the sprite component itself must
			// be passed.
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.logRegionCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index logRegionCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buttonLogExpand(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The expand button is stored as its GameObject. Its arrow sprite is assigned
			// separately through set_buttonArrow.
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.buttonLogExpand = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonLogExpand on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buttonArrow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// buttonArrow takes a UISprite, while the button it belongs to is held as a
			// GameObject.
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.buttonArrow = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonArrow on a nil value");
		}
	}

	/// <summary>
	/// inBattleRegion and finishBattleRegion are stored independently. Switching between them is
	/// not done here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_inBattleRegion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.inBattleRegion = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index inBattleRegion on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_finishBattleRegion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			// If this call fails, finishBattleRegion keeps whatever was assigned before, while
			// inBattleRegion is unaffected.
			obj.finishBattleRegion = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index finishBattleRegion on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buttonStartBattle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			// Buttons are held as GameObjects, so no click handler is registered by this
			// assignment.
			obj.buttonStartBattle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonStartBattle on a nil value");
		}
	}

	/// <summary>
	/// The skip button for the troop panel is separate from the one for the battle log, and each
	/// has its own member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buttonSkipBattleForTroops(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.buttonSkipBattleForTroops = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonSkipBattleForTroops on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buttonSkipBattleForBattleLog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			// The battle-log skip button may be the same GameObject as the troop one, since
			// nothing here compares the two.
			obj.buttonSkipBattleForBattleLog = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonSkipBattleForBattleLog on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buttonsSwitchTroopOrBattleLog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			// The switch control is a GameObject, while its caption is a UILabel set by the next
			// callback.
			obj.buttonsSwitchTroopOrBattleLog = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonsSwitchTroopOrBattleLog on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_switchTroopOrMessageLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The label is stored as is. This callback writes no text into it.
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.switchTroopOrMessageLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index switchTroopOrMessageLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buttonShowTroopDetail(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The troop-detail button is stored as its GameObject.
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.buttonShowTroopDetail = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonShowTroopDetail on a nil value");
		}
	}

	/// <summary>
	/// Two quit buttons exist, this one and a separate one for the result page, and they are
	/// assigned independently.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buttonQuitBattle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.buttonQuitBattle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonQuitBattle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buttonQuitBattleForResultPage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The result-page quit button may be left null while buttonQuitBattle is set, or the
			// reverse.
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.buttonQuitBattleForResultPage = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonQuitBattleForResultPage on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buttonShowResult(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			// buttonShowResult, buttonReward and buttonStatistics are three independent GameObject
			// members.
			obj.buttonShowResult = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonShowResult on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buttonReward(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			// This assignment does not touch rewardItems or the other reward arrays.
			obj.buttonReward = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonReward on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buttonStatistics(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			// The statistics button is stored as a GameObject, like the other control buttons.
			obj.buttonStatistics = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonStatistics on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bottomSwitchTweenPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// bottomSwitchTweenPos is a TweenPosition that is separate from failRegionTweenPos,
			// and each is set by its own callback.
			TweenPosition arg0 = (TweenPosition)ToLua.CheckObject<TweenPosition>(L, 2);
			obj.bottomSwitchTweenPos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bottomSwitchTweenPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_camera3D(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The value is checked against UnityEngine.Camera with the Type-based overload, so
			// passing the camera's GameObject instead of its Camera component is rejected.
			Camera arg0 = (Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			obj.camera3D = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index camera3D on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_battleField3D(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The 3D battlefield is held as a GameObject, separate from camera3D, so the two can
			// be replaced independently.
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.battleField3D = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index battleField3D on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maskEventListener(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// A second UIEventListener member, independent of battleMsgDraggerListener. The same
			// listener may be assigned to both, since nothing here prevents it.
			UIEventListener arg0 = (UIEventListener)ToLua.CheckObject<UIEventListener>(L, 2);
			obj.maskEventListener = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maskEventListener on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playerNameLeft(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// Only a UILabel is accepted for the player name. This callback sets no text on it.
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.playerNameLeft = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playerNameLeft on a nil value");
		}
	}
}
