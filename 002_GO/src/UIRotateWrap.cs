/// <summary>
/// Exposes UIRotate components to Lua by registering three methods, the equality and tostring
/// metamethods, and three read-write fields on a Lua class that inherits from MonoBehaviour.
/// Register runs once against a Lua state. After that, each static callback reads its receiver from
/// stack slot 1, forwards the call to the component and pushes any result back. Every callback
/// returns the number of values it pushed. Every exception is caught and turned into a Lua error
/// through toluaL_exception, so no .NET exception unwinds into the native Lua call.
/// </summary>
public class UIRotateWrap
{
	public UIRotateWrap()
	{
	}
	public static void Register(LuaInterface.LuaState L)
	{
		// All registrations must sit between BeginClass and EndClass. Naming MonoBehaviour as the
		// base lets Lua code reach inherited members on the same object.
		L.BeginClass(typeof(UIRotate), typeof(UnityEngine.MonoBehaviour), "UIRotate");
		L.RegFunction("Start", (LuaInterface.LuaCSFunction)Start);
		L.RegFunction("Update", (LuaInterface.LuaCSFunction)Update);
		L.RegFunction("Reset", (LuaInterface.LuaCSFunction)Reset);
		L.RegFunction("__eq", (LuaInterface.LuaCSFunction)op_Equality);
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter, so "rot.rotateSpeed = 2" in Lua routes to
		// set_rotateSpeed and a plain read routes to get_rotateSpeed.
		L.RegVar("rotateSpeed", (LuaInterface.LuaCSFunction)get_rotateSpeed, (LuaInterface.LuaCSFunction)set_rotateSpeed);
		L.RegVar("ignoreTimeScale", (LuaInterface.LuaCSFunction)get_ignoreTimeScale, (LuaInterface.LuaCSFunction)set_ignoreTimeScale);
		L.RegVar("rotateAngle", (LuaInterface.LuaCSFunction)get_rotateAngle, (LuaInterface.LuaCSFunction)set_rotateAngle);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Start(System.IntPtr L)
	{
		try
		{
			// Exactly one argument is allowed: the component itself, as passed by a colon call
			// such as "rot:Start()".
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error if slot 1 is not a UIRotate, unlike the field
			// accessors below, which cast the result of ToObject.
			UIRotate uIRotate = (UIRotate)LuaInterface.ToLua.CheckObject<UIRotate>(L, 1);
			uIRotate.Start();
			// Zero tells Lua the call returns no values.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Update(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UIRotate uIRotate = (UIRotate)LuaInterface.ToLua.CheckObject<UIRotate>(L, 1);
			uIRotate.Update();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Reset(System.IntPtr L)
	{
		try
		{
			// Two arguments are required: the component and the rotation, so Lua calls it as
			// "rot:Reset(q)".
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UIRotate uIRotate = (UIRotate)LuaInterface.ToLua.CheckObject<UIRotate>(L, 1);
			// Slot 2 is read into a Quaternion struct before the component is called.
			UnityEngine.Quaternion rotation = LuaInterface.ToLua.ToQuaternion(L, 2);
			uIRotate.Reset(rotation);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object left = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object right = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// UnityEngine.Object's overloaded == is used, so a destroyed component compares equal
			// to null rather than only by reference.
			bool b = left == right;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rotateSpeed(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass it on. When slot 1 held nil, o stays
		// null and the error names the field being indexed.
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// This is a direct cast, not CheckObject, so a wrong type throws InvalidCastException,
			// which the catch converts to a Lua error.
			UIRotate uIRotate = (UIRotate)o;
			float d = uIRotate.rotateSpeed;
			// Lua numbers are doubles, so the float widens without loss. Returning 1 tells Lua one
			// value was pushed.
			LuaInterface.LuaDLL.lua_pushnumber(L, d);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rotateSpeed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ignoreTimeScale(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIRotate uIRotate = (UIRotate)o;
			bool b = uIRotate.ignoreTimeScale;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ignoreTimeScale on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rotateAngle(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIRotate uIRotate = (UIRotate)o;
			float d = uIRotate.rotateAngle;
			LuaInterface.LuaDLL.lua_pushnumber(L, d);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rotateAngle on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rotateSpeed(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIRotate uIRotate = (UIRotate)o;
			// luaL_checknumber raises a Lua error for a non-number and yields a double that is
			// narrowed to float, so 0.1 becomes about 0.100000001.
			float rotateSpeed = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			uIRotate.rotateSpeed = rotateSpeed;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rotateSpeed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ignoreTimeScale(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIRotate uIRotate = (UIRotate)o;
			// Argument 2 must be a Lua boolean; luaL_checkboolean raises a Lua error otherwise.
			bool ignoreTimeScale = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			uIRotate.ignoreTimeScale = ignoreTimeScale;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ignoreTimeScale on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rotateAngle(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UIRotate uIRotate = (UIRotate)o;
			// This has the same double-to-float narrowing as rotateSpeed, and no range check is
			// applied, so any angle reaches the component as passed.
			float rotateAngle = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			uIRotate.rotateAngle = rotateAngle;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rotateAngle on a nil value");
		}
	}
}
