/*
 * Exposes CityMapPath to Lua as a class with MonoBehaviour as its base. Register builds the class
 * table. Each static callback reads its receiver and arguments from the Lua stack, calls or
 * accesses the C# member, pushes any result, and returns the number of values it pushed. Every
 * callback catches exceptions and turns them into Lua errors, so nothing is thrown across the
 * native boundary.
 */
using System;
using LuaInterface;

public class CityMapPathWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass must come before the RegFunction and RegVar calls and EndClass must close
		// them. Naming MonoBehaviour as the base lets Lua lookups fall back to inherited members.
		L.BeginClass(typeof(CityMapPath), typeof(UnityEngine.MonoBehaviour), "CityMapPath");
		L.RegFunction("SetPath", (LuaCSFunction)SetPath);
		L.RegFunction("__eq", (LuaCSFunction)op_Equality);
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		L.RegVar("path", (LuaCSFunction)get_path, (LuaCSFunction)set_path);
		L.RegVar("hoPath", (LuaCSFunction)get_hoPath, (LuaCSFunction)set_hoPath);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetPath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject rejects a receiver that is not a CityMapPath with a Lua error. The field
			// accessors below use ToObject instead, which does no type check.
			CityMapPath obj = (CityMapPath)ToLua.CheckObject<CityMapPath>(L, 1);
			obj.SetPath();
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
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses the UnityEngine.Object operator, so a destroyed object compares equal to
			// null and two references to the same live object compare equal.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_path(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			CityMapPath obj2 = (CityMapPath)obj;
			System.Collections.Generic.List<UnityEngine.Vector3> o = obj2.path;
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// When the receiver is nil, obj stays null and the field read throws. Passing obj
			// together with the nil-index message lets the error name the path field instead of
			// only reporting the raw NullReferenceException.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index path on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_hoPath(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			CityMapPath obj2 = (CityMapPath)obj;
			Holoville.HOTween.Path.HOPath o = obj2.hoPath;
			ToLua.Push(L, (UnityEngine.Object)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index hoPath on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_path(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			CityMapPath obj2 = (CityMapPath)obj;
			// A value that is not a List<Vector3> raises a Lua error here, before the field is
			// assigned.
			System.Collections.Generic.List<UnityEngine.Vector3> v = (System.Collections.Generic.List<UnityEngine.Vector3>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
			obj2.path = v;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index path on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_hoPath(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			CityMapPath obj2 = (CityMapPath)obj;
			Holoville.HOTween.Path.HOPath v = (Holoville.HOTween.Path.HOPath)ToLua.CheckObject<Holoville.HOTween.Path.HOPath>(L, 2);
			obj2.hoPath = v;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index hoPath on a nil value");
		}
	}
}
