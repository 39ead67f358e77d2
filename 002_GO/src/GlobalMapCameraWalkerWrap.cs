/*
 * Binds the GlobalMapCameraWalker component into a Lua state so scripts can call its drag and
 * camera methods and read or write its fields. Register maps each Lua-visible name to one of the
 * static callbacks below, under a class declared to inherit from MonoBehaviour. Every callback
 * follows one pattern: read and check arguments from the Lua stack by position, forward them to
 * the component, push any result, and return how many values it pushed. Any C# exception thrown
 * inside a callback is caught and passed to tolua's exception helper, which raises it as a Lua
 * error instead of letting it escape into native code.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds no state of its own; every member is static and works only through the Lua stack and the
/// component or static field it touches.
/// </summary>
public class GlobalMapCameraWalkerWrap
{
	/// <summary>
	/// The strings given to RegFunction and RegVar are the names scripts use, so renaming one here
	/// changes the Lua-facing API without touching the component itself.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base links this class to that type's binding; the list below
		// covers only members declared on GlobalMapCameraWalker.
		L.BeginClass(typeof(GlobalMapCameraWalker), typeof(UnityEngine.MonoBehaviour), "GlobalMapCameraWalker");
		L.RegFunction("Start", new LuaCSFunction(GlobalMapCameraWalkerWrap.Start));
		L.RegFunction("OnDragEvent", new LuaCSFunction(GlobalMapCameraWalkerWrap.OnDragEvent));
		L.RegFunction("OnDragEndEvent", new LuaCSFunction(GlobalMapCameraWalkerWrap.OnDragEndEvent));
		L.RegFunction("MoveForActAnimState", new LuaCSFunction(GlobalMapCameraWalkerWrap.MoveForActAnimState));
		L.RegFunction("OnDragStartEvent", new LuaCSFunction(GlobalMapCameraWalkerWrap.OnDragStartEvent));
		L.RegFunction("Update", new LuaCSFunction(GlobalMapCameraWalkerWrap.Update));
		L.RegFunction("UpdateCameraMoveEvent", new LuaCSFunction(GlobalMapCameraWalkerWrap.UpdateCameraMoveEvent));
		L.RegFunction("UpdateCameraAngle", new LuaCSFunction(GlobalMapCameraWalkerWrap.UpdateCameraAngle));
		L.RegFunction("MoveCamera", new LuaCSFunction(GlobalMapCameraWalkerWrap.MoveCamera));
		L.RegFunction("AutoUpdateCameraAngle", new LuaCSFunction(GlobalMapCameraWalkerWrap.AutoUpdateCameraAngle));
		// Makes == in Lua go through op_Equality below, so two references to the same component
		// compare by Unity object equality rather than by Lua identity alone.
		L.RegFunction("__eq", new LuaCSFunction(GlobalMapCameraWalkerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// The value is written here as a literal, so Lua sees 10 whatever the C# class itself
		// declares.
		L.RegConstant("CAMERA_ANGLE_DELTA", 10.0);
		// Each RegVar pairs a getter and a setter, so reading or assigning the field in Lua runs
		// the matching callback; fields such as mCameraMoving and mFrameCount are exposed
		// read-write too, and a script assignment replaces the component's value with no
		// validation at this layer.
		L.RegVar("OnCameraMove", new LuaCSFunction(GlobalMapCameraWalkerWrap.get_OnCameraMove), new LuaCSFunction(GlobalMapCameraWalkerWrap.set_OnCameraMove));
		L.RegVar("leftBound", new LuaCSFunction(GlobalMapCameraWalkerWrap.get_leftBound), new LuaCSFunction(GlobalMapCameraWalkerWrap.set_leftBound));
		L.RegVar("rightBound", new LuaCSFunction(GlobalMapCameraWalkerWrap.get_rightBound), new LuaCSFunction(GlobalMapCameraWalkerWrap.set_rightBound));
		L.RegVar("topBound", new LuaCSFunction(GlobalMapCameraWalkerWrap.get_topBound), new LuaCSFunction(GlobalMapCameraWalkerWrap.set_topBound));
		L.RegVar("bottomBound", new LuaCSFunction(GlobalMapCameraWalkerWrap.get_bottomBound), new LuaCSFunction(GlobalMapCameraWalkerWrap.set_bottomBound));
		L.RegVar("camera", new LuaCSFunction(GlobalMapCameraWalkerWrap.get_camera), new LuaCSFunction(GlobalMapCameraWalkerWrap.set_camera));
		L.RegVar("useDynamicAngle", new LuaCSFunction(GlobalMapCameraWalkerWrap.get_useDynamicAngle), new LuaCSFunction(GlobalMapCameraWalkerWrap.set_useDynamicAngle));
		L.RegVar("posX", new LuaCSFunction(GlobalMapCameraWalkerWrap.get_posX), new LuaCSFunction(GlobalMapCameraWalkerWrap.set_posX));
		L.RegVar("posZ", new LuaCSFunction(GlobalMapCameraWalkerWrap.get_posZ), new LuaCSFunction(GlobalMapCameraWalkerWrap.set_posZ));
		L.RegVar("mLastDelta", new LuaCSFunction(GlobalMapCameraWalkerWrap.get_mLastDelta), new LuaCSFunction(GlobalMapCameraWalkerWrap.set_mLastDelta));
		L.RegVar("mSpringPosition", new LuaCSFunction(GlobalMapCameraWalkerWrap.get_mSpringPosition), new LuaCSFunction(GlobalMapCameraWalkerWrap.set_mSpringPosition));
		L.RegVar("mCameraMoving", new LuaCSFunction(GlobalMapCameraWalkerWrap.get_mCameraMoving), new LuaCSFunction(GlobalMapCameraWalkerWrap.set_mCameraMoving));
		L.RegVar("mFirstSpring", new LuaCSFunction(GlobalMapCameraWalkerWrap.get_mFirstSpring), new LuaCSFunction(GlobalMapCameraWalkerWrap.set_mFirstSpring));
		L.RegVar("mFrameCount", new LuaCSFunction(GlobalMapCameraWalkerWrap.get_mFrameCount), new LuaCSFunction(GlobalMapCameraWalkerWrap.set_mFrameCount));
		L.RegVar("cameraAngle", new LuaCSFunction(GlobalMapCameraWalkerWrap.get_cameraAngle), new LuaCSFunction(GlobalMapCameraWalkerWrap.set_cameraAngle));
		// instance is static, so its callbacks act on the class-wide value rather than on a
		// particular component.
		L.RegVar("instance", new LuaCSFunction(GlobalMapCameraWalkerWrap.get_instance), new LuaCSFunction(GlobalMapCameraWalkerWrap.set_instance));
		// Closes the class opened by BeginClass; every registration for this type has to sit
		// between the two calls.
		L.EndClass();
	}

	/// <summary>
	/// This attribute, carried by every callback, lets ahead-of-time compiled builds hand the
	/// static method to native Lua as a function pointer. Argument 1 must be the component, so
	/// scripts call these with colon syntax, as in walker:Start(). Calling Start from Lua runs it
	/// again on top of the call Unity makes before the component's first frame.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		int result;
		try
		{
			// CheckArgsCount throws unless the count is exactly 1, and the catch turns that into a
			// Lua error; an extra argument is rejected rather than ignored.
			ToLua.CheckArgsCount(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)ToLua.CheckObject<GlobalMapCameraWalker>(L, 1);
			globalMapCameraWalker.Start();
			// Zero values pushed, so the Lua call returns nothing.
			result = 0;
		}
		catch (Exception e)
		{
			// The helper raises the error inside Lua, and its return value is handed back as this
			// callback's result.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Requires exactly two arguments: the component and a Vector2 drag delta.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnDragEvent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)ToLua.CheckObject<GlobalMapCameraWalker>(L, 1);
			// The delta is forwarded as read, with no scaling or clamping at this layer.
			Vector2 delta = ToLua.ToVector2(L, 2);
			globalMapCameraWalker.OnDragEvent(delta);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes only the component. Nothing here enforces a start, drag, end order across
	/// OnDragStartEvent, OnDragEvent and this call, so the component sees them in whatever order
	/// scripts make them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnDragEndEvent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)ToLua.CheckObject<GlobalMapCameraWalker>(L, 1);
			globalMapCameraWalker.OnDragEndEvent();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Overloaded on argument count: one argument calls MoveForActAnimState with state 0, two use
	/// the given state, and any other count raises the invalid-arguments error. For example
	/// walker:MoveForActAnimState() behaves exactly like walker:MoveForActAnimState(0).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MoveForActAnimState(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the argument count, which selects the overload; CheckArgsCount is
			// not used because two different counts are valid.
			int argCount = LuaDLL.lua_gettop(L);
			if (argCount == 1)
			{
				GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)ToLua.CheckObject<GlobalMapCameraWalker>(L, 1);
				globalMapCameraWalker.MoveForActAnimState(0);
				result = 0;
				return result;
			}
			if (argCount == 2)
			{
				GlobalMapCameraWalker globalMapCameraWalker2 = (GlobalMapCameraWalker)ToLua.CheckObject<GlobalMapCameraWalker>(L, 1);
				// luaL_checknumber raises a Lua error unless the value is a number or a numeric
				// string, and the int cast truncates toward zero, so 2.9 becomes 2 and -1.5
				// becomes -1.
				int state = (int)LuaDLL.luaL_checknumber(L, 2);
				globalMapCameraWalker2.MoveForActAnimState(state);
				result = 0;
				return result;
			}
			// Reached only with zero or three or more arguments; luaL_throw raises the message in
			// Lua, and its return value becomes the result.
			result = LuaDLL.luaL_throw(L, "invalid arguments to method: GlobalMapCameraWalker.MoveForActAnimState");
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes only the component and forwards the drag-start notification with no further arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnDragStartEvent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)ToLua.CheckObject<GlobalMapCameraWalker>(L, 1);
			globalMapCameraWalker.OnDragStartEvent();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Unity already calls a public Update on an enabled MonoBehaviour every frame, so a call from
	/// Lua adds an extra run in that frame rather than replacing the automatic one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)ToLua.CheckObject<GlobalMapCameraWalker>(L, 1);
			globalMapCameraWalker.Update();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes only the component, forwards the call with no arguments and pushes nothing back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateCameraMoveEvent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)ToLua.CheckObject<GlobalMapCameraWalker>(L, 1);
			globalMapCameraWalker.UpdateCameraMoveEvent();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Expects the component and a number; the double is narrowed to float, so 45.3 arrives as
	/// about 45.29999924.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateCameraAngle(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)ToLua.CheckObject<GlobalMapCameraWalker>(L, 1);
			float angle = (float)LuaDLL.luaL_checknumber(L, 2);
			globalMapCameraWalker.UpdateCameraAngle(angle);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// MoveCamera is static on GlobalMapCameraWalker, so no component is read: argument 1 is x and
	/// argument 2 is y, and scripts call it with a dot, as GlobalMapCameraWalker.MoveCamera(x, y).
	/// Calling it with colon syntax on a component passes three arguments and fails the
	/// two-argument check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MoveCamera(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			float x = (float)LuaDLL.luaL_checknumber(L, 1);
			float y = (float)LuaDLL.luaL_checknumber(L, 2);
			GlobalMapCameraWalker.MoveCamera(x, y);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes only the component; unlike UpdateCameraAngle, it passes no angle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AutoUpdateCameraAngle(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)ToLua.CheckObject<GlobalMapCameraWalker>(L, 1);
			globalMapCameraWalker.AutoUpdateCameraAngle();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Backs the __eq metamethod. Both sides are fetched with ToObject and cast to
	/// UnityEngine.Object, so a value of another type makes the cast throw, which becomes a Lua
	/// error. The comparison uses Unity's overloaded ==, so a destroyed component is reported equal
	/// to a null reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object left = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object right = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool equal = left == right;
			LuaDLL.lua_pushboolean(L, equal);
			// One boolean pushed, so one result.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Getters fetch argument 1 with ToObject and a plain cast rather than a checked fetch, so a
	/// nil target arrives as null and throws at the member access. o is declared before the try so
	/// the catch can pass the fetched object and the field-specific message to the exception
	/// helper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnCameraMove(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)o;
			Action onCameraMove = globalMapCameraWalker.OnCameraMove;
			ToLua.Push(L, (Delegate)onCameraMove);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index OnCameraMove on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Float fields are widened to double for lua_pushnumber, which is exact, so a value read and
	/// written back unchanged round-trips without drift.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_leftBound(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)o;
			float leftBound = globalMapCameraWalker.leftBound;
			LuaDLL.lua_pushnumber(L, (double)leftBound);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index leftBound on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rightBound(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)o;
			float rightBound = globalMapCameraWalker.rightBound;
			LuaDLL.lua_pushnumber(L, (double)rightBound);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index rightBound on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_topBound(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)o;
			float topBound = globalMapCameraWalker.topBound;
			LuaDLL.lua_pushnumber(L, (double)topBound);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index topBound on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bottomBound(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)o;
			float bottomBound = globalMapCameraWalker.bottomBound;
			LuaDLL.lua_pushnumber(L, (double)bottomBound);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index bottomBound on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_camera(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)o;
			UICamera camera = globalMapCameraWalker.camera;
			ToLua.Push(L, (UnityEngine.Object)camera);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index camera on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_useDynamicAngle(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)o;
			bool useDynamicAngle = globalMapCameraWalker.useDynamicAngle;
			LuaDLL.lua_pushboolean(L, useDynamicAngle);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index useDynamicAngle on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_posX(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)o;
			float posX = globalMapCameraWalker.posX;
			LuaDLL.lua_pushnumber(L, (double)posX);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index posX on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_posZ(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)o;
			float posZ = globalMapCameraWalker.posZ;
			LuaDLL.lua_pushnumber(L, (double)posZ);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index posZ on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Vector2 is a struct, so the local holds a copy of the field taken at this moment; a script
	/// that wants to change the field has to assign a whole vector through set_mLastDelta.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mLastDelta(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)o;
			Vector2 mLastDelta = globalMapCameraWalker.mLastDelta;
			ToLua.Push(L, mLastDelta);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index mLastDelta on a nil value");
		}
		return result;
	}

	/// <summary>
	/// mSpringPosition is pushed as a UnityEngine.Object, the same route used for camera and
	/// instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mSpringPosition(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)o;
			SpringPositionWithEvent mSpringPosition = globalMapCameraWalker.mSpringPosition;
			ToLua.Push(L, (UnityEngine.Object)mSpringPosition);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index mSpringPosition on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mCameraMoving(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)o;
			bool mCameraMoving = globalMapCameraWalker.mCameraMoving;
			LuaDLL.lua_pushboolean(L, mCameraMoving);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index mCameraMoving on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mFirstSpring(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)o;
			bool mFirstSpring = globalMapCameraWalker.mFirstSpring;
			LuaDLL.lua_pushboolean(L, mFirstSpring);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index mFirstSpring on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushed with lua_pushinteger, but the matching setter reads a number and truncates it, so
	/// assigning 4.8 stores 4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mFrameCount(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)o;
			int mFrameCount = globalMapCameraWalker.mFrameCount;
			LuaDLL.lua_pushinteger(L, mFrameCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index mFrameCount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cameraAngle(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)o;
			float cameraAngle = globalMapCameraWalker.cameraAngle;
			LuaDLL.lua_pushnumber(L, (double)cameraAngle);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraAngle on a nil value");
		}
		return result;
	}

	/// <summary>
	/// No argument is read because instance is static, and the plain exception overload is used
	/// because there is no target object to report.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_instance(IntPtr L)
	{
		int result;
		try
		{
			ToLua.Push(L, (UnityEngine.Object)GlobalMapCameraWalker.instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Setters take the target from argument 1 and the new value from argument 2, and push nothing.
	/// The assignment is the last step, so a setter that throws while checking its value leaves the
	/// field unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnCameraMove(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)o;
			// CheckDelegate<Action> converts the Lua value into an Action. The field is assigned
			// with =, so any handlers already on OnCameraMove are replaced rather than added to.
			Action onCameraMove = (Action)ToLua.CheckDelegate<Action>(L, 2);
			globalMapCameraWalker.OnCameraMove = onCameraMove;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index OnCameraMove on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The float setters narrow the Lua double, so 0.1 is stored as about 0.100000001. No ordering
	/// between leftBound, rightBound, topBound and bottomBound is enforced at this layer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_leftBound(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)o;
			float leftBound = (float)LuaDLL.luaL_checknumber(L, 2);
			globalMapCameraWalker.leftBound = leftBound;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index leftBound on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rightBound(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)o;
			float rightBound = (float)LuaDLL.luaL_checknumber(L, 2);
			globalMapCameraWalker.rightBound = rightBound;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index rightBound on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_topBound(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)o;
			float topBound = (float)LuaDLL.luaL_checknumber(L, 2);
			globalMapCameraWalker.topBound = topBound;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index topBound on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bottomBound(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)o;
			float bottomBound = (float)LuaDLL.luaL_checknumber(L, 2);
			globalMapCameraWalker.bottomBound = bottomBound;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index bottomBound on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_camera(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)o;
			// CheckObject<UICamera> raises a Lua error for a value of another type before the
			// field is touched.
			UICamera camera = (UICamera)ToLua.CheckObject<UICamera>(L, 2);
			globalMapCameraWalker.camera = camera;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index camera on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_useDynamicAngle(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)o;
			bool useDynamicAngle = LuaDLL.luaL_checkboolean(L, 2);
			globalMapCameraWalker.useDynamicAngle = useDynamicAngle;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index useDynamicAngle on a nil value");
		}
		return result;
	}

	/// <summary>
	/// posX and posZ are written directly, with no clamping against the bound fields at this layer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_posX(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)o;
			float posX = (float)LuaDLL.luaL_checknumber(L, 2);
			globalMapCameraWalker.posX = posX;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index posX on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_posZ(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)o;
			float posZ = (float)LuaDLL.luaL_checknumber(L, 2);
			globalMapCameraWalker.posZ = posZ;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index posZ on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mLastDelta(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)o;
			// The whole Vector2 is replaced in one assignment.
			Vector2 mLastDelta = ToLua.ToVector2(L, 2);
			globalMapCameraWalker.mLastDelta = mLastDelta;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index mLastDelta on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mSpringPosition(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)o;
			// Only the component's reference changes; the previous SpringPositionWithEvent object
			// is not modified by this setter.
			SpringPositionWithEvent mSpringPosition = (SpringPositionWithEvent)ToLua.CheckObject<SpringPositionWithEvent>(L, 2);
			globalMapCameraWalker.mSpringPosition = mSpringPosition;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index mSpringPosition on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mCameraMoving(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)o;
			bool mCameraMoving = LuaDLL.luaL_checkboolean(L, 2);
			globalMapCameraWalker.mCameraMoving = mCameraMoving;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index mCameraMoving on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mFirstSpring(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)o;
			bool mFirstSpring = LuaDLL.luaL_checkboolean(L, 2);
			globalMapCameraWalker.mFirstSpring = mFirstSpring;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index mFirstSpring on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mFrameCount(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)o;
			// The cast truncates toward zero: 4.8 stores 4 and -0.5 stores 0.
			int mFrameCount = (int)LuaDLL.luaL_checknumber(L, 2);
			globalMapCameraWalker.mFrameCount = mFrameCount;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index mFrameCount on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Only the field is written; unlike the UpdateCameraAngle callback, this calls no component
	/// method, so whatever work that method does is skipped.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cameraAngle(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GlobalMapCameraWalker globalMapCameraWalker = (GlobalMapCameraWalker)o;
			float cameraAngle = (float)LuaDLL.luaL_checknumber(L, 2);
			globalMapCameraWalker.cameraAngle = cameraAngle;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraAngle on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The new value is read from argument 2 and argument 1 is not used. CheckObject enforces the
	/// GlobalMapCameraWalker type before the static field is replaced.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_instance(IntPtr L)
	{
		int result;
		try
		{
			GlobalMapCameraWalker instance = (GlobalMapCameraWalker)ToLua.CheckObject<GlobalMapCameraWalker>(L, 2);
			GlobalMapCameraWalker.instance = instance;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
