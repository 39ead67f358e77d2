/*
 * Registers SkillEffectValueData with the Lua state as a class of the same name. Scripts can then
 * build one with a no-argument New, print it through __tostring, and read or write its five fields
 * as properties. Register must run on the LuaState before any script uses the type, because it
 * binds each field name to one of the getter and setter callbacks below. Every accessor takes the
 * target object from stack slot 1, and setters take the new value from slot 2. Getters return 1
 * for the one value they push, setters return 0, and any exception is turned into a Lua error
 * instead of escaping into native code.
 */
using System;
using LuaInterface;

public class SkillEffectValueDataWrap
{
	public SkillEffectValueDataWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SkillEffectValueData), typeof(object), "SkillEffectValueData");
		L.RegFunction("New", _CreateSkillEffectValueData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar binds the name Lua sees to a getter and a setter; because both are given,
		// scripts can assign to the field as well as read it.
		L.RegVar("effectValue", get_effectValue, set_effectValue);
		L.RegVar("aSId", get_aSId, set_aSId);
		L.RegVar("dSId", get_dSId, set_dSId);
		L.RegVar("aHId", get_aHId, set_aHId);
		L.RegVar("dHId", get_dHId, set_dHId);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSkillEffectValueData(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only a call with no arguments builds an object; New(x), or any other call with one
			// or more arguments, is rejected with a Lua error instead of ignoring the extras.
			if (num == 0)
			{
				SkillEffectValueData obj = new SkillEffectValueData();
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SkillEffectValueData.New");
			}
		}
		catch (Exception e)
		{
			// Exceptions from constructing or pushing become Lua errors; there is no target object
			// yet, so null is passed.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua numbers are doubles, so the float field is widened on the way out; a stored 0.1f reads
	/// back in Lua as about 0.100000001, not exactly 0.1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_effectValue(IntPtr L)
	{
		// obj is declared outside the try so the handler still gets whatever slot 1 held (null if
		// nothing was read), together with the nil-index message.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillEffectValueData skillEffectValueData = (SkillEffectValueData)obj;
			float d = skillEffectValueData.effectValue;
			LuaDLL.lua_pushnumber(L, (double)d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index effectValue on a nil value");
		}
		return result;
	}

	/// <summary>
	/// IdWithPos values go to Lua through PushObject as wrapped objects, unlike aHId and dHId,
	/// which are pushed as plain integers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_aSId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillEffectValueData skillEffectValueData = (SkillEffectValueData)obj;
			IdWithPos aSId = skillEffectValueData.aSId;
			ToLua.PushObject(L, aSId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index aSId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dSId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillEffectValueData skillEffectValueData = (SkillEffectValueData)obj;
			IdWithPos dSId = skillEffectValueData.dSId;
			ToLua.PushObject(L, dSId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index dSId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_aHId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillEffectValueData skillEffectValueData = (SkillEffectValueData)obj;
			int aHId = skillEffectValueData.aHId;
			LuaDLL.lua_pushinteger(L, (long)aHId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index aHId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dHId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillEffectValueData skillEffectValueData = (SkillEffectValueData)obj;
			int dHId = skillEffectValueData.dHId;
			LuaDLL.lua_pushinteger(L, (long)dHId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index dHId on a nil value");
		}
		return result;
	}

	/// <summary>
	/// luaL_checknumber raises a Lua error when slot 2 is not a number; the double is then narrowed
	/// to float, so assigning 1.23456789 stores roughly 1.2345679.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_effectValue(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillEffectValueData skillEffectValueData = (SkillEffectValueData)obj;
			float effectValue = (float)LuaDLL.luaL_checknumber(L, 2);
			skillEffectValueData.effectValue = effectValue;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index effectValue on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_aSId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillEffectValueData skillEffectValueData = (SkillEffectValueData)obj;
			// CheckObject<IdWithPos> raises a Lua error if slot 2 does not hold that type, so a
			// mismatched assignment fails before the field changes.
			IdWithPos aSId = (IdWithPos)ToLua.CheckObject<IdWithPos>(L, 2);
			skillEffectValueData.aSId = aSId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index aSId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dSId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillEffectValueData skillEffectValueData = (SkillEffectValueData)obj;
			IdWithPos dSId = (IdWithPos)ToLua.CheckObject<IdWithPos>(L, 2);
			skillEffectValueData.dSId = dSId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index dSId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_aHId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillEffectValueData skillEffectValueData = (SkillEffectValueData)obj;
			// The cast to int truncates toward zero: assigning 3.9 from Lua stores 3, and -3.9
			// stores -3.
			int aHId = (int)LuaDLL.luaL_checknumber(L, 2);
			skillEffectValueData.aHId = aHId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index aHId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dHId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillEffectValueData skillEffectValueData = (SkillEffectValueData)obj;
			int dHId = (int)LuaDLL.luaL_checknumber(L, 2);
			skillEffectValueData.dHId = dHId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index dHId on a nil value");
		}
		return result;
	}
}
