/*
 * Binds GridMapModels to Lua as a class table named "GridMapModels", with a constructor, a string
 * conversion and two properties backed by static fields. Every Lua script therefore reads and
 * writes the same family map and realm map dictionary. Register must run on a LuaState before
 * scripts use that name. Each callback catches exceptions and turns them into Lua errors with
 * toluaL_exception.
 */
using System;
using LuaInterface;
using System.Collections.Generic;
public class GridMapModelsWrap {
	public static void Register(LuaState L) {
		L.BeginClass(typeof(GridMapModels), typeof(System.Object),"GridMapModels");
		L.RegFunction("New", _CreateGridMapModels);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("myFamilyGridMapModel", get_myFamilyGridMapModel, set_myFamilyGridMapModel);
		L.RegVar("myRealmGridMapModels", get_myRealmGridMapModels, set_myRealmGridMapModels);
		L.EndClass();
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGridMapModels(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds an object; any other argument count raises a
			// Lua error.
			if (count == 0)
			{
				GridMapModels obj = new GridMapModels();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GridMapModels.New");
			}
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_myFamilyGridMapModel(IntPtr L) {
		try {
			ToLua.PushObject(L, GridMapModels.myFamilyGridMapModel);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_myRealmGridMapModels(IntPtr L) {
		try {
			// The realm dictionary, keyed by Int32, is pushed with PushSealed rather than
			// PushObject.
			ToLua.PushSealed(L, GridMapModels.myRealmGridMapModels);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_myFamilyGridMapModel(IntPtr L) {
		try {
			// The new value is read from stack slot 2, and CheckObject raises a Lua error if it is
			// not a GridMapModel.
			GridMapModel arg0 = (GridMapModel)ToLua.CheckObject<GridMapModel>(L, 2);
			GridMapModels.myFamilyGridMapModel = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_myRealmGridMapModels(IntPtr L) {
		try {
			// The generic dictionary type is checked through a runtime Type argument.
			Dictionary<System.Int32,GridMapModel> arg0 = (Dictionary<System.Int32,GridMapModel>)ToLua.CheckObject(L, 2, typeof(Dictionary<System.Int32,GridMapModel>));
			GridMapModels.myRealmGridMapModels = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
