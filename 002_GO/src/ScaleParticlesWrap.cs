/*
 * Exposes ScaleParticles to Lua using the same pattern. Register builds a class table under
 * MonoBehaviour, and each static callback takes the component from stack slot 1, checks the
 * remaining slots and forwards the call. It reports back how many results it pushed. Beside the
 * four pass-through methods, two field accessors let Lua read and replace the scale factor and the
 * list of InitialData.
 */
using System;
using LuaInterface;

public class ScaleParticlesWrap
{
	public static void Register(LuaState L)
	{
		// With MonoBehaviour as the base, lookups of members not registered here fall through to
		// the base class's table.
		L.BeginClass(typeof(ScaleParticles), typeof(UnityEngine.MonoBehaviour), "ScaleParticles");
		L.RegFunction("Awake", Awake);
		L.RegFunction("Start", Start);
		L.RegFunction("InitScaleSize", InitScaleSize);
		L.RegFunction("Scale", Scale);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("scaleSize", get_scaleSize, set_scaleSize);
		L.RegVar("initialSizes", get_initialSizes, set_initialSizes);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Awake(IntPtr L)
	{
		try
		{
			// The check requires exactly one slot, the receiver. A Lua call to Awake runs the
			// component method directly, separately from any call Unity makes itself.
			ToLua.CheckArgsCount(L, 1);
			ScaleParticles obj = (ScaleParticles)ToLua.CheckObject<ScaleParticles>(L, 1);
			obj.Awake();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ScaleParticles obj = (ScaleParticles)ToLua.CheckObject<ScaleParticles>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int InitScaleSize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ScaleParticles obj = (ScaleParticles)ToLua.CheckObject<ScaleParticles>(L, 1);
			obj.InitScaleSize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Scale(IntPtr L)
	{
		try
		{
			// Four slots: the component, a number and two booleans, e.g. ps:Scale(1.5, true,
			// false). Any other count raises a Lua error before Scale runs.
			ToLua.CheckArgsCount(L, 4);
			ScaleParticles obj = (ScaleParticles)ToLua.CheckObject<ScaleParticles>(L, 1);
			// luaL_checknumber returns a double that is narrowed to float, so 0.1 from Lua arrives
			// as the nearest float, about 0.1000000015.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
			obj.Scale(arg0, arg1, arg2);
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
			// This equality check uses Unity's == on UnityEngine.Object, so a destroyed component
			// compares equal to null.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_scaleSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScaleParticles obj = (ScaleParticles)o;
			float ret = obj.scaleSize;
			// Widening the float to a Lua number is exact, so a scaleSize of 0.1f reads back in
			// Lua as about 0.1000000015 rather than 0.1.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_initialSizes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScaleParticles obj = (ScaleParticles)o;
			System.Collections.Generic.List<InitialData> ret = obj.initialSizes;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index initialSizes on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_scaleSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScaleParticles obj = (ScaleParticles)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.scaleSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_initialSizes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScaleParticles obj = (ScaleParticles)o;
			// CheckObject with the exact List<InitialData> type raises an error for anything else
			// in slot 2, including a plain Lua table. Assignment replaces the component's list
			// reference as a whole.
			System.Collections.Generic.List<InitialData> arg0 = (System.Collections.Generic.List<InitialData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<InitialData>));
			obj.initialSizes = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index initialSizes on a nil value");
		}
	}
}
