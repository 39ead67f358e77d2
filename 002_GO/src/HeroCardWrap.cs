/*
 * Exposes HeroCard to Lua as a class derived from ResObject, with a constructor, string conversion
 * and accessors for its hero, count, change callback and display texts. New builds a card from a
 * Hero and a count. Getters push one value each, and setters take the new value from stack slot 2
 * and return nothing. All callbacks turn C# exceptions into Lua errors through toluaL_exception.
 */
using System;
using LuaInterface;

public class HeroCardWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HeroCard), typeof(ResObject), "HeroCard");
		// Lua's HeroCard.New maps to _CreateHeroCard. Hero, NameText, DescriptionText and
		// SpriteNameText have no setter and are read-only from Lua.
		L.RegFunction("New", _CreateHeroCard);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Event_Count_Changed", get_Event_Count_Changed, set_Event_Count_Changed);
		L.RegVar("mHero", get_mHero, set_mHero);
		L.RegVar("Hero", get_Hero, null);
		L.RegVar("Count", get_Count, set_Count);
		L.RegVar("NameText", get_NameText, null);
		L.RegVar("DescriptionText", get_DescriptionText, null);
		L.RegVar("SpriteNameText", get_SpriteNameText, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateHeroCard(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of arguments passed. Only exactly two is accepted, so
			// HeroCard.New(hero) or a call with an extra argument takes the throw branch.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Hero hero = (Hero)ToLua.CheckObject<Hero>(L, 1);
				// The Lua number is truncated toward zero by the int cast, so 3.9 becomes 3 and
				// -2.5 becomes -2. A non-number raises a Lua error from luaL_checknumber.
				int count = (int)LuaDLL.luaL_checknumber(L, 2);
				HeroCard o = new HeroCard(hero, count);
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				// Raises a Lua error naming the constructor, so scripts see which call had the
				// wrong arity.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HeroCard.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_Count_Changed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroCard heroCard = (HeroCard)obj;
			Action<HeroCard> event_Count_Changed = heroCard.Event_Count_Changed;
			// Pushes the currently stored delegate, so Lua can read or invoke it.
			ToLua.Push(L, event_Count_Changed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_Count_Changed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mHero(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroCard heroCard = (HeroCard)obj;
			// mHero is read and written directly here, while Hero below is a separate read-only
			// property.
			Hero mHero = heroCard.mHero;
			ToLua.PushObject(L, mHero);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mHero on a nil value");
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
			HeroCard heroCard = (HeroCard)obj;
			Hero hero = heroCard.Hero;
			ToLua.PushObject(L, hero);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Hero on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Count(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroCard heroCard = (HeroCard)obj;
			int count = heroCard.Count;
			// Count reaches Lua as an integer, so scripts never see a fractional value.
			LuaDLL.lua_pushinteger(L, count);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Count on a nil value");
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
			HeroCard heroCard = (HeroCard)obj;
			string nameText = heroCard.NameText;
			LuaDLL.lua_pushstring(L, nameText);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NameText on a nil value");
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
			HeroCard heroCard = (HeroCard)obj;
			string descriptionText = heroCard.DescriptionText;
			LuaDLL.lua_pushstring(L, descriptionText);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index DescriptionText on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SpriteNameText(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroCard heroCard = (HeroCard)obj;
			string spriteNameText = heroCard.SpriteNameText;
			LuaDLL.lua_pushstring(L, spriteNameText);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SpriteNameText on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_Count_Changed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroCard heroCard = (HeroCard)obj;
			// CheckDelegate converts the Lua function in slot 2 into an Action<HeroCard>.
			// Assignment replaces any delegate already stored rather than adding to it.
			Action<HeroCard> event_Count_Changed = ToLua.CheckDelegate<Action<HeroCard>>(L, 2);
			heroCard.Event_Count_Changed = event_Count_Changed;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_Count_Changed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mHero(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroCard heroCard = (HeroCard)obj;
			// The Hero is type-checked before assignment, so a wrong type raises a Lua error and
			// leaves mHero as it was.
			Hero mHero = (Hero)ToLua.CheckObject<Hero>(L, 2);
			heroCard.mHero = mHero;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mHero on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Count(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HeroCard heroCard = (HeroCard)obj;
			// Same truncation as in New, so assigning 7.8 stores 7 and -0.5 stores 0.
			int count = (int)LuaDLL.luaL_checknumber(L, 2);
			heroCard.Count = count;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Count on a nil value");
		}
		return result;
	}
}
