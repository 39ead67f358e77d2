/*
 * Registers SkillInfo with Lua as a class whose New takes a hero id, a name and a SkillShowSet. It
 * exposes heroId, skillName, skillCompSet and skillVFXParam as properties that scripts can read
 * and write. Each accessor takes the SkillInfo from stack slot 1, and each setter takes the new
 * value from slot 2 and converts it to the field's C# type before assigning. Getters return one
 * pushed value and setters none, and any exception becomes a Lua error carrying a nil-index
 * message. The effect list is read and written as a whole List<SkillVFXParam>, not element by
 * element.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class SkillInfoWrap
{
	public SkillInfoWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SkillInfo), typeof(object), "SkillInfo");
		L.RegFunction("New", _CreateSkillInfo);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("heroId", get_heroId, set_heroId);
		L.RegVar("skillName", get_skillName, set_skillName);
		L.RegVar("skillCompSet", get_skillCompSet, set_skillCompSet);
		L.RegVar("skillVFXParam", get_skillVFXParam, set_skillVFXParam);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSkillInfo(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Exactly three arguments are required; New() or New(1, "a") is rejected with a Lua
			// error before any argument is converted.
			if (num == 3)
			{
				// Arguments are checked in order, so a non-numeric first argument fails before the
				// name or set are read; a heroId of 7.8 becomes 7 through the int cast.
				int heroId = (int)LuaDLL.luaL_checknumber(L, 1);
				string skillName = ToLua.CheckString(L, 2);
				// The third argument must be a SkillShowSet, which CheckObject verifies before the
				// constructor is called.
				SkillShowSet set = (SkillShowSet)ToLua.CheckObject<SkillShowSet>(L, 3);
				SkillInfo obj = new SkillInfo(heroId, skillName, set);
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SkillInfo.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillInfo skillInfo = (SkillInfo)obj;
			int heroId = skillInfo.heroId;
			LuaDLL.lua_pushinteger(L, (long)heroId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skillName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillInfo skillInfo = (SkillInfo)obj;
			string skillName = skillInfo.skillName;
			// The name becomes a Lua string, so changing the value a script received does not
			// alter skillName on the C# object.
			LuaDLL.lua_pushstring(L, skillName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index skillName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skillCompSet(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillInfo skillInfo = (SkillInfo)obj;
			SkillShowSet skillCompSet = skillInfo.skillCompSet;
			ToLua.Push(L, skillCompSet);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index skillCompSet on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skillVFXParam(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillInfo skillInfo = (SkillInfo)obj;
			List<SkillVFXParam> skillVFXParam = skillInfo.skillVFXParam;
			ToLua.PushSealed<List<SkillVFXParam>>(L, skillVFXParam);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index skillVFXParam on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillInfo skillInfo = (SkillInfo)obj;
			// A fractional heroId is truncated toward zero by the int cast, so 12.6 is stored as
			// 12.
			int heroId = (int)LuaDLL.luaL_checknumber(L, 2);
			skillInfo.heroId = heroId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skillName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillInfo skillInfo = (SkillInfo)obj;
			// CheckString raises a Lua error for a slot-2 value it cannot accept as a string, and
			// in that case skillName keeps its old value.
			string skillName = ToLua.CheckString(L, 2);
			skillInfo.skillName = skillName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index skillName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skillCompSet(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillInfo skillInfo = (SkillInfo)obj;
			SkillShowSet skillCompSet = (SkillShowSet)ToLua.CheckObject<SkillShowSet>(L, 2);
			skillInfo.skillCompSet = skillCompSet;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index skillCompSet on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skillVFXParam(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillInfo skillInfo = (SkillInfo)obj;
			// This uses the overload of CheckObject that takes a runtime Type, then casts the
			// result; the given list replaces the field outright rather than being merged with the
			// old entries.
			List<SkillVFXParam> skillVFXParam = (List<SkillVFXParam>)ToLua.CheckObject(L, 2, typeof(List<SkillVFXParam>));
			skillInfo.skillVFXParam = skillVFXParam;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index skillVFXParam on a nil value");
		}
		return result;
	}
}
