/*
 * Lets Lua scripts use ButtonGroupArena: Register builds its Lua class, and each callback reads
 * its arguments from the Lua stack and returns how many results it pushed. Any exception becomes a
 * Lua error through toluaL_exception.
 */
using System;

using LuaInterface;

using UnityEngine;

public class ButtonGroupArenaWrap

{

	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int ItemOnClick(IntPtr L)

	{

		int result;

		try

		{

			ToLua.CheckArgsCount(L, 1);

			// CheckObject throws if argument 1 is not a ButtonGroupArena, so the catch below turns
			// that into a Lua error.
			ButtonGroupArena buttonGroupArena = (ButtonGroupArena)ToLua.CheckObject<ButtonGroupArena>(L, 1);

			buttonGroupArena.ItemOnClick();

			result = 0;

		}

		catch (Exception ex)

		{

			result = LuaDLL.toluaL_exception(L, ex);

		}

		return result;

	}



	// Token: 0x06006F85 RID: 28549 RVA: 0x0049DF40 File Offset: 0x0049C140

	public static void Register(LuaState L)

	{

		// Every RegFunction must sit between BeginClass and EndClass, which closes the class
		// table.
		L.BeginClass(typeof(ButtonGroupArena), typeof(MonoBehaviour), "ButtonGroupArena");

		L.RegFunction("ItemOnClick", new LuaCSFunction(ButtonGroupArenaWrap.ItemOnClick));

		L.RegFunction("__eq", new LuaCSFunction(ButtonGroupArenaWrap.op_Equality));

		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));

		L.EndClass();

	}



	// Token: 0x06006F86 RID: 28550 RVA: 0x0049DFA8 File Offset: 0x0049C1A8

	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int op_Equality(IntPtr L)

	{

		int result;

		try

		{

			ToLua.CheckArgsCount(L, 2);

			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);

			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);

			// Unity's overloaded == is used, so a destroyed object compares equal to null.
			bool b = lhs == rhs;

			LuaDLL.lua_pushboolean(L, b);

			// Exactly one value, the boolean, was pushed.
			result = 1;

		}

		catch (Exception ex)

		{

			result = LuaDLL.toluaL_exception(L, ex);

		}

		return result;

	}



	private static LuaCSFunction _fn_ItemOnClick;



	private static LuaCSFunction _fn_op_Equality;



	private static LuaCSFunction _fn_op_ToString;
}
