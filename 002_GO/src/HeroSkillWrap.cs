/*
 * Lets Lua scripts work with HeroSkill objects through ToLua. Register builds a Lua class table
 * that maps each script-visible name to one of the static callbacks here. Each callback reads its
 * arguments off the Lua stack, calls the matching HeroSkill member, and pushes any result back.
 * The int each callback returns is how many values it left for Lua: 1 for getters and the
 * constructor, 0 for setters and the void methods. Exceptions are caught inside every callback and
 * handed to toluaL_exception, so they surface as Lua errors. Register has to run on a LuaState
 * before scripts can touch HeroSkill.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks plus Register, so it never keeps per-object state; every callback
/// finds its HeroSkill in stack slot 1.
/// </summary>
public class HeroSkillWrap
{
	public HeroSkillWrap()
	{
	}

	/// <summary>
	/// Every name registered here becomes a member of the Lua HeroSkill table, and each name points
	/// at one callback below. Lua names are case-sensitive, so pairs such as index and Index are
	/// separate entries that reach different HeroSkill members.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class table for HeroSkill with Object as its base; every RegFunction and
		// RegVar call must come between this and EndClass.
		L.BeginClass(typeof(HeroSkill), typeof(Object), "HeroSkill");
		L.RegFunction("CheckLockingForLevel", (LuaCSFunction)HeroSkillWrap.CheckLockingForLevel);
		L.RegFunction("RefreshText", (LuaCSFunction)HeroSkillWrap.RefreshText);
		L.RegFunction("ChangeSkillId", (LuaCSFunction)HeroSkillWrap.ChangeSkillId);
		// Scripts construct through HeroSkill.New(hero, a, b), which lands in _CreateHeroSkill
		// rather than a direct constructor call.
		L.RegFunction("New", (LuaCSFunction)HeroSkillWrap._CreateHeroSkill);
		// Sets the __tostring metamethod to ToLua's shared helper, so tostring() on a HeroSkill in
		// Lua goes through that helper instead of printing raw userdata.
		L.RegFunction("__tostring", (LuaCSFunction)LuaInterface.ToLua.op_ToString);
		// RegVar takes a getter and a setter: reading skill.Event_Skill_Unlocked in Lua runs the
		// getter, and assigning to it runs the setter.
		L.RegVar("Event_Skill_Unlocked", (LuaCSFunction)HeroSkillWrap.get_Event_Skill_Unlocked, (LuaCSFunction)HeroSkillWrap.set_Event_Skill_Unlocked);
		L.RegVar("Event_Skill_Id_Changed", (LuaCSFunction)HeroSkillWrap.get_Event_Skill_Id_Changed, (LuaCSFunction)HeroSkillWrap.set_Event_Skill_Id_Changed);
		L.RegVar("hero", (LuaCSFunction)HeroSkillWrap.get_hero, (LuaCSFunction)HeroSkillWrap.set_hero);
		L.RegVar("skillId", (LuaCSFunction)HeroSkillWrap.get_skillId, (LuaCSFunction)HeroSkillWrap.set_skillId);
		L.RegVar("skillData", (LuaCSFunction)HeroSkillWrap.get_skillData, (LuaCSFunction)HeroSkillWrap.set_skillData);
		L.RegVar("islocked", (LuaCSFunction)HeroSkillWrap.get_islocked, (LuaCSFunction)HeroSkillWrap.set_islocked);
		L.RegVar("isUnLockedCallbackExcuted", (LuaCSFunction)HeroSkillWrap.get_isUnLockedCallbackExcuted, (LuaCSFunction)HeroSkillWrap.set_isUnLockedCallbackExcuted);
		L.RegVar("unlockedElevel", (LuaCSFunction)HeroSkillWrap.get_unlockedElevel, (LuaCSFunction)HeroSkillWrap.set_unlockedElevel);
		L.RegVar("index", (LuaCSFunction)HeroSkillWrap.get_index, (LuaCSFunction)HeroSkillWrap.set_index);
		L.RegVar("nameText", (LuaCSFunction)HeroSkillWrap.get_nameText, (LuaCSFunction)HeroSkillWrap.set_nameText);
		L.RegVar("descriptionText", (LuaCSFunction)HeroSkillWrap.get_descriptionText, (LuaCSFunction)HeroSkillWrap.set_descriptionText);
		// A null setter means there is no write path from Lua for IsLocked and the other members
		// registered with null below; scripts can only read them.
		L.RegVar("IsLocked", (LuaCSFunction)HeroSkillWrap.get_IsLocked, null);
		L.RegVar("Hero", (LuaCSFunction)HeroSkillWrap.get_Hero, null);
		// Index is the only capitalised member with a setter, so scripts can write both index and
		// Index, and each write reaches a different HeroSkill member.
		L.RegVar("Index", (LuaCSFunction)HeroSkillWrap.get_Index, (LuaCSFunction)HeroSkillWrap.set_Index);
		L.RegVar("UnlockedElevel", (LuaCSFunction)HeroSkillWrap.get_UnlockedElevel, null);
		L.RegVar("NameText", (LuaCSFunction)HeroSkillWrap.get_NameText, null);
		L.RegVar("DescriptionText", (LuaCSFunction)HeroSkillWrap.get_DescriptionText, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateHeroSkill(IntPtr L)
	{
		int result;
		try
		{
			// The stack height is the number of arguments Lua passed to New.
			int num = LuaDLL.lua_gettop(L);
			// Only exactly three arguments are accepted. Calling New(hero, 1) or New(hero, 1, 2,
			// 3) takes the else branch and raises an error.
			if (num == 3)
			{
				// CheckObject raises an error if slot 1 does not hold a Hero.
				Hero hero = (Hero)ToLua.CheckObject<Hero>(L, 1);
				// Lua numbers come in as doubles, and the cast truncates toward zero, so 3.7
				// becomes 3 and -1.5 becomes -1. A non-number argument raises an argument error.
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 3);
				HeroSkill o = new HeroSkill(hero, arg2, arg3);
				// Pushes the new object onto the Lua stack; returning 1 tells Lua to take it as
				// New's single return value.
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				// luaL_throw raises a Lua error that names the constructor, so a wrong argument
				// count shows up in the script instead of failing silently.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HeroSkill.New");
			}
		}
		catch (Exception ex)
		{
			// Any exception from the HeroSkill constructor or the argument checks becomes a Lua
			// error here.
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckLockingForLevel(IntPtr L)
	{
		int result;
		try
		{
			// Exactly three stack values are required: the skill itself plus two arguments,
			// matching the Lua call skill:CheckLockingForLevel(level, fn).
			ToLua.CheckArgsCount(L, 3);
			HeroSkill heroSkill = (HeroSkill)ToLua.CheckObject<HeroSkill>(L, 1);
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			// CheckDelegate wraps the Lua function in slot 3 as an Action<SkillData>, so HeroSkill
			// can call back into Lua with a SkillData argument.
			Action<SkillData> callback = (Action<SkillData>)ToLua.CheckDelegate<Action<SkillData>>(L, 3);
			heroSkill.CheckLockingForLevel(num, callback);
			// The method returns nothing to Lua, so zero values are reported.
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshText(IntPtr L)
	{
		int result;
		try
		{
			// Only the skill itself is expected, as in skill:RefreshText(); any extra argument
			// fails the count check.
			ToLua.CheckArgsCount(L, 1);
			HeroSkill heroSkill = (HeroSkill)ToLua.CheckObject<HeroSkill>(L, 1);
			heroSkill.RefreshText();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeSkillId(IntPtr L)
	{
		int result;
		try
		{
			// Two stack values are required: the skill and the new id, as in
			// skill:ChangeSkillId(id).
			ToLua.CheckArgsCount(L, 2);
			HeroSkill heroSkill = (HeroSkill)ToLua.CheckObject<HeroSkill>(L, 1);
			// Truncated like every integer argument here, so ChangeSkillId(101.9) passes 101.
			int skillId = (int)LuaDLL.luaL_checknumber(L, 2);
			heroSkill.ChangeSkillId(skillId);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_Skill_Unlocked(IntPtr L)
	{
		// obj is declared outside the try so the catch can still hand whatever was read from slot
		// 1 to toluaL_exception, together with the nil-index message.
		object obj = null;
		int result;
		try
		{
			// ToObject does not check the type. A nil self gives null and fails on the member
			// access, and any other type fails on the cast below. Both failures land in the catch.
			obj = ToLua.ToObject(L, 1);
			HeroSkill heroSkill = (HeroSkill)obj;
			Action event_Skill_Unlocked = heroSkill.Event_Skill_Unlocked;
			// Pushes the delegate currently stored on the skill; the value is passed through
			// as-is, even when no handler has been assigned.
			ToLua.Push(L, (Delegate)event_Skill_Unlocked);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index Event_Skill_Unlocked on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_Skill_Id_Changed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroSkill heroSkill = (HeroSkill)obj;
			Action event_Skill_Id_Changed = heroSkill.Event_Skill_Id_Changed;
			ToLua.Push(L, (Delegate)event_Skill_Id_Changed);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index Event_Skill_Id_Changed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hero(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroSkill heroSkill = (HeroSkill)obj;
			Hero hero = heroSkill.hero;
			// PushObject hands the Hero to Lua as an object reference, so changes a script makes
			// through it act on that same Hero.
			ToLua.PushObject(L, hero);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index hero on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skillId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroSkill heroSkill = (HeroSkill)obj;
			int skillId = heroSkill.skillId;
			// lua_pushinteger hands the id to Lua as an integer.
			LuaDLL.lua_pushinteger(L, skillId);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index skillId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skillData(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroSkill heroSkill = (HeroSkill)obj;
			SkillData skillData = heroSkill.skillData;
			// skillData is pushed as an object reference, the same way hero is.
			ToLua.PushObject(L, skillData);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index skillData on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_islocked(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroSkill heroSkill = (HeroSkill)obj;
			bool islocked = heroSkill.islocked;
			// Pushes a Lua boolean taken from the islocked member. The read-only IsLocked getter
			// below reads a different member.
			LuaDLL.lua_pushboolean(L, islocked);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index islocked on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isUnLockedCallbackExcuted(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroSkill heroSkill = (HeroSkill)obj;
			bool isUnLockedCallbackExcuted = heroSkill.isUnLockedCallbackExcuted;
			LuaDLL.lua_pushboolean(L, isUnLockedCallbackExcuted);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index isUnLockedCallbackExcuted on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_unlockedElevel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroSkill heroSkill = (HeroSkill)obj;
			int unlockedElevel = heroSkill.unlockedElevel;
			// unlockedElevel is pushed unchanged; any range checking is left to HeroSkill.
			LuaDLL.lua_pushinteger(L, unlockedElevel);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index unlockedElevel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_index(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroSkill heroSkill = (HeroSkill)obj;
			int index = heroSkill.index;
			LuaDLL.lua_pushinteger(L, index);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index index on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nameText(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroSkill heroSkill = (HeroSkill)obj;
			string nameText = heroSkill.nameText;
			// Pushes the stored name string as a Lua string.
			LuaDLL.lua_pushstring(L, nameText);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index nameText on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_descriptionText(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroSkill heroSkill = (HeroSkill)obj;
			string descriptionText = heroSkill.descriptionText;
			LuaDLL.lua_pushstring(L, descriptionText);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index descriptionText on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsLocked(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroSkill heroSkill = (HeroSkill)obj;
			// Reads the IsLocked property, which is separate from the islocked member; each has
			// its own registered name and getter.
			bool isLocked = heroSkill.IsLocked;
			LuaDLL.lua_pushboolean(L, isLocked);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index IsLocked on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Hero(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroSkill heroSkill = (HeroSkill)obj;
			// Reads the Hero property, not the hero member read by get_hero; Lua has no setter for
			// this name.
			Hero hero = heroSkill.Hero;
			ToLua.PushObject(L, hero);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index Hero on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Index(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroSkill heroSkill = (HeroSkill)obj;
			// Reads the Index property; scripts can also write it through set_Index, unlike the
			// other capitalised names.
			int index = heroSkill.Index;
			LuaDLL.lua_pushinteger(L, index);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index Index on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UnlockedElevel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroSkill heroSkill = (HeroSkill)obj;
			// UnlockedElevel is a read-only property here, while unlockedElevel above can also be
			// written from Lua.
			int unlockedElevel = heroSkill.UnlockedElevel;
			LuaDLL.lua_pushinteger(L, unlockedElevel);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index UnlockedElevel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NameText(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroSkill heroSkill = (HeroSkill)obj;
			string nameText = heroSkill.NameText;
			LuaDLL.lua_pushstring(L, nameText);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index NameText on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DescriptionText(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroSkill heroSkill = (HeroSkill)obj;
			string descriptionText = heroSkill.DescriptionText;
			LuaDLL.lua_pushstring(L, descriptionText);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index DescriptionText on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_Skill_Unlocked(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroSkill heroSkill = (HeroSkill)obj;
			// CheckDelegate turns the Lua function in slot 2 into an Action, and it raises an
			// error if the value cannot be converted.
			Action event_Skill_Unlocked = (Action)ToLua.CheckDelegate<Action>(L, 2);
			// This is a plain assignment, so it replaces every handler already stored on the skill
			// instead of adding one.
			heroSkill.Event_Skill_Unlocked = event_Skill_Unlocked;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index Event_Skill_Unlocked on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_Skill_Id_Changed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroSkill heroSkill = (HeroSkill)obj;
			Action event_Skill_Id_Changed = (Action)ToLua.CheckDelegate<Action>(L, 2);
			// Like Event_Skill_Unlocked, a write from Lua overwrites the previous
			// Event_Skill_Id_Changed value entirely.
			heroSkill.Event_Skill_Id_Changed = event_Skill_Id_Changed;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index Event_Skill_Id_Changed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hero(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroSkill heroSkill = (HeroSkill)obj;
			// CheckObject requires a Hero in slot 2; any other type raises an error before the
			// field is touched.
			Hero hero = (Hero)ToLua.CheckObject<Hero>(L, 2);
			heroSkill.hero = hero;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index hero on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skillId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroSkill heroSkill = (HeroSkill)obj;
			// Truncates the number like the other integer setters; writing the field this way
			// bypasses ChangeSkillId.
			int skillId = (int)LuaDLL.luaL_checknumber(L, 2);
			heroSkill.skillId = skillId;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index skillId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skillData(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroSkill heroSkill = (HeroSkill)obj;
			// The value must be a SkillData object; otherwise CheckObject raises an error and the
			// old value stays.
			SkillData skillData = (SkillData)ToLua.CheckObject<SkillData>(L, 2);
			heroSkill.skillData = skillData;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index skillData on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_islocked(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroSkill heroSkill = (HeroSkill)obj;
			// luaL_checkboolean requires an actual Lua boolean, so passing a number or a string
			// raises an argument error.
			bool islocked = LuaDLL.luaL_checkboolean(L, 2);
			heroSkill.islocked = islocked;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index islocked on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isUnLockedCallbackExcuted(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroSkill heroSkill = (HeroSkill)obj;
			// Same boolean check; the flag is written directly, so scripts can set or clear it at
			// any time.
			bool isUnLockedCallbackExcuted = LuaDLL.luaL_checkboolean(L, 2);
			heroSkill.isUnLockedCallbackExcuted = isUnLockedCallbackExcuted;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index isUnLockedCallbackExcuted on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_unlockedElevel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroSkill heroSkill = (HeroSkill)obj;
			// A value such as 12.8 is stored as 12 because the cast truncates.
			int unlockedElevel = (int)LuaDLL.luaL_checknumber(L, 2);
			heroSkill.unlockedElevel = unlockedElevel;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index unlockedElevel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_index(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroSkill heroSkill = (HeroSkill)obj;
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			// Writes the index member directly; the Index property has its own setter in
			// set_Index.
			heroSkill.index = index;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index index on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nameText(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroSkill heroSkill = (HeroSkill)obj;
			// CheckString requires a string argument in slot 2; nothing is stored when the check
			// fails.
			string nameText = ToLua.CheckString(L, 2);
			heroSkill.nameText = nameText;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index nameText on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_descriptionText(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroSkill heroSkill = (HeroSkill)obj;
			// Only the stored text is replaced here; the wrapper makes no RefreshText call.
			string descriptionText = ToLua.CheckString(L, 2);
			heroSkill.descriptionText = descriptionText;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index descriptionText on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Index(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroSkill heroSkill = (HeroSkill)obj;
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			// Goes through the Index property setter, which is separate from the index member that
			// set_index writes.
			heroSkill.Index = index;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, obj, "attempt to index Index on a nil value");
		}
		return result;
	}
}
