/*
 * Exposes the InvadeTarget type to Lua scripts through the ToLua runtime. Register builds a Lua
 * class table named "InvadeTarget" holding a zero-argument constructor, a tostring hook, and a
 * getter/setter pair for each of 21 fields. Each callback reads the target object from Lua stack
 * slot 1, and each setter also reads the new value from slot 2, converting between Lua values and
 * the field's C# type. All callbacks catch exceptions and return through toluaL_exception, so C#
 * failures become Lua errors. The integer each callback returns is the number of results it left
 * on the Lua stack: one for the constructor and getters, zero for setters.
 */
using System;

using LuaInterface;

/// <summary>
/// Holds only static members. Register must run against a LuaState before any Lua code can create
/// or index InvadeTarget objects.
/// </summary>
public class InvadeTargetWrap 
{
	/// <summary>
	/// BeginClass opens the class table with System.Object as its base, and EndClass closes it, so
	/// every RegFunction and RegVar call has to stay between those two calls to be attached to
	/// InvadeTarget.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(InvadeTarget), typeof(System.Object), "InvadeTarget");
		// Lua reaches the constructor as InvadeTarget.New().
		L.RegFunction("New", _CreateInvadeTarget);
		// Lua's tostring on an InvadeTarget goes to ToLua.op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar ties a Lua field name to a getter and a setter. In Lua, reading target.id
		// calls get_id and assigning target.id = x calls set_id. The Lua names are spelled exactly
		// like the C# members.
		L.RegVar("id", get_id, set_id);
		L.RegVar("name", get_name, set_name);
		L.RegVar("cityLevel", get_cityLevel, set_cityLevel);
		L.RegVar("cityLevelName", get_cityLevelName, set_cityLevelName);
		L.RegVar("headIconId", get_headIconId, set_headIconId);
		L.RegVar("rivalId", get_rivalId, set_rivalId);
		L.RegVar("rewardId1", get_rewardId1, set_rewardId1);
		L.RegVar("rewardCount1", get_rewardCount1, set_rewardCount1);
		L.RegVar("rewardId2", get_rewardId2, set_rewardId2);
		L.RegVar("rewardCount2", get_rewardCount2, set_rewardCount2);
		L.RegVar("outTime", get_outTime, set_outTime);
		L.RegVar("realm", get_realm, set_realm);
		L.RegVar("taxResID", get_taxResID, set_taxResID);
		L.RegVar("sublv", get_sublv, set_sublv);
		L.RegVar("taxTime", get_taxTime, set_taxTime);
		L.RegVar("maxTime", get_maxTime, set_maxTime);
		L.RegVar("currentResNum", get_currentResNum, set_currentResNum);
		// The list-typed fields are registered the same way as the scalar ones, so reading them
		// gives Lua the list object itself rather than a single value.
		L.RegVar("types", get_types, set_types);
		L.RegVar("soldiers", get_soldiers, set_soldiers);
		L.RegVar("originSoldiers", get_originSoldiers, set_originSoldiers);
		L.RegVar("ress", get_ress, set_ress);
		L.EndClass();
	}

	/// <summary>
	/// This attribute marks the static method as a callback that native Lua code invokes through a
	/// LuaCSFunction delegate, as Mono ahead-of-time builds require. Every callback below carries
	/// it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateInvadeTarget(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values Lua passed. InvadeTarget.New() yields 0 and
			// builds an object, while InvadeTarget.New(5) yields 1 and is rejected.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				InvadeTarget obj = new InvadeTarget();
				// Pushes the new object as the single result, which matches the returned 1.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument count other than zero raises a Lua error with this message instead
				// of constructing anything.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: InvadeTarget.New");
			}
		}
		catch(Exception e)
		{
			// An exception thrown while constructing or pushing is turned into a Lua error here.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read from slot 1 to
		// toluaL_exception along with the nil-index message. If slot 1 is not an InvadeTarget the
		// cast throws, and if it is null the field read throws, and both cases end in that catch.
		object o = null;

		try
		{
			// Slot 1 holds the receiver, because Lua passes the indexed object as the first
			// argument to a field accessor.
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			string ret = obj.id;
			// The C# string goes to lua_pushstring as-is. Then 1 is returned for the one pushed
			// value.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The message names the field, so a Lua-side error points at which access failed.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			string ret = obj.name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cityLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			// An int field goes to Lua through lua_pushinteger. For example, cityLevel 3 reaches
			// Lua as 3.
			int ret = obj.cityLevel;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cityLevelName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			string ret = obj.cityLevelName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityLevelName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_headIconId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			int ret = obj.headIconId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headIconId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rivalId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			int ret = obj.rivalId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rivalId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardId1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			// ResourceId values go through the general ToLua.Push overload that matches that type,
			// not a raw LuaDLL push.
			ResourceId ret = obj.rewardId1;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rewardId1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardCount1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			int ret = obj.rewardCount1;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rewardCount1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardId2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			ResourceId ret = obj.rewardId2;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rewardId2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rewardCount2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			int ret = obj.rewardCount2;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rewardCount2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_outTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			// outTime is a long and is pushed with tolua_pushint64 instead of lua_pushnumber,
			// since a double cannot hold every 64-bit value exactly.
			long ret = obj.outTime;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index outTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_realm(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			int ret = obj.realm;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index realm on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_taxResID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			int ret = obj.taxResID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index taxResID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sublv(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			int ret = obj.sublv;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sublv on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_taxTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			// taxTime is a float that widens to a double on the way to Lua. A stored 1.5f arrives
			// as 1.5.
			float ret = obj.taxTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index taxTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			int ret = obj.maxTime;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currentResNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			int ret = obj.currentResNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currentResNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_types(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			// The List<int> object is handed to ToLua.PushSealed rather than being turned element
			// by element into Lua values.
			System.Collections.Generic.List<int> ret = obj.types;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index types on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_soldiers(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			// soldiers and originSoldiers are two separate List<ArmyGroup> fields. Each getter
			// pushes only its own field.
			System.Collections.Generic.List<ArmyGroup> ret = obj.soldiers;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soldiers on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_originSoldiers(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			System.Collections.Generic.List<ArmyGroup> ret = obj.originSoldiers;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index originSoldiers on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ress(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			// ress is pushed the same way as the other lists, through PushSealed.
			System.Collections.Generic.List<Resource> ret = obj.ress;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ress on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = null;

		try
		{
			// Setters read the receiver from slot 1 and the assigned value from slot 2, matching
			// the order Lua uses for target.field = value.
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			// CheckString takes the new value from slot 2 and rejects a value that is not a
			// string.
			string arg0 = ToLua.CheckString(L, 2);
			obj.id = arg0;
			// A setter returns 0 because it leaves no results on the Lua stack.
			return 0;
		}
		catch(Exception e)
		{
			// Setters reuse the getters' nil-index messages, so a failed read and a failed write
			// on the same field report the same text.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cityLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			// luaL_checknumber returns a double, and the cast to int truncates toward zero.
			// Assigning 2.9 stores 2, and assigning -2.9 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.cityLevel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cityLevelName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.cityLevelName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityLevelName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_headIconId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			// headIconId uses the same truncating conversion as the other int fields.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.headIconId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headIconId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rivalId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.rivalId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rivalId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardId1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			// CheckObject checks slot 2 against ResourceId before the cast, so a value of another
			// type fails there with a Lua error.
			ResourceId arg0 = (ResourceId)ToLua.CheckObject(L, 2, typeof(ResourceId));
			obj.rewardId1 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rewardId1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardCount1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			// rewardCount1 and rewardCount2 are set independently of their matching rewardId
			// fields. Nothing here keeps the id and count pairs in step.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.rewardCount1 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rewardCount1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardId2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			ResourceId arg0 = (ResourceId)ToLua.CheckObject(L, 2, typeof(ResourceId));
			obj.rewardId2 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rewardId2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardCount2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.rewardCount2 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rewardCount2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_outTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			// tolua_checkint64 reads slot 2 as a 64-bit integer, the counterpart of the int64 push
			// in get_outTime.
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.outTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index outTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_realm(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.realm = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index realm on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_taxResID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			// taxResID is a plain int and does not use the ResourceId conversion used by the
			// reward id fields.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.taxResID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index taxResID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sublv(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.sublv = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sublv on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_taxTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			// The double from Lua is narrowed to float, so precision can be lost. For example, 0.1
			// is stored as the nearest float value.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.taxTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index taxTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			// maxTime is an int while taxTime is a float, so the two fields are converted
			// differently on assignment.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.maxTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currentResNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.currentResNum = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currentResNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_types(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			// CheckObject requires slot 2 to hold a List<int> and does not accept a plain Lua
			// table. The field is then set to that same list object.
			System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			obj.types = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index types on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_soldiers(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			// soldiers takes a List<ArmyGroup> checked by CheckObject. Replacing it does not
			// change originSoldiers.
			System.Collections.Generic.List<ArmyGroup> arg0 = (System.Collections.Generic.List<ArmyGroup>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ArmyGroup>));
			obj.soldiers = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soldiers on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_originSoldiers(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			// originSoldiers is assigned only through this setter here and is separate from
			// soldiers.
			System.Collections.Generic.List<ArmyGroup> arg0 = (System.Collections.Generic.List<ArmyGroup>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ArmyGroup>));
			obj.originSoldiers = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index originSoldiers on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ress(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			InvadeTarget obj = (InvadeTarget)o;
			// ress must be a List<Resource> in slot 2. Any other type is rejected by CheckObject
			// before the assignment.
			System.Collections.Generic.List<Resource> arg0 = (System.Collections.Generic.List<Resource>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Resource>));
			obj.ress = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// This catch turns any failure in the ress assignment into a Lua error carrying the
			// receiver and message, like every other callback.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ress on a nil value");
		}
	}
}
