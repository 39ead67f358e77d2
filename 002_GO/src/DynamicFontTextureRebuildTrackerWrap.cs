/*
 * Lets Lua scripts drive a font texture rebuild tracker component. Register binds the Lua class
 * name to callbacks. The five lifecycle and rebuild methods forward to the component, and three
 * fields get getter and setter pairs. Every callback takes its arguments from the Lua stack,
 * returns how many values it pushed back, and turns any exception into a Lua error instead of
 * letting it cross into native code. Two fields belong to each instance, while m_Instance is
 * static and is reached without a target object.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class DynamicFontTextureRebuildTrackerWrap
{
	/// <summary>
	/// BeginClass and EndClass must bracket every RegFunction and RegVar call, because
	/// registrations only land in the class table opened by BeginClass. Passing MonoBehaviour as
	/// the base lets Lua fall back to inherited members.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DynamicFontTextureRebuildTracker), typeof(UnityEngine.MonoBehaviour), "DynamicFontTextureRebuildTracker");
		L.RegFunction("Awake", Awake);
		L.RegFunction("Start", Start);
		L.RegFunction("LateUpdate", LateUpdate);
		L.RegFunction("OnDestroy", OnDestroy);
		L.RegFunction("OnFontTextureRebuilt", OnFontTextureRebuilt);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("m_RebuildForFont", get_m_RebuildForFont, set_m_RebuildForFont);
		L.RegVar("m_FontUpdateList", get_m_FontUpdateList, set_m_FontUpdateList);
		L.RegVar("m_Instance", get_m_Instance, set_m_Instance);
		L.EndClass();
	}

	/// <summary>
	/// The lifecycle methods are exposed as ordinary functions, so Lua can call them on demand
	/// alongside the engine's own calls. The exact count of 1 means only the colon form
	/// tracker:Awake() passes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Awake(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DynamicFontTextureRebuildTracker obj = (DynamicFontTextureRebuildTracker)ToLua.CheckObject<DynamicFontTextureRebuildTracker>(L, 1);
			obj.Awake();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DynamicFontTextureRebuildTracker obj = (DynamicFontTextureRebuildTracker)ToLua.CheckObject<DynamicFontTextureRebuildTracker>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LateUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DynamicFontTextureRebuildTracker obj = (DynamicFontTextureRebuildTracker)ToLua.CheckObject<DynamicFontTextureRebuildTracker>(L, 1);
			obj.LateUpdate();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDestroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DynamicFontTextureRebuildTracker obj = (DynamicFontTextureRebuildTracker)ToLua.CheckObject<DynamicFontTextureRebuildTracker>(L, 1);
			obj.OnDestroy();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnFontTextureRebuilt(IntPtr L)
	{
		try
		{
			// Two slots are required: self and a Font. A value of any other type in slot 2 fails
			// the check and raises a Lua error.
			ToLua.CheckArgsCount(L, 2);
			DynamicFontTextureRebuildTracker obj = (DynamicFontTextureRebuildTracker)ToLua.CheckObject<DynamicFontTextureRebuildTracker>(L, 1);
			UnityEngine.Font arg0 = (UnityEngine.Font)ToLua.CheckObject(L, 2, typeof(UnityEngine.Font));
			obj.OnFontTextureRebuilt(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object equality rather than reference equality, so a destroyed
			// component compares equal to nil.
			bool result = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_RebuildForFont(IntPtr L)
	{
		// o is declared outside the try so the catch block can pass it on. The handler can then
		// tell a nil target, reported with the given message, from other failures.
		object o = null;

		try
		{
			// ToObject does no type check. A value of the wrong type fails at the cast and ends in
			// the catch block.
			o = ToLua.ToObject(L, 1);
			DynamicFontTextureRebuildTracker obj = (DynamicFontTextureRebuildTracker)o;
			System.Reflection.MethodInfo ret = obj.m_RebuildForFont;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_RebuildForFont on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_FontUpdateList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicFontTextureRebuildTracker obj = (DynamicFontTextureRebuildTracker)o;
			List<DynamicFontTextureRebuildTracker.FontUpdateNode> ret = obj.m_FontUpdateList;
			// The list is pushed by reference, so changes Lua makes to it are seen by the
			// component.
			ToLua.PushSealed<List<DynamicFontTextureRebuildTracker.FontUpdateNode>>(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_FontUpdateList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_Instance(IntPtr L)
	{
		try
		{
			// The field is static, so no stack slot is read. The cast picks the UnityEngine.Object
			// overload of Push.
			ToLua.Push(L, (UnityEngine.Object)DynamicFontTextureRebuildTracker.m_Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_RebuildForFont(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicFontTextureRebuildTracker obj = (DynamicFontTextureRebuildTracker)o;
			// CheckObject rejects anything that is not a MethodInfo before the field is
			// overwritten.
			System.Reflection.MethodInfo arg0 = (System.Reflection.MethodInfo)ToLua.CheckObject<System.Reflection.MethodInfo>(L, 2);
			obj.m_RebuildForFont = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_RebuildForFont on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_FontUpdateList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DynamicFontTextureRebuildTracker obj = (DynamicFontTextureRebuildTracker)o;
			List<DynamicFontTextureRebuildTracker.FontUpdateNode> arg0 = (List<DynamicFontTextureRebuildTracker.FontUpdateNode>)ToLua.CheckObject(L, 2, typeof(List<DynamicFontTextureRebuildTracker.FontUpdateNode>));
			obj.m_FontUpdateList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_FontUpdateList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_Instance(IntPtr L)
	{
		try
		{
			// For a static field the new value sits in slot 2, and slot 1 is ignored.
			DynamicFontTextureRebuildTracker arg0 = (DynamicFontTextureRebuildTracker)ToLua.CheckObject<DynamicFontTextureRebuildTracker>(L, 2);
			DynamicFontTextureRebuildTracker.m_Instance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
