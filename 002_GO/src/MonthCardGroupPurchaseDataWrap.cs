/*
 * Exposes MonthCardGroupPurchaseData to Lua through the ToLua binding layer. Register declares the
 * class name, its methods, and a getter/setter pair for each of its seventeen members. Every other
 * method here is a static callback that native Lua calls with the raw state pointer. Each callback
 * reads its arguments from the Lua stack (the instance in slot 1, a new value in slot 2), works on
 * the C# object, and returns how many values it pushed back. Every callback catches C# exceptions
 * and turns them into Lua errors through toluaL_exception instead of letting them reach native
 * code. Register must run on the LuaState before any script uses MonthCardGroupPurchaseData, since
 * none of these names exist on the Lua side until then.
 */
using System;
using LuaInterface;

public class MonthCardGroupPurchaseDataWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call sits between BeginClass and EndClass so that its entry
	/// lands on this class's table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The base type passed is object, so Lua sees no parent class beyond the root. The third
		// argument is the name scripts use, as in MonthCardGroupPurchaseData.New().
		L.BeginClass(typeof(MonthCardGroupPurchaseData), typeof(object), "MonthCardGroupPurchaseData");
		L.RegFunction("Arrange", new LuaCSFunction(Arrange));
		// New in Lua maps to the private factory below, which accepts only an empty argument list.
		L.RegFunction("New", new LuaCSFunction(_CreateMonthCardGroupPurchaseData));
		// __tostring is the Lua metamethod behind tostring() and print. It goes to ToLua's shared
		// ToString helper rather than to a method of this wrapper.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter, so a Lua read like obj.ID goes through get_ID
		// and an assignment like obj.ID = 5 goes through set_ID. Every scalar member here is an
		// int on the C# side.
		L.RegVar("ID", new LuaCSFunction(get_ID), new LuaCSFunction(set_ID));
		L.RegVar("Number", new LuaCSFunction(get_Number), new LuaCSFunction(set_Number));
		L.RegVar("Reward1Type", new LuaCSFunction(get_Reward1Type), new LuaCSFunction(set_Reward1Type));
		L.RegVar("Reward1", new LuaCSFunction(get_Reward1), new LuaCSFunction(set_Reward1));
		L.RegVar("Reward1Count", new LuaCSFunction(get_Reward1Count), new LuaCSFunction(set_Reward1Count));
		L.RegVar("Reward2Type", new LuaCSFunction(get_Reward2Type), new LuaCSFunction(set_Reward2Type));
		L.RegVar("Reward2", new LuaCSFunction(get_Reward2), new LuaCSFunction(set_Reward2));
		L.RegVar("Reward2Count", new LuaCSFunction(get_Reward2Count), new LuaCSFunction(set_Reward2Count));
		L.RegVar("Reward3Type", new LuaCSFunction(get_Reward3Type), new LuaCSFunction(set_Reward3Type));
		L.RegVar("Reward3", new LuaCSFunction(get_Reward3), new LuaCSFunction(set_Reward3));
		L.RegVar("Reward3Count", new LuaCSFunction(get_Reward3Count), new LuaCSFunction(set_Reward3Count));
		L.RegVar("Reward4Type", new LuaCSFunction(get_Reward4Type), new LuaCSFunction(set_Reward4Type));
		L.RegVar("Reward4", new LuaCSFunction(get_Reward4), new LuaCSFunction(set_Reward4));
		L.RegVar("Reward4Count", new LuaCSFunction(get_Reward4Count), new LuaCSFunction(set_Reward4Count));
		// The three list members are exposed as List<int> objects rather than as Lua tables.
		// Reading one pushes it through PushSealed, and assigning one runs the value through
		// ToLua's type check for List<int>.
		L.RegVar("RewardIdList", new LuaCSFunction(get_RewardIdList), new LuaCSFunction(set_RewardIdList));
		L.RegVar("RewardTypeList", new LuaCSFunction(get_RewardTypeList), new LuaCSFunction(set_RewardTypeList));
		L.RegVar("RewardCountList", new LuaCSFunction(get_RewardCountList), new LuaCSFunction(set_RewardCountList));
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method so that it can be handed to native Lua as a plain
	/// function pointer under ahead-of-time runtimes. Like every callback here, it returns the
	/// count of results it left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateMonthCardGroupPurchaseData(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments on the stack.
			// MonthCardGroupPurchaseData.New() gives 0 and creates an instance.
			// MonthCardGroupPurchaseData:New() passes the class table as an argument, so it gives
			// 1 and falls through to the error.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				MonthCardGroupPurchaseData monthCardGroupPurchaseData = new MonthCardGroupPurchaseData();
				// The new instance is pushed onto the Lua stack, and returning 1 tells Lua that
				// one result is waiting there.
				ToLua.PushObject(L, monthCardGroupPurchaseData);
				return 1;
			}
			// luaL_throw raises a Lua error carrying this message whenever any argument at all was
			// supplied.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MonthCardGroupPurchaseData.New");
		}
		catch (Exception e)
		{
			// A C# exception thrown while constructing becomes a Lua error here instead of
			// unwinding through native frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards obj:Arrange() to the C# method. This wrapper only checks the shape of the call;
	/// what Arrange changes is decided by MonthCardGroupPurchaseData itself.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Arrange(IntPtr L)
	{
		try
		{
			// Exactly one argument, the instance, is allowed, so scripts must use colon syntax, as
			// in obj:Arrange(). Calling obj.Arrange() without self, or passing extra arguments,
			// fails this count check.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that slot 1 really holds a MonthCardGroupPurchaseData before
			// the cast. The field accessors below skip this check and cast directly.
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)ToLua.CheckObject<MonthCardGroupPurchaseData>(L, 1);
			monthCardGroupPurchaseData.Arrange();
			// No results are pushed, so the call evaluates to nothing in Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Serves reads like local id = obj.ID. Slot 1 holds the instance, and one integer is pushed
	/// back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ID(IntPtr L)
	{
		// obj is declared outside the try so that the catch block can pass whatever came from slot
		// 1, possibly null, to toluaL_exception along with the nil-index message.
		object obj = null;
		try
		{
			// No type check happens here. When slot 1 yields null, the property read two lines
			// down throws, and control lands in the catch.
			obj = ToLua.ToObject(L, 1);
			// A slot-1 value of some other type makes this cast throw an InvalidCastException,
			// which is reported through the same catch path.
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)obj;
			int iD = monthCardGroupPurchaseData.ID;
			LuaDLL.lua_pushinteger(L, iD);
			return 1;
		}
		catch (Exception e)
		{
			// The message names the member, so the Lua error shows which field was read on a
			// missing object.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Number(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)obj;
			int number = monthCardGroupPurchaseData.Number;
			LuaDLL.lua_pushinteger(L, number);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Number on a nil value");
		}
	}

	/// <summary>
	/// The twelve reward getters follow the order Type, value, Count for each slot 1 to 4. Each one
	/// reads an int property exactly as get_ID does.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward1Type(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)obj;
			int reward1Type = monthCardGroupPurchaseData.Reward1Type;
			LuaDLL.lua_pushinteger(L, reward1Type);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward1Type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward1(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)obj;
			int reward = monthCardGroupPurchaseData.Reward1;
			LuaDLL.lua_pushinteger(L, reward);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward1Count(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)obj;
			int reward1Count = monthCardGroupPurchaseData.Reward1Count;
			LuaDLL.lua_pushinteger(L, reward1Count);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward1Count on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward2Type(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)obj;
			int reward2Type = monthCardGroupPurchaseData.Reward2Type;
			LuaDLL.lua_pushinteger(L, reward2Type);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward2Type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward2(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)obj;
			int reward2 = monthCardGroupPurchaseData.Reward2;
			LuaDLL.lua_pushinteger(L, reward2);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward2Count(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)obj;
			int reward2Count = monthCardGroupPurchaseData.Reward2Count;
			LuaDLL.lua_pushinteger(L, reward2Count);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward2Count on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward3Type(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)obj;
			int reward3Type = monthCardGroupPurchaseData.Reward3Type;
			LuaDLL.lua_pushinteger(L, reward3Type);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward3Type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward3(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)obj;
			int reward = monthCardGroupPurchaseData.Reward3;
			LuaDLL.lua_pushinteger(L, reward);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward3 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward3Count(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)obj;
			int reward3Count = monthCardGroupPurchaseData.Reward3Count;
			LuaDLL.lua_pushinteger(L, reward3Count);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward3Count on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward4Type(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)obj;
			int reward4Type = monthCardGroupPurchaseData.Reward4Type;
			LuaDLL.lua_pushinteger(L, reward4Type);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward4Type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward4(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)obj;
			int reward = monthCardGroupPurchaseData.Reward4;
			LuaDLL.lua_pushinteger(L, reward);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward4 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward4Count(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)obj;
			int reward4Count = monthCardGroupPurchaseData.Reward4Count;
			LuaDLL.lua_pushinteger(L, reward4Count);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward4Count on a nil value");
		}
	}

	/// <summary>
	/// The list getters push with PushSealed, treating the List&lt;int&gt; as an object of one
	/// fixed type, instead of using lua_pushinteger as the scalar getters do.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RewardIdList(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)obj;
			System.Collections.Generic.List<int> rewardIdList = monthCardGroupPurchaseData.RewardIdList;
			// One value is pushed whatever the list holds, including an empty list.
			ToLua.PushSealed(L, rewardIdList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RewardIdList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RewardTypeList(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)obj;
			System.Collections.Generic.List<int> rewardTypeList = monthCardGroupPurchaseData.RewardTypeList;
			ToLua.PushSealed(L, rewardTypeList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RewardTypeList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RewardCountList(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)obj;
			System.Collections.Generic.List<int> rewardCountList = monthCardGroupPurchaseData.RewardCountList;
			ToLua.PushSealed(L, rewardCountList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RewardCountList on a nil value");
		}
	}

	/// <summary>
	/// Serves assignments like obj.ID = 12. Slot 1 holds the instance, slot 2 holds the new value,
	/// and nothing is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ID(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)obj;
			// luaL_checknumber raises a Lua error unless slot 2 is a number or a numeric string.
			// The double it returns is truncated toward zero by the cast, so obj.ID = 3.9 stores 3
			// and obj.ID = -2.5 stores -2.
			int iD = (int)LuaDLL.luaL_checknumber(L, 2);
			monthCardGroupPurchaseData.ID = iD;
			// Returning 0 means the assignment pushes no values back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			// A failed write on a missing object produces the same message as a failed read of the
			// same member.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Number(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)obj;
			int number = (int)LuaDLL.luaL_checknumber(L, 2);
			monthCardGroupPurchaseData.Number = number;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Number on a nil value");
		}
	}

	/// <summary>
	/// The reward setters below use the same truncating conversion as set_ID. A fractional count
	/// like 2.5 is stored as 2, and "7" given as a string is stored as 7.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward1Type(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)obj;
			int reward1Type = (int)LuaDLL.luaL_checknumber(L, 2);
			monthCardGroupPurchaseData.Reward1Type = reward1Type;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward1Type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward1(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)obj;
			int reward = (int)LuaDLL.luaL_checknumber(L, 2);
			monthCardGroupPurchaseData.Reward1 = reward;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward1Count(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)obj;
			int reward1Count = (int)LuaDLL.luaL_checknumber(L, 2);
			monthCardGroupPurchaseData.Reward1Count = reward1Count;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward1Count on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward2Type(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)obj;
			int reward2Type = (int)LuaDLL.luaL_checknumber(L, 2);
			monthCardGroupPurchaseData.Reward2Type = reward2Type;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward2Type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward2(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)obj;
			int reward = (int)LuaDLL.luaL_checknumber(L, 2);
			monthCardGroupPurchaseData.Reward2 = reward;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward2Count(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)obj;
			int reward2Count = (int)LuaDLL.luaL_checknumber(L, 2);
			monthCardGroupPurchaseData.Reward2Count = reward2Count;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward2Count on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward3Type(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)obj;
			int reward3Type = (int)LuaDLL.luaL_checknumber(L, 2);
			monthCardGroupPurchaseData.Reward3Type = reward3Type;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward3Type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward3(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)obj;
			int reward = (int)LuaDLL.luaL_checknumber(L, 2);
			monthCardGroupPurchaseData.Reward3 = reward;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward3 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward3Count(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)obj;
			int reward3Count = (int)LuaDLL.luaL_checknumber(L, 2);
			monthCardGroupPurchaseData.Reward3Count = reward3Count;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward3Count on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward4Type(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)obj;
			int reward4Type = (int)LuaDLL.luaL_checknumber(L, 2);
			monthCardGroupPurchaseData.Reward4Type = reward4Type;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward4Type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward4(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)obj;
			int reward = (int)LuaDLL.luaL_checknumber(L, 2);
			monthCardGroupPurchaseData.Reward4 = reward;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward4 on a nil value");
		}
	}

	/// <summary>
	/// This is the last scalar setter. Like the others, it stores negative values and zero
	/// unchanged, because no range check runs before the assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward4Count(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)obj;
			int reward4Count = (int)LuaDLL.luaL_checknumber(L, 2);
			monthCardGroupPurchaseData.Reward4Count = reward4Count;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward4Count on a nil value");
		}
	}

	/// <summary>
	/// Each list setter replaces the whole list reference held by the instance rather than editing
	/// the contents of the existing list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_RewardIdList(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)obj;
			// ToLua.CheckObject tests slot 2 against List<int> before the cast, so a value of
			// another type is rejected at this line rather than by the cast.
			System.Collections.Generic.List<int> rewardIdList = (System.Collections.Generic.List<int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			// From here on, the instance holds the List<int> object returned by CheckObject in
			// place of its previous list.
			monthCardGroupPurchaseData.RewardIdList = rewardIdList;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RewardIdList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_RewardTypeList(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)obj;
			System.Collections.Generic.List<int> rewardTypeList = (System.Collections.Generic.List<int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			monthCardGroupPurchaseData.RewardTypeList = rewardTypeList;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RewardTypeList on a nil value");
		}
	}

	/// <summary>
	/// Nothing in this wrapper ties RewardIdList, RewardTypeList and RewardCountList together. Each
	/// setter replaces one list alone, so keeping their lengths or order consistent is up to the
	/// caller or to Arrange.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_RewardCountList(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MonthCardGroupPurchaseData monthCardGroupPurchaseData = (MonthCardGroupPurchaseData)obj;
			System.Collections.Generic.List<int> rewardCountList = (System.Collections.Generic.List<int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			monthCardGroupPurchaseData.RewardCountList = rewardCountList;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RewardCountList on a nil value");
		}
	}
}
