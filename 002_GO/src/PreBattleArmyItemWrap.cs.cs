/*
 * Exposes a pre-battle army slot component to Lua through tolua. Each private static callback
 * reads its arguments from the Lua stack at L, acts on the component, and returns how many values
 * it pushed back. Register binds these callbacks to member names in the Lua class table, so
 * reading or assigning a member in a script runs the matching get_ or set_ function. Stack index 1
 * is always the component itself, and setters read the new value from index 2. Exceptions inside a
 * callback are caught and handed to toluaL_exception, so they never leave the callback as managed
 * exceptions.
 */
using System;
using LuaInterface;
using UnityEngine;

public class PreBattleArmyItemWrap
{
	public PreBattleArmyItemWrap()
	{
	}

	/// <summary>
	/// Backs the Lua __eq metamethod. Both operands are taken without a type check and compared
	/// with Unity's overloaded ==, under which a destroyed object equals null. An operand that is
	/// not a UnityEngine.Object makes the cast throw, which ends in the catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			// Lua passes exactly the two operands to __eq; any other count raises an error here.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object3 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool boolean = object2 == object3;
			LuaDLL.lua_pushboolean(L, boolean);
			// The return value tells Lua how many results were pushed, here the single boolean.
			result = 1;
		}
		catch (Exception e)
		{
			// toluaL_exception turns the managed exception into a Lua error, and its return value
			// is what the callback hands back.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_armyIcon(IntPtr L)
	{
		// obj is declared before the try so that the catch can pass whatever was read from index 1
		// to toluaL_exception, together with a message naming the member.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// If self is nil, obj stays null and the field access below throws. If self is a
			// different type, this cast throws. Both cases end in the catch.
			PreBattleArmyItem preBattleArmyItem = (PreBattleArmyItem)obj;
			UISprite armyIcon = preBattleArmyItem.armyIcon;
			// The sprite is pushed as a userdata, and the callback returns 1 for that single
			// value.
			ToLua.Push(L, armyIcon);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index armyIcon on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_numLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PreBattleArmyItem preBattleArmyItem = (PreBattleArmyItem)obj;
			UILabel numLabel = preBattleArmyItem.numLabel;
			ToLua.Push(L, numLabel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index numLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_armyMask(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PreBattleArmyItem preBattleArmyItem = (PreBattleArmyItem)obj;
			UISprite armyMask = preBattleArmyItem.armyMask;
			ToLua.Push(L, armyMask);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index armyMask on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_soldierId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PreBattleArmyItem preBattleArmyItem = (PreBattleArmyItem)obj;
			SoldierId soldierId = preBattleArmyItem.soldierId;
			ToLua.Push(L, soldierId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldierId on a nil value");
		}
		return result;
	}

	/// <summary>
	/// This reads SoldierId, a member separate from soldierId above. Lua keys are case-sensitive,
	/// so scripts reach each one through its own spelling.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SoldierId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PreBattleArmyItem preBattleArmyItem = (PreBattleArmyItem)obj;
			SoldierId soldierId = preBattleArmyItem.SoldierId;
			ToLua.Push(L, soldierId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SoldierId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NumberText(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PreBattleArmyItem preBattleArmyItem = (PreBattleArmyItem)obj;
			string numberText = preBattleArmyItem.NumberText;
			// NumberText goes back to Lua as a plain string through lua_pushstring, not as a
			// wrapped object.
			LuaDLL.lua_pushstring(L, numberText);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NumberText on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_armyIcon(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PreBattleArmyItem preBattleArmyItem = (PreBattleArmyItem)obj;
			// Unlike self, the new value is type-checked. CheckObject raises an error if index 2
			// is not a UISprite, and the field is then left unchanged.
			UISprite armyIcon = ToLua.CheckObject<UISprite>(L, 2);
			preBattleArmyItem.armyIcon = armyIcon;
			// A setter pushes nothing, so it returns 0.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index armyIcon on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_numLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PreBattleArmyItem preBattleArmyItem = (PreBattleArmyItem)obj;
			UILabel numLabel = ToLua.CheckObject<UILabel>(L, 2);
			preBattleArmyItem.numLabel = numLabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index numLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_armyMask(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PreBattleArmyItem preBattleArmyItem = (PreBattleArmyItem)obj;
			UISprite armyMask = ToLua.CheckObject<UISprite>(L, 2);
			preBattleArmyItem.armyMask = armyMask;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index armyMask on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_soldierId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PreBattleArmyItem preBattleArmyItem = (PreBattleArmyItem)obj;
			// The non-generic CheckObject validates index 2 against the SoldierId type and returns
			// it as object, so it is cast back before assignment.
			SoldierId soldierId = (SoldierId)ToLua.CheckObject(L, 2, typeof(SoldierId));
			preBattleArmyItem.soldierId = soldierId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldierId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SoldierId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PreBattleArmyItem preBattleArmyItem = (PreBattleArmyItem)obj;
			SoldierId soldierId = (SoldierId)ToLua.CheckObject(L, 2, typeof(SoldierId));
			preBattleArmyItem.SoldierId = soldierId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SoldierId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NumberText(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PreBattleArmyItem preBattleArmyItem = (PreBattleArmyItem)obj;
			// CheckString raises an error unless index 2 holds a value it accepts as a string, and
			// that happens before NumberText is touched.
			string numberText = ToLua.CheckString(L, 2);
			preBattleArmyItem.NumberText = numberText;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NumberText on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EnableArmy(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PreBattleArmyItem preBattleArmyItem = (PreBattleArmyItem)obj;
			// luaL_checkboolean requires a boolean at index 2 before EnableArmy is assigned.
			bool enableArmy = LuaDLL.luaL_checkboolean(L, 2);
			preBattleArmyItem.EnableArmy = enableArmy;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EnableArmy on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Builds the Lua class table for PreBattleArmyItem and records MonoBehaviour as its base type.
	/// Every RegFunction and RegVar call has to sit between BeginClass and EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PreBattleArmyItem), typeof(MonoBehaviour), "PreBattleArmyItem");
		L.RegFunction("__eq", new LuaCSFunction(PreBattleArmyItemWrap.op_Equality));
		// __tostring uses tolua's shared op_ToString rather than a callback from this class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("armyIcon", new LuaCSFunction(PreBattleArmyItemWrap.get_armyIcon), new LuaCSFunction(PreBattleArmyItemWrap.set_armyIcon));
		L.RegVar("numLabel", new LuaCSFunction(PreBattleArmyItemWrap.get_numLabel), new LuaCSFunction(PreBattleArmyItemWrap.set_numLabel));
		L.RegVar("armyMask", new LuaCSFunction(PreBattleArmyItemWrap.get_armyMask), new LuaCSFunction(PreBattleArmyItemWrap.set_armyMask));
		L.RegVar("soldierId", new LuaCSFunction(PreBattleArmyItemWrap.get_soldierId), new LuaCSFunction(PreBattleArmyItemWrap.set_soldierId));
		L.RegVar("SoldierId", new LuaCSFunction(PreBattleArmyItemWrap.get_SoldierId), new LuaCSFunction(PreBattleArmyItemWrap.set_SoldierId));
		L.RegVar("NumberText", new LuaCSFunction(PreBattleArmyItemWrap.get_NumberText), new LuaCSFunction(PreBattleArmyItemWrap.set_NumberText));
		// The getter slot is null, so scripts can assign EnableArmy but cannot read it back.
		L.RegVar("EnableArmy", null, new LuaCSFunction(PreBattleArmyItemWrap.set_EnableArmy));
		L.EndClass();
	}
}
