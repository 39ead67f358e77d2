/*
 * Exposes the static WorldMapModel to Lua through ToLua. Register declares a Lua class named
 * WorldMapModel and maps its functions and variables onto the native callbacks below. Each
 * callback follows the Lua C-function contract: it checks and reads its arguments from the Lua
 * stack, calls the matching static member, pushes any result and returns how many values it
 * pushed. Exceptions raised inside a callback become Lua errors instead of crossing the native
 * boundary. Register must run on the LuaState before Lua code touches WorldMapModel, and the
 * setters replace WorldMapModel's static collections for C# callers as well.
 */
using System;

public class WorldMapModelWrap
{
	public WorldMapModelWrap()
	{
	}


	public static void Register(LuaInterface.LuaState L)
	{
		// Everything registered until EndClass belongs to this Lua class, whose base type is
		// object.
		L.BeginClass(typeof(WorldMapModel), typeof(object), "WorldMapModel");
		L.RegFunction("GetMyRealmCity", GetMyRealmCity);
		L.RegFunction("IsMyRealmCity", IsMyRealmCity);
		L.RegFunction("IsNeutralRealmCity", IsNeutralRealmCity);
		L.RegFunction("CityBelongRealm", CityBelongRealm);
		L.RegFunction("InitNPCCitys", InitNPCCitys);
		L.RegFunction("SwitchCityRealm", SwitchCityRealm);
		// New is bound to the constructor callback, so Lua creates instances with
		// WorldMapModel.New().
		L.RegFunction("New", _CreateWorldMapModel);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so Lua can read and assign the static field by
		// name.
		L.RegVar("realmCitys", get_realmCitys, set_realmCitys);
		L.RegVar("toDeclareCityTroopModels", get_toDeclareCityTroopModels, set_toDeclareCityTroopModels);
		L.RegVar("toDefenceCityTroopModels", get_toDefenceCityTroopModels, set_toDefenceCityTroopModels);
		L.RegVar("gateTroopNum", get_gateTroopNum, set_gateTroopNum);
		L.RegVar("firstAnimGateTroopNum", get_firstAnimGateTroopNum, set_firstAnimGateTroopNum);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback target, so ahead-of-time compiled builds
	/// can hand it to the Lua runtime.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateWorldMapModel(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed. Only the zero-argument form
			// constructs; any other count raises a Lua error that names WorldMapModel.New.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				WorldMapModel obj = new WorldMapModel();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: WorldMapModel.New");
			}
		}
		catch(Exception e)
		{
			// Turns the C# exception into a Lua error so it never unwinds through native Lua
			// frames. Every callback in this class ends with the same pattern.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetMyRealmCity(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			System.Collections.Generic.List<int> o = WorldMapModel.GetMyRealmCity();
			// PushSealed puts the returned list on the stack as a C# object, and the callback
			// reports one result.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IsMyRealmCity(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// luaL_checknumber raises a Lua error when slot 1 is not a number. The cast truncates
			// toward zero, so 3.9 becomes realm 3.
			int realmId = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool o = WorldMapModel.IsMyRealmCity(realmId);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IsNeutralRealmCity(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			int realmId = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool o = WorldMapModel.IsNeutralRealmCity(realmId);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CityBelongRealm(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			int realmId = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			int o = WorldMapModel.CityBelongRealm(realmId);
			// The owning realm id goes back to Lua as an integer.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int InitNPCCitys(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			WorldMapModel.InitNPCCitys();
			// Returning 0 tells Lua that the call produced no results.
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SwitchCityRealm(IntPtr L)
	{
		try
		{
			// Exactly two arguments are expected: the realm id in slot 1 and the city id in slot
			// 2, each truncated to int as in IsMyRealmCity.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			int realmId = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			int cityId = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			WorldMapModel.SwitchCityRealm(realmId, cityId);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_realmCitys(IntPtr L)
	{
		try
		{
			// The field is static, so no instance is read from the stack and the field's current
			// value is pushed directly.
			LuaInterface.ToLua.PushSealed(L, WorldMapModel.realmCitys);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_toDeclareCityTroopModels(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, WorldMapModel.toDeclareCityTroopModels);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_toDefenceCityTroopModels(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, WorldMapModel.toDefenceCityTroopModels);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_gateTroopNum(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, WorldMapModel.gateTroopNum);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_firstAnimGateTroopNum(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, WorldMapModel.firstAnimGateTroopNum);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_realmCitys(IntPtr L)
	{
		try
		{
			// In a setter callback the new value sits at stack slot 2. CheckObject rejects a value
			// of any other type with an error before the cast runs.
			var arg0 = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<int>>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<int>>));
			// The reference itself is stored, so later C# reads of realmCitys see the same
			// dictionary object that Lua passed.
			WorldMapModel.realmCitys = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_toDeclareCityTroopModels(IntPtr L)
	{
		try
		{
			var arg0 = (System.Collections.Generic.Dictionary<string, MapTroopModel>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, MapTroopModel>));
			WorldMapModel.toDeclareCityTroopModels = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_toDefenceCityTroopModels(IntPtr L)
	{
		try
		{
			var arg0 = (System.Collections.Generic.Dictionary<string, MapTroopModel>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, MapTroopModel>));
			WorldMapModel.toDefenceCityTroopModels = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_gateTroopNum(IntPtr L)
	{
		try
		{
			// gateTroopNum is set from a dictionary that maps an int to a list of ints, the same
			// shape as realmCitys.
			var arg0 = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<int>>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<int>>));
			WorldMapModel.gateTroopNum = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_firstAnimGateTroopNum(IntPtr L)
	{
		try
		{
			// firstAnimGateTroopNum takes a plain List<int> rather than a dictionary.
			var arg0 = (System.Collections.Generic.List<int>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			WorldMapModel.firstAnimGateTroopNum = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
