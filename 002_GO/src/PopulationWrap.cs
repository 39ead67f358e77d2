/*
 * Binds the Population type into a Lua state so scripts can construct it, call two of its methods,
 * and read or write its counts, unlock flag and callbacks. Register must run on a state before any
 * script touches Population. It opens a class table, attaches each static callback below under a
 * Lua name, then closes the table. Every callback follows one pattern: read the instance from
 * stack slot 1, read any value from slot 2, touch the member, push at most one result and return
 * how many values it pushed. Exceptions are turned into Lua errors in each catch instead of
 * escaping into native code.
 */
using System;
using UnityEngine;

/// <summary>
/// Holds no state; every member is a static callback that works on whatever Population instance it
/// finds on the Lua stack at call time.
/// </summary>
public class PopulationWrap
{
	/// <summary>
	/// Every registration call must sit between BeginClass and EndClass, because that bracket
	/// decides which class table the names land in.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the class table under the Lua name Population and records object as its base type.
		L.BeginClass(typeof(Population), typeof(object), "Population");
		L.RegFunction("Update", new LuaInterface.LuaCSFunction(PopulationWrap.Update));
		L.RegFunction("ConsumeFood", new LuaInterface.LuaCSFunction(PopulationWrap.ConsumeFood));
		// Scripts construct through Population.New, which maps to _CreatePopulation rather than to
		// a C# method called New.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(PopulationWrap._CreatePopulation));
		// Routes tostring(pop) in Lua through tolua's shared ToString bridge.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter: reading pop.Event_Unlock calls the first, and
		// assigning to it calls the second.
		L.RegVar("Event_Unlock", new LuaInterface.LuaCSFunction(PopulationWrap.get_Event_Unlock), new LuaInterface.LuaCSFunction(PopulationWrap.set_Event_Unlock));
		L.RegVar("Event_PopulationCountChanged", new LuaInterface.LuaCSFunction(PopulationWrap.get_Event_PopulationCountChanged), new LuaInterface.LuaCSFunction(PopulationWrap.set_Event_PopulationCountChanged));
		L.RegVar("Event_PopulationCountChanged_NoParameter", new LuaInterface.LuaCSFunction(PopulationWrap.get_Event_PopulationCountChanged_NoParameter), new LuaInterface.LuaCSFunction(PopulationWrap.set_Event_PopulationCountChanged_NoParameter));
		// Lowercase and capitalized spellings such as consumeFoodSingleCount and
		// ConsumeFoodSingleCount are registered as separate keys. Each reaches its own Population
		// member, so a script gets whatever the member behind the spelling it used gives.
		L.RegVar("consumeFoodSingleCount", new LuaInterface.LuaCSFunction(PopulationWrap.get_consumeFoodSingleCount), new LuaInterface.LuaCSFunction(PopulationWrap.set_consumeFoodSingleCount));
		L.RegVar("populationCount", new LuaInterface.LuaCSFunction(PopulationWrap.get_populationCount), new LuaInterface.LuaCSFunction(PopulationWrap.set_populationCount));
		L.RegVar("hungeryPopulationCount", new LuaInterface.LuaCSFunction(PopulationWrap.get_hungeryPopulationCount), new LuaInterface.LuaCSFunction(PopulationWrap.set_hungeryPopulationCount));
		L.RegVar("unlocked", new LuaInterface.LuaCSFunction(PopulationWrap.get_unlocked), new LuaInterface.LuaCSFunction(PopulationWrap.set_unlocked));
		L.RegVar("ConsumeFoodSingleCount", new LuaInterface.LuaCSFunction(PopulationWrap.get_ConsumeFoodSingleCount), new LuaInterface.LuaCSFunction(PopulationWrap.set_ConsumeFoodSingleCount));
		L.RegVar("PopulationCount", new LuaInterface.LuaCSFunction(PopulationWrap.get_PopulationCount), new LuaInterface.LuaCSFunction(PopulationWrap.set_PopulationCount));
		L.RegVar("HungeryPopulationCount", new LuaInterface.LuaCSFunction(PopulationWrap.get_HungeryPopulationCount), new LuaInterface.LuaCSFunction(PopulationWrap.set_HungeryPopulationCount));
		// ValidCount is registered with a null setter, so Lua only has a getter for it.
		L.RegVar("ValidCount", new LuaInterface.LuaCSFunction(PopulationWrap.get_ValidCount), null);
		L.RegVar("Unlocked", new LuaInterface.LuaCSFunction(PopulationWrap.get_Unlocked), new LuaInterface.LuaCSFunction(PopulationWrap.set_Unlocked));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback target, which ahead-of-time compiled
	/// runtimes need before Lua's C side can call it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreatePopulation(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop counts the arguments. Population.New() gives 0 and builds an instance.
			// Population.New(5) or Population:New(), which passes the class table itself, gives 1
			// and falls to the error branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				Population obj = new Population();
				// Pushes the new object to Lua and returns 1, the number of values handed back.
				LuaInterface.ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				// Raises a Lua error naming the constructor when any argument was supplied.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Population.New");
			}
		}
		catch (Exception e)
		{
			// Any C# exception thrown while building the object becomes a Lua error here rather
			// than crossing into native code.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Update(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument is accepted, the instance, so scripts must call pop:Update(). A
			// bare pop.Update() gives 0 arguments, and any extra argument gives 2; both fail this
			// check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject raises an error when slot 1 is not a Population, so Update never runs on
			// a wrong type.
			Population population = (Population)LuaInterface.ToLua.CheckObject<Population>(L, 1);
			population.Update();
			// Returns 0 because nothing is pushed back to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ConsumeFood(IntPtr L)
	{
		int result;
		try
		{
			// Same contract as Update: the only argument is the instance, and the call returns no
			// values to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Population population = (Population)LuaInterface.ToLua.CheckObject<Population>(L, 1);
			population.ConsumeFood();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Event_Unlock(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it, possibly still null, to
		// toluaL_exception together with the nil-index message.
		object obj = null;
		int result;
		try
		{
			// ToObject reads slot 1 without a type check. When a script indexes a nil value, obj
			// is null, and reading the member below throws; the catch then reports it with the
			// message shown.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Population population = (Population)obj;
			Action<Population> action = population.Event_Unlock;
			// Pushes the delegate currently held by the instance and returns 1 value.
			LuaInterface.ToLua.Push(L, action);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_Unlock on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Event_PopulationCountChanged(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Population population = (Population)obj;
			Action<Population> action = population.Event_PopulationCountChanged;
			LuaInterface.ToLua.Push(L, action);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_PopulationCountChanged on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Event_PopulationCountChanged_NoParameter(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Population population = (Population)obj;
			Action action = population.Event_PopulationCountChanged_NoParameter;
			LuaInterface.ToLua.Push(L, action);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_PopulationCountChanged_NoParameter on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Integer getters push the C# int with lua_pushinteger, so Lua sees a plain number; the count
	/// getters below repeat this shape.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_consumeFoodSingleCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Population population = (Population)obj;
			int consumeFoodSingleCount = population.consumeFoodSingleCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, consumeFoodSingleCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index consumeFoodSingleCount on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_populationCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Population population = (Population)obj;
			int i = population.populationCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index populationCount on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_hungeryPopulationCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Population population = (Population)obj;
			int hungeryPopulationCount = population.hungeryPopulationCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, hungeryPopulationCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index hungeryPopulationCount on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Boolean getters push with lua_pushboolean, so Lua receives true or false rather than a
	/// number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_unlocked(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Population population = (Population)obj;
			bool b = population.unlocked;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index unlocked on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads the capitalized member, not the lowercase one read by get_consumeFoodSingleCount; the
	/// two values come from separate members.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ConsumeFoodSingleCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Population population = (Population)obj;
			int consumeFoodSingleCount = population.ConsumeFoodSingleCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, consumeFoodSingleCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumeFoodSingleCount on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PopulationCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Population population = (Population)obj;
			int populationCount = population.PopulationCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, populationCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index PopulationCount on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_HungeryPopulationCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Population population = (Population)obj;
			int hungeryPopulationCount = population.HungeryPopulationCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, hungeryPopulationCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index HungeryPopulationCount on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ValidCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Population population = (Population)obj;
			// ValidCount is only read from the instance and pushed; nothing in this class computes
			// or stores it.
			int validCount = population.ValidCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, validCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ValidCount on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Unlocked(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Population population = (Population)obj;
			bool unlocked = population.Unlocked;
			LuaInterface.LuaDLL.lua_pushboolean(L, unlocked);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Unlocked on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setters take the instance from slot 1 and the new value from slot 2, matching how tolua
	/// passes an assignment pop.key = value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Event_Unlock(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Population population = (Population)obj;
			// CheckDelegate turns the Lua value at slot 2 into an Action<Population> and raises an
			// error if it cannot be converted.
			Action<Population> event_Unlock = (Action<Population>)LuaInterface.ToLua.CheckDelegate<Action<Population>>(L, 2);
			// Assigns with = instead of +=, so this path hands the member one delegate rather than
			// adding a handler beside existing ones.
			population.Event_Unlock = event_Unlock;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_Unlock on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Event_PopulationCountChanged(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Population population = (Population)obj;
			Action<Population> event_PopulationCountChanged = (Action<Population>)LuaInterface.ToLua.CheckDelegate<Action<Population>>(L, 2);
			population.Event_PopulationCountChanged = event_PopulationCountChanged;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_PopulationCountChanged on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Event_PopulationCountChanged_NoParameter(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Population population = (Population)obj;
			// The no-parameter variant converts to a plain Action, so the Lua function will be
			// called with no arguments.
			Action event_PopulationCountChanged_NoParameter = (Action)LuaInterface.ToLua.CheckDelegate<Action>(L, 2);
			population.Event_PopulationCountChanged_NoParameter = event_PopulationCountChanged_NoParameter;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_PopulationCountChanged_NoParameter on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_consumeFoodSingleCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Population population = (Population)obj;
			// luaL_checknumber yields a double, and the cast truncates toward zero, so 3.9 stores
			// 3 and -2.5 stores -2. A value Lua cannot read as a number raises an error.
			int consumeFoodSingleCount = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			population.consumeFoodSingleCount = consumeFoodSingleCount;
			// Returns 0 because a setter pushes nothing.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index consumeFoodSingleCount on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_populationCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Population population = (Population)obj;
			// This wrapper applies no range check, so any truncated value, negatives included,
			// goes straight to the member.
			int populationCount = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			population.populationCount = populationCount;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index populationCount on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_hungeryPopulationCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Population population = (Population)obj;
			int hungeryPopulationCount = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			population.hungeryPopulationCount = hungeryPopulationCount;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index hungeryPopulationCount on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_unlocked(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Population population = (Population)obj;
			// luaL_checkboolean requires a boolean at slot 2, so passing 1 or nil for unlocked
			// raises an error instead of converting.
			bool unlocked = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			population.unlocked = unlocked;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index unlocked on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ConsumeFoodSingleCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Population population = (Population)obj;
			int consumeFoodSingleCount = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Writes the capitalized member. It and consumeFoodSingleCount are set through
			// separate keys, and this wrapper never copies one to the other.
			population.ConsumeFoodSingleCount = consumeFoodSingleCount;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumeFoodSingleCount on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_PopulationCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Population population = (Population)obj;
			int populationCount = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Goes through the capitalized PopulationCount member, separate from the
			// populationCount key handled by set_populationCount.
			population.PopulationCount = populationCount;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index PopulationCount on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_HungeryPopulationCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Population population = (Population)obj;
			int hungeryPopulationCount = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			population.HungeryPopulationCount = hungeryPopulationCount;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index HungeryPopulationCount on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Unlocked(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Population population = (Population)obj;
			bool unlocked = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// Same shape as set_unlocked, but it writes the capitalized Unlocked member.
			population.Unlocked = unlocked;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Unlocked on a nil value");
		}
		return result;
	}
}
