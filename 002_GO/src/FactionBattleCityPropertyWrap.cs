/*
 * Binds the FactionBattleCityProperty component to Lua, so scripts can call its methods and read
 * or write its members through the LuaState. Register runs first and builds a Lua class table. It
 * maps each Lua name to one of the static callbacks below, and its base is MonoBehaviour, so names
 * missing here resolve through the base class's bindings. Each callback takes its arguments from
 * the Lua stack, with the component in slot 1. It calls the matching C# member and pushes any
 * result back. Every callback catches exceptions and turns them into Lua errors, so a bad call
 * never unwinds through native Lua frames.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks; it keeps no state between calls, and every value lives on the
/// component or on the Lua stack.
/// </summary>
public class FactionBattleCityPropertyWrap
{
	/// <summary>
	/// Must run on a LuaState before any script touches FactionBattleCityProperty. The
	/// BeginClass/EndClass pair brackets all registrations, and names added outside it would not
	/// land on this class table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base lets Lua reach inherited members such as gameObject
		// through the base class binding. For that to work, the MonoBehaviour binding must be
		// registered in the same state.
		L.BeginClass(typeof(FactionBattleCityProperty), typeof(UnityEngine.MonoBehaviour), "FactionBattleCityProperty");
		// Each RegFunction entry binds a Lua method name to a callback. Scripts call these with
		// colon syntax, obj:SetCityTerrain(t, c), so the component arrives in stack slot 1.
		L.RegFunction("SetCityTerrain", new LuaCSFunction(FactionBattleCityPropertyWrap.SetCityTerrain));
		L.RegFunction("InitProperty", new LuaCSFunction(FactionBattleCityPropertyWrap.InitProperty));
		L.RegFunction("Init", new LuaCSFunction(FactionBattleCityPropertyWrap.Init));
		L.RegFunction("InitTipArrow", new LuaCSFunction(FactionBattleCityPropertyWrap.InitTipArrow));
		L.RegFunction("InitCollider", new LuaCSFunction(FactionBattleCityPropertyWrap.InitCollider));
		L.RegFunction("InitFightVFX", new LuaCSFunction(FactionBattleCityPropertyWrap.InitFightVFX));
		L.RegFunction("SetTipArrow", new LuaCSFunction(FactionBattleCityPropertyWrap.SetTipArrow));
		L.RegFunction("ShowTipArrow", new LuaCSFunction(FactionBattleCityPropertyWrap.ShowTipArrow));
		L.RegFunction("HideTipArrow", new LuaCSFunction(FactionBattleCityPropertyWrap.HideTipArrow));
		L.RegFunction("RefreshCityName", new LuaCSFunction(FactionBattleCityPropertyWrap.RefreshCityName));
		L.RegFunction("PlayFightVFX", new LuaCSFunction(FactionBattleCityPropertyWrap.PlayFightVFX));
		L.RegFunction("HideFightVFX", new LuaCSFunction(FactionBattleCityPropertyWrap.HideFightVFX));
		L.RegFunction("MapCellOnClick", new LuaCSFunction(FactionBattleCityPropertyWrap.MapCellOnClick));
		L.RegFunction("CityMapCellOnClick", new LuaCSFunction(FactionBattleCityPropertyWrap.CityMapCellOnClick));
		// Binds the __eq metamethod so that a == b in Lua compares two wrapped objects with
		// Unity's equality, not by userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(FactionBattleCityPropertyWrap.op_Equality));
		// The shared tolua# __tostring handler gives print() and tostring() a readable form of the
		// component.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// offsetX and offsetY are static on the component. Their getters ignore the stack, and
		// reading or writing them through any instance affects every city.
		L.RegVar("offsetX", new LuaCSFunction(FactionBattleCityPropertyWrap.get_offsetX), new LuaCSFunction(FactionBattleCityPropertyWrap.set_offsetX));
		L.RegVar("offsetY", new LuaCSFunction(FactionBattleCityPropertyWrap.get_offsetY), new LuaCSFunction(FactionBattleCityPropertyWrap.set_offsetY));
		L.RegVar("cityImage", new LuaCSFunction(FactionBattleCityPropertyWrap.get_cityImage), new LuaCSFunction(FactionBattleCityPropertyWrap.set_cityImage));
		L.RegVar("cityNameLabel", new LuaCSFunction(FactionBattleCityPropertyWrap.get_cityNameLabel), new LuaCSFunction(FactionBattleCityPropertyWrap.set_cityNameLabel));
		L.RegVar("cityNameBG", new LuaCSFunction(FactionBattleCityPropertyWrap.get_cityNameBG), new LuaCSFunction(FactionBattleCityPropertyWrap.set_cityNameBG));
		L.RegVar("tipArrow", new LuaCSFunction(FactionBattleCityPropertyWrap.get_tipArrow), new LuaCSFunction(FactionBattleCityPropertyWrap.set_tipArrow));
		L.RegVar("fightVFX", new LuaCSFunction(FactionBattleCityPropertyWrap.get_fightVFX), new LuaCSFunction(FactionBattleCityPropertyWrap.set_fightVFX));
		L.RegVar("dragScrollView", new LuaCSFunction(FactionBattleCityPropertyWrap.get_dragScrollView), new LuaCSFunction(FactionBattleCityPropertyWrap.set_dragScrollView));
		L.RegVar("eventListener", new LuaCSFunction(FactionBattleCityPropertyWrap.get_eventListener), new LuaCSFunction(FactionBattleCityPropertyWrap.set_eventListener));
		L.RegVar("scaleParticles", new LuaCSFunction(FactionBattleCityPropertyWrap.get_scaleParticles), new LuaCSFunction(FactionBattleCityPropertyWrap.set_scaleParticles));
		L.RegVar("totalPassTime", new LuaCSFunction(FactionBattleCityPropertyWrap.get_totalPassTime), new LuaCSFunction(FactionBattleCityPropertyWrap.set_totalPassTime));
		L.RegVar("passNodeList", new LuaCSFunction(FactionBattleCityPropertyWrap.get_passNodeList), new LuaCSFunction(FactionBattleCityPropertyWrap.set_passNodeList));
		// The lowercase names bind fields and the capitalised names bind properties. Both are
		// registered, so a script can write either one. A property setter can run logic that a
		// direct field write skips.
		L.RegVar("mapCell", new LuaCSFunction(FactionBattleCityPropertyWrap.get_mapCell), new LuaCSFunction(FactionBattleCityPropertyWrap.set_mapCell));
		L.RegVar("cityId", new LuaCSFunction(FactionBattleCityPropertyWrap.get_cityId), new LuaCSFunction(FactionBattleCityPropertyWrap.set_cityId));
		L.RegVar("soldierCounts", new LuaCSFunction(FactionBattleCityPropertyWrap.get_soldierCounts), new LuaCSFunction(FactionBattleCityPropertyWrap.set_soldierCounts));
		L.RegVar("cityName", new LuaCSFunction(FactionBattleCityPropertyWrap.get_cityName), new LuaCSFunction(FactionBattleCityPropertyWrap.set_cityName));
		L.RegVar("MapCell", new LuaCSFunction(FactionBattleCityPropertyWrap.get_MapCell), new LuaCSFunction(FactionBattleCityPropertyWrap.set_MapCell));
		L.RegVar("CityId", new LuaCSFunction(FactionBattleCityPropertyWrap.get_CityId), new LuaCSFunction(FactionBattleCityPropertyWrap.set_CityId));
		L.RegVar("SoldierCounts", new LuaCSFunction(FactionBattleCityPropertyWrap.get_SoldierCounts), new LuaCSFunction(FactionBattleCityPropertyWrap.set_SoldierCounts));
		// Passing null as the setter makes NeedCityProperty read-only from Lua, and assigning it
		// from a script raises a Lua error.
		L.RegVar("NeedCityProperty", new LuaCSFunction(FactionBattleCityPropertyWrap.get_NeedCityProperty), null);
		L.RegVar("CityName", new LuaCSFunction(FactionBattleCityPropertyWrap.get_CityName), new LuaCSFunction(FactionBattleCityPropertyWrap.set_CityName));
		// Closes the class table opened by BeginClass and returns the state to the enclosing
		// module.
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a callback that native Lua invokes through a function pointer.
	/// Ahead-of-time compiled platforms need this attribute to build the native-to-managed thunk.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCityTerrain(IntPtr L)
	{
		// Holds the count of values pushed for Lua, or the value from toluaL_exception when a
		// failure occurs. Every callback returns it as its only exit.
		int result;
		try
		{
			// Requires exactly three stack values, the component plus two arguments. Calling with
			// dot syntax instead of colon syntax leaves out the component and fails this check.
			ToLua.CheckArgsCount(L, 3);
			// Raises an error if slot 1 is not a FactionBattleCityProperty, so a wrong object
			// never reaches the method call.
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)ToLua.CheckObject<FactionBattleCityProperty>(L, 1);
			// TerrainId and TerrainCityColor are checked with the non-generic CheckObject, which
			// compares the runtime type in the slot against the given Type.
			TerrainId terrainId = (TerrainId)ToLua.CheckObject(L, 2, typeof(TerrainId));
			TerrainCityColor terrainCityColor = (TerrainCityColor)ToLua.CheckObject(L, 3, typeof(TerrainCityColor));
			// Arguments are passed in stack order, terrain id first and then colour. Swapping them
			// in Lua fails the type checks above before the call runs.
			factionBattleCityProperty.SetCityTerrain(terrainId, terrainCityColor);
			// Zero means no values are returned to Lua, so the script sees the call as returning
			// nothing.
			result = 0;
		}
		catch (Exception e)
		{
			// Turns the managed exception into a Lua error. Control does not come back normally,
			// and the return value only satisfies the compiler.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitProperty(IntPtr L)
	{
		int result;
		try
		{
			// Only the component is expected, so extra Lua arguments cause an error here and are
			// not silently dropped.
			ToLua.CheckArgsCount(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)ToLua.CheckObject<FactionBattleCityProperty>(L, 1);
			factionBattleCityProperty.InitProperty();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		int result;
		try
		{
			// Init, InitProperty, InitTipArrow, InitCollider and InitFightVFX are each exposed
			// separately. Scripts decide which to call and in what order, and these callbacks
			// don't enforce any sequence.
			ToLua.CheckArgsCount(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)ToLua.CheckObject<FactionBattleCityProperty>(L, 1);
			factionBattleCityProperty.Init();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitTipArrow(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)ToLua.CheckObject<FactionBattleCityProperty>(L, 1);
			factionBattleCityProperty.InitTipArrow();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitCollider(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)ToLua.CheckObject<FactionBattleCityProperty>(L, 1);
			factionBattleCityProperty.InitCollider();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitFightVFX(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)ToLua.CheckObject<FactionBattleCityProperty>(L, 1);
			factionBattleCityProperty.InitFightVFX();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetTipArrow(IntPtr L)
	{
		int result;
		try
		{
			// Expects the component and one string; any other count is rejected before the string
			// is read.
			ToLua.CheckArgsCount(L, 2);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)ToLua.CheckObject<FactionBattleCityProperty>(L, 1);
			// CheckString raises a Lua error if slot 2 cannot be read as a string, so SetTipArrow
			// never receives a table or a userdata.
			string str = ToLua.CheckString(L, 2);
			factionBattleCityProperty.SetTipArrow(str);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowTipArrow(IntPtr L)
	{
		int result;
		try
		{
			// ShowTipArrow and HideTipArrow take no arguments, so a script toggles the arrow
			// without passing state.
			ToLua.CheckArgsCount(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)ToLua.CheckObject<FactionBattleCityProperty>(L, 1);
			factionBattleCityProperty.ShowTipArrow();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HideTipArrow(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)ToLua.CheckObject<FactionBattleCityProperty>(L, 1);
			factionBattleCityProperty.HideTipArrow();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshCityName(IntPtr L)
	{
		int result;
		try
		{
			// Refreshes the displayed name. Scripts that change cityName or CityName call this
			// afterwards, because the setters below only assign the value.
			ToLua.CheckArgsCount(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)ToLua.CheckObject<FactionBattleCityProperty>(L, 1);
			factionBattleCityProperty.RefreshCityName();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayFightVFX(IntPtr L)
	{
		int result;
		try
		{
			// PlayFightVFX and HideFightVFX share this one-argument shape and hand their work
			// straight to the component.
			ToLua.CheckArgsCount(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)ToLua.CheckObject<FactionBattleCityProperty>(L, 1);
			factionBattleCityProperty.PlayFightVFX();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HideFightVFX(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)ToLua.CheckObject<FactionBattleCityProperty>(L, 1);
			factionBattleCityProperty.HideFightVFX();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MapCellOnClick(IntPtr L)
	{
		int result;
		try
		{
			// Lets a script invoke the map click handler directly, the same path a real click
			// would take if it is wired to this method.
			ToLua.CheckArgsCount(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)ToLua.CheckObject<FactionBattleCityProperty>(L, 1);
			factionBattleCityProperty.MapCellOnClick();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CityMapCellOnClick(IntPtr L)
	{
		int result;
		try
		{
			// CityMapCellOnClick is a separate entry from MapCellOnClick, and a script must call
			// the one that matches the cell it is handling.
			ToLua.CheckArgsCount(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)ToLua.CheckObject<FactionBattleCityProperty>(L, 1);
			factionBattleCityProperty.CityMapCellOnClick();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			// __eq always gets two operands from Lua, but the count is still checked so that a
			// direct call with the wrong count fails clearly.
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used here in place of CheckObject, so nil becomes null. A non-Unity
			// value in either slot fails the cast and is reported as a Lua error.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// The == resolves to UnityEngine.Object's overloaded operator, which counts a
			// destroyed object as equal to null. Comparing a destroyed city with nil-backed
			// userdata therefore yields true.
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			// One value, the boolean, is left on the stack for Lua.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_offsetX(IntPtr L)
	{
		int result;
		try
		{
			// The float is widened to double, the only number type lua_pushnumber accepts. The
			// widening is exact, so reading back gives the stored float value.
			LuaDLL.lua_pushnumber(L, (double)FactionBattleCityProperty.offsetX);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_offsetY(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushnumber(L, (double)FactionBattleCityProperty.offsetY);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cityImage(IntPtr L)
	{
		// Declared outside the try so the catch block can pass the possibly null instance to
		// toluaL_exception. That lets the error report indexing a nil value when slot 1 held no
		// component.
		object obj = null;
		int result;
		try
		{
			// Slot 1 is the object being indexed. If it is nil or a destroyed component, the
			// member access below throws, and the catch turns that into an index-on-nil error
			// naming this field.
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			UISprite uisprite = factionBattleCityProperty.cityImage;
			// The cast to UnityEngine.Object picks the Push overload for Unity objects. An
			// unassigned sprite therefore arrives in Lua through Unity's own null handling and not
			// as a plain object.
			ToLua.Push(L, (UnityEngine.Object)uisprite);
			result = 1;
		}
		catch (Exception e)
		{
			// The message names the field so a script error shows which member was read on a
			// missing city.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index cityImage on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cityNameLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			UILabel uilabel = factionBattleCityProperty.cityNameLabel;
			ToLua.Push(L, (UnityEngine.Object)uilabel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index cityNameLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cityNameBG(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			UISprite uisprite = factionBattleCityProperty.cityNameBG;
			ToLua.Push(L, (UnityEngine.Object)uisprite);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index cityNameBG on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tipArrow(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			UISprite uisprite = factionBattleCityProperty.tipArrow;
			ToLua.Push(L, (UnityEngine.Object)uisprite);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index tipArrow on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fightVFX(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			UnityEngine.GameObject gameObject = factionBattleCityProperty.fightVFX;
			// PushSealed skips the runtime type lookup that Push does, which is valid because
			// GameObject cannot be subclassed.
			ToLua.PushSealed<UnityEngine.GameObject>(L, gameObject);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fightVFX on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dragScrollView(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			UIDragScrollView uidragScrollView = factionBattleCityProperty.dragScrollView;
			ToLua.Push(L, (UnityEngine.Object)uidragScrollView);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index dragScrollView on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_eventListener(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			UIEventListener uieventListener = factionBattleCityProperty.eventListener;
			ToLua.Push(L, (UnityEngine.Object)uieventListener);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index eventListener on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_scaleParticles(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			ScaleParticles[] array = factionBattleCityProperty.scaleParticles;
			// The array goes through the general Array overload, so Lua receives it as indexable
			// userdata and not as a Lua table.
			ToLua.Push(L, (Array)array);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index scaleParticles on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_totalPassTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			int totalPassTime = factionBattleCityProperty.totalPassTime;
			// The int goes in as a Lua integer, so a script reading totalPassTime never sees a
			// fractional value.
			LuaDLL.lua_pushinteger(L, totalPassTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index totalPassTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_passNodeList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			System.Collections.Generic.List<MapNode> list = factionBattleCityProperty.passNodeList;
			// List<MapNode> is a closed generic type, so it can use the sealed push path. Lua gets
			// the list as userdata and indexes it through the List binding.
			ToLua.PushSealed<System.Collections.Generic.List<MapNode>>(L, list);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index passNodeList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mapCell(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			MapNode mapNode = factionBattleCityProperty.mapCell;
			// MapNode is pushed as a plain object. A null mapCell still goes through this call and
			// is not rejected here.
			ToLua.PushObject(L, mapNode);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mapCell on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cityId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			int num = factionBattleCityProperty.cityId;
			// cityId and CityId have separate getters and read different members; they can differ
			// if something changes one without the other.
			LuaDLL.lua_pushinteger(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index cityId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_soldierCounts(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			int[] array = factionBattleCityProperty.soldierCounts;
			ToLua.Push(L, (Array)array);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldierCounts on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cityName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			string s = factionBattleCityProperty.cityName;
			// The string is converted to a Lua string, so later edits to the Lua value never
			// change cityName.
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index cityName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MapCell(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			// Reads the MapCell property, which can run property getter code, unlike the mapCell
			// field read in get_mapCell.
			MapNode mapCell = factionBattleCityProperty.MapCell;
			ToLua.PushObject(L, mapCell);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index MapCell on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CityId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			int cityId = factionBattleCityProperty.CityId;
			LuaDLL.lua_pushinteger(L, cityId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CityId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SoldierCounts(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			int[] soldierCounts = factionBattleCityProperty.SoldierCounts;
			ToLua.Push(L, (Array)soldierCounts);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SoldierCounts on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NeedCityProperty(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			// Pushed as a Lua boolean; this getter is the only way Lua can see NeedCityProperty,
			// because no setter is registered.
			bool needCityProperty = factionBattleCityProperty.NeedCityProperty;
			LuaDLL.lua_pushboolean(L, needCityProperty);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NeedCityProperty on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CityName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			string s = factionBattleCityProperty.CityName;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CityName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_offsetX(IntPtr L)
	{
		int result;
		try
		{
			// The new value is in slot 2, and slot 1 is ignored because the field is static. The
			// double from Lua is narrowed to float, so 0.1 is stored as the nearest float, not the
			// exact double.
			float offsetX = (float)LuaDLL.luaL_checknumber(L, 2);
			FactionBattleCityProperty.offsetX = offsetX;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_offsetY(IntPtr L)
	{
		int result;
		try
		{
			// Same narrowing as offsetX. Both offsets are shared, so one script's write changes
			// them for every city.
			float offsetY = (float)LuaDLL.luaL_checknumber(L, 2);
			FactionBattleCityProperty.offsetY = offsetY;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cityImage(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			// Slot 2 must hold a UISprite or a subclass, and any other userdata raises a Lua error
			// before the field is assigned.
			UISprite cityImage = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			factionBattleCityProperty.cityImage = cityImage;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index cityImage on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cityNameLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			UILabel cityNameLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			factionBattleCityProperty.cityNameLabel = cityNameLabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index cityNameLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cityNameBG(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			UISprite cityNameBG = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			factionBattleCityProperty.cityNameBG = cityNameBG;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index cityNameBG on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tipArrow(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			// tipArrow has the same UISprite check. Replacing it from Lua does not call
			// InitTipArrow, so a script calls that separately if the new sprite needs setting up.
			UISprite tipArrow = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			factionBattleCityProperty.tipArrow = tipArrow;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index tipArrow on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fightVFX(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			// GameObject uses the non-generic CheckObject with an explicit Type, matching the
			// sealed-type path the getter uses.
			UnityEngine.GameObject fightVFX = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			factionBattleCityProperty.fightVFX = fightVFX;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fightVFX on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dragScrollView(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			// Slot 2 must hold a UIDragScrollView; the value is stored without any further setup.
			UIDragScrollView dragScrollView = (UIDragScrollView)ToLua.CheckObject<UIDragScrollView>(L, 2);
			factionBattleCityProperty.dragScrollView = dragScrollView;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index dragScrollView on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_eventListener(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			// Only the reference is replaced. Handlers already registered on the old
			// UIEventListener stay with that listener.
			UIEventListener eventListener = (UIEventListener)ToLua.CheckObject<UIEventListener>(L, 2);
			factionBattleCityProperty.eventListener = eventListener;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index eventListener on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_scaleParticles(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			// CheckObjectArray builds a ScaleParticles[] from the Lua value in slot 2, and an
			// element of the wrong type raises an error.
			ScaleParticles[] scaleParticles = ToLua.CheckObjectArray<ScaleParticles>(L, 2);
			factionBattleCityProperty.scaleParticles = scaleParticles;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index scaleParticles on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_totalPassTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			// The Lua number is cast to int, which truncates toward zero: 3.9 becomes 3 and -2.7
			// becomes -2. Values outside the int range give an unspecified result under C#'s
			// unchecked conversion rules.
			int totalPassTime = (int)LuaDLL.luaL_checknumber(L, 2);
			factionBattleCityProperty.totalPassTime = totalPassTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index totalPassTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_passNodeList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			// The value must already be a List<MapNode> userdata; a plain Lua table fails this
			// type check.
			System.Collections.Generic.List<MapNode> passNodeList = (System.Collections.Generic.List<MapNode>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<MapNode>));
			factionBattleCityProperty.passNodeList = passNodeList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index passNodeList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mapCell(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			// Assigns the field only. The MapCell property is a separate member, and this write
			// goes around any logic in its setter.
			MapNode mapCell = (MapNode)ToLua.CheckObject<MapNode>(L, 2);
			factionBattleCityProperty.mapCell = mapCell;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mapCell on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cityId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			// The same truncation applies as for totalPassTime, so passing 12.0 stores 12 and
			// passing 12.5 also stores 12.
			int cityId = (int)LuaDLL.luaL_checknumber(L, 2);
			factionBattleCityProperty.cityId = cityId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index cityId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_soldierCounts(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			// CheckNumberArray<int> converts each element of the Lua value in slot 2 to int. A
			// table such as {10, 20, 30} becomes a three-element int array.
			int[] soldierCounts = ToLua.CheckNumberArray<int>(L, 2);
			factionBattleCityProperty.soldierCounts = soldierCounts;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldierCounts on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cityName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			// The field changes but the label does not; RefreshCityName has to run before the new
			// name shows.
			string cityName = ToLua.CheckString(L, 2);
			factionBattleCityProperty.cityName = cityName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index cityName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MapCell(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			// The value is assigned through the MapCell property, so any logic in its setter runs,
			// unlike the mapCell field write in set_mapCell.
			MapNode mapCell = (MapNode)ToLua.CheckObject<MapNode>(L, 2);
			factionBattleCityProperty.MapCell = mapCell;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index MapCell on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CityId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			// The value is truncated like cityId and then assigned through the CityId property
			// rather than the field.
			int cityId = (int)LuaDLL.luaL_checknumber(L, 2);
			factionBattleCityProperty.CityId = cityId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CityId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SoldierCounts(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			// Converted the same way as set_soldierCounts, then passed to the SoldierCounts
			// property setter.
			int[] soldierCounts = ToLua.CheckNumberArray<int>(L, 2);
			factionBattleCityProperty.SoldierCounts = soldierCounts;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SoldierCounts on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CityName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleCityProperty factionBattleCityProperty = (FactionBattleCityProperty)obj;
			// Assigned through the CityName property. As with set_cityName, nothing in this
			// callback updates the label.
			string cityName = ToLua.CheckString(L, 2);
			factionBattleCityProperty.CityName = cityName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CityName on a nil value");
		}
		return result;
	}
}
