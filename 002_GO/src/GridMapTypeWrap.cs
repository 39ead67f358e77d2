/*
 * Exposes the GridMapType enum to Lua as a read-only enum table with FactionMap, StateMap and an
 * IntToEnum converter. Register also installs this file's check and push handlers into TypeTraits
 * and StackTraits for GridMapType.
 */
using System;
using LuaInterface;
public class GridMapTypeWrap {
	public static void Register(LuaState L) {
		L.BeginEnum(typeof(GridMapType),"GridMapType");
		L.RegVar("FactionMap", get_FactionMap, null);
		L.RegVar("StateMap", get_StateMap, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<GridMapType>.Check = CheckType;
		StackTraits<GridMapType>.Push = Push;
	}
	static void Push(IntPtr L, GridMapType arg) {
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos) {
		return TypeChecker.CheckEnumType(typeof(GridMapType),L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FactionMap(IntPtr L) {
		ToLua.Push(L, GridMapType.FactionMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StateMap(IntPtr L) {
		ToLua.Push(L, GridMapType.StateMap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L) {
		// The number is cast to int, dropping any fraction (2.7 becomes 2), then cast to
		// GridMapType without a range check, so values with no named member are kept.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		GridMapType o = (GridMapType)arg0;
		ToLua.Push(L, o);
		return 1;
	}

}
