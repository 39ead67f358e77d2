/*
 * Exposes the C# type ACRankingData to Lua through the ToLua binding layer. Register declares the
 * Lua class with a constructor, a string conversion and eight fields, each tied to a getter and a
 * setter. Every accessor is a static callback that reads the target object from Lua stack slot 1,
 * casts it to ACRankingData and then reads or writes one field. Getters push one value and return
 * 1, and setters read the new value from slot 2 and return 0. Any exception, including a nil or
 * wrong-typed receiver, is turned into a Lua error.
 */
using System;
using LuaInterface;
using UnityEngine;
using Object = UnityEngine.Object;

public class ACRankingDataWrap
{
	/// <summary>
	/// Must run against the LuaState before any Lua script uses ACRankingData, since the class
	/// table exists only after EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The base type is System.Object, so Lua sees no other C# base class for this type.
		L.BeginClass(typeof(ACRankingData), typeof(System.Object), "ACRankingData");
		// Lua calls ACRankingData.New() to build an instance through _CreateACRankingData.
		L.RegFunction("New", _CreateACRankingData);
		// Lets tostring(obj) in Lua use the shared ToLua string conversion.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a Lua field name with a getter and a setter, so obj.koUid reads and
		// obj.koUid = v writes.
		L.RegVar("koUid", get_koUid, set_koUid);
		L.RegVar("ranking", get_ranking, set_ranking);
		L.RegVar("playerId", get_playerId, set_playerId);
		L.RegVar("playerName", get_playerName, set_playerName);
		L.RegVar("playerIcon", get_playerIcon, set_playerIcon);
		L.RegVar("serverid", get_serverid, set_serverid);
		L.RegVar("teamid", get_teamid, set_teamid);
		L.RegVar("nkill", get_nkill, set_nkill);
		// Closes the class opened by BeginClass, and the two calls must stay paired.
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as a native-callable Lua C function, which ahead-of-time builds need
	/// for reverse calls.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateACRankingData(IntPtr L)
	{
		try
		{
			// The number of Lua arguments passed to New.
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments is accepted, so ACRankingData.New(5) raises the error
			// below.
			if (count==0)
			{
				ACRankingData obj = new ACRankingData();
				ToLua.PushObject(L, obj);
				// By the Lua C API rule, the return value is how many results were pushed, here
				// the new object.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ACRankingData.New");
			}
		}
		catch(Exception e)
		{
			// Turns the C# exception into a Lua error instead of letting it cross the native
			// boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_koUid(IntPtr L)
	{
		// Declared outside the try so the catch can pass it on, and it stays null when the
		// receiver was nil.
		object o = null;

		try
		{
			// Slot 1 holds the receiver that Lua passes for the field access.
			o = ToLua.ToObject(L, 1);
			// A receiver of another type makes this cast throw InvalidCastException, which the
			// catch reports.
			ACRankingData obj = (ACRankingData)o;
			int ret = obj.koUid;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The nil message is for the case where o is null, such as reading koUid on a nil
			// value.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index koUid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ranking(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ACRankingData obj = (ACRankingData)o;
			int ret = obj.ranking;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ranking on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_playerId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ACRankingData obj = (ACRankingData)o;
			int ret = obj.playerId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playerId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_playerName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ACRankingData obj = (ACRankingData)o;
			// Unlike the integer getters, this field is pushed as a Lua string.
			string ret = obj.playerName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playerName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_playerIcon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ACRankingData obj = (ACRankingData)o;
			int ret = obj.playerIcon;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playerIcon on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_serverid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ACRankingData obj = (ACRankingData)o;
			int ret = obj.serverid;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index serverid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_teamid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ACRankingData obj = (ACRankingData)o;
			int ret = obj.teamid;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index teamid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ACRankingData obj = (ACRankingData)o;
			int ret = obj.nkill;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nkill on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_koUid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ACRankingData obj = (ACRankingData)o;
			// Slot 2 holds the assigned value, and luaL_checknumber raises a Lua error if it is
			// not a number. The cast truncates toward zero, so 3.7 is stored as 3 and -2.5 as -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.koUid = arg0;
			// A setter pushes nothing, so it returns 0.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index koUid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ranking(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ACRankingData obj = (ACRankingData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ranking = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ranking on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_playerId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ACRankingData obj = (ACRankingData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.playerId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playerId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_playerName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ACRankingData obj = (ACRankingData)o;
			// CheckString takes the new name from slot 2 in place of the numeric check used by the
			// other setters.
			string arg0 = ToLua.CheckString(L, 2);
			obj.playerName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playerName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_playerIcon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ACRankingData obj = (ACRankingData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.playerIcon = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playerIcon on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_serverid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ACRankingData obj = (ACRankingData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.serverid = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index serverid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_teamid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ACRankingData obj = (ACRankingData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.teamid = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index teamid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_nkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ACRankingData obj = (ACRankingData)o;
			// Like the other integer setters, a fractional kill count such as 4.9 is stored as 4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.nkill = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// The same nil message is used for writes and reads, so an error on nkill reads alike
			// either way.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nkill on a nil value");
		}
	}
}
