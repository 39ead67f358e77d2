/*
 * Makes HeroDispatch's static helpers available to Lua. These are factories for a hero dictionary
 * and a hero list, group dispatch with or without a boolean flag, a per-hero possibility check,
 * list comparison, name joining, and the static comparedHeroDict field. Dictionaries made by
 * CreateDictionary reach Lua through PushSealed. Lua then passes them back to DispatchGroup and
 * DispatchGroupProcess, which check their arguments against those same dictionary and hero-list
 * types. Each callback reports a wrong argument count or type as a Lua error instead of letting
 * the C# exception escape.
 */
using System;
using LuaInterface;
using System.Collections.Generic;

public class HeroDispatchWrap
{
	public HeroDispatchWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(HeroDispatch), typeof(object), "HeroDispatch");
		L.RegFunction("CreateDictionary", CreateDictionary);
		L.RegFunction("CreateHeroList", CreateHeroList);
		L.RegFunction("DispatchGroup", DispatchGroup);
		L.RegFunction("DispatchGroupProcess", DispatchGroupProcess);
		L.RegFunction("DiapatchPossibility", DiapatchPossibility);
		L.RegFunction("IsHeroListSame", IsHeroListSame);
		L.RegFunction("GetHeroNames", GetHeroNames);
		L.RegFunction("New", _CreateHeroDispatch);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// comparedHeroDict is static on HeroDispatch. Its getter and setter therefore share one
		// dictionary across all Lua callers, whichever HeroDispatch instance they hold.
		L.RegVar("comparedHeroDict", new LuaInterface.LuaCSFunction(get_comparedHeroDict), new LuaInterface.LuaCSFunction(set_comparedHeroDict));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateHeroDispatch(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the zero-argument form is accepted. Passing any argument, even an explicit nil,
			// raises lua_gettop above zero and falls through to the throw.
			if (count == 0)
			{
				HeroDispatch obj = new HeroDispatch();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HeroDispatch.New");
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateDictionary(System.IntPtr L)
	{
		try
		{
			// These helpers are static and take no arguments. Calling them with colon syntax on an
			// instance pushes the instance as an extra argument and fails this count check.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			Dictionary<IHeroStorage, System.Collections.Generic.List<Hero>> o = HeroDispatch.CreateDictionary();
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateHeroList(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// The returned value reaches Lua through PushSealed, the same push the dictionary
			// factory above uses.
			var o = HeroDispatch.CreateHeroList();
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DispatchGroup(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The overload is chosen by argument count alone. Two arguments call the two-parameter
			// DispatchGroup. Three arguments add a boolean read from slot 3. Any other count
			// reaches the throw below.
			if (count == 2)
			{
				var arg0 = (Dictionary<IHeroStorage, System.Collections.Generic.List<Hero>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(Dictionary<IHeroStorage, System.Collections.Generic.List<Hero>>));
				// CheckDelegate turns the Lua function in slot 2 into an Action over two hero
				// lists. This lets DispatchGroup call back into Lua.
				Action<System.Collections.Generic.List<Hero>, System.Collections.Generic.List<Hero>> arg1 = (Action<System.Collections.Generic.List<Hero>, System.Collections.Generic.List<Hero>>)LuaInterface.ToLua.CheckDelegate<Action<System.Collections.Generic.List<Hero>, System.Collections.Generic.List<Hero>>>(L, 2);
				HeroDispatch.DispatchGroup(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				var arg0 = (Dictionary<IHeroStorage, System.Collections.Generic.List<Hero>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(Dictionary<IHeroStorage, System.Collections.Generic.List<Hero>>));
				Action<System.Collections.Generic.List<Hero>, System.Collections.Generic.List<Hero>> arg1 = (Action<System.Collections.Generic.List<Hero>, System.Collections.Generic.List<Hero>>)LuaInterface.ToLua.CheckDelegate<Action<System.Collections.Generic.List<Hero>, System.Collections.Generic.List<Hero>>>(L, 2);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
				HeroDispatch.DispatchGroup(arg0, arg1, arg2);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: HeroDispatch.DispatchGroup");
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DispatchGroupProcess(System.IntPtr L)
	{
		try
		{
			// All five arguments are required, in the order DispatchGroupProcess declares them:
			// two hero dictionaries, two hero lists, then the callback.
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			Dictionary<IHeroStorage, System.Collections.Generic.List<Hero>> arg0 = (Dictionary<IHeroStorage, System.Collections.Generic.List<Hero>>)LuaInterface.ToLua.CheckObject(L, 1, typeof(Dictionary<IHeroStorage, System.Collections.Generic.List<Hero>>));
			Dictionary<IHeroStorage, System.Collections.Generic.List<Hero>> arg1 = (Dictionary<IHeroStorage, System.Collections.Generic.List<Hero>>)LuaInterface.ToLua.CheckObject(L, 2, typeof(Dictionary<IHeroStorage, System.Collections.Generic.List<Hero>>));
			System.Collections.Generic.List<Hero> arg2 = (System.Collections.Generic.List<Hero>)LuaInterface.ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.List<Hero>));
			System.Collections.Generic.List<Hero> arg3 = (System.Collections.Generic.List<Hero>)LuaInterface.ToLua.CheckObject(L, 4, typeof(System.Collections.Generic.List<Hero>));
			Action<System.Collections.Generic.List<Hero>, System.Collections.Generic.List<Hero>> arg4 = (Action<System.Collections.Generic.List<Hero>, System.Collections.Generic.List<Hero>>)LuaInterface.ToLua.CheckDelegate<Action<System.Collections.Generic.List<Hero>, System.Collections.Generic.List<Hero>>>(L, 5);
			HeroDispatch.DispatchGroupProcess(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DiapatchPossibility(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Hero arg0 = (Hero)LuaInterface.ToLua.CheckObject<Hero>(L, 1);
			IHeroStorage arg1 = (IHeroStorage)LuaInterface.ToLua.CheckObject<IHeroStorage>(L, 2);
			// Lua has no out parameters, so the UndispatchableCode is returned as a second result.
			// Lua receives the possibility first and the code second, which is why this returns 2.
			UndispatchableCode arg2;
			HerpDispatchPossibility o = HeroDispatch.DiapatchPossibility(arg0, arg1, out arg2);
			LuaInterface.ToLua.Push(L, o);
			LuaInterface.ToLua.Push(L, arg2);
			return 2;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsHeroListSame(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Both arguments are checked as IList<Hero>, so any object implementing that interface
			// is accepted, a List<Hero> among them.
			System.Collections.Generic.IList<Hero> arg0 = (System.Collections.Generic.IList<Hero>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IList<Hero>>(L, 1);
			System.Collections.Generic.IList<Hero> arg1 = (System.Collections.Generic.IList<Hero>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IList<Hero>>(L, 2);
			bool o = HeroDispatch.IsHeroListSame(arg0, arg1);
			// The comparison result comes back as a plain Lua boolean, not wrapped as an object.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetHeroNames(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			var arg0 = (List<Hero>)LuaInterface.ToLua.CheckObject(L, 1, typeof(List<Hero>));
			string o = HeroDispatch.GetHeroNames(arg0);
			// The joined names come back as a Lua string.
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_comparedHeroDict(System.IntPtr L)
	{
		try
		{
			// The getter reads nothing from the stack because the field is static. It pushes
			// whatever dictionary HeroDispatch.comparedHeroDict currently references.
			LuaInterface.ToLua.PushSealed(L, HeroDispatch.comparedHeroDict);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_comparedHeroDict(System.IntPtr L)
	{
		try
		{
			// Slot 1 is never read, since the field is static. The assigned value comes from slot
			// 2 and must check as Dictionary<Hero, bool>.
			var arg0 = (Dictionary<Hero, bool>)LuaInterface.ToLua.CheckObject(L, 2, typeof(Dictionary<Hero, bool>));
			HeroDispatch.comparedHeroDict = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
