/// <summary>
/// Binds the MapTroopModel class into a ToLua state so Lua scripts can construct it, call seven of
/// its methods and read or write thirty of its members as if they were plain Lua fields. Register
/// must run once against a LuaState; it records each static callback below under a Lua-visible
/// name, and ToLua then calls that callback with the raw Lua stack pointer whenever a script uses
/// the name. Every callback reads its arguments from fixed stack slots, with the model itself
/// always in slot 1, forwards the work to the MapTroopModel instance, and returns how many values
/// it pushed back. No state is kept here: all data lives on the model object, and each C# exception
/// is caught and turned into a Lua error so it does not leave the callback.
/// </summary>
public class MapTroopModelWrap
{
	/// <summary>
	/// The attribute marks this static method as a native LuaCSFunction callback, the same contract
	/// every callback in this class follows: read arguments from the stack, push results, return
	/// the number pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateMapTroopModel(System.IntPtr L)
	{
		try
		{
			// Nothing has been pushed yet, so lua_gettop gives exactly the number of arguments the
			// script passed to New.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the parameterless form is accepted: MapTroopModel.New() gives a count of 0,
			// while MapTroopModel:New() passes the class table as a hidden argument, raises the
			// count to 1 and lands in the error branch.
			if (count == 0)
			{
				MapTroopModel obj = new MapTroopModel();
				// PushObject wraps the new instance as userdata tied to the class opened in
				// Register, which is what lets later calls such as model:Init() and field reads
				// like model.troopId resolve; returning 1 tells Lua one result is on the stack.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument count other than zero raises a Lua error naming MapTroopModel.New
				// rather than quietly returning nil, so the script stops at the faulty call.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MapTroopModel.New");
			}
		}
		catch (System.Exception e)
		{
 			// A constructor exception is converted into a Lua error here, so the script sees an
 			// ordinary error instead of a C# exception leaving the callback.
 			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Must run before any script touches MapTroopModel; each RegFunction and RegVar attaches to
	/// the class opened by BeginClass, so every entry has to stay between BeginClass and EndClass.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the Lua class under the same name as the C# type, with object given as its base
		// type.
		L.BeginClass(typeof(MapTroopModel), typeof(object), "MapTroopModel");
		// The seven methods are exposed by name only; each callback re-checks its own argument
		// count and types at call time.
		L.RegFunction("Init", Init);
		L.RegFunction("UpdateMarchTime", UpdateMarchTime);
		L.RegFunction("RefreshMarchInfo", RefreshMarchInfo);
		L.RegFunction("RefreshCurrentTimeAxisPos", RefreshCurrentTimeAxisPos);
		L.RegFunction("RefreshTroopCurrentMapCell", RefreshTroopCurrentMapCell);
		L.RegFunction("GetTroopCurrentStateId", GetTroopCurrentStateId);
		L.RegFunction("CreateModel", CreateModel);
		// New is registered like any other function but routes to the constructor callback, so
		// scripts create instances with MapTroopModel.New().
		L.RegFunction("New", _CreateMapTroopModel);
		// tostring(model) in Lua goes through ToLua's shared op_ToString handler rather than a
		// callback of this class.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter under one field name, so reading model.troopId
		// calls get_troopId and assigning model.troopId = x calls set_troopId; a member not listed
		// here cannot be reached through this class from Lua.
		L.RegVar("troopId", get_troopId, set_troopId);
		L.RegVar("isMyTroop", get_isMyTroop, set_isMyTroop);
		L.RegVar("isMyFamilyTroop", get_isMyFamilyTroop, set_isMyFamilyTroop);
		L.RegVar("isToDeclareCity", get_isToDeclareCity, set_isToDeclareCity);
		L.RegVar("pathId", get_pathId, set_pathId);
		L.RegVar("fromCityId", get_fromCityId, set_fromCityId);
		L.RegVar("toCityId", get_toCityId, set_toCityId);
		L.RegVar("leaderHeroId", get_leaderHeroId, set_leaderHeroId);
		L.RegVar("playerName", get_playerName, set_playerName);
		L.RegVar("gateId", get_gateId, set_gateId);
		L.RegVar("mapCell", get_mapCell, set_mapCell);
		L.RegVar("marchDir1", get_marchDir1, set_marchDir1);
		L.RegVar("marchDir2", get_marchDir2, set_marchDir2);
		L.RegVar("arriveTime", get_arriveTime, set_arriveTime);
		L.RegVar("marchLeftTime", get_marchLeftTime, set_marchLeftTime);
		L.RegVar("mapCellPassTime", get_mapCellPassTime, set_mapCellPassTime);
		L.RegVar("mapCellTimeAxisPosMS", get_mapCellTimeAxisPosMS, set_mapCellTimeAxisPosMS);
		L.RegVar("currentTimeAxisPosMS", get_currentTimeAxisPosMS, set_currentTimeAxisPosMS);
		L.RegVar("currentTimeAxisPos", get_currentTimeAxisPos, set_currentTimeAxisPos);
		L.RegVar("currentStateMarchPath", get_currentStateMarchPath, set_currentStateMarchPath);
		L.RegVar("inThisState", get_inThisState, set_inThisState);
		L.RegVar("arrived", get_arrived, set_arrived);
		L.RegVar("nearTargetCity", get_nearTargetCity, set_nearTargetCity);
		L.RegVar("finishNearTarget", get_finishNearTarget, set_finishNearTarget);
		L.RegVar("isAttackTroop", get_isAttackTroop, set_isAttackTroop);
		L.RegVar("minuteNum", get_minuteNum, set_minuteNum);
		L.RegVar("secondNum", get_secondNum, set_secondNum);
		L.RegVar("mapTroop", get_mapTroop, set_mapTroop);
		L.RegVar("mapTroopSummarys", get_mapTroopSummarys, set_mapTroopSummarys);
		L.RegVar("troopGridMapModel", get_troopGridMapModel, set_troopGridMapModel);
		// EndClass closes the class opened by BeginClass and must come last so every registration
		// above belongs to MapTroopModel.
		L.EndClass();
	}

	/// <summary>
	/// Forwards to the model's Init with no extra arguments; from Lua this is model:Init(), where
	/// the colon supplies the model as the single argument counted below.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// A count other than 1, such as model.Init() with a dot and no self, or model:Init(x)
			// with an extra value, raises an error before the model is touched.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject validates that slot 1 holds a MapTroopModel and raises a Lua error for a
			// value of another type.
			MapTroopModel obj = (MapTroopModel)LuaInterface.ToLua.CheckObject<MapTroopModel>(L, 1);
			obj.Init();
			// Returning 0 means nothing was pushed, so the Lua call yields no values.
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as Init: only the model is accepted and nothing is returned, so a script reads
	/// any changed values back through the registered properties after calling
	/// model:UpdateMarchTime().
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateMarchTime(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			MapTroopModel obj = (MapTroopModel)LuaInterface.ToLua.CheckObject<MapTroopModel>(L, 1);
			obj.UpdateMarchTime();
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the model and returns nothing to Lua; model:RefreshMarchInfo(x) with any extra
	/// value fails the count check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshMarchInfo(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			MapTroopModel obj = (MapTroopModel)LuaInterface.ToLua.CheckObject<MapTroopModel>(L, 1);
			obj.RefreshMarchInfo();
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the model and returns nothing; its effect, if any, is visible to scripts only
	/// through the properties registered in Register.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshCurrentTimeAxisPos(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			MapTroopModel obj = (MapTroopModel)LuaInterface.ToLua.CheckObject<MapTroopModel>(L, 1);
			obj.RefreshCurrentTimeAxisPos();
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the model and returns nothing to Lua, following the same checks as Init.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshTroopCurrentMapCell(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			MapTroopModel obj = (MapTroopModel)LuaInterface.ToLua.CheckObject<MapTroopModel>(L, 1);
			obj.RefreshTroopCurrentMapCell();
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The only wrapped method that returns a value: the int from GetTroopCurrentStateId is pushed
	/// as a Lua integer, and returning 1 makes it the call's result, as in local id =
	/// model:GetTroopCurrentStateId().
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetTroopCurrentStateId(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			MapTroopModel obj = (MapTroopModel)LuaInterface.ToLua.CheckObject<MapTroopModel>(L, 1);
			int o = obj.GetTroopCurrentStateId();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects exactly three stack values, the model, a SimpleJson.JsonObject and a boolean, as
	/// produced by model:CreateModel(json, flag); two or four values fail the count check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateModel(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			MapTroopModel obj = (MapTroopModel)LuaInterface.ToLua.CheckObject<MapTroopModel>(L, 1);
			// The JSON argument must already be a JsonObject userdata created on the C# side; a
			// plain Lua table is not that type and fails this check.
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)LuaInterface.ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			// Arguments are read in stack order, slot 2 then slot 3, which matches the parameter
			// order of CreateModel.
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			obj.CreateModel(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter pattern shared by every get_ callback: slot 1 holds the model, the member value is
	/// pushed, and 1 is returned as the result count.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_troopId(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception together with
		// the field-specific message.
		object o = null;

		try
		{
			// ToObject does no type check: for a nil model o is null, the cast of null succeeds,
			// and the member read below throws NullReferenceException, which the catch reports; a
			// model of another type instead fails the cast with InvalidCastException.
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			string ret = obj.troopId;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
 			// The message names troopId so a script that reads the field through a nil reference
 			// can tell which access failed.
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index troopId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isMyTroop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			bool ret = obj.isMyTroop;
			// Booleans cross as native Lua booleans, so the value can be tested directly in a Lua
			// if without comparing to a number.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isMyTroop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isMyFamilyTroop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			bool ret = obj.isMyFamilyTroop;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isMyFamilyTroop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isToDeclareCity(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			bool ret = obj.isToDeclareCity;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isToDeclareCity on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_pathId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			int ret = obj.pathId;
			// Int members are pushed with lua_pushinteger and appear in Lua as ordinary numbers.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index pathId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_fromCityId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			int ret = obj.fromCityId;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fromCityId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_toCityId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			int ret = obj.toCityId;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index toCityId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_leaderHeroId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			int ret = obj.leaderHeroId;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index leaderHeroId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_playerName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			string ret = obj.playerName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index playerName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_gateId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			int ret = obj.gateId;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index gateId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mapCell(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			MapNode ret = obj.mapCell;
			// PushObject pushes nil when mapCell is null, so scripts should test the result before
			// indexing it.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mapCell on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_marchDir1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			// Vector3 is a struct, so Lua receives a copy: changing the returned vector's
			// components does not alter marchDir1 until the vector is assigned back through the
			// setter.
			UnityEngine.Vector3 ret = obj.marchDir1;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index marchDir1 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_marchDir2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			// Like marchDir1, this is a copy of the struct; the two directions are separate
			// members with separate getters.
			UnityEngine.Vector3 ret = obj.marchDir2;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index marchDir2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_arriveTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			// arriveTime is the only long member; it goes through ToLua's 64-bit push, paired with
			// tolua_checkint64 in the setter, so the full long value is carried in both
			// directions.
			long ret = obj.arriveTime;
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index arriveTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_marchLeftTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			int ret = obj.marchLeftTime;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index marchLeftTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mapCellPassTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			int ret = obj.mapCellPassTime;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mapCellPassTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mapCellTimeAxisPosMS(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			int ret = obj.mapCellTimeAxisPosMS;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mapCellTimeAxisPosMS on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_currentTimeAxisPosMS(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			// currentTimeAxisPosMS and currentTimeAxisPos are distinct int members, each with its
			// own getter and setter pair.
			int ret = obj.currentTimeAxisPosMS;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index currentTimeAxisPosMS on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_currentTimeAxisPos(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			int ret = obj.currentTimeAxisPos;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index currentTimeAxisPos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_currentStateMarchPath(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			StatePath ret = obj.currentStateMarchPath;
			// The StatePath is pushed with PushObject, which gives nil when the member is null.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index currentStateMarchPath on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_inThisState(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			bool ret = obj.inThisState;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index inThisState on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_arrived(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			bool ret = obj.arrived;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index arrived on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_nearTargetCity(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			bool ret = obj.nearTargetCity;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index nearTargetCity on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_finishNearTarget(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			// Read as a plain boolean, independent of arrived and nearTargetCity, which have their
			// own getters.
			bool ret = obj.finishNearTarget;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index finishNearTarget on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isAttackTroop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			bool ret = obj.isAttackTroop;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isAttackTroop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_minuteNum(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			int ret = obj.minuteNum;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index minuteNum on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_secondNum(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			int ret = obj.secondNum;
			// minuteNum and secondNum are read as separate ints; this wrapper does not derive
			// either from marchLeftTime.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index secondNum on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mapTroop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			MapTroop ret = obj.mapTroop;
			// mapTroop uses the general Push overload rather than the PushObject form used for the
			// other object members.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mapTroop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mapTroopSummarys(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			System.Collections.Generic.List<MapTroopSummary> ret = obj.mapTroopSummarys;
			// PushSealed hands Lua a reference to the model's own List, so a script that adds to
			// or removes from the returned list changes the list held by the model.
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<MapTroopSummary>>(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mapTroopSummarys on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_troopGridMapModel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			GridMapModel ret = obj.troopGridMapModel;
			// A null troopGridMapModel reaches Lua as nil through PushObject.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index troopGridMapModel on a nil value");
		}
	}

	/// <summary>
	/// Setter pattern shared by every set_ callback: slot 1 is the model and slot 2 the new value,
	/// as produced by model.troopId = value; the value is checked before the assignment, so a wrong
	/// type raises an error and leaves the member unchanged.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_troopId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			// CheckString converts slot 2 to a C# string or raises a Lua error.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.troopId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index troopId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isMyTroop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			// luaL_checkboolean requires a boolean in slot 2, so model.isMyTroop = 1 raises an
			// error instead of being treated as Lua truthiness.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isMyTroop = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isMyTroop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isMyFamilyTroop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isMyFamilyTroop = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isMyFamilyTroop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isToDeclareCity(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isToDeclareCity = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isToDeclareCity on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_pathId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			// luaL_checknumber returns a double and the (int) cast truncates toward zero:
			// assigning 12.7 stores 12 and -3.9 stores -3; a value luaL_checknumber rejects raises
			// an error instead.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.pathId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index pathId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_fromCityId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.fromCityId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fromCityId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_toCityId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.toCityId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index toCityId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_leaderHeroId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.leaderHeroId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index leaderHeroId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_playerName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.playerName = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index playerName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_gateId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.gateId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index gateId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mapCell(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			// CheckObject<MapNode> rejects a value of another type in slot 2 before the member is
			// assigned.
			MapNode arg0 = (MapNode)LuaInterface.ToLua.CheckObject<MapNode>(L, 2);
			obj.mapCell = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mapCell on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_marchDir1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			// ToVector3 reads the Lua vector in slot 2 into a new struct, so later edits to that
			// Lua value do not reach marchDir1.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.marchDir1 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index marchDir1 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_marchDir2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			// Copied the same way as marchDir1; assigning one direction leaves the other
			// unchanged.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.marchDir2 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index marchDir2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_arriveTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			// tolua_checkint64 reads slot 2 as a 64-bit value, matching the getter, so an arrival
			// time outside the int range is stored without passing through the (int) cast the
			// other numeric setters use.
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.arriveTime = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index arriveTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_marchLeftTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			// Each setter assigns only its own member; this wrapper does nothing to keep
			// marchLeftTime, minuteNum and secondNum consistent with one another, so a script that
			// sets one must set the others itself.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.marchLeftTime = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index marchLeftTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mapCellPassTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.mapCellPassTime = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mapCellPassTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mapCellTimeAxisPosMS(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.mapCellTimeAxisPosMS = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mapCellTimeAxisPosMS on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_currentTimeAxisPosMS(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.currentTimeAxisPosMS = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index currentTimeAxisPosMS on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_currentTimeAxisPos(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			// Truncated toward zero like the other int setters; writing currentTimeAxisPos here
			// does not assign currentTimeAxisPosMS.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.currentTimeAxisPos = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index currentTimeAxisPos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_currentStateMarchPath(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			// The value in slot 2 must be a StatePath userdata; another type raises an error
			// before assignment.
			StatePath arg0 = (StatePath)LuaInterface.ToLua.CheckObject<StatePath>(L, 2);
			obj.currentStateMarchPath = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index currentStateMarchPath on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_inThisState(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			// Same strict boolean check as isMyTroop: only true or false is accepted.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.inThisState = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index inThisState on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_arrived(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.arrived = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index arrived on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_nearTargetCity(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.nearTargetCity = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index nearTargetCity on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_finishNearTarget(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.finishNearTarget = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index finishNearTarget on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isAttackTroop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isAttackTroop = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isAttackTroop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_minuteNum(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			// A fractional value is truncated toward zero, so minuteNum = 2.5 stores 2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.minuteNum = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index minuteNum on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_secondNum(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.secondNum = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index secondNum on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mapTroop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			// CheckObject<MapTroop> validates slot 2 against MapTroop before the member is
			// replaced.
			MapTroop arg0 = (MapTroop)LuaInterface.ToLua.CheckObject<MapTroop>(L, 2);
			obj.mapTroop = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mapTroop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mapTroopSummarys(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			// The non-generic CheckObject is given the closed List<MapTroopSummary> type, so a
			// list of another element type or a plain Lua table is rejected rather than stored.
			System.Collections.Generic.List<MapTroopSummary> arg0 = (System.Collections.Generic.List<MapTroopSummary>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<MapTroopSummary>));
			obj.mapTroopSummarys = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mapTroopSummarys on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_troopGridMapModel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			MapTroopModel obj = (MapTroopModel)o;
			// The value must be a GridMapModel userdata; the member is replaced only after the
			// check passes.
			GridMapModel arg0 = (GridMapModel)LuaInterface.ToLua.CheckObject<GridMapModel>(L, 2);
			obj.troopGridMapModel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
 			// As in every callback, the exception becomes a Lua error carrying the field name, so
 			// a failed assignment surfaces at the script line that made it.
 			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index troopGridMapModel on a nil value");
		}
	}
}
