/*
 * Exposes a pre-battle trigger component to Lua. Start and OnTriggerStay2D are registered as
 * callable methods that forward to the component, and ui is a read-write property. The method
 * callbacks type-check self with CheckObject, while the ui accessors cast self directly and rely
 * on the catch when the cast fails.
 */
using System;
using LuaInterface;
using UnityEngine;

public class PreBattleTriggerWrap
{
	public PreBattleTriggerWrap()
	{
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		int result;
		try
		{
			// A Lua colon call passes the component as the only argument, so exactly one value is
			// required.
			ToLua.CheckArgsCount(L, 1);
			PreBattleTrigger preBattleTrigger = ToLua.CheckObject<PreBattleTrigger>(L, 1);
			preBattleTrigger.Start();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnTriggerStay2D(IntPtr L)
	{
		int result;
		try
		{
			// Two values are required: the trigger as self and the Collider2D that is forwarded to
			// it.
			ToLua.CheckArgsCount(L, 2);
			PreBattleTrigger preBattleTrigger = ToLua.CheckObject<PreBattleTrigger>(L, 1);
			Collider2D collider = ToLua.CheckObject<Collider2D>(L, 2);
			preBattleTrigger.OnTriggerStay2D(collider);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Backs __eq with Unity's overloaded ==, as for the army item. A non-Object operand makes the
	/// cast throw, which ends in the catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object3 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool boolean = object2 == object3;
			LuaDLL.lua_pushboolean(L, boolean);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ui(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// A nil self leaves obj null and the field read throws. A value of another type fails
			// this cast. Either way the catch reports the error against ui.
			PreBattleTrigger preBattleTrigger = (PreBattleTrigger)obj;
			PreBattleUI ui = preBattleTrigger.ui;
			ToLua.Push(L, ui);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ui on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ui(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PreBattleTrigger preBattleTrigger = (PreBattleTrigger)obj;
			// The new value must be a PreBattleUI, or an error is raised before ui is assigned.
			PreBattleUI ui = ToLua.CheckObject<PreBattleUI>(L, 2);
			preBattleTrigger.ui = ui;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ui on a nil value");
		}
		return result;
	}

	public static void Register(LuaState L)
	{
		// Builds the PreBattleTrigger class table with MonoBehaviour as its base type. All
		// registrations must come before EndClass.
		L.BeginClass(typeof(PreBattleTrigger), typeof(MonoBehaviour), "PreBattleTrigger");
		L.RegFunction("Start", new LuaCSFunction(PreBattleTriggerWrap.Start));
		L.RegFunction("OnTriggerStay2D", new LuaCSFunction(PreBattleTriggerWrap.OnTriggerStay2D));
		L.RegFunction("__eq", new LuaCSFunction(PreBattleTriggerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("ui", new LuaCSFunction(PreBattleTriggerWrap.get_ui), new LuaCSFunction(PreBattleTriggerWrap.set_ui));
		L.EndClass();
	}
}
