/*
 * Exposes the CityMapCloud component to Lua. Start and Move forward straight to the component,
 * __eq compares Unity objects, and the fields bound, decay, timer, sprites and isFinished each get
 * a getter and setter pair. Register must run on the LuaState before scripts use the class.
 * Getters take self from stack slot 1 and push one value. Setters read the new value from slot 2
 * and push nothing. Any exception becomes a Lua error through toluaL_exception; field accessors
 * also pass self, so a nil self is reported as indexing a field on nil.
 */
using System;
using UnityEngine;
using LuaInterface;

public class CityMapCloudWrap
{
	public static void Register(LuaState L)
	{
		// Declaring MonoBehaviour as the base links this class to that type's registration in the
		// Lua class hierarchy.
		L.BeginClass(typeof(CityMapCloud), typeof(UnityEngine.MonoBehaviour), "CityMapCloud");
		L.RegFunction("Start", Start);
		L.RegFunction("Move", Move);
		// Binds Lua's == between two CityMapCloud values to op_Equality below.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar ties a Lua field name to its getter and setter callbacks.
		L.RegVar("bound", get_bound, set_bound);
		L.RegVar("decay", get_decay, set_decay);
		L.RegVar("timer", get_timer, set_timer);
		L.RegVar("sprites", get_sprites, set_sprites);
		L.RegVar("isFinished", get_isFinished, set_isFinished);
		L.EndClass();
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CityMapCloud obj = (CityMapCloud)ToLua.CheckObject<CityMapCloud>(L, 1);
			// This runs Start whenever a script calls it, on top of the call Unity makes itself
			// when the component starts.
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Move(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			CityMapCloud obj = (CityMapCloud)ToLua.CheckObject<CityMapCloud>(L, 1);
			// Argument 2 is read as a Vector3 value; the argument count was already checked above.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.Move(arg0);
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
			// Both operands are cast to UnityEngine.Object, so a non-Unity argument throws an
			// invalid cast that becomes a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == treats a destroyed object as equal to null, so a destroyed
			// cloud compares equal to nil.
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
	static int get_bound(IntPtr L)
	{
		object o = null;

		try
		{
			// If self is nil, o stays null and reading obj.bound throws, and the handler turns
			// that into a nil-index error.
			o = ToLua.ToObject(L, 1);
			CityMapCloud obj = (CityMapCloud)o;
			int[] ret = obj.bound;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bound on a nil value");
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_decay(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CityMapCloud obj = (CityMapCloud)o;
			// The float widens to a Lua double with no loss.
			float ret = obj.decay;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index decay on a nil value");
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_timer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CityMapCloud obj = (CityMapCloud)o;
			float ret = obj.timer;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index timer on a nil value");
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sprites(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CityMapCloud obj = (CityMapCloud)o;
			UISprite[] ret = obj.sprites;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sprites on a nil value");
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isFinished(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CityMapCloud obj = (CityMapCloud)o;
			// Pushes a Lua boolean, so scripts can test the flag directly in conditions.
			bool ret = obj.isFinished;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isFinished on a nil value");
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_bound(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CityMapCloud obj = (CityMapCloud)o;
			// Argument 2 must be a numeric array readable as int[]; otherwise a Lua error is
			// raised and bound is left as it was.
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			obj.bound = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bound on a nil value");
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_decay(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CityMapCloud obj = (CityMapCloud)o;
			// The Lua double narrows to float, so 0.1 is stored as the nearest float, roughly
			// 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.decay = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index decay on a nil value");
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_timer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CityMapCloud obj = (CityMapCloud)o;
			// Same narrowing as decay; large or very precise timer values lose digits.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.timer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index timer on a nil value");
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sprites(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CityMapCloud obj = (CityMapCloud)o;
			// Argument 2 must be an array of UISprite; the field is replaced only after the whole
			// conversion succeeds.
			UISprite[] arg0 = ToLua.CheckObjectArray<UISprite>(L, 2);
			obj.sprites = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sprites on a nil value");
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isFinished(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CityMapCloud obj = (CityMapCloud)o;
			// luaL_checkboolean requires an actual boolean; a number or string raises a Lua error
			// rather than being coerced.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isFinished = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isFinished on a nil value");
		}
	}
}
