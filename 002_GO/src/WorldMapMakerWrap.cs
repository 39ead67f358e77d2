/*
 * Exposes the WorldMapMaker component to Lua in the same way. Register binds names to static
 * callbacks. Each callback checks the Lua stack, forwards to the component and turns any exception
 * into a Lua error instead of letting it reach native code. Start and Update are exported as
 * ordinary methods, so calling them from Lua runs them directly, separately from Unity's own
 * lifecycle calls. The only exposed field is cloudRootObject, which has a getter and a setter.
 */
using System;
using LuaInterface;

public class WorldMapMakerWrap
{
	/// <summary>
	/// Must run while the Lua state is being set up, before any script uses WorldMapMaker. It
	/// registers the three methods, == and tostring support, and the cloudRootObject field.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(WorldMapMaker), typeof(UnityEngine.MonoBehaviour), "WorldMapMaker");
		L.RegFunction("Start", new LuaCSFunction(WorldMapMakerWrap.Start));
		L.RegFunction("Update", new LuaCSFunction(WorldMapMakerWrap.Update));
		L.RegFunction("MakeClouds", new LuaCSFunction(WorldMapMakerWrap.MakeClouds));
		L.RegFunction("__eq", new LuaCSFunction(WorldMapMakerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("cloudRootObject", new LuaCSFunction(WorldMapMakerWrap.get_cloudRootObject), new LuaCSFunction(WorldMapMakerWrap.set_cloudRootObject));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument, the component supplied by obj:Start(). Any other count raises
			// a Lua error.
			ToLua.CheckArgsCount(L, 1);
			WorldMapMaker worldMapMaker = (WorldMapMaker)ToLua.CheckObject<WorldMapMaker>(L, 1);
			worldMapMaker.Start();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			WorldMapMaker worldMapMaker = (WorldMapMaker)ToLua.CheckObject<WorldMapMaker>(L, 1);
			worldMapMaker.Update();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MakeClouds(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			WorldMapMaker worldMapMaker = (WorldMapMaker)ToLua.CheckObject<WorldMapMaker>(L, 1);
			worldMapMaker.MakeClouds();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			// Both operands are read without type checks. nil becomes null, and a non-Unity object
			// makes the cast throw, which is reported as a Lua error.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == decides the result, so two nulls compare equal.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cloudRootObject(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// A nil self makes the cast yield null and the field access throw, which produces the
			// "attempt to index" message below.
			obj = ToLua.ToObject(L, 1);
			WorldMapMaker worldMapMaker = (WorldMapMaker)obj;
			UnityEngine.GameObject cloudRootObject = worldMapMaker.cloudRootObject;
			ToLua.PushSealed(L, cloudRootObject);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index cloudRootObject on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cloudRootObject(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			WorldMapMaker worldMapMaker = (WorldMapMaker)obj;
			// Slot 2 must hold a GameObject, otherwise a Lua error is raised and the field keeps
			// its old value.
			UnityEngine.GameObject cloudRootObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			worldMapMaker.cloudRootObject = cloudRootObject;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index cloudRootObject on a nil value");
		}
		return result;
	}
}
