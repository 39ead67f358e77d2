/// <summary>
/// Exposes ArmyGroupDispatchTask to Lua scripts through ToLua. Register binds three instance
/// methods, a constructor named New, a string conversion, two read-write fields and one read-only
/// property, all between BeginClass and EndClass. Each callback reads its arguments from the Lua
/// stack, with index 1 holding the task (or the first constructor argument) and index 2 holding the
/// value. It then calls the C# member, pushes any result, and returns how many values it pushed.
/// Any exception is caught and handed to toluaL_exception rather than leaving the callback.
/// </summary>
public class ArmyGroupDispatchTaskWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing SingleBaseDispatchTask as the base links this class to that type's binding in
		// Lua.
		L.BeginClass(typeof(ArmyGroupDispatchTask), typeof(SingleBaseDispatchTask), "ArmyGroupDispatchTask");
		L.RegFunction("Run", new LuaInterface.LuaCSFunction(ArmyGroupDispatchTaskWrap.Run));
		L.RegFunction("NextTask", new LuaInterface.LuaCSFunction(ArmyGroupDispatchTaskWrap.NextTask));
		L.RegFunction("OnError", new LuaInterface.LuaCSFunction(ArmyGroupDispatchTaskWrap.OnError));
		// Lua builds a task with ArmyGroupDispatchTask.New(group, heroes), which lands in
		// _CreateArmyGroupDispatchTask.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(ArmyGroupDispatchTaskWrap._CreateArmyGroupDispatchTask));
		// Uses the shared ToLua helper, so Lua's tostring works on a task.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("mArmyGroup", new LuaInterface.LuaCSFunction(ArmyGroupDispatchTaskWrap.get_mArmyGroup), new LuaInterface.LuaCSFunction(ArmyGroupDispatchTaskWrap.set_mArmyGroup));
		L.RegVar("mHeroList", new LuaInterface.LuaCSFunction(ArmyGroupDispatchTaskWrap.get_mHeroList), new LuaInterface.LuaCSFunction(ArmyGroupDispatchTaskWrap.set_mHeroList));
		// A null setter makes DispatchedHeroList read-only from Lua.
		L.RegVar("DispatchedHeroList", new LuaInterface.LuaCSFunction(ArmyGroupDispatchTaskWrap.get_DispatchedHeroList), null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback for the LuaCSFunction delegate, which
	/// AOT builds need.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateArmyGroupDispatchTask(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// The constructor accepts exactly two arguments. For example, New(group) leaves a
			// stack top of 1 and reaches the throw below instead of building a task.
			if (num == 2)
			{
				ArmyGroup armyGroup = (ArmyGroup)LuaInterface.ToLua.CheckObject<ArmyGroup>(L, 1);
				// The hero list has no generic CheckObject call here, so the closed List<Hero>
				// type is passed as an argument to check the value.
				System.Collections.Generic.List<Hero> heroList = (System.Collections.Generic.List<Hero>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Hero>));
				ArmyGroupDispatchTask o = new ArmyGroupDispatchTask(armyGroup, heroList);
				LuaInterface.ToLua.PushObject(L, o);
				// Returning 1 tells Lua that one value, the new task, is on the stack.
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ArmyGroupDispatchTask.New");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Run(System.IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument is allowed, the task itself, so Lua must call task:Run(). A
			// call with extra arguments fails the count check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ArmyGroupDispatchTask armyGroupDispatchTask = (ArmyGroupDispatchTask)LuaInterface.ToLua.CheckObject<ArmyGroupDispatchTask>(L, 1);
			armyGroupDispatchTask.Run();
			// Run pushes nothing back, so zero results are returned.
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int NextTask(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ArmyGroupDispatchTask armyGroupDispatchTask = (ArmyGroupDispatchTask)LuaInterface.ToLua.CheckObject<ArmyGroupDispatchTask>(L, 1);
			// NextTask follows the same pattern as Run: one self argument and no return value.
			armyGroupDispatchTask.NextTask();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnError(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ArmyGroupDispatchTask armyGroupDispatchTask = (ArmyGroupDispatchTask)LuaInterface.ToLua.CheckObject<ArmyGroupDispatchTask>(L, 1);
			// OnError also takes only the task and returns nothing to Lua.
			armyGroupDispatchTask.OnError();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mArmyGroup(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Getters read index 1 with ToObject and rely on the cast below, so a value of another
			// type throws InvalidCastException into the catch.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ArmyGroupDispatchTask armyGroupDispatchTask = (ArmyGroupDispatchTask)obj;
			// If the task is nil, this access throws and is reported with the nil-index message.
			ArmyGroup mArmyGroup = armyGroupDispatchTask.mArmyGroup;
			LuaInterface.ToLua.PushObject(L, mArmyGroup);
			result = 1;
		}
		catch (System.Exception e)
		{
			// The instance is passed along with the message so the handler knows which object
			// failed to index.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mArmyGroup on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mHeroList(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ArmyGroupDispatchTask armyGroupDispatchTask = (ArmyGroupDispatchTask)obj;
			System.Collections.Generic.List<Hero> mHeroList = armyGroupDispatchTask.mHeroList;
			// The list is pushed as the sealed List<Hero> type.
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<Hero>>(L, mHeroList);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mHeroList on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DispatchedHeroList(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ArmyGroupDispatchTask armyGroupDispatchTask = (ArmyGroupDispatchTask)obj;
			System.Collections.Generic.List<Hero> dispatchedHeroList = armyGroupDispatchTask.DispatchedHeroList;
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<Hero>>(L, dispatchedHeroList);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index DispatchedHeroList on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mArmyGroup(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ArmyGroupDispatchTask armyGroupDispatchTask = (ArmyGroupDispatchTask)obj;
			// Unlike the instance at index 1, the new value at index 2 is type-checked, so
			// assigning a non-ArmyGroup raises a Lua error before the field changes.
			ArmyGroup mArmyGroup = (ArmyGroup)LuaInterface.ToLua.CheckObject<ArmyGroup>(L, 2);
			armyGroupDispatchTask.mArmyGroup = mArmyGroup;
			// Setters push nothing, so Lua receives zero results.
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mArmyGroup on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mHeroList(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ArmyGroupDispatchTask armyGroupDispatchTask = (ArmyGroupDispatchTask)obj;
			// The new hero list is checked against List<Hero> before it replaces the task's
			// current list.
			System.Collections.Generic.List<Hero> mHeroList = (System.Collections.Generic.List<Hero>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Hero>));
			armyGroupDispatchTask.mHeroList = mHeroList;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mHeroList on a nil value");
		}
		return result;
	}
}
