/*
 * Exposes a RandomEventTigerMachine component to the ToLua runtime. Register builds the Lua class
 * table. Each static function below is a LuaCSFunction: it reads its arguments off the Lua stack,
 * calls the matching instance member, and pushes any result back. Method wrappers take the
 * component as argument 1 and check the exact argument count. Field accessors also take the
 * component from argument 1, and setters take the new value from argument 2. Every function
 * catches exceptions and turns them into Lua errors, so no managed exception crosses into native
 * Lua code. Register must run on a LuaState before any script touches the class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds no fields of its own; all state that these functions read or write lives on the
/// RandomEventTigerMachine instance passed in from Lua, so one registration serves every instance.
/// </summary>
public class RandomEventTigerMachineWrap
{
	/// <summary>
	/// Call once per LuaState during binding setup. The strings given to RegFunction and RegVar are
	/// the exact keys Lua code indexes, so renaming a C# member still needs the Lua-side string
	/// here kept as scripts expect it.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Declares MonoBehaviour as the base class so the type links to that binding, and the last
		// argument is the class name scripts see; every registration below must come after this
		// call and before EndClass to land on this type.
		L.BeginClass(typeof(RandomEventTigerMachine), typeof(UnityEngine.MonoBehaviour), "RandomEventTigerMachine");
		// Each RegFunction entry maps a Lua-visible name to a static wrapper. A colon call such as
		// machine:Init() arrives with machine as stack argument 1, which is why every wrapper
		// counts the component among its arguments.
		L.RegFunction("Update", new LuaCSFunction(RandomEventTigerMachineWrap.Update));
		L.RegFunction("Start", new LuaCSFunction(RandomEventTigerMachineWrap.Start));
		L.RegFunction("Init", new LuaCSFunction(RandomEventTigerMachineWrap.Init));
		L.RegFunction("SetAudioSourceVol", new LuaCSFunction(RandomEventTigerMachineWrap.SetAudioSourceVol));
		L.RegFunction("RecycleAllItem", new LuaCSFunction(RandomEventTigerMachineWrap.RecycleAllItem));
		L.RegFunction("GenerateItem", new LuaCSFunction(RandomEventTigerMachineWrap.GenerateItem));
		L.RegFunction("ResetScrollView", new LuaCSFunction(RandomEventTigerMachineWrap.ResetScrollView));
		L.RegFunction("ResetStroll", new LuaCSFunction(RandomEventTigerMachineWrap.ResetStroll));
		L.RegFunction("StartRoll", new LuaCSFunction(RandomEventTigerMachineWrap.StartRoll));
		L.RegFunction("PlayBigPrizeVFX1", new LuaCSFunction(RandomEventTigerMachineWrap.PlayBigPrizeVFX1));
		L.RegFunction("PlayBigPrizeVFX2", new LuaCSFunction(RandomEventTigerMachineWrap.PlayBigPrizeVFX2));
		L.RegFunction("RandomScrollViewPos", new LuaCSFunction(RandomEventTigerMachineWrap.RandomScrollViewPos));
		L.RegFunction("OnTweenValueUpdate", new LuaCSFunction(RandomEventTigerMachineWrap.OnTweenValueUpdate));
		L.RegFunction("OnTweenValueFinished", new LuaCSFunction(RandomEventTigerMachineWrap.OnTweenValueFinished));
		L.RegFunction("HideAfterDelay", new LuaCSFunction(RandomEventTigerMachineWrap.HideAfterDelay));
		L.RegFunction("OnHideAfterDelayFinish", new LuaCSFunction(RandomEventTigerMachineWrap.OnHideAfterDelayFinish));
		L.RegFunction("QuitTigerMachine", new LuaCSFunction(RandomEventTigerMachineWrap.QuitTigerMachine));
		L.RegFunction("SetFastRollMode", new LuaCSFunction(RandomEventTigerMachineWrap.SetFastRollMode));
		L.RegFunction("LoadAtlasAsync", new LuaCSFunction(RandomEventTigerMachineWrap.LoadAtlasAsync));
		// __eq is the Lua equality metamethod, so comparing two machine handles with == in Lua
		// runs op_Equality and uses UnityEngine.Object comparison instead of raw userdata
		// identity.
		L.RegFunction("__eq", new LuaCSFunction(RandomEventTigerMachineWrap.op_Equality));
		// __tostring reuses the shared ToLua helper instead of a wrapper in this class, so
		// tostring(machine) in Lua needs no code here.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter for one member. A Lua read runs the get_
		// function. An assignment such as machine.isEnd = true runs the set_ function with the new
		// value as argument 2.
		L.RegVar("Event_RollEnd", new LuaCSFunction(RandomEventTigerMachineWrap.get_Event_RollEnd), new LuaCSFunction(RandomEventTigerMachineWrap.set_Event_RollEnd));
		L.RegVar("Event_Close", new LuaCSFunction(RandomEventTigerMachineWrap.get_Event_Close), new LuaCSFunction(RandomEventTigerMachineWrap.set_Event_Close));
		L.RegVar("slotScrollViews", new LuaCSFunction(RandomEventTigerMachineWrap.get_slotScrollViews), new LuaCSFunction(RandomEventTigerMachineWrap.set_slotScrollViews));
		L.RegVar("slotGrids", new LuaCSFunction(RandomEventTigerMachineWrap.get_slotGrids), new LuaCSFunction(RandomEventTigerMachineWrap.set_slotGrids));
		L.RegVar("closeScript", new LuaCSFunction(RandomEventTigerMachineWrap.get_closeScript), new LuaCSFunction(RandomEventTigerMachineWrap.set_closeScript));
		L.RegVar("starVFX", new LuaCSFunction(RandomEventTigerMachineWrap.get_starVFX), new LuaCSFunction(RandomEventTigerMachineWrap.set_starVFX));
		L.RegVar("heroVFX", new LuaCSFunction(RandomEventTigerMachineWrap.get_heroVFX), new LuaCSFunction(RandomEventTigerMachineWrap.set_heroVFX));
		L.RegVar("tailVFXs", new LuaCSFunction(RandomEventTigerMachineWrap.get_tailVFXs), new LuaCSFunction(RandomEventTigerMachineWrap.set_tailVFXs));
		L.RegVar("tailPaths", new LuaCSFunction(RandomEventTigerMachineWrap.get_tailPaths), new LuaCSFunction(RandomEventTigerMachineWrap.set_tailPaths));
		L.RegVar("recycle", new LuaCSFunction(RandomEventTigerMachineWrap.get_recycle), new LuaCSFunction(RandomEventTigerMachineWrap.set_recycle));
		L.RegVar("isEnd", new LuaCSFunction(RandomEventTigerMachineWrap.get_isEnd), new LuaCSFunction(RandomEventTigerMachineWrap.set_isEnd));
		L.RegVar("slotRunTimers", new LuaCSFunction(RandomEventTigerMachineWrap.get_slotRunTimers), new LuaCSFunction(RandomEventTigerMachineWrap.set_slotRunTimers));
		L.RegVar("slotEndRolls", new LuaCSFunction(RandomEventTigerMachineWrap.get_slotEndRolls), new LuaCSFunction(RandomEventTigerMachineWrap.set_slotEndRolls));
		L.RegVar("isStartRoll", new LuaCSFunction(RandomEventTigerMachineWrap.get_isStartRoll), new LuaCSFunction(RandomEventTigerMachineWrap.set_isStartRoll));
		L.RegVar("slotResults", new LuaCSFunction(RandomEventTigerMachineWrap.get_slotResults), new LuaCSFunction(RandomEventTigerMachineWrap.set_slotResults));
		L.RegVar("nodeSize", new LuaCSFunction(RandomEventTigerMachineWrap.get_nodeSize), new LuaCSFunction(RandomEventTigerMachineWrap.set_nodeSize));
		L.RegVar("basicStopTime", new LuaCSFunction(RandomEventTigerMachineWrap.get_basicStopTime), new LuaCSFunction(RandomEventTigerMachineWrap.set_basicStopTime));
		L.RegVar("slotStopDelay", new LuaCSFunction(RandomEventTigerMachineWrap.get_slotStopDelay), new LuaCSFunction(RandomEventTigerMachineWrap.set_slotStopDelay));
		L.RegVar("basicScrollSpeed", new LuaCSFunction(RandomEventTigerMachineWrap.get_basicScrollSpeed), new LuaCSFunction(RandomEventTigerMachineWrap.set_basicScrollSpeed));
		L.RegVar("slotSpeedFactor", new LuaCSFunction(RandomEventTigerMachineWrap.get_slotSpeedFactor), new LuaCSFunction(RandomEventTigerMachineWrap.set_slotSpeedFactor));
		L.RegVar("runSpeedFactor", new LuaCSFunction(RandomEventTigerMachineWrap.get_runSpeedFactor), new LuaCSFunction(RandomEventTigerMachineWrap.set_runSpeedFactor));
		L.RegVar("isLoadResFinish", new LuaCSFunction(RandomEventTigerMachineWrap.get_isLoadResFinish), new LuaCSFunction(RandomEventTigerMachineWrap.set_isLoadResFinish));
		L.RegVar("nodePrefab", new LuaCSFunction(RandomEventTigerMachineWrap.get_nodePrefab), new LuaCSFunction(RandomEventTigerMachineWrap.set_nodePrefab));
		L.RegVar("resourceOrderDict", new LuaCSFunction(RandomEventTigerMachineWrap.get_resourceOrderDict), new LuaCSFunction(RandomEventTigerMachineWrap.set_resourceOrderDict));
		L.RegVar("slotMoveRelatives", new LuaCSFunction(RandomEventTigerMachineWrap.get_slotMoveRelatives), new LuaCSFunction(RandomEventTigerMachineWrap.set_slotMoveRelatives));
		L.RegVar("slotItems", new LuaCSFunction(RandomEventTigerMachineWrap.get_slotItems), new LuaCSFunction(RandomEventTigerMachineWrap.set_slotItems));
		L.RegVar("recycledItems", new LuaCSFunction(RandomEventTigerMachineWrap.get_recycledItems), new LuaCSFunction(RandomEventTigerMachineWrap.set_recycledItems));
		// Passing null as the setter leaves IsStartRoll read-only from Lua, so assigning to it
		// raises an error. The lowercase isStartRoll registered above is the writable member.
		L.RegVar("IsStartRoll", new LuaCSFunction(RandomEventTigerMachineWrap.get_IsStartRoll), null);
		// Closes the class table opened by BeginClass; a registration placed after this line would
		// not belong to RandomEventTigerMachine.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method so ahead-of-time platforms can hand it to native
	/// Lua as a callback. Every wrapper returns the number of values it pushed onto the Lua stack.
	/// On failure it returns whatever toluaL_exception gives back after raising the error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		// Assigned in both the try and the catch branch, so the single return below always reports
		// either the pushed count or the error path.
		int result;
		try
		{
			// The count includes the component itself, so Update takes nothing else. Calling
			// machine.Update() with a dot instead of a colon passes zero arguments and fails this
			// check with a Lua error.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error when argument 1 is nil or not a
			// RandomEventTigerMachine, so the instance call below never runs on a wrong type.
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)ToLua.CheckObject<RandomEventTigerMachine>(L, 1);
			// Runs the component's Update as an ordinary method call. This is in addition to any
			// call Unity makes on its own each frame, not instead of it.
			randomEventTigerMachine.Update();
			// Update returns nothing, so no value is pushed and the function reports zero results
			// to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			// toluaL_exception converts the managed exception into a Lua error. Its return value
			// goes straight back to the Lua runtime, so Lua code sees the failure as an ordinary
			// error.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		int result;
		try
		{
			// Same single-argument rule as Update. Calling Start from a script runs it once more
			// as a plain method and does not change when Unity itself calls it.
			ToLua.CheckArgsCount(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)ToLua.CheckObject<RandomEventTigerMachine>(L, 1);
			randomEventTigerMachine.Start();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument, the component. Extra arguments from Lua are rejected by the
			// count check rather than ignored.
			ToLua.CheckArgsCount(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)ToLua.CheckObject<RandomEventTigerMachine>(L, 1);
			randomEventTigerMachine.Init();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAudioSourceVol(IntPtr L)
	{
		int result;
		try
		{
			// Two arguments: the component and the volume.
			ToLua.CheckArgsCount(L, 2);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)ToLua.CheckObject<RandomEventTigerMachine>(L, 1);
			// luaL_checknumber raises a Lua error for a non-number. The Lua double is narrowed to
			// float, so 0.5 stays exactly 0.5, while values with many decimal places lose their
			// last digits.
			float vol = (float)LuaDLL.luaL_checknumber(L, 2);
			randomEventTigerMachine.SetAudioSourceVol(vol);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RecycleAllItem(IntPtr L)
	{
		int result;
		try
		{
			// Takes only the component and pushes nothing back, so a script cannot learn from this
			// call how many items were recycled.
			ToLua.CheckArgsCount(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)ToLua.CheckObject<RandomEventTigerMachine>(L, 1);
			randomEventTigerMachine.RecycleAllItem();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GenerateItem(IntPtr L)
	{
		int result;
		try
		{
			// Same shape as RecycleAllItem: the component alone, zero results; any items created
			// stay on the component's own members for later reads.
			ToLua.CheckArgsCount(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)ToLua.CheckObject<RandomEventTigerMachine>(L, 1);
			randomEventTigerMachine.GenerateItem();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetScrollView(IntPtr L)
	{
		int result;
		try
		{
			// One argument and zero results; the scroll views affected are whatever the component
			// holds at the time of the call.
			ToLua.CheckArgsCount(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)ToLua.CheckObject<RandomEventTigerMachine>(L, 1);
			randomEventTigerMachine.ResetScrollView();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetStroll(IntPtr L)
	{
		int result;
		try
		{
			// One argument, the component; the result comes back as an enumerator rather than as a
			// finished action.
			ToLua.CheckArgsCount(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)ToLua.CheckObject<RandomEventTigerMachine>(L, 1);
			// ResetStroll returns an IEnumerator. This wrapper only obtains it and hands it to
			// Lua; nothing here iterates it, so the caller must drive it, for example through a
			// coroutine runner.
			IEnumerator o = randomEventTigerMachine.ResetStroll();
			ToLua.Push(L, o);
			// One result, the enumerator, is left on the Lua stack.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartRoll(IntPtr L)
	{
		int result;
		try
		{
			// Three arguments: the component, a Lua array of integers, and a number. A script
			// therefore calls machine:StartRoll({3, 1, 4}, 1.5).
			ToLua.CheckArgsCount(L, 3);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)ToLua.CheckObject<RandomEventTigerMachine>(L, 1);
			// CheckNumberArray builds an int[] from the Lua table. For {3, 1, 4}, the method
			// receives an array of length 3. Nothing here compares that length with the number of
			// reels held in slotScrollViews.
			int[] result2 = ToLua.CheckNumberArray<int>(L, 2);
			// Narrowed from double to float before the call. This is StartRoll's own parameter and
			// is passed separately from the runSpeedFactor field exposed through RegVar.
			float runSpeedFactor = (float)LuaDLL.luaL_checknumber(L, 3);
			randomEventTigerMachine.StartRoll(result2, runSpeedFactor);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayBigPrizeVFX1(IntPtr L)
	{
		int result;
		try
		{
			// The two big-prize effect methods are registered under separate names and both take
			// only the component, so a script picks one by which name it calls.
			ToLua.CheckArgsCount(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)ToLua.CheckObject<RandomEventTigerMachine>(L, 1);
			randomEventTigerMachine.PlayBigPrizeVFX1();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayBigPrizeVFX2(IntPtr L)
	{
		int result;
		try
		{
			// Same contract as PlayBigPrizeVFX1: one argument, zero results.
			ToLua.CheckArgsCount(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)ToLua.CheckObject<RandomEventTigerMachine>(L, 1);
			randomEventTigerMachine.PlayBigPrizeVFX2();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RandomScrollViewPos(IntPtr L)
	{
		int result;
		try
		{
			// Two arguments: the component and the scroll view to act on.
			ToLua.CheckArgsCount(L, 2);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)ToLua.CheckObject<RandomEventTigerMachine>(L, 1);
			// Any UIScrollView passes this check, not only one held in slotScrollViews. A nil or
			// wrong-typed argument raises a Lua error before the method runs.
			UIScrollView scrollView = (UIScrollView)ToLua.CheckObject<UIScrollView>(L, 2);
			randomEventTigerMachine.RandomScrollViewPos(scrollView);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnTweenValueUpdate(IntPtr L)
	{
		int result;
		try
		{
			// Only the component is passed. No tween value crosses from Lua, so each call runs the
			// handler once with the component's current state.
			ToLua.CheckArgsCount(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)ToLua.CheckObject<RandomEventTigerMachine>(L, 1);
			randomEventTigerMachine.OnTweenValueUpdate();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnTweenValueFinished(IntPtr L)
	{
		int result;
		try
		{
			// Same shape as OnTweenValueUpdate. A script calling it directly runs the finish
			// handler immediately, whether or not a tween has completed.
			ToLua.CheckArgsCount(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)ToLua.CheckObject<RandomEventTigerMachine>(L, 1);
			randomEventTigerMachine.OnTweenValueFinished();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HideAfterDelay(IntPtr L)
	{
		int result;
		try
		{
			// Two arguments: the component and the delay.
			ToLua.CheckArgsCount(L, 2);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)ToLua.CheckObject<RandomEventTigerMachine>(L, 1);
			// The delay arrives as a Lua number narrowed to float. Nothing here checks its sign or
			// size, so 0 or a negative value reaches HideAfterDelay exactly as given.
			float delay = (float)LuaDLL.luaL_checknumber(L, 2);
			randomEventTigerMachine.HideAfterDelay(delay);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnHideAfterDelayFinish(IntPtr L)
	{
		int result;
		try
		{
			// One argument, zero results. Calling it directly runs the finish step at once rather
			// than waiting for a HideAfterDelay delay.
			ToLua.CheckArgsCount(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)ToLua.CheckObject<RandomEventTigerMachine>(L, 1);
			randomEventTigerMachine.OnHideAfterDelayFinish();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int QuitTigerMachine(IntPtr L)
	{
		int result;
		try
		{
			// Only the component; whatever the quit step does to the panel and its callbacks
			// happens inside the instance method.
			ToLua.CheckArgsCount(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)ToLua.CheckObject<RandomEventTigerMachine>(L, 1);
			randomEventTigerMachine.QuitTigerMachine();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetFastRollMode(IntPtr L)
	{
		int result;
		try
		{
			// Two arguments: the component and the mode flag.
			ToLua.CheckArgsCount(L, 2);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)ToLua.CheckObject<RandomEventTigerMachine>(L, 1);
			// luaL_checkboolean demands a real Lua boolean. Passing 1 or nil raises an error
			// instead of being read as true or false.
			bool _bool = LuaDLL.luaL_checkboolean(L, 2);
			randomEventTigerMachine.SetFastRollMode(_bool);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadAtlasAsync(IntPtr L)
	{
		int result;
		try
		{
			// Two arguments: the component and a Lua function to run on completion.
			ToLua.CheckArgsCount(L, 2);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)ToLua.CheckObject<RandomEventTigerMachine>(L, 1);
			// CheckDelegate wraps the Lua function in an Action, so when LoadAtlasAsync invokes
			// onComplete, control returns into Lua.
			Action onComplete = ToLua.CheckDelegate<Action>(L, 2);
			// As with ResetStroll, the wrapper only obtains the enumerator and pushes it without
			// iterating it. Any loading done inside the enumerator, and so the onComplete call,
			// depends on the Lua side driving it.
			IEnumerator o = randomEventTigerMachine.LoadAtlasAsync(onComplete);
			ToLua.Push(L, o);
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
			// Lua passes both operands of == to the __eq metamethod, so the count is always two
			// here.
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used rather than CheckObject, so a nil operand becomes null instead of
			// an error. A non-Unity object fails the cast and is reported as a Lua error through
			// the catch.
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==. Two handles to the same component give
			// true, and a destroyed component compares equal to a null reference.
			bool b = lhs == rhs;
			// The comparison result is pushed as a Lua boolean, the one value this function
			// returns.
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
	private static int get_Event_RollEnd(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			// Getters read the component with ToObject, not CheckObject. If Lua indexes a nil
			// value, o is null, the cast gives null, and reading the member throws. The catch then
			// passes o along with a message naming the field.
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			// Returns whatever delegate is stored right now. Later assignments through
			// set_Event_RollEnd are not reflected in a value Lua already fetched.
			Action event_RollEnd = randomEventTigerMachine.Event_RollEnd;
			ToLua.Push(L, event_RollEnd);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_RollEnd on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_Close(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			// Same lenient read of argument 1 as every getter; the error message in the catch
			// names Event_Close.
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			Action event_Close = randomEventTigerMachine.Event_Close;
			ToLua.Push(L, event_Close);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Close on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_slotScrollViews(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			// The whole array is pushed in one value. Lua indexes it from the pushed object, not
			// from a copy made field by field here.
			UIScrollView[] slotScrollViews = randomEventTigerMachine.slotScrollViews;
			ToLua.Push(L, slotScrollViews);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index slotScrollViews on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_slotGrids(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			// Pushed with the same Push overload used for the other component arrays.
			UIGrid[] array = randomEventTigerMachine.slotGrids;
			ToLua.Push(L, array);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index slotGrids on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_closeScript(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			// A single UIClose component is pushed. If the field holds no component, Lua receives
			// that empty reference as the value.
			UIClose closeScript = randomEventTigerMachine.closeScript;
			ToLua.Push(L, closeScript);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index closeScript on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_starVFX(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			GameObject starVFX = randomEventTigerMachine.starVFX;
			// GameObject values go out through PushSealed. The int dictionary and the recycled
			// item list use the same push, while components and arrays use Push.
			ToLua.PushSealed(L, starVFX);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index starVFX on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroVFX(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			GameObject heroVFX = randomEventTigerMachine.heroVFX;
			// Same push as starVFX.
			ToLua.PushSealed(L, heroVFX);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index heroVFX on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tailVFXs(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			GameObject[] tailVFXs = randomEventTigerMachine.tailVFXs;
			// An array of GameObjects, pushed as one value rather than element by element.
			ToLua.Push(L, tailVFXs);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index tailVFXs on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tailPaths(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			Holoville.HOTween.Path.HOPath[] tailPaths = randomEventTigerMachine.tailPaths;
			// The HOTween path array is pushed as-is. Lua can read it, but using the paths needs
			// the HOTween types registered in the same LuaState.
			ToLua.Push(L, tailPaths);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index tailPaths on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_recycle(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			Transform recycle = randomEventTigerMachine.recycle;
			// The recycle Transform is pushed with the ordinary component Push.
			ToLua.Push(L, recycle);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index recycle on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isEnd(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			bool isEnd = randomEventTigerMachine.isEnd;
			// Booleans and numbers are pushed as plain Lua values. A script that stored isEnd in a
			// local keeps a snapshot that does not follow later changes on the component.
			LuaDLL.lua_pushboolean(L, isEnd);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index isEnd on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_slotRunTimers(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			float[] slotRunTimers = randomEventTigerMachine.slotRunTimers;
			// A float array, pushed as a single object like the component arrays.
			ToLua.Push(L, slotRunTimers);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index slotRunTimers on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_slotEndRolls(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			bool[] slotEndRolls = randomEventTigerMachine.slotEndRolls;
			// A bool array, pushed like the other arrays.
			ToLua.Push(L, slotEndRolls);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index slotEndRolls on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isStartRoll(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			// Reads the lowercase field. The read-only IsStartRoll below is a separate member,
			// fetched through its own getter.
			bool isStartRoll = randomEventTigerMachine.isStartRoll;
			LuaDLL.lua_pushboolean(L, isStartRoll);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index isStartRoll on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_slotResults(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			// The int array as currently stored. After a StartRoll call or a set_slotResults
			// assignment, a fresh read is needed to see the new contents.
			int[] slotResults = randomEventTigerMachine.slotResults;
			ToLua.Push(L, slotResults);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index slotResults on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nodeSize(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			int nodeSize = randomEventTigerMachine.nodeSize;
			// nodeSize is pushed as a Lua integer. The float members that follow are pushed as Lua
			// numbers.
			LuaDLL.lua_pushinteger(L, nodeSize);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index nodeSize on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_basicStopTime(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			float basicStopTime = randomEventTigerMachine.basicStopTime;
			// A float widened to a Lua double. For example, 0.1f reads back in Lua as
			// 0.10000000149011612, not 0.1.
			LuaDLL.lua_pushnumber(L, basicStopTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index basicStopTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_slotStopDelay(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			float slotStopDelay = randomEventTigerMachine.slotStopDelay;
			// Same float-to-number push as basicStopTime.
			LuaDLL.lua_pushnumber(L, slotStopDelay);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index slotStopDelay on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_basicScrollSpeed(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			float basicScrollSpeed = randomEventTigerMachine.basicScrollSpeed;
			// Same float-to-number push.
			LuaDLL.lua_pushnumber(L, basicScrollSpeed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index basicScrollSpeed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_slotSpeedFactor(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			float slotSpeedFactor = randomEventTigerMachine.slotSpeedFactor;
			// Same float-to-number push.
			LuaDLL.lua_pushnumber(L, slotSpeedFactor);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index slotSpeedFactor on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_runSpeedFactor(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			float runSpeedFactor = randomEventTigerMachine.runSpeedFactor;
			// Reads the stored field. This may differ from the speed last passed to StartRoll
			// unless the component copies that argument into the field.
			LuaDLL.lua_pushnumber(L, runSpeedFactor);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index runSpeedFactor on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isLoadResFinish(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			// Pushed as a plain boolean, so polling code must read it again each time to see the
			// load flag change.
			bool isLoadResFinish = randomEventTigerMachine.isLoadResFinish;
			LuaDLL.lua_pushboolean(L, isLoadResFinish);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index isLoadResFinish on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nodePrefab(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			GameObject nodePrefab = randomEventTigerMachine.nodePrefab;
			// The prefab GameObject is pushed with PushSealed, like the other GameObject fields.
			ToLua.PushSealed(L, nodePrefab);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index nodePrefab on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_resourceOrderDict(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			Dictionary<int, int> resourceOrderDict = randomEventTigerMachine.resourceOrderDict;
			// The Dictionary<int, int> object itself is pushed, not converted into a Lua table.
			ToLua.PushSealed(L, resourceOrderDict);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceOrderDict on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_slotMoveRelatives(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			float[] slotMoveRelatives = randomEventTigerMachine.slotMoveRelatives;
			// A float array pushed as one value.
			ToLua.Push(L, slotMoveRelatives);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index slotMoveRelatives on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_slotItems(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			List<GameObject>[] slotItems = randomEventTigerMachine.slotItems;
			// An array whose elements are List<GameObject> objects. Lua indexes the array and then
			// each list through its own binding.
			ToLua.Push(L, slotItems);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index slotItems on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_recycledItems(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			List<GameObject> recycledItems = randomEventTigerMachine.recycledItems;
			// The List<GameObject> object is pushed with PushSealed rather than being turned into
			// a Lua table.
			ToLua.PushSealed(L, recycledItems);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index recycledItems on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsStartRoll(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			// Reads the property, which has no setter registered. Scripts can observe the start
			// state through it but cannot assign it.
			bool isStartRoll = randomEventTigerMachine.IsStartRoll;
			LuaDLL.lua_pushboolean(L, isStartRoll);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index IsStartRoll on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_RollEnd(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			// Setters read the component the same lenient way as getters. Argument 2 is then
			// checked against the member's type, and a wrong type raises a Lua error before the
			// member is touched, leaving the old value in place.
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			// CheckDelegate turns the Lua function into an Action that calls back into Lua when
			// invoked.
			Action event_RollEnd = ToLua.CheckDelegate<Action>(L, 2);
			// The value is assigned with =, not combined with +=. This sets the stored delegate to
			// the Lua function rather than adding one more handler.
			randomEventTigerMachine.Event_RollEnd = event_RollEnd;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_RollEnd on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_Close(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			Action event_Close = ToLua.CheckDelegate<Action>(L, 2);
			// Same replacing assignment as Event_RollEnd: any earlier handler stored in
			// Event_Close is no longer reached through this member.
			randomEventTigerMachine.Event_Close = event_Close;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Close on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_slotScrollViews(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			// CheckObjectArray builds a UIScrollView[] from the Lua table, and that array replaces
			// the field. Its length is whatever the table holds.
			UIScrollView[] array = ToLua.CheckObjectArray<UIScrollView>(L, 2);
			randomEventTigerMachine.slotScrollViews = array;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index slotScrollViews on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_slotGrids(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			// Same conversion for UIGrid. The new array's length is not matched here to
			// slotScrollViews.
			UIGrid[] array = ToLua.CheckObjectArray<UIGrid>(L, 2);
			randomEventTigerMachine.slotGrids = array;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index slotGrids on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_closeScript(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			// Argument 2 must be a UIClose component; nil or another type raises a Lua error.
			UIClose closeScript = (UIClose)ToLua.CheckObject<UIClose>(L, 2);
			randomEventTigerMachine.closeScript = closeScript;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index closeScript on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_starVFX(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			// The Type overload of CheckObject is used for GameObject. A non-GameObject argument
			// is rejected just as with the generic overload.
			GameObject starVFX = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			randomEventTigerMachine.starVFX = starVFX;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index starVFX on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroVFX(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			// Same check and replacement as starVFX.
			GameObject heroVFX = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			randomEventTigerMachine.heroVFX = heroVFX;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index heroVFX on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tailVFXs(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			// Every element of the Lua table must be a GameObject for the conversion to succeed.
			GameObject[] array = ToLua.CheckObjectArray<GameObject>(L, 2);
			randomEventTigerMachine.tailVFXs = array;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index tailVFXs on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tailPaths(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			// Elements must already be HOPath objects. Plain Lua tables of points are not accepted
			// as paths.
			Holoville.HOTween.Path.HOPath[] array = ToLua.CheckObjectArray<Holoville.HOTween.Path.HOPath>(L, 2);
			randomEventTigerMachine.tailPaths = array;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index tailPaths on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_recycle(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			// Argument 2 must be a Transform component.
			Transform recycle = (Transform)ToLua.CheckObject<Transform>(L, 2);
			randomEventTigerMachine.recycle = recycle;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index recycle on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isEnd(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			// Strict boolean check, the same as SetFastRollMode: 0, 1 or nil are errors, not false
			// or true.
			bool isEnd = LuaDLL.luaL_checkboolean(L, 2);
			randomEventTigerMachine.isEnd = isEnd;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index isEnd on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_slotRunTimers(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			// CheckNumberArray<float> narrows each Lua number to float. For example, {0.5, 1.25}
			// arrives unchanged, because both values are exact in float.
			float[] array = ToLua.CheckNumberArray<float>(L, 2);
			randomEventTigerMachine.slotRunTimers = array;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index slotRunTimers on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_slotEndRolls(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			// CheckBoolArray requires every element to be a boolean.
			bool[] array = ToLua.CheckBoolArray(L, 2);
			randomEventTigerMachine.slotEndRolls = array;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index slotEndRolls on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isStartRoll(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			// The writable start flag from Lua. Its capitalised counterpart IsStartRoll has no
			// setter.
			bool isStartRoll = LuaDLL.luaL_checkboolean(L, 2);
			randomEventTigerMachine.isStartRoll = isStartRoll;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index isStartRoll on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_slotResults(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			// Replaces the whole result array, with the same int conversion StartRoll uses for its
			// array argument.
			int[] array = ToLua.CheckNumberArray<int>(L, 2);
			randomEventTigerMachine.slotResults = array;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index slotResults on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nodeSize(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			// The Lua number is cast to int, which truncates toward zero: 3.9 becomes 3 and -2.7
			// becomes -2. A value outside int range gives an unspecified result under C#'s
			// unchecked conversion.
			int nodeSize = (int)LuaDLL.luaL_checknumber(L, 2);
			randomEventTigerMachine.nodeSize = nodeSize;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index nodeSize on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_basicStopTime(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			// Narrowed from double to float before storing.
			float basicStopTime = (float)LuaDLL.luaL_checknumber(L, 2);
			randomEventTigerMachine.basicStopTime = basicStopTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index basicStopTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_slotStopDelay(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			// Narrowed to float. Nothing here bounds the value, so a negative delay is stored as
			// given.
			float slotStopDelay = (float)LuaDLL.luaL_checknumber(L, 2);
			randomEventTigerMachine.slotStopDelay = slotStopDelay;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index slotStopDelay on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_basicScrollSpeed(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			// Narrowed to float with no range check.
			float basicScrollSpeed = (float)LuaDLL.luaL_checknumber(L, 2);
			randomEventTigerMachine.basicScrollSpeed = basicScrollSpeed;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index basicScrollSpeed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_slotSpeedFactor(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			// Narrowed to float with no range check.
			float slotSpeedFactor = (float)LuaDLL.luaL_checknumber(L, 2);
			randomEventTigerMachine.slotSpeedFactor = slotSpeedFactor;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index slotSpeedFactor on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_runSpeedFactor(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			// Sets the field directly. A later StartRoll call receives its own speed argument
			// regardless of what is stored here.
			float runSpeedFactor = (float)LuaDLL.luaL_checknumber(L, 2);
			randomEventTigerMachine.runSpeedFactor = runSpeedFactor;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index runSpeedFactor on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isLoadResFinish(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			// Strict boolean. Setting it from Lua changes only the flag, not whatever loading it
			// reports on.
			bool isLoadResFinish = LuaDLL.luaL_checkboolean(L, 2);
			randomEventTigerMachine.isLoadResFinish = isLoadResFinish;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index isLoadResFinish on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nodePrefab(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			// Same GameObject check as the VFX setters.
			GameObject nodePrefab = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			randomEventTigerMachine.nodePrefab = nodePrefab;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index nodePrefab on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_resourceOrderDict(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			// Argument 2 must already be a Dictionary<int, int> object. A plain Lua table fails
			// the check.
			Dictionary<int, int> resourceOrderDict = (Dictionary<int, int>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, int>));
			randomEventTigerMachine.resourceOrderDict = resourceOrderDict;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceOrderDict on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_slotMoveRelatives(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			// Same float array conversion as slotRunTimers.
			float[] array = ToLua.CheckNumberArray<float>(L, 2);
			randomEventTigerMachine.slotMoveRelatives = array;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index slotMoveRelatives on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_slotItems(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			// Each table element must be a List<GameObject> object. The resulting array holds one
			// list per element.
			List<GameObject>[] array = ToLua.CheckObjectArray<List<GameObject>>(L, 2);
			randomEventTigerMachine.slotItems = array;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index slotItems on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_recycledItems(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			RandomEventTigerMachine randomEventTigerMachine = (RandomEventTigerMachine)o;
			// Argument 2 must be a List<GameObject> object. It replaces the stored list rather
			// than adding to it.
			List<GameObject> recycledItems = (List<GameObject>)ToLua.CheckObject(L, 2, typeof(List<GameObject>));
			randomEventTigerMachine.recycledItems = recycledItems;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index recycledItems on a nil value");
		}
		return result;
	}
}
