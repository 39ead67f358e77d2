/*
 * Exposes AttackCityArmyData to Lua scripts through the ToLua binding layer. Register declares the
 * class with System.Object as its base and binds a parameterless constructor, a tostring handler
 * and one getter/setter pair per field. Every callback takes the raw Lua state pointer and reads
 * the target object from stack slot 1. Getters push one value and return 1; setters read the new
 * value from slot 2, assign it and return 0. Each callback catches any Exception and hands it to
 * toluaL_exception, which reports it to Lua as an error. Register must run on a LuaState before
 * any script calls AttackCityArmyData.New or reads a field.
 */
using System;
using LuaInterface;

public class AttackCityArmyDataWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call between BeginClass and EndClass is attached to this
		// class, and the last argument is the name scripts use to reach it.
		L.BeginClass(typeof(AttackCityArmyData), typeof(System.Object),"AttackCityArmyData");
		// Lua code creates instances by calling AttackCityArmyData.New(), which is routed to
		// _CreateAttackCityArmyData.
		L.RegFunction("New", _CreateAttackCityArmyData);
		// tostring(obj) in Lua goes through ToLua's shared op_ToString handler rather than a
		// method written for this class.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar binds a field name to a getter and a setter. Reading obj.VIPLevel in Lua
		// calls get_VIPLevel, and assigning it calls set_VIPLevel. The string must match the name
		// scripts index with.
		L.RegVar("VIPLevel", get_VIPLevel, set_VIPLevel);
		L.RegVar("isNPC", get_isNPC, set_isNPC);
		L.RegVar("order", get_order, set_order);
		L.RegVar("serverId", get_serverId, set_serverId);
		L.RegVar("uid", get_uid, set_uid);
		L.RegVar("troopId", get_troopId, set_troopId);
		L.RegVar("nick", get_nick, set_nick);
		L.RegVar("familyName", get_familyName, set_familyName);
		L.RegVar("power", get_power, set_power);
		L.RegVar("iconId", get_iconId, set_iconId);
		L.RegVar("tArrive", get_tArrive, set_tArrive);
		L.RegVar("tProtect", get_tProtect, set_tProtect);
		L.RegVar("showAttackerTab", get_showAttackerTab, set_showAttackerTab);
		L.RegVar("isRecallArmy", get_isRecallArmy, set_isRecallArmy);
		L.RegVar("iconScaleId", get_iconScaleId, set_iconScaleId);
		L.RegVar("realm", get_realm, set_realm);
		// Closes the class opened by BeginClass. Registrations made after this point would not
		// belong to AttackCityArmyData.
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua code call this static method as a LuaCSFunction on
	/// ahead-of-time compiled platforms, where managed callbacks need it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateAttackCityArmyData(IntPtr L)
	{
		try
		{
			// lua_gettop returns how many arguments the script passed. New() gives 0 and builds an
			// object, while New(5) gives 1 and takes the error branch below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				AttackCityArmyData obj = new AttackCityArmyData();
				// Pushes the new object onto the Lua stack, and the returned 1 tells Lua that one
				// result was left there.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument count other than zero raises a Lua error with this message instead
				// of creating an object.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AttackCityArmyData.New");
			}
		}
		catch (Exception e)
		{
			// Turns an exception thrown while constructing or pushing into a Lua error, so it does
			// not unwind through native Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VIPLevel(IntPtr L)
	{
		// o is declared outside the try so the catch block can pass it to toluaL_exception along
		// with the nil-index message.
		object o = null;

		try
		{
			// Slot 1 holds the value being indexed. If it is not an AttackCityArmyData, the cast
			// on the next line throws and the catch reports it.
			o = ToLua.ToObject(L, 1);
			AttackCityArmyData obj = (AttackCityArmyData)o;
			// VIPLevel is a string field, so it is pushed with lua_pushstring.
			string ret = obj.VIPLevel;
			LuaDLL.lua_pushstring(L, ret);
			// Returning 1 tells Lua that this getter left exactly one value on the stack.
			return 1;
		}
		catch (Exception e)
		{
			// The message names the field so a script error points at the field that was being
			// read.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VIPLevel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isNPC(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityArmyData obj = (AttackCityArmyData)o;
			bool ret = obj.isNPC;
			// Boolean fields are pushed as Lua booleans, so scripts receive true or false.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isNPC on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_order(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityArmyData obj = (AttackCityArmyData)o;
			int ret = obj.order;
			// Fields of type int are pushed with lua_pushinteger.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index order on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_serverId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityArmyData obj = (AttackCityArmyData)o;
			int ret = obj.serverId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index serverId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_uid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityArmyData obj = (AttackCityArmyData)o;
			int ret = obj.uid;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_troopId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityArmyData obj = (AttackCityArmyData)o;
			// troopId is a string field, unlike the numeric ids that are pushed as integers.
			string ret = obj.troopId;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityArmyData obj = (AttackCityArmyData)o;
			string ret = obj.nick;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nick on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_familyName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityArmyData obj = (AttackCityArmyData)o;
			string ret = obj.familyName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index familyName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_power(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityArmyData obj = (AttackCityArmyData)o;
			int ret = obj.power;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index power on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iconId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityArmyData obj = (AttackCityArmyData)o;
			int ret = obj.iconId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index iconId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tArrive(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityArmyData obj = (AttackCityArmyData)o;
			long ret = obj.tArrive;
			// tArrive is a long, so it is pushed with tolua_pushint64, which keeps the 64-bit
			// value as ToLua's int64 type instead of narrowing it to int.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tArrive on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tProtect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityArmyData obj = (AttackCityArmyData)o;
			long ret = obj.tProtect;
			// tProtect is a long as well and is pushed the same 64-bit way as tArrive, so scripts
			// compare the two using the same representation.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tProtect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_showAttackerTab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityArmyData obj = (AttackCityArmyData)o;
			bool ret = obj.showAttackerTab;
			// showAttackerTab is pushed as a Lua boolean.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showAttackerTab on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isRecallArmy(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityArmyData obj = (AttackCityArmyData)o;
			bool ret = obj.isRecallArmy;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isRecallArmy on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iconScaleId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityArmyData obj = (AttackCityArmyData)o;
			int ret = obj.iconScaleId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index iconScaleId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_realm(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityArmyData obj = (AttackCityArmyData)o;
			int ret = obj.realm;
			// realm is the last getter registered and follows the same slot 1 read, cast and
			// single push.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index realm on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_VIPLevel(IntPtr L)
	{
		object o = null;

		try
		{
			// Setters also take the target object from slot 1, and the value to assign is in slot
			// 2.
			o = ToLua.ToObject(L, 1);
			AttackCityArmyData obj = (AttackCityArmyData)o;
			// CheckString checks that slot 2 holds a string and raises a Lua error otherwise, so
			// the field is not changed.
			string arg0 = ToLua.CheckString(L, 2);
			obj.VIPLevel = arg0;
			// Returning 0 means nothing is pushed, since an assignment gives no result back to
			// Lua.
			return 0;
		}
		catch (Exception e)
		{
			// Setters reuse the getter's message text, so a failed assignment is also reported as
			// an index on a nil value.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VIPLevel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isNPC(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityArmyData obj = (AttackCityArmyData)o;
			// luaL_checkboolean raises a Lua error when slot 2 is not a boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isNPC = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isNPC on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_order(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityArmyData obj = (AttackCityArmyData)o;
			// luaL_checknumber returns a double, and the cast to int truncates toward zero. For
			// example, 3.7 is stored as 3 and -2.5 as -2. Values outside the int range have an
			// unspecified result under C# unchecked conversion.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.order = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index order on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_serverId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityArmyData obj = (AttackCityArmyData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.serverId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index serverId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_uid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityArmyData obj = (AttackCityArmyData)o;
			// uid is an int field, so a Lua number larger than the int range does not round-trip
			// through this setter.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.uid = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_troopId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityArmyData obj = (AttackCityArmyData)o;
			// troopId is validated as a string, the same way as the other string fields.
			string arg0 = ToLua.CheckString(L, 2);
			obj.troopId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_nick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityArmyData obj = (AttackCityArmyData)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.nick = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nick on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_familyName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityArmyData obj = (AttackCityArmyData)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.familyName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index familyName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_power(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityArmyData obj = (AttackCityArmyData)o;
			// power goes through the same double-to-int truncation, so a fractional value is cut
			// to its integer part.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.power = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index power on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iconId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityArmyData obj = (AttackCityArmyData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iconId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index iconId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tArrive(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityArmyData obj = (AttackCityArmyData)o;
			// tolua_checkint64 reads slot 2 as a 64-bit integer, so the full long range can be
			// assigned. That is not possible for the int setters, which cast from double.
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.tArrive = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tArrive on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tProtect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityArmyData obj = (AttackCityArmyData)o;
			// tProtect uses the same int64 check as tArrive, so both long fields accept the same
			// input forms.
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.tProtect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tProtect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_showAttackerTab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityArmyData obj = (AttackCityArmyData)o;
			// showAttackerTab accepts only a Lua boolean in slot 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.showAttackerTab = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showAttackerTab on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isRecallArmy(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityArmyData obj = (AttackCityArmyData)o;
			// isRecallArmy accepts only a Lua boolean in slot 2, the same as the other boolean
			// setters.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isRecallArmy = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isRecallArmy on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iconScaleId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityArmyData obj = (AttackCityArmyData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.iconScaleId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index iconScaleId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_realm(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AttackCityArmyData obj = (AttackCityArmyData)o;
			// realm is the last setter registered. Its value passes through the same double-to-int
			// cast as every other int field.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.realm = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// Any failure here, whether a wrong-type slot 1 or a rejected argument, is reported to
			// Lua with the realm message.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index realm on a nil value");
		}
	}
}
