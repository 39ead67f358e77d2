/*
 * Lets Lua scripts drive a HeroTextureItem portrait component: refresh it with a string, compare
 * two instances, and read or write its texture and hero. Register declares the class as derived
 * from MonoBehaviour, so Lua lookups fall back to the base members, and it maps each script name
 * to a C# callback. Every callback wraps its work in try/catch and turns a .NET exception into a
 * Lua error.
 */
using System;
using LuaInterface;

public class HeroTextureItemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HeroTextureItem), typeof(UnityEngine.MonoBehaviour), "HeroTextureItem");
		L.RegFunction("RefreshTexture", RefreshTexture);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("heroTexture", _Gettexture, _Settexture);
		// hero and Hero are separate C# members, each with its own getter and setter, so scripts
		// must use the exact case.
		L.RegVar("hero", _Gethero, _Sethero);
		L.RegVar("Hero", _GetHero, _SetHero);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshTexture(IntPtr L)
	{
		try
		{
			// Exactly two stack slots are required, the instance at 1 and the string at 2. The
			// call pushes nothing and returns 0.
			ToLua.CheckArgsCount(L, 2);
			HeroTextureItem obj = (HeroTextureItem)ToLua.CheckObject<HeroTextureItem>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.RefreshTexture(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// The comparison uses UnityEngine.Object equality, so a destroyed component compares
			// equal to nil.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Gettexture(IntPtr L)
	{
		// o is declared outside the try so the handler can see whether the receiver was nil. A nil
		// self casts to null and the field read then throws, which is reported with the message
		// below.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroTextureItem obj = (HeroTextureItem)o;
			UITexture ret = obj.heroTexture;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroTexture on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Gethero(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroTextureItem obj = (HeroTextureItem)o;
			Hero ret = obj.hero;
			// A Hero is pushed with PushObject, while the UITexture above goes through Push.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hero on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _GetHero(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroTextureItem obj = (HeroTextureItem)o;
			Hero ret = obj.Hero;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Hero on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Settexture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroTextureItem obj = (HeroTextureItem)o;
			// The new value is type-checked at slot 2 before the assignment, so a wrong type
			// raises a Lua error and leaves the field unchanged.
			UITexture arg0 = (UITexture)ToLua.CheckObject<UITexture>(L, 2);
			obj.heroTexture = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroTexture on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Sethero(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroTextureItem obj = (HeroTextureItem)o;
			Hero arg0 = (Hero)ToLua.CheckObject<Hero>(L, 2);
			obj.hero = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hero on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _SetHero(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroTextureItem obj = (HeroTextureItem)o;
			Hero arg0 = (Hero)ToLua.CheckObject<Hero>(L, 2);
			obj.Hero = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Hero on a nil value");
		}
	}
}
