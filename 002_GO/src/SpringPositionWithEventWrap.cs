/// <summary>
/// Exposes SpringPositionWithEvent to Lua as a class derived from MonoBehaviour, with its
/// functions, properties and a delegate factory. Register opens the class table, adds every
/// function and property accessor, then closes it. Each accessor is a static callback that reads
/// its arguments from the Lua stack by position, returns how many values it pushed, and turns any
/// thrown exception into a Lua error through toluaL_exception. Instance accessors find the
/// component at stack index 1, and setters find the new value at index 2. Each getter and setter
/// pair reports the same nil-receiver message.
/// </summary>
public class SpringPositionWithEventWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegFunction and RegVar below goes into the table opened here, so they must stay
		// between this call and EndClass. Naming MonoBehaviour as the base lets inherited members
		// resolve through the base class binding.
		L.BeginClass(typeof(SpringPositionWithEvent), typeof(UnityEngine.MonoBehaviour), "SpringPositionWithEvent");
		L.RegFunction("Begin", Begin);
		// Binds Lua's == on two wrapped objects to op_Equality below, while __tostring reuses the
		// shared ToLua helper.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// current is static, so its getter ignores any receiver and its setter reads only the
		// value at index 2.
		L.RegVar("current", get_current, set_current);
		L.RegVar("target", get_target, set_target);
		L.RegVar("strength", get_strength, set_strength);
		L.RegVar("worldSpace", get_worldSpace, set_worldSpace);
		L.RegVar("ignoreTimeScale", get_ignoreTimeScale, set_ignoreTimeScale);
		L.RegVar("updateScrollView", get_updateScrollView, set_updateScrollView);
		L.RegVar("OnSpring", get_OnSpring, set_OnSpring);
		L.RegVar("onFinished", get_onFinished, set_onFinished);
		L.RegVar("callWhenFinished", get_callWhenFinished, set_callWhenFinished);
		// Registered as a function rather than a property. Lua calls it to build a delegate of the
		// OnFinished type, which can then be assigned to onFinished.
		L.RegFunction("OnFinished", SpringPositionWithEvent_OnFinished);
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as callable from native Lua through the LuaCSFunction delegate type;
	/// every callback in this class carries the same attribute.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Begin(System.IntPtr L)
	{
		try
		{
			// Exactly three arguments are required. Any other count throws, and the catch reports
			// it to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			// CheckObject rejects a value at index 1 that is not a GameObject, so Begin is never
			// handed the wrong type.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 2);
			// luaL_checknumber raises a Lua error for a non-number, and the double it returns is
			// narrowed to float for Begin.
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			SpringPositionWithEvent o = SpringPositionWithEvent.Begin(arg0, arg1, arg2);
			LuaInterface.ToLua.Push(L, o);
			// Returning 1 tells Lua that one value, the component Begin returned, sits on the
			// stack.
			return 1;
		}
		catch (System.Exception e)
		{
			// The value toluaL_exception returns is handed back to Lua, which turns the C#
			// exception into a script error.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of a checked read, so nil on either side is allowed and
			// becomes null.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Both operands are typed as UnityEngine.Object, so Unity's overloaded equality
			// applies. A destroyed component therefore compares equal to nil.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_current(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, SpringPositionWithEvent.current);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_target(System.IntPtr L)
	{
		// o is declared before the try so the catch can pass whatever was read from index 1 to
		// toluaL_exception along with the nil-receiver message.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A wrong type makes this cast throw, and a nil receiver casts to null and fails on
			// the next line. Both cases end in the catch.
			SpringPositionWithEvent obj = (SpringPositionWithEvent)o;
			UnityEngine.Vector3 ret = obj.target;
			// The Vector3 is pushed as a Lua value, so changing it in a script does not move the
			// component's target until set_target is called.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index target on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_strength(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SpringPositionWithEvent obj = (SpringPositionWithEvent)o;
			float ret = obj.strength;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index strength on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_worldSpace(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SpringPositionWithEvent obj = (SpringPositionWithEvent)o;
			bool ret = obj.worldSpace;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index worldSpace on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ignoreTimeScale(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SpringPositionWithEvent obj = (SpringPositionWithEvent)o;
			bool ret = obj.ignoreTimeScale;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ignoreTimeScale on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_updateScrollView(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SpringPositionWithEvent obj = (SpringPositionWithEvent)o;
			bool ret = obj.updateScrollView;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index updateScrollView on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnSpring(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SpringPositionWithEvent obj = (SpringPositionWithEvent)o;
			// OnSpring is pushed as it stands, whether it is a single delegate or a chain.
			System.Action ret = obj.OnSpring;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnSpring on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onFinished(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SpringPositionWithEvent obj = (SpringPositionWithEvent)o;
			SpringPositionWithEvent.OnFinished ret = obj.onFinished;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onFinished on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_callWhenFinished(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SpringPositionWithEvent obj = (SpringPositionWithEvent)o;
			string ret = obj.callWhenFinished;
			// The string is pushed with lua_pushstring, the raw Lua API call, rather than through
			// a ToLua helper.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index callWhenFinished on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_current(System.IntPtr L)
	{
		try
		{
			// Index 2 holds the new value for the static field, and CheckObject rejects anything
			// that is not a SpringPositionWithEvent.
			SpringPositionWithEvent arg0 = (SpringPositionWithEvent)LuaInterface.ToLua.CheckObject<SpringPositionWithEvent>(L, 2);
			SpringPositionWithEvent.current = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_target(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SpringPositionWithEvent obj = (SpringPositionWithEvent)o;
			// ToVector3 converts the value at index 2 without a type check of its own.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.target = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index target on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_strength(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SpringPositionWithEvent obj = (SpringPositionWithEvent)o;
			// A non-number at index 2 raises a Lua error before strength is changed.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.strength = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index strength on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_worldSpace(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SpringPositionWithEvent obj = (SpringPositionWithEvent)o;
			// luaL_checkboolean rejects a non-boolean, so a Lua number such as 1 is not accepted
			// as true.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.worldSpace = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index worldSpace on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ignoreTimeScale(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SpringPositionWithEvent obj = (SpringPositionWithEvent)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.ignoreTimeScale = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ignoreTimeScale on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_updateScrollView(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SpringPositionWithEvent obj = (SpringPositionWithEvent)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.updateScrollView = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index updateScrollView on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnSpring(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SpringPositionWithEvent obj = (SpringPositionWithEvent)o;
			// CheckDelegate wraps the Lua function in an Action. Plain assignment replaces every
			// delegate already attached rather than adding to them.
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.OnSpring = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnSpring on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onFinished(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SpringPositionWithEvent obj = (SpringPositionWithEvent)o;
			// The value must convert to the OnFinished delegate type, such as the one
			// SpringPositionWithEvent_OnFinished builds, and it replaces the previous callback.
			SpringPositionWithEvent.OnFinished arg0 = (SpringPositionWithEvent.OnFinished)LuaInterface.ToLua.CheckDelegate<SpringPositionWithEvent.OnFinished>(L, 2);
			obj.onFinished = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onFinished on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_callWhenFinished(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SpringPositionWithEvent obj = (SpringPositionWithEvent)o;
			// CheckString rejects a value at index 2 that cannot be read as a string before
			// callWhenFinished is changed.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.callWhenFinished = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index callWhenFinished on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SpringPositionWithEvent_OnFinished(System.IntPtr L)
	{
		try
		{
			// The argument count selects the delegate form: one argument wraps a plain function,
			// and more arguments also bind a self table.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Index 1 must be a Lua function in both forms, or a Lua error is raised.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// For example, OnFinished(fn) takes this branch, while OnFinished(M.done, M) takes the
			// other one and binds M as self for method-style functions.
			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<SpringPositionWithEvent.OnFinished>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				// With two or more arguments, index 2 must be a table. Any argument after the
				// second is ignored.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<SpringPositionWithEvent.OnFinished>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			// Both branches push exactly one delegate, so the function always returns one value.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
