/*
 * Binds the TroopDetailHeroItem component to Lua, so scripts can fill it from a Hero through
 * SetContent, compare two instances, print one, and read or replace its three name fields, its
 * level label and its star sprite array. Register must run before scripts touch the type. It
 * declares MonoBehaviour as the base, so inherited component members resolve through the base
 * class binding. Every callback takes the component as argument 1, and every failure is caught and
 * raised as a Lua error rather than left as a C# exception crossing into the Lua runtime.
 */
using System;
using LuaInterface;

public class TroopDetailHeroItemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TroopDetailHeroItem), typeof(UnityEngine.MonoBehaviour), "TroopDetailHeroItem");
		L.RegFunction("SetContent", SetContent);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("heroNameLabel1", get_heroNameLabel1, set_heroNameLabel1);
		L.RegVar("heroNameLabel2", get_heroNameLabel2, set_heroNameLabel2);
		L.RegVar("heroNameLabel3", get_heroNameLabel3, set_heroNameLabel3);
		L.RegVar("heroLevelLabel", get_heroLevelLabel, set_heroLevelLabel);
		L.RegVar("stars", get_stars, set_stars);
		L.EndClass();
	}

	/// <summary>
	/// Needs exactly two arguments, the component and a Hero, and checks the type of each before
	/// the call. A wrong count or type raises a Lua error, and nothing is returned to the script.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetContent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TroopDetailHeroItem obj = (TroopDetailHeroItem)ToLua.CheckObject<TroopDetailHeroItem>(L, 1);
			Hero arg0 = (Hero)ToLua.CheckObject<Hero>(L, 2);
			obj.SetContent(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs Lua's == for this type. Both sides are cast to UnityEngine.Object so that Unity's own
	/// equality runs, under which a destroyed component equals null. A value that is not a Unity
	/// object fails the cast and becomes a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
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
	static int get_heroNameLabel1(IntPtr L)
	{
		// o is declared outside the try so the catch can pass the receiver to the error call along
		// with the nil-index message. It is still null when argument 1 was nil.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TroopDetailHeroItem obj = (TroopDetailHeroItem)o;
			UILabel ret = obj.heroNameLabel1;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroNameLabel1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroNameLabel2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TroopDetailHeroItem obj = (TroopDetailHeroItem)o;
			// Unlike the other two name fields, heroNameLabel2 holds a GameObject. Because
			// GameObject is sealed, PushSealed can push it without looking up its runtime type.
			UnityEngine.GameObject ret = obj.heroNameLabel2;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroNameLabel2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroNameLabel3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TroopDetailHeroItem obj = (TroopDetailHeroItem)o;
			UILabel ret = obj.heroNameLabel3;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroNameLabel3 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroLevelLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TroopDetailHeroItem obj = (TroopDetailHeroItem)o;
			UILabel ret = obj.heroLevelLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroLevelLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stars(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TroopDetailHeroItem obj = (TroopDetailHeroItem)o;
			// The star sprites go to Lua as a single UISprite array value, the same type that
			// set_stars accepts.
			UISprite[] ret = obj.stars;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stars on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroNameLabel1(IntPtr L)
	{
		object o = null;

		try
		{
			// Setters read argument 1 without a type check, so a value that is not a
			// TroopDetailHeroItem fails at the cast and ends in the catch. Argument 2 is checked
			// as a UILabel before the assignment.
			o = ToLua.ToObject(L, 1);
			TroopDetailHeroItem obj = (TroopDetailHeroItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.heroNameLabel1 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroNameLabel1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroNameLabel2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TroopDetailHeroItem obj = (TroopDetailHeroItem)o;
			// heroNameLabel2 takes a GameObject, checked through the non-generic CheckObject with
			// an explicit type, so a UILabel passed here is rejected.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.heroNameLabel2 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroNameLabel2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroNameLabel3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TroopDetailHeroItem obj = (TroopDetailHeroItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.heroNameLabel3 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroNameLabel3 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroLevelLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TroopDetailHeroItem obj = (TroopDetailHeroItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.heroLevelLabel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroLevelLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stars(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TroopDetailHeroItem obj = (TroopDetailHeroItem)o;
			// CheckObjectArray turns the Lua value at slot 2 into a UISprite array and raises an
			// error when it cannot, so stars is replaced only after the conversion succeeds.
			UISprite[] arg0 = ToLua.CheckObjectArray<UISprite>(L, 2);
			obj.stars = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stars on a nil value");
		}
	}
}
