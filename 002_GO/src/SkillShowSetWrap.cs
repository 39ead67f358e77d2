/*
 * Lets Lua scripts drive one skill display set. Scripts can initialise it with a Troop, toggle its
 * objects, advance it with a SkillInfo, hand back a finished SkillShow, clear it, and read or
 * replace its component fields. Unlike the SkillShowManager bindings, every call here is on an
 * instance, so slot 1 always holds the SkillShowSet and real arguments start at slot 2. Register
 * must run before scripts use the type. The field accessors declare the object outside their try
 * block so that a failure can be reported as indexing a nil value.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class SkillShowSetWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass and EndClass must bracket all registrations. The MonoBehaviour base keeps
		// inherited members reachable from Lua.
		L.BeginClass(typeof(SkillShowSet), typeof(UnityEngine.MonoBehaviour), "SkillShowSet");
		L.RegFunction("Init", new LuaCSFunction(SkillShowSetWrap.Init));
		L.RegFunction("Clear", new LuaCSFunction(SkillShowSetWrap.Clear));
		L.RegFunction("ShowSkillObj", new LuaCSFunction(SkillShowSetWrap.ShowSkillObj));
		L.RegFunction("ShowNextSkill", new LuaCSFunction(SkillShowSetWrap.ShowNextSkill));
		L.RegFunction("CollectSkillShow", new LuaCSFunction(SkillShowSetWrap.CollectSkillShow));
		L.RegFunction("__eq", new LuaCSFunction(SkillShowSetWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter. Both sides work on the instance passed in slot
		// 1.
		L.RegVar("skillComponents", new LuaCSFunction(SkillShowSetWrap.get_skillComponents), new LuaCSFunction(SkillShowSetWrap.set_skillComponents));
		L.RegVar("myTroop", new LuaCSFunction(SkillShowSetWrap.get_myTroop), new LuaCSFunction(SkillShowSetWrap.set_myTroop));
		L.RegVar("skillComponentQueues", new LuaCSFunction(SkillShowSetWrap.get_skillComponentQueues), new LuaCSFunction(SkillShowSetWrap.set_skillComponentQueues));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		int result;
		try
		{
			// The two arguments are the set itself and its Troop. A dot-syntax call that leaves
			// out self fails this check.
			ToLua.CheckArgsCount(L, 2);
			SkillShowSet skillShowSet = (SkillShowSet)ToLua.CheckObject<SkillShowSet>(L, 1);
			Troop troop = (Troop)ToLua.CheckObject<Troop>(L, 2);
			skillShowSet.Init(troop);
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
			ToLua.CheckArgsCount(L, 1);
			SkillShowSet skillShowSet = (SkillShowSet)ToLua.CheckObject<SkillShowSet>(L, 1);
			skillShowSet.Clear();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowSkillObj(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SkillShowSet skillShowSet = (SkillShowSet)ToLua.CheckObject<SkillShowSet>(L, 1);
			// The flag is passed straight to ShowSkillObj with no other handling.
			bool show = LuaDLL.luaL_checkboolean(L, 2);
			skillShowSet.ShowSkillObj(show);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowNextSkill(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SkillShowSet skillShowSet = (SkillShowSet)ToLua.CheckObject<SkillShowSet>(L, 1);
			// CheckObject raises a Lua error if slot 2 is nil or is not a SkillInfo, such as one
			// returned by SkillShowManager.AddSkillInfo.
			SkillInfo skillInfo = (SkillInfo)ToLua.CheckObject<SkillInfo>(L, 2);
			skillShowSet.ShowNextSkill(skillInfo);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CollectSkillShow(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SkillShowSet skillShowSet = (SkillShowSet)ToLua.CheckObject<SkillShowSet>(L, 1);
			// Slot 2 must hold a SkillShow instance. Any other value raises a Lua error before
			// CollectSkillShow runs.
			SkillShow skillShow = (SkillShow)ToLua.CheckObject<SkillShow>(L, 2);
			skillShowSet.CollectSkillShow(skillShow);
			result = 0;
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
			// ToObject accepts nil, so comparing a set with nil reaches the comparison. Unity's ==
			// treats a destroyed object as null.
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
	private static int get_skillComponents(IntPtr L)
	{
		// obj is declared before the try block so the catch can pass it to toluaL_exception. When
		// obj is null, the error reads as indexing a nil value.
		object obj = null;
		int result;
		try
		{
			// ToObject does no type check. A value that is not a SkillShowSet fails at the cast
			// below, and nil fails on the field access.
			obj = ToLua.ToObject(L, 1);
			SkillShowSet skillShowSet = (SkillShowSet)obj;
			SkillShow[] skillComponents = skillShowSet.skillComponents;
			ToLua.Push(L, skillComponents);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index skillComponents on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_myTroop(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillShowSet skillShowSet = (SkillShowSet)obj;
			Troop troop = skillShowSet.myTroop;
			ToLua.Push(L, troop);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index myTroop on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skillComponentQueues(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillShowSet skillShowSet = (SkillShowSet)obj;
			Queue<SkillShow> o = skillShowSet.skillComponentQueues;
			// PushObject gives Lua the same Queue instance, so enqueuing or dequeuing from a
			// script changes the set's own queue.
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index skillComponentQueues on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skillComponents(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillShowSet skillShowSet = (SkillShowSet)obj;
			// CheckObjectArray requires an array of SkillShow in slot 2. The assignment then
			// replaces the whole array reference, not individual elements.
			SkillShow[] skillComponents = ToLua.CheckObjectArray<SkillShow>(L, 2);
			skillShowSet.skillComponents = skillComponents;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index skillComponents on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_myTroop(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillShowSet skillShowSet = (SkillShowSet)obj;
			// CheckObject rejects a value in slot 2 that is not a Troop before the field is
			// overwritten.
			Troop myTroop = (Troop)ToLua.CheckObject<Troop>(L, 2);
			skillShowSet.myTroop = myTroop;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index myTroop on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skillComponentQueues(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SkillShowSet skillShowSet = (SkillShowSet)obj;
			// The supplied Queue becomes the set's queue, so later changes made through either
			// reference affect the same object.
			Queue<SkillShow> skillComponentQueues = (Queue<SkillShow>)ToLua.CheckObject<Queue<SkillShow>>(L, 2);
			skillShowSet.skillComponentQueues = skillComponentQueues;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index skillComponentQueues on a nil value");
		}
		return result;
	}
}
