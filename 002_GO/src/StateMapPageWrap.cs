/*
 * Exposes StateMapPage to Lua through ToLua. Register builds a Lua class table whose entries point
 * at the static callbacks below. Each callback reads its arguments from the Lua stack, forwards
 * the call to the C# page, and pushes any result back. Methods expect the page itself in stack
 * slot 1, so scripts call them with colon syntax. Fields and properties go through get_/set_
 * pairs, with the object in slot 1 and, for setters, the new value in slot 2. Register has to run
 * against a LuaState before any script can reach StateMapPage.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static members and keeps no state between calls, so each callback depends only on the
/// Lua stack it is handed.
/// </summary>
public class StateMapPageWrap {
	/// <summary>
	/// Fills the class table in the order ToLua expects: open the class, add functions, then
	/// constants, then variables, then close it. Every entry for this class belongs between
	/// BeginClass and EndClass.
	/// </summary>
	public static void Register(LuaState L) {
		// Naming MonoBehaviour as the base lets Lua lookups of members not listed here fall
		// through to the MonoBehaviour wrapper. The third argument is the name scripts use for the
		// class.
		L.BeginClass(typeof(StateMapPage), typeof(UnityEngine.MonoBehaviour), "StateMapPage");
		// Start and Update are registered as ordinary callable methods. Calling either from Lua
		// runs it at once, separately from any call the engine makes on its own schedule.
		L.RegFunction("Start", Start);
		L.RegFunction("Init", Init);
		L.RegFunction("ShowFingerDragPrompt", ShowFingerDragPrompt);
		L.RegFunction("Show", Show);
		L.RegFunction("Hide", Hide);
		L.RegFunction("RefreshAll", RefreshAll);
		L.RegFunction("AddCityProperty", AddCityProperty);
		L.RegFunction("MapZoomButtonOnClick", MapZoomButtonOnClick);
		L.RegFunction("MapZoomForFirstAnim", MapZoomForFirstAnim);
		L.RegFunction("MapZoom", MapZoom);
		L.RegFunction("MapZoomFade", MapZoomFade);
		L.RegFunction("OnZoomUpdate", OnZoomUpdate);
		L.RegFunction("OnZoomComplete", OnZoomComplete);
		L.RegFunction("CenterMap", CenterMap);
		L.RegFunction("KeepMapOffset", KeepMapOffset);
		L.RegFunction("AddTroopItem", AddTroopItem);
		L.RegFunction("CreateTroops", CreateTroops);
		L.RegFunction("RefreshAllCityName", RefreshAllCityName);
		L.RegFunction("RefreshCityBelong", RefreshCityBelong);
		L.RegFunction("IsStateCapital", IsStateCapital);
		L.RegFunction("IsPass", IsPass);
		L.RegFunction("GetCityBelong", GetCityBelong);
		L.RegFunction("GetMapCell", GetMapCell);
		L.RegFunction("GetCityProperty", GetCityProperty);
		L.RegFunction("GetMapCellPosition", GetMapCellPosition);
		L.RegFunction("LoadResAsync", LoadResAsync);
		L.RegFunction("InitRandomCloud", InitRandomCloud);
		L.RegFunction("RandomCloud", RandomCloud);
		L.RegFunction("SetTempVec", SetTempVec);
		L.RegFunction("Update", Update);
		// __eq makes Lua's == on two page userdata use UnityEngine.Object equality instead of raw
		// identity. __tostring uses the library's generic conversion.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Constants are stored as Lua numbers. The second one carries the long decimal that a
		// single-precision 0.6 takes once widened to double, so a script comparing it with the
		// literal 0.6 gets false.
		L.RegConstant("MAP_ZOOM_IN_STEP_1", 1);
		L.RegConstant("MAP_ZOOM_IN_STEP_2", 0.600000023841858);
		L.RegConstant("MAP_ZOOM_IN_STEP_3", 8);
		// Each RegVar pairs a getter with a setter, so scripts read and assign these like table
		// fields. For example, page.mapZoomStep = 2 routes through set_mapZoomStep.
		L.RegVar("gridMap", get_gridMap, set_gridMap);
		L.RegVar("mapScrollView", get_mapScrollView, set_mapScrollView);
		L.RegVar("mPanel", get_mPanel, set_mPanel);
		L.RegVar("troopContainer", get_troopContainer, set_troopContainer);
		L.RegVar("StateCitySummaryPage", get_StateCitySummaryPage, set_StateCitySummaryPage);
		L.RegVar("MapScaleHelper", get_MapScaleHelper, set_MapScaleHelper);
		L.RegVar("cloudRoot", get_cloudRoot, set_cloudRoot);
		L.RegVar("cloudRootNext", get_cloudRootNext, set_cloudRootNext);
		L.RegVar("fingerDragPrompt", get_fingerDragPrompt, set_fingerDragPrompt);
		L.RegVar("zoomSpritePlus", get_zoomSpritePlus, set_zoomSpritePlus);
		L.RegVar("zoomSpriteMinus", get_zoomSpriteMinus, set_zoomSpriteMinus);
		L.RegVar("baseCellPrefab", get_baseCellPrefab, set_baseCellPrefab);
		L.RegVar("troopPrefab", get_troopPrefab, set_troopPrefab);
		L.RegVar("troopSummaryPrefab", get_troopSummaryPrefab, set_troopSummaryPrefab);
		L.RegVar("gateTroopPrefab", get_gateTroopPrefab, set_gateTroopPrefab);
		L.RegVar("gateTroopPrefabName", get_gateTroopPrefabName, set_gateTroopPrefabName);
		L.RegVar("stateCityPropertyPrefab", get_stateCityPropertyPrefab, set_stateCityPropertyPrefab);
		L.RegVar("mapZoomStep", get_mapZoomStep, set_mapZoomStep);
		L.RegVar("directionFlag", get_directionFlag, set_directionFlag);
		L.RegVar("selfCityCount", get_selfCityCount, set_selfCityCount);
		L.RegVar("otherCityCount", get_otherCityCount, set_otherCityCount);
		L.RegVar("isDisplaySoildier", get_isDisplaySoildier, set_isDisplaySoildier);
		L.RegVar("cityPropertyDict", get_cityPropertyDict, set_cityPropertyDict);
		L.RegVar("passDict", get_passDict, set_passDict);
		L.RegVar("stateCapitalCityId", get_stateCapitalCityId, set_stateCapitalCityId);
		L.RegVar("centerTroopId", get_centerTroopId, set_centerTroopId);
		L.RegVar("cloud", get_cloud, set_cloud);
		L.RegVar("cloudList", get_cloudList, set_cloudList);
		L.RegVar("cloudPos", get_cloudPos, set_cloudPos);
		L.RegVar("oldVec", get_oldVec, set_oldVec);
		L.RegVar("showDragFinger", get_showDragFinger, set_showDragFinger);
		L.RegVar("toDeclareCityTroopSummarys", get_toDeclareCityTroopSummarys, set_toDeclareCityTroopSummarys);
		L.RegVar("toDefenceCityTroopSummarys", get_toDefenceCityTroopSummarys, set_toDefenceCityTroopSummarys);
		// A null setter leaves no write path from Lua for these names; scripts can only read them.
		L.RegVar("IsOpen", get_IsOpen, null);
		// Lua names are case-sensitive, so StateCapitalCityId and stateCapitalCityId are separate
		// entries bound to separate C# members. The same holds for CityPropertyDict, CloudPos and
		// OldVec against their lower-case counterparts.
		L.RegVar("StateCapitalCityId", get_StateCapitalCityId, null);
		L.RegVar("CityPropertyDict", get_CityPropertyDict, null);
		L.RegVar("CloudPos", get_CloudPos, null);
		// Unlike the other capitalised entries, OldVec also has a setter, so scripts can write it.
		L.RegVar("OldVec", get_OldVec, set_OldVec);
		// Closes the class table opened by BeginClass. The two calls are expected in pairs.
		L.EndClass();
	}

	/// <summary>
	/// Every callback carries this attribute so the native Lua runtime can call it through a
	/// function pointer. Each callback returns the number of values it left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Start(IntPtr L) {
		// The try block keeps C# exceptions, including failed argument checks, from unwinding
		// through native Lua frames. The catch hands them to toluaL_exception, which raises them
		// as Lua errors.
		try {
			// Exactly one stack slot, the page itself, is accepted. A dot call with no self, or
			// any extra argument, fails this count check.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that slot 1 holds a StateMapPage before the cast, so a value of
			// the wrong type fails here with an argument error rather than an invalid cast.
			StateMapPage obj = (StateMapPage)ToLua.CheckObject<StateMapPage>(L, 1);
			obj.Start();
			// Returning 0 tells Lua the call produced no results.
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L) {
		try {
			// Two slots are required: the page and one number.
			ToLua.CheckArgsCount(L, 2);
			StateMapPage obj = (StateMapPage)ToLua.CheckObject<StateMapPage>(L, 1);
			// Lua numbers arrive as doubles, and the cast truncates toward zero, so 3.9 becomes 3
			// and -2.5 becomes -2. Values outside the int range give an unspecified result under
			// unchecked C# conversion.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.Init(arg0);
			// The boolean result goes back as a Lua boolean, and the following return of 1 reports
			// that single result.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowFingerDragPrompt(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			StateMapPage obj = (StateMapPage)ToLua.CheckObject<StateMapPage>(L, 1);
			// Slot 2 must hold a Lua boolean. A number or string is rejected, not read as true or
			// false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ShowFingerDragPrompt(arg0);
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Show(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			StateMapPage obj = (StateMapPage)ToLua.CheckObject<StateMapPage>(L, 1);
			// Follows the same one-slot pattern as Start; nothing is returned to Lua.
			obj.Show();
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Hide(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			StateMapPage obj = (StateMapPage)ToLua.CheckObject<StateMapPage>(L, 1);
			// Same one-slot shape as Show. The page's visible state after the call comes entirely
			// from the page's own method.
			obj.Hide();
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshAll(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			StateMapPage obj = (StateMapPage)ToLua.CheckObject<StateMapPage>(L, 1);
			// Takes only the page, so what gets refreshed depends on data already set on the page,
			// for example through the setters below.
			obj.RefreshAll();
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddCityProperty(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			StateMapPage obj = (StateMapPage)ToLua.CheckObject<StateMapPage>(L, 1);
			// Slot 2 must hold a CityData object pushed from C#. A plain Lua table with the same
			// fields fails this check before the page is touched.
			CityData arg0 = (CityData)ToLua.CheckObject<CityData>(L, 2);
			obj.AddCityProperty(arg0);
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MapZoomButtonOnClick(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			StateMapPage obj = (StateMapPage)ToLua.CheckObject<StateMapPage>(L, 1);
			// Takes no argument besides the page, so any change it makes comes only from the
			// page's own state, such as its current mapZoomStep.
			obj.MapZoomButtonOnClick();
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MapZoomForFirstAnim(IntPtr L) {
		try {
			// Four slots are required: the page, an integer and two floats, read in that order.
			ToLua.CheckArgsCount(L, 4);
			StateMapPage obj = (StateMapPage)ToLua.CheckObject<StateMapPage>(L, 1);
			// Slot 2 goes through the same double-to-int truncation as Init. Slots 3 and 4 only
			// narrow from double to float, so 0.1 arrives as the nearest single-precision value.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.MapZoomForFirstAnim(arg0, arg1, arg2);
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MapZoom(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			StateMapPage obj = (StateMapPage)ToLua.CheckObject<StateMapPage>(L, 1);
			// A fractional zoom argument is truncated, so page:MapZoom(2.5) passes 2 to the page.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.MapZoom(arg0);
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MapZoomFade(IntPtr L) {
		try {
			// The overload is chosen purely by argument count, with self included. Three slots
			// pick the two-parameter version and four pick the three-parameter one; argument types
			// play no part in the choice.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3) {
				StateMapPage obj = (StateMapPage)ToLua.CheckObject<StateMapPage>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				// The method's IEnumerator is pushed back to Lua as an object. Nothing here starts
				// or steps it, so the script decides whether and how it runs.
				System.Collections.IEnumerator o = obj.MapZoomFade(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4) {
				StateMapPage obj = (StateMapPage)ToLua.CheckObject<StateMapPage>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				// Same as the three-slot branch, with slot 4 passed through as an extra float.
				System.Collections.IEnumerator o = obj.MapZoomFade(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else {
				// Any other count, such as a bare page:MapZoomFade(1) with two slots, raises an
				// error naming the method instead of calling either overload.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: StateMapPage.MapZoomFade");
			}
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnZoomUpdate(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			StateMapPage obj = (StateMapPage)ToLua.CheckObject<StateMapPage>(L, 1);
			// Exposed so scripts can invoke the page's zoom update directly. It takes nothing but
			// the page.
			obj.OnZoomUpdate();
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnZoomComplete(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			StateMapPage obj = (StateMapPage)ToLua.CheckObject<StateMapPage>(L, 1);
			// Like OnZoomUpdate, this takes only the page and returns nothing.
			obj.OnZoomComplete();
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CenterMap(IntPtr L) {
		try {
			// Two slots select the MapNode overload and three select the string-plus-boolean one.
			// A string passed without its boolean lands in the two-slot branch and fails the
			// MapNode check.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2) {
				StateMapPage obj = (StateMapPage)ToLua.CheckObject<StateMapPage>(L, 1);
				MapNode arg0 = (MapNode)ToLua.CheckObject<MapNode>(L, 2);
				obj.CenterMap(arg0);
				return 0;
			}
			else if (count == 3) {
				StateMapPage obj = (StateMapPage)ToLua.CheckObject<StateMapPage>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				// The string and boolean are forwarded unchanged, in the order the script gave
				// them.
				obj.CenterMap(arg0, arg1);
				return 0;
			}
			else {
				return LuaDLL.luaL_throw(L, "invalid arguments to method: StateMapPage.CenterMap");
			}
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int KeepMapOffset(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			StateMapPage obj = (StateMapPage)ToLua.CheckObject<StateMapPage>(L, 1);
			// Takes only the page, so any offset it keeps is read from the page's own fields.
			obj.KeepMapOffset();
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddTroopItem(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			StateMapPage obj = (StateMapPage)ToLua.CheckObject<StateMapPage>(L, 1);
			// Whatever MapTroop the page creates is pushed back as the single result, so the
			// script can go on to configure it.
			MapTroop o = obj.AddTroopItem();
			ToLua.Push(L, o);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateTroops(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			StateMapPage obj = (StateMapPage)ToLua.CheckObject<StateMapPage>(L, 1);
			// Unlike AddTroopItem, this returns nothing to Lua, so the script gets no handle on
			// what it creates.
			obj.CreateTroops();
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshAllCityName(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			StateMapPage obj = (StateMapPage)ToLua.CheckObject<StateMapPage>(L, 1);
			// Takes only the page. Any city data it reads has to be in place on the page
			// beforehand.
			obj.RefreshAllCityName();
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshCityBelong(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			StateMapPage obj = (StateMapPage)ToLua.CheckObject<StateMapPage>(L, 1);
			// Same shape as RefreshAllCityName: one slot and no result.
			obj.RefreshCityBelong();
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsStateCapital(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			StateMapPage obj = (StateMapPage)ToLua.CheckObject<StateMapPage>(L, 1);
			// The id is truncated like every other number, so an id of 12.0 from Lua arrives as
			// 12, and 12.7 also arrives as 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsStateCapital(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsPass(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			StateMapPage obj = (StateMapPage)ToLua.CheckObject<StateMapPage>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The answer comes back as a Lua boolean, with the id truncated just as in
			// IsStateCapital.
			bool o = obj.IsPass(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCityBelong(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			StateMapPage obj = (StateMapPage)ToLua.CheckObject<StateMapPage>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Whatever CityBelong value the page returns for the truncated id is pushed back as
			// the single result.
			CityBelong o = obj.GetCityBelong(arg0);
			ToLua.Push(L, o);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMapCell(IntPtr L) {
		try {
			// Two slots call the one-parameter overload and three call the overload that takes an
			// extra boolean.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2) {
				StateMapPage obj = (StateMapPage)ToLua.CheckObject<StateMapPage>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				BaseCell o = obj.GetMapCell(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3) {
				StateMapPage obj = (StateMapPage)ToLua.CheckObject<StateMapPage>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// The boolean is passed through as the second parameter. Leaving it out reaches
				// the two-slot branch and the other overload, not this one with a default value.
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				BaseCell o = obj.GetMapCell(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else {
				return LuaDLL.luaL_throw(L, "invalid arguments to method: StateMapPage.GetMapCell");
			}
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCityProperty(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			StateMapPage obj = (StateMapPage)ToLua.CheckObject<StateMapPage>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The page's StateCityProperty for the id is pushed back as the single result.
			StateCityProperty o = obj.GetCityProperty(arg0);
			ToLua.Push(L, o);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMapCellPosition(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			StateMapPage obj = (StateMapPage)ToLua.CheckObject<StateMapPage>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The Vector3 is pushed as ToLua's Lua-side vector, so scripts see x, y and z fields
			// rather than a C# object.
			UnityEngine.Vector3 o = obj.GetMapCellPosition(arg0);
			ToLua.Push(L, o);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadResAsync(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			StateMapPage obj = (StateMapPage)ToLua.CheckObject<StateMapPage>(L, 1);
			// CheckDelegate turns the Lua function in slot 2 into a System.Action that the page
			// can invoke later. Whenever the page fires it, Lua code runs on the same LuaState.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			// As with MapZoomFade, the enumerator is only returned to Lua and never started here.
			System.Collections.IEnumerator o = obj.LoadResAsync(arg0);
			ToLua.Push(L, o);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitRandomCloud(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			StateMapPage obj = (StateMapPage)ToLua.CheckObject<StateMapPage>(L, 1);
			// The count-like argument is truncated to an int before the page sees it, so 4.9
			// arrives as 4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.InitRandomCloud(arg0);
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RandomCloud(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			StateMapPage obj = (StateMapPage)ToLua.CheckObject<StateMapPage>(L, 1);
			// Slot 2 is read as a Vector3, the same form that GetMapCellPosition and the cloudPos
			// getter push back. A script can therefore pass those results straight in.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.RandomCloud(arg0);
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetTempVec(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			StateMapPage obj = (StateMapPage)ToLua.CheckObject<StateMapPage>(L, 1);
			// Takes the same Vector3 form as RandomCloud and returns nothing.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.SetTempVec(arg0);
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			StateMapPage obj = (StateMapPage)ToLua.CheckObject<StateMapPage>(L, 1);
			// Calling Update from Lua runs one extra pass of the page's Update on top of any calls
			// the engine makes.
			obj.Update();
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			// Both operands are fetched without a type check and cast to UnityEngine.Object.
			// Comparing a page with a value that is not a Unity object therefore throws, and the
			// throw is reported as a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's overloaded == is used here, so the comparison follows the
			// engine's rules, under which a destroyed object equals null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gridMap(IntPtr L) {
		// o is declared outside the try so the catch can pass it to toluaL_exception along with
		// the nil-index message. That is how reading a field from a nil receiver produces the
		// message below.
		object o = null;

		try {
			// ToObject does no type check. A value of another type fails at the cast on the next
			// line, and nil yields null, which then fails on the field access.
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			GridMap ret = obj.gridMap;
			// Push sends the field back as a Lua value; a GridMap held by the page is returned as
			// the single result.
			ToLua.Push(L, ret);
			return 1;
		} catch(Exception e) {
			// This message names the field, so a script reading gridMap from a nil page sees which
			// access failed.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gridMap on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mapScrollView(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// Same shape as get_gridMap, returning the page's UIScrollView.
			UIScrollView ret = obj.mapScrollView;
			ToLua.Push(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapScrollView on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mPanel(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// Returns the page's UIPanel by the same pattern as the getters above.
			UIPanel ret = obj.mPanel;
			ToLua.Push(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mPanel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_troopContainer(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// GameObject fields go out through PushSealed, while component types such as UIPanel
			// above use Push.
			UnityEngine.GameObject ret = obj.troopContainer;
			ToLua.PushSealed(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopContainer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StateCitySummaryPage(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// Although the name begins with a capital, this is read here as a plain GameObject
			// member, exactly like troopContainer.
			UnityEngine.GameObject ret = obj.StateCitySummaryPage;
			ToLua.PushSealed(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StateCitySummaryPage on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MapScaleHelper(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// A Transform, pushed by the same route as the other component types.
			UnityEngine.Transform ret = obj.MapScaleHelper;
			ToLua.Push(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MapScaleHelper on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cloudRoot(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// cloudRoot and cloudRootNext are two separate Transform members, each with its own
			// getter and setter.
			UnityEngine.Transform ret = obj.cloudRoot;
			ToLua.Push(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cloudRoot on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cloudRootNext(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			UnityEngine.Transform ret = obj.cloudRootNext;
			ToLua.Push(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cloudRootNext on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fingerDragPrompt(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// Returned so scripts can inspect the prompt object; showing it goes through
			// ShowFingerDragPrompt instead.
			UnityEngine.GameObject ret = obj.fingerDragPrompt;
			ToLua.PushSealed(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fingerDragPrompt on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_zoomSpritePlus(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			UnityEngine.GameObject ret = obj.zoomSpritePlus;
			ToLua.PushSealed(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index zoomSpritePlus on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_zoomSpriteMinus(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			UnityEngine.GameObject ret = obj.zoomSpriteMinus;
			ToLua.PushSealed(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index zoomSpriteMinus on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_baseCellPrefab(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// Prefab references are read like any other GameObject field; nothing is instantiated
			// by reading them.
			UnityEngine.GameObject ret = obj.baseCellPrefab;
			ToLua.PushSealed(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index baseCellPrefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_troopPrefab(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			UnityEngine.GameObject ret = obj.troopPrefab;
			ToLua.PushSealed(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopPrefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_troopSummaryPrefab(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			UnityEngine.GameObject ret = obj.troopSummaryPrefab;
			ToLua.PushSealed(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopSummaryPrefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gateTroopPrefab(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			UnityEngine.GameObject[] ret = obj.gateTroopPrefab;
			// The whole array goes back to Lua as one value rather than one result per element.
			ToLua.Push(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gateTroopPrefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gateTroopPrefabName(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			string[] ret = obj.gateTroopPrefabName;
			// Returns the string array in the same single-value form as gateTroopPrefab.
			ToLua.Push(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gateTroopPrefabName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stateCityPropertyPrefab(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			UnityEngine.GameObject ret = obj.stateCityPropertyPrefab;
			ToLua.PushSealed(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stateCityPropertyPrefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mapZoomStep(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			int ret = obj.mapZoomStep;
			// An int field comes back as a Lua number. Writing that same whole number back through
			// set_mapZoomStep passes the truncation unchanged.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapZoomStep on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_directionFlag(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// Returns the int array held by the page as one value.
			int[] ret = obj.directionFlag;
			ToLua.Push(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index directionFlag on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selfCityCount(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// selfCityCount and otherCityCount are plain ints that scripts can both read and
			// overwrite; nothing here keeps them in step with the city data.
			int ret = obj.selfCityCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selfCityCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_otherCityCount(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			int ret = obj.otherCityCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index otherCityCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isDisplaySoildier(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// Returned as a Lua boolean; the member name is used as it stands.
			bool ret = obj.isDisplaySoildier;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isDisplaySoildier on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cityPropertyDict(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// The dictionary keyed by int is pushed as a C# object, not turned into a Lua table.
			System.Collections.Generic.Dictionary<int, StateCityProperty> ret = obj.cityPropertyDict;
			ToLua.PushSealed(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityPropertyDict on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_passDict(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// Has the same dictionary type as cityPropertyDict but is a separate member with its
			// own getter and setter.
			System.Collections.Generic.Dictionary<int, StateCityProperty> ret = obj.passDict;
			ToLua.PushSealed(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index passDict on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stateCapitalCityId(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// This lower-case field is a different binding from the read-only StateCapitalCityId
			// registered above.
			int ret = obj.stateCapitalCityId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stateCapitalCityId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_centerTroopId(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			string ret = obj.centerTroopId;
			// The string is pushed as a Lua string. When the field is null, the script receives
			// nil.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index centerTroopId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cloud(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			UnityEngine.GameObject ret = obj.cloud;
			ToLua.PushSealed(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cloud on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cloudList(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// Returns the List of CloudItem as a C# object, in the same form as the dictionaries
			// above.
			System.Collections.Generic.List<CloudItem> ret = obj.cloudList;
			ToLua.PushSealed(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cloudList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cloudPos(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// A Vector3 value goes back in the same Lua-side vector form that GetMapCellPosition
			// uses.
			UnityEngine.Vector3 ret = obj.cloudPos;
			ToLua.Push(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cloudPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_oldVec(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// Reads the lower-case oldVec member. OldVec has its own getter further down.
			UnityEngine.Vector3 ret = obj.oldVec;
			ToLua.Push(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index oldVec on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showDragFinger(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			bool ret = obj.showDragFinger;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showDragFinger on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_toDeclareCityTroopSummarys(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// toDeclareCityTroopSummarys and toDefenceCityTroopSummarys are separate lists of
			// MapTroopSummary, read and written independently.
			System.Collections.Generic.List<MapTroopSummary> ret = obj.toDeclareCityTroopSummarys;
			ToLua.PushSealed(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index toDeclareCityTroopSummarys on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_toDefenceCityTroopSummarys(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			System.Collections.Generic.List<MapTroopSummary> ret = obj.toDefenceCityTroopSummarys;
			ToLua.PushSealed(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index toDefenceCityTroopSummarys on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsOpen(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// Read-only from Lua, since no setter is registered for IsOpen; it changes only
			// through C# code on the page.
			bool ret = obj.IsOpen;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsOpen on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StateCapitalCityId(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// The capitalised, read-only counterpart of stateCapitalCityId.
			int ret = obj.StateCapitalCityId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StateCapitalCityId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CityPropertyDict(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// The read-only counterpart of cityPropertyDict, with the same dictionary type.
			System.Collections.Generic.Dictionary<int, StateCityProperty> ret = obj.CityPropertyDict;
			ToLua.PushSealed(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CityPropertyDict on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CloudPos(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// The read-only counterpart of cloudPos.
			UnityEngine.Vector3 ret = obj.CloudPos;
			ToLua.Push(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CloudPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OldVec(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// The readable side of OldVec. Unlike the other capitalised entries, it is paired with
			// set_OldVec.
			UnityEngine.Vector3 ret = obj.OldVec;
			ToLua.Push(L, ret);
			return 1;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OldVec on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gridMap(IntPtr L) {
		// Setters read the receiver from slot 1 and the new value from slot 2, the order Lua
		// supplies for an assignment such as page.gridMap = value.
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// CheckObject validates slot 2 as a GridMap before the assignment. A rejected value
			// throws first, so the field keeps its old value.
			GridMap arg0 = (GridMap)ToLua.CheckObject<GridMap>(L, 2);
			obj.gridMap = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gridMap on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mapScrollView(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// Same check-then-assign order as set_gridMap, for the UIScrollView member.
			UIScrollView arg0 = (UIScrollView)ToLua.CheckObject<UIScrollView>(L, 2);
			obj.mapScrollView = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapScrollView on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mPanel(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// Same check-then-assign order as set_gridMap, for the UIPanel member.
			UIPanel arg0 = (UIPanel)ToLua.CheckObject<UIPanel>(L, 2);
			obj.mPanel = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mPanel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_troopContainer(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// GameObject setters use the non-generic CheckObject with an explicit type, and the
			// cast that follows matches that type.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.troopContainer = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopContainer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_StateCitySummaryPage(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.StateCitySummaryPage = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StateCitySummaryPage on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MapScaleHelper(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// Transform setters use the generic CheckObject, as the other component types do.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.MapScaleHelper = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MapScaleHelper on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cloudRoot(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.cloudRoot = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cloudRoot on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cloudRootNext(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.cloudRootNext = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cloudRootNext on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fingerDragPrompt(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// Assigning here only swaps the reference the page holds; ShowFingerDragPrompt is
			// still the call that acts on the prompt.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.fingerDragPrompt = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fingerDragPrompt on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_zoomSpritePlus(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.zoomSpritePlus = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index zoomSpritePlus on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_zoomSpriteMinus(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.zoomSpriteMinus = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index zoomSpriteMinus on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_baseCellPrefab(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.baseCellPrefab = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index baseCellPrefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_troopPrefab(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.troopPrefab = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopPrefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_troopSummaryPrefab(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.troopSummaryPrefab = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopSummaryPrefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gateTroopPrefab(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// CheckObjectArray requires slot 2 to convert to a GameObject array. The page's array
			// is then replaced whole, not merged with the old one.
			UnityEngine.GameObject[] arg0 = ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
			obj.gateTroopPrefab = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gateTroopPrefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gateTroopPrefabName(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// Same whole-array replacement as gateTroopPrefab, for an array of strings.
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.gateTroopPrefabName = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gateTroopPrefabName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stateCityPropertyPrefab(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.stateCityPropertyPrefab = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stateCityPropertyPrefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mapZoomStep(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// Truncation applies here as well, so page.mapZoomStep = 2.7 stores 2 and -0.5 stores
			// 0.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.mapZoomStep = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapZoomStep on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_directionFlag(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// CheckNumberArray<int> builds the int array from slot 2, and it replaces the page's
			// array whole.
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			obj.directionFlag = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index directionFlag on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_selfCityCount(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// Truncated like other ints. Nothing here checks the stored count against the page's
			// actual cities.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.selfCityCount = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selfCityCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_otherCityCount(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.otherCityCount = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index otherCityCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isDisplaySoildier(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// Requires a Lua boolean, as ShowFingerDragPrompt does, and stores it without further
			// checks.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isDisplaySoildier = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isDisplaySoildier on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cityPropertyDict(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// Slot 2 must hold a Dictionary<int, StateCityProperty> object. A Lua table of the
			// same shape fails the type check.
			System.Collections.Generic.Dictionary<int, StateCityProperty> arg0 = (System.Collections.Generic.Dictionary<int, StateCityProperty>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, StateCityProperty>));
			obj.cityPropertyDict = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityPropertyDict on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_passDict(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// Same type requirement as set_cityPropertyDict, but this writes the separate passDict
			// member.
			System.Collections.Generic.Dictionary<int, StateCityProperty> arg0 = (System.Collections.Generic.Dictionary<int, StateCityProperty>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, StateCityProperty>));
			obj.passDict = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index passDict on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stateCapitalCityId(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// Writes only the lower-case field. StateCapitalCityId has no setter of its own.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.stateCapitalCityId = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stateCapitalCityId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_centerTroopId(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// The string from slot 2 replaces centerTroopId directly.
			string arg0 = ToLua.CheckString(L, 2);
			obj.centerTroopId = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index centerTroopId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cloud(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.cloud = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cloud on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cloudList(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// Slot 2 must be a List of CloudItem object, not a Lua array of clouds.
			System.Collections.Generic.List<CloudItem> arg0 = (System.Collections.Generic.List<CloudItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<CloudItem>));
			obj.cloudList = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cloudList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cloudPos(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// Slot 2 is read in the same vector form the getter returns, so a value read from
			// cloudPos can be written straight back.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.cloudPos = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cloudPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_oldVec(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// Writes the lower-case oldVec member; SetTempVec and set_OldVec are separate calls.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.oldVec = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index oldVec on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showDragFinger(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.showDragFinger = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showDragFinger on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_toDeclareCityTroopSummarys(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// Like the dictionary setters, this needs the exact C# list type in slot 2.
			System.Collections.Generic.List<MapTroopSummary> arg0 = (System.Collections.Generic.List<MapTroopSummary>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<MapTroopSummary>));
			obj.toDeclareCityTroopSummarys = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index toDeclareCityTroopSummarys on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_toDefenceCityTroopSummarys(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// Same list type and check as set_toDeclareCityTroopSummarys, but this writes the
			// other list.
			System.Collections.Generic.List<MapTroopSummary> arg0 = (System.Collections.Generic.List<MapTroopSummary>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<MapTroopSummary>));
			obj.toDefenceCityTroopSummarys = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index toDefenceCityTroopSummarys on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OldVec(IntPtr L) {
		object o = null;

		try {
			o = ToLua.ToObject(L, 1);
			StateMapPage obj = (StateMapPage)o;
			// Writes through the OldVec member, separate from set_oldVec, even though both take a
			// Vector3 from slot 2.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.OldVec = arg0;
			return 0;
		} catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OldVec on a nil value");
		}
	}
}
