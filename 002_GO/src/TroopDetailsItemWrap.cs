/*
 * Exposes the TroopDetailsItem component to Lua through tolua. Register binds Lua names to static
 * callbacks, and those bindings must fall between BeginClass and EndClass. Each callback reads its
 * arguments from the Lua stack, forwards them to the component and pushes any result. It returns
 * the number of values pushed. A C# exception is turned into a Lua error by toluaL_exception
 * rather than crossing the native boundary.
 */
using System;
using LuaInterface;

public class TroopDetailsItemWrap
{
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base links this Lua class to the MonoBehaviour registration.
		L.BeginClass(typeof(TroopDetailsItem), typeof(UnityEngine.MonoBehaviour), "TroopDetailsItem");
		L.RegFunction("SetContent", SetContent);
		L.RegFunction("Sort", Sort);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("heroContents", get_heroContents, set_heroContents);
		L.RegVar("background", get_background, set_background);
		// The constants are literals copied into Lua as plain numbers at registration, so they are
		// not read from the C# class.
		L.RegConstant("PER_HERO_POS_OFFSET", 12.0);
		L.RegConstant("HERO_POS_STEP", -24.0);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetContent(IntPtr L)
	{
		int result;
		try
		{
			// A Lua call obj:SetContent(list) passes obj as argument 1, so exactly two arguments
			// are required. Nothing is pushed back, hence a result of 0.
			ToLua.CheckArgsCount(L, 2);
			TroopDetailsItem troopDetailsItem = (TroopDetailsItem)ToLua.CheckObject<TroopDetailsItem>(L, 1);
			global::System.Collections.Generic.IList<Hero> heroList = (global::System.Collections.Generic.IList<Hero>)ToLua.CheckObject<global::System.Collections.Generic.IList<Hero>>(L, 2);
			troopDetailsItem.SetContent(heroList);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Sort(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			TroopDetailsItem troopDetailsItem = (TroopDetailsItem)ToLua.CheckObject<TroopDetailsItem>(L, 1);
			Hero newHero = (Hero)ToLua.CheckObject<Hero>(L, 2);
			Hero origHero = (Hero)ToLua.CheckObject<Hero>(L, 3);
			// Sort's integer result is pushed as the single return value for Lua.
			int num2 = troopDetailsItem.Sort(newHero, origHero);
			LuaDLL.lua_pushinteger(L, num2);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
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
			// ToObject does no type check. The casts make == use Unity's overloaded operator, so
			// an item that has been destroyed compares equal to nil. A value that isn't a
			// UnityEngine.Object fails the cast and raises a Lua error.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroContents(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			// o is declared outside the try so the handler can see whether self was nil and report
			// the given message.
			o = ToLua.ToObject(L, 1);
			TroopDetailsItem troopDetailsItem = (TroopDetailsItem)o;
			TroopDetailHeroItem[] heroContents = troopDetailsItem.heroContents;
			ToLua.Push(L, (Array)heroContents);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index heroContents on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_background(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			TroopDetailsItem troopDetailsItem = (TroopDetailsItem)o;
			UISprite background = troopDetailsItem.background;
			ToLua.Push(L, (UnityEngine.Object)background);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index background on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroContents(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			TroopDetailsItem troopDetailsItem = (TroopDetailsItem)o;
			// CheckObjectArray rejects anything but an array of TroopDetailHeroItem. The array
			// reference then replaces the field.
			TroopDetailHeroItem[] heroContents = ToLua.CheckObjectArray<TroopDetailHeroItem>(L, 2);
			troopDetailsItem.heroContents = heroContents;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index heroContents on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_background(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			TroopDetailsItem troopDetailsItem = (TroopDetailsItem)o;
			// CheckObject rejects a value that isn't a UISprite before the field is assigned.
			UISprite background = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			troopDetailsItem.background = background;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index background on a nil value");
		}
		return result;
	}
}
