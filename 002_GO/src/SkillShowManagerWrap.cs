/*
 * Lets Lua scripts reach the static skill-display queue API and the per-instance Update on
 * SkillShowManager through tolua. Register must run on a LuaState before any script uses
 * SkillShowManager, and it binds each Lua name to one of the static callbacks below. Each callback
 * reads its arguments from the Lua stack, calls SkillShowManager, pushes any result, and returns
 * the number of values it left for Lua. The left and right queues and the interval timer are
 * static fields, so Lua reads and writes the same state the C# side uses.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class SkillShowManagerWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass and EndClass must bracket every registration. The MonoBehaviour base type
		// keeps inherited members reachable from Lua.
		L.BeginClass(typeof(SkillShowManager), typeof(UnityEngine.MonoBehaviour), "SkillShowManager");
		L.RegFunction("Update", new LuaCSFunction(SkillShowManagerWrap.Update));
		L.RegFunction("AddSkillInfo", new LuaCSFunction(SkillShowManagerWrap.AddSkillInfo));
		L.RegFunction("ShowSkillVFX", new LuaCSFunction(SkillShowManagerWrap.ShowSkillVFX));
		L.RegFunction("Clear", new LuaCSFunction(SkillShowManagerWrap.Clear));
		L.RegFunction("HasSkillShow", new LuaCSFunction(SkillShowManagerWrap.HasSkillShow));
		L.RegFunction("__eq", new LuaCSFunction(SkillShowManagerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// The value is single-precision 0.3 widened to double, so scripts see 0.300000011920929
		// rather than exactly 0.3.
		L.RegConstant("Skill_Interval_Time", 0.300000011920929);
		// Each RegVar pairs a getter with a setter. Because these fields are static, the getters
		// never read a self argument.
		L.RegVar("skillInfosLeft", new LuaCSFunction(SkillShowManagerWrap.get_skillInfosLeft), new LuaCSFunction(SkillShowManagerWrap.set_skillInfosLeft));
		L.RegVar("skillInfosRight", new LuaCSFunction(SkillShowManagerWrap.get_skillInfosRight), new LuaCSFunction(SkillShowManagerWrap.set_skillInfosRight));
		L.RegVar("skillIntervalTimer", new LuaCSFunction(SkillShowManagerWrap.get_skillIntervalTimer), new LuaCSFunction(SkillShowManagerWrap.set_skillIntervalTimer));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		int result;
		try
		{
			// Update is an instance method, so its one argument is the manager itself. A
			// dot-syntax call that leaves out self fails this count check.
			ToLua.CheckArgsCount(L, 1);
			SkillShowManager skillShowManager = (SkillShowManager)ToLua.CheckObject<SkillShowManager>(L, 1);
			skillShowManager.Update();
			// Zero means nothing is returned to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			// Turns the C# exception into a Lua error raised in the calling script.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddSkillInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			// Lua numbers arrive as doubles, and the cast truncates toward zero, so 12.9 becomes
			// 12.
			int itemUid = (int)LuaDLL.luaL_checknumber(L, 1);
			string skillID = ToLua.CheckString(L, 2);
			SkillShowSet skillShowSet = (SkillShowSet)ToLua.CheckObject<SkillShowSet>(L, 3);
			bool right = LuaDLL.luaL_checkboolean(L, 4);
			SkillInfo o = SkillShowManager.AddSkillInfo(itemUid, skillID, skillShowSet, right);
			// The new SkillInfo goes back to the script, which can later hand it to ShowSkillVFX.
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowSkillVFX(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SkillInfo skillInfo = (SkillInfo)ToLua.CheckObject<SkillInfo>(L, 1);
			SkillShowManager.ShowSkillVFX(skillInfo);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Clear(IntPtr L)
	{
		int result;
		try
		{
			// Static calls take no self, so scripts must use dot syntax. A colon call passes an
			// extra argument and fails this count of zero.
			ToLua.CheckArgsCount(L, 0);
			SkillShowManager.Clear();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HasSkillShow(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			bool b = SkillShowManager.HasSkillShow();
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Unlike CheckObject, ToObject accepts nil, so a comparison with nil still gets here.
			// Unity's == also treats a destroyed object as equal to null.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skillInfosLeft(IntPtr L)
	{
		int result;
		try
		{
			// PushObject hands Lua the live queue, so changes made to it from a script alter the
			// manager's state directly.
			ToLua.PushObject(L, SkillShowManager.skillInfosLeft);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skillInfosRight(IntPtr L)
	{
		int result;
		try
		{
			ToLua.PushObject(L, SkillShowManager.skillInfosRight);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skillIntervalTimer(IntPtr L)
	{
		int result;
		try
		{
			// The float timer widens to a Lua double.
			LuaDLL.lua_pushnumber(L, (double)SkillShowManager.skillIntervalTimer);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skillInfosLeft(IntPtr L)
	{
		int result;
		try
		{
			// Setters read the new value from slot 2 because slot 1 holds the table being indexed
			// by the assignment. The assignment replaces the queue reference that C# code also
			// reads.
			Queue<SkillInfo> skillInfosLeft = (Queue<SkillInfo>)ToLua.CheckObject<Queue<SkillInfo>>(L, 2);
			SkillShowManager.skillInfosLeft = skillInfosLeft;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skillInfosRight(IntPtr L)
	{
		int result;
		try
		{
			Queue<SkillInfo> skillInfosRight = (Queue<SkillInfo>)ToLua.CheckObject<Queue<SkillInfo>>(L, 2);
			SkillShowManager.skillInfosRight = skillInfosRight;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skillIntervalTimer(IntPtr L)
	{
		int result;
		try
		{
			// The Lua double narrows to float, so precision beyond about seven significant digits
			// is lost.
			float skillIntervalTimer = (float)LuaDLL.luaL_checknumber(L, 2);
			SkillShowManager.skillIntervalTimer = skillIntervalTimer;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
