/*
 * Lets Lua scripts create FamilyTeamMember objects and read or write their eight fields, with a
 * call to Register on the LuaState required before scripts can use the FamilyTeamMember name.
 * Register binds each field name to one getter and one setter. Both kinds read the target object
 * from stack slot 1. Getters push exactly one value and return 1, while setters take the new value
 * from slot 2 and return 0. Every exception is turned into a Lua error by toluaL_exception rather
 * than being allowed to cross the native callback boundary.
 */
using LuaInterface;
using System;


public class FamilyTeamMemberWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Everything registered between BeginClass and EndClass lands on this class table, so the
		// Reg calls must stay inside that pair.
		L.BeginClass(typeof(FamilyTeamMember), typeof(System.Object), "FamilyTeamMember");
		// Scripts construct members with FamilyTeamMember.New(), which is routed to
		// _CreateFamilyTeamMember.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateFamilyTeamMember));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Giving RegVar both a getter and a setter makes the field writable from Lua. The other
		// fields follow the same pattern.
		L.RegVar("playerHero", new LuaInterface.LuaCSFunction(get_playerHero), new LuaInterface.LuaCSFunction(set_playerHero));
		L.RegVar("playerId", new LuaInterface.LuaCSFunction(get_playerId), new LuaInterface.LuaCSFunction(set_playerId));
		L.RegVar("playerName", new LuaInterface.LuaCSFunction(get_playerName), new LuaInterface.LuaCSFunction(set_playerName));
		L.RegVar("familyTeamState", new LuaInterface.LuaCSFunction(get_familyTeamState), new LuaInterface.LuaCSFunction(set_familyTeamState));
		L.RegVar("teamId", new LuaInterface.LuaCSFunction(get_teamId), new LuaInterface.LuaCSFunction(set_teamId));
		L.RegVar("teamScore", new LuaInterface.LuaCSFunction(get_teamScore), new LuaInterface.LuaCSFunction(set_teamScore));
		L.RegVar("playerScore", new LuaInterface.LuaCSFunction(get_playerScore), new LuaInterface.LuaCSFunction(set_playerScore));
		L.RegVar("familyTeam", new LuaInterface.LuaCSFunction(get_familyTeam), new LuaInterface.LuaCSFunction(set_familyTeam));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateFamilyTeamMember(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed to New. For example, New() gives 0
			// and builds an object, while New(5) gives 1 and reaches the throw branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				FamilyTeamMember obj = new FamilyTeamMember();
				// The new object is pushed as userdata, and returning 1 tells Lua that one result
				// is on the stack.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: FamilyTeamMember.New");
			}
		}
		catch (System.Exception e)
		{
			// Any exception raised while constructing is reported to the script as a Lua error.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_playerHero(System.IntPtr L)
	{
		// o is declared outside the try block so the catch block can pass it to toluaL_exception
		// along with the field-specific message.
		object o = null;

		try
		{
			// If slot 1 is nil, o is null and the cast on the next line still succeeds. The field
			// read then throws, and the catch block reports it with the "attempt to index"
			// message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			FamilyTeamMember obj = (FamilyTeamMember)o;
			Hero ret = obj.playerHero;
			// Hero is a reference type, so it is pushed with PushObject, just like familyTeam
			// further down.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index playerHero on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_playerId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FamilyTeamMember obj = (FamilyTeamMember)o;
			int ret = obj.playerId;
			// The int goes to Lua as a plain integer, and playerScore and teamScore are pushed the
			// same way.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index playerId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_playerName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FamilyTeamMember obj = (FamilyTeamMember)o;
			string ret = obj.playerName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index playerName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_familyTeamState(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FamilyTeamMember obj = (FamilyTeamMember)o;
			FamilyTeamState ret = obj.familyTeamState;
			// The state is pushed through ToLua.Push instead of lua_pushinteger, so it reaches Lua
			// as an enum value rather than as a bare number.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index familyTeamState on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_teamId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FamilyTeamMember obj = (FamilyTeamMember)o;
			System.Int64 ret = obj.teamId;
			// teamId is 64-bit, so it goes through tolua_pushint64 to keep every bit instead of
			// being pushed as a Lua number.
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index teamId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_teamScore(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FamilyTeamMember obj = (FamilyTeamMember)o;
			int ret = obj.teamScore;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index teamScore on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_playerScore(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FamilyTeamMember obj = (FamilyTeamMember)o;
			int ret = obj.playerScore;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index playerScore on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_familyTeam(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FamilyTeamMember obj = (FamilyTeamMember)o;
			FamilyTeam ret = obj.familyTeam;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index familyTeam on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_playerHero(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FamilyTeamMember obj = (FamilyTeamMember)o;
			// CheckObject<Hero> raises an error if slot 2 is not a Hero, and the catch block below
			// turns it into a Lua error.
			Hero arg0 = (Hero)LuaInterface.ToLua.CheckObject<Hero>(L, 2);
			obj.playerHero = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index playerHero on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_playerId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FamilyTeamMember obj = (FamilyTeamMember)o;
			// luaL_checknumber returns a double, and the int cast truncates toward zero. For
			// example, 3.9 becomes 3 and -2.5 becomes -2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.playerId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index playerId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_playerName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FamilyTeamMember obj = (FamilyTeamMember)o;
			// CheckString raises an error when slot 2 cannot be read as a string.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.playerName = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index playerName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_familyTeamState(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FamilyTeamMember obj = (FamilyTeamMember)o;
			// The non-generic CheckObject returns object, which is then unboxed to
			// FamilyTeamState.
			FamilyTeamState arg0 = (FamilyTeamState)LuaInterface.ToLua.CheckObject(L, 2, typeof(FamilyTeamState));
			obj.familyTeamState = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index familyTeamState on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_teamId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FamilyTeamMember obj = (FamilyTeamMember)o;
			// tolua_checkint64 reads slot 2 as a 64-bit value, matching the getter's
			// tolua_pushint64.
			System.Int64 arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.teamId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index teamId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_teamScore(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FamilyTeamMember obj = (FamilyTeamMember)o;
			// The same double-to-int truncation applies here. A script writing 10.5 stores 10.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.teamScore = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index teamScore on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_playerScore(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FamilyTeamMember obj = (FamilyTeamMember)o;
			// This is the same conversion as playerId and teamScore, so fractional scores lose
			// their fraction.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.playerScore = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index playerScore on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_familyTeam(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FamilyTeamMember obj = (FamilyTeamMember)o;
			// The type is checked against FamilyTeam before the reference is stored on the member.
			FamilyTeam arg0 = (FamilyTeam)LuaInterface.ToLua.CheckObject<FamilyTeam>(L, 2);
			obj.familyTeam = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index familyTeam on a nil value");
		}
	}
}
