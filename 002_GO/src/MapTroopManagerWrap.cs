/*
 * Exposes MapTroopManager to Lua through ToLua. Register declares the Lua class and binds each
 * method name, the constructor and each field accessor to a static callback in this class. Each
 * callback reads its arguments from the Lua stack, checks their count and types, and calls the
 * matching member on the C# object. It then pushes any result and returns how many values it
 * pushed. Instance callbacks take the manager from stack slot 1 and their arguments from slot 2
 * onward, and any exception is turned into a Lua error by toluaL_exception.
 */
using System;
using LuaInterface;

public class MapTroopManagerWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call must sit between BeginClass and EndClass so that it
		// lands on the MapTroopManager class table, which is registered with System.Object as its
		// base.
		L.BeginClass(typeof(MapTroopManager), typeof(System.Object), "MapTroopManager");
		L.RegFunction("ClearTroop", ClearTroop);
		L.RegFunction("AddTroop", AddTroop);
		L.RegFunction("CreateMapTroops", CreateMapTroops);
		L.RegFunction("TroopSort", TroopSort);
		L.RegFunction("ShowTip", ShowTip);
		L.RegFunction("Update", Update);
		// Lua creates managers by calling New, which runs the zero-argument constructor callback,
		// and printing one goes through ToLua.op_ToString.
		L.RegFunction("New", _CreateMapTroopManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("mapTroopModels", get_mapTroopModels, set_mapTroopModels);
		L.RegVar("visibleMapTroopModels", get_visibleMapTroopModels, set_visibleMapTroopModels);
		L.RegVar("myTroopModels", get_myTroopModels, set_myTroopModels);
		L.RegVar("currentTroopIndex", get_currentTroopIndex, set_currentTroopIndex);
		// The lowercase instance is registered with both a getter and a setter, while Instance
		// gets a getter and a null setter.
		L.RegVar("instance", get_instance, set_instance);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method so native Lua code can call it back, which
	/// ahead-of-time compiled runtimes require.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMapTroopManager(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed. New() constructs a manager, while
			// New(x) or any other nonzero count raises the invalid-arguments error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				MapTroopManager obj = new MapTroopManager();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MapTroopManager.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearTroop(IntPtr L)
	{
		try
		{
			// The only argument allowed is the receiver, which must be a MapTroopManager in slot
			// 1. A wrong count or type throws, and the catch reports it as a Lua error.
			ToLua.CheckArgsCount(L, 1);
			MapTroopManager obj = (MapTroopManager)ToLua.CheckObject<MapTroopManager>(L, 1);
			obj.ClearTroop();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddTroop(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			MapTroopManager obj = (MapTroopManager)ToLua.CheckObject<MapTroopManager>(L, 1);
			MapTroopModel arg0 = (MapTroopModel)ToLua.CheckObject<MapTroopModel>(L, 2);
			// The third argument must be a Lua boolean, and luaL_checkboolean raises an error
			// otherwise.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.AddTroop(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateMapTroops(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MapTroopManager obj = (MapTroopManager)ToLua.CheckObject<MapTroopManager>(L, 1);
			StateMapPage arg0 = (StateMapPage)ToLua.CheckObject<StateMapPage>(L, 2);
			obj.CreateMapTroops(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TroopSort(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			MapTroopManager obj = (MapTroopManager)ToLua.CheckObject<MapTroopManager>(L, 1);
			MapTroopModel arg0 = (MapTroopModel)ToLua.CheckObject<MapTroopModel>(L, 2);
			MapTroopModel arg1 = (MapTroopModel)ToLua.CheckObject<MapTroopModel>(L, 3);
			// The comparison result is pushed as a Lua integer, and returning 1 tells Lua that one
			// value is on the stack.
			int o = obj.TroopSort(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowTip(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MapTroopManager obj = (MapTroopManager)ToLua.CheckObject<MapTroopManager>(L, 1);
			// luaL_checknumber yields a double, and the cast truncates it toward zero, so
			// ShowTip(2.7) passes 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ShowTip(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MapTroopManager obj = (MapTroopManager)ToLua.CheckObject<MapTroopManager>(L, 1);
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mapTroopModels(IntPtr L)
	{
		object o = null;

		try
		{
			// Getters read slot 1 with ToObject, which does no type check. A nil or foreign
			// receiver makes the cast or the field read throw, and the catch reports it with the
			// nil-index message and the object found.
			o = ToLua.ToObject(L, 1);
			MapTroopManager obj = (MapTroopManager)o;
			System.Collections.Generic.List<MapTroopModel> ret = obj.mapTroopModels;
			// The list itself is pushed to Lua via PushSealed, not rebuilt element by element.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapTroopModels on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_visibleMapTroopModels(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MapTroopManager obj = (MapTroopManager)o;
			System.Collections.Generic.List<MapTroopModel> ret = obj.visibleMapTroopModels;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index visibleMapTroopModels on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_myTroopModels(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MapTroopManager obj = (MapTroopManager)o;
			System.Collections.Generic.List<MapTroopModel> ret = obj.myTroopModels;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index myTroopModels on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currentTroopIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MapTroopManager obj = (MapTroopManager)o;
			// The int field is returned to Lua as an integer.
			int ret = obj.currentTroopIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currentTroopIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_instance(IntPtr L)
	{
		try
		{
			// This getter reads a static field, so it reads nothing from the stack.
			ToLua.PushObject(L, MapTroopManager.instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, MapTroopManager.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mapTroopModels(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MapTroopManager obj = (MapTroopManager)o;
			// The new value must be a List<MapTroopModel> in slot 2. The check runs before the
			// assignment, so a wrong type leaves the field unchanged.
			System.Collections.Generic.List<MapTroopModel> arg0 = (System.Collections.Generic.List<MapTroopModel>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<MapTroopModel>));
			obj.mapTroopModels = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapTroopModels on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_visibleMapTroopModels(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MapTroopManager obj = (MapTroopManager)o;
			System.Collections.Generic.List<MapTroopModel> arg0 = (System.Collections.Generic.List<MapTroopModel>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<MapTroopModel>));
			obj.visibleMapTroopModels = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index visibleMapTroopModels on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_myTroopModels(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MapTroopManager obj = (MapTroopManager)o;
			System.Collections.Generic.List<MapTroopModel> arg0 = (System.Collections.Generic.List<MapTroopModel>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<MapTroopModel>));
			obj.myTroopModels = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index myTroopModels on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currentTroopIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			MapTroopManager obj = (MapTroopManager)o;
			// Assigning a fractional number from Lua truncates toward zero, so 3.9 stores 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.currentTroopIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currentTroopIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_instance(IntPtr L)
	{
		try
		{
			// The value is read from slot 2 and slot 1 is not read, since the target is a static
			// field rather than an object.
			MapTroopManager arg0 = (MapTroopManager)ToLua.CheckObject<MapTroopManager>(L, 2);
			MapTroopManager.instance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
