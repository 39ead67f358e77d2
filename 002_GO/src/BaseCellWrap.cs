/*
 * Binds the BaseCell map-cell component to Lua so that scripts can call its methods and read or
 * write its fields and properties. Register must run on a LuaState before any script touches
 * BaseCell, because it maps each Lua name to one of the static callbacks below. Each callback
 * reads its arguments from the Lua stack, with the cell itself at index 1. It then forwards them
 * to the cell, pushes any result and returns how many values it pushed. Every callback catches its
 * exception and turns it into a Lua error, so no C# exception crosses back into the Lua runtime.
 */
using System;
using LuaInterface;

/// <summary>
/// Static holder for the BaseCell callbacks; it has no instance state, and all data lives on the
/// BaseCell objects passed in from Lua.
/// </summary>
public class BaseCellWrap
{
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base lets the cell share that class's Lua bindings, and
		// BeginClass must be paired with the EndClass at the end of this method.
		L.BeginClass(typeof(BaseCell), typeof(UnityEngine.MonoBehaviour), "BaseCell");
		L.RegFunction("NeedTerrain", NeedTerrain);
		L.RegFunction("RefreshTerrain", RefreshTerrain);
		L.RegFunction("ApplyModel", ApplyModel);
		L.RegFunction("RefreshPos", RefreshPos);
		L.RegFunction("ApplyPathData", ApplyPathData);
		L.RegFunction("IsCityTerrain", IsCityTerrain);
		L.RegFunction("RefreshRoadTerrain", RefreshRoadTerrain);
		L.RegFunction("SetRotateSprite", SetRotateSprite);
		L.RegFunction("RotateSprite", RotateSprite);
		L.RegFunction("SetTerrainImageDepth", SetTerrainImageDepth);
		// Maps Lua's == on two BaseCell values to UnityEngine.Object equality instead of comparing
		// raw references.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Event_CellOnClick", get_Event_CellOnClick, set_Event_CellOnClick);
		L.RegVar("Event_CellArrowOnClick", get_Event_CellArrowOnClick, set_Event_CellArrowOnClick);
		L.RegVar("terrainImage", get_terrainImage, set_terrainImage);
		L.RegVar("mapCellModel", get_mapCellModel, set_mapCellModel);
		// strongholdType and StrongholdType differ only in case; Lua keys are case-sensitive, so
		// both are separate entries pointing at different C# members.
		L.RegVar("strongholdType", get_strongholdType, set_strongholdType);
		// A null getter makes TerrainName write-only from Lua; no read accessor is registered
		// here.
		L.RegVar("TerrainName", null, set_TerrainName);
		L.RegVar("RoadType", get_RoadType, set_RoadType);
		L.RegVar("StrongholdType", get_StrongholdType, set_StrongholdType);
		// SiteId, Row, Column, FactionPassTime and TerrainType are registered with null setters,
		// so scripts can read them but have no way to assign them through this binding.
		L.RegVar("SiteId", get_SiteId, null);
		L.RegVar("Row", get_Row, null);
		L.RegVar("Column", get_Column, null);
		L.RegVar("FactionPassTime", get_FactionPassTime, null);
		L.RegVar("TerrainType", get_TerrainType, null);
		L.RegVar("TerrainId", get_TerrainId, set_TerrainId);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a function pointer under
	/// ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NeedTerrain(IntPtr L)
	{
		try
		{
			// The count includes the cell itself, so scripts must use method syntax,
			// cell:NeedTerrain(); calling it with any other number of arguments raises a Lua
			// error.
			ToLua.CheckArgsCount(L, 1);
			BaseCell obj = (BaseCell)ToLua.CheckObject<BaseCell>(L, 1);
			bool o = obj.NeedTerrain();
			LuaDLL.lua_pushboolean(L, o);
			// Returning 1 tells Lua that one value, the boolean just pushed, is the call's result.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshTerrain(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BaseCell obj = (BaseCell)ToLua.CheckObject<BaseCell>(L, 1);
			obj.RefreshTerrain();
			// Returning 0 means the Lua call yields no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ApplyModel(IntPtr L)
	{
		try
		{
			// Two arguments: the cell at index 1 and a MapNode at index 2; a nil or wrongly typed
			// second argument fails the check before ApplyModel runs.
			ToLua.CheckArgsCount(L, 2);
			BaseCell obj = (BaseCell)ToLua.CheckObject<BaseCell>(L, 1);
			MapNode arg0 = (MapNode)ToLua.CheckObject<MapNode>(L, 2);
			obj.ApplyModel(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BaseCell obj = (BaseCell)ToLua.CheckObject<BaseCell>(L, 1);
			obj.RefreshPos();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ApplyPathData(IntPtr L)
	{
		try
		{
			// Same shape as ApplyModel: cell at index 1, MapNode at index 2.
			ToLua.CheckArgsCount(L, 2);
			BaseCell obj = (BaseCell)ToLua.CheckObject<BaseCell>(L, 1);
			MapNode arg0 = (MapNode)ToLua.CheckObject<MapNode>(L, 2);
			obj.ApplyPathData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsCityTerrain(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BaseCell obj = (BaseCell)ToLua.CheckObject<BaseCell>(L, 1);
			bool o = obj.IsCityTerrain();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshRoadTerrain(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BaseCell obj = (BaseCell)ToLua.CheckObject<BaseCell>(L, 1);
			obj.RefreshRoadTerrain();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRotateSprite(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			BaseCell obj = (BaseCell)ToLua.CheckObject<BaseCell>(L, 1);
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			// luaL_checknumber returns a double, and the int cast truncates toward zero, so 2.7
			// becomes 2 and -2.7 becomes -2.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.SetRotateSprite(flag, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RotateSprite(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			BaseCell obj = (BaseCell)ToLua.CheckObject<BaseCell>(L, 1);
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			// Unlike SetRotateSprite, the third argument is narrowed to float, not truncated, so
			// fractional values such as 45.5 survive.
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.RotateSprite(flag, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetTerrainImageDepth(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BaseCell obj = (BaseCell)ToLua.CheckObject<BaseCell>(L, 1);
			obj.SetTerrainImageDepth();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does not type-check, so either side may be nil, which gives null here; a
			// non-Unity object makes the cast throw, and the catch reports that as a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so a destroyed cell compares equal to nil as well as
			// to another destroyed object.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Event_CellOnClick(IntPtr L)
	{
		// o is declared outside the try so the catch can hand it to the error handler, which uses
		// it to tell a nil receiver apart from other failures.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// A nil receiver leaves obj null, so the member access below throws; a receiver of
			// another type throws at this cast. Both end in the catch.
			BaseCell obj = (BaseCell)o;
			// Returns the currently stored delegate, which may be null if no handler was ever set.
			System.Action<int> ret = obj.Event_CellOnClick;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_CellOnClick on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Event_CellArrowOnClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseCell obj = (BaseCell)o;
			System.Action<int> ret = obj.Event_CellArrowOnClick;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_CellArrowOnClick on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_terrainImage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseCell obj = (BaseCell)o;
			UISprite ret = obj.terrainImage;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index terrainImage on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mapCellModel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseCell obj = (BaseCell)o;
			MapNode ret = obj.mapCellModel;
			// The MapNode reference is pushed as a plain object, so scripts get the same instance
			// the cell holds, not a copy.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapCellModel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_strongholdType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseCell obj = (BaseCell)o;
			int ret = obj.strongholdType;
			// Integers go back to Lua via lua_pushinteger rather than being boxed as userdata.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index strongholdType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoadType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseCell obj = (BaseCell)o;
			RoadType ret = obj.RoadType;
			// The enum value is pushed through the generic Push path, not as an integer, and
			// set_RoadType expects the same enum form back.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RoadType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StrongholdType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseCell obj = (BaseCell)o;
			int ret = obj.StrongholdType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StrongholdType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SiteId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseCell obj = (BaseCell)o;
			int ret = obj.SiteId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SiteId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Row(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseCell obj = (BaseCell)o;
			int ret = obj.Row;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Row on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Column(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseCell obj = (BaseCell)o;
			int ret = obj.Column;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Column on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FactionPassTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseCell obj = (BaseCell)o;
			int ret = obj.FactionPassTime;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FactionPassTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TerrainType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseCell obj = (BaseCell)o;
			int ret = obj.TerrainType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TerrainType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TerrainId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseCell obj = (BaseCell)o;
			// TerrainId is pushed as a value of its own type, and set_TerrainId requires that same
			// type back.
			TerrainId ret = obj.TerrainId;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TerrainId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Event_CellOnClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseCell obj = (BaseCell)o;
			// CheckDelegate converts the Lua function at index 2 into an Action<int>.
			System.Action<int> arg0 = (System.Action<int>)ToLua.CheckDelegate<System.Action<int>>(L, 2);
			// Plain assignment replaces any handler already stored, so a second script setting
			// this drops the first one's callback.
			obj.Event_CellOnClick = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_CellOnClick on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Event_CellArrowOnClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseCell obj = (BaseCell)o;
			System.Action<int> arg0 = (System.Action<int>)ToLua.CheckDelegate<System.Action<int>>(L, 2);
			obj.Event_CellArrowOnClick = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_CellArrowOnClick on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_terrainImage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseCell obj = (BaseCell)o;
			// CheckObject requires a UISprite at index 2; any other type fails before the field is
			// touched.
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.terrainImage = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index terrainImage on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mapCellModel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseCell obj = (BaseCell)o;
			MapNode arg0 = (MapNode)ToLua.CheckObject<MapNode>(L, 2);
			obj.mapCellModel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapCellModel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_strongholdType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseCell obj = (BaseCell)o;
			// Numbers are truncated to int the same way as in SetRotateSprite, so 3.9 stores 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.strongholdType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index strongholdType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TerrainName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseCell obj = (BaseCell)o;
			// CheckString requires a string argument at index 2.
			string arg0 = ToLua.CheckString(L, 2);
			obj.TerrainName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TerrainName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RoadType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseCell obj = (BaseCell)o;
			// CheckObject with an explicit type returns a boxed value of that type, which this
			// cast unboxes into a RoadType.
			RoadType arg0 = (RoadType)ToLua.CheckObject(L, 2, typeof(RoadType));
			obj.RoadType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RoadType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_StrongholdType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseCell obj = (BaseCell)o;
			// Writes the capitalised StrongholdType member, which is separate from the
			// strongholdType field set above; the int truncation is the same.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.StrongholdType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StrongholdType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TerrainId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BaseCell obj = (BaseCell)o;
			// Same boxed-then-unboxed conversion as set_RoadType, here for TerrainId.
			TerrainId arg0 = (TerrainId)ToLua.CheckObject(L, 2, typeof(TerrainId));
			obj.TerrainId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TerrainId on a nil value");
		}
	}
}
