/*
 * Exposes HeroPKActor to Lua as a subclass of ActorAnim, so Lua also reaches whatever ActorAnim
 * has bound. Lua scripts call Init to set up an actor, then SetPos, Show and PlayHeroAnim to place
 * it, show or hide it and animate it. They can read and write hasSelfAvata, hero and FlipX
 * directly. Each callback checks its arguments on the Lua stack, forwards them to the C# member
 * and returns the number of values it pushed. A C# exception comes back as a Lua error.
 */
using System;
using UnityEngine;

public class HeroPKActorWrap
{
	public HeroPKActorWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(HeroPKActor), typeof(ActorAnim), "HeroPKActor");
		L.RegFunction("Init", Init);
		L.RegFunction("SetPos", SetPos);
		L.RegFunction("Show", Show);
		L.RegFunction("PlayHeroAnim", PlayHeroAnim);
		// Binding __eq makes Lua's == operator on two actors use the comparison below instead of
		// comparing references.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("hasSelfAvata", get_hasSelfAvata, set_hasSelfAvata);
		L.RegVar("hero", get_hero, set_hero);
		L.RegVar("FlipX", get_FlipX, set_FlipX);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The stack count includes the receiver, so 2 selects Init(id) and 3 selects Init(id,
			// flag); any other count raises an error.
			if (count == 2)
			{
				HeroPKActor obj = (HeroPKActor)LuaInterface.ToLua.CheckObject<HeroPKActor>(L, 1);
				// A fractional Lua number is truncated, so 5.9 passes 5 to Init.
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				obj.Init(arg0);
				return 0;
			}
			else if (count == 3)
			{
				HeroPKActor obj = (HeroPKActor)LuaInterface.ToLua.CheckObject<HeroPKActor>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				obj.Init(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: HeroPKActor.Init");
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetPos(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			HeroPKActor obj = (HeroPKActor)LuaInterface.ToLua.CheckObject<HeroPKActor>(L, 1);
			// The position is read with ToVector3, not a checked read, so the value in slot 2 is
			// converted without the type check the other arguments get.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.SetPos(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Show(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			HeroPKActor obj = (HeroPKActor)LuaInterface.ToLua.CheckObject<HeroPKActor>(L, 1);
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.Show(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayHeroAnim(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			HeroPKActor obj = (HeroPKActor)LuaInterface.ToLua.CheckObject<HeroPKActor>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			// Both the clip name and the flag are required; calling with only a name fails the
			// argument count check of three.
			obj.PlayHeroAnim(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Casting to UnityEngine.Object makes the comparison use Unity's overloaded ==, under
			// which a destroyed object compares equal to nil. A value that is not a
			// UnityEngine.Object throws and becomes a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_hasSelfAvata(IntPtr L)
	{
		object o = null;

		try
		{
			// The property getters and setters read the receiver with ToObject, not CheckObject. A
			// nil receiver therefore fails on member access, and the catch uses the captured o to
			// report it as indexing on nil.
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroPKActor obj = (HeroPKActor)o;
			bool ret = obj.hasSelfAvata;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index hasSelfAvata on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_hero(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroPKActor obj = (HeroPKActor)o;
			Hero ret = obj.hero;
			// The Hero is pushed as an object reference, so a null hero reaches Lua as nil.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index hero on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_FlipX(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroPKActor obj = (HeroPKActor)o;
			bool ret = obj.FlipX;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FlipX on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_hasSelfAvata(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroPKActor obj = (HeroPKActor)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.hasSelfAvata = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index hasSelfAvata on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_hero(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroPKActor obj = (HeroPKActor)o;
			// The new hero must be a Hero; any other type, nil included, raises a Lua error before
			// the field is changed.
			Hero arg0 = (Hero)LuaInterface.ToLua.CheckObject<Hero>(L, 2);
			obj.hero = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index hero on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_FlipX(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroPKActor obj = (HeroPKActor)o;
			// The value goes through luaL_checkboolean, so a number or nil raises a Lua error
			// rather than being treated as true or false.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.FlipX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FlipX on a nil value");
		}
	}
}
