/*
 * Exposes a BattleArmyItem component to Lua. It offers four parameterless methods that scripts can
 * call on demand, plus fields and properties for the actor array, flags, position and soldier,
 * each registered as a Lua field through a getter and setter pair. Every callback takes the
 * instance from stack slot 1. Methods check both the argument count and the type, while accessors
 * fetch the instance untyped, so a nil or wrong object throws inside the try. Caught exceptions
 * become Lua errors through toluaL_exception, and each callback's return value is the number of
 * values it pushed.
 */
using System;
using LuaInterface;
using UnityEngine;

public class BattleArmyItemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BattleArmyItem), typeof(UnityEngine.MonoBehaviour), "BattleArmyItem");
		// These lifecycle-named methods are registered like any other, so a script call runs them
		// directly, in addition to any calls the engine makes.
		L.RegFunction("Start", Start);
		L.RegFunction("Reset", Reset);
		L.RegFunction("Update", Update);
		L.RegFunction("ClearVFXs", ClearVFXs);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// pos and Pos, run and Run, and mSoldier and Soldier are registered as separate names. Lua
		// is case-sensitive, so each script name reaches only its own member.
		L.RegVar("armys", get_armys, set_armys);
		L.RegVar("armyBack", get_armyBack, set_armyBack);
		L.RegVar("pos", get_pos, set_pos);
		L.RegVar("run", get_run, set_run);
		L.RegVar("mSoldier", get_mSoldier, set_mSoldier);
		L.RegVar("Run", get_Run, set_Run);
		// The null setter leaves SoldierId with no assignment path through this binding; scripts
		// can only read it.
		L.RegVar("SoldierId", get_SoldierId, null);
		L.RegVar("Soldier", get_Soldier, set_Soldier);
		L.RegVar("Pos", get_Pos, set_Pos);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		try
		{
			// Exactly one argument, the instance, is allowed. obj:Start() passes it implicitly,
			// while obj.Start() passes nothing and fails this check.
			ToLua.CheckArgsCount(L, 1);
			BattleArmyItem obj = (BattleArmyItem)ToLua.CheckObject<BattleArmyItem>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Reset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BattleArmyItem obj = (BattleArmyItem)ToLua.CheckObject<BattleArmyItem>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BattleArmyItem obj = (BattleArmyItem)ToLua.CheckObject<BattleArmyItem>(L, 1);
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ClearVFXs(IntPtr L)
	{
		try
		{
			// Same single-argument rule as Start, so ClearVFXs must also be called with colon
			// syntax.
			ToLua.CheckArgsCount(L, 1);
			BattleArmyItem obj = (BattleArmyItem)ToLua.CheckObject<BattleArmyItem>(L, 1);
			obj.ClearVFXs();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a value that is not a Unity object fails the cast
			// and becomes a Lua error.
			UnityEngine.Object obj1 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = obj1 == obj2;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_armys(IntPtr L)
	{
		// If slot 1 is nil, o stays null and the field read throws. The catch passes o so
		// toluaL_exception can use the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleArmyItem obj = (BattleArmyItem)o;
			ActorJumpRun[] ret = obj.armys;
			// ToLua.Push hands the whole ActorJumpRun array to Lua as a single value.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index armys on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_armyBack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleArmyItem obj = (BattleArmyItem)o;
			bool ret = obj.armyBack;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index armyBack on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_pos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleArmyItem obj = (BattleArmyItem)o;
			int ret = obj.pos;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_run(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleArmyItem obj = (BattleArmyItem)o;
			bool ret = obj.run;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index run on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_mSoldier(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleArmyItem obj = (BattleArmyItem)o;
			Soldier ret = obj.mSoldier;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mSoldier on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Run(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleArmyItem obj = (BattleArmyItem)o;
			bool ret = obj.Run;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Run on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_SoldierId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleArmyItem obj = (BattleArmyItem)o;
			SoldierId ret = obj.SoldierId;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SoldierId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Soldier(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleArmyItem obj = (BattleArmyItem)o;
			Soldier ret = obj.Soldier;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Soldier on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Pos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleArmyItem obj = (BattleArmyItem)o;
			int ret = obj.Pos;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Pos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_armys(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleArmyItem obj = (BattleArmyItem)o;
			// CheckObjectArray raises a Lua error unless slot 2 converts to ActorJumpRun[]. On
			// success the field is replaced outright, not merged with the old array.
			ActorJumpRun[] arg0 = ToLua.CheckObjectArray<ActorJumpRun>(L, 2);
			obj.armys = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index armys on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_armyBack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleArmyItem obj = (BattleArmyItem)o;
			// Only true or false passes luaL_checkboolean; nil or a number raises an error before
			// armyBack changes.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.armyBack = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index armyBack on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_pos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleArmyItem obj = (BattleArmyItem)o;
			// The value is truncated toward zero: 3.9 becomes 3 and -0.5 becomes 0.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.pos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_run(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleArmyItem obj = (BattleArmyItem)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.run = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index run on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_mSoldier(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleArmyItem obj = (BattleArmyItem)o;
			// CheckObject<Soldier> raises a Lua error when slot 2 is not a Soldier, before
			// mSoldier is touched.
			Soldier arg0 = (Soldier)ToLua.CheckObject<Soldier>(L, 2);
			obj.mSoldier = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mSoldier on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Run(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleArmyItem obj = (BattleArmyItem)o;
			// A non-boolean argument raises an error before Run is assigned, so Run keeps its old
			// value.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Run = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Run on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Soldier(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleArmyItem obj = (BattleArmyItem)o;
			// The argument is validated before the assignment, so a wrong type leaves Soldier
			// unchanged.
			Soldier arg0 = (Soldier)ToLua.CheckObject<Soldier>(L, 2);
			obj.Soldier = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Soldier on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Pos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BattleArmyItem obj = (BattleArmyItem)o;
			// The same truncation as pos applies, so 4.5 is stored as 4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Pos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Pos on a nil value");
		}
	}
}
