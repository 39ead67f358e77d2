/*
 * Exposes the Family class to Lua scripts through the ToLua binding library. Register opens a
 * class table for Family, attaches each static callback under a Lua-visible name, and closes it.
 * Afterwards Lua code calls these callbacks, which read their arguments from the Lua stack at L,
 * call the matching Family member, and push the result back. The instance-method callbacks check
 * the argument count and receiver type strictly. The property accessors read the receiver from
 * slot 1 without a type check and rely on the cast and the catch block to report a nil or wrong
 * receiver. Every callback turns a .NET exception into a Lua error instead of letting it cross the
 * native boundary.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class FamilyWrap
{
	/// <summary>
	/// Must run on a LuaState before scripts touch Family. Every RegFunction and RegVar call has to
	/// sit between BeginClass and EndClass, because those two calls open and close the table that
	/// the names are added to.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Family), typeof(System.Object), "Family");
		L.RegFunction("GetMyFamilyID", GetMyFamilyID);
		L.RegFunction("GetMyFamilyIconID", GetMyFamilyIconID);
		L.RegFunction("GetMyFamilyOutlineID", GetMyFamilyOutlineID);
		L.RegFunction("GetMyFamilyName", GetMyFamilyName);
		L.RegFunction("GetMyFamilyLevel", GetMyFamilyLevel);
		L.RegFunction("GetMyFamilyRole", GetMyFamilyRole);
		L.RegFunction("CheckMyPermission", CheckMyPermission);
		L.RegFunction("GetMyFamilyStateId", GetMyFamilyStateId);
		L.RegFunction("GetMyFamilyCityId", GetMyFamilyCityId);
		// Lua's New is bound to _CreateFamily, so scripts construct with Family.New(). __tostring
		// routes Lua's tostring through ToLua's generic conversion.
		L.RegFunction("New", _CreateFamily);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("FamilyIconId", get_FamilyIconId, set_FamilyIconId);
		L.RegVar("FamilyIconOutlineId", get_FamilyIconOutlineId, set_FamilyIconOutlineId);
		L.RegVar("FamilyIconString", get_FamilyIconString, set_FamilyIconString);
		L.RegVar("Name", get_Name, set_Name);
		// luaFamilyPermission is static on Family, so its getter and setter below never read the
		// receiver slot.
		L.RegVar("luaFamilyPermission", get_luaFamilyPermission, set_luaFamilyPermission);
		L.RegVar("declareWarCityId", get_declareWarCityId, set_declareWarCityId);
		L.RegVar("defenseCityId", get_defenseCityId, set_defenseCityId);
		L.RegVar("declareWarStateId", get_declareWarStateId, set_declareWarStateId);
		L.RegVar("defenseStateId", get_defenseStateId, set_defenseStateId);
		L.RegVar("rewardedCityList", get_rewardedCityList, set_rewardedCityList);
		L.RegVar("DeclareWarCityId", get_DeclareWarCityId, set_DeclareWarCityId);
		// A null setter leaves DeclareWarStateId, DefenceStateId and RewardedCityList without a
		// write path in this binding. Of the capitalised group, only DeclareWarCityId and
		// DefenseCityId get setters.
		L.RegVar("DeclareWarStateId", get_DeclareWarStateId, null);
		L.RegVar("DefenseCityId", get_DefenseCityId, set_DefenseCityId);
		L.RegVar("DefenceStateId", get_DefenceStateId, null);
		L.RegVar("RewardedCityList", get_RewardedCityList, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateFamily(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments the script passed, since a callback's stack
			// holds only its arguments on entry.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Family obj = new Family();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Family.New");
			}
		}
		catch(Exception e)
		{
			// Converts any .NET exception into a Lua error so it never unwinds through the native
			// Lua call.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMyFamilyID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Family obj = (Family)ToLua.CheckObject<Family>(L, 1);
			int o = obj.GetMyFamilyID();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMyFamilyIconID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Family obj = (Family)ToLua.CheckObject<Family>(L, 1);
			int o = obj.GetMyFamilyIconID();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMyFamilyOutlineID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Family obj = (Family)ToLua.CheckObject<Family>(L, 1);
			int o = obj.GetMyFamilyOutlineID();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMyFamilyName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Family obj = (Family)ToLua.CheckObject<Family>(L, 1);
			// Same flow as GetMyFamilyID, except that the result is a string and is pushed with
			// lua_pushstring.
			string o = obj.GetMyFamilyName();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMyFamilyLevel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Family obj = (Family)ToLua.CheckObject<Family>(L, 1);
			int o = obj.GetMyFamilyLevel();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMyFamilyRole(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Family obj = (Family)ToLua.CheckObject<Family>(L, 1);
			int o = obj.GetMyFamilyRole();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckMyPermission(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Family obj = (Family)ToLua.CheckObject<Family>(L, 1);
			int num;

			num = (int)LuaDLL.luaL_checknumber(L, 2);

			bool o = obj.CheckMyPermission(num);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMyFamilyStateId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Family obj = (Family)ToLua.CheckObject<Family>(L, 1);
			int o = obj.GetMyFamilyStateId();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMyFamilyCityId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Family obj = (Family)ToLua.CheckObject<Family>(L, 1);
			int o = obj.GetMyFamilyCityId();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FamilyIconId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Family obj = (Family)o;
			int ret = obj.FamilyIconId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FamilyIconId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FamilyIconOutlineId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Family obj = (Family)o;
			int ret = obj.FamilyIconOutlineId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FamilyIconOutlineId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FamilyIconString(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Family obj = (Family)o;
			string ret = obj.FamilyIconString;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FamilyIconString on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Family obj = (Family)o;
			string ret = obj.Name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_luaFamilyPermission(IntPtr L)
	{
		try
		{
			ToLua.Push(L, Family.luaFamilyPermission);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_declareWarCityId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Family obj = (Family)o;
			int ret = obj.declareWarCityId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index declareWarCityId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_defenseCityId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Family obj = (Family)o;
			int ret = obj.defenseCityId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defenseCityId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_declareWarStateId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Family obj = (Family)o;
			int ret = obj.declareWarStateId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index declareWarStateId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_defenseStateId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Family obj = (Family)o;
			int ret = obj.defenseStateId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defenseStateId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rewardedCityList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Family obj = (Family)o;
			List<Int32> ret = obj.rewardedCityList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rewardedCityList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DeclareWarCityId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Family obj = (Family)o;
			int ret = obj.DeclareWarCityId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DeclareWarCityId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DeclareWarStateId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Family obj = (Family)o;
			int ret = obj.DeclareWarStateId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DeclareWarStateId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DefenseCityId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Family obj = (Family)o;
			int ret = obj.DefenseCityId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefenseCityId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DefenceStateId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Family obj = (Family)o;
			int ret = obj.DefenceStateId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefenceStateId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RewardedCityList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Family obj = (Family)o;
			List<Int32> ret = obj.RewardedCityList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RewardedCityList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FamilyIconId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Family obj = (Family)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.FamilyIconId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FamilyIconId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FamilyIconOutlineId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Family obj = (Family)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.FamilyIconOutlineId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FamilyIconOutlineId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FamilyIconString(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Family obj = (Family)o;
			// Slot 2 is read with CheckString instead of a number check; otherwise this matches
			// set_FamilyIconId.
			string arg0 = ToLua.CheckString(L, 2);
			obj.FamilyIconString = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FamilyIconString on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Family obj = (Family)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.Name = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_luaFamilyPermission(IntPtr L)
	{
		try
		{
			LuaTable arg0 = ToLua.CheckLuaTable(L, 2);
			Family.luaFamilyPermission = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_declareWarCityId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Family obj = (Family)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.declareWarCityId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index declareWarCityId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_defenseCityId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Family obj = (Family)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.defenseCityId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defenseCityId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_declareWarStateId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Family obj = (Family)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.declareWarStateId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index declareWarStateId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_defenseStateId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Family obj = (Family)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.defenseStateId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defenseStateId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rewardedCityList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Family obj = (Family)o;
			// CheckObject validates slot 2 against List<Int32> before the field is replaced by
			// that list.
			List<Int32> arg0 = (List<Int32>)ToLua.CheckObject(L, 2, typeof(List<Int32>));
			obj.rewardedCityList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rewardedCityList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DeclareWarCityId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Family obj = (Family)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.DeclareWarCityId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DeclareWarCityId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DefenseCityId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Family obj = (Family)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.DefenseCityId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DefenseCityId on a nil value");
		}
	}
}
