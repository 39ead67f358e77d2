/*
 * Lets Lua scripts read and write Hero objects. Each static method is a native callback that reads
 * its arguments from the Lua stack L, converts them to .NET types, then either pushes one property
 * value back or writes one member. Getters take the hero at stack index 1 and return 1, meaning
 * one result was pushed. Instance setters take the hero at index 1 and the new value at index 2,
 * and return 0. Static setters read only index 2 and write shared Hero tables and callbacks that
 * are not tied to one hero. Every method catches exceptions and passes them to toluaL_exception,
 * which reports them to the script as a Lua error.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public partial class HeroWrap
{
	/// <summary>
	/// The attribute marks the static method as a reverse P/Invoke target, so the Lua runtime can
	/// call it through a LuaCSFunction pointer; every callback in this class carries it, because
	/// ahead-of-time builds need it to marshal such callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsStarMax(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was fetched, possibly null,
		// to toluaL_exception together with the member-specific message.
		object o = null;
		try
		{
			// ToObject only fetches the value at index 1; the cast on the next line is what
			// enforces the type, and a nil receiver leaves o null.
			o = ToLua.ToObject(L, 1);
			// A value that is not a Hero makes this cast throw InvalidCastException; null passes
			// the cast and fails at the member access instead, and both paths end in the catch.
			Hero obj = (Hero)o;
			bool ret = obj.IsStarMax;
			LuaDLL.lua_pushboolean(L, ret);
			// Returning 1 tells Lua how many values were pushed, so each getter must push exactly
			// one value before it reaches this line.
			return 1;
		}
		catch (Exception e)
		{
			// When o is null, the supplied message names the member, so the script sees an
			// ordinary nil-index error rather than a .NET null-reference message.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsStarMax on a nil value");
		}
	}
	/// <summary>
	/// Same fetch, cast, read and push sequence as get_IsStarMax; only the property and the push
	/// function differ, here an integer push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MaxLevel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.MaxLevel;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxLevel on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsELevelMax(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			// The property is read fresh on every call and nothing is cached in the bridge, so a
			// script sees the value as it stands at that moment.
			bool ret = obj.IsELevelMax;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsELevelMax on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Owner(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			string ret = obj.Owner;
			// lua_pushstring copies the .NET string into a Lua string, so later changes to Owner
			// are not reflected in a string the script already holds.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Owner on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SlotIndex(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.SlotIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SlotIndex on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TempSlotIndex(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			// TempSlotIndex and TempSlotIndexValid are fetched by separate calls and nothing here
			// reads them together, so a script that checks the flag and then reads the index makes
			// two independent reads.
			int ret = obj.TempSlotIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TempSlotIndex on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TempSlotIndexValid(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			bool ret = obj.TempSlotIndexValid;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TempSlotIndexValid on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OfficeLevel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			// OfficeLevel is the member read here; the setter further down writes officeLevel, a
			// different member.
			int ret = obj.OfficeLevel;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OfficeLevel on a nil value");
		}
	}
	/// <summary>
	/// Static setters take the new value from index 2 and never read index 1, so whatever the
	/// script indexed to reach the field plays no part.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_unknownHero(IntPtr L)
	{
		try
		{
			// CheckObject<Hero> fails with a Lua argument error when index 2 is not a Hero, so the
			// assignment below is skipped and unknownHero keeps its old value.
			var obj = (Hero)ToLua.CheckObject<Hero>(L, 2);
			Hero.unknownHero = obj;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_currentHeroTrainData(IntPtr L)
	{
		try
		{
			// The same checked conversion as unknownHero, here against HeroTrainData; a mismatched
			// value leaves currentHeroTrainData as it was.
			var obj = (HeroTrainData)ToLua.CheckObject<HeroTrainData>(L, 2);
			Hero.currentHeroTrainData = obj;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_levelToHeroTrainDataDict(IntPtr L)
	{
		try
		{
			// The non-generic CheckObject checks against the closed type Dictionary<int,
			// HeroTrainData>, so a dictionary with other key or value types is rejected before the
			// cast runs.
			var obj = (Dictionary<int, HeroTrainData>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, HeroTrainData>));
			// Dictionary is a reference type, so Hero and the script now share one table: entries
			// the script adds later are visible on the Hero side without another set call.
			Hero.levelToHeroTrainDataDict = obj;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_maxPropertyToLevelDict(IntPtr L)
	{
		try
		{
			var obj = (Dictionary<int, int>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, int>));
			// The new dictionary is assigned in place of the old one and not merged with it, so
			// keys the script leaves out of the new table are no longer reached through this
			// member.
			Hero.maxPropertyToLevelDict = obj;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_qualityNumberDict(IntPtr L)
	{
		try
		{
			// Same shape as maxPropertyToLevelDict, with one Dictionary<int, int> swapped in whole
			// and shared by reference with the script.
			var obj = (Dictionary<int, int>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, int>));
			Hero.qualityNumberDict = obj;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_CurrentHeroTrainData_Changed(IntPtr L)
	{
		try
		{
			// CheckDelegate wraps the Lua function at index 2 as an Action, so the handler's body
			// runs inside Lua each time the C# side invokes the delegate.
			var arg0 = (Action)ToLua.CheckDelegate<Action>(L, 2);
			// This path offers only assignment, not +=, so a script cannot append a second handler
			// through it; it supplies the whole delegate in one call.
			Hero.Event_CurrentHeroTrainData_Changed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_heroIndex(IntPtr L)
	{
		try
		{
			// luaL_checknumber returns a double and the cast truncates toward zero, so 3.9 becomes
			// 3 and -2.5 becomes -2, and fractional Lua numbers are cut without any error.
			int v = (int)LuaDLL.luaL_checknumber(L, 2);
			Hero.heroIndex = v;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Instance setters mirror the getters: the hero is at index 1 and the value at index 2, and
	/// they return 0 because nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_Gain(IntPtr L)
	{
		object o = null;
		try
		{
			// If the script assigns on a nil hero, o stays null, the cast passes, and the
			// assignment throws, which yields the Event_Gain nil-index message.
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			// The delegate is checked before anything is written, so a non-function at index 2
			// raises an error and leaves Event_Gain untouched.
			var arg0 = (Action<Hero>)ToLua.CheckDelegate<Action<Hero>>(L, 2);
			obj.Event_Gain = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Gain on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_Lose(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			var arg0 = (Action<Hero>)ToLua.CheckDelegate<Action<Hero>>(L, 2);
			// Same sequence as set_Event_Gain, with the Lua handler wrapped as Action<Hero> so it
			// receives the hero when invoked.
			obj.Event_Lose = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Lose on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_LevelChanged(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			var arg0 = (Action<Hero>)ToLua.CheckDelegate<Action<Hero>>(L, 2);
			obj.Event_LevelChanged = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_LevelChanged on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_ELevelChanged(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			var arg0 = (Action<Hero>)ToLua.CheckDelegate<Action<Hero>>(L, 2);
			obj.Event_ELevelChanged = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_ELevelChanged on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_StateChanged(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			var arg0 = (Action<Hero>)ToLua.CheckDelegate<Action<Hero>>(L, 2);
			obj.Event_StateChanged = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_StateChanged on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_HasNotifyChanged(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			var arg0 = (Action<Hero>)ToLua.CheckDelegate<Action<Hero>>(L, 2);
			obj.Event_HasNotifyChanged = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_HasNotifyChanged on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_OfficeLevelChanged(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			var arg0 = (Action<Hero>)ToLua.CheckDelegate<Action<Hero>>(L, 2);
			obj.Event_OfficeLevelChanged = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_OfficeLevelChanged on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_FinalPropertyChanged(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			var arg0 = (Action<Hero>)ToLua.CheckDelegate<Action<Hero>>(L, 2);
			obj.Event_FinalPropertyChanged = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_FinalPropertyChanged on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_FinalPropertyUpgraded(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			// Unlike the other event setters, this one takes Action<bool>: the Lua function
			// receives a boolean and not the hero, so a handler that needs the hero must capture
			// it itself.
			var arg0 = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 2);
			obj.Event_FinalPropertyUpgraded = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_FinalPropertyUpgraded on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_HeroCardCountChanged(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			var arg0 = (Action<Hero>)ToLua.CheckDelegate<Action<Hero>>(L, 2);
			obj.Event_HeroCardCountChanged = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_HeroCardCountChanged on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_HeroStarChanged(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			var arg0 = (Action<Hero>)ToLua.CheckDelegate<Action<Hero>>(L, 2);
			obj.Event_HeroStarChanged = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_HeroStarChanged on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_Hero_Dead(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			var arg0 = (Action<Hero>)ToLua.CheckDelegate<Action<Hero>>(L, 2);
			obj.Event_Hero_Dead = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Hero_Dead on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_Hero_Rank(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			var arg0 = (Action<Hero>)ToLua.CheckDelegate<Action<Hero>>(L, 2);
			obj.Event_Hero_Rank = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Hero_Rank on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			// HeroId goes through the non-generic CheckObject with typeof, and the returned object
			// is then cast to HeroId for the assignment.
			var arg0 = (HeroId)ToLua.CheckObject(L, 2, typeof(HeroId));
			obj.id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_level(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			// Same truncation as heroIndex: a level of 10.7 from Lua is stored as 10.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.level = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index level on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_eLevel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// eLevel is written directly here, with no check against IsELevelMax; this bridge
			// applies no cap.
			obj.eLevel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eLevel on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_officeLevel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// This writes officeLevel, a different member from the OfficeLevel that
			// get_OfficeLevel reads.
			obj.officeLevel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index officeLevel on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_star(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// star and displayStar are written by separate setters, and nothing in this bridge
			// keeps the two equal.
			obj.star = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index star on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_displayStar(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The value at index 2 is truncated the same way as for star before it is assigned to
			// displayStar.
			obj.displayStar = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index displayStar on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_heroCard(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			// Checked against HeroCard before the assignment, so a wrong type leaves heroCard as
			// it was.
			var arg0 = (HeroCard)ToLua.CheckObject<HeroCard>(L, 2);
			obj.heroCard = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroCard on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_heroData(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			// The data-record setters from heroData to heroTransferData each replace one reference
			// after a per-type CheckObject<T>, and each is independent of the others.
			var arg0 = (HeroData)ToLua.CheckObject<HeroData>(L, 2);
			obj.heroData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroData on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_heroUpgradeData(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			var arg0 = (HeroUpgradeData)ToLua.CheckObject<HeroUpgradeData>(L, 2);
			obj.heroUpgradeData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroUpgradeData on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_heroAttributeData(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			var arg0 = (HeroAttributeData)ToLua.CheckObject<HeroAttributeData>(L, 2);
			obj.heroAttributeData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroAttributeData on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_heroEquipmentData(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			var arg0 = (HeroEquipmentData)ToLua.CheckObject<HeroEquipmentData>(L, 2);
			obj.heroEquipmentData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroEquipmentData on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_heroSkillData(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			var arg0 = (HeroSkillData)ToLua.CheckObject<HeroSkillData>(L, 2);
			obj.heroSkillData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroSkillData on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_heroTransferData(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			var arg0 = (HeroTransferData)ToLua.CheckObject<HeroTransferData>(L, 2);
			obj.heroTransferData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroTransferData on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_state(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			// HeroState is validated with the typeof form of CheckObject and then cast from the
			// returned object.
			var arg0 = (HeroState)ToLua.CheckObject(L, 2, typeof(HeroState));
			obj.state = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index state on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gained(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			// luaL_checkboolean reads index 2 as a boolean, and the result is stored in gained as
			// is.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.gained = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gained on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hasNotifty(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// hasNotifty is written under that exact name; this setter does not touch
			// Event_HasNotifyChanged.
			obj.hasNotifty = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasNotifty on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_upgradeConsumeResourceId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			// ResourceId uses the same typeof check and cast as HeroId.
			var arg0 = (ResourceId)ToLua.CheckObject(L, 2, typeof(ResourceId));
			obj.upgradeConsumeResourceId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index upgradeConsumeResourceId on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_upgradeConsumeResourceCount(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The count is truncated toward zero like the other numeric setters, so 2.5 is stored
			// as 2.
			obj.upgradeConsumeResourceCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index upgradeConsumeResourceCount on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_canWear(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// canWear is written as a plain bool, with no other member of the hero updated by this
			// setter.
			obj.canWear = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index canWear on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// hp, attack and defence each take a Lua number truncated to int and are set by
			// independent calls.
			obj.hp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hp on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_attack(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.attack = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attack on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_defence(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.defence = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defence on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_nameText(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			// CheckString reads index 2 as a string before nameText is assigned.
			string arg0 = ToLua.CheckString(L, 2);
			obj.nameText = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nameText on a nil value");
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_nameTextE0(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			string arg0 = ToLua.CheckString(L, 2);
			// nameTextE0 is a separate member from nameText, and setting one here does not change
			// the other.
			obj.nameTextE0 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nameTextE0 on a nil value");
		}
	}
}
