/// <summary>
/// Exposes the ActorSpriteAnim component to Lua scripts as a class that inherits MonoBehaviour's
/// bindings, so scripts can call its Start and Update, compare instances with ==, print them, and
/// read or assign its six fields as properties. Register must run on a LuaState before any script
/// touches the class; it records each static callback under a Lua name between BeginClass and
/// EndClass. Each callback reads its arguments from the Lua stack, forwards them to the component,
/// pushes any result and returns how many values it pushed. Exceptions are caught inside every
/// callback and handed to toluaL_exception, so they reach the script as Lua errors and never unwind
/// into native code.
/// </summary>
public class ActorSpriteAnimWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The second type makes the class inherit whatever is registered for MonoBehaviour, and
		// the string is the global name scripts use for it.
		L.BeginClass(typeof(ActorSpriteAnim), typeof(UnityEngine.MonoBehaviour), "ActorSpriteAnim");
		L.RegFunction("Start", new LuaInterface.LuaCSFunction(Start));
		L.RegFunction("Update", new LuaInterface.LuaCSFunction(Update));
		// __eq is the metamethod Lua runs for == between two userdata values.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar pairs a getter with a setter, so a script reads or assigns anim.animSprite as if
		// it were a plain field.
		L.RegVar("animSprite", new LuaInterface.LuaCSFunction(get_animSprite), new LuaInterface.LuaCSFunction(set_animSprite));
		L.RegVar("spriteNames", new LuaInterface.LuaCSFunction(get_spriteNames), new LuaInterface.LuaCSFunction(set_spriteNames));
		L.RegVar("frame", new LuaInterface.LuaCSFunction(get_frame), new LuaInterface.LuaCSFunction(set_frame));
		L.RegVar("index", new LuaInterface.LuaCSFunction(get_index), new LuaInterface.LuaCSFunction(set_index));
		L.RegVar("deltaT", new LuaInterface.LuaCSFunction(get_deltaT), new LuaInterface.LuaCSFunction(set_deltaT));
		L.RegVar("interval", new LuaInterface.LuaCSFunction(get_interval), new LuaInterface.LuaCSFunction(set_interval));
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback lets ahead-of-time compiled Mono builds hand this static method to
	/// native Lua code as a function pointer; every callback below carries it for the same reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Start(System.IntPtr L)
	{
		try
		{
			// Start takes only the instance, so anim:Start() passes exactly one argument, and any
			// other count raises a Lua error here.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject confirms that slot 1 holds an ActorSpriteAnim and raises a Lua error
			// otherwise, so the call below never runs on the wrong type.
			var ActorSpriteAnim = (ActorSpriteAnim)LuaInterface.ToLua.CheckObject<ActorSpriteAnim>(L, 1);
			ActorSpriteAnim.Start();
			// Zero tells Lua that nothing was pushed, so the script receives no return values.
			return 0;
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Update(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			var ActorSpriteAnim = (ActorSpriteAnim)LuaInterface.ToLua.CheckObject<ActorSpriteAnim>(L, 1);
			// This calls Update directly as an ordinary method, outside the per-frame calls Unity
			// makes on its own.
			ActorSpriteAnim.Update();
			return 0;
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a value that is not a UnityEngine.Object fails the
			// cast, and that exception is reported through the catch below.
			UnityEngine.Object left = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object right = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// The comparison uses UnityEngine.Object's overloaded ==, not plain reference
			// identity.
			bool equal = left == right;
			LuaInterface.LuaDLL.lua_pushboolean(L, equal);
			// One result is returned: the boolean just pushed.
			return 1;
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_animSprite(System.IntPtr L)
	{
		// target is declared outside the try so that the catch can pass it to toluaL_exception
		// along with the nil-index message.
		object target = null;
		try
		{
			// ToObject is used instead of CheckObject, so a nil self gives null and the field
			// access then throws, which the catch reports with the "attempt to index" message.
			target = LuaInterface.ToLua.ToObject(L, 1);
			var ActorSpriteAnim = (ActorSpriteAnim)target;
			var animSprite = ActorSpriteAnim.animSprite;
			// The cast picks the Push overload for Unity objects.
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)animSprite);
			return 1;
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception, target, "attempt to index animSprite on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_spriteNames(System.IntPtr L)
	{
		object target = null;
		try
		{
			target = LuaInterface.ToLua.ToObject(L, 1);
			var ActorSpriteAnim = (ActorSpriteAnim)target;
			var spriteNames = ActorSpriteAnim.spriteNames;
			// The cast picks the Push overload for arrays, so the string[] goes to Lua through the
			// array path.
			LuaInterface.ToLua.Push(L, (System.Array)spriteNames);
			return 1;
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception, target, "attempt to index spriteNames on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_frame(System.IntPtr L)
	{
		object target = null;
		try
		{
			target = LuaInterface.ToLua.ToObject(L, 1);
			var ActorSpriteAnim = (ActorSpriteAnim)target;
			int frame = ActorSpriteAnim.frame;
			// The int is pushed as a Lua integer.
			LuaInterface.LuaDLL.lua_pushinteger(L, frame);
			return 1;
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception, target, "attempt to index frame on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_index(System.IntPtr L)
	{
		object target = null;
		try
		{
			target = LuaInterface.ToLua.ToObject(L, 1);
			var ActorSpriteAnim = (ActorSpriteAnim)target;
			int index = ActorSpriteAnim.index;
			LuaInterface.LuaDLL.lua_pushinteger(L, index);
			return 1;
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception, target, "attempt to index index on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_deltaT(System.IntPtr L)
	{
		object target = null;
		try
		{
			target = LuaInterface.ToLua.ToObject(L, 1);
			var ActorSpriteAnim = (ActorSpriteAnim)target;
			float deltaT = ActorSpriteAnim.deltaT;
			// The float is widened to a Lua number, so the script sees the same value at double
			// precision.
			LuaInterface.LuaDLL.lua_pushnumber(L, deltaT);
			return 1;
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception, target, "attempt to index deltaT on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_interval(System.IntPtr L)
	{
		object target = null;
		try
		{
			target = LuaInterface.ToLua.ToObject(L, 1);
			var ActorSpriteAnim = (ActorSpriteAnim)target;
			float interval = ActorSpriteAnim.interval;
			LuaInterface.LuaDLL.lua_pushnumber(L, interval);
			return 1;
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception, target, "attempt to index interval on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_animSprite(System.IntPtr L)
	{
		object target = null;
		try
		{
			target = LuaInterface.ToLua.ToObject(L, 1);
			var ActorSpriteAnim = (ActorSpriteAnim)target;
			// CheckObject<UISprite> raises a Lua error unless slot 2 holds a UISprite, so the
			// field is only ever assigned a value of that type.
			var animSprite = (UISprite)LuaInterface.ToLua.CheckObject<UISprite>(L, 2);
			ActorSpriteAnim.animSprite = animSprite;
			return 0;
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception, target, "attempt to index animSprite on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_spriteNames(System.IntPtr L)
	{
		object target = null;
		try
		{
			target = LuaInterface.ToLua.ToObject(L, 1);
			var ActorSpriteAnim = (ActorSpriteAnim)target;
			// CheckStringArray converts slot 2 into a string[] and raises a Lua error when it
			// cannot.
			var spriteNames = LuaInterface.ToLua.CheckStringArray(L, 2);
			ActorSpriteAnim.spriteNames = spriteNames;
			return 0;
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception, target, "attempt to index spriteNames on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_frame(System.IntPtr L)
	{
		object target = null;
		try
		{
			target = LuaInterface.ToLua.ToObject(L, 1);
			var ActorSpriteAnim = (ActorSpriteAnim)target;
			// luaL_checknumber returns a double, and the int cast truncates toward zero, so 2.9 is
			// stored as 2 and -1.5 as -1.
			var frame = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ActorSpriteAnim.frame = frame;
			return 0;
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception, target, "attempt to index frame on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_index(System.IntPtr L)
	{
		object target = null;
		try
		{
			target = LuaInterface.ToLua.ToObject(L, 1);
			var ActorSpriteAnim = (ActorSpriteAnim)target;
			// The same truncation applies here, so passing 3.99 sets index to 3.
			var index = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ActorSpriteAnim.index = index;
			return 0;
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception, target, "attempt to index index on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_deltaT(System.IntPtr L)
	{
		object target = null;
		try
		{
			target = LuaInterface.ToLua.ToObject(L, 1);
			var ActorSpriteAnim = (ActorSpriteAnim)target;
			// The double is narrowed to float, so a value such as 0.1 is stored as the nearest
			// float.
			var deltaT = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ActorSpriteAnim.deltaT = deltaT;
			return 0;
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception, target, "attempt to index deltaT on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_interval(System.IntPtr L)
	{
		object target = null;
		try
		{
			target = LuaInterface.ToLua.ToObject(L, 1);
			var ActorSpriteAnim = (ActorSpriteAnim)target;
			// The same narrowing applies, so interval keeps only float precision of the value the
			// script passed.
			var interval = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ActorSpriteAnim.interval = interval;
			return 0;
		}
		catch (System.Exception exception)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, exception, target, "attempt to index interval on a nil value");
		}
	}
}
