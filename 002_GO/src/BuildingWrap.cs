/*
 * Binds the game's Building class into a ToLua Lua state so scripts can create buildings, drive
 * their construction, training and production, assign heroes, and read or write their fields and
 * properties. Register runs while the Lua state is being set up and points every Lua-visible name
 * at one of the static callbacks below. Each callback receives only the raw Lua state pointer. It
 * reads the receiver and arguments from the Lua stack, calls the matching Building member, pushes
 * any result and returns how many values it pushed. Exceptions from argument checks or from
 * Building are caught in every callback and raised as Lua errors, so none of them propagates back
 * into the native Lua library.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using LuaInterface;
using SimpleJson;

/// <summary>
/// Holds no state of its own. Every callback is static and works only on the Lua stack it is
/// handed, so one registration serves every Building instance in that Lua state.
/// </summary>
public class BuildingWrap
{
	/// <summary>
	/// Nothing depends on an instance of this class: Register and all callbacks are static.
	/// </summary>
	public BuildingWrap()
	{
	}

	/// <summary>
	/// Must run before any script touches Building. Each string passed to RegFunction, RegConstant
	/// or RegVar becomes the name scripts use. Renaming a string here renames it for every script
	/// without touching the C# member it calls, and dropping a line removes that name from Lua
	/// entirely.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Declares Building with System.Object as its base. Only the names registered between here
		// and EndClass are visible from Lua, and no wrapped base-class members are inherited.
		L.BeginClass(typeof(Building), typeof(System.Object), "Building");
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("Update", new LuaCSFunction(Update));
		L.RegFunction("StartBuildingTimer", new LuaCSFunction(StartBuildingTimer));
		L.RegFunction("UpdateBuildingTimer", new LuaCSFunction(UpdateBuildingTimer));
		L.RegFunction("FinishBuildingTimer", new LuaCSFunction(FinishBuildingTimer));
		L.RegFunction("ContinueTraining", new LuaCSFunction(ContinueTraining));
		L.RegFunction("BuildStart", new LuaCSFunction(BuildStart));
		L.RegFunction("BuildFinish", new LuaCSFunction(BuildFinish));
		L.RegFunction("HandleBuildStartFinish", new LuaCSFunction(HandleBuildStartFinish));
		L.RegFunction("HandleBuildFinishCDFinish", new LuaCSFunction(HandleBuildFinishCDFinish));
		L.RegFunction("CheckBuildRequire", new LuaCSFunction(CheckBuildRequire));
		L.RegFunction("ConfirmJumpToReqiredBuilding", new LuaCSFunction(ConfirmJumpToReqiredBuilding));
		L.RegFunction("CheckCanBuild", new LuaCSFunction(CheckCanBuild));
		L.RegFunction("CheckUpgradeRequire", new LuaCSFunction(CheckUpgradeRequire));
		L.RegFunction("JumpToSecretShop", new LuaCSFunction(JumpToSecretShop));
		L.RegFunction("UpgradeImmediately", new LuaCSFunction(UpgradeImmediately));
		L.RegFunction("Produce", new LuaCSFunction(Produce));
		L.RegFunction("ConsumeResourceAndProduce", new LuaCSFunction(ConsumeResourceAndProduce));
		L.RegFunction("AddHero", new LuaCSFunction(AddHero));
		L.RegFunction("RemoveHero", new LuaCSFunction(RemoveHero));
		L.RegFunction("SetHerosToList", new LuaCSFunction(SetHerosToList));
		L.RegFunction("RenewHeroMaxCount", new LuaCSFunction(RenewHeroMaxCount));
		L.RegFunction("OnHeroChanged", new LuaCSFunction(OnHeroChanged));
		L.RegFunction("SortById", new LuaCSFunction(SortById));
		// Lua constructs buildings with Building.New(id, level), which reaches _CreateBuilding.
		// Calling Building(...) directly is not registered.
		L.RegFunction("New", new LuaCSFunction(_CreateBuilding));
		// Lets tostring(b) in Lua produce the text of the object's ToString through ToLua's shared
		// helper.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// These constants are numeric literals written here, not values read from Building.
		// Scripts see whatever numbers are listed, fixed when Register runs, so a change to any
		// matching value on the C# side must also be made here.
		L.RegConstant("HERO_UPPERLIMITS", 4);
		L.RegConstant("BUILDING_EFFECT_INCREASE_STORAGE_MAX", 1);
		L.RegConstant("BUILDING_EFFECT_INCREASE_POPULATION_MAX", 2);
		L.RegConstant("BUILDING_EFFECT_INCREASE_DEFENSER_DEFENCE", 3);
		L.RegConstant("BUILDING_EFFECT_INCREASE_DEFENSER_ATTACK", 4);
		L.RegConstant("BUILDING_EFFECT_SOLDIER_RECOVER", 5);
		L.RegConstant("BUILDING_EFFECT_RECOVER_POPULATION", 5);
		L.RegConstant("BUILDING_EFFECT_ACCERLATE_ARMY", 6);
		// Each RegVar pairs a getter callback with a setter callback. Reading b.Event_LevelChanged
		// in Lua calls the getter, and assigning it calls the setter.
		L.RegVar("Event_LevelChanged", new LuaCSFunction(get_Event_LevelChanged), new LuaCSFunction(set_Event_LevelChanged));
		L.RegVar("Event_WorkerLimitChanged", new LuaCSFunction(get_Event_WorkerLimitChanged), new LuaCSFunction(set_Event_WorkerLimitChanged));
		L.RegVar("Event_BuildStart", new LuaCSFunction(get_Event_BuildStart), new LuaCSFunction(set_Event_BuildStart));
		L.RegVar("Event_BuildFinish", new LuaCSFunction(get_Event_BuildFinish), new LuaCSFunction(set_Event_BuildFinish));
		L.RegVar("Event_NewBuilt", new LuaCSFunction(get_Event_NewBuilt), new LuaCSFunction(set_Event_NewBuilt));
		L.RegVar("Event_Destroy", new LuaCSFunction(get_Event_Destroy), new LuaCSFunction(set_Event_Destroy));
		L.RegVar("Event_Heros_Changed", new LuaCSFunction(get_Event_Heros_Changed), new LuaCSFunction(set_Event_Heros_Changed));
		L.RegVar("Event_ProduceImpact_Changed", new LuaCSFunction(get_Event_ProduceImpact_Changed), new LuaCSFunction(set_Event_ProduceImpact_Changed));
		// Lower-case and capitalised names (id and Id, level and Level, workers and Workers, and
		// so on) are separate entries. Each is bound to the Building member spelled exactly the
		// same way. Scripts may use either spelling, and removing one breaks only the scripts that
		// use that spelling.
		L.RegVar("id", new LuaCSFunction(get_id), new LuaCSFunction(set_id));
		L.RegVar("level", new LuaCSFunction(get_level), new LuaCSFunction(set_level));
		L.RegVar("buildingData", new LuaCSFunction(get_buildingData), new LuaCSFunction(set_buildingData));
		L.RegVar("buildingLevelData", new LuaCSFunction(get_buildingLevelData), new LuaCSFunction(set_buildingLevelData));
		L.RegVar("buildState", new LuaCSFunction(get_buildState), new LuaCSFunction(set_buildState));
		L.RegVar("workers", new LuaCSFunction(get_workers), new LuaCSFunction(set_workers));
		L.RegVar("workerLimit", new LuaCSFunction(get_workerLimit), new LuaCSFunction(set_workerLimit));
		L.RegVar("resources", new LuaCSFunction(get_resources), new LuaCSFunction(set_resources));
		L.RegVar("workerId", new LuaCSFunction(get_workerId), new LuaCSFunction(set_workerId));
		L.RegVar("resId", new LuaCSFunction(get_resId), new LuaCSFunction(set_resId));
		L.RegVar("heroMaxCount", new LuaCSFunction(get_heroMaxCount), new LuaCSFunction(set_heroMaxCount));
		L.RegVar("heros", new LuaCSFunction(get_heros), new LuaCSFunction(set_heros));
		L.RegVar("nameText", new LuaCSFunction(get_nameText), new LuaCSFunction(set_nameText));
		L.RegVar("descriptionText", new LuaCSFunction(get_descriptionText), new LuaCSFunction(set_descriptionText));
		L.RegVar("heroImpact", new LuaCSFunction(get_heroImpact), new LuaCSFunction(set_heroImpact));
		L.RegVar("heroListForImpactChangedEvent", new LuaCSFunction(get_heroListForImpactChangedEvent), new LuaCSFunction(set_heroListForImpactChangedEvent));
		L.RegVar("mBuildEndTime", new LuaCSFunction(get_mBuildEndTime), new LuaCSFunction(set_mBuildEndTime));
		L.RegVar("mBuildCD", new LuaCSFunction(get_mBuildCD), new LuaCSFunction(set_mBuildCD));
		L.RegVar("mLocalPosition", new LuaCSFunction(get_mLocalPosition), new LuaCSFunction(set_mLocalPosition));
		L.RegVar("built", new LuaCSFunction(get_built), new LuaCSFunction(set_built));
		L.RegVar("LocalPosition", new LuaCSFunction(get_LocalPosition), new LuaCSFunction(set_LocalPosition));
		L.RegVar("LocalScale", new LuaCSFunction(get_LocalScale), new LuaCSFunction(set_LocalScale));
		L.RegVar("LocalIndex", new LuaCSFunction(get_LocalIndex), new LuaCSFunction(set_LocalIndex));
		L.RegVar("BuildCD", new LuaCSFunction(get_BuildCD), new LuaCSFunction(set_BuildCD));
		// A null setter gives Lua a getter only. Assignments to BuildRealmTechCD are never routed
		// to Building.
		L.RegVar("BuildRealmTechCD", new LuaCSFunction(get_BuildRealmTechCD), null);
		L.RegVar("Id", new LuaCSFunction(get_Id), new LuaCSFunction(set_Id));
		L.RegVar("Level", new LuaCSFunction(get_Level), new LuaCSFunction(set_Level));
		L.RegVar("Unlocked", new LuaCSFunction(get_Unlocked), null);
		L.RegVar("Built", new LuaCSFunction(get_Built), new LuaCSFunction(set_Built));
		L.RegVar("WorkerLimit", new LuaCSFunction(get_WorkerLimit), new LuaCSFunction(set_WorkerLimit));
		L.RegVar("BuildState", new LuaCSFunction(get_BuildState), new LuaCSFunction(set_BuildState));
		// BuildingData and BuildingLevelData are read-only here. The lower-case buildingData and
		// buildingLevelData have setters, so a script that must replace them has to use the
		// lower-case names.
		L.RegVar("BuildingData", new LuaCSFunction(get_BuildingData), null);
		L.RegVar("BuildingLevelData", new LuaCSFunction(get_BuildingLevelData), null);
		L.RegVar("WorkerId", new LuaCSFunction(get_WorkerId), new LuaCSFunction(set_WorkerId));
		L.RegVar("ResId", new LuaCSFunction(get_ResId), new LuaCSFunction(set_ResId));
		L.RegVar("Workers", new LuaCSFunction(get_Workers), new LuaCSFunction(set_Workers));
		L.RegVar("Resources", new LuaCSFunction(get_Resources), new LuaCSFunction(set_Resources));
		// BuildingRemainingTime, BuildingCompleteRate and SpeedUpDiamondCost are readable only.
		// Each read pushes the value as it is at that moment, so a script holding the number does
		// not see later changes.
		L.RegVar("BuildingRemainingTime", new LuaCSFunction(get_BuildingRemainingTime), null);
		L.RegVar("BuildingCompleteRate", new LuaCSFunction(get_BuildingCompleteRate), null);
		L.RegVar("SpeedUpDiamondCost", new LuaCSFunction(get_SpeedUpDiamondCost), null);
		// Heros is readable only, while the lower-case heros also accepts a new List<Hero>.
		L.RegVar("Heros", new LuaCSFunction(get_Heros), null);
		L.RegVar("HeroMaxCount", new LuaCSFunction(get_HeroMaxCount), new LuaCSFunction(set_HeroMaxCount));
		L.RegVar("NameText", new LuaCSFunction(get_NameText), null);
		L.RegVar("DescriptionText", new LuaCSFunction(get_DescriptionText), null);
		L.RegVar("HeroImpact", new LuaCSFunction(get_HeroImpact), new LuaCSFunction(set_HeroImpact));
		// AllInpact is readable only, while HeroImpact and InstituteImpact have setters.
		L.RegVar("AllInpact", new LuaCSFunction(get_AllInpact), null);
		L.RegVar("InstituteImpact", new LuaCSFunction(get_InstituteImpact), new LuaCSFunction(set_InstituteImpact));
		// Closes the class. Any name registered after this line would not belong to Building.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a callback the native Lua library may invoke, which
	/// ahead-of-time compiled builds require. Every callback in this class carries it for the same
	/// reason. This one serves Building.New: with a dot call there is no receiver on the stack, so
	/// the stack holds exactly the id and the level.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBuilding(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop counts the arguments on the stack. Building.New(id, 5) gives 2. A colon
			// call such as Building:New(id, 5) gives 3 and falls into the error branch.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				// CheckObject with a type raises a Lua argument error when the first argument is
				// not a BuildingId.
				BuildingId id = (BuildingId)ToLua.CheckObject(L, 1, typeof(BuildingId));
				// luaL_checknumber returns a double and rejects non-numbers. The int cast
				// truncates toward zero, so 3.7 becomes level 3 and -0.5 becomes 0, and a number
				// outside the int range gives an unspecified value.
				int level = (int)LuaDLL.luaL_checknumber(L, 2);
				Building o = new Building(id, level);
				// The new Building is pushed as userdata, and the return value 1 tells Lua that
				// one value was returned.
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				// Any argument count other than two raises a Lua error carrying this message.
				// Because the error unwinds the call, the assigned result is never seen by Lua.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Building.New");
			}
		}
		catch (Exception e)
		{
			// Turns any C# exception, from the argument checks or from the Building constructor,
			// into a Lua error.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Re-initialises an existing building with an id and a level, the same pair that New takes.
	/// CheckArgsCount(L, 3) counts the receiver, so the script must call b:Init(id, level), and any
	/// other count raises an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			// CheckObject<Building> both fetches and type-checks the receiver. A nil or a value of
			// another type raises an argument error before Init is reached.
			Building building = (Building)ToLua.CheckObject<Building>(L, 1);
			BuildingId id = (BuildingId)ToLua.CheckObject(L, 2, typeof(BuildingId));
			// The level is truncated to an int exactly as in New: 2.9 becomes 2.
			int level = (int)LuaDLL.luaL_checknumber(L, 3);
			building.Init(id, level);
			// Returns 0 because nothing is pushed, so the Lua call yields no values.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes only the receiver, as b:Update(), and returns nothing. Any schedule for calling it is
	/// decided by the Lua caller.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Building building = (Building)ToLua.CheckObject<Building>(L, 1);
			building.Update();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Reads the seconds with tolua_checkint64, which keeps a full 64-bit value instead of
	/// truncating through int as the other numeric arguments do. The wrapper does not enforce any
	/// order among StartBuildingTimer, UpdateBuildingTimer and FinishBuildingTimer; whatever order
	/// applies is Building's concern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartBuildingTimer(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Building building = (Building)ToLua.CheckObject<Building>(L, 1);
			// A non-integer or non-number argument raises an error here, before the timer method
			// is called.
			long seconds = LuaDLL.tolua_checkint64(L, 2);
			building.StartBuildingTimer(seconds);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Receiver-only call, as b:UpdateBuildingTimer(), with no return value. Calling it with extra
	/// arguments raises an error from CheckArgsCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateBuildingTimer(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Building building = (Building)ToLua.CheckObject<Building>(L, 1);
			building.UpdateBuildingTimer();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Receiver-only call, as b:FinishBuildingTimer(), with no return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FinishBuildingTimer(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Building building = (Building)ToLua.CheckObject<Building>(L, 1);
			building.FinishBuildingTimer();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Reads the seconds with tolua_checkint64, the same way StartBuildingTimer does, so values
	/// beyond the int range survive intact.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ContinueTraining(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Building building = (Building)ToLua.CheckObject<Building>(L, 1);
			long seconds = LuaDLL.tolua_checkint64(L, 2);
			building.ContinueTraining(seconds);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Pushes the bool returned by Building.BuildStart, so the Lua caller receives exactly one true
	/// or false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BuildStart(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Building building = (Building)ToLua.CheckObject<Building>(L, 1);
			bool b = building.BuildStart();
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The second argument is read with luaL_checkboolean, so the flag must be a boolean. Its value
	/// is passed unchanged as the instant flag of BuildFinish.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BuildFinish(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Building building = (Building)ToLua.CheckObject<Building>(L, 1);
			bool instant = LuaDLL.luaL_checkboolean(L, 2);
			building.BuildFinish(instant);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The second argument must be a SimpleJson JsonObject already held on the C# side.
	/// CheckObject&lt;JsonObject&gt; checks the C# type, so a plain Lua table raises an argument
	/// error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HandleBuildStartFinish(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Building building = (Building)ToLua.CheckObject<Building>(L, 1);
			JsonObject jsonObj = (JsonObject)ToLua.CheckObject<JsonObject>(L, 2);
			// Nothing is pushed. Any effect of handling the JSON shows up only through the
			// building's state or its event delegates.
			building.HandleBuildStartFinish(jsonObj);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same shape as HandleBuildStartFinish: a receiver plus a JsonObject checked by C# type, with
	/// no return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HandleBuildFinishCDFinish(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Building building = (Building)ToLua.CheckObject<Building>(L, 1);
			JsonObject jsonObj = (JsonObject)ToLua.CheckObject<JsonObject>(L, 2);
			building.HandleBuildFinishCDFinish(jsonObj);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Dispatches on the argument count to emulate a default parameter. b:CheckBuildRequire()
	/// behaves as b:CheckBuildRequire(true). b:CheckBuildRequire(false) passes false. Any other
	/// count raises an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckBuildRequire(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Building building = (Building)ToLua.CheckObject<Building>(L, 1);
				// With no flag supplied, showTip is true.
				bool b = building.CheckBuildRequire(true);
				LuaDLL.lua_pushboolean(L, b);
				result = 1;
			}
			else if (num == 2)
			{
				Building building = (Building)ToLua.CheckObject<Building>(L, 1);
				// With a flag supplied, it must be a boolean; a nil or a number raises an argument
				// error.
				bool showTip = LuaDLL.luaL_checkboolean(L, 2);
				bool b = building.CheckBuildRequire(showTip);
				LuaDLL.lua_pushboolean(L, b);
				result = 1;
			}
			else
			{
				// Reached when the stack holds zero arguments or more than two.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Building.CheckBuildRequire");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Passes the isUpgrade flag through unchanged and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ConfirmJumpToReqiredBuilding(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Building building = (Building)ToLua.CheckObject<Building>(L, 1);
			bool isUpgrade = LuaDLL.luaL_checkboolean(L, 2);
			building.ConfirmJumpToReqiredBuilding(isUpgrade);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Receiver-only query. Building's boolean answer is pushed as the single return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckCanBuild(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Building building = (Building)ToLua.CheckObject<Building>(L, 1);
			bool b = building.CheckCanBuild();
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Uses the same count-based dispatch as CheckBuildRequire: one argument means showTip is true,
	/// two means the boolean supplied, and anything else is an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckUpgradeRequire(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Building building = (Building)ToLua.CheckObject<Building>(L, 1);
				// With no flag supplied, showTip is true.
				bool b = building.CheckUpgradeRequire(true);
				LuaDLL.lua_pushboolean(L, b);
				result = 1;
			}
			else if (num == 2)
			{
				Building building = (Building)ToLua.CheckObject<Building>(L, 1);
				bool showTip = LuaDLL.luaL_checkboolean(L, 2);
				bool b = building.CheckUpgradeRequire(showTip);
				LuaDLL.lua_pushboolean(L, b);
				result = 1;
			}
			else
			{
				// Reached when the stack holds zero arguments or more than two.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Building.CheckUpgradeRequire");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes a receiver and a boolean isUpgrade flag, and pushes no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int JumpToSecretShop(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Building building = (Building)ToLua.CheckObject<Building>(L, 1);
			bool isUpgrade = LuaDLL.luaL_checkboolean(L, 2);
			building.JumpToSecretShop(isUpgrade);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Receiver-only call with no return value. Any cost or validation is left to
	/// Building.UpgradeImmediately.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpgradeImmediately(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Building building = (Building)ToLua.CheckObject<Building>(L, 1);
			building.UpgradeImmediately();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// hoursPassed is truncated to an int before Building sees it, so 1.9 hours produces the same
	/// call as 1 hour. A script that tracks fractional hours must carry the remainder itself.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Produce(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Building building = (Building)ToLua.CheckObject<Building>(L, 1);
			int hoursPassed = (int)LuaDLL.luaL_checknumber(L, 2);
			building.Produce(hoursPassed);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Passes the truncated hour count, for example 2.5 becomes 2, and returns Building's int
	/// result as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ConsumeResourceAndProduce(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Building building = (Building)ToLua.CheckObject<Building>(L, 1);
			int hoursPassed = (int)LuaDLL.luaL_checknumber(L, 2);
			int num = building.ConsumeResourceAndProduce(hoursPassed);
			LuaDLL.lua_pushinteger(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Chooses between two overloads by the type of argument 2. A Hero is tested first, then a
	/// HeroId, and anything else raises an error. Argument 1 is only checked when it is fetched
	/// with CheckObject&lt;Building&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddHero(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Both the count and the type are checked here. ToObject can therefore skip another
			// type check when it reads the hero.
			if (num == 2 && TypeChecker.CheckTypes<Hero>(L, 2))
			{
				Building building = (Building)ToLua.CheckObject<Building>(L, 1);
				Hero hero = (Hero)ToLua.ToObject(L, 2);
				building.AddHero(hero);
				result = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes<HeroId>(L, 2))
			{
				// HeroId branch: the same receiver check, then the value is cast after TypeChecker
				// has confirmed its type.
				Building building = (Building)ToLua.CheckObject<Building>(L, 1);
				HeroId heroId = (HeroId)ToLua.ToObject(L, 2);
				building.AddHero(heroId);
				result = 0;
			}
			else
			{
				// Reached for any count other than two, or when argument 2 is neither a Hero nor a
				// HeroId.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Building.AddHero");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Mirrors AddHero: argument 2 selects the Hero or the HeroId overload of RemoveHero, with Hero
	/// tested first.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveHero(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes<Hero>(L, 2))
			{
				// Hero branch. Argument 2 has already passed CheckTypes<Hero>, so ToObject is
				// enough.
				Building building = (Building)ToLua.CheckObject<Building>(L, 1);
				Hero hero = (Hero)ToLua.ToObject(L, 2);
				building.RemoveHero(hero);
				result = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes<HeroId>(L, 2))
			{
				// HeroId branch, reached only when argument 2 is not a Hero.
				Building building = (Building)ToLua.CheckObject<Building>(L, 1);
				HeroId heroId = (HeroId)ToLua.ToObject(L, 2);
				building.RemoveHero(heroId);
				result = 0;
			}
			else
			{
				// Raised for a wrong count or an unsupported argument type.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Building.RemoveHero");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The second argument must be a C# List&lt;Hero&gt; object. CheckObject with the list type
	/// rejects a plain Lua table of heroes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetHerosToList(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Building building = (Building)ToLua.CheckObject<Building>(L, 1);
			List<Hero> list = (List<Hero>)ToLua.CheckObject(L, 2, typeof(List<Hero>));
			building.SetHerosToList(list);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Receiver-only call, as b:RenewHeroMaxCount(), with nothing pushed. The new limit can be read
	/// afterwards through heroMaxCount or HeroMaxCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RenewHeroMaxCount(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Building building = (Building)ToLua.CheckObject<Building>(L, 1);
			building.RenewHeroMaxCount();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes the receiver and one Hero, both type-checked, and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnHeroChanged(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Building building = (Building)ToLua.CheckObject<Building>(L, 1);
			Hero changedHero = (Hero)ToLua.CheckObject<Hero>(L, 2);
			building.OnHeroChanged(changedHero);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Static comparison with no receiver. Scripts call Building.SortById(a, b), and
	/// CheckArgsCount(L, 2) counts only the two heroes. Building's int result is pushed back
	/// unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SortById(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Hero x = (Hero)ToLua.CheckObject<Hero>(L, 1);
			Hero y = (Hero)ToLua.CheckObject<Hero>(L, 2);
			int num = Building.SortById(x, y);
			LuaDLL.lua_pushinteger(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Getter pattern shared by every get_ callback below. ToObject fetches argument 1 without a
	/// type check. obj is declared outside the try so the catch can pass it on. If the receiver is
	/// nil, reading the member throws, and the catch raises a Lua error with the message naming
	/// this member. Here the stored delegate is pushed as it is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_LevelChanged(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			// Reading the delegate hands Lua the same instance Building holds.
			Action<Building> event_LevelChanged = building.Event_LevelChanged;
			ToLua.Push(L, event_LevelChanged);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_LevelChanged on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the Action&lt;Building&gt; stored in Event_WorkerLimitChanged; a nil receiver is
	/// reported with this member's name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_WorkerLimitChanged(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			Action<Building> event_WorkerLimitChanged = building.Event_WorkerLimitChanged;
			ToLua.Push(L, event_WorkerLimitChanged);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_WorkerLimitChanged on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the Action&lt;Building&gt; stored in Event_BuildStart, using the shared getter
	/// pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_BuildStart(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			Action<Building> event_BuildStart = building.Event_BuildStart;
			ToLua.Push(L, event_BuildStart);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_BuildStart on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the Action&lt;Building&gt; stored in Event_BuildFinish, using the shared getter
	/// pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_BuildFinish(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			Action<Building> event_BuildFinish = building.Event_BuildFinish;
			ToLua.Push(L, event_BuildFinish);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_BuildFinish on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the Action&lt;Building&gt; stored in Event_NewBuilt.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_NewBuilt(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			Action<Building> event_NewBuilt = building.Event_NewBuilt;
			ToLua.Push(L, event_NewBuilt);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_NewBuilt on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the Action&lt;Building&gt; stored in Event_Destroy.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_Destroy(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			Action<Building> event_Destroy = building.Event_Destroy;
			ToLua.Push(L, event_Destroy);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_Destroy on a nil value");
		}
		return result;
	}

	/// <summary>
	/// This delegate takes a Hero rather than a Building, so Lua handlers attached to it receive
	/// the changed hero.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_Heros_Changed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			Action<Hero> event_Heros_Changed = building.Event_Heros_Changed;
			ToLua.Push(L, event_Heros_Changed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_Heros_Changed on a nil value");
		}
		return result;
	}

	/// <summary>
	/// A parameterless Action, so handlers read from here are called with no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_ProduceImpact_Changed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			Action event_ProduceImpact_Changed = building.Event_ProduceImpact_Changed;
			ToLua.Push(L, event_ProduceImpact_Changed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_ProduceImpact_Changed on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the building's id through ToLua.Push for BuildingId values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			BuildingId id = building.id;
			ToLua.Push(L, id);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the int level as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_level(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			int num = building.level;
			LuaDLL.lua_pushinteger(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index level on a nil value");
		}
		return result;
	}

	/// <summary>
	/// PushObject pushes the BuildingData object held by the building, or nil when there is none.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buildingData(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			BuildingData buildingData = building.buildingData;
			ToLua.PushObject(L, buildingData);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index buildingData on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the BuildingLevelData object in the same way as buildingData.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buildingLevelData(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			BuildingLevelData buildingLevelData = building.buildingLevelData;
			ToLua.PushObject(L, buildingLevelData);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index buildingLevelData on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the BuildState value through ToLua.Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buildState(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			BuildState buildState = building.buildState;
			ToLua.Push(L, buildState);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index buildState on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the List&lt;Worker&gt; object with PushSealed, not a Lua table, so scripts use the
	/// list's C# members on it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_workers(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			List<Worker> workers = building.workers;
			ToLua.PushSealed(L, workers);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index workers on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the int workerLimit as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_workerLimit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			int num = building.workerLimit;
			LuaDLL.lua_pushinteger(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index workerLimit on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the List&lt;Resource&gt; object with PushSealed, as workers does.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_resources(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			List<Resource> resources = building.resources;
			ToLua.PushSealed(L, resources);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index resources on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the WorkerId value through ToLua.Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_workerId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			WorkerId workerId = building.workerId;
			ToLua.Push(L, workerId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index workerId on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the ResourceId value through ToLua.Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_resId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			ResourceId resId = building.resId;
			ToLua.Push(L, resId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index resId on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the int heroMaxCount as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroMaxCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			int num = building.heroMaxCount;
			LuaDLL.lua_pushinteger(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroMaxCount on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the List&lt;Hero&gt; with PushSealed. The capitalised Heros getter instead pushes an
	/// IList&lt;Hero&gt; with PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heros(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			List<Hero> heros = building.heros;
			ToLua.PushSealed(L, heros);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index heros on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes nameText as a Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nameText(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			string nameText = building.nameText;
			LuaDLL.lua_pushstring(L, nameText);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index nameText on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes descriptionText as a Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_descriptionText(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			string descriptionText = building.descriptionText;
			LuaDLL.lua_pushstring(L, descriptionText);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index descriptionText on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the int heroImpact as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroImpact(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			int num = building.heroImpact;
			LuaDLL.lua_pushinteger(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroImpact on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the List&lt;Hero&gt; object held in heroListForImpactChangedEvent with PushSealed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroListForImpactChangedEvent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			List<Hero> heroListForImpactChangedEvent = building.heroListForImpactChangedEvent;
			ToLua.PushSealed(L, heroListForImpactChangedEvent);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroListForImpactChangedEvent on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Uses tolua_pushint64 so the long keeps its full 64-bit value, matching the tolua_checkint64
	/// read in its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mBuildEndTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			long mBuildEndTime = building.mBuildEndTime;
			LuaDLL.tolua_pushint64(L, mBuildEndTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mBuildEndTime on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the int mBuildCD as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mBuildCD(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			int num = building.mBuildCD;
			LuaDLL.lua_pushinteger(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mBuildCD on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Vector3 is a value type, so the value pushed is a copy. Changing its x, y or z in Lua does
	/// not move the building until the whole vector is assigned back through the setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mLocalPosition(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			UnityEngine.Vector3 mLocalPosition = building.mLocalPosition;
			ToLua.Push(L, mLocalPosition);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mLocalPosition on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the bool built as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_built(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			bool built = building.built;
			LuaDLL.lua_pushboolean(L, built);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index built on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes a copy of the LocalPosition vector; like mLocalPosition, it changes only through
	/// assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LocalPosition(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			UnityEngine.Vector3 localPosition = building.LocalPosition;
			ToLua.Push(L, localPosition);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LocalPosition on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The float LocalScale is widened to a Lua number without loss.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LocalScale(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			float localScale = building.LocalScale;
			LuaDLL.lua_pushnumber(L, localScale);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LocalScale on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the int LocalIndex as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LocalIndex(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			int localIndex = building.LocalIndex;
			LuaDLL.lua_pushinteger(L, localIndex);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LocalIndex on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes BuildCD as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BuildCD(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			int buildCD = building.BuildCD;
			LuaDLL.lua_pushinteger(L, buildCD);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BuildCD on a nil value");
		}
		return result;
	}

	/// <summary>
	/// BuildRealmTechCD has no setter registered, so this getter is its only access path from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BuildRealmTechCD(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			int buildRealmTechCD = building.BuildRealmTechCD;
			LuaDLL.lua_pushinteger(L, buildRealmTechCD);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BuildRealmTechCD on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the BuildingId from the Id property, separately from the lower-case id getter above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			BuildingId id = building.Id;
			ToLua.Push(L, id);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Id on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the int Level as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Level(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			int level = building.Level;
			LuaDLL.lua_pushinteger(L, level);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Level on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes Unlocked as a boolean. It is readable only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Unlocked(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			bool unlocked = building.Unlocked;
			LuaDLL.lua_pushboolean(L, unlocked);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Unlocked on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the bool Built, separately from the lower-case built.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Built(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			bool built = building.Built;
			LuaDLL.lua_pushboolean(L, built);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Built on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes WorkerLimit as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WorkerLimit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			int workerLimit = building.WorkerLimit;
			LuaDLL.lua_pushinteger(L, workerLimit);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index WorkerLimit on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the BuildState from the capitalised property through ToLua.Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BuildState(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			BuildState buildState = building.BuildState;
			ToLua.Push(L, buildState);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BuildState on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the BuildingData from the property with PushObject; nil when there is none.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BuildingData(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			BuildingData buildingData = building.BuildingData;
			ToLua.PushObject(L, buildingData);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BuildingData on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the BuildingLevelData from the property with PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BuildingLevelData(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			BuildingLevelData buildingLevelData = building.BuildingLevelData;
			ToLua.PushObject(L, buildingLevelData);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BuildingLevelData on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the WorkerId from the property through ToLua.Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WorkerId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			WorkerId workerId = building.WorkerId;
			ToLua.Push(L, workerId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index WorkerId on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the ResourceId from the property through ToLua.Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ResId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			ResourceId resId = building.ResId;
			ToLua.Push(L, resId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ResId on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the List&lt;Worker&gt; from the Workers property with PushSealed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Workers(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			List<Worker> workers = building.Workers;
			ToLua.PushSealed(L, workers);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Workers on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the List&lt;Resource&gt; from the Resources property with PushSealed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Resources(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			List<Resource> resources = building.Resources;
			ToLua.PushSealed(L, resources);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Resources on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The float result is pushed as a Lua number, read once at call time.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BuildingRemainingTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			float buildingRemainingTime = building.BuildingRemainingTime;
			LuaDLL.lua_pushnumber(L, buildingRemainingTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BuildingRemainingTime on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the float BuildingCompleteRate as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BuildingCompleteRate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			float buildingCompleteRate = building.BuildingCompleteRate;
			LuaDLL.lua_pushnumber(L, buildingCompleteRate);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BuildingCompleteRate on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the int SpeedUpDiamondCost as a Lua integer. There is no setter, so scripts can only
	/// read it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SpeedUpDiamondCost(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			int speedUpDiamondCost = building.SpeedUpDiamondCost;
			LuaDLL.lua_pushinteger(L, speedUpDiamondCost);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SpeedUpDiamondCost on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Heros is typed as IList&lt;Hero&gt;, so it goes through PushObject. Lua sees the object with
	/// whatever members ToLua exposes for its runtime type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Heros(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			IList<Hero> heros = building.Heros;
			ToLua.PushObject(L, heros);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Heros on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the int HeroMaxCount as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HeroMaxCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			int heroMaxCount = building.HeroMaxCount;
			LuaDLL.lua_pushinteger(L, heroMaxCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index HeroMaxCount on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes NameText as a Lua string; the property has no setter here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NameText(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			string nameText = building.NameText;
			LuaDLL.lua_pushstring(L, nameText);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NameText on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes DescriptionText as a Lua string; the property has no setter here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DescriptionText(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			string descriptionText = building.DescriptionText;
			LuaDLL.lua_pushstring(L, descriptionText);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index DescriptionText on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the int HeroImpact as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HeroImpact(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			int heroImpact = building.HeroImpact;
			LuaDLL.lua_pushinteger(L, heroImpact);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index HeroImpact on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the int AllInpact as a Lua integer; it is readable only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AllInpact(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			int allInpact = building.AllInpact;
			LuaDLL.lua_pushinteger(L, allInpact);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index AllInpact on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the int InstituteImpact as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InstituteImpact(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			int instituteImpact = building.InstituteImpact;
			LuaDLL.lua_pushinteger(L, instituteImpact);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index InstituteImpact on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter pattern shared by every set_ callback below: argument 1 is the receiver and argument
	/// 2 is the new value. CheckDelegate converts the Lua function into an Action&lt;Building&gt;.
	/// It is stored with a plain assignment, not +=, so a script that wants to keep existing
	/// handlers must combine them before assigning.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_LevelChanged(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			Action<Building> event_LevelChanged = (Action<Building>)ToLua.CheckDelegate<Action<Building>>(L, 2);
			building.Event_LevelChanged = event_LevelChanged;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_LevelChanged on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Stores the converted Action&lt;Building&gt; in Event_WorkerLimitChanged by plain assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_WorkerLimitChanged(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			Action<Building> event_WorkerLimitChanged = (Action<Building>)ToLua.CheckDelegate<Action<Building>>(L, 2);
			building.Event_WorkerLimitChanged = event_WorkerLimitChanged;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_WorkerLimitChanged on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Stores the converted Action&lt;Building&gt; in Event_BuildStart by plain assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_BuildStart(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			Action<Building> event_BuildStart = (Action<Building>)ToLua.CheckDelegate<Action<Building>>(L, 2);
			building.Event_BuildStart = event_BuildStart;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_BuildStart on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Stores the converted Action&lt;Building&gt; in Event_BuildFinish by plain assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_BuildFinish(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			Action<Building> event_BuildFinish = (Action<Building>)ToLua.CheckDelegate<Action<Building>>(L, 2);
			building.Event_BuildFinish = event_BuildFinish;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_BuildFinish on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Stores the converted Action&lt;Building&gt; in Event_NewBuilt by plain assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_NewBuilt(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			Action<Building> event_NewBuilt = (Action<Building>)ToLua.CheckDelegate<Action<Building>>(L, 2);
			building.Event_NewBuilt = event_NewBuilt;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_NewBuilt on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Stores the converted Action&lt;Building&gt; in Event_Destroy by plain assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_Destroy(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			Action<Building> event_Destroy = (Action<Building>)ToLua.CheckDelegate<Action<Building>>(L, 2);
			building.Event_Destroy = event_Destroy;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_Destroy on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The Lua function is converted to an Action&lt;Hero&gt;, so it will be invoked with a Hero
	/// argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_Heros_Changed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			Action<Hero> event_Heros_Changed = (Action<Hero>)ToLua.CheckDelegate<Action<Hero>>(L, 2);
			building.Event_Heros_Changed = event_Heros_Changed;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_Heros_Changed on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The Lua function is converted to a parameterless Action before it is assigned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_ProduceImpact_Changed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			Action event_ProduceImpact_Changed = (Action)ToLua.CheckDelegate<Action>(L, 2);
			building.Event_ProduceImpact_Changed = event_ProduceImpact_Changed;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_ProduceImpact_Changed on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The value is checked as a BuildingId, unboxed through int, and then cast back. The
	/// constructor and Init instead cast the checked object directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			BuildingId id = (BuildingId)((int)ToLua.CheckObject(L, 2, typeof(BuildingId)));
			building.id = id;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The level is truncated toward zero, so 4.8 stores 4, and it is written to the lower-case
	/// level member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_level(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			int level = (int)LuaDLL.luaL_checknumber(L, 2);
			building.level = level;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index level on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Requires a BuildingData object; a Lua table or nil raises an argument error before the
	/// assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_buildingData(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			BuildingData buildingData = (BuildingData)ToLua.CheckObject<BuildingData>(L, 2);
			building.buildingData = buildingData;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index buildingData on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Requires a BuildingLevelData object, checked by its C# type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_buildingLevelData(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			BuildingLevelData buildingLevelData = (BuildingLevelData)ToLua.CheckObject<BuildingLevelData>(L, 2);
			building.buildingLevelData = buildingLevelData;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index buildingLevelData on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The value is checked as a BuildState and converted through int before it is stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_buildState(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			BuildState buildState = (BuildState)((int)ToLua.CheckObject(L, 2, typeof(BuildState)));
			building.buildState = buildState;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index buildState on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces the workers reference with the List&lt;Worker&gt; passed in, which must already be
	/// a C# list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_workers(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			List<Worker> workers = (List<Worker>)ToLua.CheckObject(L, 2, typeof(List<Worker>));
			building.workers = workers;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index workers on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Stores the truncated number in workerLimit.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_workerLimit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			int workerLimit = (int)LuaDLL.luaL_checknumber(L, 2);
			building.workerLimit = workerLimit;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index workerLimit on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces the resources reference with the List&lt;Resource&gt; passed in.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_resources(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			List<Resource> resources = (List<Resource>)ToLua.CheckObject(L, 2, typeof(List<Resource>));
			building.resources = resources;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index resources on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The value is checked as a WorkerId and converted through int before it is stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_workerId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			WorkerId workerId = (WorkerId)((int)ToLua.CheckObject(L, 2, typeof(WorkerId)));
			building.workerId = workerId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index workerId on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The value is checked as a ResourceId and converted through int before it is stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_resId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			ResourceId resId = (ResourceId)((int)ToLua.CheckObject(L, 2, typeof(ResourceId)));
			building.resId = resId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index resId on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Stores the truncated number in heroMaxCount. RenewHeroMaxCount is a separate call that this
	/// assignment does not trigger.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroMaxCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			int heroMaxCount = (int)LuaDLL.luaL_checknumber(L, 2);
			building.heroMaxCount = heroMaxCount;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroMaxCount on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces the heros reference with the List&lt;Hero&gt; passed in.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heros(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			List<Hero> heros = (List<Hero>)ToLua.CheckObject(L, 2, typeof(List<Hero>));
			building.heros = heros;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index heros on a nil value");
		}
		return result;
	}

	/// <summary>
	/// CheckString requires a string argument; the result is stored in nameText.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nameText(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			string nameText = ToLua.CheckString(L, 2);
			building.nameText = nameText;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index nameText on a nil value");
		}
		return result;
	}

	/// <summary>
	/// CheckString requires a string argument; the result is stored in descriptionText.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_descriptionText(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			string descriptionText = ToLua.CheckString(L, 2);
			building.descriptionText = descriptionText;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index descriptionText on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Stores the truncated number in heroImpact.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroImpact(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			int heroImpact = (int)LuaDLL.luaL_checknumber(L, 2);
			building.heroImpact = heroImpact;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroImpact on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces heroListForImpactChangedEvent with the List&lt;Hero&gt; passed in.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroListForImpactChangedEvent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			List<Hero> heroListForImpactChangedEvent = (List<Hero>)ToLua.CheckObject(L, 2, typeof(List<Hero>));
			building.heroListForImpactChangedEvent = heroListForImpactChangedEvent;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroListForImpactChangedEvent on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads the value with tolua_checkint64, so an end time that does not fit in an int is stored
	/// intact.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mBuildEndTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			long mBuildEndTime = LuaDLL.tolua_checkint64(L, 2);
			building.mBuildEndTime = mBuildEndTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mBuildEndTime on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Stores the truncated number in mBuildCD: 30.9 becomes 30.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mBuildCD(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			int mBuildCD = (int)LuaDLL.luaL_checknumber(L, 2);
			building.mBuildCD = mBuildCD;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mBuildCD on a nil value");
		}
		return result;
	}

	/// <summary>
	/// ToVector3 reads argument 2 as a Vector3, and the whole vector is stored at once. This is how
	/// a script moves the building after editing a copy taken from the getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mLocalPosition(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			UnityEngine.Vector3 mLocalPosition = ToLua.ToVector3(L, 2);
			building.mLocalPosition = mLocalPosition;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mLocalPosition on a nil value");
		}
		return result;
	}

	/// <summary>
	/// luaL_checkboolean requires a boolean; the result is stored in built.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_built(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			bool built = LuaDLL.luaL_checkboolean(L, 2);
			building.built = built;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index built on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Stores the Vector3 read from argument 2 in the LocalPosition property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LocalPosition(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			UnityEngine.Vector3 localPosition = ToLua.ToVector3(L, 2);
			building.LocalPosition = localPosition;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LocalPosition on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The Lua double is narrowed to float, so a value such as 0.1 is stored as the nearest float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LocalScale(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			float localScale = (float)LuaDLL.luaL_checknumber(L, 2);
			building.LocalScale = localScale;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LocalScale on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Stores the truncated number in the LocalIndex property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LocalIndex(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			int localIndex = (int)LuaDLL.luaL_checknumber(L, 2);
			building.LocalIndex = localIndex;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LocalIndex on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Stores the truncated number in the BuildCD property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_BuildCD(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			int buildCD = (int)LuaDLL.luaL_checknumber(L, 2);
			building.BuildCD = buildCD;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BuildCD on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Stores the BuildingId through the Id property, converted through int as in set_id.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			BuildingId id = (BuildingId)((int)ToLua.CheckObject(L, 2, typeof(BuildingId)));
			building.Id = id;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Id on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Stores the truncated number through the Level property rather than the level member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Level(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			int level = (int)LuaDLL.luaL_checknumber(L, 2);
			building.Level = level;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Level on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Stores a checked boolean through the Built property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Built(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			bool built = LuaDLL.luaL_checkboolean(L, 2);
			building.Built = built;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Built on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Stores the truncated number through the WorkerLimit property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_WorkerLimit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			int workerLimit = (int)LuaDLL.luaL_checknumber(L, 2);
			building.WorkerLimit = workerLimit;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index WorkerLimit on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Stores the BuildState through the capitalised property, converted through int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_BuildState(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			BuildState buildState = (BuildState)((int)ToLua.CheckObject(L, 2, typeof(BuildState)));
			building.BuildState = buildState;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BuildState on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Stores the WorkerId through the WorkerId property, converted through int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_WorkerId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			WorkerId workerId = (WorkerId)((int)ToLua.CheckObject(L, 2, typeof(WorkerId)));
			building.WorkerId = workerId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index WorkerId on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Stores the ResourceId through the ResId property, converted through int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ResId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			ResourceId resId = (ResourceId)((int)ToLua.CheckObject(L, 2, typeof(ResourceId)));
			building.ResId = resId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ResId on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Passes the List&lt;Worker&gt; argument to the Workers property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Workers(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			List<Worker> workers = (List<Worker>)ToLua.CheckObject(L, 2, typeof(List<Worker>));
			building.Workers = workers;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Workers on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Passes the List&lt;Resource&gt; argument to the Resources property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Resources(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			List<Resource> resources = (List<Resource>)ToLua.CheckObject(L, 2, typeof(List<Resource>));
			building.Resources = resources;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Resources on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Stores the truncated number through the HeroMaxCount property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_HeroMaxCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			int heroMaxCount = (int)LuaDLL.luaL_checknumber(L, 2);
			building.HeroMaxCount = heroMaxCount;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index HeroMaxCount on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Stores the truncated number through the HeroImpact property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_HeroImpact(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			int heroImpact = (int)LuaDLL.luaL_checknumber(L, 2);
			building.HeroImpact = heroImpact;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index HeroImpact on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Stores the truncated number through the InstituteImpact property. AllInpact has no setter,
	/// so it cannot be set this way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_InstituteImpact(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Building building = (Building)obj;
			int instituteImpact = (int)LuaDLL.luaL_checknumber(L, 2);
			building.InstituteImpact = instituteImpact;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index InstituteImpact on a nil value");
		}
		return result;
	}
}
