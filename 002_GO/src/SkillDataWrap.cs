/*
 * Exposes the C# SkillData class to Lua scripts through the ToLua binding layer, so Lua code can
 * create SkillData objects and read or write their 27 fields as if they were plain Lua table
 * fields. Register must run against a LuaState before any Lua script touches SkillData; it ties
 * each Lua-visible name to one static getter and one static setter below. Every callback follows
 * the same stack contract: the object is at stack index 1, a setter's new value is at index 2, and
 * the return value is the number of results pushed back to Lua (1 for getters and the constructor,
 * 0 for setters). Any C# exception inside a callback is caught and turned into a Lua error rather
 * than escaping into native code.
 */
using System;
using LuaInterface;
using UnityEngine;
public class SkillDataWrap
{
	/// <summary>
	/// Builds the Lua-side class table for SkillData. The registration calls only take effect
	/// between BeginClass and EndClass, so any new field or function must be added inside that
	/// span. Moving it outside would attach it to whatever class is open at the time, or to none.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Declares SkillData with object as its base and "SkillData" as its global Lua name, so
		// scripts write SkillData.New() and see instances typed as that class.
		L.BeginClass(typeof(SkillData), typeof(object), "SkillData");
		// Only a no-argument constructor is exposed. Any call with arguments is rejected in
		// _CreateSkillData rather than forwarded to another C# constructor.
		L.RegFunction("New", new LuaCSFunction(SkillDataWrap._CreateSkillData));
		// Uses ToLua's generic __tostring metamethod, so tostring(skill) in Lua goes through the
		// object's C# ToString.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter under one Lua name. Reading skill.ID calls
		// get_ID, and assigning skill.ID = 5 calls set_ID. Both callbacks must use the same C#
		// member, or reads and writes would drift apart.
		L.RegVar("ID", new LuaCSFunction(SkillDataWrap.get_ID), new LuaCSFunction(SkillDataWrap.set_ID));
		L.RegVar("Evolution", new LuaCSFunction(SkillDataWrap.get_Evolution), new LuaCSFunction(SkillDataWrap.set_Evolution));
		L.RegVar("Name", new LuaCSFunction(SkillDataWrap.get_Name), new LuaCSFunction(SkillDataWrap.set_Name));
		L.RegVar("ForceEffective", new LuaCSFunction(SkillDataWrap.get_ForceEffective), new LuaCSFunction(SkillDataWrap.set_ForceEffective));
		L.RegVar("Type", new LuaCSFunction(SkillDataWrap.get_Type), new LuaCSFunction(SkillDataWrap.set_Type));
		L.RegVar("BuildingRestriction", new LuaCSFunction(SkillDataWrap.get_BuildingRestriction), new LuaCSFunction(SkillDataWrap.set_BuildingRestriction));
		L.RegVar("SoldierRestriction", new LuaCSFunction(SkillDataWrap.get_SoldierRestriction), new LuaCSFunction(SkillDataWrap.set_SoldierRestriction));
		L.RegVar("SoldierStar", new LuaCSFunction(SkillDataWrap.get_SoldierStar), new LuaCSFunction(SkillDataWrap.set_SoldierStar));
		// Combatmode is carried as a Lua string, not a number, because the getter and setter use
		// the string push and check calls. Lua code comparing it against numbers would never
		// match.
		L.RegVar("Combatmode", new LuaCSFunction(SkillDataWrap.get_Combatmode), new LuaCSFunction(SkillDataWrap.set_Combatmode));
		L.RegVar("Condition", new LuaCSFunction(SkillDataWrap.get_Condition), new LuaCSFunction(SkillDataWrap.set_Condition));
		L.RegVar("Opportunity", new LuaCSFunction(SkillDataWrap.get_Opportunity), new LuaCSFunction(SkillDataWrap.set_Opportunity));
		// SuccessRate is one of only three float fields, with EffectValue1 and EffectValue2. The
		// others are int, string, or int array, so these three are the only ones that keep
		// fractional parts.
		L.RegVar("SuccessRate", new LuaCSFunction(SkillDataWrap.get_SuccessRate), new LuaCSFunction(SkillDataWrap.set_SuccessRate));
		// Fields ending in 1 and 2 form two parallel groups: TargetRange, Effect, EndType,
		// EffectValueDefine and EffectValue. Each group has its own getter and setter, so changing
		// one group never touches the other.
		L.RegVar("TargetRange1", new LuaCSFunction(SkillDataWrap.get_TargetRange1), new LuaCSFunction(SkillDataWrap.set_TargetRange1));
		L.RegVar("Effect1", new LuaCSFunction(SkillDataWrap.get_Effect1), new LuaCSFunction(SkillDataWrap.set_Effect1));
		L.RegVar("EndType1", new LuaCSFunction(SkillDataWrap.get_EndType1), new LuaCSFunction(SkillDataWrap.set_EndType1));
		L.RegVar("EffectValueDefine1", new LuaCSFunction(SkillDataWrap.get_EffectValueDefine1), new LuaCSFunction(SkillDataWrap.set_EffectValueDefine1));
		L.RegVar("EffectValue1", new LuaCSFunction(SkillDataWrap.get_EffectValue1), new LuaCSFunction(SkillDataWrap.set_EffectValue1));
		L.RegVar("TargetRange2", new LuaCSFunction(SkillDataWrap.get_TargetRange2), new LuaCSFunction(SkillDataWrap.set_TargetRange2));
		L.RegVar("Effect2", new LuaCSFunction(SkillDataWrap.get_Effect2), new LuaCSFunction(SkillDataWrap.set_Effect2));
		L.RegVar("EndType2", new LuaCSFunction(SkillDataWrap.get_EndType2), new LuaCSFunction(SkillDataWrap.set_EndType2));
		L.RegVar("EffectValueDefine2", new LuaCSFunction(SkillDataWrap.get_EffectValueDefine2), new LuaCSFunction(SkillDataWrap.set_EffectValueDefine2));
		L.RegVar("EffectValue2", new LuaCSFunction(SkillDataWrap.get_EffectValue2), new LuaCSFunction(SkillDataWrap.set_EffectValue2));
		L.RegVar("VFXId1", new LuaCSFunction(SkillDataWrap.get_VFXId1), new LuaCSFunction(SkillDataWrap.set_VFXId1));
		L.RegVar("VFXId2", new LuaCSFunction(SkillDataWrap.get_VFXId2), new LuaCSFunction(SkillDataWrap.set_VFXId2));
		L.RegVar("Position", new LuaCSFunction(SkillDataWrap.get_Position), new LuaCSFunction(SkillDataWrap.set_Position));
		// BuildingRestriction (string) and BuildingRestrictionArray (int[]) are registered as
		// separate fields. This wrapper writes each one on its own and does nothing to keep them
		// in step; the same holds for the two SoldierRestriction fields.
		L.RegVar("BuildingRestrictionArray", new LuaCSFunction(SkillDataWrap.get_BuildingRestrictionArray), new LuaCSFunction(SkillDataWrap.set_BuildingRestrictionArray));
		L.RegVar("SoldierRestrictionArray", new LuaCSFunction(SkillDataWrap.get_SoldierRestrictionArray), new LuaCSFunction(SkillDataWrap.set_SoldierRestrictionArray));
		// Closes the class table opened by BeginClass. Without it, later registrations on the same
		// LuaState would still be attached to SkillData.
		L.EndClass();
	}
	/// <summary>
	/// The MonoPInvokeCallback attribute marks this static method as callable from native Lua code.
	/// This is needed under ahead-of-time compilation, where a delegate passed to native code must
	/// point at a static method tagged this way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSkillData(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop returns how many arguments Lua passed, since the stack holds only this
			// call's arguments. For SkillData.New() that count is 0.
			int num = LuaDLL.lua_gettop(L);
			// Exactly zero arguments is the only accepted form. SkillData.New(1) gives a count of
			// 1 and falls to the error branch.
			if (num == 0)
			{
				SkillData o = new SkillData();
				// Pushes a userdata that refers to the new C# object, so Lua code and C# share
				// this same instance instead of a table copy.
				ToLua.PushObject(L, o);
				// Returning 1 tells Lua that one value, the new object, sits on top of the stack
				// as the call's result.
				result = 1;
			}
			else
			{
				// Raises a Lua error naming the constructor. The value stored in result only
				// matters if luaL_throw returns.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SkillData.New");
			}
		}
		catch (Exception e)
		{
			// Catching every exception keeps a C# exception from unwinding through native Lua
			// frames. toluaL_exception reports it to the script as a Lua error instead.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ID(IntPtr L)
	{
		// obj is declared before the try so the catch block can pass it to toluaL_exception. That
		// lets the error report tell a missing object (obj still null) apart from a failure after
		// the object was found.
		object obj = null;
		int result;
		try
		{
			// Stack index 1 holds the receiver. For skill.ID in Lua, that is the skill userdata,
			// which ToObject maps back to its C# object.
			obj = ToLua.ToObject(L, 1);
			// A wrong object type fails here with an invalid cast. A nil receiver casts to null
			// without error and then fails on the next member access, and both cases land in the
			// catch.
			SkillData skillData = (SkillData)obj;
			int i = skillData.ID;
			// ID is an int, so it is pushed as a Lua integer. The value 42 reaches Lua as 42 with
			// no fractional form.
			LuaDLL.lua_pushinteger(L, i);
			// One value was pushed, so the getter returns 1 and Lua sees skill.ID evaluate to it.
			result = 1;
		}
		catch (Exception e)
		{
			// The message names the field so a script error can show which member was being read.
			// It is passed together with obj, which is still null if the receiver could not be
			// read.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ID on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Evolution(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			int evolution = skillData.Evolution;
			LuaDLL.lua_pushinteger(L, evolution);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Evolution on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Name(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			string name = skillData.Name;
			// Name is returned to Lua as a Lua string value, not as a reference to the C# string
			// object.
			LuaDLL.lua_pushstring(L, name);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Name on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ForceEffective(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			int forceEffective = skillData.ForceEffective;
			LuaDLL.lua_pushinteger(L, forceEffective);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ForceEffective on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Type(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			// Type is a plain int here and has no link to the Lua or C# type system; the getter
			// just pushes the stored number.
			int i = skillData.Type;
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Type on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BuildingRestriction(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			string buildingRestriction = skillData.BuildingRestriction;
			LuaDLL.lua_pushstring(L, buildingRestriction);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BuildingRestriction on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SoldierRestriction(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			string soldierRestriction = skillData.SoldierRestriction;
			LuaDLL.lua_pushstring(L, soldierRestriction);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SoldierRestriction on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SoldierStar(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			// SoldierStar is stored as a string, so a star count arrives in Lua as text, for
			// example "3", and needs tonumber before arithmetic.
			string soldierStar = skillData.SoldierStar;
			LuaDLL.lua_pushstring(L, soldierStar);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SoldierStar on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Combatmode(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			string combatmode = skillData.Combatmode;
			LuaDLL.lua_pushstring(L, combatmode);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Combatmode on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Condition(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			// Condition, Opportunity and the other int fields share this pattern: read the C# int
			// and push it unchanged, with no range check in the wrapper.
			int condition = skillData.Condition;
			LuaDLL.lua_pushinteger(L, condition);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Condition on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Opportunity(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			int opportunity = skillData.Opportunity;
			LuaDLL.lua_pushinteger(L, opportunity);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Opportunity on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SuccessRate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			float successRate = skillData.SuccessRate;
			// The float is widened to double because Lua numbers are doubles. Widening is exact,
			// but the float itself may already be rounded: a stored 0.1f reads back in Lua as
			// 0.10000000149011612.
			LuaDLL.lua_pushnumber(L, (double)successRate);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SuccessRate on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TargetRange1(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			// TargetRange1 is pushed as an integer, so in Lua it behaves as a whole number in
			// comparisons and table keys.
			int num = skillData.TargetRange1;
			LuaDLL.lua_pushinteger(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TargetRange1 on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Effect1(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			int effect = skillData.Effect1;
			LuaDLL.lua_pushinteger(L, effect);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Effect1 on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EndType1(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			int endType = skillData.EndType1;
			LuaDLL.lua_pushinteger(L, endType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EndType1 on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EffectValueDefine1(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			int effectValueDefine = skillData.EffectValueDefine1;
			LuaDLL.lua_pushinteger(L, effectValueDefine);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EffectValueDefine1 on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EffectValue1(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			float effectValue = skillData.EffectValue1;
			// Same float-to-double widening as SuccessRate, so equality tests in Lua against a
			// literal such as 0.3 can fail after a round trip.
			LuaDLL.lua_pushnumber(L, (double)effectValue);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EffectValue1 on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TargetRange2(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			int num = skillData.TargetRange2;
			LuaDLL.lua_pushinteger(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TargetRange2 on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Effect2(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			int effect = skillData.Effect2;
			LuaDLL.lua_pushinteger(L, effect);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Effect2 on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EndType2(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			int endType = skillData.EndType2;
			LuaDLL.lua_pushinteger(L, endType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EndType2 on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EffectValueDefine2(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			int effectValueDefine = skillData.EffectValueDefine2;
			LuaDLL.lua_pushinteger(L, effectValueDefine);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EffectValueDefine2 on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EffectValue2(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			float effectValue = skillData.EffectValue2;
			LuaDLL.lua_pushnumber(L, (double)effectValue);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EffectValue2 on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_VFXId1(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			int vFXId = skillData.VFXId1;
			LuaDLL.lua_pushinteger(L, vFXId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index VFXId1 on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_VFXId2(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			int vFXId = skillData.VFXId2;
			LuaDLL.lua_pushinteger(L, vFXId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index VFXId2 on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Position(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			// Position is read like the other int fields; the wrapper does not check it against
			// any grid or bounds.
			int position = skillData.Position;
			LuaDLL.lua_pushinteger(L, position);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Position on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BuildingRestrictionArray(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			int[] array = skillData.BuildingRestrictionArray;
			// ToLua.Push sends the int[] as a single Lua value; a null array is handled by ToLua
			// rather than by this getter.
			ToLua.Push(L, array);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BuildingRestrictionArray on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SoldierRestrictionArray(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			int[] array = skillData.SoldierRestrictionArray;
			ToLua.Push(L, array);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SoldierRestrictionArray on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			// luaL_checknumber rejects a non-number argument with a Lua error. The double is then
			// cast to int, which truncates toward zero: skill.ID = 7.9 stores 7, and -2.5 stores
			// -2. The cast is unchecked, so a number beyond int range gives an unspecified int
			// rather than an error.
			int id = (int)LuaDLL.luaL_checknumber(L, 2);
			skillData.ID = id;
			// Setters push nothing, so they return 0. A Lua assignment expects no results.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ID on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Evolution(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			// Evolution gets the same truncating cast as ID, so a fractional value set from Lua is
			// silently cut to a whole number.
			int evolution = (int)LuaDLL.luaL_checknumber(L, 2);
			skillData.Evolution = evolution;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Evolution on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Name(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			// Index 2 is the right-hand side of the Lua assignment. CheckString raises a Lua error
			// if it cannot be treated as a string, which prevents a mismatched value from reaching
			// the field.
			string name = ToLua.CheckString(L, 2);
			skillData.Name = name;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Name on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ForceEffective(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			int forceEffective = (int)LuaDLL.luaL_checknumber(L, 2);
			skillData.ForceEffective = forceEffective;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ForceEffective on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Type(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			// Stores into the int field named Type; the value is not tied to any enum here, so an
			// out-of-set number is accepted as is.
			int type = (int)LuaDLL.luaL_checknumber(L, 2);
			skillData.Type = type;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Type on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_BuildingRestriction(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			// Writes only the string form. BuildingRestrictionArray keeps whatever it held before,
			// since this setter never touches it.
			string buildingRestriction = ToLua.CheckString(L, 2);
			skillData.BuildingRestriction = buildingRestriction;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BuildingRestriction on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SoldierRestriction(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			string soldierRestriction = ToLua.CheckString(L, 2);
			skillData.SoldierRestriction = soldierRestriction;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SoldierRestriction on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SoldierStar(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			string soldierStar = ToLua.CheckString(L, 2);
			skillData.SoldierStar = soldierStar;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SoldierStar on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Combatmode(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			// Combatmode accepts any string that CheckString returns; no list of allowed modes is
			// checked in the wrapper.
			string combatmode = ToLua.CheckString(L, 2);
			skillData.Combatmode = combatmode;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Combatmode on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Condition(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			int condition = (int)LuaDLL.luaL_checknumber(L, 2);
			skillData.Condition = condition;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Condition on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Opportunity(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			int opportunity = (int)LuaDLL.luaL_checknumber(L, 2);
			skillData.Opportunity = opportunity;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Opportunity on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SuccessRate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			// Narrowing double to float rounds to the nearest float. Setting 0.75 keeps it
			// exactly, but 0.1 becomes 0.100000001490116, which is what the getter later returns.
			float successRate = (float)LuaDLL.luaL_checknumber(L, 2);
			skillData.SuccessRate = successRate;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SuccessRate on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TargetRange1(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			// Like every int setter, the Lua number is truncated, so skill.TargetRange1 = 2.99
			// stores 2.
			int targetRange = (int)LuaDLL.luaL_checknumber(L, 2);
			skillData.TargetRange1 = targetRange;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TargetRange1 on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Effect1(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			int effect = (int)LuaDLL.luaL_checknumber(L, 2);
			skillData.Effect1 = effect;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Effect1 on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EndType1(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			int endType = (int)LuaDLL.luaL_checknumber(L, 2);
			skillData.EndType1 = endType;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EndType1 on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EffectValueDefine1(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			int effectValueDefine = (int)LuaDLL.luaL_checknumber(L, 2);
			skillData.EffectValueDefine1 = effectValueDefine;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EffectValueDefine1 on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EffectValue1(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			// EffectValue1 keeps fractions, unlike its int neighbours EffectValueDefine1 and
			// EndType1, because it is narrowed to float instead of cast to int.
			float effectValue = (float)LuaDLL.luaL_checknumber(L, 2);
			skillData.EffectValue1 = effectValue;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EffectValue1 on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TargetRange2(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			int targetRange = (int)LuaDLL.luaL_checknumber(L, 2);
			skillData.TargetRange2 = targetRange;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TargetRange2 on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Effect2(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			int effect = (int)LuaDLL.luaL_checknumber(L, 2);
			skillData.Effect2 = effect;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Effect2 on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EndType2(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			int endType = (int)LuaDLL.luaL_checknumber(L, 2);
			skillData.EndType2 = endType;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EndType2 on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EffectValueDefine2(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			// The second-group setters mirror the first group field for field. A change to one
			// group's handling should usually be repeated in the other.
			int effectValueDefine = (int)LuaDLL.luaL_checknumber(L, 2);
			skillData.EffectValueDefine2 = effectValueDefine;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EffectValueDefine2 on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EffectValue2(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			float effectValue = (float)LuaDLL.luaL_checknumber(L, 2);
			skillData.EffectValue2 = effectValue;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EffectValue2 on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_VFXId1(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			// VFXId1 and VFXId2 are plain ints here; the wrapper does not look up or load anything
			// by these ids.
			int vFXId = (int)LuaDLL.luaL_checknumber(L, 2);
			skillData.VFXId1 = vFXId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index VFXId1 on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_VFXId2(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			int vFXId = (int)LuaDLL.luaL_checknumber(L, 2);
			skillData.VFXId2 = vFXId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index VFXId2 on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Position(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			// The setter receives the already truncated int, so a fractional Lua value never
			// reaches Position.
			int position = (int)LuaDLL.luaL_checknumber(L, 2);
			skillData.Position = position;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Position on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_BuildingRestrictionArray(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			// CheckNumberArray<int> converts the Lua argument into an int[] and raises a Lua error
			// if it cannot. The resulting array replaces the field as a whole; it does not add to
			// or merge with the previous contents.
			int[] buildingRestrictionArray = ToLua.CheckNumberArray<int>(L, 2);
			skillData.BuildingRestrictionArray = buildingRestrictionArray;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BuildingRestrictionArray on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SoldierRestrictionArray(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillData skillData = (SkillData)obj;
			int[] soldierRestrictionArray = ToLua.CheckNumberArray<int>(L, 2);
			// Same conversion as BuildingRestrictionArray. SoldierRestriction (the string field)
			// is left as it was, so the two can disagree after this call.
			skillData.SoldierRestrictionArray = soldierRestrictionArray;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SoldierRestrictionArray on a nil value");
		}
		return result;
	}
}
