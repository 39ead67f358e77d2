/// <summary>
/// Binds CameraPlaneView for Lua: Update and ShowCorners on an instance, the static corner and
/// intersection helpers, and viewCamera as a read-write property. The static helpers take ref and
/// out parameters, which Lua cannot hold. Each callback therefore passes locals into the C# call
/// and then pushes their final values as extra return values. GetPlaneCorners and
/// GetRayPlaneIntersection choose their C# overload by stack size alone, so the number of arguments
/// a script passes decides which form runs and how many results come back.
/// </summary>
public class CameraPlaneViewWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(CameraPlaneView), typeof(UnityEngine.MonoBehaviour), "CameraPlaneView");
		L.RegFunction("Update", (LuaInterface.LuaCSFunction)Update);
		L.RegFunction("ShowCorners", (LuaInterface.LuaCSFunction)ShowCorners);
		L.RegFunction("RestrainPlaneCorner", (LuaInterface.LuaCSFunction)RestrainPlaneCorner);
		L.RegFunction("GetPlaneCorners", (LuaInterface.LuaCSFunction)GetPlaneCorners);
		L.RegFunction("GetRayPlaneIntersection", (LuaInterface.LuaCSFunction)GetRayPlaneIntersection);
		L.RegFunction("__eq", (LuaInterface.LuaCSFunction)op_Equality);
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		L.RegVar("viewCamera", (LuaInterface.LuaCSFunction)get_viewCamera, (LuaInterface.LuaCSFunction)set_viewCamera);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Update(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			CameraPlaneView obj = (CameraPlaneView)LuaInterface.ToLua.CheckObject<CameraPlaneView>(L, 1);
			obj.Update();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowCorners(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			CameraPlaneView obj = (CameraPlaneView)LuaInterface.ToLua.CheckObject<CameraPlaneView>(L, 1);
			obj.ShowCorners();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RestrainPlaneCorner(System.IntPtr L)
	{
		try
		{
			// RestrainPlaneCorner is static, so no receiver is on the stack: index 1 is the
			// Vector3 array and index 2 the number.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Vector3[] arg0 = LuaInterface.ToLua.CheckStructArray<UnityEngine.Vector3>(L, 1);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			CameraPlaneView.RestrainPlaneCorner(ref arg0, arg1);
			// A ref cannot reach back into Lua, so the array is pushed back as the single result
			// after the call. A script uses it as corners =
			// CameraPlaneView.RestrainPlaneCorner(corners, 2.5).
			LuaInterface.ToLua.Push(L, arg0);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetPlaneCorners(System.IntPtr L)
	{
		try
		{
			// Stack size picks the overload: 3 selects the Plane and Camera form, and 4 selects
			// the two-Vector3 and Camera form. In each form the last counted slot is never read.
			// For example, GetPlaneCorners(plane, cam, nil) returns ok, plane, corners, while
			// GetPlaneCorners(a, b, cam, nil) returns ok, corners.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityEngine.Plane arg0 = LuaInterface.StackTraits<UnityEngine.Plane>.Check(L, 1);
				UnityEngine.Camera arg1 = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
				UnityEngine.Vector3[] arg2;
				bool ret = CameraPlaneView.GetPlaneCorners(ref arg0, arg1, out arg2);
				LuaInterface.LuaDLL.lua_pushboolean(L, ret);
				// The plane is passed by ref, so its value after the call is pushed as the second
				// result, ahead of the corner array, for 3 results in all.
				LuaInterface.ToLua.PushValue(L, arg0);
				LuaInterface.ToLua.Push(L, arg2);
				return 3;
			}
			else if (count == 4)
			{
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 1);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 2);
				UnityEngine.Camera arg2 = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
				UnityEngine.Vector3[] arg3;
				bool ret = CameraPlaneView.GetPlaneCorners(arg0, arg1, arg2, out arg3);
				LuaInterface.LuaDLL.lua_pushboolean(L, ret);
				LuaInterface.ToLua.Push(L, arg3);
				return 2;
			}
			else
			{
				// Any other count, such as two arguments, raises a Lua error that names the
				// method, and no overload is tried.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: CameraPlaneView.GetPlaneCorners");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetRayPlaneIntersection(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityEngine.Plane arg0 = LuaInterface.StackTraits<UnityEngine.Plane>.Check(L, 1);
				// ToRay reads the ray from index 2. The pushes below follow the same pattern as
				// GetPlaneCorners: the boolean, then the plane passed by ref, then the out point.
				UnityEngine.Ray arg1 = LuaInterface.ToLua.ToRay(L, 2);
				UnityEngine.Vector3 arg2;
				bool ret = CameraPlaneView.GetRayPlaneIntersection(ref arg0, arg1, out arg2);
				LuaInterface.LuaDLL.lua_pushboolean(L, ret);
				LuaInterface.ToLua.PushValue(L, arg0);
				LuaInterface.ToLua.Push(L, arg2);
				return 3;
			}
			else if (count == 4)
			{
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 1);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 2);
				UnityEngine.Ray arg2 = LuaInterface.ToLua.ToRay(L, 3);
				UnityEngine.Vector3 arg3;
				// The four-slot form has no ref plane, so only the boolean and the out point go
				// back, for 2 results.
				bool ret = CameraPlaneView.GetRayPlaneIntersection(arg0, arg1, arg2, out arg3);
				LuaInterface.LuaDLL.lua_pushboolean(L, ret);
				LuaInterface.ToLua.Push(L, arg3);
				return 2;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: CameraPlaneView.GetRayPlaneIntersection");
			}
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
			// Unity's overloaded == decides the result, so a destroyed component equals nil here
			// too.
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
	private static int get_viewCamera(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraPlaneView obj = (CameraPlaneView)o;
			UnityEngine.Camera ret = obj.viewCamera;
			// Camera is sealed, so the value is pushed under that declared type, as for
			// referenceCamera.
			LuaInterface.ToLua.PushSealed<UnityEngine.Camera>(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index viewCamera on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_viewCamera(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraPlaneView obj = (CameraPlaneView)o;
			// A non-Camera argument raises a Lua error before the assignment runs, so viewCamera
			// keeps its previous value.
			UnityEngine.Camera arg0 = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			obj.viewCamera = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index viewCamera on a nil value");
		}
	}
}
