/*
 * Exposes SceneParam to Lua through ToLua. Register declares the class, binds New to a constructor
 * dispatcher, binds Reset to the instance method, and binds each field to a getter/setter pair.
 * Every callback reads its arguments from the Lua stack of the state pointer L, calls into
 * SceneParam, pushes any result and returns how many values it pushed. Getters and setters take
 * the instance at stack index 1, and setters take the new value at index 2. A C# exception inside
 * any callback is caught and turned into a Lua error by toluaL_exception.
 */
using System;
using LuaInterface;

public class SceneParamWrap
{
	public SceneParamWrap()
	{
	}

	/// <summary>
	/// Must run for the LuaState before any script touches SceneParam. Every RegFunction and RegVar
	/// call has to sit between BeginClass and EndClass, which open and close the class table the
	/// bindings are stored in.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SceneParam), typeof(object), "SceneParam");
		L.RegFunction("Reset", new LuaCSFunction(SceneParamWrap.Reset));
		// Scripts build instances with SceneParam.New(...), which is routed to _CreateSceneParam
		// and its argument-count dispatch rather than to one fixed constructor signature.
		L.RegFunction("New", new LuaCSFunction(SceneParamWrap._CreateSceneParam));
		// __tostring lets Lua's tostring() print a SceneParam through ToLua's shared handler.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so reading param.layerIndex in Lua calls
		// get_layerIndex and assigning it calls set_layerIndex. The Lua-side names must match
		// these strings exactly, including the capital P on Page.
		L.RegVar("layerIndex", new LuaCSFunction(SceneParamWrap.get_layerIndex), new LuaCSFunction(SceneParamWrap.set_layerIndex));
		L.RegVar("sceneName", new LuaCSFunction(SceneParamWrap.get_sceneName), new LuaCSFunction(SceneParamWrap.set_sceneName));
		L.RegVar("assetBundleName", new LuaCSFunction(SceneParamWrap.get_assetBundleName), new LuaCSFunction(SceneParamWrap.set_assetBundleName));
		L.RegVar("prefab", new LuaCSFunction(SceneParamWrap.get_prefab), new LuaCSFunction(SceneParamWrap.set_prefab));
		L.RegVar("obj", new LuaCSFunction(SceneParamWrap.get_obj), new LuaCSFunction(SceneParamWrap.set_obj));
		L.RegVar("uiSystemObjs", new LuaCSFunction(SceneParamWrap.get_uiSystemObjs), new LuaCSFunction(SceneParamWrap.set_uiSystemObjs));
		L.RegVar("isResident", new LuaCSFunction(SceneParamWrap.get_isResident), new LuaCSFunction(SceneParamWrap.set_isResident));
		L.RegVar("keepInGameState", new LuaCSFunction(SceneParamWrap.get_keepInGameState), new LuaCSFunction(SceneParamWrap.set_keepInGameState));
		L.RegVar("isLuaPage", new LuaCSFunction(SceneParamWrap.get_isLuaPage), new LuaCSFunction(SceneParamWrap.set_isLuaPage));
		L.RegVar("ablao", new LuaCSFunction(SceneParamWrap.get_ablao), new LuaCSFunction(SceneParamWrap.set_ablao));
		L.RegVar("Page", new LuaCSFunction(SceneParamWrap.get_Page), new LuaCSFunction(SceneParamWrap.set_Page));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as a callback that native Lua code invokes through a
	/// LuaCSFunction pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSceneParam(IntPtr L)
	{
		int result;
		try
		{
			// The overload is chosen only by how many arguments are on the stack. Their types are
			// then checked by position, and a wrong type raises a Lua error from the Check call.
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				string arg0 = ToLua.CheckString(L, 1);
				string arg2 = ToLua.CheckString(L, 2);
				// luaL_checknumber returns a double and the cast truncates toward zero, so 2.9
				// becomes 2 and -1.5 becomes -1.
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 3);
				// With three arguments the remaining constructor parameters default to false,
				// GameState.None and true; for example New("a", "b", 2) builds SceneParam("a",
				// "b", 2, false, GameState.None, true).
				SceneParam o = new SceneParam(arg0, arg2, arg3, false, GameState.None, true);
				ToLua.PushObject(L, o);
				result = 1;
			}
			else if (num == 4)
			{
				string arg4 = ToLua.CheckString(L, 1);
				string arg6 = ToLua.CheckString(L, 2);
				int arg7 = (int)LuaDLL.luaL_checknumber(L, 3);
				// luaL_checkboolean accepts only a Lua boolean, so passing 1 or nil here raises an
				// error instead of counting as true or false.
				bool arg8 = LuaDLL.luaL_checkboolean(L, 4);
				SceneParam o2 = new SceneParam(arg4, arg6, arg7, arg8, GameState.None, true);
				ToLua.PushObject(L, o2);
				result = 1;
			}
			else if (num == 5)
			{
				string arg9 = ToLua.CheckString(L, 1);
				string arg11 = ToLua.CheckString(L, 2);
				int arg12 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool arg13 = LuaDLL.luaL_checkboolean(L, 4);
				// The GameState is fetched through CheckObject with typeof(GameState), the same
				// path set_keepInGameState uses, and the cast unboxes it.
				GameState arg14 = (GameState)ToLua.CheckObject(L, 5, typeof(GameState));
				SceneParam o3 = new SceneParam(arg9, arg11, arg12, arg13, arg14, true);
				ToLua.PushObject(L, o3);
				result = 1;
			}
			else if (num == 6)
			{
				string arg15 = ToLua.CheckString(L, 1);
				string arg17 = ToLua.CheckString(L, 2);
				int arg18 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool arg19 = LuaDLL.luaL_checkboolean(L, 4);
				GameState arg20 = (GameState)ToLua.CheckObject(L, 5, typeof(GameState));
				bool arg21 = LuaDLL.luaL_checkboolean(L, 6);
				// Only the six-argument form lets the caller choose the last flag; every shorter
				// form passes true.
				SceneParam o4 = new SceneParam(arg15, arg17, arg18, arg19, arg20, arg21);
				ToLua.PushObject(L, o4);
				result = 1;
			}
			else
			{
				// Zero, one, two, or more than six arguments end here, and luaL_throw raises a Lua
				// error carrying this message.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SceneParam.New");
			}
		}
		catch (Exception e)
		{
			// Exceptions from the argument checks or from SceneParam's constructor are converted
			// here, so they surface in the calling script as a Lua error.
			result = LuaDLL.toluaL_exception(L, e);
		}
		// The return value is the number of values left for Lua, 1 for the new object on success.
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reset(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument, the instance itself, is accepted, so scripts must call
			// param:Reset(). Calling param.Reset() without self fails the count check.
			ToLua.CheckArgsCount(L, 1);
			SceneParam sceneParam = (SceneParam)ToLua.CheckObject<SceneParam>(L, 1);
			sceneParam.Reset();
			// Reset hands nothing back to Lua, so zero results are reported.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_layerIndex(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it to toluaL_exception together
		// with the nil-index message for the case where index 1 held no object.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// If index 1 is nil, the cast yields null and the field read throws
			// NullReferenceException. If it holds an object of another type, the cast throws. Both
			// paths end in the catch below.
			SceneParam sceneParam = (SceneParam)obj;
			int layerIndex = sceneParam.layerIndex;
			// The int is handed to Lua through lua_pushinteger, so it arrives as a Lua number.
			LuaDLL.lua_pushinteger(L, layerIndex);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index layerIndex on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sceneName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SceneParam sceneParam = (SceneParam)obj;
			string sceneName = sceneParam.sceneName;
			LuaDLL.lua_pushstring(L, sceneName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index sceneName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_assetBundleName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SceneParam sceneParam = (SceneParam)obj;
			string assetBundleName = sceneParam.assetBundleName;
			LuaDLL.lua_pushstring(L, assetBundleName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index assetBundleName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_prefab(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SceneParam sceneParam = (SceneParam)obj;
			UnityEngine.GameObject prefab = sceneParam.prefab;
			// GameObject values are pushed with PushSealed, and the same call shape serves obj and
			// uiSystemObjs below.
			ToLua.PushSealed<UnityEngine.GameObject>(L, prefab);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index prefab on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_obj(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SceneParam sceneParam = (SceneParam)obj;
			UnityEngine.GameObject obj2 = sceneParam.obj;
			ToLua.PushSealed<UnityEngine.GameObject>(L, obj2);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index obj on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_uiSystemObjs(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SceneParam sceneParam = (SceneParam)obj;
			System.Collections.Generic.List<UnityEngine.Transform> uiSystemObjs = sceneParam.uiSystemObjs;
			// The list itself is pushed as one List<Transform> object, not as a Lua table of its
			// elements.
			ToLua.PushSealed<System.Collections.Generic.List<UnityEngine.Transform>>(L, uiSystemObjs);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index uiSystemObjs on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isResident(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SceneParam sceneParam = (SceneParam)obj;
			bool isResident = sceneParam.isResident;
			LuaDLL.lua_pushboolean(L, isResident);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isResident on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_keepInGameState(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SceneParam sceneParam = (SceneParam)obj;
			GameState keepInGameState = sceneParam.keepInGameState;
			// Boxing to Enum selects ToLua's enum overload of Push, so Lua gets a value that New
			// and set_keepInGameState read back with CheckObject.
			ToLua.Push(L, (Enum)keepInGameState);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index keepInGameState on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isLuaPage(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SceneParam sceneParam = (SceneParam)obj;
			bool isLuaPage = sceneParam.isLuaPage;
			LuaDLL.lua_pushboolean(L, isLuaPage);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isLuaPage on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ablao(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SceneParam sceneParam = (SceneParam)obj;
			AssetBundles.AssetBundleLoadAssetOperation ablao = sceneParam.ablao;
			// ablao goes out through PushObject, the same call New uses for the constructed
			// SceneParam.
			ToLua.PushObject(L, ablao);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ablao on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Page(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SceneParam sceneParam = (SceneParam)obj;
			BaseUI page = sceneParam.Page;
			// The cast to UnityEngine.Object routes the BaseUI through ToLua's Push overload for
			// Unity objects.
			ToLua.Push(L, (UnityEngine.Object)page);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Page on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_layerIndex(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SceneParam sceneParam = (SceneParam)obj;
			// Setters read the new value from stack index 2, push nothing and return 0. Here the
			// number is truncated to int as in New, so 3.7 stores 3.
			int layerIndex = (int)LuaDLL.luaL_checknumber(L, 2);
			sceneParam.layerIndex = layerIndex;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index layerIndex on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sceneName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SceneParam sceneParam = (SceneParam)obj;
			// CheckString raises a Lua error when index 2 cannot be read as a string, and the
			// field assignment below is then never reached.
			string sceneName = ToLua.CheckString(L, 2);
			sceneParam.sceneName = sceneName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index sceneName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_assetBundleName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SceneParam sceneParam = (SceneParam)obj;
			string assetBundleName = ToLua.CheckString(L, 2);
			sceneParam.assetBundleName = assetBundleName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index assetBundleName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_prefab(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SceneParam sceneParam = (SceneParam)obj;
			// CheckObject with typeof(GameObject) raises an error if index 2 holds another type,
			// before the field is touched.
			UnityEngine.GameObject prefab = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			sceneParam.prefab = prefab;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index prefab on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_obj(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SceneParam sceneParam = (SceneParam)obj;
			UnityEngine.GameObject obj2 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			sceneParam.obj = obj2;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index obj on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_uiSystemObjs(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SceneParam sceneParam = (SceneParam)obj;
			// The value at index 2 must be a List<Transform> object, such as one previously read
			// through get_uiSystemObjs.
			System.Collections.Generic.List<UnityEngine.Transform> uiSystemObjs = (System.Collections.Generic.List<UnityEngine.Transform>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Transform>));
			sceneParam.uiSystemObjs = uiSystemObjs;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index uiSystemObjs on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isResident(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SceneParam sceneParam = (SceneParam)obj;
			// The same strict boolean check as in New applies, and the field is written only after
			// it passes.
			bool isResident = LuaDLL.luaL_checkboolean(L, 2);
			sceneParam.isResident = isResident;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isResident on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_keepInGameState(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SceneParam sceneParam = (SceneParam)obj;
			// The value is expected in the enum-object form that get_keepInGameState pushes,
			// checked the same way as the fifth argument of New.
			GameState keepInGameState = (GameState)ToLua.CheckObject(L, 2, typeof(GameState));
			sceneParam.keepInGameState = keepInGameState;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index keepInGameState on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isLuaPage(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SceneParam sceneParam = (SceneParam)obj;
			bool isLuaPage = LuaDLL.luaL_checkboolean(L, 2);
			sceneParam.isLuaPage = isLuaPage;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isLuaPage on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ablao(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SceneParam sceneParam = (SceneParam)obj;
			// ablao and Page use the generic CheckObject<T> form, while GameObject, List and
			// GameState use the typeof form. Both verify the value at index 2 before anything is
			// assigned.
			AssetBundles.AssetBundleLoadAssetOperation ablao = (AssetBundles.AssetBundleLoadAssetOperation)ToLua.CheckObject<AssetBundles.AssetBundleLoadAssetOperation>(L, 2);
			sceneParam.ablao = ablao;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ablao on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Page(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SceneParam sceneParam = (SceneParam)obj;
			BaseUI page = (BaseUI)ToLua.CheckObject<BaseUI>(L, 2);
			// Assignment is the last step, so any failed check above leaves Page as it was.
			sceneParam.Page = page;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Page on a nil value");
		}
		return result;
	}
}
