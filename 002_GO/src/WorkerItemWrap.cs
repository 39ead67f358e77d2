/*
 * Exposes WorkerItem to Lua through tolua. Register builds the Lua class table, and every other
 * method is a static callback that Lua invokes with a pointer to its state. Each callback reads
 * self and any arguments from the Lua stack, calls the matching WorkerItem member, pushes any
 * result and returns how many values it pushed. Method wrappers check their argument count
 * strictly, while the property accessors fetch self without a type check. Every exception is
 * turned into a Lua error inside the callback, so it never travels back through the native call.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own; its static callbacks are only reached through the delegates handed to
/// the Lua state in Register.
/// </summary>
public class WorkerItemWrap
{
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base lets Lua fall back to the base class's bindings for
		// keys not registered here. Every registration below must sit between BeginClass and
		// EndClass to land in this class table.
		L.BeginClass(typeof(WorkerItem), typeof(UnityEngine.MonoBehaviour), "WorkerItem");
		L.RegFunction("UpdateInfo", UpdateInfo);
		L.RegFunction("ConfirmJumpToWorkerBuilding", ConfirmJumpToWorkerBuilding);
		L.RegFunction("SceneUILoadFinished", SceneUILoadFinished);
		L.RegFunction("BuildingUIShowFinished", BuildingUIShowFinished);
		L.RegFunction("Update", Update);
		L.RegFunction("WorkerLimitChanged", WorkerLimitChanged);
		L.RegFunction("PopulationCountChanged", PopulationCountChanged);
		L.RegFunction("WorkerUnlock", WorkerUnlock);
		L.RegFunction("RefreshWorkerNumber", RefreshWorkerNumber);
		L.RegFunction("InitAdjustNumberControl", InitAdjustNumberControl);
		L.RegFunction("WorkerAmountChangeHandler", WorkerAmountChangeHandler);
		L.RegFunction("AlertMsgHandler", AlertMsgHandler);
		// __eq and __tostring are Lua metamethods, so == between two WorkerItem userdata goes
		// through op_Equality, and tostring() goes through tolua's shared op_ToString.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Registered as constants, so Lua reads these numbers as fixed values and has no setter
		// for them.
		L.RegConstant("PRESSED_START_TIME", 0.300000011920929);
		L.RegConstant("COUNT_INVERVAL", 0.0700000002980232);
		// Each RegVar pairs a getter with a setter. Lua keys are case-sensitive, so worker and
		// Worker are two separate keys bound to two different C# members.
		L.RegVar("Event_WorkerInDecreaseBtnOnClick", get_Event_WorkerInDecreaseBtnOnClick, set_Event_WorkerInDecreaseBtnOnClick);
		L.RegVar("workerSprite", get_workerSprite, set_workerSprite);
		L.RegVar("workerNameLabel", get_workerNameLabel, set_workerNameLabel);
		L.RegVar("workerNumberLabel", get_workerNumberLabel, set_workerNumberLabel);
		L.RegVar("workerEventTrigger", get_workerEventTrigger, set_workerEventTrigger);
		L.RegVar("adjustNumberControl", get_adjustNumberControl, set_adjustNumberControl);
		L.RegVar("worker", get_worker, set_worker);
		L.RegVar("confirmWorker", get_confirmWorker, set_confirmWorker);
		L.RegVar("Worker", get_Worker, set_Worker);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native-callable callback, which ahead-of-time compiled
	/// Mono targets need before Lua can call it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateInfo(IntPtr L)
	{
		int result;
		try
		{
			// The count includes self, so Lua must call this as item:UpdateInfo(). One argument
			// too many or too few raises a Lua error before WorkerItem is touched.
			ToLua.CheckArgsCount(L, 1);
			WorkerItem workerItem = (WorkerItem)ToLua.CheckObject<WorkerItem>(L, 1);
			workerItem.UpdateInfo();
			// Zero tells Lua that the call left no return values on the stack.
			result = 0;
			return result;
		}
		catch (Exception e)
		{
			// Converts the exception into a Lua error on this state, so the script sees a normal
			// error instead of an exception crossing the native boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ConfirmJumpToWorkerBuilding(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			WorkerItem workerItem = (WorkerItem)ToLua.CheckObject<WorkerItem>(L, 1);
			// Argument 2 must be a Lua boolean. It is the flag WorkerItem receives to decide the
			// jump.
			bool value = LuaDLL.luaL_checkboolean(L, 2);
			workerItem.ConfirmJumpToWorkerBuilding(value);
			result = 0;
			return result;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SceneUILoadFinished(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			WorkerItem workerItem = (WorkerItem)ToLua.CheckObject<WorkerItem>(L, 1);
			// The non-generic CheckObject with an explicit type makes argument 2 fail with a Lua
			// error unless it is a GameObject. The template is passed straight through.
			UnityEngine.GameObject sceneUIButtonTemplate = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			workerItem.SceneUILoadFinished(sceneUIButtonTemplate);
			result = 0;
			return result;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BuildingUIShowFinished(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			WorkerItem workerItem = (WorkerItem)ToLua.CheckObject<WorkerItem>(L, 1);
			UnityEngine.GameObject instanceBuilding = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			// Only the enumerator is obtained here. Nothing in this wrapper advances it, so the
			// Lua caller must start or step it for its body to take effect.
			System.Collections.IEnumerator o = workerItem.BuildingUIShowFinished(instanceBuilding);
			ToLua.Push(L, o);
			// One result, the enumerator, is left on the stack for Lua.
			result = 1;
			return result;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			WorkerItem workerItem = (WorkerItem)ToLua.CheckObject<WorkerItem>(L, 1);
			workerItem.Update();
			result = 0;
			return result;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int WorkerLimitChanged(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			WorkerItem workerItem = (WorkerItem)ToLua.CheckObject<WorkerItem>(L, 1);
			// Argument 2 is checked as a Building. A wrong type raises a Lua error and the handler
			// is not called.
			Building obj = (Building)ToLua.CheckObject<Building>(L, 2);
			workerItem.WorkerLimitChanged(obj);
			result = 0;
			return result;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PopulationCountChanged(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			WorkerItem workerItem = (WorkerItem)ToLua.CheckObject<WorkerItem>(L, 1);
			Population obj = (Population)ToLua.CheckObject<Population>(L, 2);
			workerItem.PopulationCountChanged(obj);
			result = 0;
			return result;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int WorkerUnlock(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			WorkerItem workerItem = (WorkerItem)ToLua.CheckObject<WorkerItem>(L, 1);
			// Takes a Population, the same argument type as PopulationCountChanged, but calls
			// WorkerUnlock.
			Population obj = (Population)ToLua.CheckObject<Population>(L, 2);
			workerItem.WorkerUnlock(obj);
			result = 0;
			return result;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshWorkerNumber(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			WorkerItem workerItem = (WorkerItem)ToLua.CheckObject<WorkerItem>(L, 1);
			workerItem.RefreshWorkerNumber();
			result = 0;
			return result;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitAdjustNumberControl(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			WorkerItem workerItem = (WorkerItem)ToLua.CheckObject<WorkerItem>(L, 1);
			workerItem.InitAdjustNumberControl();
			result = 0;
			return result;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int WorkerAmountChangeHandler(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			WorkerItem workerItem = (WorkerItem)ToLua.CheckObject<WorkerItem>(L, 1);
			// luaL_checknumber yields a double, and the cast truncates toward zero: 2.7 becomes 2
			// and -1.5 becomes -1. A non-numeric argument raises a Lua error instead.
			int changedAmount = (int)LuaDLL.luaL_checknumber(L, 2);
			workerItem.WorkerAmountChangeHandler(changedAmount);
			result = 0;
			return result;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AlertMsgHandler(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			WorkerItem workerItem = (WorkerItem)ToLua.CheckObject<WorkerItem>(L, 1);
			AlertMsg alertMsg = (AlertMsg)ToLua.CheckObject(L, 2, typeof(AlertMsg));
			// ToVarObject accepts any Lua value for the third argument without a type check, and
			// WorkerItem receives it unchanged.
			object userData = ToLua.ToVarObject(L, 3);
			workerItem.AlertMsgHandler(alertMsg, userData);
			result = 0;
			return result;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both operands use ToObject rather than a checked fetch. A nil gives null, and a
			// value that is not a UnityEngine.Object fails the cast and surfaces as a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's == treats a destroyed object as equal to null, so a destroyed
			// WorkerItem compares equal to nil.
			bool value = obj == obj2;
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
			return result;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_WorkerInDecreaseBtnOnClick(IntPtr L)
	{
		// Declared outside the try block so the catch can hand the receiver to toluaL_exception.
		object o = null;
		int result;
		try
		{
			// Self is fetched without a type check. A wrong receiver type fails at the cast, and a
			// nil receiver fails when its member is read; both end in the catch below.
			o = ToLua.ToObject(L, 1);
			WorkerItem workerItem = (WorkerItem)o;
			Action<bool> event_WorkerInDecreaseBtnOnClick = workerItem.Event_WorkerInDecreaseBtnOnClick;
			ToLua.Push(L, event_WorkerInDecreaseBtnOnClick);
			result = 1;
			return result;
		}
		catch (Exception ex)
		{
			// Passes the receiver along with the message, so a nil receiver can be reported as an
			// index on a nil value.
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index Event_WorkerInDecreaseBtnOnClick on a nil value");
		}
		// Reached only after an error, holding whatever toluaL_exception returned.
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_workerSprite(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			WorkerItem workerItem = (WorkerItem)o;
			UISprite workerSprite = workerItem.workerSprite;
			ToLua.Push(L, workerSprite);
			result = 1;
			return result;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index workerSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_workerNameLabel(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			WorkerItem workerItem = (WorkerItem)o;
			UILabel workerNameLabel = workerItem.workerNameLabel;
			ToLua.Push(L, workerNameLabel);
			result = 1;
			return result;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index workerNameLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_workerNumberLabel(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			WorkerItem workerItem = (WorkerItem)o;
			UILabel workerNumberLabel = workerItem.workerNumberLabel;
			ToLua.Push(L, workerNumberLabel);
			result = 1;
			return result;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index workerNumberLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_workerEventTrigger(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			WorkerItem workerItem = (WorkerItem)o;
			UIEventTrigger workerEventTrigger = workerItem.workerEventTrigger;
			ToLua.Push(L, workerEventTrigger);
			result = 1;
			return result;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index workerEventTrigger on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_adjustNumberControl(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			WorkerItem workerItem = (WorkerItem)o;
			AdjustNumberControl adjustNumberControl = workerItem.adjustNumberControl;
			ToLua.Push(L, adjustNumberControl);
			result = 1;
			return result;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index adjustNumberControl on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_worker(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			WorkerItem workerItem = (WorkerItem)o;
			Worker worker = workerItem.worker;
			// Worker values go through PushObject, the general object path, rather than the typed
			// Push overloads used for the UI components above.
			ToLua.PushObject(L, worker);
			result = 1;
			return result;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index worker on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_confirmWorker(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			WorkerItem workerItem = (WorkerItem)o;
			Worker confirmWorker = workerItem.confirmWorker;
			ToLua.PushObject(L, confirmWorker);
			result = 1;
			return result;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index confirmWorker on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Worker(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			WorkerItem workerItem = (WorkerItem)o;
			Worker worker = workerItem.Worker;
			ToLua.PushObject(L, worker);
			result = 1;
			return result;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index Worker on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_WorkerInDecreaseBtnOnClick(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			WorkerItem workerItem = (WorkerItem)o;
			// CheckDelegate converts the Lua function at argument 2 into an Action<bool>.
			Action<bool> event_WorkerInDecreaseBtnOnClick = (Action<bool>)ToLua.CheckDelegate<Action<bool>>(L, 2);
			// Plain assignment replaces whatever delegate was stored before, so any handlers
			// already attached are dropped.
			workerItem.Event_WorkerInDecreaseBtnOnClick = event_WorkerInDecreaseBtnOnClick;
			result = 0;
			return result;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index Event_WorkerInDecreaseBtnOnClick on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_workerSprite(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			WorkerItem workerItem = (WorkerItem)o;
			// The checked fetch makes a value that is not a UISprite raise a Lua error before the
			// field is written.
			UISprite workerSprite = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			workerItem.workerSprite = workerSprite;
			result = 0;
			return result;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index workerSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_workerNameLabel(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			WorkerItem workerItem = (WorkerItem)o;
			UILabel workerNameLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			workerItem.workerNameLabel = workerNameLabel;
			result = 0;
			return result;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index workerNameLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_workerNumberLabel(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			WorkerItem workerItem = (WorkerItem)o;
			UILabel workerNumberLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			workerItem.workerNumberLabel = workerNumberLabel;
			result = 0;
			return result;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index workerNumberLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_workerEventTrigger(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			WorkerItem workerItem = (WorkerItem)o;
			UIEventTrigger workerEventTrigger = (UIEventTrigger)ToLua.CheckObject<UIEventTrigger>(L, 2);
			workerItem.workerEventTrigger = workerEventTrigger;
			result = 0;
			return result;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index workerEventTrigger on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_adjustNumberControl(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			WorkerItem workerItem = (WorkerItem)o;
			AdjustNumberControl adjustNumberControl = (AdjustNumberControl)ToLua.CheckObject<AdjustNumberControl>(L, 2);
			workerItem.adjustNumberControl = adjustNumberControl;
			result = 0;
			return result;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index adjustNumberControl on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_worker(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			WorkerItem workerItem = (WorkerItem)o;
			// Argument 2 must be a Worker. Only the worker member is written; confirmWorker and
			// Worker are set through their own accessors.
			Worker worker = (Worker)ToLua.CheckObject<Worker>(L, 2);
			workerItem.worker = worker;
			result = 0;
			return result;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index worker on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_confirmWorker(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			WorkerItem workerItem = (WorkerItem)o;
			// Type-checked the same way as worker, but it writes confirmWorker.
			Worker confirmWorker = (Worker)ToLua.CheckObject<Worker>(L, 2);
			workerItem.confirmWorker = confirmWorker;
			result = 0;
			return result;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index confirmWorker on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Worker(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			WorkerItem workerItem = (WorkerItem)o;
			// Writes Worker, the capitalised member. It is reached from Lua only through the
			// capitalised key.
			Worker worker = (Worker)ToLua.CheckObject<Worker>(L, 2);
			workerItem.Worker = worker;
			result = 0;
			return result;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, o, "attempt to index Worker on a nil value");
		}
		return result;
	}
}
