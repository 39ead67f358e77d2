/*
 * Lets Lua scripts create FightData objects and read or write their fields as properties. Register
 * must run on a LuaState before any script touches FightData, because it ties each Lua-side name
 * to one of the static callbacks below. Every callback works only on the Lua stack it is given.
 * Getters read the instance from slot 1, push one value and return 1. Setters read the instance
 * from slot 1 and the new value from slot 2, then return 0. Exceptions are turned into Lua errors
 * so they never escape into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no fields, so calls share no state and can run in any order once registration is done.
/// </summary>
public class FightDataWrap
{
	public static void Register(LuaState L)
	{
		// Opens the Lua class for FightData, with System.Object as its base and the global name
		// FightData. Every RegFunction and RegVar up to EndClass attaches to this class, so that
		// pairing must stay in order.
		L.BeginClass(typeof(FightData), typeof(System.Object), "FightData");
		L.RegFunction("New", _CreateFightData);
		// Makes tostring(obj) in Lua produce the C# ToString text of the object.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a script-visible key with its getter and setter. The string is the
		// only link between the Lua key and the callback, so renaming a C# field does not change
		// what scripts write.
		L.RegVar("dataType", get_dataType, set_dataType);
		L.RegVar("fightType", get_fightType, set_fightType);
		L.RegVar("attackId", get_attackId, set_attackId);
		L.RegVar("defenceId", get_defenceId, set_defenceId);
		L.RegVar("aLossNum", get_aLossNum, set_aLossNum);
		L.RegVar("aNewNum", get_aNewNum, set_aNewNum);
		L.RegVar("aFullNum", get_aFullNum, set_aFullNum);
		L.RegVar("dLossNum", get_dLossNum, set_dLossNum);
		L.RegVar("dNewNum", get_dNewNum, set_dNewNum);
		L.RegVar("dFullNum", get_dFullNum, set_dFullNum);
		L.RegVar("aIsCrit", get_aIsCrit, set_aIsCrit);
		L.RegVar("dIsCrit", get_dIsCrit, set_dIsCrit);
		// Closes the class; later registrations would no longer attach to FightData.
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as callable from native Lua code; Mono's ahead-of-time builds need this for
	/// reverse callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFightData(IntPtr L)
	{
		try
		{
			// The stack depth equals the argument count: FightData.New() gives 0 and builds an
			// object, while FightData.New(5) gives 1 and raises an error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				FightData obj = new FightData();
				ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one result, the new object, is left on the stack.
				return 1;
			}
			else
			{
				// Only the no-argument form is accepted; any other argument count raises a Lua
				// error naming the constructor.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: FightData.New");
			}
		}
		catch(Exception e)
		{
			// A C# exception must not unwind through the native Lua frames, so it is converted
			// into a Lua error here.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dataType(IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever was read from slot 1, even null,
		// to the error helper.
		object o = null;

		try
		{
			// Slot 1 holds the object being indexed, as in obj.dataType.
			o = ToLua.ToObject(L, 1);
			// If slot 1 holds some other type, the cast throws InvalidCastException and the catch
			// reports it to Lua.
			FightData obj = (FightData)o;
			FightDataType ret = obj.dataType;
			// The enum value goes through ToLua.Push, unlike the plain numbers, which use
			// lua_pushinteger.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The message names the field, so a script error shows which property access failed.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dataType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fightType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightData obj = (FightData)o;
			FightType ret = obj.fightType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fightType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attackId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightData obj = (FightData)o;
			IdWithPos ret = obj.attackId;
			// IdWithPos is pushed as an object rather than a Lua number or table.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_defenceId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightData obj = (FightData)o;
			IdWithPos ret = obj.defenceId;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defenceId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_aLossNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightData obj = (FightData)o;
			int ret = obj.aLossNum;
			// The int is pushed as a Lua integer, so scripts can compare it with whole numbers
			// directly.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index aLossNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_aNewNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightData obj = (FightData)o;
			int ret = obj.aNewNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index aNewNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_aFullNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightData obj = (FightData)o;
			int ret = obj.aFullNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index aFullNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dLossNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightData obj = (FightData)o;
			int ret = obj.dLossNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dLossNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dNewNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightData obj = (FightData)o;
			int ret = obj.dNewNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dNewNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dFullNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightData obj = (FightData)o;
			int ret = obj.dFullNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dFullNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_aIsCrit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightData obj = (FightData)o;
			bool ret = obj.aIsCrit;
			// Pushed as a real Lua boolean, not as 0 or 1.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index aIsCrit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dIsCrit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightData obj = (FightData)o;
			bool ret = obj.dIsCrit;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dIsCrit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dataType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightData obj = (FightData)o;
			// Slot 2 must hold a FightDataType; CheckObject raises a Lua error if it does not, and
			// the field keeps its old value.
			FightDataType arg0 = (FightDataType)ToLua.CheckObject(L, 2, typeof(FightDataType));
			obj.dataType = arg0;
			// Returning 0 means the assignment leaves no results on the stack.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dataType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fightType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightData obj = (FightData)o;
			// Same check as for dataType, but against FightType; a FightDataType value here is
			// rejected.
			FightType arg0 = (FightType)ToLua.CheckObject(L, 2, typeof(FightType));
			obj.fightType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fightType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attackId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightData obj = (FightData)o;
			// The generic overload checks that slot 2 holds an IdWithPos before the field is
			// replaced.
			IdWithPos arg0 = (IdWithPos)ToLua.CheckObject<IdWithPos>(L, 2);
			obj.attackId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_defenceId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightData obj = (FightData)o;
			IdWithPos arg0 = (IdWithPos)ToLua.CheckObject<IdWithPos>(L, 2);
			obj.defenceId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defenceId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_aLossNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightData obj = (FightData)o;
			// luaL_checknumber returns a double, and the cast drops the fraction toward zero: 2.7
			// becomes 2 and -1.5 becomes -1. A non-number in slot 2 raises a Lua error.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.aLossNum = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index aLossNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_aNewNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightData obj = (FightData)o;
			// Same truncation as aLossNum: assigning 10.9 from a script stores 10.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.aNewNum = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index aNewNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_aFullNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightData obj = (FightData)o;
			// A fractional value such as 3.5 is stored as 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.aFullNum = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index aFullNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dLossNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightData obj = (FightData)o;
			// The defender's counts follow the same rule as the attacker's: checked as a number,
			// then truncated.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.dLossNum = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dLossNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dNewNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightData obj = (FightData)o;
			// Stores the truncated whole number, so 4.99 becomes 4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.dNewNum = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dNewNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dFullNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightData obj = (FightData)o;
			// Reading dFullNum back in a script after assigning 7.2 returns 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.dFullNum = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dFullNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_aIsCrit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightData obj = (FightData)o;
			// Slot 2 is read with luaL_checkboolean; the value is stored unchanged in aIsCrit.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.aIsCrit = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index aIsCrit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dIsCrit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FightData obj = (FightData)o;
			// Mirrors set_aIsCrit for the defender; the two flags are independent, so both can be
			// true.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.dIsCrit = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// Errors here also name dIsCrit, so a failed assignment can be told apart from one on
			// aIsCrit.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dIsCrit on a nil value");
		}
	}
}
