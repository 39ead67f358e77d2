/// <summary>
/// Registers TweenScaleAddon with a Lua state as a class that derives from TweenScale. It binds an
/// equality metamethod, string conversion and a readable, writable integer property named
/// updateTableDepth. Each callback reads its arguments from the Lua stack, works on the C# object,
/// pushes any result and returns how many values it pushed. Exceptions are caught and handed to
/// toluaL_exception, so they never cross the native callback boundary.
/// </summary>
public class TweenScaleAddonWrap {
	public TweenScaleAddonWrap() {
	}

	public static void Register(LuaInterface.LuaState L) {
		// Every RegFunction and RegVar between BeginClass and EndClass attaches to this class, so
		// they must stay inside the pair.
		L.BeginClass(typeof(TweenScaleAddon), typeof(TweenScale), "TweenScaleAddon");
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(TweenScaleAddonWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("updateTableDepth", new LuaInterface.LuaCSFunction(TweenScaleAddonWrap.get_updateTableDepth), new LuaInterface.LuaCSFunction(TweenScaleAddonWrap.set_updateTableDepth));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L) {
		int result;
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object o = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object o2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so a destroyed object compares equal to a null one.
			bool b = o == o2;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e) {
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_updateTableDepth(System.IntPtr L) {
		// o is declared outside the try so the handler still receives whatever was read before a
		// failure.
		object o = null;
		int result;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			TweenScaleAddon tweenScaleAddon = (TweenScaleAddon)o;
			int i = tweenScaleAddon.updateTableDepth;
			LuaInterface.LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (System.Exception e) {
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index updateTableDepth on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_updateTableDepth(System.IntPtr L) {
		object o = null;
		int result;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			TweenScaleAddon tweenScaleAddon = (TweenScaleAddon)o;
			// The number is cast to int, which truncates toward zero, so 2.9 is stored as 2.
			int updateTableDepth = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			tweenScaleAddon.updateTableDepth = updateTableDepth;
			// A setter pushes nothing, so it returns zero results.
			result = 0;
		}
		catch (System.Exception e) {
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index updateTableDepth on a nil value");
		}
		return result;
	}
}
