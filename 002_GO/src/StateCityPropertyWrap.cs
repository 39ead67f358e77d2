/*
 * Makes the StateCityProperty map-city component usable from Lua. Register declares the class
 * under the Lua name StateCityProperty, with MonoBehaviour as its base, and binds each
 * script-visible name to one of the static callbacks below. Each callback reads its inputs from
 * the Lua stack, where the city object sits at index 1 and any arguments or assigned values follow
 * it. It then forwards to the matching StateCityProperty member, pushes any result and returns how
 * many values it pushed. Method callbacks choose an overload by argument count alone, properties
 * come as get_/set_ pairs, and every exception becomes a Lua error rather than escaping into
 * native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static members and keeps no state of its own. All city state lives on the
/// StateCityProperty instance each script call passes in at stack index 1.
/// </summary>
public class StateCityPropertyWrap
{
	/// <summary>
	/// Must run on a LuaState before any script touches these names. All registrations sit between
	/// BeginClass and EndClass. Each string is the exact key scripts index with, so renaming a C#
	/// member without updating its string, or the reverse, breaks script access even though the C#
	/// still compiles.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base lets a script look up names not registered here on the
		// base class bindings, as long as that base class is registered in the same state.
		L.BeginClass(typeof(StateCityProperty), typeof(UnityEngine.MonoBehaviour), "StateCityProperty");
		// Each RegFunction pairs a script method name with the callback below that unpacks its
		// arguments. The overloaded ones (InitGateTroopPos, SetCityTerrain, PlayBattleVFX) still
		// get a single entry, because their callback picks the overload itself.
		L.RegFunction("SetGateTroopPos", SetGateTroopPos);
		L.RegFunction("InitProperty", InitProperty);
		L.RegFunction("InitGateTroopPos", InitGateTroopPos);
		L.RegFunction("SetCityTerrain", SetCityTerrain);
		L.RegFunction("SetArrowTween", SetArrowTween);
		L.RegFunction("RefreshCityName", RefreshCityName);
		L.RegFunction("PlayBattleVFX", PlayBattleVFX);
		L.RegFunction("HideBattleVFX", HideBattleVFX);
		L.RegFunction("CityArrowOnClick", CityArrowOnClick);
		L.RegFunction("StateCityOnClick", StateCityOnClick);
		L.RegFunction("RefreshByACState", RefreshByACState);
		// The Lua == operator on two city values runs op_Equality, which uses UnityEngine.Object
		// equality. __tostring reuses the shared ToLua formatter, so printing a city needs no code
		// here.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// offsetX and offsetY are static on StateCityProperty. Their callbacks never read a city
		// instance, so one value is shared by every city, and a change made through any city or
		// the class table affects them all.
		L.RegVar("offsetX", get_offsetX, set_offsetX);
		L.RegVar("offsetY", get_offsetY, set_offsetY);
		// Each RegVar pairs a getter with a setter. Scripts read and assign these members as plain
		// fields, and every access runs one of the callbacks further down.
		L.RegVar("cityRoot", get_cityRoot, set_cityRoot);
		L.RegVar("troopRoot", get_troopRoot, set_troopRoot);
		L.RegVar("cityImage", get_cityImage, set_cityImage);
		L.RegVar("cityNameLabel", get_cityNameLabel, set_cityNameLabel);
		L.RegVar("cityNameBG", get_cityNameBG, set_cityNameBG);
		L.RegVar("cityRewardIcon", get_cityRewardIcon, set_cityRewardIcon);
		L.RegVar("arrowBlue", get_arrowBlue, set_arrowBlue);
		L.RegVar("arrowRed", get_arrowRed, set_arrowRed);
		L.RegVar("battleVFXCity", get_battleVFXCity, set_battleVFXCity);
		L.RegVar("battleVFXPass", get_battleVFXPass, set_battleVFXPass);
		L.RegVar("battleVFXCityFire", get_battleVFXCityFire, set_battleVFXCityFire);
		L.RegVar("battleVFXPassFire", get_battleVFXPassFire, set_battleVFXPassFire);
		L.RegVar("dragScrollView", get_dragScrollView, set_dragScrollView);
		L.RegVar("eventListener", get_eventListener, set_eventListener);
		L.RegVar("nameBoard", get_nameBoard, set_nameBoard);
		L.RegVar("collider", get_collider, set_collider);
		L.RegVar("scaleParticles", get_scaleParticles, set_scaleParticles);
		// The four gate roots are single Transforms, while EastGate through NorthGate below are
		// Transform arrays. Each direction therefore has a root plus a list of positions, all
		// exposed separately.
		L.RegVar("EastGateRoot", get_EastGateRoot, set_EastGateRoot);
		L.RegVar("SouthGateRoot", get_SouthGateRoot, set_SouthGateRoot);
		L.RegVar("WestGateRoot", get_WestGateRoot, set_WestGateRoot);
		L.RegVar("NorthGateRoot", get_NorthGateRoot, set_NorthGateRoot);
		L.RegVar("EastGate", get_EastGate, set_EastGate);
		L.RegVar("SouthGate", get_SouthGate, set_SouthGate);
		L.RegVar("WestGate", get_WestGate, set_WestGate);
		L.RegVar("NorthGate", get_NorthGate, set_NorthGate);
		// attackCityPos is the writable lowercase member. AttackCityPos, registered further down,
		// is the read-only one.
		L.RegVar("attackCityPos", get_attackCityPos, set_attackCityPos);
		L.RegVar("mapCell", get_mapCell, set_mapCell);
		L.RegVar("soldierCounts", get_soldierCounts, set_soldierCounts);
		L.RegVar("cityName", get_cityName, set_cityName);
		L.RegVar("cityId", get_cityId, set_cityId);
		L.RegVar("isOpenCity", get_isOpenCity, set_isOpenCity);
		L.RegVar("isMyDeclareCity", get_isMyDeclareCity, set_isMyDeclareCity);
		L.RegVar("isMyRealmCity", get_isMyRealmCity, set_isMyRealmCity);
		L.RegVar("passData", get_passData, set_passData);
		L.RegVar("gateTroops", get_gateTroops, set_gateTroops);
		// RegConstant writes these numbers once into the class table, and there is no setter to
		// change them. Lua sees exactly the literals written here; nothing reads them back from
		// StateCityProperty at run time.
		L.RegConstant("gateCityPosX", 180.0000);
		L.RegConstant("gateCityPosY", 96.0000);
		L.RegVar("tempGateTroopPos", get_tempGateTroopPos, set_tempGateTroopPos);
		L.RegVar("cityType", get_cityType, set_cityType);
		// Both a lowercase and a capitalized spelling are registered for soldier counts, city id,
		// name, map cell and the three city flags. Each spelling reaches its own C# member through
		// its own getter and setter, so both must stay registered while scripts use either.
		L.RegVar("SoldierCounts", get_SoldierCounts, set_SoldierCounts);
		// A null setter makes isTransverse read-only from Lua, and AttackCityPos the same. An
		// assignment to either from script is rejected by the binding, not by StateCityProperty.
		L.RegVar("isTransverse", get_isTransverse, null);
		L.RegVar("AttackCityPos", get_AttackCityPos, null);
		L.RegVar("CityId", get_CityId, set_CityId);
		L.RegVar("CityName", get_CityName, set_CityName);
		L.RegVar("MapCell", get_MapCell, set_MapCell);
		L.RegVar("IsOpenCity", get_IsOpenCity, set_IsOpenCity);
		L.RegVar("IsMyDeclareCity", get_IsMyDeclareCity, set_IsMyDeclareCity);
		L.RegVar("IsMyRealmCity", get_IsMyRealmCity, set_IsMyRealmCity);
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a native-callable LuaCSFunction. Ahead-of-time compiled platforms need
	/// this so the Lua runtime can call the static method through a function pointer. Every
	/// callback below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetGateTroopPos(IntPtr L)
	{
		try
		{
			// The count includes self, so 1 means no arguments beyond the city.
			// city:SetGateTroopPos() passes exactly one value; any extra value fails the check
			// before the member runs.
			ToLua.CheckArgsCount(L, 1);
			StateCityProperty obj = (StateCityProperty)ToLua.CheckObject<StateCityProperty>(L, 1);
			obj.SetGateTroopPos();
			// Returning 0 tells Lua the call produced no results.
			return 0;
		}
		catch (Exception e)
		{
			// Turns the caught exception into a Lua error raised in the calling script. A failure
			// inside StateCityProperty never unwinds through the Lua runtime's own stack.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitProperty(IntPtr L)
	{
		try
		{
			// Two slots: the city and one number.
			ToLua.CheckArgsCount(L, 2);
			StateCityProperty obj = (StateCityProperty)ToLua.CheckObject<StateCityProperty>(L, 1);
			// luaL_checknumber yields a double, and the int cast drops the fractional part toward
			// zero. For example, 3.9 becomes 3 and -2.5 becomes -2.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.InitProperty(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitGateTroopPos(IntPtr L)
	{
		try
		{
			// lua_gettop counts every value on the stack, self included. The branches below use
			// only this count to choose which InitGateTroopPos overload to call.
			int count = LuaDLL.lua_gettop(L);

			// Three slots (city, GameObject array, List<int>) call the two-parameter overload.
			if (count == 3)
			{
				StateCityProperty obj = (StateCityProperty)ToLua.CheckObject<StateCityProperty>(L, 1);
				// CheckObjectArray only accepts a value that converts to a GameObject array.
				// Anything else fails and ends in the catch below.
				UnityEngine.GameObject[] arg0 = ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
				// The list must already be a C# List<int>. CheckObject verifies that type before
				// the cast, so the cast itself cannot throw on a mismatch.
				System.Collections.Generic.List<System.Int32> arg1 = (System.Collections.Generic.List<System.Int32>)ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.List<System.Int32>));
				obj.InitGateTroopPos(arg0,arg1);
				return 0;
			}
			else if (count == 4)
			{
				// Four slots add a boolean in slot 4. The first three slots are read exactly as in
				// the three-slot branch.
				StateCityProperty obj = (StateCityProperty)ToLua.CheckObject<StateCityProperty>(L, 1);
				UnityEngine.GameObject[] arg0 = ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
				System.Collections.Generic.List<System.Int32> arg1 = (System.Collections.Generic.List<System.Int32>)ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.List<System.Int32>));
				// luaL_checkboolean requires a real boolean in slot 4, so a number or nil there
				// raises an error instead of being taken as true or false.
				System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.InitGateTroopPos(arg0,arg1,arg2);
				return 0;
			}
			else if (count == 5)
			{
				// Five slots add a List<Transform[]> in slot 5 and call the widest overload, which
				// takes all four arguments.
				StateCityProperty obj = (StateCityProperty)ToLua.CheckObject<StateCityProperty>(L, 1);
				UnityEngine.GameObject[] arg0 = ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
				System.Collections.Generic.List<System.Int32> arg1 = (System.Collections.Generic.List<System.Int32>)ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.List<System.Int32>));
				System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 4);
				// Slot 5 must already be a C# List<Transform[]>; CheckObject checks that type
				// before the cast.
				System.Collections.Generic.List<UnityEngine.Transform[]> arg3 = (System.Collections.Generic.List<UnityEngine.Transform[]>)ToLua.CheckObject(L, 5, typeof(System.Collections.Generic.List<UnityEngine.Transform[]>));
				obj.InitGateTroopPos(arg0,arg1,arg2,arg3);
				return 0;
			}
			else
			{
				// Any other count ends here, for example a call with only the city or with six
				// values. Because types are not used to pick an overload, a wrong type in a valid
				// count fails inside that branch's Check call and never falls back to another
				// overload.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: StateCityProperty.InitGateTroopPos");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCityTerrain(IntPtr L)
	{
		try
		{
			// Two layouts exist: three slots call SetCityTerrain(TerrainId, TerrainCityColor), and
			// four slots add a boolean.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				StateCityProperty obj = (StateCityProperty)ToLua.CheckObject<StateCityProperty>(L, 1);
				// TerrainId and TerrainCityColor are read with a type-checked CheckObject followed
				// by an unboxing cast. Scripts must pass values of exactly these types, and a
				// mismatch raises an error before the cast runs.
				TerrainId arg0 = (TerrainId)ToLua.CheckObject(L, 2, typeof(TerrainId));
				TerrainCityColor arg1 = (TerrainCityColor)ToLua.CheckObject(L, 3, typeof(TerrainCityColor));
				obj.SetCityTerrain(arg0,arg1);
				return 0;
			}
			else if (count == 4)
			{
				StateCityProperty obj = (StateCityProperty)ToLua.CheckObject<StateCityProperty>(L, 1);
				TerrainId arg0 = (TerrainId)ToLua.CheckObject(L, 2, typeof(TerrainId));
				TerrainCityColor arg1 = (TerrainCityColor)ToLua.CheckObject(L, 3, typeof(TerrainCityColor));
				// In the four-slot form the extra flag must be a real boolean; the other three
				// slots are read as in the three-slot branch.
				System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.SetCityTerrain(arg0,arg1,arg2);
				return 0;
			}
			else
			{
				// Reached for every count other than three or four, including a call with no
				// terrain arguments.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: StateCityProperty.SetCityTerrain");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetArrowTween(IntPtr L)
	{
		try
		{
			// Fixed at three slots (city, arrow GameObject, TerrainId); SetArrowTween has no
			// overload.
			ToLua.CheckArgsCount(L, 3);
			StateCityProperty obj = (StateCityProperty)ToLua.CheckObject<StateCityProperty>(L, 1);
			// The arrow object is type-checked as a GameObject, so passing a component or
			// transform fails here rather than inside SetArrowTween.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			TerrainId arg1 = (TerrainId)ToLua.CheckObject(L, 3, typeof(TerrainId));
			obj.SetArrowTween(arg0,arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshCityName(IntPtr L)
	{
		try
		{
			// RefreshCityName takes nothing beyond the city, so only one slot is allowed.
			ToLua.CheckArgsCount(L, 1);
			StateCityProperty obj = (StateCityProperty)ToLua.CheckObject<StateCityProperty>(L, 1);
			obj.RefreshCityName();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayBattleVFX(IntPtr L)
	{
		try
		{
			// Two slots call PlayBattleVFX(List<int>). Three slots add a bool array in slot 3.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				StateCityProperty obj = (StateCityProperty)ToLua.CheckObject<StateCityProperty>(L, 1);
				// The list of ints must already be a C# List<int>, checked by type before the
				// cast.
				System.Collections.Generic.List<System.Int32> arg0 = (System.Collections.Generic.List<System.Int32>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.Int32>));
				obj.PlayBattleVFX(arg0);
				return 0;
			}
			else if (count == 3)
			{
				StateCityProperty obj = (StateCityProperty)ToLua.CheckObject<StateCityProperty>(L, 1);
				System.Collections.Generic.List<System.Int32> arg0 = (System.Collections.Generic.List<System.Int32>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.Int32>));
				// CheckBoolArray reads slot 3 as a bool array. This is used only when a third
				// value is present, so callers that omit it get the single-argument overload.
				System.Boolean[] arg1 = ToLua.CheckBoolArray(L, 3);
				obj.PlayBattleVFX(arg0,arg1);
				return 0;
			}
			else
			{
				// Any count other than two or three raises the invalid-arguments error for
				// PlayBattleVFX.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: StateCityProperty.PlayBattleVFX");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HideBattleVFX(IntPtr L)
	{
		try
		{
			// HideBattleVFX takes no arguments, so exactly one slot, the city, is required.
			ToLua.CheckArgsCount(L, 1);
			StateCityProperty obj = (StateCityProperty)ToLua.CheckObject<StateCityProperty>(L, 1);
			obj.HideBattleVFX();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CityArrowOnClick(IntPtr L)
	{
		try
		{
			// Lets a script run the arrow click action directly. Any value passed besides the city
			// makes CheckArgsCount fail.
			ToLua.CheckArgsCount(L, 1);
			StateCityProperty obj = (StateCityProperty)ToLua.CheckObject<StateCityProperty>(L, 1);
			obj.CityArrowOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StateCityOnClick(IntPtr L)
	{
		try
		{
			// Runs the city click action from script with the same one-slot rule as the arrow
			// click.
			ToLua.CheckArgsCount(L, 1);
			StateCityProperty obj = (StateCityProperty)ToLua.CheckObject<StateCityProperty>(L, 1);
			obj.StateCityOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshByACState(IntPtr L)
	{
		try
		{
			// Two slots: the city and a C# List<int>, which is type-checked before the cast.
			ToLua.CheckArgsCount(L, 2);
			StateCityProperty obj = (StateCityProperty)ToLua.CheckObject<StateCityProperty>(L, 1);
			System.Collections.Generic.List<System.Int32> arg0 = (System.Collections.Generic.List<System.Int32>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.Int32>));
			obj.RefreshByACState(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// Exactly two operands are required. Lua supplies both when it runs __eq.
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so each operand is taken as it is. An operand that is
			// some other C# object makes this cast throw, which the handler turns into a Lua
			// error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's == is used, which also treats a destroyed Unity object as equal
			// to null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			// Returns 1 because exactly one boolean was pushed.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_offsetX(IntPtr L)
	{
		try
		{
			// Static getter: nothing at index 1 is read. The shared float is pushed as a Lua
			// number whether the access came through an instance or the class table.
			LuaDLL.lua_pushnumber(L, StateCityProperty.offsetX);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_offsetY(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, StateCityProperty.offsetY);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cityRoot(IntPtr L)
	{
		// o is declared outside the try so the catch can pass toluaL_exception whatever self
		// resolved to, together with the nil-index message. A read on a nil city can then be
		// reported as an indexing error.
		object o = null;

		try
		{
			// ToObject is unchecked. A nil self leaves obj null and the field read throws; a value
			// of another type makes the cast throw. Both cases end in the catch.
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			UnityEngine.GameObject ret = obj.cityRoot;
			// GameObject is a sealed type, so PushSealed is used for it, as it is for the other
			// GameObject fields and for the BoxCollider2D collider.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityRoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_troopRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			UnityEngine.GameObject ret = obj.troopRoot;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopRoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cityImage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			UISprite ret = obj.cityImage;
			// UISprite is pushed with the general Push overload. The same applies to UILabel,
			// UIDragScrollView, UIEventListener and Transform below.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityImage on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cityNameLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// Same pattern as cityImage, but the value read and pushed is the UILabel component.
			UILabel ret = obj.cityNameLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityNameLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cityNameBG(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			UISprite ret = obj.cityNameBG;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityNameBG on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cityRewardIcon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			UISprite ret = obj.cityRewardIcon;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityRewardIcon on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_arrowBlue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			UnityEngine.GameObject ret = obj.arrowBlue;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index arrowBlue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_arrowRed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			UnityEngine.GameObject ret = obj.arrowRed;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index arrowRed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_battleVFXCity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// The whole GameObject array is pushed at once; scripts read elements by indexing the
			// pushed value. battleVFXPass and the two Fire arrays below follow the same pattern.
			UnityEngine.GameObject[] ret = obj.battleVFXCity;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index battleVFXCity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_battleVFXPass(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			UnityEngine.GameObject[] ret = obj.battleVFXPass;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index battleVFXPass on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_battleVFXCityFire(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			UnityEngine.GameObject[] ret = obj.battleVFXCityFire;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index battleVFXCityFire on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_battleVFXPassFire(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			UnityEngine.GameObject[] ret = obj.battleVFXPassFire;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index battleVFXPassFire on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dragScrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// The field's UIDragScrollView component is returned as it is. A null field still
			// pushes a value, because the only check here is on self.
			UIDragScrollView ret = obj.dragScrollView;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dragScrollView on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eventListener(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			UIEventListener ret = obj.eventListener;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventListener on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nameBoard(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			UnityEngine.GameObject ret = obj.nameBoard;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nameBoard on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_collider(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// The member read is the BoxCollider2D declared on StateCityProperty, and its sealed
			// type takes PushSealed, as with GameObject.
			UnityEngine.BoxCollider2D ret = obj.collider;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index collider on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_scaleParticles(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// Pushes the array of ScaleParticles components held by the city.
			ScaleParticles[] ret = obj.scaleParticles;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleParticles on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EastGateRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// Each gate root is read as a single Transform. The matching EastGate-style arrays
			// below are separate members, not children looked up at run time.
			UnityEngine.Transform ret = obj.EastGateRoot;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EastGateRoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SouthGateRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			UnityEngine.Transform ret = obj.SouthGateRoot;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SouthGateRoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WestGateRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			UnityEngine.Transform ret = obj.WestGateRoot;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WestGateRoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NorthGateRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			UnityEngine.Transform ret = obj.NorthGateRoot;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NorthGateRoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EastGate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// Pushes the whole Transform array for this side, in its stored order.
			UnityEngine.Transform[] ret = obj.EastGate;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EastGate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SouthGate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			UnityEngine.Transform[] ret = obj.SouthGate;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SouthGate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WestGate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			UnityEngine.Transform[] ret = obj.WestGate;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WestGate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NorthGate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			UnityEngine.Transform[] ret = obj.NorthGate;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NorthGate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_attackCityPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// Pushes the List<Transform[]> object itself with PushSealed, the same call used for
			// GameObject.
			System.Collections.Generic.List<UnityEngine.Transform[]> ret = obj.attackCityPos;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackCityPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mapCell(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// MapNode goes through PushObject rather than Push. passData, further down, is handled
			// the same way.
			MapNode ret = obj.mapCell;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapCell on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_soldierCounts(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// Reads the lowercase soldierCounts field. The capitalized SoldierCounts further down
			// goes through a separate member and its own callback.
			System.Int32[] ret = obj.soldierCounts;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierCounts on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cityName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			System.String ret = obj.cityName;
			// The city name string is pushed as a Lua string.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cityId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			System.Int32 ret = obj.cityId;
			// The id is pushed with lua_pushinteger, so Lua receives an integer, not a float.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isOpenCity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// Reads the lowercase isOpenCity flag; the two flags below follow the same pattern.
			bool ret = obj.isOpenCity;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isOpenCity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isMyDeclareCity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			bool ret = obj.isMyDeclareCity;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isMyDeclareCity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isMyRealmCity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			bool ret = obj.isMyRealmCity;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isMyRealmCity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_passData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			PassData ret = obj.passData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index passData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gateTroops(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// gateTroops is a two-dimensional GameObject array, pushed whole. Its dimensions are
			// whatever StateCityProperty allocated; nothing here checks or resizes them.
			UnityEngine.GameObject[,] ret = obj.gateTroops;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gateTroops on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tempGateTroopPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// Vector3 is a struct, so ret is a copy of the field taken at this moment, and later
			// changes to the field do not alter it.
			UnityEngine.Vector3 ret = obj.tempGateTroopPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tempGateTroopPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cityType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// cityType is an enum value pushed with Push. set_cityType reads it back with a
			// type-checked CheckObject.
			CityType ret = obj.cityType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SoldierCounts(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// Reads the capitalized SoldierCounts member, which is separate from the soldierCounts
			// field that get_soldierCounts reads.
			System.Int32[] ret = obj.SoldierCounts;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SoldierCounts on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isTransverse(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// isTransverse has this getter only. Register passes null for its setter, so no script
			// can assign it.
			bool ret = obj.isTransverse;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isTransverse on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AttackCityPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// The read-only counterpart of attackCityPos. It is pushed with PushSealed like the
			// lowercase member, and has no setter.
			System.Collections.Generic.List<UnityEngine.Transform[]> ret = obj.AttackCityPos;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttackCityPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CityId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// CityId reads the capitalized member and, like get_cityId, pushes an integer.
			System.Int32 ret = obj.CityId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CityId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CityName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// Pushes the capitalized CityName member as a Lua string.
			System.String ret = obj.CityName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CityName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MapCell(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// MapCell uses PushObject, just as the lowercase mapCell does.
			MapNode ret = obj.MapCell;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MapCell on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsOpenCity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// The capitalized flags here and below are read separately from their lowercase
			// fields, each by its own callback.
			bool ret = obj.IsOpenCity;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsOpenCity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsMyDeclareCity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			bool ret = obj.IsMyDeclareCity;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMyDeclareCity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsMyRealmCity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			bool ret = obj.IsMyRealmCity;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMyRealmCity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_offsetX(IntPtr L)
	{
		try
		{
			// For a static assignment the new value is at index 2 and index 1 is ignored. The
			// double is narrowed to float, so very large or very precise script values lose
			// precision.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			StateCityProperty.offsetX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_offsetY(IntPtr L)
	{
		try
		{
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			StateCityProperty.offsetY = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cityRoot(IntPtr L)
	{
		object o = null;

		try
		{
			// Setters take self at index 1 without a type check but check the assigned value at
			// index 2. A wrong value type fails before the field changes, so the field keeps its
			// old value.
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// The new value must be a GameObject. The non-generic CheckObject with typeof is used
			// for GameObject, BoxCollider2D, the lists, the 2D array and the enum.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.cityRoot = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityRoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_troopRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.troopRoot = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopRoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cityImage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// UISprite is checked with the generic CheckObject form before the cast. The UI
			// components and Transforms below use the same form.
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.cityImage = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityImage on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cityNameLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.cityNameLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityNameLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cityNameBG(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.cityNameBG = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityNameBG on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cityRewardIcon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.cityRewardIcon = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityRewardIcon on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_arrowBlue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.arrowBlue = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index arrowBlue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_arrowRed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.arrowRed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index arrowRed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_battleVFXCity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// The assigned value must convert to a GameObject array, and it replaces the whole
			// battleVFXCity array.
			UnityEngine.GameObject[] arg0 = ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
			obj.battleVFXCity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index battleVFXCity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_battleVFXPass(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			UnityEngine.GameObject[] arg0 = ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
			obj.battleVFXPass = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index battleVFXPass on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_battleVFXCityFire(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			UnityEngine.GameObject[] arg0 = ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
			obj.battleVFXCityFire = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index battleVFXCityFire on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_battleVFXPassFire(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			UnityEngine.GameObject[] arg0 = ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
			obj.battleVFXPassFire = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index battleVFXPassFire on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dragScrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// Replaces the dragScrollView reference with the checked UIDragScrollView from slot 2.
			UIDragScrollView arg0 = (UIDragScrollView)ToLua.CheckObject<UIDragScrollView>(L, 2);
			obj.dragScrollView = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dragScrollView on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_eventListener(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// Replaces the eventListener reference; the value must pass the UIEventListener type
			// check.
			UIEventListener arg0 = (UIEventListener)ToLua.CheckObject<UIEventListener>(L, 2);
			obj.eventListener = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventListener on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_nameBoard(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.nameBoard = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nameBoard on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_collider(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// Checked against BoxCollider2D by typeof before the cast; any other component type
			// fails.
			UnityEngine.BoxCollider2D arg0 = (UnityEngine.BoxCollider2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.BoxCollider2D));
			obj.collider = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index collider on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_scaleParticles(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// Replaces the whole ScaleParticles array with the checked array from slot 2.
			ScaleParticles[] arg0 = ToLua.CheckObjectArray<ScaleParticles>(L, 2);
			obj.scaleParticles = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleParticles on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EastGateRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// Assigns a single Transform as this side's root. The matching array is set through
			// set_EastGate.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.EastGateRoot = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EastGateRoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SouthGateRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.SouthGateRoot = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SouthGateRoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_WestGateRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.WestGateRoot = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WestGateRoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NorthGateRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.NorthGateRoot = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NorthGateRoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EastGate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// CheckObjectArray builds or checks a Transform array from slot 2, which then replaces
			// the EastGate array whole.
			UnityEngine.Transform[] arg0 = ToLua.CheckObjectArray<UnityEngine.Transform>(L, 2);
			obj.EastGate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EastGate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SouthGate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			UnityEngine.Transform[] arg0 = ToLua.CheckObjectArray<UnityEngine.Transform>(L, 2);
			obj.SouthGate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SouthGate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_WestGate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			UnityEngine.Transform[] arg0 = ToLua.CheckObjectArray<UnityEngine.Transform>(L, 2);
			obj.WestGate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WestGate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NorthGate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			UnityEngine.Transform[] arg0 = ToLua.CheckObjectArray<UnityEngine.Transform>(L, 2);
			obj.NorthGate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NorthGate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_attackCityPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// The whole list reference is replaced. CheckObject verifies the value is a
			// List<Transform[]> before the cast.
			System.Collections.Generic.List<UnityEngine.Transform[]> arg0 = (System.Collections.Generic.List<UnityEngine.Transform[]>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Transform[]>));
			obj.attackCityPos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackCityPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mapCell(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// The value must pass the MapNode type check before it replaces mapCell.
			MapNode arg0 = (MapNode)ToLua.CheckObject<MapNode>(L, 2);
			obj.mapCell = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapCell on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_soldierCounts(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// CheckNumberArray reads slot 2 as an int array for the lowercase field.
			// set_SoldierCounts does the same for the capitalized member.
			System.Int32[] arg0 = ToLua.CheckNumberArray<System.Int32>(L, 2);
			obj.soldierCounts = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierCounts on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cityName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// CheckString requires a string-compatible value in slot 2 before cityName is
			// replaced.
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.cityName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cityId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// The number is truncated toward zero by the int cast, so 12.7 stores 12.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.cityId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isOpenCity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// Only a real boolean is accepted for isOpenCity; the two flag setters below apply the
			// same check.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isOpenCity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isOpenCity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isMyDeclareCity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isMyDeclareCity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isMyDeclareCity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isMyRealmCity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isMyRealmCity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isMyRealmCity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_passData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// passData accepts only a value that passes the PassData type check.
			PassData arg0 = (PassData)ToLua.CheckObject<PassData>(L, 2);
			obj.passData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index passData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gateTroops(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// The value must already be a GameObject[,]. The check is made against that exact
			// two-dimensional array type.
			UnityEngine.GameObject[,] arg0 = (UnityEngine.GameObject[,])ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject[,]));
			obj.gateTroops = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gateTroops on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tempGateTroopPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// Reads the vector with ToVector3 instead of a Check call and stores it in
			// tempGateTroopPos.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.tempGateTroopPos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tempGateTroopPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cityType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// The enum is type-checked as CityType before the unboxing cast, so a plain number is
			// not converted here.
			CityType arg0 = (CityType)ToLua.CheckObject(L, 2, typeof(CityType));
			obj.cityType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cityType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SoldierCounts(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			System.Int32[] arg0 = ToLua.CheckNumberArray<System.Int32>(L, 2);
			// Assigns the capitalized SoldierCounts member from a checked int array. The lowercase
			// field is left to set_soldierCounts.
			obj.SoldierCounts = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SoldierCounts on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CityId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Assigns through the capitalized CityId. The number is truncated to int as in
			// set_cityId.
			obj.CityId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CityId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CityName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			System.String arg0 = ToLua.CheckString(L, 2);
			// Assigns the capitalized CityName after the same string check as set_cityName.
			obj.CityName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CityName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MapCell(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			MapNode arg0 = (MapNode)ToLua.CheckObject<MapNode>(L, 2);
			// Assigns the capitalized MapCell after the MapNode type check.
			obj.MapCell = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MapCell on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsOpenCity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			// The capitalized flag setters here and below each require a real boolean and write
			// only their own member.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsOpenCity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsOpenCity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsMyDeclareCity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsMyDeclareCity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMyDeclareCity on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsMyRealmCity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			StateCityProperty obj = (StateCityProperty)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsMyRealmCity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMyRealmCity on a nil value");
		}
	}
}
