/*
 * Exposes the CityLevelData class to Lua scripts through ToLua. Register creates a Lua class
 * table, and every callback below is a static function that Lua calls with its arguments on the
 * stack of the given state. Each method callback checks its arguments, calls the matching C#
 * method and returns how many values it pushed back. Property callbacks read the object from stack
 * index 1 and either push one field value (getters) or store the value from index 2 (setters).
 * Every callback catches managed exceptions and turns them into Lua errors, so none escapes into
 * native Lua code.
 */
using System;
using System.Collections.Generic;
using BeltaVel.ExtendType;
using LuaInterface;

/// <summary>
/// Static glue only; it keeps no state of its own, and all data lives on the CityLevelData
/// instances held by Lua.
/// </summary>
public class CityLevelDataWrap
{
	/// <summary>
	/// Must run once per LuaState before scripts touch CityLevelData. Every RegFunction and RegVar
	/// call has to sit between BeginClass and EndClass, because they attach to the class table that
	/// BeginClass opened.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Registers the Lua name CityLevelData with System.Object as its base type, so lookups
		// that miss here fall back to the base class bindings.
		L.BeginClass(typeof(CityLevelData), typeof(System.Object), "CityLevelData");
		L.RegFunction("Arrange", new LuaCSFunction(CityLevelDataWrap.Arrange));
		L.RegFunction("UnlockBuildingList", new LuaCSFunction(CityLevelDataWrap.UnlockBuildingList));
		L.RegFunction("UnlockResrouceList", new LuaCSFunction(CityLevelDataWrap.UnlockResrouceList));
		// Lua scripts build instances with CityLevelData.New(), which is routed to the constructor
		// wrapper below.
		L.RegFunction("New", new LuaCSFunction(CityLevelDataWrap._CreateCityLevelData));
		// The __tostring metamethod lets Lua's tostring() and print() render the object through
		// ToLua's shared formatter.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter, so Lua can both read and assign the field as
		// obj.Level.
		L.RegVar("Level", new LuaCSFunction(CityLevelDataWrap.get_Level), new LuaCSFunction(CityLevelDataWrap.set_Level));
		L.RegVar("Class", new LuaCSFunction(CityLevelDataWrap.get_Class), new LuaCSFunction(CityLevelDataWrap.set_Class));
		L.RegVar("Name", new LuaCSFunction(CityLevelDataWrap.get_Name), new LuaCSFunction(CityLevelDataWrap.set_Name));
		L.RegVar("NeedTitle", new LuaCSFunction(CityLevelDataWrap.get_NeedTitle), new LuaCSFunction(CityLevelDataWrap.set_NeedTitle));
		L.RegVar("NeedBuilding1", new LuaCSFunction(CityLevelDataWrap.get_NeedBuilding1), new LuaCSFunction(CityLevelDataWrap.set_NeedBuilding1));
		L.RegVar("NeedBuildingLevel1", new LuaCSFunction(CityLevelDataWrap.get_NeedBuildingLevel1), new LuaCSFunction(CityLevelDataWrap.set_NeedBuildingLevel1));
		L.RegVar("NeedBuilding2", new LuaCSFunction(CityLevelDataWrap.get_NeedBuilding2), new LuaCSFunction(CityLevelDataWrap.set_NeedBuilding2));
		L.RegVar("NeedBuildingLevel2", new LuaCSFunction(CityLevelDataWrap.get_NeedBuildingLevel2), new LuaCSFunction(CityLevelDataWrap.set_NeedBuildingLevel2));
		L.RegVar("NeedProsperity", new LuaCSFunction(CityLevelDataWrap.get_NeedProsperity), new LuaCSFunction(CityLevelDataWrap.set_NeedProsperity));
		L.RegVar("NeedArmyForce", new LuaCSFunction(CityLevelDataWrap.get_NeedArmyForce), new LuaCSFunction(CityLevelDataWrap.set_NeedArmyForce));
		L.RegVar("UnlockResource", new LuaCSFunction(CityLevelDataWrap.get_UnlockResource), new LuaCSFunction(CityLevelDataWrap.set_UnlockResource));
		L.RegVar("UnlockSoldier", new LuaCSFunction(CityLevelDataWrap.get_UnlockSoldier), new LuaCSFunction(CityLevelDataWrap.set_UnlockSoldier));
		L.RegVar("UnlockBuilding", new LuaCSFunction(CityLevelDataWrap.get_UnlockBuilding), new LuaCSFunction(CityLevelDataWrap.set_UnlockBuilding));
		L.RegVar("DeployLimit", new LuaCSFunction(CityLevelDataWrap.get_DeployLimit), new LuaCSFunction(CityLevelDataWrap.set_DeployLimit));
		L.RegVar("LevelLimit", new LuaCSFunction(CityLevelDataWrap.get_LevelLimit), new LuaCSFunction(CityLevelDataWrap.set_LevelLimit));
		L.RegVar("NewbeeCure", new LuaCSFunction(CityLevelDataWrap.get_NewbeeCure), new LuaCSFunction(CityLevelDataWrap.set_NewbeeCure));
		L.RegVar("SubLimit", new LuaCSFunction(CityLevelDataWrap.get_SubLimit), new LuaCSFunction(CityLevelDataWrap.set_SubLimit));
		L.RegVar("SubCreateNum", new LuaCSFunction(CityLevelDataWrap.get_SubCreateNum), new LuaCSFunction(CityLevelDataWrap.set_SubCreateNum));
		L.RegVar("MaxLineup", new LuaCSFunction(CityLevelDataWrap.get_MaxLineup), new LuaCSFunction(CityLevelDataWrap.set_MaxLineup));
		// The three list properties carry managed List objects, not Lua tables; Lua works with
		// them through their own bindings.
		L.RegVar("NeedBuildingList", new LuaCSFunction(CityLevelDataWrap.get_NeedBuildingList), new LuaCSFunction(CityLevelDataWrap.set_NeedBuildingList));
		L.RegVar("UnlockBuildingsList", new LuaCSFunction(CityLevelDataWrap.get_UnlockBuildingsList), new LuaCSFunction(CityLevelDataWrap.set_UnlockBuildingsList));
		L.RegVar("UnlockResourceList", new LuaCSFunction(CityLevelDataWrap.get_UnlockResourceList), new LuaCSFunction(CityLevelDataWrap.set_UnlockResourceList));
		// Closes the class table; registrations made after this point would not land in
		// CityLevelData.
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a native-callable callback, which AOT platforms need in order to call
	/// managed code from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateCityLevelData(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of arguments Lua passed, because nothing else is on the
			// stack when the call starts.
			int num = LuaDLL.lua_gettop(L);
			// Only the zero-argument form is supported: CityLevelData.New() yields one object,
			// while CityLevelData.New(5) sees num == 1 and raises an error.
			if (num == 0)
			{
				CityLevelData o = new CityLevelData();
				// The new instance becomes a Lua userdata, and returning 1 tells Lua that one
				// result is on the stack.
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				// luaL_throw raises a Lua error that names the bad constructor call, so the script
				// sees a message rather than a nil result.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CityLevelData.New");
			}
		}
		catch (Exception e)
		{
			// Any managed exception is converted into a Lua error here; letting it propagate
			// across the native boundary would not reach the Lua caller.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Entry point for obj:Arrange() in Lua. Colon syntax passes the object itself as argument 1,
	/// which is why exactly one argument is expected.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Arrange(IntPtr L)
	{
		int result;
		try
		{
			// Rejects calls with extra or missing arguments, for example obj.Arrange() without the
			// receiver, before anything is read.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that index 1 holds a CityLevelData and raises a Lua error
			// otherwise, unlike the plain ToObject used by the property getters.
			CityLevelData cityLevelData = (CityLevelData)ToLua.CheckObject<CityLevelData>(L, 1);
			cityLevelData.Arrange();
			// Returns 0 because nothing is pushed back; Lua sees no return value from this call.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same shape as Arrange: one receiver argument, a call to the C# method, and no values
	/// returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnlockBuildingList(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CityLevelData cityLevelData = (CityLevelData)ToLua.CheckObject<CityLevelData>(L, 1);
			cityLevelData.UnlockBuildingList();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua reaches this through the registered name UnlockResrouceList, spelled exactly as here;
	/// the distinct property UnlockResourceList is a separate entry.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnlockResrouceList(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CityLevelData cityLevelData = (CityLevelData)ToLua.CheckObject<CityLevelData>(L, 1);
			cityLevelData.UnlockResrouceList();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Handles reads of obj.Level. Lua passes the object at index 1, and the function returns one
	/// pushed integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Level(IntPtr L)
	{
		int result;
		// obj is declared outside the try block so the catch can tell whether the receiver was nil
		// when building the error.
		object obj = null;
		try
		{
			// ToObject performs no type check. A wrong type fails at the cast below with
			// InvalidCastException, and that exception is caught like any other.
			obj = ToLua.ToObject(L, 1);
			// If Lua passed nil, the cast yields null and the next line's property access throws,
			// which leads to the catch with obj still null.
			CityLevelData cityLevelData = (CityLevelData)obj;
			int level = cityLevelData.Level;
			LuaDLL.lua_pushinteger(L, level);
			result = 1;
		}
		catch (Exception e)
		{
			// Passing obj together with the message lets the error report 'attempt to index Level
			// on a nil value' for the case where the receiver was nil.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Level on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Class(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			// @class is the escaped C# keyword, used only as a local variable name.
			int @class = cityLevelData.Class;
			LuaDLL.lua_pushinteger(L, @class);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Class on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Name(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			string name = cityLevelData.Name;
			// Strings go through lua_pushstring, so Lua receives a Lua string rather than a
			// userdata wrapping the .NET string.
			LuaDLL.lua_pushstring(L, name);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Name on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NeedTitle(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			int needTitle = cityLevelData.NeedTitle;
			// Integer fields are pushed with lua_pushinteger, so Lua sees a plain number.
			LuaDLL.lua_pushinteger(L, needTitle);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NeedTitle on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NeedBuilding1(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			int needBuilding = cityLevelData.NeedBuilding1;
			// The local name drops the digit, but it holds NeedBuilding1; NeedBuilding2 below uses
			// the same local name for its own field.
			LuaDLL.lua_pushinteger(L, needBuilding);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NeedBuilding1 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NeedBuildingLevel1(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			int needBuildingLevel = cityLevelData.NeedBuildingLevel1;
			// Pairs with NeedBuilding1; both values are pushed independently, and nothing here
			// checks that they are consistent.
			LuaDLL.lua_pushinteger(L, needBuildingLevel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NeedBuildingLevel1 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NeedBuilding2(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			int needBuilding = cityLevelData.NeedBuilding2;
			// Same pattern for the second required-building slot.
			LuaDLL.lua_pushinteger(L, needBuilding);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NeedBuilding2 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NeedBuildingLevel2(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			int needBuildingLevel = cityLevelData.NeedBuildingLevel2;
			LuaDLL.lua_pushinteger(L, needBuildingLevel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NeedBuildingLevel2 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NeedProsperity(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			int needProsperity = cityLevelData.NeedProsperity;
			// Pushed as a Lua integer, exactly like the other int fields.
			LuaDLL.lua_pushinteger(L, needProsperity);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NeedProsperity on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NeedArmyForce(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			int needArmyForce = cityLevelData.NeedArmyForce;
			// Uses the same int-to-Lua path; no range check happens on read.
			LuaDLL.lua_pushinteger(L, needArmyForce);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NeedArmyForce on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UnlockResource(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			string unlockResource = cityLevelData.UnlockResource;
			// UnlockResource is a string field, unlike UnlockResourceList, which is a List<int>;
			// the two are read independently here.
			LuaDLL.lua_pushstring(L, unlockResource);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index UnlockResource on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UnlockSoldier(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			int unlockSoldier = cityLevelData.UnlockSoldier;
			// An integer push; compare UnlockBuilding below, which is a string.
			LuaDLL.lua_pushinteger(L, unlockSoldier);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index UnlockSoldier on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UnlockBuilding(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			string unlockBuilding = cityLevelData.UnlockBuilding;
			// Pushed as a Lua string, matching its setter, which requires a string argument.
			LuaDLL.lua_pushstring(L, unlockBuilding);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index UnlockBuilding on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DeployLimit(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			int deployLimit = cityLevelData.DeployLimit;
			// Plain integer read.
			LuaDLL.lua_pushinteger(L, deployLimit);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index DeployLimit on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LevelLimit(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			int levelLimit = cityLevelData.LevelLimit;
			// Plain integer read.
			LuaDLL.lua_pushinteger(L, levelLimit);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LevelLimit on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NewbeeCure(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			float newbeeCure = cityLevelData.NewbeeCure;
			// The float is widened to a Lua number (double). For example, 0.1f arrives in Lua as
			// roughly 0.100000001, not exactly 0.1.
			LuaDLL.lua_pushnumber(L, newbeeCure);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NewbeeCure on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SubLimit(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			int subLimit = cityLevelData.SubLimit;
			// Plain integer read.
			LuaDLL.lua_pushinteger(L, subLimit);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SubLimit on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SubCreateNum(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			int subCreateNum = cityLevelData.SubCreateNum;
			// Plain integer read.
			LuaDLL.lua_pushinteger(L, subCreateNum);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SubCreateNum on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MaxLineup(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			int maxLineup = cityLevelData.MaxLineup;
			// Plain integer read.
			LuaDLL.lua_pushinteger(L, maxLineup);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index MaxLineup on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NeedBuildingList(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			List<Pair<int, int>> needBuildingList = cityLevelData.NeedBuildingList;
			// PushSealed wraps the C# list as a typed userdata, so Lua code indexes it through the
			// List bindings and not as a Lua table.
			ToLua.PushSealed<List<Pair<int, int>>>(L, needBuildingList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NeedBuildingList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UnlockBuildingsList(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			List<int> unlockBuildingsList = cityLevelData.UnlockBuildingsList;
			// Pushed through PushSealed, like NeedBuildingList; its element type here is int.
			ToLua.PushSealed<List<int>>(L, unlockBuildingsList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index UnlockBuildingsList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UnlockResourceList(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			List<int> unlockResourceList = cityLevelData.UnlockResourceList;
			// Same handling as UnlockBuildingsList, for the resource list field.
			ToLua.PushSealed<List<int>>(L, unlockResourceList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index UnlockResourceList on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Handles obj.Level = value. Lua supplies the object at index 1 and the new value at index 2,
	/// and the function returns 0 results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Level(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			// luaL_checknumber raises a Lua error for non-numeric input. The (int) cast truncates
			// toward zero, so 3.7 stores 3 and -2.5 stores -2.
			int level = (int)LuaDLL.luaL_checknumber(L, 2);
			cityLevelData.Level = level;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Level on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Class(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			// Same truncating numeric conversion as Level; the Lua value 5.9 becomes 5.
			int @class = (int)LuaDLL.luaL_checknumber(L, 2);
			cityLevelData.Class = @class;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Class on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Name(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			// CheckString requires a string argument at index 2; other types raise an error before
			// anything is assigned.
			string name = ToLua.CheckString(L, 2);
			cityLevelData.Name = name;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Name on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NeedTitle(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			// Fractional input is truncated, not rounded: 1.99 stores 1.
			int needTitle = (int)LuaDLL.luaL_checknumber(L, 2);
			cityLevelData.NeedTitle = needTitle;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NeedTitle on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NeedBuilding1(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			// Assigns the first required-building field only; NeedBuilding2 has its own setter.
			int needBuilding = (int)LuaDLL.luaL_checknumber(L, 2);
			cityLevelData.NeedBuilding1 = needBuilding;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NeedBuilding1 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NeedBuildingLevel1(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			// The level for slot 1 is set separately from the building it goes with; nothing here
			// keeps the two in step.
			int needBuildingLevel = (int)LuaDLL.luaL_checknumber(L, 2);
			cityLevelData.NeedBuildingLevel1 = needBuildingLevel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NeedBuildingLevel1 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NeedBuilding2(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			// Writes the second required-building slot.
			int needBuilding = (int)LuaDLL.luaL_checknumber(L, 2);
			cityLevelData.NeedBuilding2 = needBuilding;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NeedBuilding2 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NeedBuildingLevel2(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			// Writes the level paired with slot 2.
			int needBuildingLevel = (int)LuaDLL.luaL_checknumber(L, 2);
			cityLevelData.NeedBuildingLevel2 = needBuildingLevel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NeedBuildingLevel2 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NeedProsperity(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			// Stored after the same truncation, so 1500.5 becomes 1500.
			int needProsperity = (int)LuaDLL.luaL_checknumber(L, 2);
			cityLevelData.NeedProsperity = needProsperity;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NeedProsperity on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NeedArmyForce(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			// Checked as a number, then truncated to int.
			int needArmyForce = (int)LuaDLL.luaL_checknumber(L, 2);
			cityLevelData.NeedArmyForce = needArmyForce;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NeedArmyForce on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_UnlockResource(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			// Accepts only a string, matching the string-typed getter.
			string unlockResource = ToLua.CheckString(L, 2);
			cityLevelData.UnlockResource = unlockResource;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index UnlockResource on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_UnlockSoldier(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			// Numeric input only, truncated to int before it is stored.
			int unlockSoldier = (int)LuaDLL.luaL_checknumber(L, 2);
			cityLevelData.UnlockSoldier = unlockSoldier;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index UnlockSoldier on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_UnlockBuilding(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			// Requires a Lua string, the same as UnlockResource.
			string unlockBuilding = ToLua.CheckString(L, 2);
			cityLevelData.UnlockBuilding = unlockBuilding;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index UnlockBuilding on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DeployLimit(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			// Checked number, truncated to int.
			int deployLimit = (int)LuaDLL.luaL_checknumber(L, 2);
			cityLevelData.DeployLimit = deployLimit;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index DeployLimit on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LevelLimit(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			// Checked number, truncated to int.
			int levelLimit = (int)LuaDLL.luaL_checknumber(L, 2);
			cityLevelData.LevelLimit = levelLimit;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LevelLimit on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NewbeeCure(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			// The double is narrowed to float, so precision beyond about seven significant digits
			// is lost: 0.123456789 stores roughly 0.1234568.
			float newbeeCure = (float)LuaDLL.luaL_checknumber(L, 2);
			cityLevelData.NewbeeCure = newbeeCure;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NewbeeCure on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SubLimit(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			// Checked number, truncated to int.
			int subLimit = (int)LuaDLL.luaL_checknumber(L, 2);
			cityLevelData.SubLimit = subLimit;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SubLimit on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SubCreateNum(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			// Checked number, truncated to int.
			int subCreateNum = (int)LuaDLL.luaL_checknumber(L, 2);
			cityLevelData.SubCreateNum = subCreateNum;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SubCreateNum on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MaxLineup(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			// Checked number, truncated to int.
			int maxLineup = (int)LuaDLL.luaL_checknumber(L, 2);
			cityLevelData.MaxLineup = maxLineup;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index MaxLineup on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NeedBuildingList(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			// CheckObject insists on a List<Pair<int,int>> userdata at index 2; a plain Lua table
			// is not accepted here.
			List<Pair<int, int>> needBuildingList = (List<Pair<int, int>>)ToLua.CheckObject(L, 2, typeof(List<Pair<int, int>>));
			// Assigns the list reference that Lua passed, so the object and the Lua-side value
			// then refer to the same list.
			cityLevelData.NeedBuildingList = needBuildingList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NeedBuildingList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_UnlockBuildingsList(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			// Index 2 must already be a List<int> userdata, for example one obtained from a getter
			// or built through its own bindings.
			List<int> unlockBuildingsList = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
			cityLevelData.UnlockBuildingsList = unlockBuildingsList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index UnlockBuildingsList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_UnlockResourceList(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CityLevelData cityLevelData = (CityLevelData)obj;
			// Same type requirement as UnlockBuildingsList: only a List<int> passes the check.
			List<int> unlockResourceList = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
			cityLevelData.UnlockResourceList = unlockResourceList;
			// Returns 0 because an assignment gives nothing back to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index UnlockResourceList on a nil value");
		}
		return result;
	}
}
