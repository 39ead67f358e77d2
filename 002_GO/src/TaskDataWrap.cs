/// <summary>
/// Exposes TaskData to Lua as a class named TaskData: Register builds the class table, and every
/// other method is a static callback that Lua calls with a raw state pointer and answers by pushing
/// results and returning how many it pushed. New builds an instance only when called with no
/// arguments, and Arrange forwards to the instance method. Each registered Int32 field gets a
/// getter that pushes it as a Lua integer and a setter that reads a Lua number and truncates it to
/// Int32. Every callback catches managed exceptions and turns them into Lua errors through
/// toluaL_exception instead of letting them leave the callback.
/// </summary>
public class TaskDataWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the class table that the following RegFunction and RegVar calls fill in;
		// System.Object is given as the base the Lua class inherits from, and the string is the
		// name Lua scripts use, so every registration between this call and EndClass lands on
		// TaskData.
		L.BeginClass(typeof(TaskData), typeof(System.Object), "TaskData");
		// Arrange is registered as a plain function, but its wrapper expects the instance as
		// argument 1, so obj:Arrange() works while obj.Arrange() fails the argument count check.
		L.RegFunction("Arrange", new LuaInterface.LuaCSFunction(TaskDataWrap.Arrange));
		// New maps to _CreateTaskData, which accepts only an empty argument list.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(TaskDataWrap._CreateTaskData));
		// tostring() on a TaskData in Lua uses the shared ToLua helper rather than a
		// TaskData-specific one.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter for one field, so reading obj.ID in Lua calls
		// get_ID and obj.ID = 5 calls set_ID; the lines below pair the other Int32 fields the same
		// way.
		L.RegVar("ID", new LuaInterface.LuaCSFunction(TaskDataWrap.get_ID), new LuaInterface.LuaCSFunction(TaskDataWrap.set_ID));
		L.RegVar("TaskChain", new LuaInterface.LuaCSFunction(TaskDataWrap.get_TaskChain), new LuaInterface.LuaCSFunction(TaskDataWrap.set_TaskChain));
		L.RegVar("Type", new LuaInterface.LuaCSFunction(TaskDataWrap.get_Type), new LuaInterface.LuaCSFunction(TaskDataWrap.set_Type));
		L.RegVar("Pretask", new LuaInterface.LuaCSFunction(TaskDataWrap.get_Pretask), new LuaInterface.LuaCSFunction(TaskDataWrap.set_Pretask));
		L.RegVar("Condition", new LuaInterface.LuaCSFunction(TaskDataWrap.get_Condition), new LuaInterface.LuaCSFunction(TaskDataWrap.set_Condition));
		L.RegVar("ConditionValue", new LuaInterface.LuaCSFunction(TaskDataWrap.get_ConditionValue), new LuaInterface.LuaCSFunction(TaskDataWrap.set_ConditionValue));
		L.RegVar("PublisherType", new LuaInterface.LuaCSFunction(TaskDataWrap.get_PublisherType), new LuaInterface.LuaCSFunction(TaskDataWrap.set_PublisherType));
		L.RegVar("PublisherValue", new LuaInterface.LuaCSFunction(TaskDataWrap.get_PublisherValue), new LuaInterface.LuaCSFunction(TaskDataWrap.set_PublisherValue));
		L.RegVar("TargetType", new LuaInterface.LuaCSFunction(TaskDataWrap.get_TargetType), new LuaInterface.LuaCSFunction(TaskDataWrap.set_TargetType));
		L.RegVar("TargetID", new LuaInterface.LuaCSFunction(TaskDataWrap.get_TargetID), new LuaInterface.LuaCSFunction(TaskDataWrap.set_TargetID));
		L.RegVar("TargetValue", new LuaInterface.LuaCSFunction(TaskDataWrap.get_TargetValue), new LuaInterface.LuaCSFunction(TaskDataWrap.set_TargetValue));
		L.RegVar("TaskReward", new LuaInterface.LuaCSFunction(TaskDataWrap.get_TaskReward), new LuaInterface.LuaCSFunction(TaskDataWrap.set_TaskReward));
		L.RegVar("Jump", new LuaInterface.LuaCSFunction(TaskDataWrap.get_Jump), new LuaInterface.LuaCSFunction(TaskDataWrap.set_Jump));
		// Closes the TaskData class table; registrations after this no longer attach to it.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native-callable LuaCSFunction, which ahead-of-time
	/// compiled Mono and IL2CPP builds need in order to hand a static method to native Lua; every
	/// callback here carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateTaskData(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values Lua passed; TaskData.New() passes none, while
			// TaskData:New() passes the class table as argument 1 and so takes the error branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				TaskData obj = new TaskData();
				// The new object goes onto the Lua stack, and the 1 returned tells Lua that one
				// result is waiting there.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument count other than zero raises a Lua error with this message instead
				// of returning a value.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TaskData.New");
			}
		}
		catch (System.Exception e)
		{
			// Exceptions from the constructor or the push are converted into a Lua error here
			// rather than escaping to the native caller.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Arrange(System.IntPtr L)
	{
		try
		{
			// Exactly one argument, the instance, is allowed; obj:Arrange(1) passes two and is
			// rejected before Arrange runs.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that argument 1 is a TaskData, unlike the field accessors
			// below, which read with ToObject and rely on the cast to catch a wrong type.
			TaskData obj = (TaskData)LuaInterface.ToLua.CheckObject<TaskData>(L, 1);
			obj.Arrange();
			// Returning 0 gives Lua no results, so Arrange yields nothing in Lua whatever it
			// changes on the object.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ID(System.IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever was read, or null if the read
		// never finished, to toluaL_exception.
		object o = null;

		try
		{
			// ToObject does no type check: a nil receiver yields null, which makes the field read
			// below throw NullReferenceException, and a value of another type fails the cast on
			// the next line with InvalidCastException; both end in the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaskData obj = (TaskData)o;
			System.Int32 ret = obj.ID;
			// The Int32 is pushed as a Lua integer, and the 1 returned reports one result.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// The receiver and a message naming ID go to toluaL_exception, so the Lua error can
			// say which field was being accessed when the receiver was nil.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_TaskChain(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaskData obj = (TaskData)o;
			// Only argument 1 is read; any extra values on the stack are ignored by a getter.
			System.Int32 ret = obj.TaskChain;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskChain on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Type(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaskData obj = (TaskData)o;
			// Type is an Int32 field of TaskData, not a System.Type, and is pushed as a plain
			// integer like the others.
			System.Int32 ret = obj.Type;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Type on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Pretask(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaskData obj = (TaskData)o;
			// Only the stored number goes to Lua; no other task is looked up from it here.
			System.Int32 ret = obj.Pretask;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Pretask on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Condition(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaskData obj = (TaskData)o;
			// Condition and ConditionValue are separate fields with separate accessors; reading
			// one never touches the other.
			System.Int32 ret = obj.Condition;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Condition on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ConditionValue(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaskData obj = (TaskData)o;
			System.Int32 ret = obj.ConditionValue;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ConditionValue on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PublisherType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaskData obj = (TaskData)o;
			System.Int32 ret = obj.PublisherType;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PublisherType on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PublisherValue(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaskData obj = (TaskData)o;
			System.Int32 ret = obj.PublisherValue;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PublisherValue on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_TargetType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaskData obj = (TaskData)o;
			System.Int32 ret = obj.TargetType;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetType on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_TargetID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaskData obj = (TaskData)o;
			System.Int32 ret = obj.TargetID;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetID on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_TargetValue(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaskData obj = (TaskData)o;
			System.Int32 ret = obj.TargetValue;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetValue on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_TaskReward(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaskData obj = (TaskData)o;
			System.Int32 ret = obj.TaskReward;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskReward on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Jump(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaskData obj = (TaskData)o;
			System.Int32 ret = obj.Jump;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Jump on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ID(System.IntPtr L)
	{
		// As in the getters, kept outside the try so the error report can include the receiver.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaskData obj = (TaskData)o;
			// luaL_checknumber reads argument 2, the assigned value, as a double and raises a Lua
			// argument error for anything that is neither a number nor a numeric string; the (int)
			// cast truncates toward zero, so obj.ID = 7.9 stores 7 and obj.ID = -7.9 stores -7.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Only this field changes; the setter calls nothing else on the object.
			obj.ID = arg0;
			// Returning 0 because an assignment produces no Lua value.
			return 0;
		}
		catch (System.Exception e)
		{
			// A nil receiver reaches here through the NullReferenceException from the assignment
			// and is reported with the ID field name.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_TaskChain(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaskData obj = (TaskData)o;
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.TaskChain = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskChain on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Type(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaskData obj = (TaskData)o;
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Assigning Type goes through the same truncating conversion, so it always stores an
			// Int32.
			obj.Type = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Type on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Pretask(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaskData obj = (TaskData)o;
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Pretask = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Pretask on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Condition(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaskData obj = (TaskData)o;
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Condition = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Condition on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ConditionValue(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaskData obj = (TaskData)o;
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.ConditionValue = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ConditionValue on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_PublisherType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaskData obj = (TaskData)o;
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.PublisherType = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PublisherType on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_PublisherValue(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaskData obj = (TaskData)o;
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.PublisherValue = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PublisherValue on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_TargetType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaskData obj = (TaskData)o;
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.TargetType = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetType on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_TargetID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaskData obj = (TaskData)o;
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.TargetID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetID on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_TargetValue(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaskData obj = (TaskData)o;
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.TargetValue = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetValue on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_TaskReward(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaskData obj = (TaskData)o;
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// TaskReward is stored as the truncated Int32 too, so 2.5 from Lua becomes 2.
			obj.TaskReward = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskReward on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Jump(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			TaskData obj = (TaskData)o;
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Jump is assigned the truncated number like every other field; -0.5 becomes 0.
			obj.Jump = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Jump on a nil value");
		}
	}
}
