/*
 * Exposes the ArmyGroup type to Lua scripts through tolua. Register builds a script-side class
 * table named ArmyGroup whose entries point at the static callbacks below. Each callback reads its
 * arguments from the Lua stack, calls the matching ArmyGroup member, pushes any result, and
 * returns how many values it pushed. Where ArmyGroup has overloads, the callback picks one by
 * argument count. Fields and properties get paired get_ and set_ callbacks, and read-only members
 * register only a getter. Every callback catches C# exceptions and turns them into Lua errors, so
 * a failure inside ArmyGroup reaches the calling script instead of unwinding into native code;
 * Register must run on a LuaState before any script uses ArmyGroup.
 */
using System;
using LuaInterface;

public class ArmyGroupWrap
{
	/// <summary>
	/// Fills the class table in one pass. BeginClass opens it, each RegFunction or RegVar adds one
	/// named entry, and EndClass closes it, so every registration must sit between those two calls.
	/// The string names are the keys scripts index by, and they must match exactly, case included.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The second type is the base for the script class. With System.Object, scripts see no
		// inherited ArmyGroup members beyond what is registered here.
		L.BeginClass(typeof(ArmyGroup), typeof(System.Object), "ArmyGroup");
		L.RegFunction("AddHero", new LuaCSFunction(ArmyGroupWrap.AddHero));
		L.RegFunction("RemoveHero", new LuaCSFunction(ArmyGroupWrap.RemoveHero));
		L.RegFunction("RemoveAllHeroes", new LuaCSFunction(ArmyGroupWrap.RemoveAllHeroes));
		L.RegFunction("SetHerosToList", new LuaCSFunction(ArmyGroupWrap.SetHerosToList));
		L.RegFunction("Sort", new LuaCSFunction(ArmyGroupWrap.Sort));
		L.RegFunction("RenewHeroImpact", new LuaCSFunction(ArmyGroupWrap.RenewHeroImpact));
		L.RegFunction("HeroChangeHandlerForFightingPower", new LuaCSFunction(ArmyGroupWrap.HeroChangeHandlerForFightingPower));
		L.RegFunction("CalculateFightingPower", new LuaCSFunction(ArmyGroupWrap.CalculateFightingPower));
		L.RegFunction("RenewFightingPower", new LuaCSFunction(ArmyGroupWrap.RenewFightingPower));
		L.RegFunction("RenewMaxSoldierCount", new LuaCSFunction(ArmyGroupWrap.RenewMaxSoldierCount));
		L.RegFunction("CheckSoldierCount", new LuaCSFunction(ArmyGroupWrap.CheckSoldierCount));
		L.RegFunction("AdjustSoldierCount", new LuaCSFunction(ArmyGroupWrap.AdjustSoldierCount));
		L.RegFunction("TrySelectMe", new LuaCSFunction(ArmyGroupWrap.TrySelectMe));
		L.RegFunction("Except", new LuaCSFunction(ArmyGroupWrap.Except));
		// Scripts construct a group as ArmyGroup.New(soldier). The entry is named New but routed
		// to _CreateArmyGroup, because ArmyGroup itself has no method of that name.
		L.RegFunction("New", new LuaCSFunction(ArmyGroupWrap._CreateArmyGroup));
		// Uses tolua's shared handler, so tostring(group) in Lua yields the object's C# ToString
		// result.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// The Event_ entries are delegate members exposed as read/write variables. Reading returns
		// the current delegate, and writing replaces it outright, as the setters further down
		// show.
		L.RegVar("Event_Heros_Changed", new LuaCSFunction(ArmyGroupWrap.get_Event_Heros_Changed), new LuaCSFunction(ArmyGroupWrap.set_Event_Heros_Changed));
		L.RegVar("Event_HeroImpact_Changed", new LuaCSFunction(ArmyGroupWrap.get_Event_HeroImpact_Changed), new LuaCSFunction(ArmyGroupWrap.set_Event_HeroImpact_Changed));
		L.RegVar("Event_FightingPower_Changed", new LuaCSFunction(ArmyGroupWrap.get_Event_FightingPower_Changed), new LuaCSFunction(ArmyGroupWrap.set_Event_FightingPower_Changed));
		L.RegVar("Event_MaxSoldierCount_Changed", new LuaCSFunction(ArmyGroupWrap.get_Event_MaxSoldierCount_Changed), new LuaCSFunction(ArmyGroupWrap.set_Event_MaxSoldierCount_Changed));
		L.RegVar("Event_SoldierCountChanged", new LuaCSFunction(ArmyGroupWrap.get_Event_SoldierCountChanged), new LuaCSFunction(ArmyGroupWrap.set_Event_SoldierCountChanged));
		L.RegVar("Event_PosChanged", new LuaCSFunction(ArmyGroupWrap.get_Event_PosChanged), new LuaCSFunction(ArmyGroupWrap.set_Event_PosChanged));
		// Entries with the m prefix read and write those members of ArmyGroup directly. The
		// unprefixed entries further down, such as SoldierCount, Legion or Pos, are separate
		// members, so a script can reach either one.
		L.RegVar("mSoldier", new LuaCSFunction(ArmyGroupWrap.get_mSoldier), new LuaCSFunction(ArmyGroupWrap.set_mSoldier));
		L.RegVar("mHeroList", new LuaCSFunction(ArmyGroupWrap.get_mHeroList), new LuaCSFunction(ArmyGroupWrap.set_mHeroList));
		L.RegVar("mPos", new LuaCSFunction(ArmyGroupWrap.get_mPos), new LuaCSFunction(ArmyGroupWrap.set_mPos));
		L.RegVar("mSoldierCount", new LuaCSFunction(ArmyGroupWrap.get_mSoldierCount), new LuaCSFunction(ArmyGroupWrap.set_mSoldierCount));
		L.RegVar("mHeroImpact", new LuaCSFunction(ArmyGroupWrap.get_mHeroImpact), new LuaCSFunction(ArmyGroupWrap.set_mHeroImpact));
		L.RegVar("mFightingPower", new LuaCSFunction(ArmyGroupWrap.get_mFightingPower), new LuaCSFunction(ArmyGroupWrap.set_mFightingPower));
		L.RegVar("mMaxSoldierCount", new LuaCSFunction(ArmyGroupWrap.get_mMaxSoldierCount), new LuaCSFunction(ArmyGroupWrap.set_mMaxSoldierCount));
		L.RegVar("mLegion", new LuaCSFunction(ArmyGroupWrap.get_mLegion), new LuaCSFunction(ArmyGroupWrap.set_mLegion));
		L.RegVar("heroListForLevelUpEvent", new LuaCSFunction(ArmyGroupWrap.get_heroListForLevelUpEvent), new LuaCSFunction(ArmyGroupWrap.set_heroListForLevelUpEvent));
		L.RegVar("mIndex", new LuaCSFunction(ArmyGroupWrap.get_mIndex), new LuaCSFunction(ArmyGroupWrap.set_mIndex));
		// Passing null as the setter installs only a getter, so scripts can read this entry but
		// have no callback to assign through. IsEmpty, IsSelected, Dispatchable, MaxHeroCount,
		// MaxSoldierCount, Heros, HeroStorageType and Id are registered the same way.
		L.RegVar("HeroStateInThisStorage", new LuaCSFunction(ArmyGroupWrap.get_HeroStateInThisStorage), null);
		L.RegVar("SoldierCount", new LuaCSFunction(ArmyGroupWrap.get_SoldierCount), new LuaCSFunction(ArmyGroupWrap.set_SoldierCount));
		L.RegVar("PopulationCount", new LuaCSFunction(ArmyGroupWrap.get_PopulationCount), new LuaCSFunction(ArmyGroupWrap.set_PopulationCount));
		L.RegVar("HeroImpact", new LuaCSFunction(ArmyGroupWrap.get_HeroImpact), new LuaCSFunction(ArmyGroupWrap.set_HeroImpact));
		L.RegVar("FightingPower", new LuaCSFunction(ArmyGroupWrap.get_FightingPower), new LuaCSFunction(ArmyGroupWrap.set_FightingPower));
		L.RegVar("IsEmpty", new LuaCSFunction(ArmyGroupWrap.get_IsEmpty), null);
		L.RegVar("IsSelected", new LuaCSFunction(ArmyGroupWrap.get_IsSelected), null);
		L.RegVar("Legion", new LuaCSFunction(ArmyGroupWrap.get_Legion), new LuaCSFunction(ArmyGroupWrap.set_Legion));
		L.RegVar("Pos", new LuaCSFunction(ArmyGroupWrap.get_Pos), new LuaCSFunction(ArmyGroupWrap.set_Pos));
		L.RegVar("Index", new LuaCSFunction(ArmyGroupWrap.get_Index), new LuaCSFunction(ArmyGroupWrap.set_Index));
		L.RegVar("Dispatchable", new LuaCSFunction(ArmyGroupWrap.get_Dispatchable), null);
		L.RegVar("Soldier", new LuaCSFunction(ArmyGroupWrap.get_Soldier), new LuaCSFunction(ArmyGroupWrap.set_Soldier));
		L.RegVar("MaxHeroCount", new LuaCSFunction(ArmyGroupWrap.get_MaxHeroCount), null);
		L.RegVar("MaxSoldierCount", new LuaCSFunction(ArmyGroupWrap.get_MaxSoldierCount), null);
		L.RegVar("Heros", new LuaCSFunction(ArmyGroupWrap.get_Heros), null);
		L.RegVar("HeroStorageType", new LuaCSFunction(ArmyGroupWrap.get_HeroStorageType), null);
		L.RegVar("Id", new LuaCSFunction(ArmyGroupWrap.get_Id), null);
		// Closes the table opened by BeginClass; registering more ArmyGroup entries after this
		// would land outside the class.
		L.EndClass();
	}
	/// <summary>
	/// The MonoPInvokeCallback attribute marks the static method as callable from native Lua code,
	/// which ahead-of-time compiled platforms require; every callback below carries it. This
	/// callback builds a group from exactly one Soldier argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateArmyGroup(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop returns how many values the script passed. ArmyGroup.New(s) gives 1 and
			// takes the constructor branch, while ArmyGroup.New() or ArmyGroup.New(s, x) reach the
			// throw branch.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				// CheckObject raises a Lua argument error when slot 1 does not hold a Soldier, so
				// the constructor is never reached with a value of the wrong type.
				Soldier soldier = (Soldier)ToLua.CheckObject<Soldier>(L, 1);
				ArmyGroup armyGroup = new ArmyGroup(soldier);
				// The new group is pushed as userdata, and returning 1 tells Lua that one result
				// sits on the stack.
				ToLua.PushObject(L, armyGroup);
				result = 1;
			}
			else
			{
				// luaL_throw raises a Lua error carrying this message; its return value is only
				// passed through as the callback's result.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ArmyGroup.New");
			}
		}
		catch (Exception e)
		{
			// Any C# exception is converted into a Lua error by toluaL_exception, whether it comes
			// from the argument checks or from the ArmyGroup constructor. This catch-and-convert
			// step appears in every callback.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Called as group:AddHero(hero). The colon form passes the group itself as argument 1, which
	/// is why CheckArgsCount expects 2 values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddHero(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ArmyGroup armyGroup = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 1);
			Hero hero = (Hero)ToLua.CheckObject<Hero>(L, 2);
			armyGroup.AddHero(hero);
			// Returns 0 because nothing is pushed back. Scripts see the effect of AddHero only
			// through later reads of the group.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Same argument layout as AddHero, with the group in slot 1 and the Hero in slot 2; both are
	/// type-checked before RemoveHero runs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveHero(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ArmyGroup armyGroup = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 1);
			Hero hero = (Hero)ToLua.CheckObject<Hero>(L, 2);
			armyGroup.RemoveHero(hero);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Takes only the receiver, so group:RemoveAllHeroes() passes 1 value. Any extra argument makes
	/// CheckArgsCount raise an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAllHeroes(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 1);
			armyGroup.RemoveAllHeroes();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Chooses between two ArmyGroup.SetHerosToList overloads by argument count. Two values (group,
	/// list) call the one-parameter form. Three values also read a boolean from slot 3 and pass it
	/// as issetSelectable. Any other count, such as 1 or 4, reaches the throw branch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetHerosToList(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				ArmyGroup armyGroup = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 1);
				// Slot 2 is checked against the exact List<Hero> type and then cast; a value of
				// any other type raises an error before ArmyGroup is called.
				System.Collections.Generic.List<Hero> heroList = (System.Collections.Generic.List<Hero>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Hero>));
				armyGroup.SetHerosToList(heroList);
				result = 0;
			}
			else if (num == 3)
			{
				ArmyGroup armyGroup2 = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 1);
				System.Collections.Generic.List<Hero> heroList2 = (System.Collections.Generic.List<Hero>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Hero>));
				// The flag is read with luaL_checkboolean, so slot 3 has to pass a boolean check;
				// it is forwarded unchanged to the two-parameter overload.
				bool issetSelectable = LuaDLL.luaL_checkboolean(L, 3);
				armyGroup2.SetHerosToList(heroList2, issetSelectable);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ArmyGroup.SetHerosToList");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Takes three values, the group and two heroes, and pushes the int that ArmyGroup.Sort(h, h2)
	/// returns as a Lua integer. The callback only returns that number; it does not reorder any
	/// list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Sort(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ArmyGroup armyGroup = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 1);
			Hero h = (Hero)ToLua.CheckObject<Hero>(L, 2);
			Hero h2 = (Hero)ToLua.CheckObject<Hero>(L, 3);
			int d = armyGroup.Sort(h, h2);
			LuaDLL.lua_pushinteger(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Chooses a RenewHeroImpact overload by argument count. group:RenewHeroImpact() passes 1 value
	/// and calls the parameterless form. group:RenewHeroImpact(hero) passes 2 and calls the form
	/// taking a Hero. Any other count raises the error below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RenewHeroImpact(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				ArmyGroup armyGroup = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 1);
				armyGroup.RenewHeroImpact();
				result = 0;
			}
			else if (num == 2)
			{
				ArmyGroup armyGroup2 = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 1);
				Hero hero = (Hero)ToLua.CheckObject<Hero>(L, 2);
				armyGroup2.RenewHeroImpact(hero);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ArmyGroup.RenewHeroImpact");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Lets a script invoke HeroChangeHandlerForFightingPower directly with a hero. The count is
	/// fixed at 2, so there is no overload dispatch here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HeroChangeHandlerForFightingPower(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ArmyGroup armyGroup = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 1);
			Hero hero = (Hero)ToLua.CheckObject<Hero>(L, 2);
			armyGroup.HeroChangeHandlerForFightingPower(hero);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// CalculateFightingPower is static on ArmyGroup and takes the group as its parameter, so the
	/// single Lua argument is that group. Both ArmyGroup.CalculateFightingPower(g) and
	/// g:CalculateFightingPower() place g in slot 1 and pass the count check of 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CalculateFightingPower(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 1);
			int num = ArmyGroup.CalculateFightingPower(armyGroup);
			// The computed value is pushed as a Lua integer, and 1 is returned as the result
			// count.
			LuaDLL.lua_pushinteger(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Follows the same count-based dispatch as RenewHeroImpact: 1 value calls the parameterless
	/// RenewFightingPower, and 2 values call the overload taking the Hero from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RenewFightingPower(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				ArmyGroup armyGroup = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 1);
				armyGroup.RenewFightingPower();
				result = 0;
			}
			else if (num == 2)
			{
				ArmyGroup armyGroup2 = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 1);
				Hero hero = (Hero)ToLua.CheckObject<Hero>(L, 2);
				armyGroup2.RenewFightingPower(hero);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ArmyGroup.RenewFightingPower");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Follows the same count-based dispatch again. group:RenewMaxSoldierCount() calls the
	/// parameterless form, and group:RenewMaxSoldierCount(hero) calls the per-hero form.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RenewMaxSoldierCount(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				ArmyGroup armyGroup = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 1);
				armyGroup.RenewMaxSoldierCount();
				result = 0;
			}
			else if (num == 2)
			{
				ArmyGroup armyGroup2 = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 1);
				Hero hero = (Hero)ToLua.CheckObject<Hero>(L, 2);
				armyGroup2.RenewMaxSoldierCount(hero);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ArmyGroup.RenewMaxSoldierCount");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Takes only the receiver and returns no values; whatever CheckSoldierCount changes shows up
	/// only in later reads of the group.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckSoldierCount(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 1);
			armyGroup.CheckSoldierCount();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Needs exactly the group and a numeric delta. A non-number in slot 2 raises a Lua argument
	/// error before AdjustSoldierCount runs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AdjustSoldierCount(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ArmyGroup armyGroup = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 1);
			// Lua numbers are doubles here, and the cast to int truncates toward zero. A delta of
			// 2.9 becomes 2 and -2.9 becomes -2, so fractional parts never reach
			// AdjustSoldierCount.
			int delta = (int)LuaDLL.luaL_checknumber(L, 2);
			armyGroup.AdjustSoldierCount(delta);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Passes a boolean to ArmyGroup.TrySelectMe and hands its boolean result back to the script.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TrySelectMe(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ArmyGroup armyGroup = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 1);
			// Slot 2 is read with luaL_checkboolean, so it has to pass a boolean check; it is
			// forwarded unchanged as the flag argument.
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			bool b = armyGroup.TrySelectMe(flag);
			// The bool result becomes a Lua boolean, and 1 is returned as the single result.
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Takes the group and two List&lt;Hero&gt; values, passing slot 2 as heros and slot 3 as
	/// unapproveds to ArmyGroup.Except. Both lists are type-checked before the call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Except(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ArmyGroup armyGroup = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 1);
			System.Collections.Generic.List<Hero> heros = (System.Collections.Generic.List<Hero>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Hero>));
			System.Collections.Generic.List<Hero> unapproveds = (System.Collections.Generic.List<Hero>)ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.List<Hero>));
			System.Collections.Generic.List<Hero> o = armyGroup.Except(heros, unapproveds);
			// PushSealed pushes the returned C# list as userdata of type List<Hero>. The script
			// therefore receives the list object itself, not a Lua table built from it.
			ToLua.PushSealed<System.Collections.Generic.List<Hero>>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Every get_ callback below follows this pattern. The receiver is fetched with ToObject and
	/// cast without a type check. obj is declared outside the try so the catch can pass it to
	/// toluaL_exception along with the nil-index message. If slot 1 held nil, obj stays null and
	/// the member access throws, which the catch reports with that message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_Heros_Changed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			System.Action<Hero> event_Heros_Changed = armyGroup.Event_Heros_Changed;
			// Push hands the Action<Hero> delegate stored in the field back to the script.
			ToLua.Push(L, event_Heros_Changed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_Heros_Changed on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Same getter pattern for a parameterless Action. Unlike Event_Heros_Changed, this delegate is
	/// typed as Action, so a handler stored here is called without a Hero argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_HeroImpact_Changed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			System.Action event_HeroImpact_Changed = armyGroup.Event_HeroImpact_Changed;
			ToLua.Push(L, event_HeroImpact_Changed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_HeroImpact_Changed on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Returns the Action stored in Event_FightingPower_Changed, following the same pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_FightingPower_Changed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			System.Action event_FightingPower_Changed = armyGroup.Event_FightingPower_Changed;
			ToLua.Push(L, event_FightingPower_Changed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_FightingPower_Changed on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Returns the Action stored in Event_MaxSoldierCount_Changed, following the same pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_MaxSoldierCount_Changed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			System.Action event_MaxSoldierCount_Changed = armyGroup.Event_MaxSoldierCount_Changed;
			ToLua.Push(L, event_MaxSoldierCount_Changed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_MaxSoldierCount_Changed on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Returns the Action stored in Event_SoldierCountChanged; the name has no underscore before
	/// Changed, and scripts must use it exactly as registered.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_SoldierCountChanged(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			System.Action event_SoldierCountChanged = armyGroup.Event_SoldierCountChanged;
			ToLua.Push(L, event_SoldierCountChanged);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_SoldierCountChanged on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Returns the Action stored in Event_PosChanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_PosChanged(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			System.Action event_PosChanged = armyGroup.Event_PosChanged;
			ToLua.Push(L, event_PosChanged);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_PosChanged on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Reads the mSoldier field directly rather than the Soldier member registered separately.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mSoldier(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			Soldier mSoldier = armyGroup.mSoldier;
			// Soldier goes through the generic PushObject path, whereas the List<Hero> fields
			// below use PushSealed.
			ToLua.PushObject(L, mSoldier);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mSoldier on a nil value");
		}
		return result;
	}
	/// <summary>
	/// List&lt;Hero&gt; is a reference type, so the script gets the same list instance the group
	/// holds. Changing that list from Lua changes the group's field directly, without passing
	/// through AddHero or RemoveHero.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mHeroList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			System.Collections.Generic.List<Hero> mHeroList = armyGroup.mHeroList;
			ToLua.PushSealed<System.Collections.Generic.List<Hero>>(L, mHeroList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mHeroList on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Integer fields are pushed with lua_pushinteger, so scripts receive whole numbers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			int mPos = armyGroup.mPos;
			LuaDLL.lua_pushinteger(L, mPos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mPos on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Reads the raw mSoldierCount field. The SoldierCount entry further down reads a separate
	/// member, and the two are distinct entries in the class table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mSoldierCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			int mSoldierCount = armyGroup.mSoldierCount;
			LuaDLL.lua_pushinteger(L, mSoldierCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mSoldierCount on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Raw mHeroImpact field. The HeroImpact entry reads a separate member, and RenewHeroImpact is
	/// the registered call that recalculates it on the C# side.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mHeroImpact(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			int mHeroImpact = armyGroup.mHeroImpact;
			LuaDLL.lua_pushinteger(L, mHeroImpact);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mHeroImpact on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Raw mFightingPower field. The FightingPower entry reads a separate member, and
	/// CalculateFightingPower returns a computed value instead of reading either.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mFightingPower(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			int mFightingPower = armyGroup.mFightingPower;
			LuaDLL.lua_pushinteger(L, mFightingPower);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mFightingPower on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Raw mMaxSoldierCount field. This one is writable from scripts, while the MaxSoldierCount
	/// entry has no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mMaxSoldierCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			int mMaxSoldierCount = armyGroup.mMaxSoldierCount;
			LuaDLL.lua_pushinteger(L, mMaxSoldierCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mMaxSoldierCount on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Returns the mLegion field through PushObject. The Legion entry further down reads a separate
	/// member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mLegion(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			Legion mLegion = armyGroup.mLegion;
			ToLua.PushObject(L, mLegion);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mLegion on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Like mHeroList, this pushes the group's own List&lt;Hero&gt; instance, so edits made from
	/// Lua apply to the group's list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroListForLevelUpEvent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			System.Collections.Generic.List<Hero> heroListForLevelUpEvent = armyGroup.heroListForLevelUpEvent;
			ToLua.PushSealed<System.Collections.Generic.List<Hero>>(L, heroListForLevelUpEvent);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroListForLevelUpEvent on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Raw mIndex field, pushed as an integer; the Index entry is a separate member with its own
	/// setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mIndex(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			int mIndex = armyGroup.mIndex;
			LuaDLL.lua_pushinteger(L, mIndex);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mIndex on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Read-only entry. The HeroState value goes through the generic Push overload, whose Lua
	/// representation depends on how tolua handles that type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HeroStateInThisStorage(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			HeroState heroStateInThisStorage = armyGroup.HeroStateInThisStorage;
			ToLua.Push(L, heroStateInThisStorage);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index HeroStateInThisStorage on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Reads SoldierCount rather than the mSoldierCount field; both are exposed, and a script
	/// chooses which one it reads.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SoldierCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			int soldierCount = armyGroup.SoldierCount;
			LuaDLL.lua_pushinteger(L, soldierCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SoldierCount on a nil value");
		}
		return result;
	}
	/// <summary>
	/// PopulationCount is read here and has a matching setter below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PopulationCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			int populationCount = armyGroup.PopulationCount;
			LuaDLL.lua_pushinteger(L, populationCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index PopulationCount on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Reads HeroImpact, the unprefixed counterpart of mHeroImpact.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HeroImpact(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			int heroImpact = armyGroup.HeroImpact;
			LuaDLL.lua_pushinteger(L, heroImpact);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index HeroImpact on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Reads FightingPower, the unprefixed counterpart of mFightingPower.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FightingPower(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			int fightingPower = armyGroup.FightingPower;
			LuaDLL.lua_pushinteger(L, fightingPower);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index FightingPower on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Read-only boolean, pushed as a Lua boolean, so a script can test it directly in an if.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsEmpty(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			bool isEmpty = armyGroup.IsEmpty;
			LuaDLL.lua_pushboolean(L, isEmpty);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsEmpty on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Read-only boolean. It exposes the IsSelected state that TrySelectMe reports on, but this
	/// getter only reads and does not change it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsSelected(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			bool isSelected = armyGroup.IsSelected;
			LuaDLL.lua_pushboolean(L, isSelected);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsSelected on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Reads Legion through PushObject. It has a setter, unlike the read-only entries.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Legion(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			Legion legion = armyGroup.Legion;
			ToLua.PushObject(L, legion);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Legion on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Reads Pos as an integer. A set_Pos callback exists below, alongside the raw mPos field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Pos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			int pos = armyGroup.Pos;
			LuaDLL.lua_pushinteger(L, pos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Pos on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Reads Index as an integer; it is writable through set_Index.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Index(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			int index = armyGroup.Index;
			LuaDLL.lua_pushinteger(L, index);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Index on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Read-only boolean, with no setter registered.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Dispatchable(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			bool dispatchable = armyGroup.Dispatchable;
			LuaDLL.lua_pushboolean(L, dispatchable);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Dispatchable on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Reads Soldier rather than the mSoldier field. It is writable through set_Soldier.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Soldier(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			Soldier soldier = armyGroup.Soldier;
			ToLua.PushObject(L, soldier);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Soldier on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Read-only integer, with no setter registered.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MaxHeroCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			int maxHeroCount = armyGroup.MaxHeroCount;
			LuaDLL.lua_pushinteger(L, maxHeroCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index MaxHeroCount on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Read-only integer. Scripts can write mMaxSoldierCount but not this entry, which has no
	/// setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MaxSoldierCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			int maxSoldierCount = armyGroup.MaxSoldierCount;
			LuaDLL.lua_pushinteger(L, maxSoldierCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index MaxSoldierCount on a nil value");
		}
		return result;
	}
	/// <summary>
	/// The value is typed as IList&lt;Hero&gt; and pushed with PushObject, so the script receives
	/// whatever object the member returns, under its runtime type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Heros(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			System.Collections.Generic.IList<Hero> heros = armyGroup.Heros;
			ToLua.PushObject(L, heros);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Heros on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Read-only; the HeroStorageType value goes through the generic Push overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HeroStorageType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			HeroStorageType heroStorageType = armyGroup.HeroStorageType;
			ToLua.Push(L, heroStorageType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index HeroStorageType on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Read-only. The SoldierId value goes through the generic Push overload, and no setter exists,
	/// so scripts cannot change a group's Id.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			SoldierId id = armyGroup.Id;
			ToLua.Push(L, id);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Id on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Every set_ callback below follows this pattern: slot 1 is the receiver, slot 2 the new
	/// value, and 0 is returned because nothing is pushed. The receiver is taken with ToObject and
	/// cast without a type check, as in the getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_Heros_Changed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			// CheckDelegate converts the Lua value in slot 2 to an Action<Hero>, so a Lua function
			// can serve as the handler.
			System.Action<Hero> event_Heros_Changed = (System.Action<Hero>)((Delegate)ToLua.CheckDelegate<System.Action<Hero>>(L, 2));
			// Plain assignment replaces the stored delegate. Any handlers attached earlier, from
			// C# or from another script, are dropped rather than combined with the new one.
			armyGroup.Event_Heros_Changed = event_Heros_Changed;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_Heros_Changed on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Same replacement semantics for a parameterless Action; a Lua function assigned here is
	/// invoked with no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_HeroImpact_Changed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			System.Action event_HeroImpact_Changed = (System.Action)((Delegate)ToLua.CheckDelegate<System.Action>(L, 2));
			armyGroup.Event_HeroImpact_Changed = event_HeroImpact_Changed;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_HeroImpact_Changed on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Replaces Event_FightingPower_Changed with the delegate from slot 2, discarding the previous
	/// one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_FightingPower_Changed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			System.Action event_FightingPower_Changed = (System.Action)((Delegate)ToLua.CheckDelegate<System.Action>(L, 2));
			armyGroup.Event_FightingPower_Changed = event_FightingPower_Changed;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_FightingPower_Changed on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Replaces Event_MaxSoldierCount_Changed with the delegate from slot 2, discarding the
	/// previous one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_MaxSoldierCount_Changed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			System.Action event_MaxSoldierCount_Changed = (System.Action)((Delegate)ToLua.CheckDelegate<System.Action>(L, 2));
			armyGroup.Event_MaxSoldierCount_Changed = event_MaxSoldierCount_Changed;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_MaxSoldierCount_Changed on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Replaces Event_SoldierCountChanged with the delegate from slot 2, discarding the previous
	/// one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_SoldierCountChanged(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			System.Action event_SoldierCountChanged = (System.Action)((Delegate)ToLua.CheckDelegate<System.Action>(L, 2));
			armyGroup.Event_SoldierCountChanged = event_SoldierCountChanged;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_SoldierCountChanged on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Replaces Event_PosChanged with the delegate from slot 2, discarding the previous one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_PosChanged(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			System.Action event_PosChanged = (System.Action)((Delegate)ToLua.CheckDelegate<System.Action>(L, 2));
			armyGroup.Event_PosChanged = event_PosChanged;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_PosChanged on a nil value");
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
			ArmyGroup armyGroup = (ArmyGroup)obj;
			// CheckObject raises a Lua error unless slot 2 holds a Soldier.
			Soldier mSoldier = (Soldier)ToLua.CheckObject<Soldier>(L, 2);
			// Writes the field directly; this callback does not go through the Soldier member
			// registered separately.
			armyGroup.mSoldier = mSoldier;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mSoldier on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Replaces the whole list reference. Afterwards, a list a script fetched earlier through
	/// mHeroList is no longer the group's field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mHeroList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			System.Collections.Generic.List<Hero> mHeroList = (System.Collections.Generic.List<Hero>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Hero>));
			armyGroup.mHeroList = mHeroList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mHeroList on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			// luaL_checknumber requires a number, and the int cast truncates toward zero, so 4.6
			// stores 4. A number outside the int range does not raise an error here; C#'s default
			// unchecked conversion gives an unspecified value instead.
			int mPos = (int)LuaDLL.luaL_checknumber(L, 2);
			armyGroup.mPos = mPos;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mPos on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Writes the raw soldier count. Nothing in this callback compares the value with
	/// mMaxSoldierCount or calls CheckSoldierCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mSoldierCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			int mSoldierCount = (int)LuaDLL.luaL_checknumber(L, 2);
			armyGroup.mSoldierCount = mSoldierCount;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mSoldierCount on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Stores the truncated number directly in mHeroImpact, with no recalculation in this callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mHeroImpact(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			int mHeroImpact = (int)LuaDLL.luaL_checknumber(L, 2);
			armyGroup.mHeroImpact = mHeroImpact;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mHeroImpact on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Stores the truncated number directly in mFightingPower, with no recalculation in this
	/// callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mFightingPower(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			int mFightingPower = (int)LuaDLL.luaL_checknumber(L, 2);
			armyGroup.mFightingPower = mFightingPower;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mFightingPower on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Stores the truncated number in mMaxSoldierCount. This is the only writable route to the
	/// maximum, because MaxSoldierCount has no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mMaxSoldierCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			int mMaxSoldierCount = (int)LuaDLL.luaL_checknumber(L, 2);
			armyGroup.mMaxSoldierCount = mMaxSoldierCount;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mMaxSoldierCount on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Slot 2 must pass the Legion type check before the field is overwritten.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mLegion(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			Legion mLegion = (Legion)ToLua.CheckObject<Legion>(L, 2);
			armyGroup.mLegion = mLegion;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mLegion on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Replaces the list reference held in heroListForLevelUpEvent with the List&lt;Hero&gt; from
	/// slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroListForLevelUpEvent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			System.Collections.Generic.List<Hero> heroListForLevelUpEvent = (System.Collections.Generic.List<Hero>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Hero>));
			armyGroup.heroListForLevelUpEvent = heroListForLevelUpEvent;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroListForLevelUpEvent on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Stores the truncated number in mIndex; the Index entry is set through its own callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mIndex(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			int mIndex = (int)LuaDLL.luaL_checknumber(L, 2);
			armyGroup.mIndex = mIndex;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mIndex on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Assigns through the SoldierCount member rather than the mSoldierCount field. Slot 2 is
	/// truncated to int as in the other numeric setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SoldierCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			int soldierCount = (int)LuaDLL.luaL_checknumber(L, 2);
			armyGroup.SoldierCount = soldierCount;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SoldierCount on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Assigns PopulationCount from a number truncated toward zero; for example 7.9 stores 7.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PopulationCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			int populationCount = (int)LuaDLL.luaL_checknumber(L, 2);
			armyGroup.PopulationCount = populationCount;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index PopulationCount on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Assigns through the HeroImpact member, the unprefixed counterpart of set_mHeroImpact.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_HeroImpact(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			int heroImpact = (int)LuaDLL.luaL_checknumber(L, 2);
			armyGroup.HeroImpact = heroImpact;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index HeroImpact on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Assigns through the FightingPower member, the unprefixed counterpart of set_mFightingPower.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FightingPower(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			int fightingPower = (int)LuaDLL.luaL_checknumber(L, 2);
			armyGroup.FightingPower = fightingPower;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index FightingPower on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Assigns through the Legion member after the same Legion type check that set_mLegion uses.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Legion(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			Legion legion = (Legion)ToLua.CheckObject<Legion>(L, 2);
			armyGroup.Legion = legion;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Legion on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Assigns through the Pos member; compare set_mPos, which writes the raw field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Pos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			int pos = (int)LuaDLL.luaL_checknumber(L, 2);
			armyGroup.Pos = pos;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Pos on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Assigns through the Index member; compare set_mIndex, which writes the raw field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Index(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			armyGroup.Index = index;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Index on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Assigns through the Soldier member after a Soldier type check on slot 2; compare
	/// set_mSoldier, which writes the raw field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Soldier(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmyGroup armyGroup = (ArmyGroup)obj;
			Soldier soldier = (Soldier)ToLua.CheckObject<Soldier>(L, 2);
			armyGroup.Soldier = soldier;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Soldier on a nil value");
		}
		return result;
	}
}
