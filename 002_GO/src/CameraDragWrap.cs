/// <summary>
/// Exposes the CameraDrag component to Lua scripts. Register adds the type with MonoBehaviour as
/// its base, then binds Update, equality, string conversion, and the dragSpeed and dragOrigin
/// fields as read-write properties. Each callback reads its arguments from the Lua stack, calls or
/// touches the component, pushes any results, and returns how many values it pushed. Exceptions
/// thrown in C# are caught and handed to toluaL_exception, which reports them to the script as a
/// Lua error.
/// </summary>
public class CameraDragWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the registration and EndClass closes it, so every RegFunction and
		// RegVar call has to sit between them. Naming MonoBehaviour as the base lets scripts reach
		// inherited members through the same object.
		L.BeginClass(typeof(CameraDrag), typeof(UnityEngine.MonoBehaviour), "CameraDrag");
		L.RegFunction("Update", (LuaInterface.LuaCSFunction)Update);
		L.RegFunction("__eq", (LuaInterface.LuaCSFunction)op_Equality);
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		L.RegVar("dragSpeed", (LuaInterface.LuaCSFunction)get_dragSpeed, (LuaInterface.LuaCSFunction)set_dragSpeed);
		L.RegVar("dragOrigin", (LuaInterface.LuaCSFunction)get_dragOrigin, (LuaInterface.LuaCSFunction)set_dragOrigin);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Update(System.IntPtr L)
	{
		try
		{
			// A colon call such as drag:Update() puts the component at index 1, so exactly one
			// argument is expected, and any other count raises a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			CameraDrag obj = (CameraDrag)LuaInterface.ToLua.CheckObject<CameraDrag>(L, 1);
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
			// Unity's overloaded == is used here, so a destroyed component compares equal to nil,
			// as it does in C# scripts.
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
	private static int get_dragSpeed(System.IntPtr L)
	{
		// The receiver is declared outside the try so the catch can pass it, with the nil-index
		// message, to the error helper. A nil receiver makes the cast yield null, and the field
		// read then throws.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraDrag obj = (CameraDrag)o;
			float ret = obj.dragSpeed;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dragSpeed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_dragOrigin(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraDrag obj = (CameraDrag)o;
			UnityEngine.Vector3 ret = obj.dragOrigin;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dragOrigin on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_dragSpeed(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraDrag obj = (CameraDrag)o;
			// luaL_checknumber yields a double that is narrowed to float, so a value such as 0.1
			// is stored with float precision.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.dragSpeed = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dragSpeed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_dragOrigin(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CameraDrag obj = (CameraDrag)o;
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.dragOrigin = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dragOrigin on a nil value");
		}
	}
}
