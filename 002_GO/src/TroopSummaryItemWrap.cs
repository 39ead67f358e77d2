/*
 * Binds TroopSummaryItem, a MonoBehaviour, into a ToLua state so Lua scripts can call its refresh,
 * reset and colour methods and read or replace its UI references and state fields. Register runs
 * once against a LuaState and maps each Lua-visible name to one static callback. After that, every
 * Lua access lands in one of those callbacks with a raw state pointer. Each callback reads its
 * arguments from the Lua stack, forwards them to the item, pushes any result back and returns how
 * many values it pushed. An exception thrown inside a callback is turned into a Lua error instead
 * of crossing into native code.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Holds no state of its own; every member other than the empty constructor is static, and the
/// class only supplies Register and the callbacks it names.
/// </summary>
public class TroopSummaryItemWrap
{
	public TroopSummaryItemWrap()
	{
	}

	/// <summary>
	/// Each Lua name is bound here to exactly one callback below, so renaming a string in a
	/// RegFunction or RegVar call changes the name scripts must use, while the C# callback name can
	/// stay the same.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base type lets Lua reach inherited Unity members through the
		// base class binding; the third argument is the name scripts use for the type.
		L.BeginClass(typeof(TroopSummaryItem), typeof(UnityEngine.MonoBehaviour), "TroopSummaryItem");
		L.RegFunction("Awake", new LuaCSFunction(TroopSummaryItemWrap.Awake));
		L.RegFunction("InitSoldierOffset", new LuaCSFunction(TroopSummaryItemWrap.InitSoldierOffset));
		L.RegFunction("Reset", new LuaCSFunction(TroopSummaryItemWrap.Reset));
		L.RegFunction("HasTroopInfo", new LuaCSFunction(TroopSummaryItemWrap.HasTroopInfo));
		L.RegFunction("ForceSetItemColor", new LuaCSFunction(TroopSummaryItemWrap.ForceSetItemColor));
		L.RegFunction("ShowHeroColorItems", new LuaCSFunction(TroopSummaryItemWrap.ShowHeroColorItems));
		L.RegFunction("SoldierImageUpdate", new LuaCSFunction(TroopSummaryItemWrap.SoldierImageUpdate));
		L.RegFunction("SoldierNumberUpdate", new LuaCSFunction(TroopSummaryItemWrap.SoldierNumberUpdate));
		L.RegFunction("RefreshSoldierColorOrGray", new LuaCSFunction(TroopSummaryItemWrap.RefreshSoldierColorOrGray));
		L.RegFunction("SoldierLevelUpdate", new LuaCSFunction(TroopSummaryItemWrap.SoldierLevelUpdate));
		L.RegFunction("HerosImageUpdate", new LuaCSFunction(TroopSummaryItemWrap.HerosImageUpdate));
		L.RegFunction("RefreshDeadHeroImage", new LuaCSFunction(TroopSummaryItemWrap.RefreshDeadHeroImage));
		L.RegFunction("HerosAndTotalFightingPowerUpdate", new LuaCSFunction(TroopSummaryItemWrap.HerosAndTotalFightingPowerUpdate));
		L.RegFunction("UpdateAll", new LuaCSFunction(TroopSummaryItemWrap.UpdateAll));
		L.RegFunction("Clear", new LuaCSFunction(TroopSummaryItemWrap.Clear));
		// __eq routes Lua's == between two wrapped items to op_Equality, which compares them as
		// Unity objects rather than by Lua userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(TroopSummaryItemWrap.op_Equality));
		// __tostring uses ToLua's shared helper, so printing an item in Lua shows the object's
		// ToString text.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter: reading item.left in Lua calls the first
		// callback, and assigning to it calls the second.
		L.RegVar("left", new LuaCSFunction(TroopSummaryItemWrap.get_left), new LuaCSFunction(TroopSummaryItemWrap.set_left));
		L.RegVar("soldierIcon", new LuaCSFunction(TroopSummaryItemWrap.get_soldierIcon), new LuaCSFunction(TroopSummaryItemWrap.set_soldierIcon));
		L.RegVar("soldierIconGray", new LuaCSFunction(TroopSummaryItemWrap.get_soldierIconGray), new LuaCSFunction(TroopSummaryItemWrap.set_soldierIconGray));
		L.RegVar("soldierNumberLabel", new LuaCSFunction(TroopSummaryItemWrap.get_soldierNumberLabel), new LuaCSFunction(TroopSummaryItemWrap.set_soldierNumberLabel));
		L.RegVar("soldierNumberLabelGray", new LuaCSFunction(TroopSummaryItemWrap.get_soldierNumberLabelGray), new LuaCSFunction(TroopSummaryItemWrap.set_soldierNumberLabelGray));
		L.RegVar("soldierLevelLabel", new LuaCSFunction(TroopSummaryItemWrap.get_soldierLevelLabel), new LuaCSFunction(TroopSummaryItemWrap.set_soldierLevelLabel));
		L.RegVar("soldierLevelLabelGray", new LuaCSFunction(TroopSummaryItemWrap.get_soldierLevelLabelGray), new LuaCSFunction(TroopSummaryItemWrap.set_soldierLevelLabelGray));
		L.RegVar("soldierHpBar", new LuaCSFunction(TroopSummaryItemWrap.get_soldierHpBar), new LuaCSFunction(TroopSummaryItemWrap.set_soldierHpBar));
		L.RegVar("background", new LuaCSFunction(TroopSummaryItemWrap.get_background), new LuaCSFunction(TroopSummaryItemWrap.set_background));
		L.RegVar("backgroundGray", new LuaCSFunction(TroopSummaryItemWrap.get_backgroundGray), new LuaCSFunction(TroopSummaryItemWrap.set_backgroundGray));
		L.RegVar("posName", new LuaCSFunction(TroopSummaryItemWrap.get_posName), new LuaCSFunction(TroopSummaryItemWrap.set_posName));
		L.RegVar("posNameGray", new LuaCSFunction(TroopSummaryItemWrap.get_posNameGray), new LuaCSFunction(TroopSummaryItemWrap.set_posNameGray));
		L.RegVar("heroIcons", new LuaCSFunction(TroopSummaryItemWrap.get_heroIcons), new LuaCSFunction(TroopSummaryItemWrap.set_heroIcons));
		L.RegVar("soldierDesc", new LuaCSFunction(TroopSummaryItemWrap.get_soldierDesc), new LuaCSFunction(TroopSummaryItemWrap.set_soldierDesc));
		L.RegVar("mSoldier", new LuaCSFunction(TroopSummaryItemWrap.get_mSoldier), new LuaCSFunction(TroopSummaryItemWrap.set_mSoldier));
		L.RegVar("mArmyGroup", new LuaCSFunction(TroopSummaryItemWrap.get_mArmyGroup), new LuaCSFunction(TroopSummaryItemWrap.set_mArmyGroup));
		L.RegVar("heroImageGrayHelpColor", new LuaCSFunction(TroopSummaryItemWrap.get_heroImageGrayHelpColor), new LuaCSFunction(TroopSummaryItemWrap.set_heroImageGrayHelpColor));
		L.RegVar("soldierOffset", new LuaCSFunction(TroopSummaryItemWrap.get_soldierOffset), new LuaCSFunction(TroopSummaryItemWrap.set_soldierOffset));
		L.RegVar("soldierMaxCount", new LuaCSFunction(TroopSummaryItemWrap.get_soldierMaxCount), new LuaCSFunction(TroopSummaryItemWrap.set_soldierMaxCount));
		L.RegVar("allHeroDead", new LuaCSFunction(TroopSummaryItemWrap.get_allHeroDead), new LuaCSFunction(TroopSummaryItemWrap.set_allHeroDead));
		// Soldier and ArmyGroup are given a null setter, so Lua can read these two properties but
		// has no callback to write them.
		L.RegVar("Soldier", new LuaCSFunction(TroopSummaryItemWrap.get_Soldier), null);
		L.RegVar("ArmyGroup", new LuaCSFunction(TroopSummaryItemWrap.get_ArmyGroup), null);
		// EndClass closes the class table opened by BeginClass, so every registration for this
		// type must come between the two calls.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method so native Lua code can call it under ahead-of-time
	/// compilation, where a plain managed delegate could not be called back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Awake(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument, the item itself, is accepted, so Lua must use colon syntax,
			// item:Awake(); an extra argument raises an error rather than being ignored.
			ToLua.CheckArgsCount(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)ToLua.CheckObject<TroopSummaryItem>(L, 1);
			// Calls the component's Awake directly, so a call from Lua runs its body in addition
			// to the call Unity makes itself when the component wakes.
			troopSummaryItem.Awake();
			// Returns 0 because nothing is pushed back; a callback's return value is always the
			// number of results it left on the Lua stack.
			result = 0;
		}
		catch (Exception ex)
		{
			// toluaL_exception turns the managed exception into a Lua error, and its return value
			// is passed back as the result count, so every callback ends the same way.
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitSoldierOffset(IntPtr L)
	{
		int result;
		try
		{
			// Zero arguments, because InitSoldierOffset is static: Lua must call
			// TroopSummaryItem.InitSoldierOffset() with a dot, since colon syntax would pass an
			// extra argument and fail this count.
			ToLua.CheckArgsCount(L, 0);
			TroopSummaryItem.InitSoldierOffset();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reset(IntPtr L)
	{
		int result;
		try
		{
			// Two arguments in a fixed order: the item, then the army group passed to Reset;
			// CheckObject raises a Lua error when slot 2 holds a value of another type.
			ToLua.CheckArgsCount(L, 2);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)ToLua.CheckObject<TroopSummaryItem>(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 2);
			troopSummaryItem.Reset(armyGroup);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HasTroopInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)ToLua.CheckObject<TroopSummaryItem>(L, 1);
			// luaL_checkboolean requires a real Lua boolean in slot 2, so passing 1, a string or
			// nil raises an error instead of being read as true or false.
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			troopSummaryItem.HasTroopInfo(flag);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ForceSetItemColor(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)ToLua.CheckObject<TroopSummaryItem>(L, 1);
			// The flag is passed on unchanged; what true and false mean is decided entirely inside
			// ForceSetItemColor.
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			troopSummaryItem.ForceSetItemColor(flag);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowHeroColorItems(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)ToLua.CheckObject<TroopSummaryItem>(L, 1);
			// Same item-then-boolean shape as HasTroopInfo and ForceSetItemColor, with the same
			// strict boolean check on slot 2.
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			troopSummaryItem.ShowHeroColorItems(flag);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SoldierImageUpdate(IntPtr L)
	{
		int result;
		try
		{
			// Only the item is passed and SoldierImageUpdate takes no parameters, so any input it
			// uses has to come from state reachable from the item, such as the fields exposed
			// below.
			ToLua.CheckArgsCount(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)ToLua.CheckObject<TroopSummaryItem>(L, 1);
			troopSummaryItem.SoldierImageUpdate();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SoldierNumberUpdate(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Like SoldierImageUpdate, this takes nothing from Lua but the receiver, so any fields
			// it depends on must be set before the call.
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)ToLua.CheckObject<TroopSummaryItem>(L, 1);
			troopSummaryItem.SoldierNumberUpdate();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshSoldierColorOrGray(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)ToLua.CheckObject<TroopSummaryItem>(L, 1);
			// The boolean is checked strictly here as well, so a script cannot pass nil to mean
			// false; it must pass false itself.
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			troopSummaryItem.RefreshSoldierColorOrGray(flag);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SoldierLevelUpdate(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)ToLua.CheckObject<TroopSummaryItem>(L, 1);
			// SoldierLevelUpdate gets no argument from Lua, so the level it shows is not supplied
			// by the caller.
			troopSummaryItem.SoldierLevelUpdate();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HerosImageUpdate(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)ToLua.CheckObject<TroopSummaryItem>(L, 1);
			// Slot 2 must hold a Hero; the same item-then-hero shape is shared by
			// HerosImageUpdate, RefreshDeadHeroImage and HerosAndTotalFightingPowerUpdate.
			Hero hero = (Hero)ToLua.CheckObject<Hero>(L, 2);
			troopSummaryItem.HerosImageUpdate(hero);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshDeadHeroImage(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)ToLua.CheckObject<TroopSummaryItem>(L, 1);
			Hero hero = (Hero)ToLua.CheckObject<Hero>(L, 2);
			// Takes one Hero per call, so refreshing several heroes from Lua means one call for
			// each hero.
			troopSummaryItem.RefreshDeadHeroImage(hero);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HerosAndTotalFightingPowerUpdate(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)ToLua.CheckObject<TroopSummaryItem>(L, 1);
			Hero hero = (Hero)ToLua.CheckObject<Hero>(L, 2);
			// The same Hero check applies; a script passing an ArmyGroup or Soldier here gets a
			// Lua error before the item method runs.
			troopSummaryItem.HerosAndTotalFightingPowerUpdate(hero);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateAll(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)ToLua.CheckObject<TroopSummaryItem>(L, 1);
			// UpdateAll is forwarded with no arguments; which of the single update methods it runs
			// is decided inside the item, not by this binding.
			troopSummaryItem.UpdateAll();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Clear(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)ToLua.CheckObject<TroopSummaryItem>(L, 1);
			// Clear is forwarded as is, and like every void call here it pushes nothing back to
			// Lua.
			troopSummaryItem.Clear();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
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
			// ToObject is used instead of a checked read, so a nil operand arrives as null, which
			// the cast accepts; only a value that is not a Unity object makes the cast throw and
			// become a Lua error.
			UnityEngine.Object @object = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Both sides are typed as UnityEngine.Object, so Unity's overloaded == applies: a
			// destroyed item compares equal to null, and two separate live items compare unequal
			// even when their fields match.
			bool value = @object == object2;
			// The comparison result is the single value pushed, hence the count of 1.
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_left(IntPtr L)
	{
		// obj is declared before the try so the catch block can pass the receiver, or null when it
		// is missing, to toluaL_exception.
		object obj = null;
		int result;
		try
		{
			// No type check is made: ToObject returns whatever sits in slot 1, so a nil receiver
			// gives null and the field read below throws, and an object of another type throws at
			// the cast.
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			bool value = troopSummaryItem.left;
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception ex)
		{
			// The receiver and this message are both handed over so that, when the receiver was
			// nil, the error can read as an index on a nil value rather than as a bare managed
			// exception.
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index left on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_soldierIcon(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			UISprite value = troopSummaryItem.soldierIcon;
			// ToLua.Push wraps the NGUI sprite component as Lua userdata, so a script gets the
			// live component and calls on it act on the scene object.
			ToLua.Push(L, value);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index soldierIcon on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_soldierIconGray(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			// The gray icon is a separate sprite from soldierIcon, and each has its own getter and
			// setter, so replacing one from Lua leaves the other reference unchanged.
			UISprite value = troopSummaryItem.soldierIconGray;
			ToLua.Push(L, value);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index soldierIconGray on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_soldierNumberLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			// Returns the NGUI label reference itself, not its text; a script reads or sets the
			// text through the label it gets back.
			UILabel value = troopSummaryItem.soldierNumberLabel;
			ToLua.Push(L, value);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index soldierNumberLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_soldierNumberLabelGray(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			// The gray number label is a separate reference from soldierNumberLabel, with its own
			// getter and setter.
			UILabel value = troopSummaryItem.soldierNumberLabelGray;
			ToLua.Push(L, value);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index soldierNumberLabelGray on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_soldierLevelLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			// Pushes the level label component itself, in the same way as the number label getters
			// above.
			UILabel value = troopSummaryItem.soldierLevelLabel;
			ToLua.Push(L, value);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index soldierLevelLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_soldierLevelLabelGray(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			UILabel value = troopSummaryItem.soldierLevelLabelGray;
			ToLua.Push(L, value);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index soldierLevelLabelGray on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_soldierHpBar(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			// The HP bar is pushed as a UISprite, so Lua sees the same sprite members on it as on
			// the soldier icons.
			UISprite value = troopSummaryItem.soldierHpBar;
			ToLua.Push(L, value);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index soldierHpBar on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_background(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			GameObject o = troopSummaryItem.background;
			// PushSealed is used because GameObject is a sealed type, so the binding can use
			// GameObject's metatable directly without looking up a runtime subclass.
			ToLua.PushSealed(L, o);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index background on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_backgroundGray(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			GameObject o = troopSummaryItem.backgroundGray;
			// Like background, the gray background is a whole GameObject, so a script can switch
			// it on or off as a unit.
			ToLua.PushSealed(L, o);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index backgroundGray on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_posName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			GameObject[] value = troopSummaryItem.posName;
			// The whole array goes to Lua as one value, not element by element, so scripts index
			// the returned array object.
			ToLua.Push(L, value);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index posName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_posNameGray(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			// posNameGray is a separate array reference from posName, with its own getter and
			// setter.
			GameObject[] value = troopSummaryItem.posNameGray;
			ToLua.Push(L, value);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index posNameGray on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroIcons(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			// heroIcons is pushed as one array of HeadIconForScaleItem, which a script indexes to
			// reach a single icon.
			HeadIconForScaleItem[] value = troopSummaryItem.heroIcons;
			ToLua.Push(L, value);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index heroIcons on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_soldierDesc(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			GameObject o = troopSummaryItem.soldierDesc;
			// soldierDesc is a GameObject, so it is pushed through PushSealed for the same
			// sealed-type reason as background.
			ToLua.PushSealed(L, o);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index soldierDesc on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mSoldier(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			Soldier o = troopSummaryItem.mSoldier;
			// PushObject wraps the Soldier by the object's runtime type rather than by a fixed
			// metatable, so the script sees the members of whatever Soldier instance the field
			// holds.
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index mSoldier on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mArmyGroup(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			ArmyGroup o = troopSummaryItem.mArmyGroup;
			// mArmyGroup is pushed the same way as mSoldier; it is the same ArmyGroup type that
			// Reset accepts.
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index mArmyGroup on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroImageGrayHelpColor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			Color value = troopSummaryItem.heroImageGrayHelpColor;
			// Color is a struct, so Lua gets a copy: changing the returned colour in Lua does not
			// affect the item until it is assigned back through the setter.
			ToLua.Push(L, value);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index heroImageGrayHelpColor on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_soldierOffset(IntPtr L)
	{
		int result;
		try
		{
			// soldierOffset is static, so no receiver is read and the one shared dictionary is
			// pushed; every item and every script sees the same instance.
			ToLua.PushSealed(L, TroopSummaryItem.soldierOffset);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_soldierMaxCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			int value = troopSummaryItem.soldierMaxCount;
			// lua_pushinteger passes the int through as a Lua integer, and every int value fits
			// without loss.
			LuaDLL.lua_pushinteger(L, value);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index soldierMaxCount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_allHeroDead(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			// allHeroDead is pushed as a Lua boolean, so scripts can test it directly in an if.
			bool value = troopSummaryItem.allHeroDead;
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index allHeroDead on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Soldier(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			// Read through the Soldier property instead of the mSoldier field, so any logic in
			// that property's getter runs on every Lua read.
			Soldier o = troopSummaryItem.Soldier;
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index Soldier on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ArmyGroup(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			// Read through the ArmyGroup property, separate from the mArmyGroup field, and pushed
			// by runtime type like the other object getters.
			ArmyGroup o = troopSummaryItem.ArmyGroup;
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index ArmyGroup on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_left(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			// luaL_checkboolean rejects nil and numbers, so a script cannot clear the flag by
			// assigning nil; it must assign false.
			bool left = LuaDLL.luaL_checkboolean(L, 2);
			troopSummaryItem.left = left;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index left on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_soldierIcon(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			// CheckObject<UISprite> raises a Lua error when slot 2 is not a UISprite, so a UILabel
			// or GameObject cannot be stored in the icon field by mistake.
			UISprite soldierIcon = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			troopSummaryItem.soldierIcon = soldierIcon;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index soldierIcon on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_soldierIconGray(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			// The same UISprite check guards the gray icon, and the new reference replaces the old
			// one with no other change made.
			UISprite soldierIconGray = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			troopSummaryItem.soldierIconGray = soldierIconGray;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index soldierIconGray on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_soldierNumberLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			// CheckObject<UILabel> requires an NGUI label in slot 2; a sprite passed here raises
			// an error.
			UILabel soldierNumberLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			troopSummaryItem.soldierNumberLabel = soldierNumberLabel;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index soldierNumberLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_soldierNumberLabelGray(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			// The gray number label setter applies the same UILabel check as the coloured one.
			UILabel soldierNumberLabelGray = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			troopSummaryItem.soldierNumberLabelGray = soldierNumberLabelGray;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index soldierNumberLabelGray on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_soldierLevelLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			UILabel soldierLevelLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			troopSummaryItem.soldierLevelLabel = soldierLevelLabel;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index soldierLevelLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_soldierLevelLabelGray(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			UILabel soldierLevelLabelGray = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			troopSummaryItem.soldierLevelLabelGray = soldierLevelLabelGray;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index soldierLevelLabelGray on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_soldierHpBar(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			// The HP bar must also be a UISprite; the check runs before the field is written, so a
			// failed check leaves the old bar in place.
			UISprite soldierHpBar = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			troopSummaryItem.soldierHpBar = soldierHpBar;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index soldierHpBar on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_background(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			// The non-generic CheckObject with typeof(GameObject) performs the same kind of type
			// check for the sealed GameObject type.
			GameObject background = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			troopSummaryItem.background = background;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index background on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_backgroundGray(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			GameObject backgroundGray = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			troopSummaryItem.backgroundGray = backgroundGray;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index backgroundGray on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_posName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			// CheckObjectArray reads slot 2 as an array of GameObject, and the field is replaced
			// with that array as a whole rather than merged into the existing one.
			GameObject[] posName = ToLua.CheckObjectArray<GameObject>(L, 2);
			troopSummaryItem.posName = posName;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index posName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_posNameGray(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			// posNameGray is replaced the same way, independently of posName, so a script changing
			// one list must change the other itself.
			GameObject[] posNameGray = ToLua.CheckObjectArray<GameObject>(L, 2);
			troopSummaryItem.posNameGray = posNameGray;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index posNameGray on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroIcons(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			// Every element must convert to HeadIconForScaleItem; the array read from slot 2
			// replaces the whole heroIcons field.
			HeadIconForScaleItem[] array = ToLua.CheckObjectArray<HeadIconForScaleItem>(L, 2);
			troopSummaryItem.heroIcons = array;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index heroIcons on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_soldierDesc(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			// soldierDesc is checked as a GameObject before being stored, so a component such as a
			// UILabel is refused.
			GameObject soldierDesc = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			troopSummaryItem.soldierDesc = soldierDesc;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index soldierDesc on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mSoldier(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			// CheckObject<Soldier> requires a Soldier in slot 2; the read-only Soldier property
			// has no setter, so this field is what Lua can write.
			Soldier mSoldier = (Soldier)ToLua.CheckObject<Soldier>(L, 2);
			troopSummaryItem.mSoldier = mSoldier;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index mSoldier on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mArmyGroup(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			// mArmyGroup is replaced directly here; Reset, which also takes an ArmyGroup, is a
			// separate method call on the item.
			ArmyGroup mArmyGroup = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 2);
			troopSummaryItem.mArmyGroup = mArmyGroup;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index mArmyGroup on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroImageGrayHelpColor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			// ToColor reads slot 2 as a Unity Color, so scripts pass a colour value, and the item
			// stores its own copy of that struct.
			Color heroImageGrayHelpColor = ToLua.ToColor(L, 2);
			troopSummaryItem.heroImageGrayHelpColor = heroImageGrayHelpColor;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index heroImageGrayHelpColor on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_soldierOffset(IntPtr L)
	{
		int result;
		try
		{
			// Only slot 2 is read for this static variable, and the dictionary found there
			// replaces the shared one for every item at once.
			Dictionary<int, int> dictionary = (Dictionary<int, int>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, int>));
			// Assignment stores the reference, not a copy, so later changes made through that same
			// dictionary are seen by all items.
			TroopSummaryItem.soldierOffset = dictionary;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_soldierMaxCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			// luaL_checknumber returns a double and the cast truncates toward zero, so assigning
			// 12.9 stores 12 and -3.7 stores -3; a non-number in slot 2 raises an error.
			int soldierMaxCount = (int)LuaDLL.luaL_checknumber(L, 2);
			troopSummaryItem.soldierMaxCount = soldierMaxCount;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index soldierMaxCount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_allHeroDead(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TroopSummaryItem troopSummaryItem = (TroopSummaryItem)obj;
			// As with left, the value must be a real Lua boolean; assigning nil raises an error
			// instead of clearing the flag.
			bool allHeroDead = LuaDLL.luaL_checkboolean(L, 2);
			troopSummaryItem.allHeroDead = allHeroDead;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index allHeroDead on a nil value");
		}
		return result;
	}
}
