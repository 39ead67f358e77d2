/*
 * Exposes AttackCityProgressData to Lua through the ToLua binding. Register builds a Lua class
 * table whose New constructor, string conversion and sixteen fields each map to a static callback
 * here. Reading a field calls a get_ function, which takes the object from stack slot 1 and pushes
 * that field's value as one result. Writing a field calls a set_ function, which checks slot 2
 * against the field's C# type, stores it and returns no results. Every callback catches exceptions
 * and reports them as Lua errors through toluaL_exception. The wrapper keeps no state; all data
 * lives on the wrapped instances.
 */
using System;
using LuaInterface;

public class AttackCityProgressDataWrap
{
	/// <summary>
	/// Must run against the LuaState before any Lua script uses AttackCityProgressData. Every
	/// RegFunction and RegVar call fills the class table opened by BeginClass, so new registrations
	/// must stay between BeginClass and EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The base type is object, so the Lua class inherits no other wrapped C# members. The
		// third argument is the name Lua scripts use for the class.
		L.BeginClass(typeof(AttackCityProgressData), typeof(object), "AttackCityProgressData");
		L.RegFunction("New", new LuaCSFunction(_CreateAttackCityProgressData));
		// Routes Lua's tostring() on an instance to ToLua.op_ToString instead of Lua's default
		// table or userdata text.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs one getter with one setter, so Lua's obj.roundId and obj.roundId = v both
		// reach this wrapper. Adding a field needs a get_ function, a set_ function and a line
		// like this one.
		L.RegVar("roundId", new LuaCSFunction(get_roundId), new LuaCSFunction(set_roundId));
		L.RegVar("pkLogId", new LuaCSFunction(get_pkLogId), new LuaCSFunction(set_pkLogId));
		L.RegVar("attackerName", new LuaCSFunction(get_attackerName), new LuaCSFunction(set_attackerName));
		L.RegVar("defencerName", new LuaCSFunction(get_defencerName), new LuaCSFunction(set_defencerName));
		L.RegVar("atkDeadCount", new LuaCSFunction(get_atkDeadCount), new LuaCSFunction(set_atkDeadCount));
		L.RegVar("defDeadCount", new LuaCSFunction(get_defDeadCount), new LuaCSFunction(set_defDeadCount));
		L.RegVar("atkPower", new LuaCSFunction(get_atkPower), new LuaCSFunction(set_atkPower));
		L.RegVar("defPower", new LuaCSFunction(get_defPower), new LuaCSFunction(set_defPower));
		// atkIsWin and needShowResult are the only boolean fields. Their callbacks use the boolean
		// push and check calls instead of the integer ones.
		L.RegVar("atkIsWin", new LuaCSFunction(get_atkIsWin), new LuaCSFunction(set_atkIsWin));
		L.RegVar("defIcon", new LuaCSFunction(get_defIcon), new LuaCSFunction(set_defIcon));
		L.RegVar("atkIcon", new LuaCSFunction(get_atkIcon), new LuaCSFunction(set_atkIcon));
		L.RegVar("defVipLevel", new LuaCSFunction(get_defVipLevel), new LuaCSFunction(set_defVipLevel));
		L.RegVar("atkVipLevel", new LuaCSFunction(get_atkVipLevel), new LuaCSFunction(set_atkVipLevel));
		L.RegVar("needShowResult", new LuaCSFunction(get_needShowResult), new LuaCSFunction(set_needShowResult));
		L.RegVar("atkFrameIcon", new LuaCSFunction(get_atkFrameIcon), new LuaCSFunction(set_atkFrameIcon));
		L.RegVar("defFrameIcon", new LuaCSFunction(get_defFrameIcon), new LuaCSFunction(set_defFrameIcon));
		// Closes the class table opened by BeginClass. Registrations placed after this call would
		// not belong to AttackCityProgressData.
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets ahead-of-time compiled runtimes pass this static method to native Lua
	/// code as a callback. Every callback in this wrapper carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateAttackCityProgressData(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, which here is the number of
			// arguments passed to New.
			int num = LuaDLL.lua_gettop(L);
			// Only a call with no arguments is accepted. For example,
			// AttackCityProgressData.New(5) has one argument and falls through to luaL_throw.
			if (num == 0)
			{
				AttackCityProgressData attackCityProgressData = new AttackCityProgressData();
				ToLua.PushObject(L, attackCityProgressData);
				// A return value of 1 tells Lua that one result, the new object, is on the stack.
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AttackCityProgressData.New");
		}
		catch (Exception ex)
		{
			// Any exception from construction or pushing becomes a Lua error here.
			return LuaDLL.toluaL_exception(L, ex, null, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_roundId(IntPtr L)
	{
		// obj is declared outside the try block so the catch block can still pass it to
		// toluaL_exception, even if the failure comes after ToLua.ToObject.
		object obj = null;
		try
		{
			// For a field read such as data.roundId, Lua calls this with the instance in slot 1.
			obj = ToLua.ToObject(L, 1);
			// If slot 1 is nil, the cast gives null and the field read on the next line throws
			// NullReferenceException. A value of another type throws InvalidCastException instead.
			// The catch block handles both.
			AttackCityProgressData attackCityProgressData = (AttackCityProgressData)obj;
			int roundId = attackCityProgressData.roundId;
			// roundId is an int, so it goes to Lua as an integer.
			LuaDLL.lua_pushinteger(L, roundId);
			return 1;
		}
		catch (Exception ex)
		{
			// The nil-index message and obj go to toluaL_exception together, so the error it
			// raises can describe reading a field from nil.
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index roundId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_pkLogId(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressData attackCityProgressData = (AttackCityProgressData)obj;
			string pkLogId = attackCityProgressData.pkLogId;
			// String fields go to Lua through lua_pushstring. The integer fields use
			// lua_pushinteger.
			LuaDLL.lua_pushstring(L, pkLogId);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index pkLogId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_attackerName(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressData attackCityProgressData = (AttackCityProgressData)obj;
			string attackerName = attackCityProgressData.attackerName;
			LuaDLL.lua_pushstring(L, attackerName);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index attackerName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_defencerName(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressData attackCityProgressData = (AttackCityProgressData)obj;
			string defencerName = attackCityProgressData.defencerName;
			LuaDLL.lua_pushstring(L, defencerName);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index defencerName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_atkDeadCount(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressData attackCityProgressData = (AttackCityProgressData)obj;
			int atkDeadCount = attackCityProgressData.atkDeadCount;
			LuaDLL.lua_pushinteger(L, atkDeadCount);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index atkDeadCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_defDeadCount(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressData attackCityProgressData = (AttackCityProgressData)obj;
			int defDeadCount = attackCityProgressData.defDeadCount;
			LuaDLL.lua_pushinteger(L, defDeadCount);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index defDeadCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_atkPower(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressData attackCityProgressData = (AttackCityProgressData)obj;
			// atkPower and defPower are stored as int, so Lua receives whole numbers only.
			int atkPower = attackCityProgressData.atkPower;
			LuaDLL.lua_pushinteger(L, atkPower);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index atkPower on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_defPower(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressData attackCityProgressData = (AttackCityProgressData)obj;
			int defPower = attackCityProgressData.defPower;
			LuaDLL.lua_pushinteger(L, defPower);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index defPower on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_atkIsWin(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressData attackCityProgressData = (AttackCityProgressData)obj;
			bool atkIsWin = attackCityProgressData.atkIsWin;
			// Lua receives a real boolean here, not 0 or 1.
			LuaDLL.lua_pushboolean(L, atkIsWin);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index atkIsWin on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_defIcon(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressData attackCityProgressData = (AttackCityProgressData)obj;
			// The icon and frame-icon getters return plain ints. The values are passed through
			// without any lookup here.
			int defIcon = attackCityProgressData.defIcon;
			LuaDLL.lua_pushinteger(L, defIcon);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index defIcon on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_atkIcon(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressData attackCityProgressData = (AttackCityProgressData)obj;
			int atkIcon = attackCityProgressData.atkIcon;
			LuaDLL.lua_pushinteger(L, atkIcon);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index atkIcon on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_defVipLevel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressData attackCityProgressData = (AttackCityProgressData)obj;
			int defVipLevel = attackCityProgressData.defVipLevel;
			LuaDLL.lua_pushinteger(L, defVipLevel);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index defVipLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_atkVipLevel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressData attackCityProgressData = (AttackCityProgressData)obj;
			int atkVipLevel = attackCityProgressData.atkVipLevel;
			LuaDLL.lua_pushinteger(L, atkVipLevel);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index atkVipLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_needShowResult(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressData attackCityProgressData = (AttackCityProgressData)obj;
			bool needShowResult = attackCityProgressData.needShowResult;
			LuaDLL.lua_pushboolean(L, needShowResult);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index needShowResult on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_atkFrameIcon(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressData attackCityProgressData = (AttackCityProgressData)obj;
			int atkFrameIcon = attackCityProgressData.atkFrameIcon;
			LuaDLL.lua_pushinteger(L, atkFrameIcon);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index atkFrameIcon on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_defFrameIcon(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressData attackCityProgressData = (AttackCityProgressData)obj;
			int defFrameIcon = attackCityProgressData.defFrameIcon;
			LuaDLL.lua_pushinteger(L, defFrameIcon);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index defFrameIcon on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_roundId(IntPtr L)
	{
		object obj = null;
		try
		{
			// A write such as data.roundId = v puts the instance in slot 1 and the new value in
			// slot 2.
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressData attackCityProgressData = (AttackCityProgressData)obj;
			// luaL_checknumber raises a Lua error if slot 2 is not a number. The cast to int
			// truncates toward zero, so 3.9 is stored as 3 and -2.7 as -2.
			int roundId = (int)LuaDLL.luaL_checknumber(L, 2);
			attackCityProgressData.roundId = roundId;
			// Returning 0 tells Lua that an assignment produces no results.
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index roundId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_pkLogId(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressData attackCityProgressData = (AttackCityProgressData)obj;
			// String setters check slot 2 with ToLua.CheckString rather than a number check. A
			// value of the wrong kind becomes a Lua error before the field changes.
			string pkLogId = ToLua.CheckString(L, 2);
			attackCityProgressData.pkLogId = pkLogId;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index pkLogId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_attackerName(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressData attackCityProgressData = (AttackCityProgressData)obj;
			string attackerName = ToLua.CheckString(L, 2);
			// The field is changed only after both the cast and the argument check succeed. If
			// either one fails, the instance keeps its previous value.
			attackCityProgressData.attackerName = attackerName;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index attackerName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_defencerName(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressData attackCityProgressData = (AttackCityProgressData)obj;
			string defencerName = ToLua.CheckString(L, 2);
			attackCityProgressData.defencerName = defencerName;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index defencerName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_atkDeadCount(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressData attackCityProgressData = (AttackCityProgressData)obj;
			// Like every integer setter here, a fractional Lua value is truncated. Setting 10.5
			// stores 10.
			int atkDeadCount = (int)LuaDLL.luaL_checknumber(L, 2);
			attackCityProgressData.atkDeadCount = atkDeadCount;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index atkDeadCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_defDeadCount(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressData attackCityProgressData = (AttackCityProgressData)obj;
			int defDeadCount = (int)LuaDLL.luaL_checknumber(L, 2);
			attackCityProgressData.defDeadCount = defDeadCount;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index defDeadCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_atkPower(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressData attackCityProgressData = (AttackCityProgressData)obj;
			// atkPower follows the same check-then-truncate path, so a script that computes power
			// with division loses the fractional part on assignment.
			int atkPower = (int)LuaDLL.luaL_checknumber(L, 2);
			attackCityProgressData.atkPower = atkPower;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index atkPower on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_defPower(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressData attackCityProgressData = (AttackCityProgressData)obj;
			int defPower = (int)LuaDLL.luaL_checknumber(L, 2);
			attackCityProgressData.defPower = defPower;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index defPower on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_atkIsWin(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressData attackCityProgressData = (AttackCityProgressData)obj;
			// Booleans are read through luaL_checkboolean instead of a number read, so the stored
			// value can only be true or false.
			bool atkIsWin = LuaDLL.luaL_checkboolean(L, 2);
			attackCityProgressData.atkIsWin = atkIsWin;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index atkIsWin on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_defIcon(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressData attackCityProgressData = (AttackCityProgressData)obj;
			// The icon setters check only that slot 2 is a number. Any int that results is stored
			// without a range check.
			int defIcon = (int)LuaDLL.luaL_checknumber(L, 2);
			attackCityProgressData.defIcon = defIcon;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index defIcon on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_atkIcon(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressData attackCityProgressData = (AttackCityProgressData)obj;
			int atkIcon = (int)LuaDLL.luaL_checknumber(L, 2);
			attackCityProgressData.atkIcon = atkIcon;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index atkIcon on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_defVipLevel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressData attackCityProgressData = (AttackCityProgressData)obj;
			// VIP levels are stored as given after truncation. This setter sets no lower or upper
			// bound.
			int defVipLevel = (int)LuaDLL.luaL_checknumber(L, 2);
			attackCityProgressData.defVipLevel = defVipLevel;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index defVipLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_atkVipLevel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressData attackCityProgressData = (AttackCityProgressData)obj;
			int atkVipLevel = (int)LuaDLL.luaL_checknumber(L, 2);
			attackCityProgressData.atkVipLevel = atkVipLevel;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index atkVipLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_needShowResult(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressData attackCityProgressData = (AttackCityProgressData)obj;
			// needShowResult is set the same way as atkIsWin, through a checked boolean read of
			// slot 2.
			bool needShowResult = LuaDLL.luaL_checkboolean(L, 2);
			attackCityProgressData.needShowResult = needShowResult;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index needShowResult on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_atkFrameIcon(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressData attackCityProgressData = (AttackCityProgressData)obj;
			// Frame-icon setters match the other integer setters: checked number, truncated to
			// int, then stored on the instance from slot 1.
			int atkFrameIcon = (int)LuaDLL.luaL_checknumber(L, 2);
			attackCityProgressData.atkFrameIcon = atkFrameIcon;
			return 0;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index atkFrameIcon on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_defFrameIcon(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AttackCityProgressData attackCityProgressData = (AttackCityProgressData)obj;
			// This is the last registered setter. Like the others, it changes only the single
			// instance passed in slot 1.
			int defFrameIcon = (int)LuaDLL.luaL_checknumber(L, 2);
			attackCityProgressData.defFrameIcon = defFrameIcon;
			return 0;
		}
		catch (Exception ex)
		{
			// If the argument check fails, or if slot 1 is nil or the wrong type, the error is
			// reported here and defFrameIcon stays unchanged.
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index defFrameIcon on a nil value");
		}
	}
}
