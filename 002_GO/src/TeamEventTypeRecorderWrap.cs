/*
 * Exposes the TeamEventTypeRecorder component to Lua as a class with MonoBehaviour as its base.
 * The class holds four read-write UISprite fields plus equality and string conversion, and has no
 * callable methods. Scripts read or replace the sprite for each event type through these fields.
 * Getters and setters share one pattern: take the object from stack index 1, access the field, and
 * push the result or nothing. Any exception, such as a nil or wrong-typed target, becomes a Lua
 * error that names the field.
 */
using System;
using LuaInterface;

public class TeamEventTypeRecorderWrap
{
	public static void Register(LuaState L)
	{
		// Only fields and operators are registered, so calling a method on this type from Lua
		// resolves only through the MonoBehaviour base.
		L.BeginClass(typeof(TeamEventTypeRecorder), typeof(UnityEngine.MonoBehaviour), "TeamEventTypeRecorder");
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("armySprite", get_armySprite, set_armySprite);
		L.RegVar("civilianSprite", get_civilianSprite, set_civilianSprite);
		L.RegVar("packageSprite", get_packageSprite, set_packageSprite);
		L.RegVar("robberSprite", get_robberSprite, set_robberSprite);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == makes a destroyed recorder equal to nil, so scripts can detect
			// destruction by comparing with nil.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_armySprite(IntPtr L)
	{
		// Kept outside the try so the catch can report a nil receiver as an indexing error rather
		// than a raw exception.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TeamEventTypeRecorder obj = (TeamEventTypeRecorder)o;
			UISprite ret = obj.armySprite;
			// An unassigned sprite pushes as nil, so scripts should check the result before using
			// it.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index armySprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_civilianSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TeamEventTypeRecorder obj = (TeamEventTypeRecorder)o;
			UISprite ret = obj.civilianSprite;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index civilianSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_packageSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TeamEventTypeRecorder obj = (TeamEventTypeRecorder)o;
			UISprite ret = obj.packageSprite;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index packageSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_robberSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TeamEventTypeRecorder obj = (TeamEventTypeRecorder)o;
			UISprite ret = obj.robberSprite;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index robberSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_armySprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TeamEventTypeRecorder obj = (TeamEventTypeRecorder)o;
			// The value must be a UISprite or nil, and nil clears the assignment; other types
			// raise a Lua error and leave the field unchanged.
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.armySprite = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index armySprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_civilianSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TeamEventTypeRecorder obj = (TeamEventTypeRecorder)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.civilianSprite = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index civilianSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_packageSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TeamEventTypeRecorder obj = (TeamEventTypeRecorder)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.packageSprite = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index packageSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_robberSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TeamEventTypeRecorder obj = (TeamEventTypeRecorder)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			// The assignment happens only after both the receiver and the argument have been read,
			// so a failed type check never leaves a partial write.
			obj.robberSprite = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index robberSprite on a nil value");
		}
	}
}
