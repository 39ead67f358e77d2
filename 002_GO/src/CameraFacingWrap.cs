/// <summary>
/// Makes the CameraFacing component usable from Lua, with GetAxis, Awake and Update as callable
/// methods and referenceCamera, reverseFace and axis as read-write properties. The method callbacks
/// check the argument count and receiver type first with CheckObject. The property accessors fetch
/// the receiver with ToObject and rely on the cast and the member access to fail. Axis values leave
/// C# boxed as System.Enum and are type-checked against CameraFacing.Axis on the way in. Every
/// callback returns the number of values it left on the stack for Lua.
/// </summary>
public class CameraFacingWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(CameraFacing), typeof(UnityEngine.MonoBehaviour), "CameraFacing");
		L.RegFunction("GetAxis", (LuaInterface.LuaCSFunction)GetAxis);
		L.RegFunction("Awake", (LuaInterface.LuaCSFunction)Awake);
		L.RegFunction("Update", (LuaInterface.LuaCSFunction)Update);
		L.RegFunction("__eq", (LuaInterface.LuaCSFunction)op_Equality);
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		L.RegVar("referenceCamera", (LuaInterface.LuaCSFunction)get_referenceCamera, (LuaInterface.LuaCSFunction)set_referenceCamera);
		L.RegVar("reverseFace", (LuaInterface.LuaCSFunction)get_reverseFace, (LuaInterface.LuaCSFunction)set_reverseFace);
		L.RegVar("axis", (LuaInterface.LuaCSFunction)get_axis, (LuaInterface.LuaCSFunction)set_axis);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetAxis(System.IntPtr L)
	{
		try
		{
			// Two arguments are needed: the component at index 1 and an Axis value at index 2, as
			// in facing:GetAxis(someAxis). The resulting Vector3 is pushed as the only result.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			CameraFacing obj = (CameraFacing)LuaInterface.ToLua.CheckObject<CameraFacing>(L, 1);
			// CheckObject with the enum type raises a Lua error when index 2 is not a
			// CameraFacing.Axis, so GetAxis never runs with a wrong-typed value.
			CameraFacing.Axis arg0 = (CameraFacing.Axis)LuaInterface.ToLua.CheckObject(L, 2, typeof(CameraFacing.Axis));
			UnityEngine.Vector3 ret = obj.GetAxis(arg0);
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Awake(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			CameraFacing obj = (CameraFacing)LuaInterface.ToLua.CheckObject<CameraFacing>(L, 1);
			// Calling Awake from Lua runs it once more, in addition to the call Unity makes itself
			// when the component is loaded.
			obj.Awake();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Update(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			CameraFacing obj = (CameraFacing)LuaInterface.ToLua.CheckObject<CameraFacing>(L, 1);
			obj.Update();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's overloaded == compares the two objects, so a destroyed component equals nil
			// from the script's point of view as well.
			bool ret = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_referenceCamera(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraFacing obj = (CameraFacing)o;
			UnityEngine.Camera ret = obj.referenceCamera;
			// Camera is a sealed type, so PushSealed pushes the value under that declared type.
			LuaInterface.ToLua.PushSealed<UnityEngine.Camera>(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// The receiver and the nil-index message both go to the error helper, so a script that
			// reads the property on nil gets an error naming referenceCamera.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index referenceCamera on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_reverseFace(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraFacing obj = (CameraFacing)o;
			bool ret = obj.reverseFace;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index reverseFace on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_axis(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraFacing obj = (CameraFacing)o;
			CameraFacing.Axis ret = obj.axis;
			// Casting to System.Enum makes overload resolution pick the enum form of Push rather
			// than the one for plain objects.
			LuaInterface.ToLua.Push(L, (System.Enum)ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index axis on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_referenceCamera(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraFacing obj = (CameraFacing)o;
			// The camera is checked before the assignment, so a non-Camera argument raises a Lua
			// error and leaves referenceCamera as it was.
			UnityEngine.Camera arg0 = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			obj.referenceCamera = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index referenceCamera on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_reverseFace(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraFacing obj = (CameraFacing)o;
			// The value is read before the assignment, so a rejected argument leaves reverseFace
			// unchanged.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.reverseFace = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index reverseFace on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_axis(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraFacing obj = (CameraFacing)o;
			// As with GetAxis, index 2 has to be a CameraFacing.Axis, and axis is only written
			// once that check has passed.
			CameraFacing.Axis arg0 = (CameraFacing.Axis)LuaInterface.ToLua.CheckObject(L, 2, typeof(CameraFacing.Axis));
			obj.axis = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index axis on a nil value");
		}
	}
}
