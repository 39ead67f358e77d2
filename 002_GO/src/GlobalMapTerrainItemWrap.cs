/// <summary>
/// Lets Lua drive a terrain tile component. Scripts can call Init, Reset with a cell record,
/// UpdateTerrainTexture and UpdateTerrainPosition, compare two tiles with ==, and read or assign
/// mMat, mTerrainData and mInited. The method callbacks check the argument count and the argument
/// types first, then forward the call to the component and push nothing back. Property callbacks
/// read the component from slot 1 and any new value from slot 2. Reset accepts a
/// GlobalMapTerrainData, which ties this binding to the one that builds cell records in Lua.
/// </summary>
public class GlobalMapTerrainItemWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Registering MonoBehaviour as the base lets Lua reach inherited component members through
		// that class's own binding.
		L.BeginClass(typeof(GlobalMapTerrainItem), typeof(UnityEngine.MonoBehaviour), "GlobalMapTerrainItem");
		L.RegFunction("Init", Init);
		L.RegFunction("Reset", Reset);
		L.RegFunction("UpdateTerrainTexture", UpdateTerrainTexture);
		L.RegFunction("UpdateTerrainPosition", UpdateTerrainPosition);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("mMat", get_mMat, set_mMat);
		L.RegVar("mTerrainData", get_mTerrainData, set_mTerrainData);
		L.RegVar("mInited", get_mInited, set_mInited);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Init(System.IntPtr L)
	{
		try
		{
			// A colon call passes the tile itself as argument 1, so exactly one argument means no
			// extra parameters are allowed.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GlobalMapTerrainItem obj = (GlobalMapTerrainItem)LuaInterface.ToLua.CheckObject<GlobalMapTerrainItem>(L, 1);
			obj.Init();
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
			// Reset needs two arguments, the tile and the cell record. CheckObject rejects a
			// second argument that is not a GlobalMapTerrainData before Reset runs.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GlobalMapTerrainItem obj = (GlobalMapTerrainItem)LuaInterface.ToLua.CheckObject<GlobalMapTerrainItem>(L, 1);
			GlobalMapTerrainData arg0 = (GlobalMapTerrainData)LuaInterface.ToLua.CheckObject<GlobalMapTerrainData>(L, 2);
			obj.Reset(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UpdateTerrainTexture(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GlobalMapTerrainItem obj = (GlobalMapTerrainItem)LuaInterface.ToLua.CheckObject<GlobalMapTerrainItem>(L, 1);
			obj.UpdateTerrainTexture();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UpdateTerrainPosition(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GlobalMapTerrainItem obj = (GlobalMapTerrainItem)LuaInterface.ToLua.CheckObject<GlobalMapTerrainItem>(L, 1);
			obj.UpdateTerrainPosition();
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
			// Both operands are cast to UnityEngine.Object, so comparing a tile with a value of
			// another Lua type throws InvalidCastException, which is then reported as a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's == operator is used here, and it treats a destroyed object as equal to null,
			// so Lua equality follows Unity's notion of whether the object is still alive.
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
	private static int get_mMat(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapTerrainItem obj = (GlobalMapTerrainItem)o;
			// A null material or cell record is still pushed, and Lua sees it as nil.
			UnityEngine.Material ret = obj.mMat;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mMat on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mTerrainData(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapTerrainItem obj = (GlobalMapTerrainItem)o;
			GlobalMapTerrainData ret = obj.mTerrainData;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mTerrainData on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mInited(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapTerrainItem obj = (GlobalMapTerrainItem)o;
			bool ret = obj.mInited;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mInited on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mMat(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapTerrainItem obj = (GlobalMapTerrainItem)o;
			// Unlike the plain ToObject used for the tile, the new value is type-checked, so
			// assigning something that is not a Material fails before the field changes.
			UnityEngine.Material arg0 = (UnityEngine.Material)LuaInterface.ToLua.CheckObject<UnityEngine.Material>(L, 2);
			obj.mMat = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mMat on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mTerrainData(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapTerrainItem obj = (GlobalMapTerrainItem)o;
			// Assigning here only replaces the reference. Nothing on this path calls Reset or the
			// Update methods, so texture and position stay as they were until a script refreshes
			// them.
			GlobalMapTerrainData arg0 = (GlobalMapTerrainData)LuaInterface.ToLua.CheckObject<GlobalMapTerrainData>(L, 2);
			obj.mTerrainData = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mTerrainData on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mInited(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapTerrainItem obj = (GlobalMapTerrainItem)o;
			// luaL_checkboolean requires an actual boolean in slot 2, so a number such as 0 or 1
			// is rejected instead of being converted.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.mInited = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mInited on a nil value");
		}
	}
}
