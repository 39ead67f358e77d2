/*
 * Binds the Robber class to Lua through ToLua so scripts can construct one and read or assign each
 * of its public fields as if they were table fields. Register runs once against a LuaState: it
 * opens a class table, attaches a constructor, a string conversion and one getter/setter callback
 * pair per field, then closes the table. Every callback is a static native-callable function that
 * reads its operands from the Lua stack, with the Robber at slot 1 and any new value at slot 2,
 * and returns how many results it pushed. Failures inside a callback are caught and turned into
 * Lua errors instead of escaping as .NET exceptions. The one static field, hasBoss, is shared by
 * all instances and is handled without reading an object.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and keeps no state of its own; all data lives on the Robber
/// instances and in the static Robber.hasBoss.
/// </summary>
public class RobberWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket the registrations, so every RegFunction and RegVar call must
	/// stay between them, and this method should run once per LuaState while its bindings are being
	/// built.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Declares Robber with System.Object as its base and the Lua-visible name Robber, so
		// scripts reach the constructor as Robber.New.
		L.BeginClass(typeof(Robber), typeof(System.Object), "Robber");
		L.RegFunction("New", _CreateRobber);
		// Uses the shared ToLua string converter when a script calls tostring on a Robber.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a key string with a getter and a setter; the string is the key scripts
		// index with, separate from the C# member the callbacks touch, so it must match what
		// scripts use.
		L.RegVar("id", get_id, set_id);
		L.RegVar("name", get_name, set_name);
		L.RegVar("isBoss", get_isBoss, set_isBoss);
		L.RegVar("leaderHeroId", get_leaderHeroId, set_leaderHeroId);
		L.RegVar("rewardId1", get_rewardId1, set_rewardId1);
		L.RegVar("rewardCount1", get_rewardCount1, set_rewardCount1);
		L.RegVar("rewardId2", get_rewardId2, set_rewardId2);
		L.RegVar("rewardCount2", get_rewardCount2, set_rewardCount2);
		L.RegVar("defeated", get_defeated, set_defeated);
		L.RegVar("totalSoldierCount", get_totalSoldierCount, set_totalSoldierCount);
		L.RegVar("totalForce", get_totalForce, set_totalForce);
		L.RegVar("quality", get_quality, set_quality);
		L.RegVar("nPersuade", get_nPersuade, set_nPersuade);
		L.RegVar("sussage", get_sussage, set_sussage);
		L.RegVar("numList", get_numList, set_numList);
		L.RegVar("elvList", get_elvList, set_elvList);
		L.RegVar("sIdList", get_sIdList, set_sIdList);
		// hasBoss is registered like the instance fields but maps to a static field, so reading or
		// writing it through any Robber reaches the same single value.
		L.RegVar("hasBoss", get_hasBoss, set_hasBoss);
		L.RegVar("soldiers", get_soldiers, set_soldiers);
		L.RegVar("originSoldiers", get_originSoldiers, set_originSoldiers);
		L.RegVar("armyPos", get_armyPos, set_armyPos);
		L.RegVar("ress", get_ress, set_ress);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as a LuaCSFunction that native Lua code can call back
	/// into, which ahead-of-time compiled builds require for delegates handed to native code.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateRobber(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, which here equals the argument
			// count because nothing has been pushed yet.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Robber obj = new Robber(false, false);
				// PushObject places the new instance on the Lua stack, and returning 1 tells Lua
				// that one result was pushed.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1)
			{
				// The argument is read through luaL_checkboolean rather than taken as is, so a
				// value that fails the check raises an error before any Robber is built.
				bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
				Robber obj = new Robber(arg0, false);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
				Robber obj = new Robber(arg0, arg1);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Three or more arguments match no case above, so the call fails with this message
				// instead of ignoring the extras.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Robber.New");
			}
		}
		catch (Exception e)
		{
			// Any .NET exception from the constructor or the argument checks is converted into a
			// Lua error here so it does not cross the native boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		// obj is declared outside the try so the catch block can still hand what was read from
		// slot 1, possibly null, to the exception helper together with the nil-index message.
		object obj = null;

		try
		{
			// Slot 1 holds the Robber being indexed; the cast throws if it is another type and the
			// field read throws if it is null, and both cases end in the catch.
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			string ret = target.id;
			LuaDLL.lua_pushstring(L, ret);
			// Getters push exactly one value and return 1 so Lua receives the field value as the
			// result of the index.
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			string ret = target.name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isBoss(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			bool ret = target.isBoss;
			// Boolean fields go out through lua_pushboolean, so scripts see true or false rather
			// than a number.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isBoss on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_leaderHeroId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			int ret = target.leaderHeroId;
			// Integer fields go out through lua_pushinteger, the counterpart of the
			// luaL_checknumber reads in the setters below.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index leaderHeroId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rewardId1(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			ResourceId ret = target.rewardId1;
			// ResourceId is not a Lua primitive, so it goes through the general ToLua.Push
			// overload instead of one of the LuaDLL push calls.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index rewardId1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rewardCount1(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			int ret = target.rewardCount1;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index rewardCount1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rewardId2(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			ResourceId ret = target.rewardId2;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index rewardId2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rewardCount2(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			int ret = target.rewardCount2;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index rewardCount2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_defeated(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			bool ret = target.defeated;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index defeated on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_totalSoldierCount(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			int ret = target.totalSoldierCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index totalSoldierCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_totalForce(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			int ret = target.totalForce;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index totalForce on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_quality(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			int ret = target.quality;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index quality on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nPersuade(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			int ret = target.nPersuade;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index nPersuade on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sussage(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			int ret = target.sussage;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index sussage on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_numList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			List<int> ret = target.numList;
			// The list is pushed as an object through PushSealed, the same route every list-typed
			// field in this class uses.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index numList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_elvList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			List<int> ret = target.elvList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index elvList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sIdList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			// Same pattern as the int lists, with SoldierId elements.
			List<SoldierId> ret = target.sIdList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index sIdList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hasBoss(IntPtr L)
	{
		// Static field: no Robber is read from the stack, so there is no target to report as nil,
		// which is why the catch uses the two-argument exception helper.
		try
		{
			LuaDLL.lua_pushboolean(L, Robber.hasBoss);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_soldiers(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			// soldiers and originSoldiers share the element type ArmyGroup but are separate
			// fields; this getter reads only soldiers.
			List<ArmyGroup> ret = target.soldiers;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldiers on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_originSoldiers(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			List<ArmyGroup> ret = target.originSoldiers;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index originSoldiers on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_armyPos(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			List<int> ret = target.armyPos;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index armyPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ress(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			// ress is a list of Resource values, distinct from the two single rewardId/rewardCount
			// pairs above.
			List<Resource> ret = target.ress;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ress on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			// The value is checked before the assignment, so if the check throws, the catch runs
			// and id keeps its previous value.
			string arg0 = ToLua.CheckString(L, 2);
			target.id = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			string arg0 = ToLua.CheckString(L, 2);
			target.name = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isBoss(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			// isBoss belongs to this one instance, unlike the static hasBoss handled further down.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			target.isBoss = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isBoss on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_leaderHeroId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			// luaL_checknumber returns a double and the cast truncates toward zero, so 3.9 stores
			// 3 and -2.5 stores -2; a number beyond int range gives an unspecified int in
			// unchecked code.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			target.leaderHeroId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index leaderHeroId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rewardId1(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			// CheckObject tests slot 2 against ResourceId before the cast, so a mismatched value
			// fails there and rewardId1 is left as it was.
			ResourceId arg0 = (ResourceId)ToLua.CheckObject(L, 2, typeof(ResourceId));
			target.rewardId1 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index rewardId1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rewardCount1(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			target.rewardCount1 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index rewardCount1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rewardId2(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			ResourceId arg0 = (ResourceId)ToLua.CheckObject(L, 2, typeof(ResourceId));
			target.rewardId2 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index rewardId2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rewardCount2(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			target.rewardCount2 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index rewardCount2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_defeated(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Only the flag is written; soldiers, counts and rewards are left exactly as they
			// were.
			target.defeated = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index defeated on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_totalSoldierCount(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// This setter writes only totalSoldierCount; numList, soldiers and the other lists are
			// not recomputed from it.
			target.totalSoldierCount = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index totalSoldierCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_totalForce(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Same truncating conversion as leaderHeroId, so a fractional force such as 120.8 is
			// stored as 120.
			target.totalForce = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index totalForce on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_quality(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			target.quality = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index quality on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_nPersuade(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			target.nPersuade = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index nPersuade on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sussage(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			target.sussage = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index sussage on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_numList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			// The list is type-checked as List<int> before the cast, so a value of another type
			// fails before numList is changed.
			List<int> arg0 = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
			target.numList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index numList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_elvList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			List<int> arg0 = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
			target.elvList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index elvList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sIdList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			List<SoldierId> arg0 = (List<SoldierId>)ToLua.CheckObject(L, 2, typeof(List<SoldierId>));
			// Checked against List<SoldierId>, so a List<int> is not accepted here even though the
			// neighbouring lists hold ints.
			target.sIdList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index sIdList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hasBoss(IntPtr L)
	{
		try
		{
			// The new value is at slot 2, the same position instance setters use; slot 1 is never
			// read because the field is static.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Writing here changes hasBoss for every Robber at once, whichever instance the script
			// used to index it.
			Robber.hasBoss = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// No target object exists here, so the exception goes to the helper without a
			// nil-index message.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_soldiers(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			List<ArmyGroup> arg0 = (List<ArmyGroup>)ToLua.CheckObject(L, 2, typeof(List<ArmyGroup>));
			// Replacing soldiers leaves originSoldiers unchanged; each list field is assigned
			// independently.
			target.soldiers = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldiers on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_originSoldiers(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			List<ArmyGroup> arg0 = (List<ArmyGroup>)ToLua.CheckObject(L, 2, typeof(List<ArmyGroup>));
			// Likewise, setting originSoldiers does not touch soldiers or totalSoldierCount.
			target.originSoldiers = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index originSoldiers on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_armyPos(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			List<int> arg0 = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
			// armyPos takes a List<int> like numList and elvList, checked the same way before the
			// assignment.
			target.armyPos = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index armyPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ress(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Robber target = (Robber)obj;
			// ress is replaced as a whole list; no merging with the previous contents happens in
			// this setter.
			List<Resource> arg0 = (List<Resource>)ToLua.CheckObject(L, 2, typeof(List<Resource>));
			target.ress = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ress on a nil value");
		}
	}
}
