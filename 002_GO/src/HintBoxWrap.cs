using System;
using LuaInterface;

/// <summary>
/// Registers HintBox as a MonoBehaviour subclass. Awake, Start and Update are instance calls; Pop
/// and Hide are static. It also exposes four instance fields, the static instance field with a
/// setter, and the Instance property with no setter.
/// </summary>
public class HintBoxWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HintBox), typeof(UnityEngine.MonoBehaviour),"HintBox");
		L.RegFunction("Awake", Awake);
		L.RegFunction("Start", Start);
		L.RegFunction("Update", Update);
		L.RegFunction("Pop", Pop);
		L.RegFunction("Hide", Hide);
		// Compares both operands as UnityEngine.Object, so Lua equality uses Unity's == operator
		// instead of plain reference identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("hintBox", get_hintBox, set_hintBox);
		L.RegVar("contentLabel", get_contentLabel, set_contentLabel);
		L.RegVar("tween", get_tween, set_tween);
		L.RegVar("isOpening", get_isOpening, set_isOpening);
		L.RegVar("instance", get_instance, set_instance);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Awake(IntPtr L)
	{
		try
		{
			// Requires exactly one argument, the HintBox itself, as passed by a colon call from
			// Lua.
			ToLua.CheckArgsCount(L, 1);
			HintBox obj = (HintBox)ToLua.CheckObject<HintBox>(L, 1);
			obj.Awake();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HintBox obj = (HintBox)ToLua.CheckObject<HintBox>(L, 1);
			obj.Start();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HintBox obj = (HintBox)ToLua.CheckObject<HintBox>(L, 1);
			obj.Update();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Pop(IntPtr L)
	{
		try
		{
			// Pop is static, so the stack holds only the caller's arguments. Zero arguments calls
			// the parameterless overload. One argument must be a string, so HintBox.Pop("text")
			// gives a count of 1. Any other count raises an error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				HintBox.Pop();
				return 0;
			}
			else if(count==1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				HintBox.Pop(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: HintBox.Pop");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Hide(IntPtr L)
	{
		try
		{
			// Hide takes no arguments; a colon call would also pass self and fail this check.
			ToLua.CheckArgsCount(L, 0);
			HintBox.Hide();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Two nil operands both become null, and null == null is true.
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
	static int get_hintBox(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HintBox obj = (HintBox)o;
			UnityEngine.GameObject ret = obj.hintBox;
			// The GameObject is pushed with PushSealed; the other reference getters in this class
			// use Push.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hintBox on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_contentLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HintBox obj = (HintBox)o;
			UILabel ret = obj.contentLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index contentLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tween(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HintBox obj = (HintBox)o;
			TweenScale ret = obj.tween;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tween on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isOpening(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HintBox obj = (HintBox)o;
			bool ret = obj.isOpening;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isOpening on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_instance(IntPtr L)
	{
		try
		{
			// Reads the static field directly; nothing on the stack is needed.
			ToLua.Push(L, HintBox.instance);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Instance is registered without a setter, so only the lower-case instance field can
			// be assigned from Lua.
			ToLua.Push(L, HintBox.Instance);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hintBox(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HintBox obj = (HintBox)o;
			// Argument 2 is checked against typeof(GameObject) through the non-generic CheckObject
			// overload.
			UnityEngine.GameObject arg0=(UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.hintBox=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hintBox on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_contentLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HintBox obj = (HintBox)o;
			UILabel arg0=(UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.contentLabel=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index contentLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tween(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HintBox obj = (HintBox)o;
			TweenScale arg0=(TweenScale)ToLua.CheckObject<TweenScale>(L, 2);
			obj.tween=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tween on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isOpening(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HintBox obj = (HintBox)o;
			bool arg0=LuaDLL.luaL_checkboolean(L, 2);
			obj.isOpening=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isOpening on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_instance(IntPtr L)
	{
		try
		{
			// Only index 2 is read for the new value; index 1 is not used.
			HintBox arg0 = (HintBox)ToLua.CheckObject<HintBox>(L, 2);
			HintBox.instance = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
