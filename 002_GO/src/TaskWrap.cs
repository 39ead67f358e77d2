/*
 * Lets Lua scripts create Task objects, call their actions and read or write their members through
 * the ToLua bridge. Register binds each Lua-visible name to one static callback here. Lua then
 * calls that callback with a raw state pointer; the callback pulls its arguments off the Lua
 * stack, converts them to C# values, works on the Task and pushes any result back. Every callback
 * turns a thrown exception into a Lua error and returns how many values it left on the stack.
 * Register must run on a LuaState before scripts can use the Task table.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own; every member is static and works only through the Lua stack and the
/// Task passed on it.
/// </summary>
public class TaskWrap
{
	/// <summary>
	/// Adds the Task table to the given state between BeginClass and EndClass, so every RegFunction
	/// and RegVar in between lands on that table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Task is registered with System.Object as its base, and the third argument is the name
		// scripts see.
		L.BeginClass(typeof(Task), typeof(System.Object), "Task");
		L.RegFunction("ProgressCallBack", new LuaCSFunction(ProgressCallBack));
		L.RegFunction("CompleteTaskSuccess", new LuaCSFunction(CompleteTaskSuccess));
		L.RegFunction("CompleleTask", new LuaCSFunction(CompleleTask));
		L.RegFunction("ReadTask", new LuaCSFunction(ReadTask));
		L.RegFunction("Jump", new LuaCSFunction(Jump));
		L.RegFunction("RenewNotifyState", new LuaCSFunction(RenewNotifyState));
		// Lua's Task.New is routed to _CreateTask, since a constructor has no method name of its
		// own to bind.
		L.RegFunction("New", new LuaCSFunction(_CreateTask));
		// Gives tostring(task) a result through ToLua's shared op_ToString rather than through a
		// callback written here.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter callback, so reading
		// task.Event_TaskProcessChanged calls the first and assigning it calls the second.
		L.RegVar("Event_TaskProcessChanged", new LuaCSFunction(get_Event_TaskProcessChanged), new LuaCSFunction(set_Event_TaskProcessChanged));
		L.RegVar("Event_TaskReadChanged", new LuaCSFunction(get_Event_TaskReadChanged), new LuaCSFunction(set_Event_TaskReadChanged));
		L.RegVar("Event_TaskNotifyChanged", new LuaCSFunction(get_Event_TaskNotifyChanged), new LuaCSFunction(set_Event_TaskNotifyChanged));
		L.RegVar("taskId", new LuaCSFunction(get_taskId), new LuaCSFunction(set_taskId));
		L.RegVar("taskData", new LuaCSFunction(get_taskData), new LuaCSFunction(set_taskData));
		L.RegVar("giftData", new LuaCSFunction(get_giftData), new LuaCSFunction(set_giftData));
		L.RegVar("taskWatcher", new LuaCSFunction(get_taskWatcher), new LuaCSFunction(set_taskWatcher));
		L.RegVar("taskJumper", new LuaCSFunction(get_taskJumper), new LuaCSFunction(set_taskJumper));
		L.RegVar("isRead", new LuaCSFunction(get_isRead), new LuaCSFunction(set_isRead));
		L.RegVar("isNotified", new LuaCSFunction(get_isNotified), new LuaCSFunction(set_isNotified));
		// Lua names are case sensitive, so IsRead and isRead are two separate entries, each bound
		// to its own Task member.
		L.RegVar("IsRead", new LuaCSFunction(get_IsRead), new LuaCSFunction(set_IsRead));
		L.RegVar("IsReward", new LuaCSFunction(get_IsReward), new LuaCSFunction(set_IsReward));
		// A null setter makes the member read-only from Lua; these three can be read but not
		// assigned by scripts.
		L.RegVar("CurrentTaskProcess", new LuaCSFunction(get_CurrentTaskProcess), null);
		L.RegVar("TargetTaskProcess", new LuaCSFunction(get_TargetTaskProcess), null);
		L.RegVar("IsFinished", new LuaCSFunction(get_IsFinished), null);
		L.EndClass();
	}

	/// <summary>
	/// Builds a Task from exactly two numbers and leaves it on the stack as the single result,
	/// which is why it returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateTask(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed, since the arguments occupy
			// stack slots 1 through top.
			int count = LuaDLL.lua_gettop(L);

			// Any count other than two, including a call with no arguments, falls through to the
			// error below.
			if (count == 2)
			{
				// The double read from Lua is cast to int, which truncates toward zero:
				// Task.New(101, 3.9) builds Task(101, 3), and -2.5 becomes -2. A non-number
				// argument makes luaL_checknumber raise a Lua error.
				System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				Task obj = new Task(arg0, arg1);
				ToLua.PushObject(L, obj);
				return 1;
			}

			// Raises a Lua error with this message; the return only satisfies the signature.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Task.New");
		}
		catch (Exception e)
		{
			// Turns the C# exception into a Lua error so it does not unwind through the native Lua
			// caller.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Each action wrapper expects exactly one argument, the Task itself, which Lua supplies when
	/// the script calls task:ProgressCallBack(). A dot call without the receiver fails the count
	/// check. The wrapper returns 0 because nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ProgressCallBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises an argument error when slot 1 does not hold a Task, before the
			// method is reached.
			Task obj = (Task)ToLua.CheckObject<Task>(L, 1);
			obj.ProgressCallBack();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the same receiver-only pattern as ProgressCallBack; any result of CompleteTaskSuccess
	/// is not passed back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CompleteTaskSuccess(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Task obj = (Task)ToLua.CheckObject<Task>(L, 1);
			obj.CompleteTaskSuccess();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The Lua name CompleleTask binds to the Task method of the same name; like the others, it
	/// takes only the receiver and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CompleleTask(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Task obj = (Task)ToLua.CheckObject<Task>(L, 1);
			obj.CompleleTask();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Scripts call task:ReadTask() with no further arguments; an extra argument fails the count
	/// check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReadTask(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Task obj = (Task)ToLua.CheckObject<Task>(L, 1);
			obj.ReadTask();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Jump takes only the receiver; whatever it does happens inside Task, and nothing is returned
	/// to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Jump(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Task obj = (Task)ToLua.CheckObject<Task>(L, 1);
			obj.Jump();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the same receiver-only pattern; scripts call task:RenewNotifyState() and get no value
	/// back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RenewNotifyState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Task obj = (Task)ToLua.CheckObject<Task>(L, 1);
			obj.RenewNotifyState();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Each getter takes the receiver at slot 1, reads one Task member and pushes it as the single
	/// result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_TaskProcessChanged(IntPtr L)
	{
		// o is declared outside the try so the catch can hand it to toluaL_exception, together
		// with a message naming the member.
		object o = null;

		try
		{
			// ToObject does no type check, so a wrong or nil receiver fails at the cast or at the
			// member access below and surfaces through the catch.
			o = ToLua.ToObject(L, 1);
			Task obj = (Task)o;
			// Pushes the System.Action currently stored on the Task, the one the matching setter
			// last assigned.
			System.Action ret = obj.Event_TaskProcessChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_TaskProcessChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_TaskReadChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Task obj = (Task)o;
			System.Action ret = obj.Event_TaskReadChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_TaskReadChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_TaskNotifyChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Task obj = (Task)o;
			System.Action ret = obj.Event_TaskNotifyChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_TaskNotifyChanged on a nil value");
		}
	}

	/// <summary>
	/// lua_pushinteger hands the int to Lua as an integer; scripts can also change taskId through
	/// set_taskId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_taskId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Task obj = (Task)o;
			System.Int32 ret = obj.taskId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index taskId on a nil value");
		}
	}

	/// <summary>
	/// taskData, giftData, taskWatcher and taskJumper follow the same getter pattern but push
	/// object values through PushObject instead of a number or boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_taskData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Task obj = (Task)o;
			TaskData ret = obj.taskData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index taskData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_giftData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Task obj = (Task)o;
			GiftData ret = obj.giftData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index giftData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_taskWatcher(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Task obj = (Task)o;
			BaseTaskWatcher ret = obj.taskWatcher;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index taskWatcher on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_taskJumper(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Task obj = (Task)o;
			BaseTaskJumper ret = obj.taskJumper;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index taskJumper on a nil value");
		}
	}

	/// <summary>
	/// Pushes a Lua boolean. isRead is a separate member from IsRead below, and these callbacks
	/// read and write the two independently.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isRead(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Task obj = (Task)o;
			System.Boolean ret = obj.isRead;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isRead on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isNotified(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Task obj = (Task)o;
			System.Boolean ret = obj.isNotified;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isNotified on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsRead(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Task obj = (Task)o;
			System.Boolean ret = obj.IsRead;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsRead on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsReward(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Task obj = (Task)o;
			System.Boolean ret = obj.IsReward;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsReward on a nil value");
		}
	}

	/// <summary>
	/// Has no matching setter, so scripts can read CurrentTaskProcess as a Lua integer but cannot
	/// assign it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CurrentTaskProcess(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Task obj = (Task)o;
			System.Int32 ret = obj.CurrentTaskProcess;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentTaskProcess on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TargetTaskProcess(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Task obj = (Task)o;
			System.Int32 ret = obj.TargetTaskProcess;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetTaskProcess on a nil value");
		}
	}

	/// <summary>
	/// IsFinished is exposed only for reading; scripts cannot assign it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsFinished(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Task obj = (Task)o;
			System.Boolean ret = obj.IsFinished;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFinished on a nil value");
		}
	}

	/// <summary>
	/// Each setter takes the receiver at slot 1 and the new value at slot 2, the order Lua uses for
	/// task.Event_TaskProcessChanged = f, and returns 0 since nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_TaskProcessChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Task obj = (Task)o;
			// CheckDelegate turns the Lua function at slot 2 into a System.Action.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			// Plain assignment replaces any delegate already stored rather than adding to it, so
			// only the last function a script sets is kept.
			obj.Event_TaskProcessChanged = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_TaskProcessChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_TaskReadChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Task obj = (Task)o;
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.Event_TaskReadChanged = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_TaskReadChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_TaskNotifyChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Task obj = (Task)o;
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.Event_TaskNotifyChanged = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_TaskNotifyChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_taskId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Task obj = (Task)o;
			// Like the constructor, the new id is truncated to an int, so assigning 7.8 stores 7.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.taskId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index taskId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_taskData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Task obj = (Task)o;
			// CheckObject requires a TaskData at slot 2, so assigning another type raises a Lua
			// error before the Task is changed.
			TaskData arg0 = (TaskData)ToLua.CheckObject<TaskData>(L, 2);
			obj.taskData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index taskData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_giftData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Task obj = (Task)o;
			GiftData arg0 = (GiftData)ToLua.CheckObject<GiftData>(L, 2);
			obj.giftData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index giftData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_taskWatcher(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Task obj = (Task)o;
			BaseTaskWatcher arg0 = (BaseTaskWatcher)ToLua.CheckObject<BaseTaskWatcher>(L, 2);
			obj.taskWatcher = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index taskWatcher on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_taskJumper(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Task obj = (Task)o;
			BaseTaskJumper arg0 = (BaseTaskJumper)ToLua.CheckObject<BaseTaskJumper>(L, 2);
			obj.taskJumper = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index taskJumper on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isRead(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Task obj = (Task)o;
			// luaL_checkboolean requires slot 2 to be a Lua boolean, so task.isRead = 1 raises an
			// error instead of being taken as true.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isRead = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isRead on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isNotified(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Task obj = (Task)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isNotified = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isNotified on a nil value");
		}
	}

	/// <summary>
	/// Writes the member named IsRead, separate from the one set_isRead writes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsRead(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Task obj = (Task)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsRead = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsRead on a nil value");
		}
	}

	/// <summary>
	/// IsReward can be written from Lua as well as read; as with the other flag setters, the value
	/// must be a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsReward(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Task obj = (Task)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsReward = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsReward on a nil value");
		}
	}
}
