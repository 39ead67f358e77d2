/*
 * Binds DailyJobData to a Lua state so that scripts can build records, call Arrange, and read or
 * write every field by name. Register runs once per LuaState and maps each Lua name to one static
 * callback in this class. After that, indexing a DailyJobData value in Lua reaches the matching
 * get_ or set_ function. Every callback reads its arguments off the Lua stack, touches one member
 * of the record, pushes any result and returns how many values it left for Lua. Each callback
 * catches all exceptions and turns them into a Lua error through toluaL_exception. No state is
 * kept here between calls; the record is the only shared data.
 */
using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and is never instantiated. Every method must keep the LuaCSFunction
/// shape (Lua state pointer in, count of returned values out) to be registrable.
/// </summary>
public class DailyJobDataWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket the members, so every RegFunction and RegVar between them
	/// lands on the DailyJobData binding and not on any class opened earlier. Any new member must
	/// be registered between these two calls.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The second argument makes object the base type of the binding. The last argument is the
		// global name scripts use, as in DailyJobData.New().
		L.BeginClass(typeof(DailyJobData), typeof(object), "DailyJobData");
		L.RegFunction("Arrange", (LuaCSFunction)DailyJobDataWrap.Arrange);
		// Lua sees the constructor as New, backed by _CreateDailyJobData, so scripts write
		// DailyJobData.New() with no arguments.
		L.RegFunction("New", (LuaCSFunction)DailyJobDataWrap._CreateDailyJobData);
		// __tostring is the Lua metamethod behind tostring() and print. It is routed to ToLua's
		// shared op_ToString, not to a method in this class.
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		// RegVar pairs a getter with a setter, so record.JobId reads through get_JobId and
		// record.JobId = 5 writes through set_JobId. Every field below is registered with both
		// accessors.
		L.RegVar("JobId", (LuaCSFunction)DailyJobDataWrap.get_JobId, (LuaCSFunction)DailyJobDataWrap.set_JobId);
		L.RegVar("JobType", (LuaCSFunction)DailyJobDataWrap.get_JobType, (LuaCSFunction)DailyJobDataWrap.set_JobType);
		L.RegVar("JobContent", (LuaCSFunction)DailyJobDataWrap.get_JobContent, (LuaCSFunction)DailyJobDataWrap.set_JobContent);
		L.RegVar("JobNum", (LuaCSFunction)DailyJobDataWrap.get_JobNum, (LuaCSFunction)DailyJobDataWrap.set_JobNum);
		// Each of the four reward slots is exposed as three separate fields (Type, the plain
		// RewardN value, Count), and a script must read or set each one individually.
		L.RegVar("Reward1Type", (LuaCSFunction)DailyJobDataWrap.get_Reward1Type, (LuaCSFunction)DailyJobDataWrap.set_Reward1Type);
		L.RegVar("Reward1", (LuaCSFunction)DailyJobDataWrap.get_Reward1, (LuaCSFunction)DailyJobDataWrap.set_Reward1);
		L.RegVar("Reward1Count", (LuaCSFunction)DailyJobDataWrap.get_Reward1Count, (LuaCSFunction)DailyJobDataWrap.set_Reward1Count);
		L.RegVar("Reward2Type", (LuaCSFunction)DailyJobDataWrap.get_Reward2Type, (LuaCSFunction)DailyJobDataWrap.set_Reward2Type);
		L.RegVar("Reward2", (LuaCSFunction)DailyJobDataWrap.get_Reward2, (LuaCSFunction)DailyJobDataWrap.set_Reward2);
		L.RegVar("Reward2Count", (LuaCSFunction)DailyJobDataWrap.get_Reward2Count, (LuaCSFunction)DailyJobDataWrap.set_Reward2Count);
		L.RegVar("Reward3Type", (LuaCSFunction)DailyJobDataWrap.get_Reward3Type, (LuaCSFunction)DailyJobDataWrap.set_Reward3Type);
		L.RegVar("Reward3", (LuaCSFunction)DailyJobDataWrap.get_Reward3, (LuaCSFunction)DailyJobDataWrap.set_Reward3);
		L.RegVar("Reward3Count", (LuaCSFunction)DailyJobDataWrap.get_Reward3Count, (LuaCSFunction)DailyJobDataWrap.set_Reward3Count);
		L.RegVar("Reward4Type", (LuaCSFunction)DailyJobDataWrap.get_Reward4Type, (LuaCSFunction)DailyJobDataWrap.set_Reward4Type);
		L.RegVar("Reward4", (LuaCSFunction)DailyJobDataWrap.get_Reward4, (LuaCSFunction)DailyJobDataWrap.set_Reward4);
		L.RegVar("Reward4Count", (LuaCSFunction)DailyJobDataWrap.get_Reward4Count, (LuaCSFunction)DailyJobDataWrap.set_Reward4Count);
		// The three lists are also registered with a setter, so a script can replace a whole list
		// object on the record, not only read it.
		L.RegVar("RewardIdList", (LuaCSFunction)DailyJobDataWrap.get_RewardIdList, (LuaCSFunction)DailyJobDataWrap.set_RewardIdList);
		L.RegVar("RewardTypeList", (LuaCSFunction)DailyJobDataWrap.get_RewardTypeList, (LuaCSFunction)DailyJobDataWrap.set_RewardTypeList);
		L.RegVar("RewardCountList", (LuaCSFunction)DailyJobDataWrap.get_RewardCountList, (LuaCSFunction)DailyJobDataWrap.set_RewardCountList);
		L.EndClass();
	}
	/// <summary>
	/// MonoPInvokeCallback marks the method as callable from native code. Ahead-of-time builds need
	/// this so the Lua runtime can invoke a managed static method through a function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateDailyJobData(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop returns the number of arguments on the stack; a call written
			// DailyJobData.New() gives 0.
			int num = LuaDLL.lua_gettop(L);
			// Only the zero-argument form is accepted. DailyJobData.New(1) goes to the else branch
			// and raises a Lua error, and so does DailyJobData:New(), because colon syntax passes
			// the class table as an extra argument.
			if (num == 0)
			{
				DailyJobData o = new DailyJobData();
				// Pushes the new record, and result = 1 tells Lua that this single value is what
				// New returned.
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				// Ends the call with a Lua error that carries this message instead of returning a
				// value to the script.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: DailyJobData.New");
			}
		}
		catch (Exception e)
		{
			// Any managed exception is converted into a Lua error here so that it does not unwind
			// through the native Lua frames. No object or nil-index message applies to a
			// constructor, so null is passed.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Arrange(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument, the receiver, is required, so scripts must write
			// record:Arrange(). Writing record.Arrange() with no self, or passing any extra
			// argument, raises a Lua error before the record is touched.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject<DailyJobData> rejects a value of any other type with a Lua error. The
			// property accessors below work differently: they cast whatever ToObject returns.
			DailyJobData dailyJobData = (DailyJobData)ToLua.CheckObject<DailyJobData>(L, 1);
			dailyJobData.Arrange();
			// Arrange returns nothing to Lua, so zero results are reported.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_JobId(IntPtr L)
	{
		// obj is declared before the try so the catch block can pass it to toluaL_exception. If
		// the receiver was nil, obj is still null there, and the nil-index message supplied in the
		// catch goes along with it.
		object obj = null;
		int result;
		try
		{
			// For a property read, stack slot 1 holds the record being indexed, and ToObject
			// fetches it without a type check. A value of the wrong type therefore fails at the
			// cast on the next line, and a nil receiver fails when the property is read; the catch
			// reports either one.
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			int jobId = dailyJobData.JobId;
			// lua_pushinteger puts the int on the stack, and result = 1 makes it the value of the
			// Lua expression record.JobId.
			LuaDLL.lua_pushinteger(L, jobId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index JobId on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_JobType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			int jobType = dailyJobData.JobType;
			LuaDLL.lua_pushinteger(L, jobType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index JobType on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_JobContent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			// JobContent is the only text field. It is pushed with lua_pushstring, while every
			// other scalar field goes through lua_pushinteger.
			string jobContent = dailyJobData.JobContent;
			LuaDLL.lua_pushstring(L, jobContent);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index JobContent on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_JobNum(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			// Read straight from the record with no clamping, so Lua sees exactly the int stored,
			// including 0 or negative values.
			int jobNum = dailyJobData.JobNum;
			LuaDLL.lua_pushinteger(L, jobNum);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index JobNum on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward1Type(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			// Each reward field is read on its own. A script that needs a whole slot makes three
			// separate reads, and each one sees the record as it is at that moment.
			int reward1Type = dailyJobData.Reward1Type;
			LuaDLL.lua_pushinteger(L, reward1Type);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward1Type on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward1(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			int reward = dailyJobData.Reward1;
			LuaDLL.lua_pushinteger(L, reward);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward1 on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward1Count(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			int reward1Count = dailyJobData.Reward1Count;
			LuaDLL.lua_pushinteger(L, reward1Count);
			result = 1;
		}
		catch (Exception e)
		{
			// Each accessor's nil-index message names its own field, so a Lua error points at the
			// exact field a script tried to read on a nil value.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward1Count on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward2Type(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			int reward2Type = dailyJobData.Reward2Type;
			LuaDLL.lua_pushinteger(L, reward2Type);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward2Type on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward2(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			int reward = dailyJobData.Reward2;
			LuaDLL.lua_pushinteger(L, reward);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward2 on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward2Count(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			int reward2Count = dailyJobData.Reward2Count;
			LuaDLL.lua_pushinteger(L, reward2Count);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward2Count on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward3Type(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			int reward3Type = dailyJobData.Reward3Type;
			LuaDLL.lua_pushinteger(L, reward3Type);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward3Type on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward3(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			// Reward3 follows the same int path as every slot value: read from the property, then
			// pushed as one Lua integer.
			int reward = dailyJobData.Reward3;
			LuaDLL.lua_pushinteger(L, reward);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward3 on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward3Count(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			int reward3Count = dailyJobData.Reward3Count;
			LuaDLL.lua_pushinteger(L, reward3Count);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward3Count on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward4Type(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			int reward4Type = dailyJobData.Reward4Type;
			LuaDLL.lua_pushinteger(L, reward4Type);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward4Type on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward4(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			int reward = dailyJobData.Reward4;
			LuaDLL.lua_pushinteger(L, reward);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward4 on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reward4Count(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			int reward4Count = dailyJobData.Reward4Count;
			LuaDLL.lua_pushinteger(L, reward4Count);
			result = 1;
		}
		catch (Exception e)
		{
			// The catch passes the caught exception together with obj, so a failure on a real
			// record is reported differently from a failure on a nil receiver.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward4Count on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RewardIdList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			// The list comes from the record's property and is pushed as a List<int> object, not
			// converted into a Lua table. PushSealed suits List<int> because it is a sealed type,
			// so no more derived runtime type has to be looked up.
			System.Collections.Generic.List<int> rewardIdList = dailyJobData.RewardIdList;
			ToLua.PushSealed<System.Collections.Generic.List<int>>(L, rewardIdList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RewardIdList on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RewardTypeList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			System.Collections.Generic.List<int> rewardTypeList = dailyJobData.RewardTypeList;
			// Like RewardIdList, this list reaches Lua as a List<int> object, so scripts index it
			// through ToLua's bindings for List<int> rather than as a plain table.
			ToLua.PushSealed<System.Collections.Generic.List<int>>(L, rewardTypeList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RewardTypeList on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RewardCountList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			System.Collections.Generic.List<int> rewardCountList = dailyJobData.RewardCountList;
			// The three lists are fetched by three independent getters. Reading all three costs
			// three calls, and nothing here checks that their lengths match.
			ToLua.PushSealed<System.Collections.Generic.List<int>>(L, rewardCountList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RewardCountList on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_JobId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// For an assignment, slot 1 is the record and slot 2 the new value, which is the order
			// Lua passes to a setter.
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			// luaL_checknumber raises a Lua error for an argument that is neither a number nor a
			// numeric string such as "12". The int cast then truncates toward zero, so
			// record.JobId = 3.7 stores 3 and -2.5 stores -2.
			int jobId = (int)LuaDLL.luaL_checknumber(L, 2);
			dailyJobData.JobId = jobId;
			// result = 0 because an assignment returns nothing to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index JobId on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_JobType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			int jobType = (int)LuaDLL.luaL_checknumber(L, 2);
			dailyJobData.JobType = jobType;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index JobType on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_JobContent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			// Reads the new text with ToLua.CheckString instead of luaL_checknumber, so this
			// setter does no numeric conversion or truncation.
			string jobContent = ToLua.CheckString(L, 2);
			dailyJobData.JobContent = jobContent;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index JobContent on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_JobNum(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			// The same truncation applies here. A computed target such as 10 / 3 arrives from Lua
			// as 3.333... and is stored as 3.
			int jobNum = (int)LuaDLL.luaL_checknumber(L, 2);
			dailyJobData.JobNum = jobNum;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index JobNum on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward1Type(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			// The wrapper writes only this one property. It does nothing to keep the slot's other
			// two fields, or the reward lists, in step with the new value.
			int reward1Type = (int)LuaDLL.luaL_checknumber(L, 2);
			dailyJobData.Reward1Type = reward1Type;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward1Type on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward1(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			int reward = (int)LuaDLL.luaL_checknumber(L, 2);
			dailyJobData.Reward1 = reward;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward1 on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward1Count(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			// The argument is checked and converted before the property is assigned, so a rejected
			// value raises the Lua error while Reward1Count keeps its old value.
			int reward1Count = (int)LuaDLL.luaL_checknumber(L, 2);
			dailyJobData.Reward1Count = reward1Count;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward1Count on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward2Type(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			int reward2Type = (int)LuaDLL.luaL_checknumber(L, 2);
			dailyJobData.Reward2Type = reward2Type;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward2Type on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward2(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			int reward = (int)LuaDLL.luaL_checknumber(L, 2);
			dailyJobData.Reward2 = reward;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward2 on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward2Count(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			// A float count such as 2.9 is truncated to 2 before it reaches the record.
			int reward2Count = (int)LuaDLL.luaL_checknumber(L, 2);
			dailyJobData.Reward2Count = reward2Count;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward2Count on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward3Type(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			int reward3Type = (int)LuaDLL.luaL_checknumber(L, 2);
			dailyJobData.Reward3Type = reward3Type;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward3Type on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward3(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			int reward = (int)LuaDLL.luaL_checknumber(L, 2);
			dailyJobData.Reward3 = reward;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward3 on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward3Count(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			int reward3Count = (int)LuaDLL.luaL_checknumber(L, 2);
			dailyJobData.Reward3Count = reward3Count;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward3Count on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward4Type(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			int reward4Type = (int)LuaDLL.luaL_checknumber(L, 2);
			dailyJobData.Reward4Type = reward4Type;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward4Type on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward4(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			// As with the other slots, Reward4 is converted from a Lua number by truncation, so
			// record.Reward4 = 1001.5 stores 1001.
			int reward = (int)LuaDLL.luaL_checknumber(L, 2);
			dailyJobData.Reward4 = reward;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward4 on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Reward4Count(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			int reward4Count = (int)LuaDLL.luaL_checknumber(L, 2);
			dailyJobData.Reward4Count = reward4Count;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Reward4Count on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_RewardIdList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			// The type-checked CheckObject raises a Lua error when slot 2 holds a value that ToLua
			// does not accept as List<int>, so a value of the wrong type never reaches the record.
			System.Collections.Generic.List<int> rewardIdList = (System.Collections.Generic.List<int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			dailyJobData.RewardIdList = rewardIdList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RewardIdList on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_RewardTypeList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			// The whole list object is replaced; writing one element is done through the List<int>
			// value itself, not through this setter.
			System.Collections.Generic.List<int> rewardTypeList = (System.Collections.Generic.List<int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			dailyJobData.RewardTypeList = rewardTypeList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RewardTypeList on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_RewardCountList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DailyJobData dailyJobData = (DailyJobData)obj;
			// The value is validated before the assignment on the next line, so a rejected
			// argument raises a Lua error and the record's current list stays in place.
			System.Collections.Generic.List<int> rewardCountList = (System.Collections.Generic.List<int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			dailyJobData.RewardCountList = rewardCountList;
			result = 0;
		}
		catch (Exception e)
		{
			// As in every accessor, the failure reaches the script as a Lua error that names
			// RewardCountList when the receiver was nil.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RewardCountList on a nil value");
		}
		return result;
	}
}
